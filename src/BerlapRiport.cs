/*
 * Builds the data behind a payslip report shown through Microsoft ReportViewer. The constructor
 * picks the .rdlc layout from the payroll type. AdatForras loads one SZAMFEJT payroll row and
 * turns it into thirteen named ReportDataSource lists, and the report's datasets bind to those
 * names. The header row carries the person, the wage text, the worked time, the payable amount,
 * the leave balance and every caption; the private helpers build the absence-pay, tax-detail,
 * employee-contribution and employer-tax tables. All visible text passes through the f overloads,
 * which translate Hungarian captions and format dates in the language given to the constructor,
 * and any Latszik flag must be set before AdatForras runs because it is copied into rows or
 * decides which rows exist.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassExtensions;

using Ber.Konstans;
using Ber.Adatbazis;
using Microsoft.Reporting.WinForms;

using ReportDataSource = Microsoft.Reporting.WinForms.ReportDataSource;

namespace Ber
{
    public class BerlapRiport : RiportAlap
    {
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Alapber { get; set; }
        public string Teljesitmenyber { get; set; }
        public decimal LedolgozottNap { get; set; }
        public decimal LedolgozottOra { get; set; }
        public decimal LeodlgozottBer { get; set; }
        public decimal MunkaberBerOsszes { get; set; }
        public decimal Kifizetendo { get; set; }
        public decimal KorabbiOsztalekEAdo { get; set; }
        public decimal KerekitesiKulonbozet { get; set; }
        public string Szamlaszam { get; set; }
        public int OsszesSzabadsag { get; set; }
        public decimal KivettSzabadsag { get; set; }
        public decimal KivehetoSzabadsag { get; set; }
        public string Datum { get; set; }
        /// <summary>
        /// The Latszik flags are read during AdatForras. LatszikSzabadsag, LatszikLedolgIdo and
        /// LatszikAtvettemSzoveg are copied into the header row, LatszikMKeret gates the
        /// work-time-frame text, and LatszikSzocho gates the social-tax block. The constructor sets
        /// only the first two, so the others stay false unless the caller sets them before building
        /// the data.
        /// </summary>
        public bool LatszikSzabadsag { get; set; }
        public bool LatszikMKeret { get; set; }
        public bool LatszikSzocho { get; set; }
        public bool LatszikAtvettemSzoveg { get; set; }
        public string SzemelyCim { get; set; }
        public string Kelt { get; set; }
        public string SzamfejtesIdotartam { get; set; }
        public string JogivszonyIdotartam { get; set; }
        public bool LatszikLedolgIdo { get; set; }
        public string Munkaidokeretszoveg { get; set; }

        /// <summary>
        /// The L-prefixed names match the caption fields of the header row. AdatForras fills those
        /// fields with translated text, so every caption on the payslip follows BerlapNyelv.
        /// </summary>
        public string LNev { get; set; }
        public string LAdoazonosito { get; set; }
        public string LKoltseghely { get; set; }
        public string LLedolgozottIdo { get; set; }
        public string LNap { get; set; }
        public string LOra { get; set; }
        public string LBer { get; set; }
        public string LTavolletIdoszak { get; set; }
        public string LTavolletdijjazas { get; set; }
        public string LDijazas { get; set; }
        public string LNemRendszeresJov { get; set; }
        public string LOsszeg { get; set; }
        public string LNapHonap { get; set; }
        public string LBerpotlekok { get; set; }
        public string LOraber { get; set; }
        public string LTBEllatasok { get; set; }
        public string LOsszesen { get; set; }
        public string LEgyebJuttatasok { get; set; }
        public string LAlap { get; set; }
        public string LBerenKivuli { get; set; }
        public string LLevonasok { get; set; }
        public string LEgyeniJarulekok { get; set; }
        public string LCsjk { get; set; }
        public string LKerekitesiKulonbozet { get; set; }
        public string LKifizetendo { get; set; }
        public string LKorabbiOsztalekEAdo { get; set; }
        public string LOsszesSzabadsag { get; set; }
        public string LEbbolKivett { get; set; }
        public string LKiadhato { get; set; }
        public string LMunkaltatoiAdok { get; set; }
        public string LOsszegetAtvwettem { get; set; }
        public string LMunkavallalo { get; set; }
        public string LLakcim { get; set; }
        public string LKifizetesJogcime { get; set; }
        public string LMegnevezes { get; set; }
        public string LJogviszony { get; set; }
        public string LBruttoOsszeg { get; set; }
        public string LSzerzoidij { get; set; }
        public string LFelhDij { get; set; }
        public string LJovedelem { get; set; }
        public string LKifizetotTerheloAdok { get; set; }
        public string LMaganszamely { get; set; }
        public string LBruttoJovedelem { get; set; }
        public string LFoglalkoztatott { get; set; }
        public string LIdoszak { get; set; }
        public string LegyszFoglKoz { get; set; }
        public string LKozteherFTNap { get; set; }
        public string LTipus { get; set; }

        /// <summary>
        /// Language code compared against Allando.Nyelv values. The f overloads use it to pick
        /// translations and date formats, and MunkaidoKeretSzoveg uses it to pick the month-range
        /// format.
        /// </summary>
        private string BerlapNyelv;
        /// <summary>
        /// Id of the payroll row that AdatForras loads.
        /// </summary>
        private int SzamfAzon;
        /// <summary>
        /// Payroll type: it selects the .rdlc file, enables the work-time-frame text only for
        /// Alkalmazott, and adds the extra SZJA row and the per-item SZJA rate only for Egyeb.
        /// </summary>
        private Szamfejtes.Tipus Tipus;
        /// <summary>
        /// When true, the Kelt date becomes the payout day KIFNAP, falling back to the current
        /// payroll date when KIFNAP is null.
        /// </summary>
        private bool KifizetesDatummal;
        /// <summary>
        /// When true, Kelt is the date alone, without the company locality and comma in front of
        /// it.
        /// </summary>
        private bool TelepulesNelkul;

        /// <summary>
        /// Stores the settings that AdatForras and the formatting helpers read later; no database
        /// access happens here.
        /// </summary>
        public BerlapRiport(
            int szamfAzon,
            Szamfejtes.Tipus tipus,
            bool kifizetesDatummal,
            string berlapNyelv,
            bool telepulesNelkul)
        {
            this.SzamfAzon = szamfAzon;
            this.Tipus = tipus;
            this.KifizetesDatummal = kifizetesDatummal;
            this.BerlapNyelv = berlapNyelv;
            this.TelepulesNelkul = telepulesNelkul;

            // The leave and worked-time blocks start visible; a caller can switch them off after
            // construction and before AdatForras.
            LatszikSzabadsag = true;
            LatszikLedolgIdo = true;

            // Each payroll type has its own report layout; a type not matched here leaves
            // DefinicioNev untouched.
            if (Tipus == Szamfejtes.Tipus.Alkalmazott)
                DefinicioNev = "BerlapAlkalmazottakReport.rdlc";
            else if (Tipus == Szamfejtes.Tipus.Vallalkozo)
                DefinicioNev = "BerlapVallalkozokReport.rdlc";
            else if (Tipus == Szamfejtes.Tipus.Egyeb)
                DefinicioNev = "BerlapEgyebReport.rdlc";
            else if (Tipus == Szamfejtes.Tipus.Egyszerusitett)
                DefinicioNev = "BerlapEgyszerusitettReport.rdlc";

            // Must match the Name given to the header data source in AdatForras, which is also
            // "DataSet".
            AdatForrasNev = "DataSet";
        }

        /// <summary>
        /// Produces every data source the payslip layouts bind to. It first gathers derived values
        /// (leave balance, payable amount and rounding, base-wage text), then builds the header
        /// row, then the detail lists, some inline and some through the private helpers. A list can
        /// be empty, but each source is still returned under its name.
        /// </summary>
        public override List<ReportDataSource> AdatForras()
        {
            // Finds the payroll row by id and passes it to DB.Ujratolt before any field is read.
            // The rest of the method assumes a row was found.
            SZAMFEJT sz = DB.PellaLorBer.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == SzamfAzon);
            DB.Ujratolt(sz);

            // Munkavállaló
            ReportDataSource bl = new ReportDataSource();
            // Every Name set in this class must equal a dataset name in the selected .rdlc, since
            // the report matches sources by name.
            bl.Name = "DataSet";
            string berFigy, munkaid, kulugyiszam;

            // Regular leave days taken so far in the employment: sums NapokSzama over absence code
            // 17 across every AKTUALIS payroll run of the same JOGVISZONY whose IDOSZAK is not
            // after this run's. The nullable cast with ?? 0 makes an empty set count as 0.
            decimal regOsszSzab = (from r in sz.JOGVISZONY.SZAMFEJT
                                 .Where(r => r.AKTUALIS && r.IDOSZAK <= sz.IDOSZAK)
                                 from SZTAVOL szt in r.SZTAVOL
                                 where szt.TAVOKAZ == 17
                                 select (decimal?)szt.NapokSzama).Sum() ?? 0;

            // Over the same runs, sums NAPOK of non-regular items marked SzabadsagMegv5. These
            // days are added to the taken total below.
            decimal kivettMSzab = (from r in sz.JOGVISZONY.SZAMFEJT
                                 .Where(r => r.AKTUALIS && r.IDOSZAK <= sz.IDOSZAK)
                                 from SZNEMREND szt in r.SZNEMREND
                                 where szt.NEMRJELL ==
                                            Allando.NemRendszJelleg.SzabadsagMegv5
                                 select szt.NAPOK).Sum() ?? 0;
            // Same sum for TulvettSzabadsag7 items. These days are subtracted from the taken total
            // and added back to the available total.
            decimal kivettPotSzab = (from r in sz.JOGVISZONY.SZAMFEJT
                                 .Where(r => r.AKTUALIS && r.IDOSZAK <= sz.IDOSZAK)
                                 from SZNEMREND szt in r.SZNEMREND
                                 where szt.NEMRJELL ==
                                            Allando.NemRendszJelleg.TulvettSzabadsag7
                                 select szt.NAPOK).Sum() ?? 0;


            // Only runs with FOGJEL Egyeb5 show an amount under the earlier-dividend-advance-tax
            // caption; every other run shows 0.
            decimal szaccsIdosz5EffAdo = 0;
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
                szaccsIdosz5EffAdo = sz.EgyebOsztalekElolegAdoja;

            // Kifizetendo starts as the payable amount, or 0 when it is null. For cash payment,
            // Kerekites5Ft replaces it and writes its out value into szemKerekGuzsb, which becomes
            // KerekitesiKulonbozet. Any other payment mode keeps that difference at 0.
            decimal szaccsIdosz7EffAdo = sz.KifizetedoOsszeg ?? 0;

            decimal szemKerekGuzsb = 0;
            if (sz.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1)
            {
                szaccsIdosz7EffAdo = Segedeszkoz.Kerekites5Ft(( sz.KifizetedoOsszeg ?? 0), out szemKerekGuzsb );
            }

            // Total of the TB benefit amounts. It is added into MunkaberBerOsszes, and the same
            // rows are listed one by one in the TBellatas source.
            decimal betegBrutto = sz.SZTBEL.Sum(t => (decimal?)t.ELLATAS) ?? 0;

            // Performance-wage text, empty for other wage forms. IdoesTelj2 shows the amount and
            // the percentage, Teljesitmeny3 only the amount, and both are formatted with
            // toStringHu(0).
            berFigy = "";
            if (sz.BerezesiForma == Allando.BerezesiForma.IdoesTelj2) 
                berFigy = f("Teljesítménybér" ) + ": " + sz.TeljesitmenyBer.toStringHu(0) + " " + f("Ft" )
                        + " (" + sz.TeljesitmenySzazalek.toStringHu(0) + " %)"; 
            else if (sz.BerezesiForma == Allando.BerezesiForma.Teljesitmeny3)
            { 
                berFigy = f("Teljesítménybér" ) + ": " + sz.TeljesitmenyBer.toStringHu(0) + " " + f("Ft" ); 
            }

            // Empty unless every work-time-frame condition in MunkaidoKeretSzoveg holds.
            munkaid = MunkaidoKeretSzoveg(sz);

            // Base-wage text is built only when HOKOZI is false. Otherwise it stays empty, and
            // after the append below Alapber holds just a space followed by berFigy.
            kulugyiszam = "";
            if (sz.HOKOZI == false)
            {
                // For Teljesitmeny3 the base wage is read from the employment at SzamfejtesVeg,
                // hourly or monthly depending on Oraberes, with the matching unit caption.
                if (sz.BerezesiForma == Allando.BerezesiForma.Teljesitmeny3)
                {
                    if (sz.JOGVISZONY.Oraberes)
                        kulugyiszam = f("Alapbér" ) + ": " + sz.JOGVISZONY.OraberIdopontban(sz.SzamfejtesVeg).toStringHu(0) + " " + f("Ft/óra" );
                    else
                        kulugyiszam = f("Alapbér" ) + ": " + sz.JOGVISZONY.HaviberIdopontban(sz.SzamfejtesVeg).toStringHu(0) + " " + f("Ft/hó" );
                }
                else
                {
                    // Wage history of the employment clipped to the payroll period, built as
                    // hourly or monthly values to match Oraberes.
                    List<Segedeszkoz.OsszefuzottHistory> hk = Segedeszkoz.OsszefuzBer(sz.JOGVISZONY,
                        sz.SzamfejtesKezdet, sz.SzamfejtesVeg, sz.JOGVISZONY.Oraberes);
                    // With more than one history entry, only the last two are shown. For entries
                    // A, B and C the text reads "B's value until B.Veg, then C's value", and A is
                    // not mentioned.
                    if (hk.Count > 1)
                    {
                        Segedeszkoz.OsszefuzottHistory elozoEI = hk[hk.Count - 2];
                        Segedeszkoz.OsszefuzottHistory kesobbiEI = hk[hk.Count - 1];
                        if (sz.JOGVISZONY.Oraberes)
                            kulugyiszam = f("Alapbér" ) + ": " + f(elozoEI.Veg, false ) + f("-ig ") + elozoEI.Ertek.toStringHu(0) + " " + f("Ft/óra" )
                                    + ", " + f("utána") + " " + kesobbiEI.Ertek.toStringHu(0) + " " + f("Ft/óra" );
                        else
                            kulugyiszam = f("Alapbér" ) + ": " + f(elozoEI.Veg, false ) + f("-ig ") + elozoEI.Ertek.toStringHu(0) + " " + f("Ft/hó" )
                                    + ", " + f("utána") + " " + kesobbiEI.Ertek.toStringHu(0) + " " + f("Ft/hó" );
                    }
                    else
                    {
                        // With at most one history entry, the run's monthly wage is shown when it
                        // is non-zero, otherwise its hourly wage.
                        kulugyiszam = f("Alapbér" ) + ": " + (sz.HaviBer != 0 ?
                            sz.HaviBer.toStringHu(0) + " " + f("Ft/hó" ) :
                            sz.OraBer.toStringHu(0) + " " + f("Ft/óra"));
                    }
                }
            }
            // berFigy is appended in every branch, so the performance-wage text appears both
            // inside Alapber and in Teljesitmenyber.
            kulugyiszam += " " + berFigy;


            // The header source holds exactly one row, an anonymous object. The report reads its
            // fields by name, so renaming a field here breaks the report expression that uses it.
            List<object> objs = new List<object>();
            // Manual (Kezi) values win over computed ones for worked days, hours and wage.
            // MunkaberBerOsszes adds the wage total, non-regular income, sick-leave pay, its
            // correction and betegBrutto. With 20 total days, 8 from absences, 2 SzabadsagMegv5
            // and 1 TulvettSzabadsag7, KivettSzabadsag is 8+2−1=9 and KivehetoSzabadsag is
            // 20−8−2+1=11. JogivszonyIdotartam ends with an empty date when KILEPES is null.
            objs.Add(new
            {
                SzemelyNev = Segedeszkoz.TeljesNev(sz),
                Adoazonosito = sz.Adoazonosito,
                KoltseghelyKod = sz.KTGHELY != null ? sz.KTGHELY.Kod : "",
                KoltseghelyNev = sz.KTGHELY != null ? sz.KTGHELY.KTGNEV : "",
                Alapber = kulugyiszam,
                Teljesitmenyber = berFigy,
                LedolgozottNap = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama,
                LedolgozottOra = sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama,
                LeodlgozottBer = sz.KeziAlapBer ?? sz.AlapBer,
                MunkaberBerOsszes = sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz + betegBrutto,
                Kifizetendo = szaccsIdosz7EffAdo,
                KorabbiOsztalekEAdo = szaccsIdosz5EffAdo,
                KerekitesiKulonbozet = szemKerekGuzsb,
                Szamlaszam = Bankszamla(sz),
                OsszesSzabadsag = sz.OsszesLehetsegesSzabadsag,
                KivettSzabadsag = regOsszSzab + kivettMSzab - kivettPotSzab, // kivett szabadság
                KivehetoSzabadsag = sz.OsszesLehetsegesSzabadsag - regOsszSzab - kivettMSzab + kivettPotSzab,
                LatszikSzabadsag = LatszikSzabadsag,
                LatszikLedolgIdo = LatszikLedolgIdo,
                LatszikAtvettemSzoveg = LatszikAtvettemSzoveg,
                Datum = f(Globalis.AktualisSzamfejtesiDatum, false),
                SzemelyCim = Segedeszkoz.TeljesCim(sz.JOGVISZONY.SZEMELY),
                Kelt = (!TelepulesNelkul ? (
                            (Adatbazis.DB.vallalat.HELYSEG != "" ? Adatbazis.DB.vallalat.HELYSEG + ", " : "") +
                            f((!KifizetesDatummal ? Globalis.AktualisSzamfejtesiDatum : sz.KIFNAP ?? Globalis.AktualisSzamfejtesiDatum), true )) : f((!KifizetesDatummal ? Globalis.AktualisSzamfejtesiDatum : sz.KIFNAP ?? Globalis.AktualisSzamfejtesiDatum), true)),
                SzamfejtesIdotartam = f(sz.SzamfejtesKezdet, false ) + " - " + f(sz.SzamfejtesVeg, false ),
                JogivszonyIdotartam = f(sz.JOGVISZONY.BELEPES, false ) + " - " + f(sz.JOGVISZONY.KILEPES, false ),
                Munkaidokeretszoveg = munkaid,
                LNev = f("Név: "),
                LAdoazonosito = f("Adóazonosító:"),
                LKoltseghely = f("Költséghely:"),
                LLedolgozottIdo = f("Ledolgozott idő"),
                LNap = f("nap"),
                LOra = f("óra"),
                LBer = f("bér:"),
                LTavolletIdoszak = f("Távollét időszakok:"),
                LTavolletdijjazas = f("Távollétre járó díjazás:"),
                LDijazas = f("díjazás"),
                LNemRendszeresJov = f("Nem rendszeres jövedelem:"),
                LOsszeg = f("összeg"),
                LNapHonap = f("nap/hónap"),
                LBerpotlekok = f("Bérpótlékok:"),
                LOraber = f("órabér"),
                LTBEllatasok = f("TB ellátások:"),
                LOsszesen = f("Összesen:"),
                LEgyebJuttatasok = f("Egyéb juttatások:"),
                LAlap = f("alap"),
                LBerenKivuli = f("béren kívüli"),
                LLevonasok = f("Levonások:"),
                LEgyeniJarulekok = f("Egyéni járulékok:"),
                LCsjk = f("csjk"),
                LKerekitesiKulonbozet = f("Kerekítési különbözet: "),
                LKifizetendo = f("Kifizetendő: "),
                LKorabbiOsztalekEAdo = f("Korábbi osztalékelőleg adója: "),
                LOsszesSzabadsag = f("Összes szabadság: "),
                LEbbolKivett = f("Ebből kivett: "),
                LKiadhato = f("Kiadható: "),
                LMunkaltatoiAdok = f("Munkáltatói adók, járulékok, kedvezmények:"),
                LOsszegetAtvwettem = f(" Az összeget átvettem."),
                LMunkavallalo = f("munkavállaló"),
                LLakcim = f("Lakcím:"),
                LKifizetesJogcime = f("Kifizetés jogcíme:"),
                LMegnevezes = f("Megnevezés:"),
                LJogviszony = f("Jogviszony:"),
                LBruttoOsszeg = f("Bruttó összeg:"),
                LSzerzoidij = f("ebből: - szerzői díj"),
                LFelhDij = f("           - felhasználói díj"),
                LJovedelem = f("Jövedelem:"),
                LKifizetotTerheloAdok = f("Kifizetőt terhelő adók és kedvezmények:"),
                LMaganszamely = f("magánszemély"),
                LBruttoJovedelem = f("Bruttó jövedelem:"),
                LFoglalkoztatott = f("foglalkoztatott"),
                LIdoszak = f("Időszak:"),
                LegyszFoglKoz = f("Egyszerűsített foglalkoztatás közterhe:"),
                LKozteherFTNap = f("közteher (Ft/nap)"),
                LTipus = f("típus")
            });
            bl.Value = objs;
            
            // Távollét idő reszletezése
            ReportDataSource taRlet = TavolletiDijakReszletezes(sz);

            // Tavollet
            ReportDataSource tav = new ReportDataSource();
            // Absence periods for the period list. Rows whose TOL equals 0 are dropped, the rest
            // are sorted by TOL, and a null TOL or IG is shown as 0.
            tav.Name = "Tavollet";
            List<object> objs1 = new List<object>();
            foreach (SZTAVOL t in sz.SZTAVOL.Where(t => t.TOL != 0).OrderBy(t => t.TOL))
            {
                objs1.Add(new
                {
                    Nev = f(t.TAVOK.NEV),
                    Tol = t.TOL ?? 0,
                    Ig = t.IG ?? 0
                });
            }
            tav.Value = objs1;

            // Bérpótlékok
            ReportDataSource bp = new ReportDataSource();
            bp.Name = "Berpotlek";
            List<object> objs2 = new List<object>();
            // A bonus row is listed when any of amount, day, hour, hourly rate or rate is
            // non-zero. Manual amount and manual hourly rate override the computed ones, both for
            // this test and for the values shown.
            foreach (SZBERPOT bpot in sz.SZBERPOT)
            {
                if ((bpot.KeziOsszeg ?? bpot.Osszeg ?? 0) != 0 || 
                    bpot.Nap != 0 || 
                    (bpot.ORA ?? 0) != 0 || 
                    (bpot.KeziOraber ?? bpot.ORABER ?? 0) != 0 || 
                    (bpot.Mertek ?? 0) != 0)
                    objs2.Add(new
                    {
                        Nev = f(bpot.POTLEK.POTNEV),
                        Ora = bpot.ORA ?? 0,
                        Oraber = bpot.KeziOraber ?? bpot.ORABER ?? 0,
                        Osszeg = bpot.KeziOsszeg ?? bpot.Osszeg ?? 0
                    });
            }
            bp.Value = objs2;

            // Nemrendszeres
            ReportDataSource nem = new ReportDataSource();
            nem.Name = "Nemrendszeres";
            List<object> objs3 = new List<object>();
            // Every non-regular item is listed, including zero ones; the manual amount overrides
            // OSSZEG.
            foreach (SZNEMREND n in sz.SZNEMREND)
            {
                objs3.Add(new
                {
                    Nev = f(n.NemRend.NEMRNEV),
                    Osszeg = n.KeziOsszeg ?? n.OSSZEG,
                    NapHonap = n.NAPOK.toStringHu(0, 2)
                });
            }
            nem.Value = objs3;

            // TBellatas
            ReportDataSource tb = new ReportDataSource();
            tb.Name = "TBellatas";
            List<object> objs4 = new List<object>();
            // Every TB benefit row is listed without filtering; their sum already went into
            // betegBrutto above.
            foreach (SZTBEL tbell in sz.SZTBEL)
            {
                objs4.Add(new
                {
                    Nev = f(tbell.TBELLATAS.ELLNEV),
                    Osszeg = tbell.ELLATAS
                });
            }
            tb.Value = objs4;

            // SZEJUT 
            ReportDataSource et = new ReportDataSource();
            et.Name = "Egyebjuttatas";
            List<object> objs5 = new List<object>();
            foreach (SZEJUT kt in sz.SZEJUT)
            {
                // An item is skipped only when all seven values are zero: days, hours, exchange
                // rate, euro amount, tax base, benefit-in-kind amount and amount. Manual values
                // take part in the test where they exist.
                if ((kt.NAP ?? 0) == 0 &&
                    (kt.Oraszam ?? 0) == 0 &&
                    (kt.ARFOLYAM ?? 0) == 0 && 
                    (kt.EURO ?? 0) == 0 && 
                    (kt.KeziAdoAlap ?? kt.AdoAlap) == 0 && 
                    (kt.KeziBerenKivuliOsszeg ?? kt.BerenKivuliOsszeg) == 0 && 
                    (kt.KeziOsszeg ?? kt.OSSZEG) == 0) 
                        continue;
                // Note shown next to the item. It stays empty when there is neither a euro amount
                // nor a non-zero NAP.
                string mj = "";
                if (kt.EURO != null && kt.EURO != 0)
                {
                    // For euro items the note shows NAP, a unit word, the euro amount and the
                    // rate. The unit word is the hour caption when Oraszam is set, otherwise the
                    // day caption. The euro amount and the rate are formatted with ToString("F2")
                    // in the current culture, not with toStringHu.
                    mj = "(" + (kt.NAP ?? 0).toStringHu(0, 2) + (kt.Oraszam != null ? " " + f("óra") + ",  " : " " + f("nap") + ",  ")
                       + ((decimal)(kt.EURO ?? 0)).ToString("F2")
                       + " EUR  ,  " + ((decimal)(kt.ARFOLYAM ?? 0)).ToString("F2") + " " + f("Ft") + "/EUR)";
                }
                else
                {
                    // Without a euro amount, the note shows only NAP with the same unit choice,
                    // and only when NAP is non-zero.
                    if (kt.NAP != null && kt.NAP != 0 ) mj = "(" + (kt.NAP ?? 0).toStringHu(0, 2) + (kt.Oraszam != null ? " " + f("óra") + ")" : " " + f("nap") + ")");
                }
            
                objs5.Add(new
                {
                    Nev = f(kt.EGYEBJUT.EGYEBNEV),
                    Osszeg = kt.KeziOsszeg ?? kt.OSSZEG,
                    Alap = kt.KeziAdoAlap ?? kt.AdoAlap,
                    Berenkivuli = kt.KeziBerenKivuliOsszeg ?? kt.BerenKivuliOsszeg,
                    Megjegyzes = mj
                });
            }
            et.Value = objs5;

            // Levonasok
            ReportDataSource lev = new ReportDataSource();
            lev.Name = "Levonas";
            List<object> objs6 = new List<object>();
            // Deductions are listed in Sorrend order. A row is skipped when its actual deduction,
            // fixed amount and percentage are all zero or null, and a null actual deduction is
            // shown as 0.
            foreach (SZLEVON lt in sz.SZLEVON.OrderBy(le => le.Sorrend))
            {
                if ((lt.TENYLEV ?? 0) == 0 && 
                    (lt.LEVFT ?? 0) == 0 && 
                    (lt.LEVSZAZ ?? 0) == 0) continue;
                objs6.Add(new
                {
                    Nev = f(lt.Levonas.LEVNEV),
                    Osszeg = lt.TENYLEV ?? 0
                });
            }
            lev.Value = objs6;

            // Specialis egyeb (munkaviszony)
            ReportDataSource eg = new ReportDataSource();
            eg.Name = "EgyebSpecialis";
            List<object> obj7 = new List<object>();
            // The special-contract source has at most one row, taken from the first SZEJUT item in
            // collection order. Without any item the list stays empty.
            BerlapRiport.EgyebSpecialis egjo = new EgyebSpecialis();
            SZEJUT egyebJuttatas = sz.SZEJUT.FirstOrDefault();
            if (egyebJuttatas != null)
            {
                egjo.KifJogcim = f(egyebJuttatas.EGYEBJUT.EGYEBNEV);
                egjo.Megnevezes = sz.EgyebJogviszonyMegnevezese;
                egjo.BruttoOsszeg = egyebJuttatas.KeziOsszeg ?? egyebJuttatas.OSSZEG;
                egjo.Jovedelem = egyebJuttatas.KeziAdoAlap ?? egyebJuttatas.AdoAlap;
                // The nullable contract type, with null treated as 0, is turned into text and
                // compared with the Felhasznalasi2 constant as a string.
                if ((sz.EgyebSzerzodesTipusa ?? 0).ToString() == 
                        Allando.SzerzodesTipusaEgyebSzamf.Felhasznalasi2)
                {
                    // The gross amount is split by the percentage FelhasznalioSzerzodesDijarany:
                    // 100000 at 30 gives SzerzoiDij 30000 and FelhasznaloiDij 70000. For other
                    // contract types both stay 0.
                    egjo.SzerzoiDij = egjo.BruttoOsszeg * sz.FelhasznalioSzerzodesDijarany / 100;
                    egjo.FelhasznaloiDij = egjo.BruttoOsszeg - egjo.SzerzoiDij;
                }
                obj7.Add(egjo);
            }    
            eg.Value = obj7;

            // Egyszerusitett foglalkoztatas
            ReportDataSource es = new ReportDataSource();
            es.Name = "Egyszerusitett";
            List<object> obj8 = new List<object>();
            // The simplified-employment row exists only for FOGJEL EgyszerusitettFoglalkoztats6;
            // for any other FOGJEL the source is empty.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                BerlapRiport.Egyszerusitett egsz;
                egsz = new Egyszerusitett();
                Allando.FoglalkoztatasModja fmod = new Allando.FoglalkoztatasModja();
                // KeresSzoveg turns the FOGMOD code into the type text, which is then translated.
                egsz.Tipus = f(fmod.KeresSzoveg(sz.FOGMOD));
                // Daily charge is the total charge divided by worked days, with manual days taking
                // precedence: 3000 over 3 days gives 1000. With zero days the division is skipped
                // and FtNaponta stays 0.
                if ((sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama) != 0)
                    egsz.FtNaponta = sz.EgyszerusitettKozteher / (sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama) ;
                egsz.Nap = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama;
                egsz.Osszeg = sz.EgyszerusitettKozteher;
                obj8.Add(egsz);
            }
            es.Value = obj8;

            // The remaining tables come from helpers that read only sz and this instance's
            // settings (language, Tipus, LatszikSzocho), so calling them in any order gives the
            // same result.
            ReportDataSource munkavallaloi = ReszletekMunkavallaloi(sz);

            ReportDataSource egyeni = EgyeniJarulekok(sz);

            ReportDataSource munkaltatoi = MunkaltatoiJarulekok(sz);

            // The report finds sources by Name, so the names in this list must cover the datasets
            // used by the .rdlc chosen in the constructor.
            List<ReportDataSource> dataSet = new List<ReportDataSource>() { bl, munkavallaloi, taRlet, tav, bp, nem, et, lev, egyeni, munkaltatoi, eg, es, tb }; 
            return dataSet;
        }
        
        /// <summary>
        /// Builds the work-time-frame sentence: the frame's month range, its total hours, the hours
        /// done so far and the hours still to do. It returns an empty string whenever a condition
        /// fails.
        /// </summary>
        private string MunkaidoKeretSzoveg(SZAMFEJT sz)
        {
            string munkaid = "";
            if (Tipus == Szamfejtes.Tipus.Alkalmazott)
            {
                // All four must hold: a frame length in months above 0, ELTEROMUNK true,
                // LatszikMKeret true and HOKOZI false. A null KERETHO counts as 0, so it fails.
                if ((sz.KERETHO ?? 0) > 0 && (sz.ELTEROMUNK == true) && LatszikMKeret && sz.HOKOZI == false)
                {
                    // The frame starts at MunkaidokeretKezdete, or at Allando.EvElsoNapja when
                    // that returns null. The end is KERETHO months later minus one day, so a
                    // 4-month frame starting on the first of a month ends on the last day of the
                    // third month after it.
                    DateTime munkaidoKeretKezdet = SzamfejtesAlkalmazott.MunkaidokeretKezdete(sz) ?? Allando.EvElsoNapja;
                    DateTime munkaidoKeretVege = munkaidoKeretKezdet.AddMonths(sz.KERETHO ?? 0);
                    munkaidoKeretVege = munkaidoKeretVege.AddDays(-1);
                    // When the exit date falls inside the frame, the frame is cut at that date, so
                    // the hours are counted only up to the exit.
                    if (sz.Kilepes != null && sz.Kilepes.Value.In(munkaidoKeretKezdet, munkaidoKeretVege))
                        munkaidoKeretVege = sz.Kilepes.Value;
                    decimal keretRogzOraSzam, keretEddig, keretMeg;
                    // Fills the required hours and the hours done so far for the frame. Only those
                    // two out values are used in the text below.
                    SzamfejtesAlkalmazott.TulorakSzama(munkaidoKeretKezdet, munkaidoKeretVege,
                                out keretRogzOraSzam, out keretEddig, out keretMeg, false, sz);
                    string mkHo = "";
                    // English shows MM/yyyy-MM/yyyy, German MM.yyyy-MM.yyyy, and any other
                    // language yyyy.MM-yyyy.MM.
                    if (BerlapNyelv == Allando.Nyelv.Angol)
                        mkHo = munkaidoKeretKezdet.Month.ToString("D2") + "/" + munkaidoKeretKezdet.Year.ToString() +
                               "-" + munkaidoKeretVege.Month.ToString("D2") + "/" + munkaidoKeretVege.Year.ToString();
                    else if (BerlapNyelv == Allando.Nyelv.Nemet)
                        mkHo = munkaidoKeretKezdet.Month.ToString("D2") + "." + munkaidoKeretKezdet.Year.ToString() +
                               "-" + munkaidoKeretVege.Month.ToString("D2") + "." + munkaidoKeretVege.Year.ToString();
                    else
                        mkHo = munkaidoKeretKezdet.Year.ToString() + "." + munkaidoKeretKezdet.Month.ToString("D2") +
                               "-" + munkaidoKeretVege.Year.ToString() + "." + munkaidoKeretVege.Month.ToString("D2");

                    // Hours still to do are required minus done: 640 required and 500 done gives
                    // 140. A negative result is printed as it comes.
                    munkaid = f("Munkaidőkeret (") + mkHo + f(". hó) órái: ")
                            + f("összes teljesítendő ") + keretRogzOraSzam.toStringHu(0, 2)
                            + f(", eddig teljesített ") + keretEddig.toStringHu(0, 2)
                            + f(", még teljesítendő ") + (keretRogzOraSzam - keretEddig).toStringHu(0, 2)
                            + ".";
                }
            }
            return munkaid;
        }

        /// <summary>
        /// Builds the employer-side tax table. The social-tax block appears only when LatszikSzocho
        /// is true, and every other row is always added, zero amounts included, except the KATA
        /// row.
        /// </summary>
        private ReportDataSource MunkaltatoiJarulekok(SZAMFEJT sz)
        {
            ReportDataSource muj = new ReportDataSource();
            muj.Name = "Munkaltatoi";

            List<object> objs = new List<object>();

            if (LatszikSzocho)
            {
                // The amount is computed here from the base at 19.5%, not read from the run: a
                // base of 100000 gives 19500. The rate text comes from the same literal.
                objs.Add(new
                {
                    Nev = f("Szociális hozzájárulási adó:" ),
                    Megjegyzes = 19.5M.toStringHu(0, 1) + "%",
                    Alap = sz.SzocHoAdoAlap,
                    Osszeg = sz.SzocHoAdoAlap * 19.5M / 100
                });
                
                string szhjKedvezmenyMegj = "";
                
                // Discount base is the sum of the two discount-base fields, each counted as 0 when
                // null.
                decimal szhjKedv = (sz.SzochoKedv000SzazAlap ?? 0) + (sz.SzochoKedv050SzazAlap ?? 0);

                // These checks run in sequence and do not stop at the first match. When several
                // discount amounts are non-null, the caption of the last matching check wins, and
                // when none is set the caption is empty.
                if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null) 
                    szhjKedvezmenyMegj = f("Szoc. hj. adókedvezmény (szakképz. nem igénylő és mg-i munkakör)");
                
                if (sz.TartosAllaskeresoKedvOsszeg != null) 
                    szhjKedvezmenyMegj = f( "Tartósan álláskereső személyek után érvényesíthető szhj. kedvezmény:");

                if (sz.GyedetKovetoKedvOsszeg != null) 
                    szhjKedvezmenyMegj = f( "GYED, GYES, GYET folyósítását köv. fogl. munkaváll. utáni szhj. kedv.:");
                
                if (sz.GyedetKoveto3GYKedvOsszeg != null)
                    szhjKedvezmenyMegj = f( "GYED, GYES, GYET foly.köv.fogl. m.váll. (min.3 gyermek) utáni szhj. kedv.:");

                if (sz.SzabadValZonaKedvOsszeg != null) 
                    szhjKedvezmenyMegj = f( "Szabad vállalkozási zónákban működő vállalkozások szhj. kedvezménye:");
                
                if (sz.KutatokUtaniKedvOsszeg != null) 
                    szhjKedvezmenyMegj = f( "Kutatók foglalkoztatása után járó szhj. kedvezmény:");

                if (sz.DoktorjeloltUtaniKedvOsszeg != null) 
                    szhjKedvezmenyMegj = f( "Doktorjelöltek foglalkoztatása után járó szhj. kedvezmény:");
                
                if (sz.MegvaltozottMunkakepessegKedvOsszeg != null) 
                    szhjKedvezmenyMegj = f( "Szoc.hj.adókedvezmény(megváltozott munkaképességű személy)");

                if (sz.Alatt25PalyakezdoKedvOsszeg != null) 
                    szhjKedvezmenyMegj = f( "25 év alatti pályakezdő szhj. kedvezménye:");
                
                if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null) 
                    szhjKedvezmenyMegj = f( "Önkormányzati, országos közfoglalkoztatás szhj. kedvezménye:");

                if (sz.MunkaeroPiacraKedvOsszeg != null) 
                    szhjKedvezmenyMegj = f( "Szoc. hj. adókedvezmény (munkaerő-piacra lépők):");

                if (sz.MunkaeroPiacra3GyerKedvOsszeg != null) 
                    szhjKedvezmenyMegj = f( "Szoc. hj. adókedvezmény (munkaerő-piacra lépők, 3 vagy több gyermek):");

                if (sz.VedettKoruKedvOsszeg != null) 
                    szhjKedvezmenyMegj = f( "Szoc. hj. adókedvezmény (védett korban elbocsátott köztisztviselő):");
                
                // The discount row is added even when no discount applies; it then has an empty
                // caption and shows the run's SzocHoKedvezmeny.
                objs.Add(new
                {
                    Nev = szhjKedvezmenyMegj,
                    Megjegyzes = "",
                    Alap = szhjKedv,
                    Osszeg = sz.SzocHoKedvezmeny
                });
                
                // Alap = 0M marks rows that show only an amount; the same holds for every later
                // row with a zero base.
                objs.Add(new
                {
                    Nev = f("Fizetendő szociális hozzájárulási adó:"),
                    Megjegyzes = "",
                    Alap = 0M,
                    Osszeg = sz.SzocHoOsszeg
                });

                // A null vocational-contribution base or amount is shown as 0.
                objs.Add(new
                {
                    Nev = f("Fizetendő szakképzési hozzájárulás:"),
                    Megjegyzes = "",
                    Alap = sz.SzakkepzesiJarulekAlap ?? 0,
                    Osszeg = sz.SzakkepzesiJarulekOsszeg ?? 0
                });
            }
            
            // These rows are added regardless of LatszikSzocho.
            objs.Add(new
            {
                Nev = f("SZJA béren kívüli juttatás után"),
                Megjegyzes = "",
                Alap = 0M,
                Osszeg = sz.SZJAMunkaltatoBerenKivuli
            });

            objs.Add(new
            {
                Nev = f("SZJA béren kívülinek nem minősülő juttatás után"),
                Megjegyzes = "",
                Alap = 0M,
                Osszeg = sz.SZJAMunkaltatoNemBerenKivuli
            });

            objs.Add(new
            {
                Nev = f("Szoc. hj. adó béren kívüli juttatás után"),
                Megjegyzes = 19.5M.toStringHu(0, 1) + " %",
                Alap = 0M,
                Osszeg = sz.SzochjMunkaltatoBerenKivuliOsszeg
            });

            objs.Add(new
            {
                Nev = f("Szoc. hj. adó béren kívülinek nem min. juttatás után"),
                Megjegyzes = 19.5M.toStringHu(0, 1) + "%",
                Alap = 0M,
                Osszeg = sz.SzochjMunkaltatoNEMBerenKivuliOsszeg
            });

            objs.Add(new
            {
                Nev = f("Szoc. hj. adó szakmunkástanuló után"),
                Megjegyzes = 19.5M.toStringHu(0, 1) + " %",
                Alap = 0M,
                Osszeg = sz.SzochjMunkaltatoSzakmunkasTanuloOsszeg
            });
            
            // The translation key is built at run time and includes the formatted rate, so the
            // translation table needs an entry with that exact formatted text.
            objs.Add(new
            {
                Nev = f("Szoc. hj. adó (" + 19.5M.toStringHu(0, 1) + ")"),
                Megjegyzes = 19.5M.toStringHu(0, 1) + "%",
                Alap = 0M,
                Osszeg = sz.SzochjMunkaltatoOsszevonandoOsszeg
            });

            objs.Add(new
            {
                Nev = f("KIVA béren kívüli juttatás után"),
                Megjegyzes = 13M.toStringHu(0, 1) + "%",
                Alap = 0M,
                Osszeg = sz.KIVAMunkaltatoBerenKivuliOsszeg
            });

            objs.Add(new
            {
                Nev = f("KIVA béren kívülinek nem min. juttatás után"),
                Megjegyzes = 13M.toStringHu(0, 1) + "%",
                Alap = 0M,
                Osszeg = sz.KIVAMunkaltatoNEMBerenKivuliOsszeg
            });
            
            // EKHO amounts of the other-benefit items are added to the run's own EKHO base and
            // employer amount, so the row shows the combined total.
            decimal egyebJuttAlap = sz.SZEJUT.Sum(j => (decimal?)j.EKHOsJovedelem) ?? 0;
            decimal egyebJuttOsszeg = sz.SZEJUT.Sum(j => (decimal?)j.EKHOMunkaadoOsszeg) ?? 0;

            objs.Add(new
            {
                Nev = f("EKHO"),
                Megjegyzes = 19.5M.toStringHu(0, 1) + "%",
                Alap = sz.EKHOsJovedelem + egyebJuttAlap,
                Osszeg = sz.EKHOMunkaadoOsszeg + egyebJuttOsszeg
            });

            objs.Add(new
            {
                Nev = f("Egészségügyi szolgáltatási járulék"),
                Megjegyzes = "",
                Alap = 0M,
                Osszeg = sz.EUSzolgaltatasiJarulekOsszeg ?? 0
            });

            objs.Add(new
            {
                Nev = f("Felszolgálási díj nyugdíjjáruléka"),
                Megjegyzes = "",
                Alap = sz.NugdijJarulekAlapFelszDij,
                Osszeg = sz.NugdijJarulekOsszegFelszDij
            });

            // The flat-rate tax row appears only when Szamfejtes.KATASzerintAdozik returns true
            // for this run.
            if (Szamfejtes.KATASzerintAdozik(sz))
                objs.Add(new
                {
                    Nev = f("Kisadózó vállalkozások tételes adója"),
                    Megjegyzes = "",
                    Alap = 0M,
                    Osszeg = sz.KATAOsszeg
                });

            muj.Value = objs;
            return muj;
        }
        /// <summary>
        /// Builds the employee contribution table. Most percentage captions are fixed text, not
        /// computed from the values, and the EKHO rows combine the run's own amounts with sums over
        /// its other-benefit items.
        /// </summary>
        private ReportDataSource EgyeniJarulekok(SZAMFEJT sz)
        {
            ReportDataSource ej = new ReportDataSource();
            ej.Name = "Egyenijarulek";

            List<object> objs = new List<object>();
            // Kedvezmeny carries the family-allowance reduction for each contribution; rows
            // without such a reduction pass 0M.
            objs.Add(new
            {
                Nev = f( "Nyugdíjjárulék:" ),
                Megjegyzes = "10,0%",
                Alap = sz.NyugdijJarulekAlap,
                Osszeg = sz.NyugdijjJarulekOsszeg,
                Kedvezmeny = sz.CsaladiKedvNyugdijjarOsszeg
            });

            objs.Add(new
            {
                Nev = f( "Term. egészségbizt. járulék:" ),
                Megjegyzes = "4,0%",
                Alap = sz.TermEgeszsegBiztJarulekAlap,
                Osszeg = sz.TermEgeszsegBiztJarulekOsszeg,
                Kedvezmeny = sz.CsaladiKedvTermbenijarOsszeg
            });

            objs.Add(new
            {
                Nev = f( "Pénzbeli egészségbizt. járulék:" ),
                Megjegyzes = "3,0%",
                Alap = sz.PenzbeliEgeszsegBiztJarulekAlap,
                Osszeg = sz.PenzbeliEgeszsegBiztJarulekOsszeg,
                Kedvezmeny = sz.CsaladiKedvPenzbenijarOsszeg
            });

            objs.Add(new
            {
                Nev = f( "Munkaerő-piaci járulék:" ),
                Megjegyzes = "1,5%",
                Alap = sz.MunkaeroPiaciJarulekAlap,
                Osszeg = sz.MunkaeroPiaciJarulekOsszeg,
                Kedvezmeny = 0M
            });

            objs.Add(new
            {
                Nev = f( "Szociális hozzájárulási adó:" ),
                Megjegyzes = 19.5M.toStringHu(0, 1) + " %",
                Alap = sz.SzochjMaganszemelyAlap,
                Osszeg = sz.SzochjMaganszemelyOsszeg,
                Kedvezmeny = 0M
            });


            // Egyeb runs get an extra SZJA row on SZJAAlap with the fixed 15,0% caption, ahead of
            // the separately taxed SZJA row below.
            if (Tipus == Szamfejtes.Tipus.Egyeb)
            {
                objs.Add(new
                {
                    Nev = f( "SZJA:" ),
                    Megjegyzes = "15,0%",
                    Alap = sz.SZJAAlap,
                    Osszeg = sz.SZJAMerteke,
                    Kedvezmeny = 0M
                });
            }

            // For Egyeb runs the rate text of the separately taxed SZJA row comes from the first
            // other-benefit item's SZJAMerteke, formatted with toStringHu(4, 1). Without such a
            // value it stays at the fixed text.
            string SZJASzazalek = "15,0%";
            if (Tipus == Szamfejtes.Tipus.Egyeb)
            {
                SZEJUT szja = sz.SZEJUT.FirstOrDefault();
                if (szja != null && szja.SZJAMerteke != null)
                    SZJASzazalek = ((decimal)szja.SZJAMerteke).toStringHu(4, 1) + "%";
            }

            objs.Add(new
            {
                Nev = f( "SZJA:" ),
                Megjegyzes = SZJASzazalek,
                Alap = sz.NemOsszevonandoAdoalap,
                Osszeg = sz.NemOsszevonandoSZJA_,
                Kedvezmeny = 0M
            });

            // The not-withheld SZJA row appears only when that amount is non-zero. Its base
            // combines the separately taxed base and SZJAAlap.
            if (sz.SZJALenemvonhatoOsszeg != 0)
                objs.Add(new
                {
                    Nev = f("Le nem vont SZJA:"),
                    Megjegyzes = "15,0%",
                    Alap = sz.NemOsszevonandoAdoalap + sz.SZJAAlap,
                    Osszeg = sz.SZJALenemvonhatoOsszeg,
                    Kedvezmeny = 0M
                });


            // Every EKHO row below uses the same base: the run's EKHOsJovedelem plus the sum of
            // EKHOsJovedelem over its other-benefit items. Only the amount sums differ per row.
            decimal szemTablasEgyebJuttAlap = sz.SZEJUT.Sum(j => (decimal?)j.EKHOsJovedelem) ?? 0;
            decimal szemTablasEgyebJuttOsszeg = sz.SZEJUT.Sum(j => (decimal?)j.EKHOSZJAMaganszemelyOszeg) ?? 0;

            objs.Add(new
            {
                Nev = f( "EKHO SZJA:" ),
                Megjegyzes = "9,5%",
                Alap = sz.EKHOsJovedelem + szemTablasEgyebJuttAlap,
                Osszeg = sz.EKHOSZJAMaganszemelyOszeg + szemTablasEgyebJuttOsszeg,
                Kedvezmeny = 0M
            });

            decimal szemTablasEgyebJuttNyugdij = sz.SZEJUT.Sum(j => (decimal?)j.EKHONyugdijjarulekMaganszemelyOsszeg) ?? 0;

            objs.Add(new
            {
                Nev = f( "EKHO nyugdíjjárulék:" ),
                Megjegyzes = "3,9%",
                Alap = sz.EKHOsJovedelem + szemTablasEgyebJuttAlap,
                Osszeg = sz.EKHONyugdijjarulekMaganszemelyOsszeg + szemTablasEgyebJuttNyugdij,
                Kedvezmeny = 0M
            });

            decimal szemTablasEgyebJuttTermEüAlap = sz.SZEJUT.Sum(j => (decimal?)j.EKHOTermEgbiztJarulekMaganszemelyOsszeg) ?? 0;

            objs.Add(new
            {
                Nev = f( "EKHO term. egészségbizt. járulék:" ),
                Megjegyzes = "1,6%",
                Alap = sz.EKHOsJovedelem + szemTablasEgyebJuttAlap,
                Osszeg = sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg + szemTablasEgyebJuttTermEüAlap,
                Kedvezmeny = 0M
            });

            decimal szemTablasEgyebJuttEüTárAlap = sz.SZEJUT.Sum(j => (decimal?)j.EKHOEGTOsszeg) ?? 0;

            objs.Add(new
            {
                Nev = f( "EKHO EGT tagállam:" ),
                Megjegyzes = "9,5%",
                Alap = sz.EKHOsJovedelem + szemTablasEgyebJuttAlap,
                Osszeg = sz.EKHOEGTOsszeg + szemTablasEgyebJuttEüTárAlap,
                Kedvezmeny = 0M
            });

            decimal szemTablasEgyebJuttNyugdijasAlap = sz.SZEJUT.Sum(j => (decimal?)j.EKHONyugdijasOssszeg) ?? 0;

            objs.Add(new
            {
                Nev = f( "EKHO nyugdíjas:" ),
                Megjegyzes = "11,1%",
                Alap = sz.EKHOsJovedelem + szemTablasEgyebJuttAlap,
                Osszeg = sz.EKHONyugdijasOssszeg + szemTablasEgyebJuttNyugdijasAlap,
                Kedvezmeny = 0M
            });

            ej.Value = objs;
            return ej;
        }
        /// <summary>
        /// Builds the tax-detail rows: the combined tax base, the allowances, the SZJA base, the
        /// SZJA computed at a fixed rate, the personal allowance and the SZJA withheld.
        /// </summary>
        private ReportDataSource ReszletekMunkavallaloi(SZAMFEJT sz)
        {
            ReportDataSource re = new ReportDataSource();
            re.Name = "Reszletek";

            List<object> objs = new List<object>();

            objs.Add(new
            {
                Nev = f("Összevonandó adóalap:"),
                Ertek = sz.OsszevontAdoAlap,
                Megj = ""
            });

            objs.Add(new
            {
                Nev = f("  - Családi kedvezmény:"),
                Ertek = sz.EltartottKedvezmenyErteke,
                Megj = ""
            });
            objs.Add(new
            {
                Nev = f("  - Első házasok kedvezménye:"),
                Ertek = sz.HazasKedvezmenyErteke,
                Megj = ""
            });


            objs.Add(new
            {
                Nev = f("SZJA alap:"),
                Ertek = sz.SZJAAlap,
                Megj = ""
            });

            // Computed at a flat 0.15 from SZJAAlap rather than read from the run: a base of
            // 200000 gives 30000. The withheld amount in the last row comes from SZJAMerteke, so
            // the two can differ.
            objs.Add(new
            {
                Nev = f("Számított SZJA:"),
                Ertek = sz.SZJAAlap * 0.15M,
                Megj = ""
            });
            objs.Add(new
            {
                Nev = f("  - Személyi kedvezmény:"),
                Ertek = sz.SzemelyiKedvMerteke,
                Megj = ""
            });

            objs.Add(new
            {
                Nev = f("Levont SZJA:"),
                Ertek = sz.SZJAMerteke,
                Megj = ""
            });

            re.Value = objs;

            return re;
        }
        /// <summary>
        /// Builds the absence-pay breakdown from paid absence rows, grouped by absence code. Each
        /// code with a fixed label gets at most one row, always in the same order, and only when
        /// its group exists and its hour total is non-zero. The correction row and the final total
        /// row depend on run-level fields instead.
        /// </summary>
        private ReportDataSource TavolletiDijakReszletezes(SZAMFEJT sz)
        {
            ReportDataSource mno = new ReportDataSource();
            mno.Name = "MunkaNapOra";

            List<MunkaNapOra> munkaNapOra = new List<MunkaNapOra>();

                // Only rows with FIZETETT true take part. Each group sums days, hours and amount,
                // with the manual amount winning and nulls counted as 0. The query is deferred, so
                // every FirstOrDefault below runs the grouping again over SZTAVOL.
                var tavDijak = sz.SZTAVOL.Where(t=>t.FIZETETT==true)
                    .GroupBy(tav => tav.TAVOKAZ).Select(t => new {
                        TAVOKAZ = t.Key,
                        DB = t.Count(),
                        Napok = t.Sum(tav => tav.NapokSzama),
                        Orak = t.Sum(tav => tav.OrakSzama ?? 0),
                        Osszeg = t.Sum(tav => tav.KeziOsszeg ?? tav.OSSZEG ?? 0),
                    });

                // Code 17 is shown under the paid-leave label. Its hour value comes from the run's
                // paid-leave hours, manual first, not from the group's hour sum.
                var fsz = tavDijak.FirstOrDefault(s => s.TAVOKAZ == 17);
                if (fsz != null && fsz.Orak != 0)
                {
                    MunkaNapOra MNO = new MunkaNapOra();
                    MNO.Nev = f("Fizetett szabadság");
                    MNO.NapErtek = fsz.Napok.toStringHu(0, 2);
                    MNO.OraErtek = sz.KeziFizSzabadsagOra ?? sz.FizSzabadsagOra ?? 0;
                    MNO.ErtekNev = f("díj");
                    MNO.Ertek = fsz.Osszeg;
                    munkaNapOra.Add(MNO);
                }

                // Code 16 is shown under the sick-leave label.
                var bsz = tavDijak.FirstOrDefault(s => s.TAVOKAZ == 16);
                if (bsz != null && bsz.Orak != 0)
                {
                    MunkaNapOra MNO = new MunkaNapOra();
                    MNO.Nev = f("Betegszabadság");
                    MNO.NapErtek = bsz.Napok.toStringHu(0,2);
                    MNO.OraErtek = sz.KeziBetegSzabadsagOra ?? sz.BetegSzabadsagOra ?? 0;
                    // Unlike the other rows, sick leave falls back to the group's hour sum when
                    // the run's own hour fields are null or zero.
                    if (MNO.OraErtek == 0 && bsz.Orak != 0 ) 
                        MNO.OraErtek = bsz.Orak;
                    MNO.ErtekNev = f("díj");
                    MNO.Ertek = bsz.Osszeg;
                    munkaNapOra.Add(MNO);
                }

                // The correction row depends only on the run's correction money being non-zero,
                // whatever the absence groups contain; its day count is shown with plain ToString.
                if (sz.BetegszabadsagKorrekcioPenz != 0 )
                {
                    MunkaNapOra MNO = new MunkaNapOra();
                    MNO.Nev = f("Betegszabadság korrekció");
                    MNO.NapErtek = sz.BetegszabadsagKorrekcioNap.ToString();
                    MNO.OraErtek = 0;
                    MNO.ErtekNev = f("összeg");
                    MNO.Ertek = sz.BetegszabadsagKorrekcioPenz;
                    munkaNapOra.Add(MNO);
                }

                // The days in this row are formatted with toStringHu(0, 0), while the neighbouring
                // rows use toStringHu(0, 2).
                var unn = tavDijak.FirstOrDefault(s => s.TAVOKAZ == 18);
                if (unn != null && unn.Orak != 0)
                {
                    MunkaNapOra MNO = new MunkaNapOra();
                    MNO.Nev = f("Munkaszüneti nap");
                    MNO.NapErtek = unn.Napok.toStringHu(0, 0);
                    MNO.OraErtek = sz.KeziFizUnnOra ?? sz.FizUnnOra ?? 0;
                    MNO.ErtekNev = f("díj");
                    MNO.Ertek = unn.Osszeg;
                    munkaNapOra.Add(MNO);
                }

                var igazTav = tavDijak.FirstOrDefault(s => s.TAVOKAZ == 19);
                if (igazTav != null && igazTav.Orak != 0)
                {
                    MunkaNapOra MNO = new MunkaNapOra();
                    MNO.Nev = f("Igazolt távollét");
                    MNO.NapErtek = igazTav.Napok.toStringHu(0,2);
                    MNO.OraErtek = sz.KeziFizIgazolTavolOra ?? sz.FizIgazoltTavolOra ?? 0;
                    MNO.ErtekNev = f("díj");
                    MNO.Ertek = igazTav.Osszeg;
                    munkaNapOra.Add(MNO);
                }

                var apakKedv = tavDijak.FirstOrDefault(s => s.TAVOKAZ == 21);
                if (apakKedv != null && apakKedv.Orak != 0)
                {
                    MunkaNapOra MNO = new MunkaNapOra();
                    MNO.Nev = f("Apák munkaidő kedvezménye");
                    MNO.NapErtek = apakKedv.Napok.toStringHu(0,2);
                    MNO.OraErtek = sz.KeziFizApakMunkKedvOra ?? sz.FizApakMunkKedvOra ?? 0;
                    MNO.ErtekNev = f("díj");
                    MNO.Ertek = apakKedv.Osszeg;
                    munkaNapOra.Add(MNO);
                }

                var allasIdo = tavDijak.FirstOrDefault(s => s.TAVOKAZ == 22);
                if (allasIdo != null && allasIdo.Orak != 0)
                {
                    MunkaNapOra MNO = new MunkaNapOra();
                    MNO.Nev = f("Állásidő");
                    MNO.NapErtek = allasIdo.Napok.toStringHu(0,2);
                    MNO.OraErtek = sz.KeziFizAllasidoOra ?? sz.FizAllasidoOra ?? 0;
                    MNO.ErtekNev = f("díj");
                    MNO.Ertek = allasIdo.Osszeg;
                    munkaNapOra.Add(MNO);
                }

                var kereseptelenMunkaszunni = tavDijak.FirstOrDefault(s => s.TAVOKAZ == 23);
                if (kereseptelenMunkaszunni != null && kereseptelenMunkaszunni.Orak != 0)
                {
                    MunkaNapOra MNO = new MunkaNapOra();
                    MNO.Nev = f("Keresőképt.munkaszüneti napon");
                    MNO.NapErtek = kereseptelenMunkaszunni.Napok.toStringHu(0, 2);
                    MNO.OraErtek = sz.KeziFizKereseptelenTavolOra ?? sz.FizKereseptelenTavolOra ?? 0;
                    MNO.ErtekNev = f("díj");
                    MNO.Ertek = kereseptelenMunkaszunni.Osszeg;
                    munkaNapOra.Add(MNO);
                }

                // Code 20 can yield two rows. The current-month row needs non-zero group hours and
                // shows no amount. The total row needs a non-zero FelmentesiIdoOsszesNapok and
                // carries the group's amount.
                var felmNap = tavDijak.FirstOrDefault(s => s.TAVOKAZ == 20);
                if (felmNap != null)
                {
                    if (felmNap.Orak != 0)
                    {
                        MunkaNapOra MNO = new MunkaNapOra();
                        MNO.Nev = f("Felmentési idő tárgyhó");
                        MNO.NapErtek = felmNap.Napok.toStringHu(0);
                        MNO.OraErtek = felmNap.Orak;
                        MNO.ErtekNev = "";
                        MNO.Ertek = 0;
                        munkaNapOra.Add(MNO);
                    }
                    if (sz.FelmentesiIdoOsszesNapok != 0)
                    {
                        MunkaNapOra MNO = new MunkaNapOra();
                        MNO.Nev = f("Felmentési idő összesen");
                        MNO.NapErtek = sz.FelmentesiIdoOsszesNapok.ToString();
                        MNO.OraErtek = 0;
                        MNO.ErtekNev = f("díj");
                        MNO.Ertek = felmNap.Osszeg;
                        munkaNapOra.Add(MNO);
                    }
                }

            mno.Value = munkaNapOra;
            return mno;
        }

        /// <summary>
        /// The account number is shown only when the employment's payment mode is bank transfer;
        /// any other mode yields an empty string. This reads JOGVISZONY.BERFIZMOD, while the cash
        /// rounding in AdatForras reads the run's own BERFIZMOD.
        /// </summary>
        private string Bankszamla(SZAMFEJT sz )
        {
            if (sz.JOGVISZONY.BERFIZMOD != Allando.BerfizetesModja.Atutalas2) return "";

            return Segedeszkoz.BankszamlaszamFormazas(sz.JOGVISZONY.SZEMELY.BANKSZ,false);
        }

        /// <summary>
        /// Translates into this report's language.
        /// </summary>
        private string f(string magyar)
        {
            return f(magyar,BerlapNyelv);
        }
        /// <summary>
        /// Magyar szöveg fordítása angol, vagy német nyelvre. 
        /// A fordítás eredménye pedig a riport bérlap nyelv megjelenítéshez kell, és az adatokat csak ebben leszűrve tudja kiiratni.
        /// </summary>
        /// <param name="magyar"></param>
        /// <returns></returns>
        public static string f(string magyar, string Nyelv)
        {
            // Hungarian text is returned unchanged. For other languages the first
            // CSVReader.Forditas entry whose Magyar text matches exactly, spaces and colons
            // included, supplies the English or German text. With no matching entry, or with a
            // language that is neither English nor German, the Hungarian text is returned.
            if (Nyelv != Allando.Nyelv.Magyar)
            {
                Forditas fel = CSVReader.Forditas.FirstOrDefault(f => f.Magyar == magyar);
                if (fel != null)
                {
                    if (Nyelv == Allando.Nyelv.Angol)
                        return fel.Angol;
                    else if (Nyelv == Allando.Nyelv.Nemet)
                        return fel.Nemet;
                    else
                        return magyar;
                }
            }
            return magyar;
        }

        /// <summary>
        /// A null date gives an empty string. English and German both use dd.MM.yyyy, and Hungarian
        /// goes through toStringSpecHu, where kellPont is passed on.
        /// </summary>
        private string f(DateTime? magyar, bool kellPont = false)
        {
            if (magyar == null) return "";

            if (BerlapNyelv == Allando.Nyelv.Angol)
                return magyar.Value.ToString( "dd.MM.yyyy" );
            else if (BerlapNyelv == Allando.Nyelv.Nemet)
                return magyar.Value.ToString( "dd.MM.yyyy" );
            else
                return magyar.toStringSpecHu(kellPont);
        }

        /// <summary>
        /// Typed row shapes whose property names mirror the rows built above. MunkaNapOra,
        /// EgyebSpecialis and Egyszerusitett are the ones this class instantiates, and the other
        /// lists use anonymous objects with matching names.
        /// </summary>
        public struct Reszletek
        {
            public string Nev { get; set; }
            public int Ertek { get; set; }
            public string Megj { get; set; }
        }

        /// <summary>
        /// One row of the MunkaNapOra source. NapErtek is text that is already formatted, while
        /// OraErtek and Ertek stay numeric.
        /// </summary>
        public struct MunkaNapOra
        {
            public string Nev { get; set; }
            public string NapErtek { get; set; }
            public decimal OraErtek { get; set; }
            public string ErtekNev { get; set; }
            public decimal Ertek { get; set; }
        }

        public struct Tavollet
        {
            public string Nev { get; set; }
            public int Tol { get; set; }
            public int Ig { get; set; }
        }

        public struct Berpotlekok
        {
            public string Nev { get; set; }
            public decimal Ora { get; set; }
            public decimal Oraber { get; set; }
            public decimal Osszeg { get; set; }
        }

        public struct NemRendszeres
        {
            public string Nev { get; set; }
            public decimal Osszeg { get; set; }
            public int NapHonap { get; set; }
        }

        public struct TBEllatas
        {
            public string Nev { get; set; }
            public decimal Osszeg { get; set; }
        }

        public struct EgyebJuttatas
        {
            public string Nev { get; set; }
            public decimal Osszeg { get; set; }
            public decimal Alap { get; set; }
            public decimal Berenkivuli { get; set; }
            public string Megjegyzes { get; set; }
        }

        public struct Levonas
        {
            public string Nev { get; set; }
            public decimal Osszeg { get; set; }
        }

        public struct Egyenijarulek
        {
            public string Nev { get; set; }
            public string Megjegyzes { get; set; }
            public decimal Alap { get; set; }
            public decimal Osszeg { get; set; }
            public decimal Kedvezmeny { get; set; }
        }

        public struct Munkaltatoi
        {
            public string Nev { get; set; }
            public string Megjegyzes { get; set; }
            public decimal Alap { get; set; }
            public decimal Osszeg { get; set; }
        }

        /// <summary>
        /// SzerzoiDij and FelhasznaloiDij stay 0 unless the contract type is Felhasznalasi2.
        /// </summary>
        public struct EgyebSpecialis
        {
            public string KifJogcim { get; set; }
            public string Megnevezes { get; set; }
            public decimal BruttoOsszeg { get; set; }
            public decimal Jovedelem { get; set; }
            public decimal SzerzoiDij { get; set; }
            public decimal FelhasznaloiDij { get; set; }
        }

        /// <summary>
        /// FtNaponta stays 0 when no days were worked.
        /// </summary>
        public struct Egyszerusitett
        {
            public string Tipus { get; set; }
            public decimal FtNaponta { get; set; }
            public decimal Nap { get; set; }
            public decimal Osszeg { get; set; }
        }

        /// <summary>
        /// Builds a payslip file name from the type label, the person's full name and the tax id.
        /// </summary>
        public static string Nev(Szamfejtes.Tipus Tipus, SZAMFEJT szamfejtes, int index)
        {
            // Simplified-employment names end with the entry date and the exit date as yyyyMMdd. A
            // missing exit date is replaced by Segedeszkoz.HonapVege(12, null).
            if (Tipus == Szamfejtes.Tipus.Egyszerusitett)
                return "berlap_" + Segedeszkoz.TipusCimke(Tipus) +
                    Segedeszkoz.TeljesNev(szamfejtes) + "_" + 
                    szamfejtes.Adoazonosito + "_" +
                    szamfejtes.Belepes.ToString("yyyyMMdd") + "_" + 
                    (szamfejtes.Kilepes ?? 
                        Segedeszkoz.HonapVege(12, null)).ToString("yyyyMMdd");

            // Other types end with the payroll year, the period as two digits and "_ho". A
            // non-zero index adds a suffix, so period 3 with index 2 ends in "03_ho_2", while
            // index 0 adds nothing.
            return "berlap_" + Segedeszkoz.TipusCimke(Tipus) +
                Segedeszkoz.TeljesNev(szamfejtes) + "_" + 
                szamfejtes.Adoazonosito + "_" +
                Globalis.szamfejtesiEv + szamfejtes.IDOSZAK.ToString("D2") +
                "_ho" + (index == 0 ? "" : "_" + index.ToString());
        }

    }
}
