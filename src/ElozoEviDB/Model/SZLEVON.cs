/*
 * Entity of the previous-year model keyed by ID; FK_SZLEVONAS_LEVONAS ties each row to exactly one
 * Levonas, and FK_SZLEVONAS_SZAMFEJTES ties it to at most one SZAMFEJT.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="SZLEVON")]
	public partial class SZLEVON : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		/// <summary>
		/// FT, TILTMER and TENYLEV are nullable decimals, so a null read back stays distinct from
		/// 0.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? FT { get => _FT; set { ReportPropertyChanging("FT"); _FT = value; ReportPropertyChanged("FT"); } } decimal? _FT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? TILTMER { get => _TILTMER; set { ReportPropertyChanging("TILTMER"); _TILTMER = value; ReportPropertyChanged("TILTMER"); } } decimal? _TILTMER;
		/// <summary>
		/// KOZL and HAT are nullable strings, stored as given by their setters.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KOZL { get => _KOZL; set { ReportPropertyChanging("KOZL"); _KOZL = value; ReportPropertyChanged("KOZL"); } } string _KOZL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HAT { get => _HAT; set { ReportPropertyChanging("HAT"); _HAT = value; ReportPropertyChanged("HAT"); } } string _HAT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? TENYLEV { get => _TENYLEV; set { ReportPropertyChanging("TENYLEV"); _TENYLEV = value; ReportPropertyChanged("TENYLEV"); } } decimal? _TENYLEV;
	}
}
