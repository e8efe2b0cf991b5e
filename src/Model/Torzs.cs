/*
 * Declares the Entity Framework object-layer classes of the PellaLorBerModel conceptual model.
 * Each class derives from EntityObject and is bound, through its EdmEntityType attribute, to the
 * model entity type of the same name. Every scalar property stores its value in a private field
 * and writes only through that class's own S helper, which surrounds the assignment with
 * ReportPropertyChanging and ReportPropertyChanged so the change tracking of an attached context
 * sees each write. The EdmScalarProperty attributes state which property is the entity key and
 * whether the model allows null. Two classes also expose one-to-many collections declared with
 * EdmRelationshipNavigationProperty. No state is shared between classes or instances.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.CompilerServices;

namespace Ber
{
	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="EGYEBJUT")]
	public partial class EGYEBJUT : EntityObject
	{
		/// <summary>
		/// EGYEBAZ is the only member with EntityKeyProperty=true, so it alone identifies an
		/// EGYEBJUT. As a plain int it holds 0 until it is assigned, and its setter reports the
		/// change exactly like every other property.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int EGYEBAZ { get => _EGYEBAZ; set => S(ref _EGYEBAZ, value); } int _EGYEBAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ADLAPSOR { get => _ADLAPSOR; set => S(ref _ADLAPSOR, value); } string _ADLAPSOR;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string SzamitasiMod { get => _SzamitasiMod; set => S(ref _SzamitasiMod, value); } string _SzamitasiMod;
		/// <summary>
		/// This Biztosito is a nullable int column, not the Biztosito entity class further down. No
		/// navigation property ties this value to Biztosito.Azon, so a caller that needs the
		/// matching record must look it up itself.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public int? Biztosito { get => _Biztosito; set => S(ref _Biztosito, value); } int? _Biztosito;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TermeszetbeniTipus { get => _TermeszetbeniTipus; set => S(ref _TermeszetbeniTipus, value); } string _TermeszetbeniTipus;
		/// <summary>
		/// LevonhatoFT, LevonhatoEUR and LevonhatoSzazalek are three independent nullable decimals.
		/// The setters never keep them consistent with each other, so a null in one says nothing
		/// about the other two.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LevonhatoFT { get => _LevonhatoFT; set => S(ref _LevonhatoFT, value); } decimal? _LevonhatoFT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string N08Sor { get => _N08Sor; set => S(ref _N08Sor, value); } string _N08Sor;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? BerenKivuliErthatFT { get => _BerenKivuliErthatFT; set => S(ref _BerenKivuliErthatFT, value); } decimal? _BerenKivuliErthatFT;
		/// <summary>
		/// NYJKOT and SZOCHOKOT are bool? here but plain bool on NemRend. On this entity a reader
		/// must therefore handle a third state, null, besides true and false.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? NYJKOT { get => _NYJKOT; set => S(ref _NYJKOT, value); } bool? _NYJKOT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? SZOCHOKOT { get => _SZOCHOKOT; set => S(ref _SZOCHOKOT, value); } bool? _SZOCHOKOT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? SzochjJuttatasokUtaniMunkaltatoKoteles { get => _SzochjJuttatasokUtaniMunkaltatoKoteles; set => S(ref _SzochjJuttatasokUtaniMunkaltatoKoteles, value); } bool? _SzochjJuttatasokUtaniMunkaltatoKoteles;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? SzochjMaganszemelyKoteles { get => _SzochjMaganszemelyKoteles; set => S(ref _SzochjMaganszemelyKoteles, value); } bool? _SzochjMaganszemelyKoteles;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? BerenKivuliErthatSzaz { get => _BerenKivuliErthatSzaz; set => S(ref _BerenKivuliErthatSzaz, value); } decimal? _BerenKivuliErthatSzaz;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EGYEBNEV { get => _EGYEBNEV; set => S(ref _EGYEBNEV, value); } string _EGYEBNEV;
		/// <summary>
		/// HaviBerenKivuli and KifizetendoOsszegben are non-nullable in both the CLR type and the
		/// attribute. A newly constructed EGYEBJUT reads false for them until they are set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool HaviBerenKivuli { get => _HaviBerenKivuli; set => S(ref _HaviBerenKivuli, value); } bool _HaviBerenKivuli;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool KifizetendoOsszegben { get => _KifizetendoOsszegben; set => S(ref _KifizetendoOsszegben, value); } bool _KifizetendoOsszegben;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LevonhatoEUR { get => _LevonhatoEUR; set => S(ref _LevonhatoEUR, value); } decimal? _LevonhatoEUR;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LevonhatoSzazalek { get => _LevonhatoSzazalek; set => S(ref _LevonhatoSzazalek, value); } decimal? _LevonhatoSzazalek;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? SZJAMerteke { get => _SZJAMerteke; set => S(ref _SZJAMerteke, value); } decimal? _SZJAMerteke;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? TAPIGNR { get => _TAPIGNR; set => S(ref _TAPIGNR, value); } bool? _TAPIGNR;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? EUROradij { get => _EUROradij; set => S(ref _EUROradij, value); } decimal? _EUROradij;
		/// <summary>
		/// MODDATE is a non-nullable DateTime, so an instance that never had it set carries
		/// DateTime.MinValue. Nothing in the setter stamps it automatically; whoever creates or
		/// changes the entity has to assign it.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set => S(ref _VAzon, value); } string _VAzon;
		/// <summary>
		/// S is the single write path for this class. Through CallerMemberName the compiler passes
		/// the calling property's name, so assigning ADLAPSOR reports "ADLAPSOR" to the change
		/// tracker before and after the field changes. The Changing call has to come before the
		/// assignment and the Changed call after it, because EntityObject expects the two as a pair
		/// around the new value. There is no equality check, so writing the value the field already
		/// holds still reports a change. Calling S from anything but a setter without passing nev
		/// would report that caller's name instead.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="POTLEK")]
	public partial class POTLEK : EntityObject
	{
		/// <summary>
		/// POTAZON is the key of POTLEK and defaults to 0 on a new instance.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int POTAZON { get => _POTAZON; set => S(ref _POTAZON, value); } int _POTAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string POTNEV { get => _POTNEV; set => S(ref _POTNEV, value); } string _POTNEV;
		/// <summary>
		/// TAVDIJBA is a nullable int, so null and 0 are distinct stored values.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public int? TAVDIJBA { get => _TAVDIJBA; set => S(ref _TAVDIJBA, value); } int? _TAVDIJBA;
		/// <summary>
		/// EUTUL48, TAVDIJSP, TAVDTTBE, TULORABA and Tulora100AlattAltMunkarend are non-nullable
		/// flags that start as false on a new object.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool EUTUL48 { get => _EUTUL48; set => S(ref _EUTUL48, value); } bool _EUTUL48;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string POTLJELL { get => _POTLJELL; set => S(ref _POTLJELL, value); } string _POTLJELL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string POTMOD { get => _POTMOD; set => S(ref _POTMOD, value); } string _POTMOD;
		/// <summary>
		/// POTSZORZO is a short?, so it holds null or a value from -32768 to 32767. The setter
		/// performs no range check beyond what the type enforces.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public short? POTSZORZO { get => _POTSZORZO; set => S(ref _POTSZORZO, value); } short? _POTSZORZO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool TAVDIJSP { get => _TAVDIJSP; set => S(ref _TAVDIJSP, value); } bool _TAVDIJSP;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool TAVDTTBE { get => _TAVDTTBE; set => S(ref _TAVDTTBE, value); } bool _TAVDTTBE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool TULORABA { get => _TULORABA; set => S(ref _TULORABA, value); } bool _TULORABA;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool Tulora100AlattAltMunkarend { get => _Tulora100AlattAltMunkarend; set => S(ref _Tulora100AlattAltMunkarend, value); } bool _Tulora100AlattAltMunkarend;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set => S(ref _VAzon, value); } string _VAzon;
		/// <summary>
		/// Each entity class declares its own private copy of S, because a private member cannot be
		/// shared across classes. Any change to how writes are reported has to be repeated in every
		/// class.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="NemRend")]
	public partial class NemRend : EntityObject
	{
		/// <summary>
		/// NEMRAZ is the key of NemRend.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int NEMRAZ { get => _NEMRAZ; set => S(ref _NEMRAZ, value); } int _NEMRAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ADLAPSOR { get => _ADLAPSOR; set => S(ref _ADLAPSOR, value); } string _ADLAPSOR;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NEMRNEV { get => _NEMRNEV; set => S(ref _NEMRNEV, value); } string _NEMRNEV;
		/// <summary>
		/// EBKOT, NYJKOT and SZOCHOKOT are plain bool here, so unlike the same-named columns on
		/// EGYEBJUT they can never be null.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool EBKOT { get => _EBKOT; set => S(ref _EBKOT, value); } bool _EBKOT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KONV08 { get => _KONV08; set => S(ref _KONV08, value); } string _KONV08;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NEMRJELL { get => _NEMRJELL; set => S(ref _NEMRJELL, value); } string _NEMRJELL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool NYJKOT { get => _NYJKOT; set => S(ref _NYJKOT, value); } bool _NYJKOT;
		/// <summary>
		/// OEPKod is a nullable string. The setter accepts any text, including empty or null.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string OEPKod { get => _OEPKod; set => S(ref _OEPKod, value); } string _OEPKod;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool SZOCHOKOT { get => _SZOCHOKOT; set => S(ref _SZOCHOKOT, value); } bool _SZOCHOKOT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set => S(ref _VAzon, value); } string _VAzon;
		/// <summary>
		/// Identical reporting pattern; the property name again comes from CallerMemberName.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="TAVOK")]
	public partial class TAVOK : EntityObject
	{
		/// <summary>
		/// TAVOKAZ is the int key of TAVOK.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int TAVOKAZ { get => _TAVOKAZ; set => S(ref _TAVOKAZ, value); } int _TAVOKAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string RNEV { get => _RNEV; set => S(ref _RNEV, value); } string _RNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string JOGSZABALY { get => _JOGSZABALY; set => S(ref _JOGSZABALY, value); } string _JOGSZABALY;
		/// <summary>
		/// FIZETETT is a bool?, so readers must treat null separately from false.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? FIZETETT { get => _FIZETETT; set => S(ref _FIZETETT, value); } bool? _FIZETETT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NEV { get => _NEV; set => S(ref _NEV, value); } string _NEV;
		/// <summary>
		/// Same write-reporting helper; it is private to TAVOK.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="TBELLATAS")]
	public partial class TBELLATAS : EntityObject
	{
		/// <summary>
		/// ELLAZON is the key of TBELLATAS.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ELLAZON { get => _ELLAZON; set => S(ref _ELLAZON, value); } int _ELLAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string BEVKOD { get => _BEVKOD; set => S(ref _BEVKOD, value); } string _BEVKOD;
		/// <summary>
		/// TAVOKAZON is a nullable string, whereas TAVOK's key TAVOKAZ is an int. No navigation
		/// property links TBELLATAS to TAVOK in these declarations.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TAVOKAZON { get => _TAVOKAZON; set => S(ref _TAVOKAZON, value); } string _TAVOKAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ELLNEV { get => _ELLNEV; set => S(ref _ELLNEV, value); } string _ELLNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EBJHSOR { get => _EBJHSOR; set => S(ref _EBJHSOR, value); } string _EBJHSOR;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ELLADO { get => _ELLADO; set => S(ref _ELLADO, value); } string _ELLADO;
		/// <summary>
		/// ELLNYJ is the only non-nullable flag on this entity and defaults to false.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool ELLNYJ { get => _ELLNYJ; set => S(ref _ELLNYJ, value); } bool _ELLNYJ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TAPPJELL { get => _TAPPJELL; set => S(ref _TAPPJELL, value); } string _TAPPJELL;
		/// <summary>
		/// As on the other entities, MODDATE is non-nullable and reads DateTime.MinValue until it
		/// is assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// Same pattern; both report calls use the property name supplied by the compiler.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="Biztosito")]
	public partial class Biztosito : EntityObject
	{
		/// <summary>
		/// Azon is the int key of Biztosito.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int Azon { get => _Azon; set => S(ref _Azon, value); } int _Azon;
		/// <summary>
		/// AJTO through LEPCSO are separate nullable strings. The setters check no format and no
		/// combination among them.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AJTO { get => _AJTO; set => S(ref _AJTO, value); } string _AJTO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EMELET { get => _EMELET; set => S(ref _EMELET, value); } string _EMELET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EPULET { get => _EPULET; set => S(ref _EPULET, value); } string _EPULET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HAZSZAM { get => _HAZSZAM; set => S(ref _HAZSZAM, value); } string _HAZSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HELYSEG { get => _HELYSEG; set => S(ref _HELYSEG, value); } string _HELYSEG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string IRSZAM { get => _IRSZAM; set => S(ref _IRSZAM, value); } string _IRSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KOZTER { get => _KOZTER; set => S(ref _KOZTER, value); } string _KOZTER;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KOZTNEV { get => _KOZTNEV; set => S(ref _KOZTNEV, value); } string _KOZTNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEPCSO { get => _LEPCSO; set => S(ref _LEPCSO, value); } string _LEPCSO;
		/// <summary>
		/// MODDATE here also has no automatic value.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Nev { get => _Nev; set => S(ref _Nev, value); } string _Nev;
		/// <summary>
		/// Same reporting helper, private to Biztosito.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="KozosParameter")]
	public partial class KozosParameter : EntityObject
	{
		/// <summary>
		/// The key of KozosParameter is the string Nev. The attribute marks it non-nullable, but S
		/// stores whatever it is given, null included, so this class itself enforces no non-null
		/// rule.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public string Nev { get => _Nev; set => S(ref _Nev, value); } string _Nev;
		/// <summary>
		/// Ertek is kept as a nullable string, so any typed reading of it needs parsing by the
		/// caller.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Ertek { get => _Ertek; set => S(ref _Ertek, value); } string _Ertek;
		/// <summary>
		/// Same reporting helper.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="TorzsKodSzotar")]
	public partial class TorzsKodSzotar : EntityObject
	{
		/// <summary>
		/// ID is the key; TorzsTipus and RegiAzon are non-nullable ints that default to 0.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int TorzsTipus { get => _TorzsTipus; set => S(ref _TorzsTipus, value); } int _TorzsTipus;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int RegiAzon { get => _RegiAzon; set => S(ref _RegiAzon, value); } int _RegiAzon;
		/// <summary>
		/// UjAzon is the only nullable member, so a row can exist with TorzsTipus and RegiAzon set
		/// while UjAzon is still null.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public int? UjAzon { get => _UjAzon; set => S(ref _UjAzon, value); } int? _UjAzon;
		/// <summary>
		/// Same reporting helper.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="JegybankiAlapKamat")]
	public partial class JegybankiAlapKamat : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// Datumig is a DateTime?, so a row may have no date at all, while Kamat below is a
		/// non-nullable decimal that reads 0 until set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? Datumig { get => _Datumig; set => S(ref _Datumig, value); } DateTime? _Datumig;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal Kamat { get => _Kamat; set => S(ref _Kamat, value); } decimal _Kamat;
		/// <summary>
		/// Same reporting helper.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="EgyediListak")]
	public partial class EgyediListak : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// FileNev is a nullable string; the setter does not check it as a path.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string FileNev { get => _FileNev; set => S(ref _FileNev, value); } string _FileNev;
		/// <summary>
		/// Same reporting helper.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="Atutalas")]
	public partial class Atutalas : EntityObject
	{
		/// <summary>
		/// ID is the key of Atutalas; every other member is a nullable string.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Tipus { get => _Tipus; set => S(ref _Tipus, value); } string _Tipus;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AdonemKod { get => _AdonemKod; set => S(ref _AdonemKod, value); } string _AdonemKod;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AdonemMegnevezes { get => _AdonemMegnevezes; set => S(ref _AdonemMegnevezes, value); } string _AdonemMegnevezes;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AdonemRovidNev { get => _AdonemRovidNev; set => S(ref _AdonemRovidNev, value); } string _AdonemRovidNev;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Bizsonylatszam { get => _Bizsonylatszam; set => S(ref _Bizsonylatszam, value); } string _Bizsonylatszam;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Kozlemeny { get => _Kozlemeny; set => S(ref _Kozlemeny, value); } string _Kozlemeny;
		/// <summary>
		/// Szamlaszam, like the other descriptive fields here, is stored exactly as given, with no
		/// validation in the setter.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Szamlaszam { get => _Szamlaszam; set => S(ref _Szamlaszam, value); } string _Szamlaszam;
		/// <summary>
		/// Same reporting helper.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="ParamRiport")]
	public partial class ParamRiport : EntityObject
	{
		/// <summary>
		/// Azonosito is the int key of ParamRiport.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int Azonosito { get => _Azonosito; set => S(ref _Azonosito, value); } int _Azonosito;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Nev { get => _Nev; set => S(ref _Nev, value); } string _Nev;
		/// <summary>
		/// Same reporting helper.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// ParamRiportMezo is the many side of the relationship FK_PARAMRIPORT_PARAMRIPORTMEZO,
		/// with ParamRiportMezo as the target role. The string passed to Col is the same
		/// relationship name as in the attribute. The property has only a getter, so callers add or
		/// remove items on the returned EntityCollection rather than replacing it.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo")] public EntityCollection<ParamRiportMezo> ParamRiportMezo => this.Col<ParamRiportMezo>("FK_PARAMRIPORT_PARAMRIPORTMEZO");
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="ParamRiportMezo")]
	public partial class ParamRiportMezo : EntityObject
	{
		/// <summary>
		/// ID is the key of ParamRiportMezo. This class declares no foreign-key property or reverse
		/// navigation to ParamRiport.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// MezoTipusAzonosito is a nullable string, the same CLR type as the string key of
		/// ParamRiportMezoTipus. No relationship between the two is declared here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MezoTipusAzonosito { get => _MezoTipusAzonosito; set => S(ref _MezoTipusAzonosito, value); } string _MezoTipusAzonosito;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NevRiporton { get => _NevRiporton; set => S(ref _NevRiporton, value); } string _NevRiporton;
		/// <summary>
		/// Same reporting helper.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="ParamRiportMezoTipus")]
	public partial class ParamRiportMezoTipus : EntityObject
	{
		/// <summary>
		/// The string Azonosito is both the key and the only property of ParamRiportMezoTipus.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public string Azonosito { get => _Azonosito; set => S(ref _Azonosito, value); } string _Azonosito;
		/// <summary>
		/// Same reporting helper.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="Felhasznalo")]
	public partial class Felhasznalo : EntityObject
	{
		/// <summary>
		/// ID is the int key of Felhasznalo; FelhasznaloNev, JogosultsagCsoport and Jelszo are
		/// nullable strings stored as given.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string FelhasznaloNev { get => _FelhasznaloNev; set => S(ref _FelhasznaloNev, value); } string _FelhasznaloNev;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string JogosultsagCsoport { get => _JogosultsagCsoport; set => S(ref _JogosultsagCsoport, value); } string _JogosultsagCsoport;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Jelszo { get => _Jelszo; set => S(ref _Jelszo, value); } string _Jelszo;
		/// <summary>
		/// Same reporting helper.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// FelhasznaloCege is the getter-only many side of FK_FelhasznaloCege_Felhasznalo. The
		/// relationship name passed to Col matches the attribute, and callers change its members
		/// through the returned collection.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege")] public EntityCollection<FelhasznaloCege> FelhasznaloCege => this.Col<FelhasznaloCege>("FK_FelhasznaloCege_Felhasznalo");
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="FelhasznaloCege")]
	public partial class FelhasznaloCege : EntityObject
	{
		/// <summary>
		/// ID is the key of FelhasznaloCege. VAzon is a nullable string, like the VAzon members of
		/// EGYEBJUT, POTLEK and NemRend.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set => S(ref _VAzon, value); } string _VAzon;
		/// <summary>
		/// Same reporting helper, the last private copy in this file.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}
}
