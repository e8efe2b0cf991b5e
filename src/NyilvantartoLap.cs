/*
 * Builds the monthly income register sheet for one JOGVISZONY record as two report data sources
 * for an RDLC report: a one-row header and a list of rows with twelve month columns.
 * RiportAdatokMeghatarozasa creates NyilvLapErtek rows in display order, and helper list methods
 * insert grouped detail rows between them. A loop over months 1 to 12 then fills each row's month
 * slot from that month's current payroll records. Tomorit packs detail rows of the same label into
 * as few rows as possible. RiportAdatokFelepitese keeps only rows whose Tipus includes the sheet
 * type, formats the months between HonapTol and HonapIg and adds totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Entity.Validation;
using Microsoft.Reporting.WinForms;
using Ber;
using ClassExtensions;
using Ionic.Zip;
using System.Security.Cryptography;

namespace Ber
{
    /// <summary>
    /// Derives from RiportAlap: the constructor sets DefinicioNev, AdatForrasNev and the logo
    /// parameter, and AdatForras is the override that supplies the data.
    /// </summary>
    public class NyilvantartoLap : RiportAlap
    {
        /// <summary>
        /// Number of month slots. IDOSZAK 1 to 12 maps to index 0 to 11, and the helpers skip
        /// IDOSZAK values above this so they never index past the arrays.
        /// </summary>
        private const int HonapokSzama = 12;

        /// <summary>
        /// Each flag value is a distinct power of two, so a row can belong to several sheet types
        /// and RiportAdatokFelepitese tests membership with HasFlag. For example, Alkalmazott |
        /// Egysz is 9, which matches both a type 1 sheet and a type 8 sheet.
        /// </summary>
        [Flags]
        public enum Tipus : short
        {
            Alkalmazott = 1,
            Vallakozo = 2,
            Egyeb = 4,
            Egysz = 8,
        }
        /// <summary>
        /// Prefix that marks a detail row as an indented sub-item under the heading row before it.
        /// </summary>
        const string Bekezdes = " -";
        /// <summary>
        /// Combines all four flags (value 15). The expression Mindenki &amp; ~Tipus.Egysz, used
        /// often below, gives 7 and so keeps a row off the Egysz sheet only.
        /// </summary>
        const Tipus Mindenki = Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz;

        /// <summary>
        /// One printed line of the report. Every cell is a preformatted string, so formatting and
        /// rounding happen in RiportAdatokFelepitese; months outside HonapTol..HonapIg stay null.
        /// </summary>
        public struct NyilvLapSor
        {
            public string Megnevezes { get; set; }
            public bool Kozeprerendez { get; set; }
            public string Ho01 { get; set; }
            public string Ho02 { get; set; }
            public string Ho03 { get; set; }
            public string Ho04 { get; set; }
            public string Ho05 { get; set; }
            public string Ho06 { get; set; }
            public string Ho07 { get; set; }
            public string Ho08 { get; set; }
            public string Ho09 { get; set; }
            public string Ho10 { get; set; }
            public string Ho11 { get; set; }
            public string Ho12 { get; set; }
            public string Osszes { get; set; }

        }
        /// <summary>
        /// Working row before formatting. A month cell is printed from ErtekD when that holds a
        /// non-zero number, otherwise from ErtekS, so ErtekS carries text cells and explicit "0"
        /// markers.
        /// </summary>
        public class NyilvLapErtek
        {
            public string Megnevezes;
            public bool KozepreRendez;
            /// <summary>
            /// When true the row is printed even with every month empty; this is how blank spacer
            /// rows and section headings survive the filter.
            /// </summary>
            public bool MindigMutat;
            public Tipus Tipus;
            public decimal?[] ErtekD;
            public string[] ErtekS;
            /// <summary>
            /// Parent label. Tomorit merges only rows whose Megnevezes and Os both match, so
            /// sub-rows of different parents are kept apart.
            /// </summary>
            public string Os;
            /// <summary>
            /// Decimals used for printing. A value of 0 also makes the total add rounded month
            /// values (see RiportAdatokFelepitese).
            /// </summary>
            public int tizedesjegy;
            /// <summary>
            /// When false the Osszes column stays empty. Here it is used for rows labelled as
            /// cumulative (halmozott) or as a percentage.
            /// </summary>
            public bool Osszesit;
            /// <summary>
            /// ErtekD and ErtekS start with one null slot per month. tizedesjegy starts at 0 and is
            /// set by callers after construction where needed.
            /// </summary>
            public NyilvLapErtek(string megnevezes, Tipus tipus, bool mindigMutat = false, bool kozepreRendez = false, bool osszesit = true, string os = "")
            {
                this.Megnevezes = megnevezes;
                this.KozepreRendez = kozepreRendez;
                this.MindigMutat = mindigMutat;
                this.Tipus = tipus;
                this.tizedesjegy = 0;
                this.Osszesit = osszesit;
                this.Os = os;
                this.ErtekD = new decimal?[HonapokSzama];
                ErtekS = new string[HonapokSzama];
            }
        }

        /// <summary>
        /// Loaded once in the constructor. It is null when no record has the given JOGAZON, and
        /// AdatForras checks for that before use.
        /// </summary>
        JOGVISZONY jogviszony;
        /// <summary>
        /// Sheet type chosen by the caller. It picks the header title and, in
        /// RiportAdatokFelepitese, which rows are printed.
        /// </summary>
        Tipus LapTipus;
        /// <summary>
        /// Inclusive 1-based month range. Only these month columns are filled and summed, although
        /// all twelve slots are still computed.
        /// </summary>
        int HonapTol;
        int HonapIg;
        /// <summary>
        /// When false, AdatForras calls Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false) before
        /// reading any data.
        /// </summary>
        bool SzamfejtesbolHiv;

        public string RiportNev { get; set; }
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string Adoszam { get; set; }
        public string SzemelyNev { get; set; }
        public string SzuletesiNev { get; set; }
        public string AnyjaNeve { get; set; }
        public string Cim { get; set; }
        public string SzulHeylIdo { get; set; }
        public string Adoazonosito { get; set; }
        public string TAJ { get; set; }
        public string Beleleps { get; set; }
        public string Kilepes { get; set; }
        public string HozottKilepo { get; set; }
        public string FogJelleg { get; set; }
        public string FogMod { get; set; }
        public string FEOR { get; set; }
        /// <summary>
        /// The defaults cover the whole year: honapTol is 1 and honapIg is HonapokSzama (12).
        /// </summary>
        public NyilvantartoLap(int JogAzon, Tipus lapTipus, bool szamfejtesbolHiv, int honapTol = 1, int honapIg = HonapokSzama)
        {
            LapTipus = lapTipus;
            // FirstOrDefault leaves jogviszony null for an unknown JogAzon instead of throwing.
            jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            HonapTol = honapTol;
            HonapIg = honapIg;
            SzamfejtesbolHiv = szamfejtesbolHiv;
            // AdatForras names the header source with AdatForrasNev, so this value has to agree
            // with the data set name in the report definition.
            DefinicioNev = "NyilvantartoLap.rdlc";
            AdatForrasNev = "DataSet";
            ParameterHozzaad(new ReportParameter("KepFile", "file://" + Segedeszkoz.CegLogo()));
        }

        /// <summary>
        /// Returns the header source first and the row source second. With no jogviszony it returns
        /// an empty list instead of building either source.
        /// </summary>
        public override List<ReportDataSource> AdatForras()
        {
            if (!SzamfejtesbolHiv)
            {
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            }

            if (jogviszony == null)
                return new List<ReportDataSource>();

            var ds = new ReportDataSource();
            ds.Name = AdatForrasNev;

            // Person data for the header comes from the SZEMELY linked to this jogviszony.
            SZEMELY sz = jogviszony.SZEMELY;
            List<object> fej = new List<object>();

            Allando.FoglalkoztatasModja FoglModja = new Allando.FoglalkoztatasModja();
            Allando.FoglalkoztatasJellege FoglJell = new Allando.FoglalkoztatasJellege();
            string cimsor;
            // Only the exact single-flag values Alkalmazott, Vallakozo and Egyeb pick the first
            // three titles. Any other value, including combined flags, gets the
            // simplified-employment title.
            if (LapTipus == Tipus.Alkalmazott)
                cimsor = "ALKALMAZOTTI JÖVEDELEM-NYILVÁNTARTÓ LAP";
            else if (LapTipus == Tipus.Vallakozo)
                cimsor = "VÁLLALKOZÓI JÖVEDELEM-NYILVÁNTARTÓ LAP";
            else if (LapTipus == Tipus.Egyeb)
                cimsor = "EGYÉB KIFIZETÉSEK NYILVÁNTARTÓ LAP";
            else
                cimsor = "EGYSZERŰSÍTETT FOGLALKOZTATOTT NYILVÁNTARTÓ LAP";

            string belepes = "";
            string kilepes = "";
            string _gm_ = "";
            // For EgyszerusitettFoglalkoztats6 the entry date, exit date and GM01 mode stay empty
            // strings; for other kinds they come from this jogviszony.
            if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                belepes = jogviszony.BELEPES.toStringSpecHu();
                kilepes = jogviszony.KILEPES.toStringSpecHu();
                _gm_ = FoglModja.KeresSzoveg(jogviszony.FOGMOD);
            }

            string karszov = "";
            // The note appears when any carried-over leaver data exists: at least one
            // KilepoAdatlapAdat entry, or a non-null, non-zero count of earlier sick-leave days or
            // of earlier simplified-employment days.
            if (jogviszony.KilepoAdatlapAdat.Count > 0
                || (jogviszony.HozottElozolegKivettBetegszabadsagNapok != null && jogviszony.HozottElozolegKivettBetegszabadsagNapok != 0)
                || (jogviszony.HozottEddigiEgyszFoglNapok != null && jogviszony.HozottEddigiEgyszFoglNapok != 0))
            {

                karszov = "Hozott kilépő adatlap feltöltve.";
            }

            // A single anonymous object forms the header data set. Its property names are the
            // field names the report binds to, so renaming one breaks that binding.
            fej.Add(new
            {
                CIMJB01 = cimsor,
                CEGN01 = Segedeszkoz.Right(Adatbazis.DB.vallalat.VAzon, 3) + " " + Adatbazis.DB.vallalat.VNEV,
                CIM01 = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
                ADO01 = Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM),
                SZMJB01 = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani),
                SZSZISZAN01 = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Szuletesi),
                ANEMJB01 = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Anyja),
                SZUL01 = sz.SZULHELY + ", " + sz.SZULIDO.toStringSpecHu(),
                KLAKHELY01 = Segedeszkoz.TeljesCim(sz),
                ADOAZON01 = sz.ADOAZON,
                TAJ01 = Segedeszkoz.TAJFormazas(sz.TAJ),
                JJELL01 = FoglJell.KeresSzoveg(jogviszony.FoglalkozasJellege),
                BELEP01 = belepes,
                KILEP01 = kilepes,
                GM01 = _gm_,
                FEORJB01 = Segedeszkoz.AktualisFEOR(jogviszony),
                KARSZOV = karszov
            });
            ds.Value = fej;

            // The second source, named NyilvLapSor, holds the month grid rows built by
            // ReszletesAdatokEloallitasa.
            var ds2 = new ReportDataSource();
            ds2.Name = "NyilvLapSor";
            ds2.Value = ReszletesAdatokEloallitasa();

            return new List<ReportDataSource>() { ds, ds2 };
        }
        /// <summary>
        /// Public entry point for the grid. It builds the NyilvLapErtek rows, then turns them into
        /// NyilvLapSor lines filtered by sheet type. It reads jogviszony directly, so a loaded
        /// record is a precondition.
        /// </summary>
        public List<NyilvLapSor> ReszletesAdatokEloallitasa()
        {
            List<NyilvLapSor> sorok = new List<NyilvLapSor>();
            List<NyilvLapErtek> ertekek = new List<NyilvLapErtek>();

            // Must run before RiportAdatokFelepitese, because it both adds the rows and fills
            // their monthly values.
            RiportAdatokMeghatarozasa(ref ertekek);

            RiportAdatokFelepitese(ref ertekek, ref sorok);
            return sorok;
        }

        /// <summary>
        /// Row order on the printed sheet is the order of the Add calls here and in the helper list
        /// methods, so moving a call moves its block on the sheet. Fixed rows are kept in locals
        /// and get their values in the month loop at the end. This works because each NyilvLapErtek
        /// is a class instance that the list also references.
        /// </summary>
        private void RiportAdatokMeghatarozasa(ref List<NyilvLapErtek> ertekek)
        {
            IEnumerable<SZAMFEJT> szamfejtesek = null;
            // Simplified employment pools every EgyszerusitettFoglalkoztats6 record of the same
            // person, so several payroll records can share a month. Other kinds use only this
            // jogviszony. Intra-month (HOKOZI) payroll runs are excluded in both cases.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                szamfejtesek = jogviszony.SZEMELY.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6).SelectMany(j => j.SZAMFEJT).Where(sz => !sz.HOKOZI);
            }
            else
            {
                szamfejtesek = jogviszony.SZAMFEJT.Where(sz => !sz.HOKOZI);
            }

            // Absences are taken only from current (AKTUALIS) payroll records and are materialised
            // once, since four helpers scan the list.
            List<SZTAVOL> tavolletek = szamfejtesek.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZTAVOL).ToList();

            // These four calls build the absence block in this order: paid absence periods, paid
            // day counts, unpaid periods, unpaid day counts. Each block carries its own sheet
            // types.
            FizetettTavolletek(ertekek, tavolletek);
            TavolletNapok(ertekek, tavolletek, true, Tipus.Alkalmazott | Tipus.Egysz);
            NemFizetettTavolletek(ertekek, tavolletek);
            TavolletNapok(ertekek, tavolletek, false, Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egysz);

            // Fixed rows start here; their values are assigned in the month loop below.
            NyilvLapErtek LD1 = new NyilvLapErtek("Ledolgozott idő - nap", Tipus.Alkalmazott);
            ertekek.Add(LD1);
            NyilvLapErtek LD2 = new NyilvLapErtek("                - óra", Tipus.Alkalmazott);
            // Hour rows print with two decimals, and their totals add unrounded month values.
            LD2.tizedesjegy = 2;
            ertekek.Add(LD2);
            NyilvLapErtek EO1 = new NyilvLapErtek("Elszámolandó órák    ", Tipus.Alkalmazott);
            ertekek.Add(EO1);
            EO1.tizedesjegy = 2;
            NyilvLapErtek TL1 = new NyilvLapErtek("Túlóra               ", Tipus.Alkalmazott);
            ertekek.Add(TL1);
            TL1.tizedesjegy = 2;
            // An empty label with MindigMutat true acts as a blank spacer line on the Alkalmazott
            // sheet.
            ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true));

            // BM1 is kept in a local because the spacer after it reuses its Tipus and the month
            // loop fills it.
            NyilvLapErtek BM1 = new NyilvLapErtek("Munkabér", Tipus.Alkalmazott | Tipus.Egysz, true, false);
            ertekek.Add(BM1);
            ertekek.Add(new NyilvLapErtek("", BM1.Tipus, true));
            //munkabér részletezés
            NyilvLapErtek AB1 = new NyilvLapErtek("Havi alapbér", Tipus.Alkalmazott);
            ertekek.Add(AB1);
            NyilvLapErtek EN1 = new NyilvLapErtek("-ebből beosztás nélküli időre járó bér", Tipus.Alkalmazott);
            ertekek.Add(EN1);
            NyilvLapErtek EI1 = new NyilvLapErtek("-ebből időszak végén elsz.ledolg.időre járó", Tipus.Alkalmazott);
            ertekek.Add(EI1);
            // MJA1 receives the same base wage value as AB1 in the month loop; the two rows differ
            // only in which sheet shows them.
            NyilvLapErtek MJA1 = new NyilvLapErtek("Bruttó jövedelem", Tipus.Vallakozo, true);
            ertekek.Add(MJA1);
            ertekek.Add(new NyilvLapErtek("", MJA1.Tipus, true));
            // These Vállalkozó rows have osszesit false and print no total. BEV and ALD carry
            // cumulative values.
            NyilvLapErtek BEV = new NyilvLapErtek("Bevétel (halmozott)", Tipus.Vallakozo, osszesit: false);
            ertekek.Add(BEV);
            NyilvLapErtek KIV = new NyilvLapErtek("Költség/Költséghányad (%)", Tipus.Vallakozo, osszesit: false);
            ertekek.Add(KIV);
            NyilvLapErtek AVE = new NyilvLapErtek("Áthozott veszteség", Tipus.Vallakozo, osszesit: false);
            ertekek.Add(AVE);
            NyilvLapErtek ERC = new NyilvLapErtek("Értékcsökkenés", Tipus.Vallakozo, osszesit: false);
            ertekek.Add(ERC);
            NyilvLapErtek ALD = new NyilvLapErtek("Átalányadó alapja (halmozott)", Tipus.Vallakozo, osszesit: false);
            ertekek.Add(ALD);
            NyilvLapErtek ALH = new NyilvLapErtek("Átalányadó alapja (havi)", Tipus.Vallakozo);
            ertekek.Add(ALH);
            NyilvLapErtek VEL = new NyilvLapErtek("Vállalkozói SZJA-előleg", Tipus.Vallakozo);
            ertekek.Add(VEL);
            NyilvLapErtek EVA = new NyilvLapErtek("EVA alap", Tipus.Vallakozo);
            ertekek.Add(EVA);
            NyilvLapErtek EVB = new NyilvLapErtek("EVA összeg", Tipus.Vallakozo);
            ertekek.Add(EVB);
            // Unlabelled Vállalkozó row. The month loop switches it to MindigMutat when any month
            // uses one of the three SZJA methods, so it gives a blank line in that case only.
            NyilvLapErtek TVL = new NyilvLapErtek("", Tipus.Vallakozo);
            ertekek.Add(TVL);
            NyilvLapErtek FBR = new NyilvLapErtek("Fiz. távollétekre járó bér", Tipus.Alkalmazott | Tipus.Egysz);
            ertekek.Add(FBR);
            // The paid absence amounts are listed right under the FBR heading row.
            TavolletOszegLista(ertekek, tavolletek, szamfejtesek);
            NyilvLapErtek BET = new NyilvLapErtek("Betegszab. korrekció", Tipus.Alkalmazott);
            ertekek.Add(BET);
            NyilvLapErtek TBR = new NyilvLapErtek("Teljesítménybér", Tipus.Alkalmazott);
            ertekek.Add(TBR);
            NyilvLapErtek BPK = new NyilvLapErtek("Bérpótlékok", Tipus.Alkalmazott);
            ertekek.Add(BPK);
            // Each helper call inserts its grouped detail rows directly after the heading row
            // created just before it.
            BepotlekokLista(ertekek, szamfejtesek);
            NyilvLapErtek NER = new NyilvLapErtek("Nem rendszeres jövedelem", Tipus.Alkalmazott | Tipus.Egysz);
            ertekek.Add(NER);
            NemRendszeresLista(ertekek, szamfejtesek);
            NyilvLapErtek MBN = new NyilvLapErtek("Munkabér+N.rendsz.jöv.", Tipus.Alkalmazott, true);
            ertekek.Add(MBN);

            ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true));
            // TB-ellátások is shown on every sheet except Egysz. Its detail rows from
            // TBEllatasokLista appear only on Alkalmazott and Vállalkozó sheets.
            NyilvLapErtek TBE = new NyilvLapErtek("TB-ellátások", Mindenki & ~Tipus.Egysz);
            ertekek.Add(TBE);
            TBEllatasokLista(ertekek, szamfejtesek);
            EgyebJuttatasokLista(ertekek, szamfejtesek);
            NyilvLapErtek NAP = new NyilvLapErtek("Napok száma", Tipus.Egysz, true, false);
            ertekek.Add(NAP);
            // The deduction total row has MindigMutat false, so it is hidden when no month has a
            // value.
            NyilvLapErtek LEV = new NyilvLapErtek("Levonások", Mindenki, false);
            ertekek.Add(LEV);
            LevonasokLista(ertekek, szamfejtesek);
            NyilvLapErtek KAT = new NyilvLapErtek("KATA", Tipus.Vallakozo, false);
            ertekek.Add(KAT);
            // SZJA heading row with no kept reference; it never receives month values itself.
            ertekek.Add(new NyilvLapErtek("SZJA", Mindenki & ~(Tipus.Egysz), true, false));
            NyilvLapErtek ADJ = new NyilvLapErtek("Összevonandó jövedelem", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(ADJ);
            NyilvLapErtek CSE = new NyilvLapErtek("Családi kedvezmény", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(CSE);
            NyilvLapErtek EHK = new NyilvLapErtek("Első házasok kedvezménye", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(EHK);
            NyilvLapErtek ADA = new NyilvLapErtek("Összevonandó adóalap", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(ADA);
            NyilvLapErtek SZK = new NyilvLapErtek("Személyi kedvemény", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(SZK);
            NyilvLapErtek SZJ = new NyilvLapErtek("SZJA", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(SZJ);
            NyilvLapErtek SZJO = new NyilvLapErtek("SZJA összevonandó", Tipus.Egyeb);
            ertekek.Add(SZJO);
            NyilvLapErtek NSZJ = new NyilvLapErtek("SZJA nem összevonandó", Tipus.Egyeb);
            ertekek.Add(NSZJ);
            NyilvLapErtek OEA = new NyilvLapErtek("- ebből osztalékelőleg adója", Tipus.Egyeb);
            ertekek.Add(OEA);

            //EgyEJK
            ertekek.Add(new NyilvLapErtek("", Mindenki & ~(Tipus.Egysz), true));
            ertekek.Add(new NyilvLapErtek("Egyéni járulékok", Mindenki & ~(Tipus.Egysz), true));
            NyilvLapErtek MNY = new NyilvLapErtek("Nyugdíjjárulék 10%", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(MNY);
            NyilvLapErtek JKE = new NyilvLapErtek("-járulékkedvezmény", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(JKE);
            NyilvLapErtek JKC = new NyilvLapErtek("-nyugdíjjárulék kedv. csökk.", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(JKC);
            //TELJJ3
            NyilvLapErtek ID = new NyilvLapErtek("Egészségbiztosítási és munkaerő-piaci járulék", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(ID);

            NyilvLapErtek IG = new NyilvLapErtek(" -természetbeni 4%", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(IG);

            NyilvLapErtek TN1 = new NyilvLapErtek("   -járulékkedvezmény", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(TN1);

            NyilvLapErtek TN2 = new NyilvLapErtek("   -természetbeni eg. bizt. kedv. csökk.", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(TN2);
            //TELJL3
            NyilvLapErtek IC = new NyilvLapErtek(" -pénzbeli 3%", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(IC);
            NyilvLapErtek JK = new NyilvLapErtek("   -járulékkedvezmény", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(JK);
            NyilvLapErtek PN2 = new NyilvLapErtek("   -pénzbeli eg. bizt. kedv. csökk.", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(PN2);

            NyilvLapErtek PN1 = new NyilvLapErtek(" -munkaerő-piaci jár.1,5%", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(PN1);
            NyilvLapErtek SVA = new NyilvLapErtek("Levont szoc. hj. adó", Tipus.Egyeb);
            ertekek.Add(SVA);
            NyilvLapErtek LPN1 = new NyilvLapErtek("EKHO", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(LPN1);
            NyilvLapErtek LPN2 = new NyilvLapErtek(" -9,5% EKHO", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(LPN2);
            NyilvLapErtek LPN3 = new NyilvLapErtek(" -3,9% EKHO", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(LPN3);
            NyilvLapErtek LPN4 = new NyilvLapErtek(" -1,6% EKHO", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(LPN4);
            NyilvLapErtek LPN5 = new NyilvLapErtek(" -11,1% EKHO", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(LPN5);
            ertekek.Add(new NyilvLapErtek("", LPN1.Tipus, true));

            ertekek.Add(new NyilvLapErtek("Kifizetőt terhelő adók, járulékok", Mindenki & ~(Tipus.Egysz), true));
            NyilvLapErtek KN1 = new NyilvLapErtek("Egysz. fogl. közterher 500 Ft/nap", Tipus.Egysz);
            ertekek.Add(KN1);
            NyilvLapErtek KN2 = new NyilvLapErtek("Egysz. fogl. közterher 1000 Ft/nap", Tipus.Egysz);
            ertekek.Add(KN2);
            NyilvLapErtek KN3 = new NyilvLapErtek("Egysz. fogl. közterher 3000 Ft/nap", Tipus.Egysz);
            ertekek.Add(KN3);
            NyilvLapErtek ESJ = new NyilvLapErtek("Egészségügyi szolgáltatási járulék", Tipus.Vallakozo);
            ertekek.Add(ESJ);
            // The label text is built with Sz(19.5M, 1). The month value in HO1 is computed with
            // the same 19.5 rate in the loop.
            NyilvLapErtek HO1 = new NyilvLapErtek("Szociális hozzájárulási adó " + Sz(19.5M, 1), Mindenki & ~(Tipus.Egysz));
            ertekek.Add(HO1);

            // Social contribution tax discount rows sit between HO1 and the payable amount SC6.
            SzochoKedvezmenyekLista(ertekek);

            NyilvLapErtek SC6 = new NyilvLapErtek("Fizetendő szociális hozzájárulási adó", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(SC6);
            // The KIVA rows are created and filled regardless. They reach the sheet only when the
            // company's AdofizetesModja, compared as a string, equals
            // Allando.AdofizetesModja.KIVA5.
            NyilvLapErtek KV6 = new NyilvLapErtek("Kiva összege", Mindenki & ~(Tipus.Egysz));

            NyilvLapErtek KV5 = new NyilvLapErtek("Kiva alap", Mindenki & ~(Tipus.Egysz));
            NyilvLapErtek KV7 = new NyilvLapErtek("Kiva kedvezmény", Mindenki & ~(Tipus.Egysz));
            NyilvLapErtek SO1 = new NyilvLapErtek("béren kívüli juttatás után " + Sz(13M, 1), Mindenki & ~(Tipus.Egysz));
            NyilvLapErtek SO2 = new NyilvLapErtek("egyes meghat. juttatás után " + Sz(13M, 1), Mindenki & ~(Tipus.Egysz));
            Int32 imz = Adatbazis.DB.vallalat.AdofizetesModja;
            if (imz.ToString() == Allando.AdofizetesModja.KIVA5)
            {
                ertekek.Add(KV6);
                ertekek.Add(KV5);
                ertekek.Add(KV7);
                ertekek.Add(SO1);
                ertekek.Add(SO2);
            }
            // ORS sums four employer components per month. ORS2, ORS1, ORS3 and ORS4 show those
            // components separately, each on its own sheet types.
            NyilvLapErtek ORS = new NyilvLapErtek("Szoc. hj. adó", Mindenki);
            ertekek.Add(ORS);
            NyilvLapErtek ORS2 = new NyilvLapErtek("szakmunkástanulók után " + Sz(19.5M, 1), Tipus.Alkalmazott);
            ertekek.Add(ORS2);
            NyilvLapErtek ORS1 = new NyilvLapErtek("béren kívüli juttatás után " + Sz(19.5M, 1), Mindenki);
            ertekek.Add(ORS1);
            NyilvLapErtek ORS3 = new NyilvLapErtek("egyes meghat. juttatás után " + Sz(19.5M, 1), Mindenki);
            ertekek.Add(ORS3);
            NyilvLapErtek ORS4 = new NyilvLapErtek("egyéb jövedelmek után " + Sz(19.5M, 1), Tipus.Egyeb);
            ertekek.Add(ORS4);

            NyilvLapErtek ORS5 = new NyilvLapErtek("SZJA", Mindenki);
            ertekek.Add(ORS5);
            NyilvLapErtek ORS1a = new NyilvLapErtek("béren kívüli juttatás után", Mindenki);
            ertekek.Add(ORS1a);
            NyilvLapErtek ORS3a = new NyilvLapErtek("egyes meghat. juttatás után", Mindenki);
            ertekek.Add(ORS3a);

            NyilvLapErtek EKHO1 = new NyilvLapErtek("EKHO " + Sz(19.5M, 1), Mindenki & ~(Tipus.Egysz));
            ertekek.Add(EKHO1);
            NyilvLapErtek SZAKK = new NyilvLapErtek("Szakképzési hozzájárulás 1,5%", Mindenki & ~(Tipus.Egysz));
            ertekek.Add(SZAKK);
            NyilvLapErtek FELSZ = new NyilvLapErtek("Felszolgálási díj nyugdíjjáruléka 15%", Tipus.Alkalmazott | Tipus.Egyeb);
            ertekek.Add(FELSZ);
            ertekek.Add(new NyilvLapErtek("", Mindenki, true));
            NyilvLapErtek ILJ = new NyilvLapErtek("Külf.váll.bizt.köt.járó jogv.fogl.u.jár.18,5%", Tipus.Alkalmazott);
            ertekek.Add(ILJ);
            NyilvLapErtek NETTO = new NyilvLapErtek("Nettó összeg", Tipus.Alkalmazott | Tipus.Vallakozo);
            ertekek.Add(NETTO);
            // Kifizetendő is shown even when empty, on all sheets. How its value is rounded
            // depends on the wage payment mode of the jogviszony.
            NyilvLapErtek KIFIZ = new NyilvLapErtek("Kifizetendő", Mindenki, true);
            ertekek.Add(KIFIZ);
            // Text row: KIFIZMOD is centred and filled through ErtekS.
            NyilvLapErtek KIFIZMOD = new NyilvLapErtek("Kifizetés módja", Tipus.Alkalmazott | Tipus.Vallakozo, true, true);
            ertekek.Add(KIFIZMOD);
            NyilvLapErtek ORSFHOZ = new NyilvLapErtek("Máshonnan hozott szoc. hj. adó", Tipus.Egyeb);
            ertekek.Add(ORSFHOZ);

            // Running sum of the monthly flat-rate tax base, and months are visited in order 1 to
            // 12, so ALD gets a cumulative figure. Example: bases of 100, 200 and 50 in months 1
            // to 3 give ALD values of 100, 300 and 350.
            decimal HoNetto = 0;

            // Index i is the month slot, and month i+1 is looked up by IDOSZAK. A month without
            // any current payroll record leaves every slot null, which prints as empty.
            for (int i = 0; i < HonapokSzama; i++)
            {
                var listSZ2 = szamfejtesek.Where(s => s.AKTUALIS && s.IDOSZAK == i + 1).ToList();
                // sz is the first current record of the month. Rows that read sz directly show
                // only that record even when listSZ2 holds several; rows summed over listSZ2
                // include them all.
                SZAMFEJT sz = listSZ2.FirstOrDefault();
                if (sz != null)
                {
                    List<SZEJUT> lEU;
                    foreach (SZAMFEJT s in listSZ2)
                    {
                        // Each record's simplified-employment public charge goes into one of three
                        // rows according to its FOGMOD, added with null treated as 0. Records with
                        // other modes add nothing here.
                        if (s.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7 || s.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8)
                        {
                            KN1.ErtekD[i] = (KN1.ErtekD[i] ?? 0) + s.EgyszerusitettKozteher;
                        }
                        else if (s.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
                        {
                            KN2.ErtekD[i] = (KN2.ErtekD[i] ?? 0) + s.EgyszerusitettKozteher;
                        }
                        else if (s.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                        {
                            KN3.ErtekD[i] = (KN3.ErtekD[i] ?? 0) + s.EgyszerusitettKozteher;
                        }
                    }
                    // With more than one record (pooled simplified employment) these rows sum
                    // every record; with one record they copy it. Worked days use the manual count
                    // when it is set, else the computed one.
                    if (listSZ2.Count > 1) //EgyszFogl aktuális szamfejtések összege
                    {
                        NAP.ErtekD[i] = listSZ2.Sum(s => s.KeziLedolgozottNapokSzama ?? s.LedolgozottNapokSzama);
                        BM1.ErtekD[i] = listSZ2.Sum(s => s.OsszesBer);
                        FBR.ErtekD[i] = listSZ2.Sum(s => s.FizTavolletBere + s.BetegSzabEllatasDija);
                        BET.ErtekD[i] = listSZ2.Sum(s => s.BetegszabadsagKorrekcioPenz);
                        BPK.ErtekD[i] = listSZ2.Sum(s => s.BerpotlekokBere);
                        NER.ErtekD[i] = listSZ2.Sum(s => s.NemRendszeresJovedelemDija);
                    }
                    else
                    {
                        NAP.ErtekD[i] = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama;
                        BM1.ErtekD[i] = sz.OsszesBer;
                        FBR.ErtekD[i] = sz.FizTavolletBere + sz.BetegSzabEllatasDija;
                        BET.ErtekD[i] = sz.BetegszabadsagKorrekcioPenz;
                        BPK.ErtekD[i] = sz.BerpotlekokBere;
                        NER.ErtekD[i] = sz.NemRendszeresJovedelemDija;
                    }
                    // Worked days and worked hours prefer the manual (Kezi) values when these are
                    // non-null.
                    LD1.ErtekD[i] = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama;
                    LD2.ErtekD[i] = sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama;
                    // but is the scheduled hours for the worked days: days times HETIMIDO divided
                    // by 5, and EO1 is worked hours minus that. Example: 20 days, HETIMIDO 40 and
                    // 170 hours give but = 160 and EO1 = 10.
                    decimal but = ((sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama) * sz.HETIMIDO) / 5;
                    EO1.ErtekD[i] = (sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama) - but;
                    // Overtime hours sum ORA over the wage supplements whose POTLEK has jelleg
                    // Tulora1; a null sum becomes 0.
                    TL1.ErtekD[i] = (sz.SZBERPOT.Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(b => b.ORA) ?? 0);
                    // Chained assignment: the base wage (the manual one if set) goes into both AB1
                    // and MJA1.
                    AB1.ErtekD[i] = MJA1.ErtekD[i] = sz.KeziAlapBer ?? sz.AlapBer;
                    decimal temp;
                    // A positive ElteroBeosztasKulonbozet goes to EN1, while zero or a negative
                    // value goes to EI1, so exactly one of the two is set for the month.
                    if (sz.ElteroBeosztasKulonbozet > 0)
                        EN1.ErtekD[i] = sz.ElteroBeosztasKulonbozet;
                    else
                        EI1.ErtekD[i] = sz.ElteroBeosztasKulonbozet;
                    // The record's SZJA method picks which Vállalkozó rows get values, and each of
                    // the three methods also makes TVL visible.
                    if (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.VallalSZJA1)
                    {
                        BEV.ErtekD[i] = sz.VallalkozoiSZJAArbevetel;
                        KIV.ErtekD[i] = sz.VallalkozoiSZJAKoltseg;
                        AVE.ErtekD[i] = sz.VallalkozoiSZJAAthozottVeszteseg;
                        ERC.ErtekD[i] = sz.VallalkozoiSZJAErtekcsokkenes;
                        TVL.MindigMutat = true;
                    }
                    else if (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2)
                    {
                        BEV.ErtekD[i] = sz.AltalanyAdoHalmozottArbevetel;
                        KIV.ErtekD[i] = sz.AltalanyAdoKoltseghanyad;
                        // Setting KIV.Osszesit here affects the whole row, not only this month.
                        KIV.Osszesit = false;
                        HoNetto = HoNetto + sz.AtalanyAdoTargyhaviAdoalap;
                        ALD.ErtekD[i] = HoNetto;
                        ALH.ErtekD[i] = sz.AtalanyAdoTargyhaviAdoalap;
                        TVL.MindigMutat = true;
                    }
                    else if (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.EVA3)
                    {
                        EVA.ErtekD[i] = sz.EVANegyedevesBevetel;
                        EVB.ErtekD[i] = sz.EvaElolegOsszeg;
                        TVL.MindigMutat = true;
                    }

                    VEL.ErtekD[i] = sz.VallalkozoiSZJAEloleg;
                    TBR.ErtekD[i] = sz.TeljesitmenyBer;
                    //Munkabér + rendszeres jövedelem + NemRendszeres
                    MBN.ErtekD[i] = sz.OsszesBer + sz.NemRendszeresJovedelemDija;

                    //TB-szolgáltatások
                    TBE.ErtekD[i] = listSZ2.SelectMany(sztb => sztb.SZTBEL).Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
                    // LEV sums both taxable and non-taxable deductions over all records of the
                    // month.
                    LEV.ErtekD[i] = listSZ2.Sum(s => s.LevonasokDijaAdoAlap + s.LevonasokDijaNemAdoAlap);
                    KAT.ErtekD[i] = sz.KATAOsszeg;
                    ADJ.ErtekD[i] = sz.OsszevontAdoAlap;
                    CSE.ErtekD[i] = listSZ2.Sum(s => s.EltartottKedvezmenyErteke);
                    EHK.ErtekD[i] = listSZ2.Sum(s => s.HazasKedvezmenyErteke);
                    // Combined tax base after the marriage and dependant discounts. It is summed
                    // over the month's records and then passed through HaNegativLegyenNulla.
                    ADA.ErtekD[i] = listSZ2.Sum(s => s.OsszevontAdoAlap - s.HazasKedvezmenyErteke - s.EltartottKedvezmenyErteke).HaNegativLegyenNulla();
                    SZK.ErtekD[i] = listSZ2.Sum(s => s.SzemelyiKedvMerteke);
                    SZJ.ErtekD[i] = sz.SZJAMerteke;
                    SZJO.ErtekD[i] = listSZ2.Sum(s => s.SZJAMerteke);
                    NSZJ.ErtekD[i] = listSZ2.Sum(s => s.NemOsszevonandoSZJA_);
                    OEA.ErtekD[i] = listSZ2.Sum(s => s.EgyebOsztalekElolegAdoja);
                    //Egyéni járulékok
                    MNY.ErtekD[i] = listSZ2.Sum(s => s.NyugdijjJarulekOsszeg + s.CsaladiKedvNyugdijjarOsszeg);
                    JKE.ErtekD[i] = listSZ2.Sum(s => s.CsaladiKedvNyugdijjarOsszeg);
                    JKC.ErtekD[i] = listSZ2.Sum(s => s.NyugdijjJarulekOsszeg);
                    // When a discount exists but the reduced contribution is 0, ErtekS gets "0".
                    // RiportAdatokFelepitese prints the text for a zero number, so this shows a
                    // visible 0 instead of an empty cell. The same pattern follows for TN2 and
                    // PN2.
                    if (JKE.ErtekD[i] != 0 && JKC.ErtekD[i] == 0)
                        JKC.ErtekS[i] = "0";
                    // ID is the sum of the in-kind, cash and labour-market contribution parts that
                    // IG, IC and PN1 show as sub-rows.
                    ID.ErtekD[i] = listSZ2.Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.PenzbeliEgeszsegBiztJarulekOsszeg + s.MunkaeroPiaciJarulekOsszeg);
                    IG.ErtekD[i] = listSZ2.Sum(s => s.TermEgeszsegBiztJarulekOsszeg + s.CsaladiKedvTermbenijarOsszeg);
                    TN1.ErtekD[i] = listSZ2.Sum(s => s.CsaladiKedvTermbenijarOsszeg);
                    TN2.ErtekD[i] = listSZ2.Sum(s => s.TermEgeszsegBiztJarulekOsszeg);
                    if (TN1.ErtekD[i] != 0 && TN2.ErtekD[i] == 0)
                        TN2.ErtekS[i] = "0";
                    IC.ErtekD[i] = listSZ2.Sum(s => s.PenzbeliEgeszsegBiztJarulekOsszeg + s.CsaladiKedvPenzbenijarOsszeg);
                    JK.ErtekD[i] = listSZ2.Sum(s => s.CsaladiKedvPenzbenijarOsszeg);
                    PN2.ErtekD[i] = listSZ2.Sum(s => s.PenzbeliEgeszsegBiztJarulekOsszeg);
                    if (JK.ErtekD[i] != 0 && PN2.ErtekD[i] == 0)
                        PN2.ErtekS[i] = "0";
                    PN1.ErtekD[i] = listSZ2.Sum(s => s.MunkaeroPiaciJarulekOsszeg);
                    SVA.ErtekD[i] = listSZ2.Sum(s => s.SzochjMaganszemelyOsszeg);
                    //EKHO
                    lEU = listSZ2.SelectMany(sztb => sztb.SZEJUT).ToList();
                    // Each EKHO part adds the record-level amounts and those of the records'
                    // SZEJUT items. The nullable cast lets Sum run over decimal?, and ?? 0 guards
                    // against a null sum.
                    LPN2.ErtekD[i] = listSZ2.Sum(s => s.EKHOEGTOsszeg + s.EKHOSZJAMaganszemelyOszeg)
                        + ((lEU.Sum(e => (decimal?)e.EKHOEGTOsszeg) ?? 0) + (lEU.Sum(e => (decimal?)e.EKHOSZJAMaganszemelyOszeg) ?? 0));
                    LPN3.ErtekD[i] = listSZ2.Sum(s => s.EKHONyugdijjarulekMaganszemelyOsszeg) + (lEU.Sum(e => (decimal?)e.EKHONyugdijjarulekMaganszemelyOsszeg) ?? 0);
                    LPN4.ErtekD[i] = listSZ2.Sum(s => s.EKHOTermEgbiztJarulekMaganszemelyOsszeg) + (lEU.Sum(e => (decimal?)e.EKHOTermEgbiztJarulekMaganszemelyOsszeg) ?? 0);
                    LPN5.ErtekD[i] = listSZ2.Sum(s => s.EKHONyugdijasOssszeg) + (lEU.Sum(e => (decimal?)e.EKHONyugdijasOssszeg) ?? 0);
                    // LPN1 totals LPN2, LPN3 and LPN4; LPN5 is not part of that total.
                    LPN1.ErtekD[i] = (LPN2.ErtekD[i] ?? 0) + (LPN3.ErtekD[i] ?? 0) + (LPN4.ErtekD[i] ?? 0);
                    ESJ.ErtekD[i] = sz.EUSzolgaltatasiJarulekOsszeg;
                    // HO1 is 19.5% of the month's summed SzocHoAdoAlap; for example, a base of 300
                    // 000 gives 58 500. SC6 below shows the first record's stored amount instead.
                    HO1.ErtekD[i] = listSZ2.Sum(s => s.SzocHoAdoAlap) * 19.5M / 100;
                    SC6.ErtekD[i] = sz.SzocHoOsszeg;
                    // KIVA values are filled only when Szamfejtes.KIVASzerintAdozik returns true
                    // for the first record. KV6 adds the tax to both employer benefit parts.
                    if (Szamfejtes.KIVASzerintAdozik(sz))
                    {
                        KV5.ErtekD[i] = sz.KIVAAlap;
                        KV7.ErtekD[i] = Szamfejtes.KIVAKedvezmenyOsszege(sz);
                        SO1.ErtekD[i] = sz.KIVAMunkaltatoBerenKivuliOsszeg;
                        SO2.ErtekD[i] = sz.KIVAMunkaltatoNEMBerenKivuliOsszeg;
                        KV6.ErtekD[i] = sz.KIVAAdoOsszeg + sz.KIVAMunkaltatoBerenKivuliOsszeg + sz.KIVAMunkaltatoNEMBerenKivuliOsszeg;
                    }
                    ORS.ErtekD[i] = listSZ2.Sum(s => s.SzochjMunkaltatoNEMBerenKivuliOsszeg
                        + s.SzochjMunkaltatoBerenKivuliOsszeg
                        + s.SzochjMunkaltatoOsszevonandoOsszeg
                        + s.SzochjMunkaltatoSzakmunkasTanuloOsszeg);
                    ORS2.ErtekD[i] = sz.SzochjMunkaltatoSzakmunkasTanuloOsszeg;
                    ORS1.ErtekD[i] = listSZ2.Sum(s => s.SzochjMunkaltatoBerenKivuliOsszeg);
                    ORS3.ErtekD[i] = listSZ2.Sum(s => s.SzochjMunkaltatoNEMBerenKivuliOsszeg);
                    ORS4.ErtekD[i] = listSZ2.Sum(s => s.SzochjMunkaltatoOsszevonandoOsszeg);

                    ORS5.ErtekD[i] = listSZ2.Sum(s => s.SZJAMunkaltatoBerenKivuli + s.SZJAMunkaltatoNemBerenKivuli);
                    ORS1a.ErtekD[i] = listSZ2.Sum(s => s.SZJAMunkaltatoBerenKivuli);
                    ORS3a.ErtekD[i] = listSZ2.Sum(s => s.SZJAMunkaltatoNemBerenKivuli);

                    //E.HO.K.O.
                    EKHO1.ErtekD[i] = listSZ2.Sum(s => s.EKHOMunkaadoOsszeg) + (lEU.Sum(e => (decimal?)e.EKHOMunkaadoOsszeg) ?? 0);
                    SZAKK.ErtekD[i] = listSZ2.Sum(s => s.SzakkepzesiJarulekOsszeg ?? 0);
                    FELSZ.ErtekD[i] = listSZ2.Sum(s => s.NugdijJarulekOsszegFelszDij);
                    ILJ.ErtekD[i] = listSZ2.Sum(s => s.TBJA56BiztFoglJarulekOsszeg);
                    // Net amount: the payable amount (null as 0) plus both kinds of deduction over
                    // the month's records, minus the SZEJUT items that count in the payable amount
                    // with NemPenzbeli3 or Adomentes6 mode, using KeziOsszeg before OSSZEG.
                    // Example: payable 200 000, deductions 10 000 and such items 5 000 give 205
                    // 000.
                    NETTO.ErtekD[i] = listSZ2.Sum(s => (s.KifizetedoOsszeg ?? 0) + s.LevonasokDijaAdoAlap + s.LevonasokDijaNemAdoAlap)
                        - (listSZ2.SelectMany(s => s.SZEJUT)
                            .Where(e => e.KifizetendoOsszegben &&
                                (e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 ||
                                e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6))
                            .Sum(e => (decimal?)(e.KeziOsszeg ?? e.OSSZEG)) ?? 0);
                    // For cash payment, decided by the jogviszony's BERFIZMOD, the payable sum is
                    // rounded with Segedeszkoz.Kerekites5Ft and its out value is not used. Other
                    // modes keep the sum unchanged.
                    if (jogviszony.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1)
                    {
                        KIFIZ.ErtekD[i] = Segedeszkoz.Kerekites5Ft(listSZ2.Sum(s => s.KifizetedoOsszeg) ?? 0, out temp);
                    }
                    else
                        KIFIZ.ErtekD[i] = listSZ2.Sum(s => s.KifizetedoOsszeg) ?? 0;
                    // The text comes from the first record's BERFIZMOD, and every value other than
                    // Atutalas2 prints as készpénz.
                    KIFIZMOD.ErtekS[i] = sz.BERFIZMOD == Allando.BerfizetesModja.Atutalas2 ? "átutalás" : "készpénz";
                    ORSFHOZ.ErtekD[i] = listSZ2.Sum(s => s.MashonnanHozottSzochjMaganszemelyOsszeg);
                }
            }

        }

        /// <summary>
        /// Unpaid absences are listed in month order, then by start day, so Tomorit places each one
        /// in the earliest free row. Unlike the paid list, this one has no TOL != 0 filter.
        /// </summary>
        private void NemFizetettTavolletek(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek)
        {
            var oTavolletNemFizetettek2 = tavolletek.Where(t => t.FIZETETT == false).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL);
            // The heading is always printed on Alkalmazott and Vállalkozó sheets; the Egysz
            // heading is added only when an unpaid absence exists.
            ertekek.Add(new NyilvLapErtek("Nem fizetett távollét", Tipus.Alkalmazott | Tipus.Vallakozo, true, true));

            if (oTavolletNemFizetettek2.Count() > 0)
                ertekek.Add(new NyilvLapErtek("Távollét", Tipus.Egysz, true, true));

            var l = new List<NyilvLapErtek>();
            foreach (var TavN2 in oTavolletNemFizetettek2)
            {
                var TavN3 = new NyilvLapErtek("ok: -tól -ig", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egysz, true, true);
                // The month guard keeps IDOSZAK values above 12 from indexing past the array. The
                // cell text is the FixHossz(4) form of RNEV, a space, then TOL and IG as two
                // digits, with a null day shown as 00; for example, days 3 and 5 end in "03-05".
                if (TavN2.SZAMFEJT.IDOSZAK <= TavN3.ErtekS.Count())
                    TavN3.ErtekS[TavN2.SZAMFEJT.IDOSZAK - 1] = (TavN2.TAVOK.RNEV.FixHossz(4) + " " + (TavN2.TOL ?? 0).ToString("D2") + "-" + (TavN2.IG ?? 0).ToString("D2"));
                l.Add(TavN3);
            }
            // String mode of Tomorit. Every row has the same label, so absences in the same month
            // stack into extra rows while different months share rows.
            ertekek.AddRange(Tomorit(l, true));
        }

        private void FizetettTavolletek(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek)
        {
            // Paid absences whose start day is 0 are left out of both the list and the day counts.
            var oTavolletFizetettek2 = tavolletek.Where(t => t.FIZETETT == true && t.TOL != 0).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL);
            ertekek.Add(new NyilvLapErtek("Fizetett távollét", Tipus.Alkalmazott | Tipus.Egysz, true, false));

            var l = new List<NyilvLapErtek>();
            foreach (var TavFiz2 in oTavolletFizetettek2)
            {
                // Detail rows show on Alkalmazott sheets only, although the heading also appears
                // on Egysz sheets.
                var TavFiz3 = new NyilvLapErtek("ok: -tól -ig", Tipus.Alkalmazott, false, true);
                if (TavFiz2.SZAMFEJT.IDOSZAK <= TavFiz3.ErtekS.Count())
                    TavFiz3.ErtekS[TavFiz2.SZAMFEJT.IDOSZAK - 1] = (TavFiz2.TAVOK.RNEV.FixHossz(4) + " " + (TavFiz2.TOL ?? 0).ToString("D2") + "-" + (TavFiz2.IG ?? 0).ToString("D2"));
                l.Add(TavFiz3);
            }
            ertekek.AddRange(Tomorit(l, true));
        }

        /// <summary>
        /// Builds one row per absence type with day counts per month, under a heading row that
        /// holds the monthly total of all listed types. It is called once for paid and once for
        /// unpaid absences, with the sheet types passed in.
        /// </summary>
        private void TavolletNapok(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek, bool Fizetett, Tipus tipus)
        {
            var vals = new List<NyilvLapErtek>();
            // Absences are grouped per month and TAVOK, summing NapokSzama, then ordered by
            // TAVOKAZ so rows of the same type stay adjacent before Tomorit.
            var TavFizNapok = tavolletek.Where(t => t.FIZETETT == Fizetett && t.TOL != 0)
                .GroupBy(tav => new { tav.SZAMFEJT.IDOSZAK, tav.TAVOK }, (key, group) => new { key.IDOSZAK, key.TAVOK, Napok = group.Sum(tav => tav.NapokSzama) })
                .OrderBy(t => t.TAVOK.TAVOKAZ);
            var TavNapTitle = new NyilvLapErtek("Távollét napjainak száma ", tipus, true, true);
            // The heading is added only when at least one group exists. TavFizNapok is a deferred
            // query, so Count() and the loop each evaluate it again.
            if (TavFizNapok.Count() > 0)
                ertekek.Add(TavNapTitle);
            foreach (var tavo in TavFizNapok)
            {
                var TavNap2 = new NyilvLapErtek(tavo.TAVOK.RNEV.FixHossz(4) + "-" + tavo.TAVOK.NEV, tipus, true, true);
                if (tavo.IDOSZAK <= HonapokSzama)
                {
                    // Day counts of these TAVOKAZ values print with two decimals; all others print
                    // with none.
                    if (tavo.TAVOK.TAVOKAZ == 17 || tavo.TAVOK.TAVOKAZ == 16 || tavo.TAVOK.TAVOKAZ == 22 || tavo.TAVOK.TAVOKAZ == 23 || tavo.TAVOK.TAVOKAZ == 21 || tavo.TAVOK.TAVOKAZ == 19)
                        TavNap2.tizedesjegy = 2;
                    TavNap2.ErtekD[tavo.IDOSZAK - 1] = tavo.Napok;
                    // The heading adds up every type's days for the month; for example, 2 days of
                    // one type and 3 of another in March give 5 in slot 2.
                    TavNapTitle.ErtekD[tavo.IDOSZAK - 1] = (TavNapTitle.ErtekD[tavo.IDOSZAK - 1] ?? 0) + tavo.Napok;
                }
                vals.Add(TavNap2);
            }
            ertekek.AddRange(Tomorit(vals, false));
            // A blank Alkalmazott line follows even when no rows were listed; the Egysz blank line
            // follows only when there were rows.
            ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true, false));
            if (TavFizNapok.Count() > 0)
                ertekek.Add(new NyilvLapErtek("", Tipus.Egysz, true, false));
        }

        /// <summary>
        /// Wage supplements of current records, grouped per month and POTLEK with the manual amount
        /// preferred. They are ordered by name so Tomorit merges each supplement into one row
        /// across months.
        /// </summary>
        private void BepotlekokLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            var vals = new List<NyilvLapErtek>();
            var potlekok = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZBERPOT).ToList()
                .GroupBy(ber => new { ber.SZAMFEJT.IDOSZAK, ber.POTLEK }, (key, group) => new { key.IDOSZAK, key.POTLEK, Osszeg = group.Sum(ber => ber.KeziOsszeg ?? ber.Osszeg) })
                .OrderBy(b => b.POTLEK.POTNEV);

            foreach (var potlek in potlekok)
            {
                // Bekezdes prefixes the name so the supplement prints as an indented sub-row under
                // BPK.
                var BP_1 = new NyilvLapErtek(Bekezdes + potlek.POTLEK.POTNEV, Tipus.Alkalmazott, false, false);
                if (potlek.IDOSZAK <= HonapokSzama)
                    BP_1.ErtekD[potlek.IDOSZAK - 1] = potlek.Osszeg;
                vals.Add(BP_1);
            }
            ertekek.AddRange(Tomorit(vals, false));
            // A blank line follows the list only when supplements exist.
            if (potlekok.Count() > 0)
                ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true, false));
        }

        /// <summary>
        /// Paid absence amounts per month and TAVOK, with the manual amount preferred; groups that
        /// sum to zero are dropped.
        /// </summary>
        private void TavolletOszegLista(List<NyilvLapErtek> ertekek, List<SZTAVOL> tavolletek, IEnumerable<SZAMFEJT> szamfejtesek)
        {
            var vals = new List<NyilvLapErtek>();
            foreach (var tavol in tavolletek
                .Where(t => t.FIZETETT == true)
                .GroupBy(tav => new { tav.SZAMFEJT.IDOSZAK, tav.TAVOK }, (key, group) => new { Idoszak = key.IDOSZAK, tavok = key.TAVOK, Osszeg = group.Sum(tav => tav.KeziOsszeg ?? tav.OSSZEG) })
                .Where(t => t.Osszeg != 0)
                .OrderBy(t => t.tavok.TAVOKAZ))
            {
                string TV_N = Bekezdes + tavol.tavok.NEV;
                var TV_1 = new NyilvLapErtek(TV_N, Tipus.Alkalmazott, true, false);
                if (tavol.Idoszak <= HonapokSzama)
                    TV_1.ErtekD[tavol.Idoszak - 1] = tavol.Osszeg;
                vals.Add(TV_1);
                // For TAVOKAZ 21 a second row shows the charge on that amount: the amount times
                // the month's SzocHoOsszeg / SzocHoAdoAlap ratio, plus the amount times
                // SzakkepzesiJarulekOsszeg / SzakkepzesiJarulekAlap. Records with a zero base are
                // left out of each sum, which avoids dividing by zero. Example: an amount of 100
                // 000 with ratios 0.195 and 0.015 gives 21 000.
                if (tavol.tavok.TAVOKAZ == 21)
                {
                    TV_N = " -közterhe";
                    // The label is also passed as Os, so Tomorit merges these charge rows only
                    // with each other.
                    TV_1 = new NyilvLapErtek(TV_N, Tipus.Alkalmazott, true, false, true, TV_N);
                    var tavolOssz = szamfejtesek
                        .Where(sz => sz.AKTUALIS && sz.IDOSZAK == tavol.Idoszak && sz.SzocHoAdoAlap != 0)
                        .Sum(sz => sz.SzocHoOsszeg / sz.SzocHoAdoAlap) * tavol.Osszeg +
                        szamfejtesek
                        .Where(sz => sz.AKTUALIS && sz.IDOSZAK == tavol.Idoszak && (sz.SzakkepzesiJarulekAlap ?? 0) != 0)
                        .Sum(sz => (sz.SzakkepzesiJarulekOsszeg ?? 0) / (sz.SzakkepzesiJarulekAlap ?? 0)) * tavol.Osszeg;
                    if (tavol.Idoszak <= HonapokSzama)
                        TV_1.ErtekD[tavol.Idoszak - 1] = tavolOssz;
                    vals.Add(TV_1);
                }
            }
            // Decimal mode of Tomorit merges rows with the same name across months.
            ertekek.AddRange(Tomorit(vals, false));
        }

        /// <summary>
        /// Non-regular income items of current records, grouped by month and NemRend with manual
        /// amounts preferred, and ordered by NEMRNEV. A blank line follows only when any exist.
        /// </summary>
        private void NemRendszeresLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            var vals = new List<NyilvLapErtek>();
            var nemRendszer = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZNEMREND).ToList()
                .GroupBy(r => new { r.SZAMFEJT.IDOSZAK, r.NemRend }, (key, group) => new { Idoszak = key.IDOSZAK, Nemrend = key.NemRend, Osszeg = group.Sum(r => (r.KeziOsszeg ?? r.OSSZEG)) })
                .OrderBy(r => r.Nemrend.NEMRNEV);

            foreach (var nem in nemRendszer)
            {
                var NR_1 = new NyilvLapErtek(Bekezdes + nem.Nemrend.NEMRNEV, Tipus.Alkalmazott, false, false);
                if (nem.Idoszak <= HonapokSzama)
                    NR_1.ErtekD[nem.Idoszak - 1] = nem.Osszeg;
                vals.Add(NR_1);
            }
            ertekek.AddRange(Tomorit(vals, false));
            if (nemRendszer.Count() > 0)
                ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott, true, false));
        }

        /// <summary>
        /// TB benefits per month and TBELLATAS, summing ELLATAS and ordered by ELLNEV. The detail
        /// rows and the trailing blank line appear on Alkalmazott and Vállalkozó sheets.
        /// </summary>
        private void TBEllatasokLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            var vals = new List<NyilvLapErtek>();
            var TBells = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZTBEL).ToList()
                .GroupBy(r => new { r.SZAMFEJT.IDOSZAK, r.TBELLATAS }, (key, group) => new { Idoszak = key.IDOSZAK, TBEll = key.TBELLATAS, Osszeg = group.Sum(r => (r.ELLATAS)) })
                .OrderBy(r => r.TBEll.ELLNEV);

            foreach (var tbell in TBells)
            {
                var TE_1 = new NyilvLapErtek(Bekezdes + tbell.TBEll.ELLNEV, Tipus.Alkalmazott | Tipus.Vallakozo, false, false);
                if (tbell.Idoszak <= HonapokSzama)
                    TE_1.ErtekD[tbell.Idoszak - 1] = tbell.Osszeg;
                vals.Add(TE_1);
            }
            ertekek.AddRange(Tomorit(vals, false));
            if (TBells.Count() > 0)
                ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo, true, false));
        }

        /// <summary>
        /// Other benefits per month and EGYEBJUT, with three sums each and manual values preferred:
        /// the amount, the part outside wages and the tax base.
        /// </summary>
        private void EgyebJuttatasokLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            var vals = new List<NyilvLapErtek>();
            var juttatasok = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZEJUT).ToList()
                .GroupBy(r => new { r.SZAMFEJT.IDOSZAK, r.EGYEBJUT }, (key, group) => new
                {
                    Idoszak = key.IDOSZAK,
                    jut = key.EGYEBJUT,
                    Osszeg = group.Sum(r => r.KeziOsszeg ?? r.OSSZEG),
                    Berenkivul = group.Sum(r => r.KeziBerenKivuliOsszeg ?? r.BerenKivuliOsszeg),
                    Adoalap = group.Sum(r => r.KeziAdoAlap ?? r.AdoAlap)
                })
                .OrderBy(r => r.jut.EGYEBNEV);
            // Two headings, one for Egyeb sheets and one for the other sheets, are added only when
            // any benefit exists.
            if (juttatasok.Count() > 0)
            {
                ertekek.Add(new NyilvLapErtek("Jövedelem", Tipus.Egyeb, true, false));
                ertekek.Add(new NyilvLapErtek("Egyéb juttatások", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egysz, true, false));
            }

            foreach (var jut in juttatasok)
            {
                var EJut_1 = new NyilvLapErtek(jut.jut.EGYEBNEV, Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
                if (jut.Idoszak <= HonapokSzama)
                    EJut_1.ErtekD[jut.Idoszak - 1] = jut.Osszeg;
                vals.Add(EJut_1);
                // tt keeps the parent label so the sub-rows below can store it in Os. Without it,
                // sub-rows with the same name under different benefits would be merged by Tomorit.
                var tt = EJut_1.Megnevezes;
                // NemPenzbeli3 benefits get two sub-rows: the part outside wages and the tax base.
                // Osszevon1 benefits get one tax-base sub-row, whose label depends on a non-null,
                // non-zero LevonhatoEUR. Other modes get no sub-rows.
                if (jut.jut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
                {
                    EJut_1 = new NyilvLapErtek(" -béren kívüli juttatás", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
                    if (jut.Idoszak <= HonapokSzama)
                        EJut_1.ErtekD[jut.Idoszak - 1] = jut.Berenkivul;
                    EJut_1.Os = tt;
                    vals.Add(EJut_1);
                    EJut_1 = new NyilvLapErtek(" -egyes meghat. juttatás", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
                    if (jut.Idoszak <= HonapokSzama)
                        EJut_1.ErtekD[jut.Idoszak - 1] = jut.Adoalap;
                    EJut_1.Os = tt;
                    vals.Add(EJut_1);
                }
                else if (jut.jut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                {
                    if (jut.jut.LevonhatoEUR != null && jut.jut.LevonhatoEUR != 0)
                        EJut_1 = new NyilvLapErtek(" -ebből adóalap", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
                    else
                        EJut_1 = new NyilvLapErtek(" -ebből: összev.adóalap", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
                    if (jut.Idoszak <= HonapokSzama)
                        EJut_1.ErtekD[jut.Idoszak - 1] = jut.Adoalap;
                    EJut_1.Os = tt;
                    vals.Add(EJut_1);
                }
            }
            ertekek.AddRange(Tomorit(vals, false));
            if (juttatasok.Count() > 0)
                ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true, false));
        }

        /// <summary>
        /// Deductions of current records, summed by TENYLEV per month and grouped by LEVAZON as
        /// well as by Levonas.
        /// </summary>
        private void LevonasokLista(List<NyilvLapErtek> ertekek, IEnumerable<SZAMFEJT> osszesSzamfejtes)
        {
            var vals = new List<NyilvLapErtek>();
            var levonasok = osszesSzamfejtes.Where(sz => sz.AKTUALIS).SelectMany(s => s.SZLEVON).ToList()
                .GroupBy(r => new { r.SZAMFEJT.IDOSZAK, r.Levonas, r.LEVAZON }, (key, group) => new { Idoszak = key.IDOSZAK, lev = key.Levonas, key.LEVAZON, Osszeg = group.Sum(r => r.TENYLEV) })
                .OrderBy(r => r.lev.LEVNEV);

            foreach (var lev in levonasok)
            {
                // LEVAZON is appended to the label, so two deductions with the same LEVNEV still
                // land in separate rows after Tomorit.
                var LE_1 = new NyilvLapErtek(Bekezdes + lev.lev.LEVNEV + "(" + lev.lev.LEVAZON.ToString() + ")", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, false, false);
                if (lev.Idoszak <= HonapokSzama)
                    LE_1.ErtekD[lev.Idoszak - 1] = lev.Osszeg;
                vals.Add(LE_1);
            }
            ertekek.AddRange(Tomorit(vals, false));
            if (levonasok.Count() > 0)
                ertekek.Add(new NyilvLapErtek("", Tipus.Alkalmazott | Tipus.Vallakozo | Tipus.Egyeb | Tipus.Egysz, true, false));
        }

        /// <summary>
        /// Reads jogviszony.SZAMFEJT directly, so pooled simplified-employment records are not
        /// included here. For each month it uses the first current record that is not an
        /// intra-month run.
        /// </summary>
        private void SzochoKedvezmenyekLista(List<NyilvLapErtek> ertekek)
        {
            var vals = new List<NyilvLapErtek>();
            var SzamfejtesekKedv = jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS && sz.HOKOZI == false).ToList();
            for (int i = 0; i < HonapokSzama; i++)
            {
                var szTemp = SzamfejtesekKedv.FirstOrDefault(s => s.IDOSZAK == i + 1);
                if (szTemp != null)
                {
                    // set ends up holding the row of the last non-null discount amount in the
                    // order checked below, so at most one row is added per month.
                    NyilvLapErtek set = null;
                    if (szTemp.SzakkepzNemIgenyloMunkKedvOsszeg != null)
                    {
                        set = new NyilvLapErtek("Szocho-kedv.-szakképz. nem ig. és mg-i", Tipus.Alkalmazott);
                        set.ErtekD[i] = szTemp.SzakkepzNemIgenyloMunkKedvOsszeg ?? 0;
                    }
                    if (szTemp.TartosAllaskeresoKedvOsszeg != null)
                    {
                        set = new NyilvLapErtek("Szoc.hj.adókedv. - tartósan álláskereső", Tipus.Alkalmazott);
                        set.ErtekD[i] = szTemp.TartosAllaskeresoKedvOsszeg ?? 0;
                    }
                    if (szTemp.GyedetKovetoKedvOsszeg != null)
                    {
                        set = new NyilvLapErtek("Szoc.hj.adókedv. - anyasági ellátás kedvez.", Tipus.Alkalmazott);
                        set.ErtekD[i] = szTemp.GyedetKovetoKedvOsszeg ?? 0;
                    }
                    if (szTemp.GyedetKoveto3GYKedvOsszeg != null)
                    {
                        set = new NyilvLapErtek("Szoc.hj.adókedv. - anyasági ell. (min.3 gyer.)", Tipus.Alkalmazott);
                        set.ErtekD[i] = szTemp.GyedetKoveto3GYKedvOsszeg ?? 0;
                    }
                    if (szTemp.SzabadValZonaKedvOsszeg != null)
                    {
                        set = new NyilvLapErtek("Szoc.hj.adókedv. - szabad váll. zóna", Tipus.Alkalmazott);
                        set.ErtekD[i] = szTemp.SzabadValZonaKedvOsszeg ?? 0;
                    }
                    if (szTemp.KutatokUtaniKedvOsszeg != null)
                    {
                        set = new NyilvLapErtek("Szoc.hj.adókedv. - kutatók fogl.", Tipus.Alkalmazott);
                        set.ErtekD[i] = szTemp.KutatokUtaniKedvOsszeg ?? 0;
                    }
                    if (szTemp.DoktorjeloltUtaniKedvOsszeg != null)
                    {
                        set = new NyilvLapErtek("Szoc.hj.adókedv. - doktorjel.fogl.", Tipus.Alkalmazott);
                        set.ErtekD[i] = szTemp.DoktorjeloltUtaniKedvOsszeg ?? 0;
                    }
                    if (szTemp.MegvaltozottMunkakepessegKedvOsszeg != null)
                    {
                        // This discount row is the only one that also shows on Vállalkozó sheets.
                        set = new NyilvLapErtek("Szocho-kedv.-megvált. munkaképességű", Tipus.Alkalmazott | Tipus.Vallakozo);
                        set.ErtekD[i] = szTemp.MegvaltozottMunkakepessegKedvOsszeg ?? 0;
                    }
                    if (szTemp.Alatt25PalyakezdoKedvOsszeg != null)
                    {
                        set = new NyilvLapErtek("Szoc.hj.adókedv. - 25 év alatti pályakezdő", Tipus.Alkalmazott);
                        set.ErtekD[i] = szTemp.Alatt25PalyakezdoKedvOsszeg ?? 0;
                    }
                    if (szTemp.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
                    {
                        set = new NyilvLapErtek("Szoc.hj.adókedv. - közfoglalkoztatatás", Tipus.Alkalmazott);
                        set.ErtekD[i] = szTemp.SzochoKedv_KozfoglalkoztatasiKedvOsszeg ?? 0;
                    }
                    if (szTemp.MunkaeroPiacraKedvOsszeg != null)
                    {
                        set = new NyilvLapErtek("Szocho-kedv.-munkaerő-piacra lépők", Tipus.Alkalmazott);
                        set.ErtekD[i] = szTemp.MunkaeroPiacraKedvOsszeg ?? 0;
                    }
                    if (szTemp.MunkaeroPiacra3GyerKedvOsszeg != null)
                    {
                        set = new NyilvLapErtek("Szocho-kedv.-munkaerő-p. lépők, 3 v. több gy.", Tipus.Alkalmazott);
                        set.ErtekD[i] = szTemp.MunkaeroPiacra3GyerKedvOsszeg ?? 0;
                    }
                    if (szTemp.VedettKoruKedvOsszeg != null)
                    {
                        set = new NyilvLapErtek("Szocho-kedv.-védett korban elbocsátott közt.", Tipus.Alkalmazott);
                        set.ErtekD[i] = szTemp.VedettKoruKedvOsszeg ?? 0;
                    }
                    if (set != null)
                        vals.Add(set);
                }
            }
            // Tomorit joins each month's row with rows of the same label from other months.
            ertekek.AddRange(Tomorit(vals, false));
        }

        /// <summary>
        /// Packs rows into as few rows as possible. For each filled month cell of each input row,
        /// it finds the first output row with the same Megnevezes and Os whose cell for that month
        /// is still empty, and creates a new row when there is none. Example: three inputs with one
        /// label, filled in January, January and February, give two rows; the first holds January
        /// and February, the second January only. Output order follows first appearance.
        /// </summary>
        private List<NyilvLapErtek> Tomorit(List<NyilvLapErtek> ertekek, bool stringErtek)
        {
            List<NyilvLapErtek> ert = new List<NyilvLapErtek>();
            foreach (var ertek in ertekek)
            {
                NyilvLapErtek kozos;
                // stringErtek picks the array that decides filling. ErtekS is used for text rows,
                // where null or empty counts as empty; ErtekD is used for numbers, where null
                // counts as empty and 0 is a value.
                if (stringErtek)
                {
                    for (int i = 0; i < HonapokSzama; i++)
                    {
                        if (ertek.ErtekS[i] != null && ertek.ErtekS[i] != "")
                        {
                            kozos = ert.FirstOrDefault(e => e.Megnevezes == ertek.Megnevezes && (e.ErtekS[i] == "" || e.ErtekS[i] == null) && (e.Os == ertek.Os || (e.Os == null && ertek.Os == null)));
                            if (kozos == null)
                            {
                                // New rows are created with osszesit true, so the input's Osszesit
                                // is not carried over, while MindigMutat, KozepreRendez, Tipus and
                                // Os are. Text rows do not copy tizedesjegy.
                                kozos = new NyilvLapErtek(ertek.Megnevezes, ertek.Tipus, ertek.MindigMutat, ertek.KozepreRendez, true, ertek.Os);
                                ert.Add(kozos);
                            }
                            kozos.ErtekS[i] = ertek.ErtekS[i];
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < HonapokSzama; i++)
                    {
                        if (ertek.ErtekD[i] != null)
                        {
                            kozos = ert.FirstOrDefault(e => e.Megnevezes == ertek.Megnevezes && e.ErtekD[i] == null && (e.Os == ertek.Os || (e.Os == null && ertek.Os == null)));
                            if (kozos == null)
                            {
                                kozos = new NyilvLapErtek(ertek.Megnevezes, ertek.Tipus, ertek.MindigMutat, ertek.KozepreRendez, true, ertek.Os);
                                // Numeric rows keep the input's decimals, so two-decimal day
                                // counts survive the merge.
                                kozos.tizedesjegy = ertek.tizedesjegy;
                                ert.Add(kozos);
                            }
                            kozos.ErtekD[i] = ertek.ErtekD[i];
                        }
                    }
                }
            }
            return ert;
        }

        /// <summary>
        /// Turns NyilvLapErtek rows into printable NyilvLapSor lines in list order. The ref
        /// parameters are only read and appended to.
        /// </summary>
        private void RiportAdatokFelepitese(ref List<NyilvLapErtek> ertekek, ref List<NyilvLapSor> sorok)
        {
            foreach (var s in ertekek)
            {
                // HasFlag requires every bit of LapTipus, so for a single-flag sheet type a row is
                // kept when its Tipus includes that flag. For example, Mindenki & ~Egysz passes
                // for Vallakozo but not for Egysz.
                if (s.Tipus.HasFlag(LapTipus))
                {
                    var sor = new NyilvLapSor();
                    sor.Megnevezes = s.Megnevezes;
                    sor.Kozeprerendez = s.KozepreRendez;

                    // Each month column is filled only inside HonapTol..HonapIg. A non-null,
                    // non-zero number is formatted with tizedesjegy decimals via toStringHu;
                    // otherwise the ErtekS text, often null, is used. So a value of exactly 0
                    // prints as empty unless ErtekS holds text.
                    if (HonapTol <= 1 && HonapIg >= 1)
                        sor.Ho01 = ((s.ErtekD[0] != null && s.ErtekD[0] != 0) ? s.ErtekD[0].toStringHu(0, s.tizedesjegy) : s.ErtekS[0]);
                    if (HonapTol <= 2 && HonapIg >= 2)
                        sor.Ho02 = ((s.ErtekD[1] != null && s.ErtekD[1] != 0) ? s.ErtekD[1].toStringHu(0, s.tizedesjegy) : s.ErtekS[1]);
                    if (HonapTol <= 3 && HonapIg >= 3)
                        sor.Ho03 = ((s.ErtekD[2] != null && s.ErtekD[2] != 0) ? s.ErtekD[2].toStringHu(0, s.tizedesjegy) : s.ErtekS[2]);
                    if (HonapTol <= 4 && HonapIg >= 4)
                        sor.Ho04 = ((s.ErtekD[3] != null && s.ErtekD[3] != 0) ? s.ErtekD[3].toStringHu(0, s.tizedesjegy) : s.ErtekS[3]);
                    if (HonapTol <= 5 && HonapIg >= 5)
                        sor.Ho05 = ((s.ErtekD[4] != null && s.ErtekD[4] != 0) ? s.ErtekD[4].toStringHu(0, s.tizedesjegy) : s.ErtekS[4]);
                    if (HonapTol <= 6 && HonapIg >= 6)
                        sor.Ho06 = ((s.ErtekD[5] != null && s.ErtekD[5] != 0) ? s.ErtekD[5].toStringHu(0, s.tizedesjegy) : s.ErtekS[5]);
                    if (HonapTol <= 7 && HonapIg >= 7)
                        sor.Ho07 = ((s.ErtekD[6] != null && s.ErtekD[6] != 0) ? s.ErtekD[6].toStringHu(0, s.tizedesjegy) : s.ErtekS[6]);
                    if (HonapTol <= 8 && HonapIg >= 8)
                        sor.Ho08 = ((s.ErtekD[7] != null && s.ErtekD[7] != 0) ? s.ErtekD[7].toStringHu(0, s.tizedesjegy) : s.ErtekS[7]);
                    if (HonapTol <= 9 && HonapIg >= 9)
                        sor.Ho09 = ((s.ErtekD[8] != null && s.ErtekD[8] != 0) ? s.ErtekD[8].toStringHu(0, s.tizedesjegy) : s.ErtekS[8]);
                    if (HonapTol <= 10 && HonapIg >= 10)
                        sor.Ho10 = ((s.ErtekD[9] != null && s.ErtekD[9] != 0) ? s.ErtekD[9].toStringHu(0, s.tizedesjegy) : s.ErtekS[9]);
                    if (HonapTol <= 11 && HonapIg >= 11)
                        sor.Ho11 = ((s.ErtekD[10] != null && s.ErtekD[10] != 0) ? s.ErtekD[10].toStringHu(0, s.tizedesjegy) : s.ErtekS[10]);
                    if (HonapTol <= HonapokSzama && HonapIg >= HonapokSzama)
                        sor.Ho12 = ((s.ErtekD[11] != null && s.ErtekD[11] != 0) ? s.ErtekD[11].toStringHu(0, s.tizedesjegy) : s.ErtekS[11]);

                    // The total is computed when any of the twelve slots has a value and Osszesit
                    // is set, but it sums only the months HonapTol..HonapIg. With tizedesjegy 0
                    // each month is added after Kerekit; otherwise it is added raw, with null as
                    // 0.
                    if (s.ErtekD.Any(e => e.HasValue) && s.Osszesit == true)
                    {
                        decimal osszes = 0;
                        for (int j = HonapTol; j <= HonapIg; j++)
                        {
                            if (s.tizedesjegy == 0)
                                osszes += s.ErtekD[j - 1].Kerekit();
                            else
                                osszes += s.ErtekD[j - 1] ?? 0;
                        }
                        sor.Osszes = osszes.toStringHu(0, s.tizedesjegy);
                    }

                    // A line is kept when MindigMutat is set or any month cell is non-empty; a
                    // filled Osszes alone does not keep it. Example: with HonapTol 4, a row with a
                    // value only in January is dropped.
                    if (s.MindigMutat || !String.IsNullOrEmpty(sor.Ho01) || !String.IsNullOrEmpty(sor.Ho02) ||
                            !String.IsNullOrEmpty(sor.Ho03) || !String.IsNullOrEmpty(sor.Ho04) || !String.IsNullOrEmpty(sor.Ho05) ||
                            !String.IsNullOrEmpty(sor.Ho06) || !String.IsNullOrEmpty(sor.Ho07) || !String.IsNullOrEmpty(sor.Ho08) ||
                            !String.IsNullOrEmpty(sor.Ho09) || !String.IsNullOrEmpty(sor.Ho10) || !String.IsNullOrEmpty(sor.Ho11) ||
                            !String.IsNullOrEmpty(sor.Ho12))
                        sorok.Add(sor);
                }
            }
        }

    }
}
