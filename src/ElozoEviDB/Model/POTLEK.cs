/*
 * Entity of the previous-year model keyed by POTAZON, with text codes, nullable numbers, required
 * flags and a MODDATE/MODNEV pair, read through the POTLEK set of the context. Its setters report
 * each change to the ObjectContext around the field write. SZBERPOT rows need exactly one POTLEK
 * through FK_SZBERPOT_POTLEK, and OLMImportBeallitas rows may point to one through the foreign-key
 * association FK_OLMBEALLITAS_POTLEK.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="POTLEK")]
	public partial class POTLEK : EntityObject
	{
		/// <summary>
		/// Entity key: required, and unique among the POTLEK rows that one context tracks.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int POTAZON { get => _POTAZON; set { ReportPropertyChanging("POTAZON"); _POTAZON = value; ReportPropertyChanged("POTAZON"); } } int _POTAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set { ReportPropertyChanging("VAzon"); _VAzon = value; ReportPropertyChanged("VAzon"); } } string _VAzon;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string POTLJELL { get => _POTLJELL; set { ReportPropertyChanging("POTLJELL"); _POTLJELL = value; ReportPropertyChanged("POTLJELL"); } } string _POTLJELL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string POTNEV { get => _POTNEV; set { ReportPropertyChanging("POTNEV"); _POTNEV = value; ReportPropertyChanged("POTNEV"); } } string _POTNEV;
		/// <summary>
		/// TAVDIJBA is a nullable int, while TAVDIJSP and TAVDTTBE are required bools; here null is
		/// a separate state from 0.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public int? TAVDIJBA { get => _TAVDIJBA; set { ReportPropertyChanging("TAVDIJBA"); _TAVDIJBA = value; ReportPropertyChanged("TAVDIJBA"); } } int? _TAVDIJBA;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool EUTUL48 { get => _EUTUL48; set { ReportPropertyChanging("EUTUL48"); _EUTUL48 = value; ReportPropertyChanged("EUTUL48"); } } bool _EUTUL48;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string POTMOD { get => _POTMOD; set { ReportPropertyChanging("POTMOD"); _POTMOD = value; ReportPropertyChanged("POTMOD"); } } string _POTMOD;
		/// <summary>
		/// Nullable short: values outside -32768 to 32767 cannot be assigned, and null is distinct
		/// from 0.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public short? POTSZORZO { get => _POTSZORZO; set { ReportPropertyChanging("POTSZORZO"); _POTSZORZO = value; ReportPropertyChanged("POTSZORZO"); } } short? _POTSZORZO;
		/// <summary>
		/// The required bools default to false, so on a POTLEK created in code these flags stay off
		/// until they are set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool TAVDIJSP { get => _TAVDIJSP; set { ReportPropertyChanging("TAVDIJSP"); _TAVDIJSP = value; ReportPropertyChanged("TAVDIJSP"); } } bool _TAVDIJSP;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool TAVDTTBE { get => _TAVDTTBE; set { ReportPropertyChanging("TAVDTTBE"); _TAVDTTBE = value; ReportPropertyChanged("TAVDTTBE"); } } bool _TAVDTTBE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool TULORABA { get => _TULORABA; set { ReportPropertyChanging("TULORABA"); _TULORABA = value; ReportPropertyChanged("TULORABA"); } } bool _TULORABA;
		/// <summary>
		/// The name passed to ReportPropertyChanging and ReportPropertyChanged must match the
		/// mapped property name exactly, because the ObjectContext looks the member up by that
		/// string.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool Tulora100AlattAltMunkarend { get => _Tulora100AlattAltMunkarend; set { ReportPropertyChanging("Tulora100AlattAltMunkarend"); _Tulora100AlattAltMunkarend = value; ReportPropertyChanged("Tulora100AlattAltMunkarend"); } } bool _Tulora100AlattAltMunkarend;
	}
}
