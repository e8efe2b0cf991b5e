/*
 * Maps the HuzamosTavollet entity, keyed by ID, holding a required DATUMTOL date, an optional
 * DATUMIG date, a required TAVOKAZ integer and modification data. Each setter reports its change
 * to the object context.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="HuzamosTavollet")]
	public partial class HuzamosTavollet : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		/// <summary>
		/// DATUMIG is optional while DATUMTOL is required. The setters accept each one
		/// independently, so any ordering between the two dates is kept by the caller.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? DATUMIG { get => _DATUMIG; set { ReportPropertyChanging("DATUMIG"); _DATUMIG = value; ReportPropertyChanged("DATUMIG"); } } DateTime? _DATUMIG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime DATUMTOL { get => _DATUMTOL; set { ReportPropertyChanging("DATUMTOL"); _DATUMTOL = value; ReportPropertyChanged("DATUMTOL"); } } DateTime _DATUMTOL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
		/// <summary>
		/// TAVOKAZ is a plain int column, not a navigation, and an unset value is 0.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int TAVOKAZ { get => _TAVOKAZ; set { ReportPropertyChanging("TAVOKAZ"); _TAVOKAZ = value; ReportPropertyChanged("TAVOKAZ"); } } int _TAVOKAZ;
	}
}
