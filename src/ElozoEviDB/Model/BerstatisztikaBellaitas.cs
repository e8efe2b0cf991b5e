using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="BerstatisztikaBellaitas")]
	public partial class BerstatisztikaBellaitas : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Azonosito { get => _Azonosito; set { ReportPropertyChanging("Azonosito"); _Azonosito = value; ReportPropertyChanged("Azonosito"); } } int _Azonosito;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Tipus { get => _Tipus; set { ReportPropertyChanging("Tipus"); _Tipus = value; ReportPropertyChanged("Tipus"); } } int _Tipus;
	}
}
