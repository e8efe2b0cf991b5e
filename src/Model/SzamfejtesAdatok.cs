/*
 * More PellaLorBerModel entity classes built the same way as the others: each derives from
 * EntityObject, keeps scalars in private fields and sends every write through a private S helper.
 * S reports the change before and after the assignment. SZEJUT, SZLEVON, SZBERPOT and SZNEMREND
 * each hold a SZAMFEJT reference, each under a different relationship name, plus references to
 * other sets. SZLEVON and SZLEVONReszletFizetes are the two ends of one relationship.
 * SzamfejtModosithatoMezo exposes a collection of SzamfejtModositottAdat, which declares no
 * reference back. Many amounts pair a non-nullable decimal with a nullable one, so null, zero and
 * an assigned value are separate states.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.CompilerServices;

namespace Ber
{
	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="SZEJUT")]
	public partial class SZEJUT : EntityObject
	{
		/// <summary>
		/// ID is SZEJUT's key. EGYEBAZ and SZAMFAZON are plain non-nullable ints that sit beside
		/// the EGYEBJUT and SZAMFEJT references. Setting either int does not touch a reference
		/// here, and setting a reference does not touch the int.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string SzamitasiMod { get => _SzamitasiMod; set => S(ref _SzamitasiMod, value); } string _SzamitasiMod;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int EGYEBAZ { get => _EGYEBAZ; set => S(ref _EGYEBAZ, value); } int _EGYEBAZ;
		/// <summary>
		/// AdoAlap is non-nullable and reads 0 when unset. KeziAdoAlap is nullable and stays null
		/// until assigned. So KeziAdoAlap.HasValue can tell an assigned 0 from no value, which
		/// AdoAlap cannot.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal AdoAlap { get => _AdoAlap; set => S(ref _AdoAlap, value); } decimal _AdoAlap;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? KeziAdoAlap { get => _KeziAdoAlap; set => S(ref _KeziAdoAlap, value); } decimal? _KeziAdoAlap;
		/// <summary>
		/// OSSZEG is non-nullable. KeziOsszeg below is nullable, following the same split as
		/// AdoAlap and KeziAdoAlap.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal OSSZEG { get => _OSSZEG; set => S(ref _OSSZEG, value); } decimal _OSSZEG;
		/// <summary>
		/// LevonhatoEUR, EURO, ARFOLYAM and LevonhatoFT are independent nullable decimals. No
		/// setter here derives one from another, so they agree only if whoever writes them keeps
		/// them in agreement.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LevonhatoEUR { get => _LevonhatoEUR; set => S(ref _LevonhatoEUR, value); } decimal? _LevonhatoEUR;
		/// <summary>
		/// The EKHO-prefixed amounts through EKHOTermEgbiztJarulekMaganszemelyOsszeg are all
		/// non-nullable decimals that start at 0. The setters apply no range or sign check.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal EKHOsJovedelem { get => _EKHOsJovedelem; set => S(ref _EKHOsJovedelem, value); } decimal _EKHOsJovedelem;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? EURO { get => _EURO; set => S(ref _EURO, value); } decimal? _EURO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? KeziOsszeg { get => _KeziOsszeg; set => S(ref _KeziOsszeg, value); } decimal? _KeziOsszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal EKHOEGTOsszeg { get => _EKHOEGTOsszeg; set => S(ref _EKHOEGTOsszeg, value); } decimal _EKHOEGTOsszeg;
		/// <summary>
		/// CallerMemberName passes EKHONyugdijasOssszeg exactly as written. The model's property
		/// name must match this spelling letter for letter.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal EKHONyugdijasOssszeg { get => _EKHONyugdijasOssszeg; set => S(ref _EKHONyugdijasOssszeg, value); } decimal _EKHONyugdijasOssszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? JogviszonyOsszeg { get => _JogviszonyOsszeg; set => S(ref _JogviszonyOsszeg, value); } decimal? _JogviszonyOsszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LevonhatoSzazalek { get => _LevonhatoSzazalek; set => S(ref _LevonhatoSzazalek, value); } decimal? _LevonhatoSzazalek;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal EKHOMunkaadoOsszeg { get => _EKHOMunkaadoOsszeg; set => S(ref _EKHOMunkaadoOsszeg, value); } decimal _EKHOMunkaadoOsszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal EKHONyugdijjarulekMaganszemelyOsszeg { get => _EKHONyugdijjarulekMaganszemelyOsszeg; set => S(ref _EKHONyugdijjarulekMaganszemelyOsszeg, value); } decimal _EKHONyugdijjarulekMaganszemelyOsszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal EKHOSZJAMaganszemelyOszeg { get => _EKHOSZJAMaganszemelyOszeg; set => S(ref _EKHOSZJAMaganszemelyOszeg, value); } decimal _EKHOSZJAMaganszemelyOszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg { get => _EKHOTermEgbiztJarulekMaganszemelyOsszeg; set => S(ref _EKHOTermEgbiztJarulekMaganszemelyOsszeg, value); } decimal _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
		/// <summary>
		/// NAP here is a nullable decimal, while SZBERPOT.Nap is a non-nullable int. Moving a value
		/// between them needs a null check and a conversion that drops any fraction.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? NAP { get => _NAP; set => S(ref _NAP, value); } decimal? _NAP;
		/// <summary>
		/// The non-nullable flags from here on start false. As plain bools they cannot record an
		/// undecided state.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool EgyeniJarulekKoteles { get => _EgyeniJarulekKoteles; set => S(ref _EgyeniJarulekKoteles, value); } bool _EgyeniJarulekKoteles;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool OsztalekTipus { get => _OsztalekTipus; set => S(ref _OsztalekTipus, value); } bool _OsztalekTipus;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? ARFOLYAM { get => _ARFOLYAM; set => S(ref _ARFOLYAM, value); } decimal? _ARFOLYAM;
		/// <summary>
		/// AdatlapSor and N08Sor are free strings. Nothing here checks their format.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AdatlapSor { get => _AdatlapSor; set => S(ref _AdatlapSor, value); } string _AdatlapSor;
		/// <summary>
		/// BerenKivuliOsszeg is non-nullable, while KeziBerenKivuliOsszeg, BerenKivuliErthatFT and
		/// BerenKivuliErthatSzaz are nullable. They are set independently, and none is recomputed
		/// when another changes.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal BerenKivuliOsszeg { get => _BerenKivuliOsszeg; set => S(ref _BerenKivuliOsszeg, value); } decimal _BerenKivuliOsszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool KifizetendoOsszegben { get => _KifizetendoOsszegben; set => S(ref _KifizetendoOsszegben, value); } bool _KifizetendoOsszegben;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string OsszegSzamitasiMod { get => _OsszegSzamitasiMod; set => S(ref _OsszegSzamitasiMod, value); } string _OsszegSzamitasiMod;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool SzochjMaganszemelyKoteles { get => _SzochjMaganszemelyKoteles; set => S(ref _SzochjMaganszemelyKoteles, value); } bool _SzochjMaganszemelyKoteles;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool SzocialisHozAdoKoteles { get => _SzocialisHozAdoKoteles; set => S(ref _SzocialisHozAdoKoteles, value); } bool _SzocialisHozAdoKoteles;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? KeziBerenKivuliOsszeg { get => _KeziBerenKivuliOsszeg; set => S(ref _KeziBerenKivuliOsszeg, value); } decimal? _KeziBerenKivuliOsszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LevonhatoFT { get => _LevonhatoFT; set => S(ref _LevonhatoFT, value); } decimal? _LevonhatoFT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string N08Sor { get => _N08Sor; set => S(ref _N08Sor, value); } string _N08Sor;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? SZJAMerteke { get => _SZJAMerteke; set => S(ref _SZJAMerteke, value); } decimal? _SZJAMerteke;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TermeszetbeniTipus { get => _TermeszetbeniTipus; set => S(ref _TermeszetbeniTipus, value); } string _TermeszetbeniTipus;
		/// <summary>
		/// SZAMFAZON is a separate int beside the SZAMFEJT reference at the end of the class. S
		/// reports only the property being set, so changing SZAMFAZON leaves SZAMFEJT as it was.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int SZAMFAZON { get => _SZAMFAZON; set => S(ref _SZAMFAZON, value); } int _SZAMFAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? BerenKivuliErthatFT { get => _BerenKivuliErthatFT; set => S(ref _BerenKivuliErthatFT, value); } decimal? _BerenKivuliErthatFT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? BerenKivuliErthatSzaz { get => _BerenKivuliErthatSzaz; set => S(ref _BerenKivuliErthatSzaz, value); } decimal? _BerenKivuliErthatSzaz;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool HaviBerenkivuli { get => _HaviBerenkivuli; set => S(ref _HaviBerenkivuli, value); } bool _HaviBerenkivuli;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? Oraszam { get => _Oraszam; set => S(ref _Oraszam, value); } decimal? _Oraszam;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool OsztalekElolegTipus { get => _OsztalekElolegTipus; set => S(ref _OsztalekElolegTipus, value); } bool _OsztalekElolegTipus;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool Rendszeres { get => _Rendszeres; set => S(ref _Rendszeres, value); } bool _Rendszeres;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool SzochjJuttatasokUtaniMunkaltatoKoteles { get => _SzochjJuttatasokUtaniMunkaltatoKoteles; set => S(ref _SzochjJuttatasokUtaniMunkaltatoKoteles, value); } bool _SzochjJuttatasokUtaniMunkaltatoKoteles;
		/// <summary>
		/// Biztosito is a nullable int, so null, meaning nothing stored, is distinct from 0.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public int? Biztosito { get => _Biztosito; set => S(ref _Biztosito, value); } int? _Biztosito;
		/// <summary>
		/// MODDATE is non-nullable here too and holds DateTime.MinValue until written.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Bankszamlaszam { get => _Bankszamlaszam; set => S(ref _Bankszamlaszam, value); } string _Bankszamlaszam;
		/// <summary>
		/// SZEJUT's write helper does no comparison. A bulk copy that assigns every property
		/// therefore reports every property as changed, including those whose value stayed the
		/// same.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// Reference to EGYEBJUT under FK_SZEJUT_EGYEBJUT. Both accessors call this.Ref with that
		/// same string and go through its Value.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZEJUT_EGYEBJUT", "EGYEBJUT")] public EGYEBJUT EGYEBJUT { get => this.Ref<EGYEBJUT>("FK_SZEJUT_EGYEBJUT").Value; set => this.Ref<EGYEBJUT>("FK_SZEJUT_EGYEBJUT").Value = value; }
		/// <summary>
		/// The classes here reach SZAMFEJT under different relationship names. The string, not the
		/// target type, decides which association this property uses.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT")] public SZAMFEJT SZAMFEJT { get => this.Ref<SZAMFEJT>("FK_JUTTATAS_SZAMFEJTES").Value; set => this.Ref<SZAMFEJT>("FK_JUTTATAS_SZAMFEJTES").Value = value; }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="SZLEVON")]
	public partial class SZLEVON : EntityObject
	{
		/// <summary>
		/// ID is SZLEVON's key. LEVAZON and JOGLEVAZ further down are ordinary ints, not part of
		/// the key.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string BruttoNettoKifiz { get => _BruttoNettoKifiz; set => S(ref _BruttoNettoKifiz, value); } string _BruttoNettoKifiz;
		/// <summary>
		/// AdoalapotCsokkenti, NemKevesebbOregNyugdij and BerelolegLevonasa are non-nullable flags
		/// that start false. No setter makes one depend on another.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool AdoalapotCsokkenti { get => _AdoalapotCsokkenti; set => S(ref _AdoalapotCsokkenti, value); } bool _AdoalapotCsokkenti;
		/// <summary>
		/// HaviOsszesLevonhatoNettoSzaz, LEVFT, LEVSZAZ, MaxLevonhato and MinLevonando are nullable
		/// and unchecked against each other. No setter here stops MinLevonando from being larger
		/// than MaxLevonhato.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? HaviOsszesLevonhatoNettoSzaz { get => _HaviOsszesLevonhatoNettoSzaz; set => S(ref _HaviOsszesLevonhatoNettoSzaz, value); } decimal? _HaviOsszesLevonhatoNettoSzaz;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LEVFT { get => _LEVFT; set => S(ref _LEVFT, value); } decimal? _LEVFT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LEVSZAZ { get => _LEVSZAZ; set => S(ref _LEVSZAZ, value); } decimal? _LEVSZAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? MaxLevonhato { get => _MaxLevonhato; set => S(ref _MaxLevonhato, value); } decimal? _MaxLevonhato;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? MinLevonando { get => _MinLevonando; set => S(ref _MinLevonando, value); } decimal? _MinLevonando;
		/// <summary>
		/// Sorrend is a non-nullable int that defaults to 0, so every row never given a value
		/// shares 0. The class assigns nothing to it itself.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Sorrend { get => _Sorrend; set => S(ref _Sorrend, value); } int _Sorrend;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AdatlapSor { get => _AdatlapSor; set => S(ref _AdatlapSor, value); } string _AdatlapSor;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool NemKevesebbOregNyugdij { get => _NemKevesebbOregNyugdij; set => S(ref _NemKevesebbOregNyugdij, value); } bool _NemKevesebbOregNyugdij;
		/// <summary>
		/// OsszesenLevonando and TENYLEV are nullable amounts that are set on their own. Nothing
		/// here derives one from the other.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? OsszesenLevonando { get => _OsszesenLevonando; set => S(ref _OsszesenLevonando, value); } decimal? _OsszesenLevonando;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? TENYLEV { get => _TENYLEV; set => S(ref _TENYLEV, value); } decimal? _TENYLEV;
		/// <summary>
		/// LEVAZON and JOGLEVAZ sit beside the Levonas and JOGLEVON references. This class keeps no
		/// link between each int and its reference.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int LEVAZON { get => _LEVAZON; set => S(ref _LEVAZON, value); } int _LEVAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool BerelolegLevonasa { get => _BerelolegLevonasa; set => S(ref _BerelolegLevonasa, value); } bool _BerelolegLevonasa;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int JOGLEVAZ { get => _JOGLEVAZ; set => S(ref _JOGLEVAZ, value); } int _JOGLEVAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// OsszesFizetnedoJutalek and OsszesFizetnedoKamat are nullable. Nothing here sums the
		/// Jutalek values of the SZLEVONReszletFizetes rows into them, so they change only when
		/// assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? OsszesFizetnedoJutalek { get => _OsszesFizetnedoJutalek; set => S(ref _OsszesFizetnedoJutalek, value); } decimal? _OsszesFizetnedoJutalek;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? OsszesFizetnedoKamat { get => _OsszesFizetnedoKamat; set => S(ref _OsszesFizetnedoKamat, value); } decimal? _OsszesFizetnedoKamat;
		/// <summary>
		/// The Changing, assign, Changed helper for SZLEVON's scalar setters.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// Collection end of FK_SZLEVONReszletFizetes_SZLEVON. SZLEVONReszletFizetes.SZLEVON is the
		/// reference end of the same relationship.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVONReszletFizetes")] public EntityCollection<SZLEVONReszletFizetes> SZLEVONReszletFizetes => this.Col<SZLEVONReszletFizetes>("FK_SZLEVONReszletFizetes_SZLEVON");
		/// <summary>
		/// Reference to JOGLEVON under FK_SZLEVON_JOGLEVON. The getter reads and the setter writes
		/// the Value of this.Ref for that string.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZLEVON_JOGLEVON", "JOGLEVON")] public JOGLEVON JOGLEVON { get => this.Ref<JOGLEVON>("FK_SZLEVON_JOGLEVON").Value; set => this.Ref<JOGLEVON>("FK_SZLEVON_JOGLEVON").Value = value; }
		/// <summary>
		/// Levonas reference under FK_SZLEVONAS_LEVONAS. It is independent of JOGLEVON above, so an
		/// instance may have either, both or neither.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZLEVONAS_LEVONAS", "Levonas")] public Levonas Levonas { get => this.Ref<Levonas>("FK_SZLEVONAS_LEVONAS").Value; set => this.Ref<Levonas>("FK_SZLEVONAS_LEVONAS").Value = value; }
		/// <summary>
		/// SZAMFEJT reference under FK_SZLEVONAS_SZAMFEJTES, which differs from the relationship
		/// names SZEJUT and SZBERPOT use.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT")] public SZAMFEJT SZAMFEJT { get => this.Ref<SZAMFEJT>("FK_SZLEVONAS_SZAMFEJTES").Value; set => this.Ref<SZAMFEJT>("FK_SZLEVONAS_SZAMFEJTES").Value = value; }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="SZLEVONReszletFizetes")]
	public partial class SZLEVONReszletFizetes : EntityObject
	{
		/// <summary>
		/// ID is the key. Osszeg and Jutalek below are non-nullable decimals that read 0 until set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal Osszeg { get => _Osszeg; set => S(ref _Osszeg, value); } decimal _Osszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal Jutalek { get => _Jutalek; set => S(ref _Jutalek, value); } decimal _Jutalek;
		/// <summary>
		/// Write helper for SZLEVONReszletFizetes.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// Reference to JOGLevonasReszlet under its own relationship. It is independent of the
		/// SZLEVON reference below, so one row can be tied to both.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet")] public JOGLevonasReszlet JOGLevonasReszlet { get => this.Ref<JOGLevonasReszlet>("FK_SZLEVONReszletFizetes_JOGLevonasReszlet").Value; set => this.Ref<JOGLevonasReszlet>("FK_SZLEVONReszletFizetes_JOGLevonasReszlet").Value = value; }
		/// <summary>
		/// Reference end matching SZLEVON.SZLEVONReszletFizetes. Both name
		/// FK_SZLEVONReszletFizetes_SZLEVON, so they describe one association.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON")] public SZLEVON SZLEVON { get => this.Ref<SZLEVON>("FK_SZLEVONReszletFizetes_SZLEVON").Value; set => this.Ref<SZLEVON>("FK_SZLEVONReszletFizetes_SZLEVON").Value = value; }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="SZBERPOT")]
	public partial class SZBERPOT : EntityObject
	{
		/// <summary>
		/// ID is SZBERPOT's key. POTAZON further down is an ordinary int beside the POTLEK
		/// reference.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// Osszeg is nullable here, unlike the non-nullable Osszeg of SZLEVONReszletFizetes.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? Osszeg { get => _Osszeg; set => S(ref _Osszeg, value); } decimal? _Osszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string SzamitasoMod { get => _SzamitasoMod; set => S(ref _SzamitasoMod, value); } string _SzamitasoMod;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? Mertek { get => _Mertek; set => S(ref _Mertek, value); } decimal? _Mertek;
		/// <summary>
		/// TavolletiDijbaSzamit is an int, not a bool, unlike TulorabaSzamit and
		/// Tulora100AlattAltMunkarend below. It starts at 0, and the code here gives no meaning to
		/// any particular value.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int TavolletiDijbaSzamit { get => _TavolletiDijbaSzamit; set => S(ref _TavolletiDijbaSzamit, value); } int _TavolletiDijbaSzamit;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? KeziOsszeg { get => _KeziOsszeg; set => S(ref _KeziOsszeg, value); } decimal? _KeziOsszeg;
		/// <summary>
		/// ORA, ORABER, KeziOraber and KeziOsszeg are independent nullable decimals. No setter
		/// multiplies or copies one into another.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? ORA { get => _ORA; set => S(ref _ORA, value); } decimal? _ORA;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? ORABER { get => _ORABER; set => S(ref _ORABER, value); } decimal? _ORABER;
		/// <summary>
		/// Szorzo is a nullable short, so it holds whole values from -32768 to 32767. Assigning an
		/// int needs an explicit cast, which wraps or throws on out-of-range values depending on
		/// checked context.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public short? Szorzo { get => _Szorzo; set => S(ref _Szorzo, value); } short? _Szorzo;
		/// <summary>
		/// POTAZON is written separately from the POTLEK reference, and neither setter changes the
		/// other.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int POTAZON { get => _POTAZON; set => S(ref _POTAZON, value); } int _POTAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool Tulora100AlattAltMunkarend { get => _Tulora100AlattAltMunkarend; set => S(ref _Tulora100AlattAltMunkarend, value); } bool _Tulora100AlattAltMunkarend;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? KeziOraber { get => _KeziOraber; set => S(ref _KeziOraber, value); } decimal? _KeziOraber;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool TulorabaSzamit { get => _TulorabaSzamit; set => S(ref _TulorabaSzamit, value); } bool _TulorabaSzamit;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// Nap is a non-nullable int that starts at 0. See SZEJUT.NAP for the type difference.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Nap { get => _Nap; set => S(ref _Nap, value); } int _Nap;
		/// <summary>
		/// Private helper used by every SZBERPOT setter.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// Reference to POTLEK under FK_SZBERPOT_POTLEK, read and written through this.Ref's Value.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZBERPOT_POTLEK", "POTLEK")] public POTLEK POTLEK { get => this.Ref<POTLEK>("FK_SZBERPOT_POTLEK").Value; set => this.Ref<POTLEK>("FK_SZBERPOT_POTLEK").Value = value; }
		/// <summary>
		/// The SZAMFEJT reference for this class uses FK_BERPOTLEK_SZAMFEJTES.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT")] public SZAMFEJT SZAMFEJT { get => this.Ref<SZAMFEJT>("FK_BERPOTLEK_SZAMFEJTES").Value; set => this.Ref<SZAMFEJT>("FK_BERPOTLEK_SZAMFEJTES").Value = value; }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="SZNEMREND")]
	public partial class SZNEMREND : EntityObject
	{
		/// <summary>
		/// ID is SZNEMREND's key. NEMRAZ is a separate int beside the NemRend reference.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NEMRJELL { get => _NEMRJELL; set => S(ref _NEMRJELL, value); } string _NEMRJELL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? KeziOsszeg { get => _KeziOsszeg; set => S(ref _KeziOsszeg, value); } decimal? _KeziOsszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AdatlapSor { get => _AdatlapSor; set => S(ref _AdatlapSor, value); } string _AdatlapSor;
		/// <summary>
		/// OSSZEG is non-nullable and reads 0 when unset. KeziOsszeg above is nullable, so only
		/// KeziOsszeg can show that nothing was assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal OSSZEG { get => _OSSZEG; set => S(ref _OSSZEG, value); } decimal _OSSZEG;
		/// <summary>
		/// EgBiztJarulekKoteles, NyugdijJarulekKoteles and SzocHoKoteles are non-nullable flags
		/// that start false and are set independently.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool EgBiztJarulekKoteles { get => _EgBiztJarulekKoteles; set => S(ref _EgBiztJarulekKoteles, value); } bool _EgBiztJarulekKoteles;
		/// <summary>
		/// NAPOK is a nullable decimal, so fractional values and null are both allowed.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? NAPOK { get => _NAPOK; set => S(ref _NAPOK, value); } decimal? _NAPOK;
		/// <summary>
		/// NEMRAZ is not kept in step with the NemRend reference by any code here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int NEMRAZ { get => _NEMRAZ; set => S(ref _NEMRAZ, value); } int _NEMRAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool NyugdijJarulekKoteles { get => _NyugdijJarulekKoteles; set => S(ref _NyugdijJarulekKoteles, value); } bool _NyugdijJarulekKoteles;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool SzocHoKoteles { get => _SzocHoKoteles; set => S(ref _SzocHoKoteles, value); } bool _SzocHoKoteles;
		/// <summary>
		/// Write helper for SZNEMREND's scalar properties.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// Reference to NemRend under FK_SZNEMREND_NemRend, through this.Ref's Value.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZNEMREND_NemRend", "NemRend")] public NemRend NemRend { get => this.Ref<NemRend>("FK_SZNEMREND_NemRend").Value; set => this.Ref<NemRend>("FK_SZNEMREND_NemRend").Value = value; }
		/// <summary>
		/// The relationship name is used exactly as written and must match the model's spelling for
		/// the SZAMFEJT association to resolve.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT")] public SZAMFEJT SZAMFEJT { get => this.Ref<SZAMFEJT>("FK_SZNEMRENDSZERESJUT_SZAMFEJETES").Value; set => this.Ref<SZAMFEJT>("FK_SZNEMRENDSZERESJUT_SZAMFEJETES").Value = value; }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="NORA")]
	public partial class NORA : EntityObject
	{
		/// <summary>
		/// NORA maps only its key.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// The helper is still needed, because the ID setter calls it.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="SzamfejtModositottAdat")]
	public partial class SzamfejtModositottAdat : EntityObject
	{
		/// <summary>
		/// ID is the key. SZAMFAZON below is a non-nullable int with no navigation property beside
		/// it.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// MezoID is a nullable int. This class declares no reference to SzamfejtModosithatoMezo,
		/// so the int is the only link shown here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public int? MezoID { get => _MezoID; set => S(ref _MezoID, value); } int? _MezoID;
		/// <summary>
		/// SzamitottAdat and KeziAdat are both nullable and set independently. Neither setter
		/// copies one into the other.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? SzamitottAdat { get => _SzamitottAdat; set => S(ref _SzamitottAdat, value); } decimal? _SzamitottAdat;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? KeziAdat { get => _KeziAdat; set => S(ref _KeziAdat, value); } decimal? _KeziAdat;
		/// <summary>
		/// SZAMFAZON reads 0 until set, which cannot be told apart from an explicit zero.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int SZAMFAZON { get => _SZAMFAZON; set => S(ref _SZAMFAZON, value); } int _SZAMFAZON;
		/// <summary>
		/// Private helper used by this class's setters.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="SzamfejtModosithatoMezo")]
	public partial class SzamfejtModosithatoMezo : EntityObject
	{
		/// <summary>
		/// ID is the key of SzamfejtModosithatoMezo. The strings below are nullable and unchecked.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MezoNev { get => _MezoNev; set => S(ref _MezoNev, value); } string _MezoNev;
		/// <summary>
		/// KepernyoSorrend is a string, so sorting by it compares text. For example, "10" sorts
		/// before "9" because the first characters '1' and '9' are compared first.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KepernyoSorrend { get => _KepernyoSorrend; set => S(ref _KepernyoSorrend, value); } string _KepernyoSorrend;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MezoHosszuNev { get => _MezoHosszuNev; set => S(ref _MezoHosszuNev, value); } string _MezoHosszuNev;
		/// <summary>
		/// Write helper for this class's scalar properties.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// Collection of SzamfejtModositottAdat under
		/// FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo. The elements declare no reference
		/// back.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat")] public EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat => this.Col<SzamfejtModositottAdat>("FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo");
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="SzamfejtFelosztas")]
	public partial class SzamfejtFelosztas : EntityObject
	{
		/// <summary>
		/// SzamfejtFelosztas maps only its key.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// The helper is required by the ID setter.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="TeljBerFelosztas")]
	public partial class TeljBerFelosztas : EntityObject
	{
		/// <summary>
		/// TeljBerFelosztas maps only its key.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// The only caller of this helper is the ID setter.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}
}
