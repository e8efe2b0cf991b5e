/*
 * Holds the payroll program's constants. Code lists pair each code with its display text for
 * picklists and text lookup. Plain classes hold code constants without texts. The date helpers
 * work on the payroll year: they recompute from Globalis.SzamfejtesiEvInt on every access, and
 * Napok merges the tables of transferred working days and rest days with fixed-date and
 * Easter-based holidays calculated per year.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Ber
{
    /// <summary>
    /// Állandók: kódtáblák (a kód a név utolsó jegye/betűje), a számfejtési év napjai.
    /// </summary>
    public static class Allando
    {
        /// <summary>Kód-szöveg párok listája a választólistákhoz és a kód szövegének kereséséhez.</summary>
        public abstract class Kodlista
        {
            /// <summary>
            /// Codes sit at even indexes and their texts at the following odd index. The array must
            /// have even length, or reading the text after the last code runs past the end.
            /// </summary>
            readonly string[] elemek; // kód, szöveg, kód, szöveg...

            /// <summary>
            /// Derived classes pass their pairs straight through params, so the order given there
            /// is the order of the picklist.
            /// </summary>
            protected Kodlista(params string[] elemek) { this.elemek = elemek; }

            /// <summary>
            /// Builds a new list on each call, one item per pair in constructor order. For
            /// BerezesiForma that is "1" Időbér, "2" Idő- és teljesítménybér and "3"
            /// Teljesítménybér.
            /// </summary>
            public List<ListBoxDataSource> ToList()
            {
                var lista = new List<ListBoxDataSource>();
                // The index steps by two, so i always points at a code and i + 1 at its text.
                for (int i = 0; i < elemek.Length; i += 2)
                    lista.Add(new ListBoxDataSource { Azon = elemek[i], Szoveg = elemek[i + 1] });
                return lista;
            }

            /// <summary>A kód szövege; ismeretlen kódra üres.</summary>
            public string KeresSzoveg(string azon)
            {
                // Codes are compared with ordinal string equality, so letters are case-sensitive.
                // With a duplicate code, the first pair wins.
                for (int i = 0; i < elemek.Length; i += 2)
                    if (elemek[i] == azon)
                        return elemek[i + 1];
                // An empty string rather than null, so callers can display or concatenate the
                // result without a check.
                return "";
            }
        }

        public class FoglalkoztatasJellege : Kodlista
        {
            /// <summary>
            /// The constructor below reuses these constants, so each code stays paired with its
            /// text; callers compare stored codes against the same constants.
            /// </summary>
            public const string Ostermelo_Vallakozo1 = "1", Alkalmazott2 = "2", SzakmunkasTanulo3 = "3", Kozfoglalkoztatott4 = "4",
                Egyeb5 = "5", EgyszerusitettFoglalkoztats6 = "6", Bedolgozo7 = "7";
            public FoglalkoztatasJellege() : base(Ostermelo_Vallakozo1, "Őstermelő, vállalkozó", Alkalmazott2, "Alkalmazott",
                SzakmunkasTanulo3, "Szakmunkástanuló", Kozfoglalkoztatott4, "Közfoglalkoztatott", Egyeb5, "Egyéb jogviszony",
                EgyszerusitettFoglalkoztats6, "Egyszerűsített foglalkoztatás", Bedolgozo7, "Bedolgozó") { }
        }

        public class FoglalkoztatasModja : Kodlista
        {
            public const string FoFoglalkozas1 = "1", MellekFoglalkozas2 = "2", Nyugdijas3 = "3", KulfoldiSZMentes4 = "4",
                KulfoldiSZKoteles5 = "5", Alkalmi6 = "6", MezogazdIdeny7 = "7", TurisztIdeny8 = "8", FilmipariStatiszta9 = "9";
            public FoglalkoztatasModja() : base(FoFoglalkozas1, "Főfoglalkozás", MellekFoglalkozas2, "Mellékfoglalkozás",
                Nyugdijas3, "Nyugdíjas", KulfoldiSZMentes4, "Külföldi, TB alól mentes", KulfoldiSZKoteles5, "Külföldi, TB köteles",
                Alkalmi6, "Alkalmi munka", MezogazdIdeny7, "Mezőgazdasági idénymunka", TurisztIdeny8, "Turisztikai idénymunka",
                FilmipariStatiszta9, "Filmipari statiszta") { }
        }

        public class SzakmunkasTanJarulekFiz : Kodlista
        {
            public const string ElsoFelevtol1 = "1", MasodikFelevtol2 = "2", NemBiztositott3 = "3";
            public SzakmunkasTanJarulekFiz() : base(ElsoFelevtol1, "Első félévtől", MasodikFelevtol2, "Második félévtől",
                NemBiztositott3, "Nem biztosított") { }
        }

        public class KoltsegelszamoloasiNyilatkozat : Kodlista
        {
            /// <summary>
            /// "0" is an ordinary code here; KeresSzoveg and ToList treat it like any other string.
            /// </summary>
            public const string NincsNyil0 = "0", Kolteseghanyad10_1 = "1", BizonylatNelkul2 = "2", Teteles3 = "3",
                BizNelkulA4 = "4", BizNelkulB5 = "5";
            public KoltsegelszamoloasiNyilatkozat() : base(NincsNyil0, "Nincs nyilatkozat", Kolteseghanyad10_1, "10% költséghányad",
                BizonylatNelkul2, "Igazolás nélkül elszámolható költség", Teteles3, "Tételes költségelszámolás",
                BizNelkulA4, "Igazolás nélkül (A)", BizNelkulB5, "Igazolás nélkül (B)") { }
        }

        public class BerezesiForma : Kodlista
        {
            public const string Ido1 = "1", IdoesTelj2 = "2", Teljesitmeny3 = "3";
            public BerezesiForma() : base(Ido1, "Időbér", IdoesTelj2, "Idő- és teljesítménybér", Teljesitmeny3, "Teljesítménybér") { }
        }

        public class TBKifizetoHely : Kodlista
        {
            /// <summary>
            /// Codes may be letters, matched case-sensitively: "n" would not find "N".
            /// </summary>
            public const string AltalanosI = "I", NemN = "N";
            public TBKifizetoHely() : base(AltalanosI, "Általános TB kifizetőhely", NemN, "Nem TB kifizetőhely") { }
        }

        public class FelszamolasTipus : Kodlista
        {
            public const string AtalakulasA = "A", EgyeniVallakozoTevMegszuneseE = "E", SzuneteltetesS = "S";
            public FelszamolasTipus() : base(AtalakulasA, "Átalakulás", EgyeniVallakozoTevMegszuneseE, "Egyéni vállalkozói tevékenység megszűnése",
                SzuneteltetesS, "Szüneteltetés") { }
        }

        public class Tbj56A : Kodlista
        {
            public const string KulfoldiCeg1 = "1", Munkavallalokent2 = "2";
            public Tbj56A() : base(KulfoldiCeg1, "Külföldi vállalkozás", Munkavallalokent2, "Munkavállalóként") { }
        }

        public class IskolaiVegzettseg : Kodlista
        {
            /// <summary>
            /// Ismeretlen uses "X", the only non-digit code of this list.
            /// </summary>
            public const string Altalanos7o0 = "0", Altalanos1 = "1", Szakmunkas2 = "2", SzakIskola3 = "3", Szakkozep4 = "4",
                Technikum5 = "5", Gimazium6 = "6", KozepMeghSzakkepz7 = "7", Foiskola8 = "8", Egyetem9 = "9", Ismeretlen = "X";
            public IskolaiVegzettseg() : base(Altalanos7o0, "8 általánosnál kevesebb", Altalanos1, "Általános iskola",
                Szakmunkas2, "Szakmunkásképző", SzakIskola3, "Szakiskola", Szakkozep4, "Szakközépiskola", Technikum5, "Technikum",
                Gimazium6, "Gimnázium", KozepMeghSzakkepz7, "Középfokú végzettségre épülő szakképzés", Foiskola8, "Főiskola",
                Egyetem9, "Egyetem", Ismeretlen, "Ismeretlen") { }
        }

        public class NyugdijKod08 : Kodlista
        {
            public const string NemReszesul0 = "0", Rehabilitacios2011_3 = "3", NokKedvezmenyes7 = "7", KorhatertBetoltott8 = "8";
            public NyugdijKod08() : base(NemReszesul0, "Nem részesül nyugdíjban", Rehabilitacios2011_3, "Rehabilitációs ellátás (2011 után)",
                NokKedvezmenyes7, "Nők kedvezményes öregségi nyugdíja", KorhatertBetoltott8, "Öregségi nyugdíjkorhatárt betöltött") { }
        }

        public class NemRendszJelleg : Kodlista
        {
            public const string Egyeb0 = "0", Jutalom1 = "1", EvvegiReszesedes2 = "2", Premium3 = "3", Jutalek4 = "4",
                SzabadsagMegv5 = "5", Vegkielegites6 = "6", TulvettSzabadsag7 = "7";
            public NemRendszJelleg() : base(Egyeb0, "Egyéb", Jutalom1, "Jutalom", EvvegiReszesedes2, "Évvégi részesedés",
                Premium3, "Prémium", Jutalek4, "Jutalék", SzabadsagMegv5, "Szabadságmegváltás", Vegkielegites6, "Végkielégítés",
                TulvettSzabadsag7, "Túlvett szabadság") { }
        }

        public class BerpotlekSzamitasModja : Kodlista
        {
            public const string FixOsszeg1 = "1", HaviOsszegNapArany2 = "2", Szazalek3 = "3", OrazberSzorzo4 = "4", Napiosszeg5 = "5";
            public BerpotlekSzamitasModja() : base(FixOsszeg1, "Fix összeg", HaviOsszegNapArany2, "Havi összeg a napok arányában",
                Szazalek3, "Százalék", OrazberSzorzo4, "Órabér szorzó", Napiosszeg5, "Napi összeg") { }
        }

        public class SZJAM30Adonyilatkozat : Kodlista
        {
            public const string NemJogosult_1 = "1", Jogosult_2 = "2";
            public SZJAM30Adonyilatkozat() : base(NemJogosult_1, "Nem jogosult adónyilatkozatra", Jogosult_2, "Jogosult adónyilatkozatra") { }
        }

        public class CsaladVHazasMegosztasAdatlap : Kodlista
        {
            public const string Egyedul1 = "1", Megosztva2 = "2";
            public CsaladVHazasMegosztasAdatlap() : base(Egyedul1, "Egyedül érvényesíti", Megosztva2, "Megosztva érvényesíti") { }
        }

        public class SZJAK71 : Kodlista
        {
            /// <summary>
            /// These codes have no constants, so callers get the texts through ToList or
            /// KeresSzoveg but must compare literal codes.
            /// </summary>
            public SZJAK71() : base("1", "Kamatkedvezmény", "2", "Egyéb juttatás", "3", "Egyéb") { }
        }

        public class SzerzodesTipusaEgyebSzamf : Kodlista
        {
            public const string Felhasznalasi2 = "2";
            public SzerzodesTipusaEgyebSzamf() : base("1", "Általános szerződés", Felhasznalasi2, "Felhasználási szerződés") { }
        }

        public class SZJALEnemvonhatoKod : Kodlista
        {
            public SZJALEnemvonhatoKod() : base("1", "Nem pénzbeli kifizetés", "2", "A kifizetés összege nem nyújt fedezetet") { }
        }

        public class SZJAIgazolasTipus : Kodlista
        {
            public const string Munkaltatoi_M = "M", Kifizetoi_K = "K", Egyeb_E = "E";
            public SZJAIgazolasTipus() : base(Munkaltatoi_M, "Munkáltatói", Kifizetoi_K, "Kifizetői", Egyeb_E, "Egyéb") { }
        }

        /// <summary>Értékei listaelemek (a helyesbítést listaelemként is keresik).</summary>
        public class SZJASzolgaltatasJelleg : Kodlista
        {
            public static readonly ListBoxDataSource Eredeti_E = new ListBoxDataSource { Azon = "E", Szoveg = "Eredeti" },
                Helyesbites_h = new ListBoxDataSource { Azon = "H", Szoveg = "Helyesbítés" };
            /// <summary>
            /// Static field initializers run before the first instance is constructed, so the base
            /// constructor can read Azon and Szoveg from the two items.
            /// </summary>
            public SZJASzolgaltatasJelleg() : base(Eredeti_E.Azon, Eredeti_E.Szoveg, Helyesbites_h.Azon, Helyesbites_h.Szoveg) { }
        }

        public class SZJAK91Jogviszony : Kodlista
        {
            public const string SZJAK91_Szemelyes_1 = "1";
            public SZJAK91Jogviszony() : base(SZJAK91_Szemelyes_1, "Személyes közreműködés", "2", "Egyéb jogviszony") { }
        }

        public class SZJAM29LakasKedvezeny : Kodlista
        {
            public const string Kedv30Szazalek_1 = "1", Kedv40Szazalek_2 = "2";
            public SZJAM29LakasKedvezeny() : base(Kedv30Szazalek_1, "30%", Kedv40Szazalek_2, "40%") { }
        }

        public class TBellSZJAKoteles : Kodlista
        {
            public const string Nem0 = "0", Igen1 = "1";
            public TBellSZJAKoteles() : base(Nem0, "Nem", Igen1, "Igen") { }
        }

        public class TBellTappenzJellege : Kodlista
        {
            public TBellTappenzJellege() : base("1", "Táppénz", "2", "Gyermekápolási táppénz", "3", "Baleseti táppénz") { }
        }

        /// <summary>Értékei listaelemek: a kódjukat számként is kiolvassák.</summary>
        public static class AdofizetesModja
        {
            /// <summary>
            /// A static class rather than a Kodlista, so there is no ToList or KeresSzoveg; callers
            /// use the items directly.
            /// </summary>
            public static readonly ListBoxDataSource TAO1 = new ListBoxDataSource { Azon = "1", Szoveg = "Társasági adó" },
                EVA3 = new ListBoxDataSource { Azon = "3", Szoveg = "EVA" },
                KATA4 = new ListBoxDataSource { Azon = "4", Szoveg = "KATA" },
                KIVA5 = new ListBoxDataSource { Azon = "5", Szoveg = "KIVA" };
        }

        /// <summary>
        /// Plain constant classes like this hold codes only, with no texts, so they cannot feed a
        /// picklist.
        /// </summary>
        public static class EgyebjutSzamitasiMod
        {
            public const string Osszevon1 = "1", NemOsszevon2 = "2", NemPenzbeli3 = "3", FelszolgalasiDij4 = "4", Ekho5 = "5", Adomentes6 = "6";
        }

        public static class VallalkozasTipusa { public const string Tarsas1 = "1", Egyeni2 = "2", Ostermelo3 = "3"; }

        public static class EltartottMegosztasMod { public const string Nincs1 = "1", Osszeg2 = "2", GyerekekSzama3 = "3", OsszegSajatJogv4 = "4"; }

        public static class MunkaidoTipus { public const string ReszR = "R", TeljesT = "T"; }

        public static class EgyeniSZJAFizetesModja { public const string VallalSZJA1 = "1", Atalanyado2 = "2", EVA3 = "3", KATA4 = "4"; }

        public static class BerpotlekJelleg { public const string Egyeb0 = "0", Tulora1 = "1", Muszakpotlek2 = "2"; }

        public static class KoltseghelyTipusa { public const string Nincs1 = "1", FelosztasNelkul2 = "2"; }

        /// <summary>A keresőképtelenségi igazolás ellátás típusa.</summary>
        public static class OEPIgazolasTipus
        {
            /// <summary>
            /// Here the constants are the display texts themselves rather than short codes.
            /// </summary>
            public const string Tappenz = "Táppénz", BTP = "Baleseti táppénz", Gyap = "Gyermekápolási táppénz",
                GYED = "Gyermekgondozási díj", CSED = "Csecsemőgondozási díj";
        }

        public static class BerpotlekTavolletTipus
        {
            public const string NemSzamit0 = "0", MuszakEjszakai1 = "1", UgyeletKeszenlet2 = "2", EgyebPotlek3 = "3", VasarnapiPotlek4 = "4";
        }

        public static class TermeszetbeniTipus { public const string BerenKivuli1 = "1", SZEPKartya2 = "2", EgyesMeghatarozott3 = "3", Egyeb4 = "4"; }

        public static class BerfizetesModja { public const string Keszpenz1 = "1", Atutalas2 = "2"; }

        public static class EltartottTipus { public const string NemSzamit0 = "0", Kedvezmenyezett1 = "1", Eltartott2 = "2"; }

        public static class Egyebjut08Sor { public const string Sor_399 = "399", Sor_401 = "401", Sor_402 = "402", Sor_404 = "404"; }

        public static class SzakmunkasTanKikepIdeje
        {
            public const string Mentes_13_1 = "1", Mentes_12_2 = "2", Mentes_11_3 = "3", Mentes_10_4 = "4", Mentes_09_5 = "5",
                Mentes_08_6 = "6", Mentes_07_7 = "7";
        }

        public static class HazastarsTipus { public const string Nincs0 = "0", Hazastars1 = "1"; }

        public static class Nyelv { public const string Magyar = "Magyar", Angol = "Angol", Nemet = "Német"; }

        public static class SZJAFizetesModja { public const string IgenI = "I", NemN = "N"; }

        public static class MinJarulekAlapTagSzocho { public const string GarantaltMinimalberG = "G", MinimalberM = "M", NincsN = "N"; }

        public static class KIVABevallasIdoszak
        {
            /// <summary>
            /// Codes may be longer than one character, such as the quarter codes "N1" to "N4".
            /// </summary>
            public const string Eves_E = "E", Negyedev_N1 = "N1", Negyedev_N2 = "N2", Negyedev_N3 = "N3", Negyedev_N4 = "N4";
        }

        public static class KotelezoenFizetendoBer { public const string GarantalberminimumG = "G", MinimalberM = "M"; }

        public static class LevonasBNK { public const string BruttobolB = "B", KifizetendobolK = "K", NetoobolN = "N"; }

        public static class EltartottJogJogcim { public const string GyermekUtan4 = "4", Magzat7 = "7"; }

        public static class MinJarulekAlap { public const string GarantaltMinimalberG = "G", MinimalberM = "M"; }

        public static class EgyszFoglKodja { public const string MezogazdIdeny3 = "3", TurisztIdeny5 = "5", Alkalmi6 = "6", FilmipariStatiszta7 = "7"; }

        public static class SzakkephjvissaigenyFeltKod { public const string Egyiksem0 = "0"; }

        public static class KilepesOk { public const string HatarozSzerzLejar8 = "8", Elhunyt11 = "11"; }

        public static class NaptarTipus { public const string Altalanos1 = "1", DolgozonkentEltero2 = "2"; }

        public static class TavolletiDijSzamMod { public const string AModszerA = "A", TModszerT = "T"; }

        /// <summary>
        /// The code is the string "08", so its leading zero is kept.
        /// </summary>
        public static class NyomtatvanyTipus { public const string Ny08 = "08"; }

        public static class BankszamlaTipus { public const string EgyediE = "E"; }

        /// <summary>TAVOK.TAVOKAZ kódok.</summary>
        public static class TavollletiKod { public const int Betegseg16 = 16; }

        /// <summary>
        /// The single member Ev has the value 0.
        /// </summary>
        public enum AdomegallapitasHonapja { Ev = 0 }

        /// <summary>Törzstáblák (TorzsKodSzotar.TorzsTipus).</summary>
        public enum TorzsTipus { Berpotlek = 1, Levonas, NemRendszeresJovedelem, EgyebJuttatas, Biztosito, TBellatas }

        /// <summary>
        /// Light gray with red, green and blue all at 224.
        /// </summary>
        public static readonly Color CsakOlvashatoNyomtatvanyHatterSzin = Color.FromArgb(224, 224, 224);

        /// <summary>A regisztrációs (fs.dat*) fájlok könyvtára.</summary>
        public static string AdatKonyvtar => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Recomputed on every access, so a change of Globalis.SzamfejtesiEvInt takes effect
        /// immediately.
        /// </summary>
        public static DateTime EvElsoNapja => new DateTime(Globalis.SzamfejtesiEvInt, 1, 1);
        public static DateTime EvUtolsoNapja => new DateTime(Globalis.SzamfejtesiEvInt, 12, 31);
        /// <summary>
        /// One day before the payroll year's first day, which is the last day of the previous year.
        /// </summary>
        public static DateTime ElozoEvUtolsoNapja => EvElsoNapja.AddDays(-1);

        /// <summary>A számfejtési évet megelőző / követő három év munkaszüneti és áthelyezett pihenőnapjai.</summary>
        public static List<DateTime> ElozoEvekUnnepNap => Napok(-3, -1, true);
        /// <summary>
        /// Each access builds a new list. For payroll year Y, the previous-years lists cover Y-3 to
        /// Y-1 and these cover Y+1 to Y+3.
        /// </summary>
        public static List<DateTime> KovetkezoEvekUnnepNap => Napok(1, 3, true);
        /// <summary>A számfejtési évet megelőző / követő három év áthelyezett (szombati) munkanapjai.</summary>
        public static List<DateTime> ElozoEvekExtraMunkaNap => Napok(-3, -1, false);
        /// <summary>
        /// Only transferred working days from the table; fixed and Easter-based holidays go into
        /// the holiday lists alone.
        /// </summary>
        public static List<DateTime> KovetkezoEvekExtraMunkaNap => Napok(1, 3, false);

        // Rendeletben áthelyezett munkanapok (szombatok) és a helyettük adott pihenőnapok, ééééhhnn.
        static readonly int[] AthelyezettMunkanap = { 20150110, 20150808, 20151212, 20160305, 20161015, 20180310, 20180421, 20181013,
            20181110, 20181201, 20181215, 20190810, 20191207, 20191214, 20200829, 20201212, 20211211, 20220326, 20221015,
            20240803, 20241207, 20241214, 20250517, 20251018, 20251213 };
        /// <summary>
        /// Both tables use the yyyymmdd form and are read separately, filtered by year. Their
        /// entries therefore need not be paired by position or sorted, and a year without entries
        /// contributes nothing from them.
        /// </summary>
        static readonly int[] AthelyezettPihenonap = { 20150102, 20150821, 20151224, 20160314, 20161031, 20180316, 20180430, 20181022,
            20181102, 20181224, 20181231, 20190819, 20191224, 20191227, 20200821, 20201224, 20211224, 20220314, 20221031,
            20240819, 20241224, 20241227, 20250502, 20251024, 20251224 };

        /// <summary>
        /// tol and ig are offsets from the payroll year, both inclusive. When unnep is true the
        /// rest-day table and the computed holidays are used; otherwise only the working-day table.
        /// The result is grouped by year but not in date order within a year.
        /// </summary>
        static List<DateTime> Napok(int tol, int ig, bool unnep)
        {
            var lista = new List<DateTime>();
            for (int ev = Globalis.SzamfejtesiEvInt + tol; ev <= Globalis.SzamfejtesiEvInt + ig; ev++)
            {
                // Each entry is split into year d/10000, month d/100 % 100 and day d % 100.
                foreach (int d in unnep ? AthelyezettPihenonap : AthelyezettMunkanap)
                    if (d / 10000 == ev)
                        lista.Add(new DateTime(ev, d / 100 % 100, d % 100));
                // Working-day lists stop here, before any holiday is added for the year.
                if (!unnep)
                    continue;
                // Fixed holidays are encoded as month * 100 + day, split by hn / 100 and hn % 100,
                // and added for every year in the range.
                foreach (int hn in new[] { 101, 315, 501, 820, 1023, 1101, 1225, 1226 })
                    lista.Add(new DateTime(ev, hn / 100, hn % 100));
                // Húsvétvasárnap (Gauss-féle algoritmus, Gergely-naptár)
                int a = ev % 19, b = ev / 100, c = ev % 100, e = b % 4, f = (b + 8) / 25, g = (b - f + 1) / 3;
                // All divisions are integer divisions, so every quotient is truncated; h, l and m
                // feed the month and day calculation below.
                int h = (19 * a + b - b / 4 - g + 15) % 30, l = (32 + 2 * e + 2 * (c / 4) - h - c % 4) % 7, m = (a + 11 * h + 22 * l) / 451;
                // The value h + l - 7m + 114 divided by 31 gives the month, and its remainder plus
                // one gives the day. For example, h = 4, l = 5 and m = 0 give 123, so month 3 and
                // day 31.
                DateTime husvet = new DateTime(ev, (h + l - 7 * m + 114) / 31, (h + l - 7 * m + 114) % 31 + 1);
                // Only from 2017 on; the other two Easter-based days are added for every year.
                if (ev >= 2017)
                    lista.Add(husvet.AddDays(-2)); // nagypéntek
                // The Monday after Easter Sunday; the next line adds the day fifty days after
                // Easter Sunday.
                lista.Add(husvet.AddDays(1));
                lista.Add(husvet.AddDays(50)); // pünkösdhétfő
            }
            // Callers get a fresh list each time, so changing it does not affect later calls.
            return lista;
        }
    }
}
