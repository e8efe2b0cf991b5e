/*
 * Declares entity classes mapped to the PellaLorBerModel conceptual model. There is one VALLAL
 * record, keyed by the string VAzon, and eight related record types. VALLAL reaches them through
 * collection properties, and some of them reach each other through single references. Every scalar
 * property keeps its value in a private backing field and writes it through a private S helper,
 * which reports the change to the EntityObject base before and after the write. Navigation
 * properties have no fields: they pass a relationship name to Col or Ref and return what those
 * give back. No validation, defaulting or derived value is computed anywhere in these classes.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.CompilerServices;

namespace Ber
{
	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="VALLAL")]
	public partial class VALLAL : EntityObject
	{
		/// <summary>
		/// VAzon is the only key of VALLAL and is a string. KTGHELY, NAPTAR, CegAutoAdo and
		/// OnellenorzesAdatlapAdat declare a VAzon of the same type, and KontirElemAdat declares
		/// Vazon. On those classes it is nullable, while here it is not.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public string VAzon { get => _VAzon; set => S(ref _VAzon, value); } string _VAzon;
		/// <summary>
		/// Every scalar property follows one pattern. The attribute marks it as key or non-key and
		/// states its nullability in the model. The getter returns the backing field, the setter
		/// routes through S, and the backing field is declared after the property on the same line.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ADOSZAM { get => _ADOSZAM; set => S(ref _ADOSZAM, value); } string _ADOSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VNEV { get => _VNEV; set => S(ref _VNEV, value); } string _VNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HELYSEG { get => _HELYSEG; set => S(ref _HELYSEG, value); } string _HELYSEG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AJTO { get => _AJTO; set => S(ref _AJTO, value); } string _AJTO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EMELET { get => _EMELET; set => S(ref _EMELET, value); } string _EMELET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EPULET { get => _EPULET; set => S(ref _EPULET, value); } string _EPULET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HAZSZAM { get => _HAZSZAM; set => S(ref _HAZSZAM, value); } string _HAZSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string IRSZAM { get => _IRSZAM; set => S(ref _IRSZAM, value); } string _IRSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KOZTER { get => _KOZTER; set => S(ref _KOZTER, value); } string _KOZTER;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEPCSO { get => _LEPCSO; set => S(ref _LEPCSO, value); } string _LEPCSO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string UTCA { get => _UTCA; set => S(ref _UTCA, value); } string _UTCA;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TELEFON { get => _TELEFON; set => S(ref _TELEFON, value); } string _TELEFON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string UGYINT { get => _UGYINT; set => S(ref _UGYINT, value); } string _UGYINT;
		/// <summary>
		/// ALAKUL and CEGVEGE are DateTime? and read as null until assigned. The non-nullable
		/// MODDATE instead starts at DateTime.MinValue on a new instance.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? ALAKUL { get => _ALAKUL; set => S(ref _ALAKUL, value); } DateTime? _ALAKUL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TBj56ATipus { get => _TBj56ATipus; set => S(ref _TBj56ATipus, value); } string _TBj56ATipus;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? CEGVEGE { get => _CEGVEGE; set => S(ref _CEGVEGE, value); } DateTime? _CEGVEGE;
		/// <summary>
		/// LAJTO through LUTCA repeat the names AJTO, EMELET, EPULET, HAZSZAM, HELYSEG, IRSZAM,
		/// KOZTER, LEPCSO and UTCA with an L prefix. All of them are nullable strings. No getter or
		/// setter here reads VANLEVCIM, so the flag and these nine fields are not tied together in
		/// this class.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LAJTO { get => _LAJTO; set => S(ref _LAJTO, value); } string _LAJTO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEMELET { get => _LEMELET; set => S(ref _LEMELET, value); } string _LEMELET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEPULET { get => _LEPULET; set => S(ref _LEPULET, value); } string _LEPULET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LHAZSZAM { get => _LHAZSZAM; set => S(ref _LHAZSZAM, value); } string _LHAZSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LHELYSEG { get => _LHELYSEG; set => S(ref _LHELYSEG, value); } string _LHELYSEG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LIRSZAM { get => _LIRSZAM; set => S(ref _LIRSZAM, value); } string _LIRSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LKOZTER { get => _LKOZTER; set => S(ref _LKOZTER, value); } string _LKOZTER;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LLEPCSO { get => _LLEPCSO; set => S(ref _LLEPCSO, value); } string _LLEPCSO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LUTCA { get => _LUTCA; set => S(ref _LUTCA, value); } string _LUTCA;
		/// <summary>
		/// VANLEVCIM is a non-nullable bool, so a newly created VALLAL holds false until it is
		/// assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool VANLEVCIM { get => _VANLEVCIM; set => S(ref _VANLEVCIM, value); } bool _VANLEVCIM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VTIPUS { get => _VTIPUS; set => S(ref _VTIPUS, value); } string _VTIPUS;
		/// <summary>
		/// AdofizetesModja is a non-nullable int that starts at 0. The setter accepts any int
		/// value, with no range check.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int AdofizetesModja { get => _AdofizetesModja; set => S(ref _AdofizetesModja, value); } int _AdofizetesModja;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string FELVEG { get => _FELVEG; set => S(ref _FELVEG, value); } string _FELVEG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool KKVnakMinosul { get => _KKVnakMinosul; set => S(ref _KKVnakMinosul, value); } bool _KKVnakMinosul;
		/// <summary>
		/// MAXTORA is short?, so any value outside -32768..32767 has to be cast by the caller
		/// before it can be stored. In an unchecked context, for example, (short)40000 is stored as
		/// -25536.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public short? MAXTORA { get => _MAXTORA; set => S(ref _MAXTORA, value); } short? _MAXTORA;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TBKIFHELY { get => _TBKIFHELY; set => S(ref _TBKIFHELY, value); } string _TBKIFHELY;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TBj56AAllam { get => _TBj56AAllam; set => S(ref _TBj56AAllam, value); } string _TBj56AAllam;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TBj56AAzonosito { get => _TBj56AAzonosito; set => S(ref _TBj56AAzonosito, value); } string _TBj56AAzonosito;
		/// <summary>
		/// LEZARTHO, FELSZKOD and NAPTARKUL share the short? range of MAXTORA. Null and 0 are
		/// distinct values for all of them.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public short? LEZARTHO { get => _LEZARTHO; set => S(ref _LEZARTHO, value); } short? _LEZARTHO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MEP { get => _MEP; set => S(ref _MEP, value); } string _MEP;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string SzakkepHjVisszFeltKod { get => _SzakkepHjVisszFeltKod; set => S(ref _SzakkepHjVisszFeltKod, value); } string _SzakkepHjVisszFeltKod;
		/// <summary>
		/// BETSZABSZ is nullable and can hold null. SzakkepzesiAlapAranya is a non-nullable decimal
		/// that starts at 0m.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? BETSZABSZ { get => _BETSZABSZ; set => S(ref _BETSZABSZ, value); } decimal? _BETSZABSZ;
		/// <summary>
		/// The three BevEllenjegyz strings are independent of the VanBevEllenjegyz flag. Setting
		/// the flag to false leaves their values as they are.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string BevEllenjegyzAdoszm { get => _BevEllenjegyzAdoszm; set => S(ref _BevEllenjegyzAdoszm, value); } string _BevEllenjegyzAdoszm;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string BevEllenjegyzIgszam { get => _BevEllenjegyzIgszam; set => S(ref _BevEllenjegyzIgszam, value); } string _BevEllenjegyzIgszam;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string BevEllenjegyzNev { get => _BevEllenjegyzNev; set => S(ref _BevEllenjegyzNev, value); } string _BevEllenjegyzNev;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EBNYILV { get => _EBNYILV; set => S(ref _EBNYILV, value); } string _EBNYILV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EMAIL { get => _EMAIL; set => S(ref _EMAIL, value); } string _EMAIL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public short? FELSZKOD { get => _FELSZKOD; set => S(ref _FELSZKOD, value); } short? _FELSZKOD;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KELLKTG { get => _KELLKTG; set => S(ref _KELLKTG, value); } string _KELLKTG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KSHSZAM { get => _KSHSZAM; set => S(ref _KSHSZAM, value); } string _KSHSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MJBEOSZT { get => _MJBEOSZT; set => S(ref _MJBEOSZT, value); } string _MJBEOSZT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MJNEV { get => _MJNEV; set => S(ref _MJNEV, value); } string _MJNEV;
		/// <summary>
		/// The MODDATE and MODNEV pair also appears on KTGHELY, BANKSZAM, CegAutoAdo and
		/// OLMImportBeallitas. S never writes them, so changing any other property leaves them
		/// unchanged unless the caller assigns them as well.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public short? NAPTARKUL { get => _NAPTARKUL; set => S(ref _NAPTARKUL, value); } short? _NAPTARKUL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal SzakkepzesiAlapAranya { get => _SzakkepzesiAlapAranya; set => S(ref _SzakkepzesiAlapAranya, value); } decimal _SzakkepzesiAlapAranya;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TBFOLYO { get => _TBFOLYO; set => S(ref _TBFOLYO, value); } string _TBFOLYO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TBTORZSSZ { get => _TBTORZSSZ; set => S(ref _TBTORZSSZ, value); } string _TBTORZSSZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VKEPV { get => _VKEPV; set => S(ref _VKEPV, value); } string _VKEPV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool VanBevEllenjegyz { get => _VanBevEllenjegyz; set => S(ref _VanBevEllenjegyz, value); } bool _VanBevEllenjegyz;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool Alapitvany { get => _Alapitvany; set => S(ref _Alapitvany, value); } bool _Alapitvany;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Cegjegyzekszam { get => _Cegjegyzekszam; set => S(ref _Cegjegyzekszam, value); } string _Cegjegyzekszam;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MunkaltatoiJogkEMail { get => _MunkaltatoiJogkEMail; set => S(ref _MunkaltatoiJogkEMail, value); } string _MunkaltatoiJogkEMail;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MunkaltatoiJogkTelefon { get => _MunkaltatoiJogkTelefon; set => S(ref _MunkaltatoiJogkTelefon, value); } string _MunkaltatoiJogkTelefon;
		/// <summary>
		/// UtolsoLekezeltUzenetSzama is a plain non-nullable int that starts at 0. Nothing in this
		/// class increments it or compares it with anything.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int UtolsoLekezeltUzenetSzama { get => _UtolsoLekezeltUzenetSzama; set => S(ref _UtolsoLekezeltUzenetSzama, value); } int _UtolsoLekezeltUzenetSzama;
		/// <summary>
		/// S is the single write path for every scalar property. For `VNEV = "x"`, the compiler
		/// fills nev with "VNEV". S then calls ReportPropertyChanging("VNEV") while the field still
		/// holds the old value, writes the field, and calls ReportPropertyChanged("VNEV"). Swapping
		/// those steps would report the change after the old value is already gone. There is no
		/// equality test, so assigning the current value still reports both events. Because nev
		/// comes from CallerMemberName, calling S from anywhere other than the matching property
		/// setter would report the caller's name.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// Each collection property is expression-bodied, so every read calls Col again and nothing
		/// is cached on VALLAL. The string passed to Col is written identically to the relationship
		/// name in the attribute, so a rename should change both.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZEMELY_VALLALAT", "SZEMELY")] public EntityCollection<SZEMELY> SZEMELY => this.Col<SZEMELY>("FK_SZEMELY_VALLALAT");
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_NAPTAR_VALLAL", "NAPTAR")] public EntityCollection<NAPTAR> NAPTAR => this.Col<NAPTAR>("FK_NAPTAR_VALLAL");
		/// <summary>
		/// BANKSZAM declares no VAzon scalar. Here its link to VALLAL appears only as this
		/// relationship.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_BANKSZAM_VALLAL", "BANKSZAM")] public EntityCollection<BANKSZAM> BANKSZAM => this.Col<BANKSZAM>("FK_BANKSZAM_VALLAL");
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_KTGHELY_VALLAL", "KTGHELY")] public EntityCollection<KTGHELY> KTGHELY => this.Col<KTGHELY>("FK_KTGHELY_VALLAL");
		/// <summary>
		/// KontirElemAdat spells its own scalar Vazon, with a lower-case z. The relationship name
		/// here is also the one that type's rows are reached by.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_KontirElemAdat_VALLALAT", "KontirElemAdat")] public EntityCollection<KontirElemAdat> KontirElemAdat => this.Col<KontirElemAdat>("FK_KontirElemAdat_VALLALAT");
		/// <summary>
		/// OLMImportBeallitas, like BANKSZAM, has no VAzon scalar and is tied to VALLAL here only
		/// through this relationship.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_VALLALAT_OLMBEALLITAS", "OLMImportBeallitas")] public EntityCollection<OLMImportBeallitas> OLMImportBeallitas => this.Col<OLMImportBeallitas>("FK_VALLALAT_OLMBEALLITAS");
		/// <summary>
		/// BerstatisztikaBellaitas carries only three ints. This collection is its only declared
		/// connection to VALLAL.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_BerstatisztikaBellaitas_VALLAL", "BerstatisztikaBellaitas")] public EntityCollection<BerstatisztikaBellaitas> BerstatisztikaBellaitas => this.Col<BerstatisztikaBellaitas>("FK_BerstatisztikaBellaitas_VALLAL");
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_CegAutoAdo_VALLAL", "CegAutoAdo")] public EntityCollection<CegAutoAdo> CegAutoAdo => this.Col<CegAutoAdo>("FK_CegAutoAdo_VALLAL");
		/// <summary>
		/// OnellenorzesAdatlapAdat rows are reached through this relationship, and each row also
		/// stores VAzon as its own scalar. This class does not keep the two in step.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat")] public EntityCollection<OnellenorzesAdatlapAdat> OnellenorzesAdatlapAdat => this.Col<OnellenorzesAdatlapAdat>("FK_ONELLENORZESADAT_VALLAL");
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="KTGHELY")]
	public partial class KTGHELY : EntityObject
	{
		/// <summary>
		/// KTGHELY is keyed by the int KTGHELYAZON rather than ID. KontirElemAdatErtek refers to it
		/// through a single reference, but KTGHELY declares no navigation property back.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int KTGHELYAZON { get => _KTGHELYAZON; set => S(ref _KTGHELYAZON, value); } int _KTGHELYAZON;
		/// <summary>
		/// Kod and KTGNEV are nullable strings. Neither uniqueness nor format is checked on
		/// assignment.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Kod { get => _Kod; set => S(ref _Kod, value); } string _Kod;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KTGNEV { get => _KTGNEV; set => S(ref _KTGNEV, value); } string _KTGNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set => S(ref _VAzon, value); } string _VAzon;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// This is an identical private copy of S. Each entity class needs its own copy, because S
		/// is private and the classes share only EntityObject as their base.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="NAPTAR")]
	public partial class NAPTAR : EntityObject
	{
		/// <summary>
		/// NAPTAR is keyed by ID. HONAP is a non-nullable short that starts at 0, and its range is
		/// not checked.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public short HONAP { get => _HONAP; set => S(ref _HONAP, value); } short _HONAP;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set => S(ref _VAzon, value); } string _VAzon;
		/// <summary>
		/// NAP1 through NAP31 are 31 separate nullable strings with no indexer or array over them,
		/// so selecting one by number means naming the property. All 31 exist on every row whatever
		/// HONAP holds. Nothing here clears any of them or checks them against HONAP.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP1 { get => _NAP1; set => S(ref _NAP1, value); } string _NAP1;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP2 { get => _NAP2; set => S(ref _NAP2, value); } string _NAP2;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP3 { get => _NAP3; set => S(ref _NAP3, value); } string _NAP3;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP4 { get => _NAP4; set => S(ref _NAP4, value); } string _NAP4;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP5 { get => _NAP5; set => S(ref _NAP5, value); } string _NAP5;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP6 { get => _NAP6; set => S(ref _NAP6, value); } string _NAP6;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP7 { get => _NAP7; set => S(ref _NAP7, value); } string _NAP7;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP8 { get => _NAP8; set => S(ref _NAP8, value); } string _NAP8;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP9 { get => _NAP9; set => S(ref _NAP9, value); } string _NAP9;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP10 { get => _NAP10; set => S(ref _NAP10, value); } string _NAP10;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP11 { get => _NAP11; set => S(ref _NAP11, value); } string _NAP11;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP12 { get => _NAP12; set => S(ref _NAP12, value); } string _NAP12;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP13 { get => _NAP13; set => S(ref _NAP13, value); } string _NAP13;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP14 { get => _NAP14; set => S(ref _NAP14, value); } string _NAP14;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP15 { get => _NAP15; set => S(ref _NAP15, value); } string _NAP15;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP16 { get => _NAP16; set => S(ref _NAP16, value); } string _NAP16;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP17 { get => _NAP17; set => S(ref _NAP17, value); } string _NAP17;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP18 { get => _NAP18; set => S(ref _NAP18, value); } string _NAP18;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP19 { get => _NAP19; set => S(ref _NAP19, value); } string _NAP19;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP20 { get => _NAP20; set => S(ref _NAP20, value); } string _NAP20;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP21 { get => _NAP21; set => S(ref _NAP21, value); } string _NAP21;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP22 { get => _NAP22; set => S(ref _NAP22, value); } string _NAP22;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP23 { get => _NAP23; set => S(ref _NAP23, value); } string _NAP23;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP24 { get => _NAP24; set => S(ref _NAP24, value); } string _NAP24;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP25 { get => _NAP25; set => S(ref _NAP25, value); } string _NAP25;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP26 { get => _NAP26; set => S(ref _NAP26, value); } string _NAP26;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP27 { get => _NAP27; set => S(ref _NAP27, value); } string _NAP27;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP28 { get => _NAP28; set => S(ref _NAP28, value); } string _NAP28;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP29 { get => _NAP29; set => S(ref _NAP29, value); } string _NAP29;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP30 { get => _NAP30; set => S(ref _NAP30, value); } string _NAP30;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NAP31 { get => _NAP31; set => S(ref _NAP31, value); } string _NAP31;
		/// <summary>
		/// This copy of S reports property names for HONAP and the NAP properties the same way as
		/// in VALLAL.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="BANKSZAM")]
	public partial class BANKSZAM : EntityObject
	{
		/// <summary>
		/// BANKSZAM is keyed by ID and has no scalar holding a VALLAL key.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string BANKNEV { get => _BANKNEV; set => S(ref _BANKNEV, value); } string _BANKNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// NemElsodleges is a non-nullable bool that starts false. Nothing here limits how many
		/// BANKSZAM rows of one VALLAL hold false or true.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool NemElsodleges { get => _NemElsodleges; set => S(ref _NemElsodleges, value); } bool _NemElsodleges;
		/// <summary>
		/// SZAMLASZAM is stored exactly as given, with no format or length check.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string SZAMLASZAM { get => _SZAMLASZAM; set => S(ref _SZAMLASZAM, value); } string _SZAMLASZAM;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="CegAutoAdo")]
	public partial class CegAutoAdo : EntityObject
	{
		/// <summary>
		/// CegAutoAdo is keyed by ID. KW and KornyVedelmiOsztaly are non-nullable ints that start
		/// at 0 and accept any int.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int KW { get => _KW; set => S(ref _KW, value); } int _KW;
		/// <summary>
		/// Ig and Tol are both non-nullable and start at DateTime.MinValue. No check here requires
		/// Tol to come before Ig.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime Ig { get => _Ig; set => S(ref _Ig, value); } DateTime _Ig;
		/// <summary>
		/// HaviAdoOsszege and TulajdoniHanyad are stored independently. Neither is computed from
		/// the other or from KW in this class.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal HaviAdoOsszege { get => _HaviAdoOsszege; set => S(ref _HaviAdoOsszege, value); } decimal _HaviAdoOsszege;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime Tol { get => _Tol; set => S(ref _Tol, value); } DateTime _Tol;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int KornyVedelmiOsztaly { get => _KornyVedelmiOsztaly; set => S(ref _KornyVedelmiOsztaly, value); } int _KornyVedelmiOsztaly;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal TulajdoniHanyad { get => _TulajdoniHanyad; set => S(ref _TulajdoniHanyad, value); } decimal _TulajdoniHanyad;
		/// <summary>
		/// NyilvNemSzerepel starts false on a new instance.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool NyilvNemSzerepel { get => _NyilvNemSzerepel; set => S(ref _NyilvNemSzerepel, value); } bool _NyilvNemSzerepel;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Rendszam { get => _Rendszam; set => S(ref _Rendszam, value); } string _Rendszam;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// CegAutoAdo holds VAzon as a scalar and is also reachable through VALLAL's CegAutoAdo
		/// collection. Assigning one does not update the other here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set => S(ref _VAzon, value); } string _VAzon;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="BerstatisztikaBellaitas")]
	public partial class BerstatisztikaBellaitas : EntityObject
	{
		/// <summary>
		/// BerstatisztikaBellaitas has only three non-nullable ints, all starting at 0. Unlike most
		/// of the other types, it has no MODDATE, MODNEV or VAzon.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Azonosito { get => _Azonosito; set => S(ref _Azonosito, value); } int _Azonosito;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Tipus { get => _Tipus; set => S(ref _Tipus, value); } int _Tipus;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="OLMImportBeallitas")]
	public partial class OLMImportBeallitas : EntityObject
	{
		/// <summary>
		/// OLMImportBeallitas is keyed by ID. It holds both a nullable POTAZON scalar and a POTLEK
		/// reference.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public int? POTAZON { get => _POTAZON; set => S(ref _POTAZON, value); } int? _POTAZON;
		/// <summary>
		/// Sorszam is a non-nullable int starting at 0. No ordering or uniqueness among rows is
		/// kept here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Sorszam { get => _Sorszam; set => S(ref _Sorszam, value); } int _Sorszam;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Nev { get => _Nev; set => S(ref _Nev, value); } string _Nev;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// The reference property reads and writes Value on what Ref returns for the same
		/// relationship name. Unlike the collections on VALLAL, it also has a setter. That setter
		/// does not go through S, so it makes no ReportPropertyChanging or ReportPropertyChanged
		/// call itself and does not change POTAZON.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_OLMBEALLITAS_POTLEK", "POTLEK")] public POTLEK POTLEK { get => this.Ref<POTLEK>("FK_OLMBEALLITAS_POTLEK").Value; set => this.Ref<POTLEK>("FK_OLMBEALLITAS_POTLEK").Value = value; }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="KontirElemAdat")]
	public partial class KontirElemAdat : EntityObject
	{
		/// <summary>
		/// KontirElemAdat is keyed by ID. It names its VALLAL-key-style column Vazon, and code that
		/// matches by property name has to use this spelling.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KontirAzon { get => _KontirAzon; set => S(ref _KontirAzon, value); } string _KontirAzon;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string DinamukisAzon { get => _DinamukisAzon; set => S(ref _DinamukisAzon, value); } string _DinamukisAzon;
		/// <summary>
		/// KovetelSzamla and TartozikSzamla are independent nullable strings. They may hold the
		/// same value, and nothing checks them.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KovetelSzamla { get => _KovetelSzamla; set => S(ref _KovetelSzamla, value); } string _KovetelSzamla;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TartozikSzamla { get => _TartozikSzamla; set => S(ref _TartozikSzamla, value); } string _TartozikSzamla;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KonyvNaplo { get => _KonyvNaplo; set => S(ref _KonyvNaplo, value); } string _KonyvNaplo;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Vazon { get => _Vazon; set => S(ref _Vazon, value); } string _Vazon;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// The collection property calls Col on each read, just as VALLAL's collection properties
		/// do. Its string matches the relationship name in its attribute.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_KontirElemAdatErtek", "KontirElemAdatErtek")] public EntityCollection<KontirElemAdatErtek> KontirElemAdatErtek => this.Col<KontirElemAdatErtek>("FK_KontirElemAdatErtek");
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="KontirElemAdatErtek")]
	public partial class KontirElemAdatErtek : EntityObject
	{
		/// <summary>
		/// KontirElemAdatErtek has non-nullable Honap and Ertek values, which start at 0 and 0m. It
		/// is reached from a KontirElemAdat collection and points to one KTGHELY.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Honap { get => _Honap; set => S(ref _Honap, value); } int _Honap;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal Ertek { get => _Ertek; set => S(ref _Ertek, value); } decimal _Ertek;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// The getter and setter both go through Ref with the same relationship name. Because
		/// KTGHELY declares no property back to this type, the link is visible only from this side.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_KontirElemAdatErtek_KTGHELY", "KTGHELY")] public KTGHELY KTGHELY { get => this.Ref<KTGHELY>("FK_KontirElemAdatErtek_KTGHELY").Value; set => this.Ref<KTGHELY>("FK_KontirElemAdatErtek_KTGHELY").Value = value; }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="OnellenorzesAdatlapAdat")]
	public partial class OnellenorzesAdatlapAdat : EntityObject
	{
		/// <summary>
		/// OnellenorzesAdatlapAdat is keyed by ID.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Cimke { get => _Cimke; set => S(ref _Cimke, value); } string _Cimke;
		/// <summary>
		/// StringErtek and SzamErtek are both nullable. A row may hold either one, both or neither,
		/// and nothing in this class chooses between them.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string StringErtek { get => _StringErtek; set => S(ref _StringErtek, value); } string _StringErtek;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? SzamErtek { get => _SzamErtek; set => S(ref _SzamErtek, value); } decimal? _SzamErtek;
		/// <summary>
		/// Idoszak is a non-nullable short that starts at 0, and its range is not checked.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public short Idoszak { get => _Idoszak; set => S(ref _Idoszak, value); } short _Idoszak;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Nyomtatvany { get => _Nyomtatvany; set => S(ref _Nyomtatvany, value); } string _Nyomtatvany;
		/// <summary>
		/// VAzon is a nullable scalar, and no navigation property back to VALLAL is declared on
		/// this type.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set => S(ref _VAzon, value); } string _VAzon;
		/// <summary>
		/// This copy of S works like the one in VALLAL, so the same rules about CallerMemberName
		/// and reporting order apply.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}
}
