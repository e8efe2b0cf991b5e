/*
 * Declares Entity Framework entity classes, mapped by attribute to the conceptual model named in
 * each EdmEntityType. Each scalar property keeps its value in a backing field and writes it
 * through a per-class S helper. S wraps the assignment in ReportPropertyChanging and
 * ReportPropertyChanged so that EntityObject change tracking sees the edit. Navigation properties
 * reach related entities by relationship name through Ref and Col. The EdmScalarProperty
 * attributes also decide which columns SorOsszehasonlito.Hasonlit compares, and MODDATE and MODNEV
 * are the two names it skips.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.CompilerServices;

namespace Ber
{
	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="JOGEJUT")]
	public partial class JOGEJUT : EntityObject
	{
		/// <summary>
		/// Every class here has an int entity key; it is named ID everywhere except in JOGLEVON,
		/// where it is JOGLEVAZ.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// A required int, so a new JOGEJUT holds EGYEBAZ 0 until it is set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int EGYEBAZ { get => _EGYEBAZ; set => S(ref _EGYEBAZ, value); } int _EGYEBAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string OsszegSzamitasiMod { get => _OsszegSzamitasiMod; set => S(ref _OsszegSzamitasiMod, value); } string _OsszegSzamitasiMod;
		/// <summary>
		/// OSSZEG and ALAP are nullable, so an unset amount is null rather than 0, and lifted
		/// arithmetic on them yields null when either operand is null.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? OSSZEG { get => _OSSZEG; set => S(ref _OSSZEG, value); } decimal? _OSSZEG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? ALAP { get => _ALAP; set => S(ref _ALAP, value); } decimal? _ALAP;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Bankszamlaszam { get => _Bankszamlaszam; set => S(ref _Bankszamlaszam, value); } string _Bankszamlaszam;
		/// <summary>
		/// As a required DateTime, MODDATE holds DateTime.MinValue on a new object until it is set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// CallerMemberName fills nev with the calling property's name, e.g. "OSSZEG" from the
		/// OSSZEG setter, and that name must match the model's property name. Changing is reported
		/// before the field is written and Changed after, and both are reported even when the new
		/// value equals the old one.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// The attribute gives the model namespace, the relationship name and the target role; the
		/// getter and setter must use that same relationship name when they call Ref.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_JOGEJUT_EGYEBJUT", "EGYEBJUT")] public EGYEBJUT EGYEBJUT { get => this.Ref<EGYEBJUT>("FK_JOGEJUT_EGYEBJUT").Value; set => this.Ref<EGYEBJUT>("FK_JOGEJUT_EGYEBJUT").Value = value; }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="JOGLEVON")]
	public partial class JOGLEVON : EntityObject
	{
		/// <summary>
		/// The key of this class is JOGLEVAZ rather than ID.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int JOGLEVAZ { get => _JOGLEVAZ; set => S(ref _JOGLEVAZ, value); } int _JOGLEVAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LEVMAX { get => _LEVMAX; set => S(ref _LEVMAX, value); } decimal? _LEVMAX;
		/// <summary>
		/// LEVAZON has the same name as the code column of the Levonas table, which LevonasokForm
		/// sorts by and TorzsInformacio returns for the Levonas kind.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int LEVAZON { get => _LEVAZON; set => S(ref _LEVAZON, value); } int _LEVAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEVHAT { get => _LEVHAT; set => S(ref _LEVHAT, value); } string _LEVHAT;
		/// <summary>
		/// LEVFT, LEVSZAZ, LEVSZMIN, LEVTILTMER, SZAZMAX and LEVMAX are each nullable, so any of
		/// them may be absent on its own.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LEVFT { get => _LEVFT; set => S(ref _LEVFT, value); } decimal? _LEVFT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LEVSZAZ { get => _LEVSZAZ; set => S(ref _LEVSZAZ, value); } decimal? _LEVSZAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LEVSZMIN { get => _LEVSZMIN; set => S(ref _LEVSZMIN, value); } decimal? _LEVSZMIN;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LEVTILTMER { get => _LEVTILTMER; set => S(ref _LEVTILTMER, value); } decimal? _LEVTILTMER;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string JutalekJogosult { get => _JutalekJogosult; set => S(ref _JutalekJogosult, value); } string _JutalekJogosult;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? SZAZMAX { get => _SZAZMAX; set => S(ref _SZAZMAX, value); } decimal? _SZAZMAX;
		/// <summary>
		/// Sorrend is required and starts at 0, so new rows all hold 0 until it is set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Sorrend { get => _Sorrend; set => S(ref _Sorrend, value); } int _Sorrend;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string JutalekJogosultBankszamlaszam { get => _JutalekJogosultBankszamlaszam; set => S(ref _JutalekJogosultBankszamlaszam, value); } string _JutalekJogosultBankszamlaszam;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEVKOZL { get => _LEVKOZL; set => S(ref _LEVKOZL, value); } string _LEVKOZL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEVMAXFT { get => _LEVMAXFT; set => S(ref _LEVMAXFT, value); } string _LEVMAXFT;
		/// <summary>
		/// MODDATE is required here but nullable in JOGLevonasReszlet.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Megjegyzes { get => _Megjegyzes; set => S(ref _Megjegyzes, value); } string _Megjegyzes;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// Expression-bodied with no setter: the collection is obtained through Col and changed by
		/// adding or removing items, never replaced.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_JOGLevonasReszlet_JOGLEVON", "JOGLevonasReszlet")] public EntityCollection<JOGLevonasReszlet> JOGLevonasReszlet => this.Col<JOGLevonasReszlet>("FK_JOGLevonasReszlet_JOGLEVON");
		/// <summary>
		/// The two reference navigations, to JOGVISZONY and Levonas, each go through Ref with their
		/// own relationship name.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_JOGLEVON_JOGVISZONY", "JOGVISZONY")] public JOGVISZONY JOGVISZONY { get => this.Ref<JOGVISZONY>("FK_JOGLEVON_JOGVISZONY").Value; set => this.Ref<JOGVISZONY>("FK_JOGLEVON_JOGVISZONY").Value = value; }
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_JOGLEVON_LEVONAS", "Levonas")] public Levonas Levonas { get => this.Ref<Levonas>("FK_JOGLEVON_LEVONAS").Value; set => this.Ref<Levonas>("FK_JOGLEVON_LEVONAS").Value = value; }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="JOGLevonasReszlet")]
	public partial class JOGLevonasReszlet : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Bankszamlaszam { get => _Bankszamlaszam; set => S(ref _Bankszamlaszam, value); } string _Bankszamlaszam;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Jogosult { get => _Jogosult; set => S(ref _Jogosult, value); } string _Jogosult;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string JogosultCim { get => _JogosultCim; set => S(ref _JogosultCim, value); } string _JogosultCim;
		/// <summary>
		/// ElozoEvekKifizetettOsszeg and ElozoEvekJutalekOsszeg are nullable, while
		/// OsszesLevonandoOsszeg is a required decimal that starts at 0.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? ElozoEvekKifizetettOsszeg { get => _ElozoEvekKifizetettOsszeg; set => S(ref _ElozoEvekKifizetettOsszeg, value); } decimal? _ElozoEvekKifizetettOsszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Megnevezes { get => _Megnevezes; set => S(ref _Megnevezes, value); } string _Megnevezes;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal OsszesLevonandoOsszeg { get => _OsszesLevonandoOsszeg; set => S(ref _OsszesLevonandoOsszeg, value); } decimal _OsszesLevonandoOsszeg;
		/// <summary>
		/// A required bool, so a new object holds false.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool BehajtasiJutalekAlapja { get => _BehajtasiJutalekAlapja; set => S(ref _BehajtasiJutalekAlapja, value); } bool _BehajtasiJutalekAlapja;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? ElozoEvekJutalekOsszeg { get => _ElozoEvekJutalekOsszeg; set => S(ref _ElozoEvekJutalekOsszeg, value); } decimal? _ElozoEvekJutalekOsszeg;
		/// <summary>
		/// MODDATE is nullable only in this class, so code reading it here must handle null.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime? _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// Sorszam is required and starts at 0.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Sorszam { get => _Sorszam; set => S(ref _Sorszam, value); } int _Sorszam;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// One-to-many navigation to SZLEVONReszletFizetes; from JOGLEVON, the rows of this class
		/// are reached through its JOGLevonasReszlet collection.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "SZLEVONReszletFizetes")] public EntityCollection<SZLEVONReszletFizetes> SZLEVONReszletFizetes => this.Col<SZLEVONReszletFizetes>("FK_SZLEVONReszletFizetes_JOGLevonasReszlet");
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="JOGPOTLEK")]
	public partial class JOGPOTLEK : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// POTAZON has the same name as the POTLEK code column, which BerpotlekokForm sorts by and
		/// TorzsInformacio returns for the Berpotlek kind.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int POTAZON { get => _POTAZON; set => S(ref _POTAZON, value); } int _POTAZON;
		/// <summary>
		/// POTMERT is nullable, so a new row has no value rather than 0.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? POTMERT { get => _POTMERT; set => S(ref _POTMERT, value); } decimal? _POTMERT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// Reference to the related POTLEK entity through FK_JOGPOTLEK_POTLEK.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_JOGPOTLEK_POTLEK", "POTLEK")] public POTLEK POTLEK { get => this.Ref<POTLEK>("FK_JOGPOTLEK_POTLEK").Value; set => this.Ref<POTLEK>("FK_JOGPOTLEK_POTLEK").Value = value; }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="HuzamosTavollet")]
	public partial class HuzamosTavollet : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// DATUMIG is nullable while DATUMTOL is required, so an interval may have a start without
		/// an end, and code reading it must handle the null end.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? DATUMIG { get => _DATUMIG; set => S(ref _DATUMIG, value); } DateTime? _DATUMIG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime DATUMTOL { get => _DATUMTOL; set => S(ref _DATUMTOL, value); } DateTime _DATUMTOL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// TAVOKAZ is a plain int; this class declares no navigation property for it.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int TAVOKAZ { get => _TAVOKAZ; set => S(ref _TAVOKAZ, value); } int _TAVOKAZ;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="ElozoTavollet")]
	public partial class ElozoTavollet : EntityObject
	{
		/// <summary>
		/// With no MODDATE or MODNEV, none of its columns carries a name that Hasonlit skips.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// Both dates are required and hold DateTime.MinValue on a new object; the setters do not
		/// check that DatumTol comes before DatumIg.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime DatumTol { get => _DatumTol; set => S(ref _DatumTol, value); } DateTime _DatumTol;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime DatumIg { get => _DatumIg; set => S(ref _DatumIg, value); } DateTime _DatumIg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int TavolletOKAzonosito { get => _TavolletOKAzonosito; set => S(ref _TavolletOKAzonosito, value); } int _TavolletOKAzonosito;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="ElozoEvNemRend")]
	public partial class ElozoEvNemRend : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime IdoszakKezdete { get => _IdoszakKezdete; set => S(ref _IdoszakKezdete, value); } DateTime _IdoszakKezdete;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime IdoszakVege { get => _IdoszakVege; set => S(ref _IdoszakVege, value); } DateTime _IdoszakVege;
		/// <summary>
		/// Ev and Honap are plain ints with no range check in the setter; any value is stored and
		/// reported.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Ev { get => _Ev; set => S(ref _Ev, value); } int _Ev;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Honap { get => _Honap; set => S(ref _Honap, value); } int _Honap;
		/// <summary>
		/// Jelleg is nullable text, while JogCim is a required int with no navigation property in
		/// this class.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Jelleg { get => _Jelleg; set => S(ref _Jelleg, value); } string _Jelleg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int JogCim { get => _JogCim; set => S(ref _JogCim, value); } int _JogCim;
		/// <summary>
		/// Every date here is required, so a new object holds DateTime.MinValue in IdoszakKezdete,
		/// IdoszakVege and KifizetesNapja until they are set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime KifizetesNapja { get => _KifizetesNapja; set => S(ref _KifizetesNapja, value); } DateTime _KifizetesNapja;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// Osszeg is a required decimal and is 0 on a new object.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal Osszeg { get => _Osszeg; set => S(ref _Osszeg, value); } decimal _Osszeg;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="EMUNKAKOR")]
	public partial class EMUNKAKOR : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// FEORSZAM is nullable text.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string FEORSZAM { get => _FEORSZAM; set => S(ref _FEORSZAM, value); } string _FEORSZAM;
		/// <summary>
		/// EMUNKAKOR, EHAVIBER and EMUNKAIDO each pair a required MEDDIG with their values, and
		/// none of them has MODDATE or MODNEV.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MEDDIG { get => _MEDDIG; set => S(ref _MEDDIG, value); } DateTime _MEDDIG;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="EHAVIBER")]
	public partial class EHAVIBER : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MEDDIG { get => _MEDDIG; set => S(ref _MEDDIG, value); } DateTime _MEDDIG;
		/// <summary>
		/// HAVIBER and ORABER are both nullable, so a row may carry either amount, both or neither;
		/// nothing here requires one of them.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? HAVIBER { get => _HAVIBER; set => S(ref _HAVIBER, value); } decimal? _HAVIBER;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? ORABER { get => _ORABER; set => S(ref _ORABER, value); } decimal? _ORABER;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="EMUNKAIDO")]
	public partial class EMUNKAIDO : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MEDDIG { get => _MEDDIG; set => S(ref _MEDDIG, value); } DateTime _MEDDIG;
		/// <summary>
		/// HETIMIDO is a required decimal, 0 on a new object, while MUNKATR is nullable text.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal HETIMIDO { get => _HETIMIDO; set => S(ref _HETIMIDO, value); } decimal _HETIMIDO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MUNKATR { get => _MUNKATR; set => S(ref _MUNKATR, value); } string _MUNKATR;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="TavolletAdatok")]
	public partial class TavolletAdatok : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// Idoszak is the only date column; the class has no separate end date.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime Idoszak { get => _Idoszak; set => S(ref _Idoszak, value); } DateTime _Idoszak;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal VasarnapPotlekNap { get => _VasarnapPotlekNap; set => S(ref _VasarnapPotlekNap, value); } decimal _VasarnapPotlekNap;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal LedolgozottOra { get => _LedolgozottOra; set => S(ref _LedolgozottOra, value); } decimal _LedolgozottOra;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal BeosztasSzerintiOra { get => _BeosztasSzerintiOra; set => S(ref _BeosztasSzerintiOra, value); } decimal _BeosztasSzerintiOra;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal EgyebPotlekOsszeg { get => _EgyebPotlekOsszeg; set => S(ref _EgyebPotlekOsszeg, value); } decimal _EgyebPotlekOsszeg;
		/// <summary>
		/// FizetettTavolletOra is the only nullable column; every other decimal is required and
		/// starts at 0, so only here can an unset value be told apart from zero.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? FizetettTavolletOra { get => _FizetettTavolletOra; set => S(ref _FizetettTavolletOra, value); } decimal? _FizetettTavolletOra;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal MuszakiEjszakaiPotlekOra { get => _MuszakiEjszakaiPotlekOra; set => S(ref _MuszakiEjszakaiPotlekOra, value); } decimal _MuszakiEjszakaiPotlekOra;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal MuszakiEjszakaiPotlekOsszeg { get => _MuszakiEjszakaiPotlekOsszeg; set => S(ref _MuszakiEjszakaiPotlekOsszeg, value); } decimal _MuszakiEjszakaiPotlekOsszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal TeljesitmenyberOsszege { get => _TeljesitmenyberOsszege; set => S(ref _TeljesitmenyberOsszege, value); } decimal _TeljesitmenyberOsszege;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal TeljesitmenyberesOra { get => _TeljesitmenyberesOra; set => S(ref _TeljesitmenyberesOra, value); } decimal _TeljesitmenyberesOra;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal UgyeletiKeszenletiPotlekOra { get => _UgyeletiKeszenletiPotlekOra; set => S(ref _UgyeletiKeszenletiPotlekOra, value); } decimal _UgyeletiKeszenletiPotlekOra;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal UgyeletiKeszenletiPotlekOsszeg { get => _UgyeletiKeszenletiPotlekOsszeg; set => S(ref _UgyeletiKeszenletiPotlekOsszeg, value); } decimal _UgyeletiKeszenletiPotlekOsszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal VasarnapPotlekOsszeg { get => _VasarnapPotlekOsszeg; set => S(ref _VasarnapPotlekOsszeg, value); } decimal _VasarnapPotlekOsszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal NettoBerOsszeg { get => _NettoBerOsszeg; set => S(ref _NettoBerOsszeg, value); } decimal _NettoBerOsszeg;
		/// <summary>
		/// S is private, so each entity class carries its own copy, and the setters of one class
		/// cannot report changes on another.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="EGBiztJarulekElozoEv")]
	public partial class EGBiztJarulekElozoEv : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// Ho is a plain int with no range check; the three decimal columns below are required and
		/// start at 0.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Ho { get => _Ho; set => S(ref _Ho, value); } int _Ho;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal RendszeresJarulekAlap { get => _RendszeresJarulekAlap; set => S(ref _RendszeresJarulekAlap, value); } decimal _RendszeresJarulekAlap;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal NemRendszeresJarulekAlap { get => _NemRendszeresJarulekAlap; set => S(ref _NemRendszeresJarulekAlap, value); } decimal _NemRendszeresJarulekAlap;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal NemRendszeresJuttatasJarulekAlap { get => _NemRendszeresJuttatasJarulekAlap; set => S(ref _NemRendszeresJuttatasJarulekAlap, value); } decimal _NemRendszeresJuttatasJarulekAlap;
		/// <summary>
		/// This class has no navigation property and no MODDATE or MODNEV.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}
}
