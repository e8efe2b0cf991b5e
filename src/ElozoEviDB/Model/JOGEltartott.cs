/*
 * Maps the JOGEltartott entity, keyed by ID, with a required Honap integer and nullable Tipus and
 * MODNEV strings. ELTARTOTT reaches these rows through FK_JOGEltartott_ELTARTOTT.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="JOGEltartott")]
	public partial class JOGEltartott : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		/// <summary>
		/// Honap is a non-nullable int with no range check in the setter, so any int is accepted,
		/// including 0 on an unset entity.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Honap { get => _Honap; set { ReportPropertyChanging("Honap"); _Honap = value; ReportPropertyChanged("Honap"); } } int _Honap;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Tipus { get => _Tipus; set { ReportPropertyChanging("Tipus"); _Tipus = value; ReportPropertyChanged("Tipus"); } } string _Tipus;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
	}
}
