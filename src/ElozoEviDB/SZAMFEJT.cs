/*
 * Declares the private fields of SZAMFEJT, a class derived from the Entity Framework EntityObject
 * base class. The fields hold integer and short values, boolean and three-state flags, strings,
 * dates, and many decimal amounts, grouped only by the order in which they are declared. No field
 * has an initializer. Until something assigns them, numeric fields hold 0, bool fields false,
 * strings and every Nullable field null, and non-nullable DateTime fields DateTime.MinValue. Which
 * fields may legitimately be empty is fixed by their declared types, so switching a field between
 * nullable and non-nullable changes which states it can represent.
 */
using System;

namespace Ber.ElozoEviDB {
    public partial class SZAMFEJT : System.Data.Objects.DataClasses.EntityObject {
        
        /// <summary>
        /// Being a plain int, this starts at 0 when nothing assigns it, so an unassigned value and
        /// a stored 0 look the same.
        /// </summary>
        private int _SZAMFAZON;
        
        private int _JOGAZON;
        
        /// <summary>
        /// A bool has only two states, and its default is false. Fields that must also express "not
        /// set" are declared Nullable&lt;bool&gt; instead, as at 27 and 221.
        /// </summary>
        private bool _AKTUALIS;
        
        private bool _ONELL;
        
        /// <summary>
        /// This nullable int sits next to the bool above it, but nothing in the declarations links
        /// the two. HasValue can be true while the flag is false, and the reverse.
        /// </summary>
        private System.Nullable<int> _ONELLSZAMF;
        
        private bool _HOKOZI;
        
        /// <summary>
        /// Strings default to null, not to an empty string. Code reading this or any other string
        /// field here can see null when no value was assigned.
        /// </summary>
        private string _NAPTAR;
        
        /// <summary>
        /// A short holds only -32768 to 32767. Storing an int here needs an explicit cast, and in
        /// an unchecked context a larger value wraps around instead of failing.
        /// </summary>
        private short _IDOSZAK;
        
        /// <summary>
        /// Nullable&lt;DateTime&gt; lets an absent date be null. That is different from the
        /// DateTime.MinValue default of the non-nullable date fields such as the one at 65.
        /// </summary>
        private System.Nullable<System.DateTime> _KIFNAP;
        
        /// <summary>
        /// Decimal is base-10, so amounts such as 0.1 are stored exactly, with up to 28–29
        /// significant digits. Binary floating types would round them instead.
        /// </summary>
        private decimal _HETIMIDO;
        
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: true, false, and null. Reading .Value while it
        /// is null throws InvalidOperationException. GetValueOrDefault() returns false instead.
        /// </summary>
        private System.Nullable<bool> _ELTEROMUNK;
        
        /// <summary>
        /// Nullable&lt;short&gt; combines the short range limit noted at 21 with a null state.
        /// </summary>
        private System.Nullable<short> _KERETHO;
        
        private string _FOGJEL;
        
        private string _FOGMOD;
        
        private string _BERFIZMOD;
        
        private System.Nullable<System.DateTime> _MODDATE;
        
        private string _MODNEV;
        
        /// <summary>
        /// Nullable&lt;decimal&gt; here and System.Nullable&lt;...&gt; elsewhere name the same
        /// type, because of the using System directive at the top.
        /// </summary>
        private Nullable<decimal> _FizSzabadsagOra;
        
        private Nullable<decimal> _FizIgazoltTavolOra;
        
        private Nullable<decimal> _FizApakMunkKedvOra;
        
        private Nullable<decimal> _FizAllasidoOra;
        
        private Nullable<decimal> _TBEllEBLevontSZJA;
        
        private Nullable<decimal> _TBEllEBLevontNyugdijJar;
        
        private Nullable<decimal> _TBEllEBLevontTagdij;
        
        private string _BerezesiForma;
        
        private string _NevTitulus;
        
        private string _NevVezeteknev;
        
        private string _NevUtonev;
        
        private string _Adoazonosito;
        
        /// <summary>
        /// This DateTime is not nullable, so when unassigned it reads as DateTime.MinValue. That
        /// cannot be told apart from an explicitly stored DateTime.MinValue.
        /// </summary>
        private System.DateTime _Belepes;
        
        /// <summary>
        /// Unlike the non-nullable date just above, this one can be null. Comparisons against it
        /// with &lt; or &gt; return false whenever either side is null.
        /// </summary>
        private Nullable<System.DateTime> _Kilepes;
        
        private Nullable<System.DateTime> _UtolsoMunkanap;
        
        private string _KifizetesNapjaString;
        
        private decimal _HaviBer;
        
        private decimal _OraBer;
        
        private decimal _BetegszabadsagSzorzo;
        
        private decimal _BetegszabadsagKorrekcioPenz;
        
        /// <summary>
        /// This count is an int, so it holds only whole numbers. The decimal counts declared around
        /// it, such as at 87, can hold fractions like 0.5.
        /// </summary>
        private int _BetegszabadsagKorrekcioNap;
        
        private decimal _TeljesitmenySzazalek;
        
        private decimal _TeljesitmenyBer;
        
        private decimal _NemFizTavolletNapokSzama;
        
        private decimal _FizTavolletNapokSzama;
        
        private decimal _FizTavolletBere;
        
        private decimal _BetegSzabEllatasDija;
        
        /// <summary>
        /// This decimal cannot be null. Its Kezi-prefixed counterpart at 103 is
        /// Nullable&lt;decimal&gt;, so only the counterpart can show that nothing was stored,
        /// rather than 0m.
        /// </summary>
        private decimal _LedolgozottNapokSzama;
        
        private decimal _LedolgozottOrakSzama;
        
        private decimal _BerpotlekokBere;
        
        private decimal _OsszesBer;
        
        /// <summary>
        /// Null here remains distinct from 0m. That distinction is lost if the field is changed to
        /// a plain decimal like the one at 95.
        /// </summary>
        private Nullable<decimal> _KeziLedolgozottNapokSzama;
        
        private Nullable<decimal> _KeziLedolgozottOrakSzama;
        
        private Nullable<decimal> _KifizetedoOsszeg;
        
        private Nullable<decimal> _Jovedelem;
        
        private decimal _EgyebJuttatasokDijaAdoAlap;
        
        private decimal _EgyebJuttatasokDijaNemAdoAlap;
        
        private decimal _NemRendszeresJovedelemDija;
        
        private decimal _LevonasokDijaAdoAlap;
        
        private decimal _LevonasokDijaNemAdoAlap;
        
        private decimal _FizTavolletOrakSzama;
        
        private decimal _OsszevontAdoAlap;
        
        /// <summary>
        /// This int is paired by name with a decimal at 127, so the two can differ in whether
        /// fractions are representable. For example, 1.5 fits only in the decimal.
        /// </summary>
        private int _EltartottakSzama;
        
        private decimal _KedvezEltartottakSzama;
        
        private string _EltartottKedvMegosztasMod;
        
        private Nullable<decimal> _EltartottKedvMegosztasErteke;
        
        private decimal _EltartottKedvIgenybeNemVettErteke;
        
        /// <summary>
        /// This bool and the two nullable dates after it are three separate fields. Nothing here
        /// requires the dates to be set when the flag is true, or null when it is false.
        /// </summary>
        private bool _JarSzemelyiKedv;
        
        private Nullable<System.DateTime> _SzemelyiKedvKezdete;
        
        /// <summary>
        /// Neither nullable date in this pair is constrained against the other. A later value in
        /// the first than in the second is not rejected by the declarations.
        /// </summary>
        private Nullable<System.DateTime> _SzemelyiKedvVege;
        
        private decimal _EltartottKedvezmenyErteke;
        
        private decimal _SZJAMerteke;
        
        private decimal _SzemelyiKedvMerteke;
        
        private bool _EltartottKedvOEPErvenyesiti;
        
        private int _ElozolegKivettBetegszabadsagNapok;
        
        private int _ElozolegKivetBetegszabadsagKorrNapok;
        
        private decimal _OsszesLehetsegesSzabadsag;
        
        private decimal _ElozolegKivettSzabadsagNapok;
        
        private decimal _ElozolegTulvettSzabadsagNapok;
        
        private decimal _ElozolegMegvaltottSzabadsagNapok;
        
        private int _FelmentesiIdoTargyhoNapok;
        
        private int _FelmentesiIdoOsszesNapok;
        
        private decimal _ElozolegIgenybeNemVettEltartottKedv;
        
        private Nullable<System.DateTime> _MunkKeretKezdete;
        
        private int _MunkaEsUnnepnapokSzamaSzemelyes;
        
        private int _NaptariUnnepnapokSzamaSzemelyes;
        
        /// <summary>
        /// These Kezi-prefixed nullable decimals, from here through 179, mirror the nullable fields
        /// at 41 to 47 by name. Each pair holds independent values.
        /// </summary>
        private Nullable<decimal> _KeziFizSzabadsagOra;
        
        private Nullable<decimal> _KeziFizIgazolTavolOra;
        
        private Nullable<decimal> _KeziFizApakMunkKedvOra;
        
        private Nullable<decimal> _KeziFizAllasidoOra;
        
        /// <summary>
        /// Unlike the Kezi fields just above, this one and the next are plain decimals, so they
        /// read 0m when unassigned rather than null.
        /// </summary>
        private decimal _KeziTavolletiDijOrara;
        
        private decimal _KeziTavolletiDijNapra;
        
        private string _TavolletiDijSzamitasiMod;
        
        private decimal _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
        
        private decimal _NyugdijJarulekAlap;
        
        private decimal _NyugdijjJarulekOsszeg;
        
        private decimal _TermEgeszsegBiztJarulekAlap;
        
        private decimal _TermEgeszsegBiztJarulekOsszeg;
        
        private decimal _PenzbeliEgeszsegBiztJarulekAlap;
        
        private decimal _PenzbeliEgeszsegBiztJarulekOsszeg;
        
        private decimal _MunkaeroPiaciJarulekAlap;
        
        private decimal _MunkaeroPiaciJarulekOsszeg;
        
        private decimal _NemRendszeresJovedelemDijaEgBiztJarKoteles;
        
        private decimal _NemRendszeresJovedelemDijaNyugdijJarKoteles;
        
        private decimal _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
        
        private decimal _TeljesitemenyBeresOra;
        
        private decimal _SzocHoAdoAlap;
        
        private decimal _SzocHoAdoBruttoAlap;
        
        private decimal _SzocHoOsszeg;
        
        private decimal _EHOMunkavallaloOsszeg;

        private Nullable<bool> _SzakkepzettsegetNemIgenyloMunkakor;

        private Nullable<bool> _FEOR_OK;

        /// <summary>
        /// The same bool-plus-nullable-date shape repeats from here to 249. Each flag starts false
        /// and each date starts null.
        /// </summary>
        private bool _Alatt25Felett55Kedv;

        private Nullable<System.DateTime> _Alatt25Felett55KedvDatumtol;

        private bool _TartosAllaskeresoKedv;

        private Nullable<System.DateTime> _TartosAllaskeresoKedvDatumtol;

        private bool _GyedetKovetoKedv;

        private Nullable<System.DateTime> _GyedetKovetoKedvDatumtol;

        private bool _SzabadValZonaKedv;

        private Nullable<System.DateTime> _SzabadValZonaKedvDatumtol;

        private bool _KutatokUtaniKedv;

        private Nullable<System.DateTime> _KutatokUtaniKedvDatumtol;

        private bool _RehabilitaciosKartyaKedv;

        private Nullable<System.DateTime> _RehabilitaciosKartyaKedvDatumtol;
        
        /// <summary>
        /// This is the only field in this group that adds a second nullable date after the bool and
        /// first date. Both dates can be null independently.
        /// </summary>
        private Nullable<System.DateTime> _RehabilitaciosKartyaKedvDatumig;
        
        /// <summary>
        /// Non-nullable, so an unassigned value reads as DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _SzuletesiIdo;

        private bool _ReszmunkaidosKedv;

        private Nullable<System.DateTime> _ReszmunkaidosKedvDatumtol;

        private Nullable<decimal> _SzakkepzNemIgenyloMunkKedvOsszeg;

        private Nullable<decimal> _TartosAllaskeresoKedvOsszeg;

        private Nullable<decimal> _GyedetKovetoKedvOsszeg;

        private Nullable<decimal> _SzabadValZonaKedvOsszeg;

        private Nullable<decimal> _KutatokUtaniKedvOsszeg;

        private Nullable<decimal> _ReszmunkaidosKedvOsszeg;

        private Nullable<decimal> _RehabilitaciosKartyaKedvOsszeg;
        
        private Nullable<System.DateTime> _SzochoKedvDatumtol;
        
        private Nullable<System.DateTime> _SzochoKedvDatumig;
        
        private string _AlkMinNyugdijKod;
        
        private string _AlkMinAzonosito;
        
        /// <summary>
        /// This field and the next are both non-nullable DateTime. Each starts at
        /// DateTime.MinValue, and nothing here orders one before the other.
        /// </summary>
        private System.DateTime _SzamfejtesKezdet;
        
        private System.DateTime _SzamfejtesVeg;
        
        private decimal _EgyebJuttatasokDijaKifizetendobenMegj;
        
        private decimal _SZJAMunkaltatoBerenKivuli;
        
        private decimal _EHO14MunkaltatoBerenKivuli;
        
        private decimal _SZJAMunkaltatoNemBerenKivuli;
        
        private decimal _NugdijJarulekAlapFelszDij;
        
        private decimal _NugdijJarulekOsszegFelszDij;
        
        private Nullable<decimal> _NemEKHOSzerintAdozoOsszeg;
        
        private Nullable<decimal> _EKHOFelsoHatara;
        
        private Nullable<System.DateTime> _NyugdijasIdoszakKezdet;
        
        private Nullable<System.DateTime> _NyugdijasIdoszakVeg;
        
        private bool _NyugdijasIdoszakSzuneteltetes;
        
        private Nullable<System.DateTime> _NyugdijasIdoszakSzunetKezdet;
        
        private Nullable<System.DateTime> _NyugdijasIdoszakSzunetVeg;
        
        private bool _EGTTag;
        
        private decimal _EKHOEGTOsszeg;
        
        private decimal _EKHONyugdijasOssszeg;
        
        private decimal _EKHOSZJAMaganszemelyOszeg;
        
        private decimal _EKHONyugdijjarulekMaganszemelyOsszeg;
        
        private decimal _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
        
        private decimal _EKHOMunkaadoOsszeg;
        
        private decimal _EKHOsJovedelem;
        
        private bool _IskolaszovetkezetiTag;
        
        private bool _OsztonDijas;
        
        private bool _EgyhaziSzemely;
        
        private bool _KulfoldonDolgozik;
        
        private Nullable<System.DateTime> _KulfoldonDolgozikKezdet;
        
        private Nullable<System.DateTime> _KulfoldonDolgozikVeg;
        
        private decimal _OsztondijasAdomentesOsszeg;
        
        private Nullable<decimal> _KulfoldonDolgozikAdomentesOsszeg;
        
        private Nullable<decimal> _KulfoldonDolgozikAdokotelesOsszeg;
        
        private decimal _SZJALenemvonhatoOsszeg;
        
        private string _EgyebJogviszonyMegnevezese;
        
        /// <summary>
        /// A nullable int: null, 0, and negative values are all distinct states.
        /// </summary>
        private Nullable<int> _EgyebSzerzodesTipusa;
        
        private Nullable<System.DateTime> _FelhasznalioSzerzodesDatum;
        
        private decimal _FelhasznalioSzerzodesDijarany;
        
        private string _FelhasznalioSzerzodesTevekenyseg;
        
        private decimal _EgyebOsztalekElolegAdoja;
        
        private decimal _MashonnanHozott14SzEHOOsszeg;
        
        private Nullable<bool> _EgyebLeszeMasJovedelmeKerdes;
        
        private decimal _OnalloTevKoltseghanyad;
        
        private decimal _NemOsszevonandoAdoalap;
        
        private decimal _NemOsszevonandoSZJA_;
        
        private decimal _NemOsszevonandoOsztalekElolegOsszeg;
        
        private decimal _NemOsszevonandoOsztalekElolegSZJA;
        
        private bool _KATA;
        
        private decimal _AltalanyAdoHalmozottArbevetel;
        
        private decimal _AltalanyAdoKoltseghanyad;
        
        private decimal _EVANegyedevesBevetel;
        
        private bool _MegvaltozottMunkakepesseg;
        
        private Nullable<System.DateTime> _MegvaltozottMunkakepessegDatumtol;
        
        private Nullable<System.DateTime> _MegvaltozottMunkakepessegDatumig;
        
        private Nullable<decimal> _MegvaltozottMunkakepessegKedvOsszeg;
        
        private decimal _VallalkozoLevontEgyeniJarulekok;
        
        private decimal _VallalkozoiSZJAEloleg;
        
        private decimal _VallalkozoiSZJAArbevetel;
        
        private decimal _VallalkozoiSZJAKoltseg;
        
        private decimal _VallalkozoiSZJAAthozottVeszteseg;
        
        private decimal _VallalkozoiSZJAErtekcsokkenes;
        
        private decimal _EvaElolegOsszeg;
        
        private decimal _KATAOsszeg;
        
        /// <summary>
        /// A plain int starting at 0. No range or allowed set of values is enforced by its
        /// declaration.
        /// </summary>
        private int _VallalatAdofizetesModja;
        
        private Nullable<decimal> _EHOMunkavallalo14Alap;
        
        private string _MinimumJarulekAlap;
        
        private string _VallalatTipus;
        
        private string _EgyeniVallalkozoSZJASzamitasiMod;
        
        private bool _Mashol36orasJogviszony;
        
        private bool _MasVallalkozasbanTag;
        
        private bool _Diak;
        
        private decimal _VallaltMagasabbEVATBAlap;
        
        private Nullable<decimal> _EUSzolgaltatasiJarulekOsszeg;
        
        private decimal _NemOsszevonandoOsztalekOsszeg;
        
        private decimal _NemOsszevonandoOsztalekSZJA;
        
        /// <summary>
        /// Starts false like every non-nullable bool in the class.
        /// </summary>
        private bool _EKHOSzerintAdozik;
        
        private decimal _SzakmunkasTanuloAdomentesOsszegSZJA;
        
        private string _SzakmTanJarulekFizMod;
        
        private string _IskolaiVegzettseg;

        private string _FEORSzam;

        private string _FEORSzamRegi;
        
        private string _SzakmunkasTanuloKepzseiIdeje;
        
        private decimal _OstermeloHaviJarulekAlap;
        
        private decimal _EgyszerusitettKozteher;
        
        private Nullable<bool> _MasikTagallambanBiztositott;
        
        private decimal _SzocHoKedvezmeny;
        
        private decimal _ElozoekbolFelhasnzaltEltartottKedv;
        
        private decimal _ElozoekbolFelNEMhasnzaltEltartottKedv;

        /// <summary>
        /// This Nullable&lt;bool&gt; and the nullable flag at 457 bracket a string at 455 that
        /// starts as null.
        /// </summary>
        private Nullable<bool> _TesztOK;

        private string _TesztMegjegyzes;

        private Nullable<bool> _TesztnelUjraletrehoz;
        
        private Nullable<decimal> _Alatt25PalyakezdoKedvOsszeg;
        
        private bool _Alatt25PalyakezdoKedv;
        
        private Nullable<System.DateTime> _Alatt25PalyakezdoKedvDatumtol;
        
        private Nullable<decimal> _AllaskeresesiKedvOsszeg;
        
        private bool _AllasKeresesiKedv;
        
        private Nullable<decimal> _AllasKeresesiKedvMaxOsszeg;
        
        private bool _KozfoglalkoztatasiKedv;
        
        private Nullable<decimal> _SzochoKedv_KozfoglalkoztatasiKedvOsszeg;
        
        private bool _SzakkepzesiHozzajarulasKoteles;
        
        private bool _Alapitvany;
        
        private Nullable<decimal> _SzakkepzesiKutatokUtaniKedvOsszeg;
        
        private Nullable<decimal> _SzakkepzesiAlatt25PalyakezdoKedvOsszeg;
        
        private Nullable<decimal> _SzakkepzesiGyedetKovetoKedvOsszeg;
        
        private Nullable<decimal> _SzakkepzesiSzabadValZonaKedvOsszeg;
        
        private Nullable<decimal> _SzakkepzesiTartosAllaskeresoKedvOsszeg;
        
        private Nullable<decimal> _SzakkepzesiJarulekAlap;
        
        private Nullable<decimal> _SzakkepzesiJarulekOsszeg;
        
        private Nullable<decimal> _SzakkepzesiEVAsJarulekAlap;
        
        private Nullable<decimal> _SzakkepzesiKedvOsszesOsszeg;
        
        private Nullable<decimal> _SzakkepzesiJarulekKedvAlap;
        
        private Nullable<decimal> _KIVAAlap;
        
        private Nullable<decimal> _KIVAKedvAlap;
        
        private Nullable<decimal> _KIVAAlatt25PalyakezdoKedvOsszeg;
        
        private Nullable<decimal> _KIVASzakkepzNemIgenyloMunkKedvOsszeg_;
        
        private Nullable<decimal> _KIVAAdoOsszeg;
        
        private decimal _SZJAAlap;
        
        private decimal _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
        
        private Nullable<decimal> _KIVAAlatt25KedvOsszeg;
        
        private Nullable<decimal> _KIVAFelett55KedvOsszeg;
        
        private Nullable<decimal> _KIVATartosAllaskereso1Ev2EvKedvOsszeg;
        
        private Nullable<decimal> _KIVATartosAllaskereso3EvKedvOsszeg;
        
        private Nullable<decimal> _KIVAGyedetKoveto1Ev2EvKedvOsszeg;
        
        private Nullable<decimal> _KIVAGyedetKoveto3EvKedvOsszeg;
        
        private Nullable<decimal> _SzocHoAlatt25KedvOsszeg;
        
        private Nullable<decimal> _SzocHoFelett55KedvOsszeg;
        
        /// <summary>
        /// A nullable int, so 0 remains a storable value distinct from null.
        /// </summary>
        private Nullable<int> _KoltsegHely;
        
        private string _SZJAElolegLevonasModja;
        
        private decimal _HozottEKHO;
        
        private decimal _TeljesReszMunkValtasJarulekAranyElsoIdoszak;
        
        private bool _HallgatoiMunkaszerzodes;
        
        private decimal _HallgatoiMunkSzerzAdomentesOsszegSZJA;
        
        private string _KoltsegelszNyilatkozatKod;
        
        private decimal _MunkanapokSzamaSzemelyes;
        
        private decimal _MunkaEsUnnepnapokSzamaCeges;
        
        private decimal _NaptariUnnepnapokSzamaCeges;
        
        private decimal _MunkanapokSzamaCeges;
        
        private Nullable<decimal> _FizKereseptelenTavolOra;
        
        private Nullable<decimal> _KeziFizKereseptelenTavolOra;
        
        private bool _SzocSzovetkezetTagja;
        
        private Nullable<System.DateTime> _SzocSzovetkezetTagjaDatumtol;
        
        private Nullable<decimal> _EUSzolgaltatasiJarulekKedvezmeny;
        
        private Nullable<decimal> _TBJA56BiztFoglJarulekAlap;
        
        private Nullable<decimal> _TBJA56BiztFoglJarulekOsszeg;
        
        /// <summary>
        /// Plain decimal, defaulting to 0m. Its Kezi-prefixed counterpart at 567 is nullable, the
        /// same split as at 95 and 103.
        /// </summary>
        private decimal _AlapBer;
        
        private Nullable<decimal> _KeziAlapBer;
        
        private bool _BeosztasNelkOrakKezelese;
        
        private Nullable<decimal> _ElteroBeosztasKulonbozet;
        
        private decimal _AtalanyAdoTargyhaviAdoalap;
        
        private Nullable<decimal> _FizUnnOra;
        
        private Nullable<decimal> _KeziFizUnnOra;
        
        private bool _MunkaviszonyNemFizetMPiaciJar;
        
        private decimal _NemFizTavNapokAmiMunkanapCegesNaptarban;
        
        private Nullable<System.DateTime> _GyedetKovetoKedvDatumig;
        
        private bool _KATAMagasabbAdoValasztasa;
        
        private bool _DoktorjeloltUtaniKedv;
        
        private Nullable<System.DateTime> _DoktorjeloltUtaniKedvDatumtol;
        
        private Nullable<decimal> _DoktorjeloltUtaniKedvOsszeg;
        
        private bool _CsaladiKedvJarulekokbol;
        
        private bool _EKHOsKozteherTeljesites;
        
        private decimal _CsaladiKedvNyugdijjarAlap;
        
        private decimal _CsaladiKedvNyugdijjarOsszeg;
        
        private decimal _CsaladiKedvPenzbenijarAlap;
        
        private decimal _CsaladiKedvPenzbenijarOsszeg;
        
        private decimal _CsaladiKedvTermbenijarAlap;
        
        private decimal _CsaladiKedvTermbenijarOsszeg;
        
        private bool _GyedetKoveto3GYKedv;
        
        private Nullable<System.DateTime> _GyedetKoveto3GYKedvDatumtol;
        
        private Nullable<System.DateTime> _GyedetKoveto3GYKedvDatumig;
        
        private Nullable<decimal> _GyedetKoveto3GYKedvOsszeg;
        
        private Nullable<decimal> _SzakkepzesiGyedetKoveto3GYKedvOsszeg;
        
        private Nullable<decimal> _KIVAGyedetKoveto3GY3EvKedvOsszeg;
        
        private Nullable<decimal> _KIVAGyedetKoveto3GY2EvKedvOsszeg;
        
        private decimal _TBEllatas_TGYESSZJAEloleg;
        
        private decimal _TBEllatas_TappenzSZJAEloleg;
        
        private decimal _TBEllatas_BTappenzSZJAEloleg;
        
        private decimal _TBEllatas_GYEDSZJAEloleg;
        
        private decimal _TBEllatas_GYEDNyugdijjarulekOsszeg;
        
        private decimal _CsaladiKedvSZJAIgenybeNemVett;
        
        private Nullable<decimal> _BetegSzabadsagOra;
        
        private Nullable<decimal> _KeziBetegSzabadsagOra;
        
        /// <summary>
        /// Another nullable int. HasValue must be checked before reading .Value.
        /// </summary>
        private Nullable<int> _BerelolegLevonasAzonosito;
        
        private decimal _NemFizTavNapokAmiMunkanapSzemelyesNaptarban;
        
        private Nullable<decimal> _FelmentesiIdoreEsoUnnepnapokOraberesnek;
        
        private bool _JarHazasKedvezmeny;
        
        private Nullable<System.DateTime> _HazasKedvKezdete;
        
        private Nullable<System.DateTime> _HazasKedvVege;
        
        private decimal _HazasKedvMaxOsszeg;
        
        private bool _FEOR9VEletkoerAlapjanTiltas;
        
        private Nullable<bool> _FelhalmozottCsaladiEsHazasKedvIgenybeveszi;
        
        private decimal _HazasKedvezmenyErteke;
        
        private decimal _ElozoekbolFelhasnzaltHazasKedv;
        
        private decimal _ElozoekbolFelNEMhasnzaltHazasKedv;
        
        private decimal _HazasKedvIgenybeNemVettErteke;
        
        private decimal _ElozolegIgenybeNemVettHazasKedv;
        
        private string _EgyszKotelezoenFizBer;
        
        private Nullable<decimal> _HatarRekreaciosEHOKulonbozetOsszeg;

        private Nullable<bool> _NincsSzochoEsEgyeniJarulek;

        private Nullable<decimal> _ValosMunkarendSzerintiOrak;

        private string _MinimumJarulekAlapTagSzocho;

        private Nullable<decimal> _HonapbanLejaroRehabkartyaAranySzaz;

        private string _SZJALenemvonhatoKod;

        private Nullable<decimal> _MGazdasagbanFoglKedvOsszeg;

        private Nullable<bool> _SzakmunkasTanuloAdomentesOsszegSZJAKezi;

        private string _GyorsVAzon;

        private Nullable<decimal> _SzakmKiesoMunkanapSzama;

        private Nullable<bool> _KozutiArufuvarozo;

        private Nullable<bool> _KozfoglMunkszunDijazas;

        private Nullable<bool> _KarrierHid;

        private Nullable<System.DateTime> _KarrierHidDatumtol;

        private Nullable<System.DateTime> _KarrierHidDatumig;

        private Nullable<decimal> _KarrierHidKedvOsszeg;

        /// <summary>
        /// A nullable date, null until something assigns it.
        /// </summary>
        private Nullable<System.DateTime> _EmailbanElkuldveDatum;

        private decimal _EHOSZ1MunkaltatoNemBerenKivuli;

        private decimal _EHOSZ1SzakmunkasTanuloAlap;

        private decimal _EHOSZ1SzakmunkasTanuloOsszeg;

        private decimal _EHOSZ1MunkaltatoOsszevonando;

        private decimal _EHOSZ1HallgatoiSzerzOsszeg;

        private decimal _EHOSZ1HallgatoiSzerzAlap;

        private decimal _EHOSZ1MunkaltatoOsszevonandoAlap;
        
        /// <summary>
        /// These three nullable decimals, through 721, are declared side by side. Each can be null,
        /// zero, or any other amount on its own.
        /// </summary>
        private Nullable<decimal> _SzochoKedv000SzazAlap;
        
        private Nullable<decimal> _SzochoKedv110SzazAlap;
        
        private Nullable<decimal> _SzochoKedv150SzazAlap;
        
        private Nullable<bool> _KIVAMagasabbAlap;
        
        private Nullable<bool> _FejlesztoFoglalkoztatas;
        
        private Nullable<bool> _NyugdijasSzovetkezetTag;
        
        private Nullable<bool> _EKHOHivatasosSportolo;
        
        /// <summary>
        /// The last field is a Nullable&lt;bool&gt; like those before it. An unassigned value is
        /// null, not false.
        /// </summary>
        private Nullable<bool> _EKHO36Oras;
    }
}
