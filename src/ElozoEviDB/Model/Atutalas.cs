using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="Atutalas")]
	public partial class Atutalas : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Tipus { get => _Tipus; set { ReportPropertyChanging("Tipus"); _Tipus = value; ReportPropertyChanged("Tipus"); } } string _Tipus;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AdonemKod { get => _AdonemKod; set { ReportPropertyChanging("AdonemKod"); _AdonemKod = value; ReportPropertyChanged("AdonemKod"); } } string _AdonemKod;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AdonemMegnevezes { get => _AdonemMegnevezes; set { ReportPropertyChanging("AdonemMegnevezes"); _AdonemMegnevezes = value; ReportPropertyChanged("AdonemMegnevezes"); } } string _AdonemMegnevezes;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AdonemRovidNev { get => _AdonemRovidNev; set { ReportPropertyChanging("AdonemRovidNev"); _AdonemRovidNev = value; ReportPropertyChanged("AdonemRovidNev"); } } string _AdonemRovidNev;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Bizsonylatszam { get => _Bizsonylatszam; set { ReportPropertyChanging("Bizsonylatszam"); _Bizsonylatszam = value; ReportPropertyChanged("Bizsonylatszam"); } } string _Bizsonylatszam;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Kozlemeny { get => _Kozlemeny; set { ReportPropertyChanging("Kozlemeny"); _Kozlemeny = value; ReportPropertyChanged("Kozlemeny"); } } string _Kozlemeny;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Szamlaszam { get => _Szamlaszam; set { ReportPropertyChanging("Szamlaszam"); _Szamlaszam = value; ReportPropertyChanged("Szamlaszam"); } } string _Szamlaszam;
	}
}
