/*
 * Maps the EgyediListak entity as an EntityObject keyed by ID with one nullable FileNev string.
 * Both setters notify the change tracker before and after writing.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="EgyediListak")]
	public partial class EgyediListak : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string FileNev { get => _FileNev; set { ReportPropertyChanging("FileNev"); _FileNev = value; ReportPropertyChanged("FileNev"); } } string _FileNev;
	}
}
