/*
 * Key-only entity; FK_SZJAADATLAPADAT_SZEMELY attaches each row to at most one SZEMELY.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="SZJAAdatlapAdat")]
	public partial class SZJAAdatlapAdat : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
	}
}
