using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="Csatolmany")]
	public partial class Csatolmany : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string FILENEV { get => _FILENEV; set { ReportPropertyChanging("FILENEV"); _FILENEV = value; ReportPropertyChanged("FILENEV"); } } string _FILENEV;
	}
}
