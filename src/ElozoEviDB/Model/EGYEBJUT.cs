using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="EGYEBJUT")]
	public partial class EGYEBJUT : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int EGYEBAZ { get => _EGYEBAZ; set { ReportPropertyChanging("EGYEBAZ"); _EGYEBAZ = value; ReportPropertyChanged("EGYEBAZ"); } } int _EGYEBAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set { ReportPropertyChanging("VAzon"); _VAzon = value; ReportPropertyChanged("VAzon"); } } string _VAzon;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? EUHKOT { get => _EUHKOT; set { ReportPropertyChanging("EUHKOT"); _EUHKOT = value; ReportPropertyChanged("EUHKOT"); } } bool? _EUHKOT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? EUH14KOT { get => _EUH14KOT; set { ReportPropertyChanging("EUH14KOT"); _EUH14KOT = value; ReportPropertyChanged("EUH14KOT"); } } bool? _EUH14KOT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string SzamitasiMod { get => _SzamitasiMod; set { ReportPropertyChanging("SzamitasiMod"); _SzamitasiMod = value; ReportPropertyChanged("SzamitasiMod"); } } string _SzamitasiMod;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TermeszetbeniTipus { get => _TermeszetbeniTipus; set { ReportPropertyChanging("TermeszetbeniTipus"); _TermeszetbeniTipus = value; ReportPropertyChanged("TermeszetbeniTipus"); } } string _TermeszetbeniTipus;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ADLAPSOR { get => _ADLAPSOR; set { ReportPropertyChanging("ADLAPSOR"); _ADLAPSOR = value; ReportPropertyChanged("ADLAPSOR"); } } string _ADLAPSOR;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public int? Biztosito { get => _Biztosito; set { ReportPropertyChanging("Biztosito"); _Biztosito = value; ReportPropertyChanged("Biztosito"); } } int? _Biztosito;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LevonhatoFT { get => _LevonhatoFT; set { ReportPropertyChanging("LevonhatoFT"); _LevonhatoFT = value; ReportPropertyChanged("LevonhatoFT"); } } decimal? _LevonhatoFT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string N08Sor { get => _N08Sor; set { ReportPropertyChanging("N08Sor"); _N08Sor = value; ReportPropertyChanged("N08Sor"); } } string _N08Sor;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? BerenKivuliErthatFT { get => _BerenKivuliErthatFT; set { ReportPropertyChanging("BerenKivuliErthatFT"); _BerenKivuliErthatFT = value; ReportPropertyChanged("BerenKivuliErthatFT"); } } decimal? _BerenKivuliErthatFT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? NYJKOT { get => _NYJKOT; set { ReportPropertyChanging("NYJKOT"); _NYJKOT = value; ReportPropertyChanged("NYJKOT"); } } bool? _NYJKOT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? SZOCHOKOT { get => _SZOCHOKOT; set { ReportPropertyChanging("SZOCHOKOT"); _SZOCHOKOT = value; ReportPropertyChanged("SZOCHOKOT"); } } bool? _SZOCHOKOT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? SzochjJuttatasokUtaniMunkaltatoKoteles { get => _SzochjJuttatasokUtaniMunkaltatoKoteles; set { ReportPropertyChanging("SzochjJuttatasokUtaniMunkaltatoKoteles"); _SzochjJuttatasokUtaniMunkaltatoKoteles = value; ReportPropertyChanged("SzochjJuttatasokUtaniMunkaltatoKoteles"); } } bool? _SzochjJuttatasokUtaniMunkaltatoKoteles;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? SzochjMaganszemelyKoteles { get => _SzochjMaganszemelyKoteles; set { ReportPropertyChanging("SzochjMaganszemelyKoteles"); _SzochjMaganszemelyKoteles = value; ReportPropertyChanged("SzochjMaganszemelyKoteles"); } } bool? _SzochjMaganszemelyKoteles;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? BerenKivuliErthatSzaz { get => _BerenKivuliErthatSzaz; set { ReportPropertyChanging("BerenKivuliErthatSzaz"); _BerenKivuliErthatSzaz = value; ReportPropertyChanged("BerenKivuliErthatSzaz"); } } decimal? _BerenKivuliErthatSzaz;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EGYEBNEV { get => _EGYEBNEV; set { ReportPropertyChanging("EGYEBNEV"); _EGYEBNEV = value; ReportPropertyChanged("EGYEBNEV"); } } string _EGYEBNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool HaviBerenKivuli { get => _HaviBerenKivuli; set { ReportPropertyChanging("HaviBerenKivuli"); _HaviBerenKivuli = value; ReportPropertyChanged("HaviBerenKivuli"); } } bool _HaviBerenKivuli;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool KifizetendoOsszegben { get => _KifizetendoOsszegben; set { ReportPropertyChanging("KifizetendoOsszegben"); _KifizetendoOsszegben = value; ReportPropertyChanged("KifizetendoOsszegben"); } } bool _KifizetendoOsszegben;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LevonhatoEUR { get => _LevonhatoEUR; set { ReportPropertyChanging("LevonhatoEUR"); _LevonhatoEUR = value; ReportPropertyChanged("LevonhatoEUR"); } } decimal? _LevonhatoEUR;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LevonhatoSzazalek { get => _LevonhatoSzazalek; set { ReportPropertyChanging("LevonhatoSzazalek"); _LevonhatoSzazalek = value; ReportPropertyChanged("LevonhatoSzazalek"); } } decimal? _LevonhatoSzazalek;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? SZJAMerteke { get => _SZJAMerteke; set { ReportPropertyChanging("SZJAMerteke"); _SZJAMerteke = value; ReportPropertyChanged("SZJAMerteke"); } } decimal? _SZJAMerteke;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? TAPIGNR { get => _TAPIGNR; set { ReportPropertyChanging("TAPIGNR"); _TAPIGNR = value; ReportPropertyChanged("TAPIGNR"); } } bool? _TAPIGNR;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? EUROradij { get => _EUROradij; set { ReportPropertyChanging("EUROradij"); _EUROradij = value; ReportPropertyChanged("EUROradij"); } } decimal? _EUROradij;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
	}
}
