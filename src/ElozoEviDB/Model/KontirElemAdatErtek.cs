/*
 * Maps the KontirElemAdatErtek entity as an EntityObject that carries only its ID key, whose
 * setter notifies the change tracker around the write.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="KontirElemAdatErtek")]
	public partial class KontirElemAdatErtek : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
	}
}
