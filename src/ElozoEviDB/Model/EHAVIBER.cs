/*
 * Maps the EHAVIBER entity of the PellaLorBerElozoEvModel model onto a change-tracked Entity
 * Framework object keyed by ID. Each setter reports the change before and after writing its field,
 * so the object context can record the old and new values.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="EHAVIBER")]
	public partial class EHAVIBER : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MEDDIG { get => _MEDDIG; set { ReportPropertyChanging("MEDDIG"); _MEDDIG = value; ReportPropertyChanged("MEDDIG"); } } DateTime _MEDDIG;
		/// <summary>
		/// HAVIBER and ORABER may each be null, and neither setter reads or updates the other.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? HAVIBER { get => _HAVIBER; set { ReportPropertyChanging("HAVIBER"); _HAVIBER = value; ReportPropertyChanged("HAVIBER"); } } decimal? _HAVIBER;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? ORABER { get => _ORABER; set { ReportPropertyChanging("ORABER"); _ORABER = value; ReportPropertyChanged("ORABER"); } } decimal? _ORABER;
	}
}
