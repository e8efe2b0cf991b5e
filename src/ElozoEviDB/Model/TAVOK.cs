/*
 * Key-only entity keyed by TAVOKAZ; through the foreign-key association FK_SZTAVOL_TAVOKTATAS,
 * each SZTAVOL row belongs to exactly one TAVOK.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="TAVOK")]
	public partial class TAVOK : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int TAVOKAZ { get => _TAVOKAZ; set { ReportPropertyChanging("TAVOKAZ"); _TAVOKAZ = value; ReportPropertyChanged("TAVOKAZ"); } } int _TAVOKAZ;
	}
}
