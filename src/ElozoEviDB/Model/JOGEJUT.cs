/*
 * Maps the JOGEJUT entity, keyed by ID, with a required EGYEBAZ integer, two optional decimal
 * amounts, two optional strings and required modification data. Each setter wraps the field write
 * in ReportPropertyChanging and ReportPropertyChanged so the context tracks it.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="JOGEJUT")]
	public partial class JOGEJUT : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		/// <summary>
		/// EGYEBAZ is stored as a bare int. This class holds no navigation to whatever row it
		/// identifies, so the value is not checked against anything here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int EGYEBAZ { get => _EGYEBAZ; set { ReportPropertyChanging("EGYEBAZ"); _EGYEBAZ = value; ReportPropertyChanged("EGYEBAZ"); } } int _EGYEBAZ;
		/// <summary>
		/// OsszegSzamitasiMod is free text, and OSSZEG and ALAP are set independently of it. No
		/// computation between these three happens in this class.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string OsszegSzamitasiMod { get => _OsszegSzamitasiMod; set { ReportPropertyChanging("OsszegSzamitasiMod"); _OsszegSzamitasiMod = value; ReportPropertyChanged("OsszegSzamitasiMod"); } } string _OsszegSzamitasiMod;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? OSSZEG { get => _OSSZEG; set { ReportPropertyChanging("OSSZEG"); _OSSZEG = value; ReportPropertyChanged("OSSZEG"); } } decimal? _OSSZEG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? ALAP { get => _ALAP; set { ReportPropertyChanging("ALAP"); _ALAP = value; ReportPropertyChanged("ALAP"); } } decimal? _ALAP;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Bankszamlaszam { get => _Bankszamlaszam; set { ReportPropertyChanging("Bankszamlaszam"); _Bankszamlaszam = value; ReportPropertyChanged("Bankszamlaszam"); } } string _Bankszamlaszam;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
	}
}
