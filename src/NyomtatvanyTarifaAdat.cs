/*
 * Builds a wage-tariff statistical report as a tarifa_2008 object tree and writes it to disk as
 * XML. Letrehoz fills one data page on the cover with page header fields, one row per sampled
 * payroll record and cover fields holding the company data and the headcounts. AdatsorokKitoltese
 * supplies those headcounts through ref parameters. It filters the payroll records, counts them,
 * picks which ones get a row and has AdatsorKitoltese turn each into V-coded fields, collecting
 * every "HIBA" value in HibaLista. LemezreMent serializes whatever Letrehoz built, so it is meant
 * to be called after it.
 */
using ClassExtensions;
using log4net;
using Ber.Tarifa;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Ber
{
    /// <summary>
    /// Holds one report under construction: the settings passed to Letrehoz are kept in fields so
    /// the per-record methods can read them without taking them as parameters.
    /// </summary>
    class NyomtatvanyTarifaAdat
    {
        /// <summary>
        /// Class-wide logger; only LemezreMent writes to it, when saving fails.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Root of the serialized tree; created in the constructor, its cover is replaced each time
        /// Letrehoz runs.
        /// </summary>
        tarifa_2008 Tarifa;
        /// <summary>The fields that came out "HIBA", with the person.</summary>
        public readonly List<string> HibaLista = new List<string>();

        /// <summary>
        /// When false, every record that passes the filters gets a row; when true, rows are sampled
        /// by part-time status and birth day in AdatsorokKitoltese.
        /// </summary>
        bool Letszam50feletti;
        string Telepules;           // Telepules
        /// <summary>
        /// Only consulted when Letszam50feletti is true: then every part-time (ReszR) record gets a
        /// row regardless of birth day.
        /// </summary>
        bool ReszmunkLatszamm10alatt;
        /// <summary>
        /// Sets V10 on every row: true gives "1", false gives "2".
        /// </summary>
        bool EtkezesreszeMunkaido;
        string AllamiArany;         // BelAra
        string KulfoldiArany;       // KulAra

        public NyomtatvanyTarifaAdat()
        {
            // Only the root exists after construction; borito stays null until Letrehoz fills it.
            Tarifa = new tarifa_2008();
        }

        /// <summary>
        /// Builds the whole cover in one pass and returns true; exceptions from the database or
        /// helpers are not caught here. HibaLista is not cleared, so a second call appends to the
        /// messages of the first.
        /// </summary>
        public bool Letrehoz(string telepules, bool letszam50feletti, bool reszmunkLatszamm10alatt, bool etkezesreszeMunkaido, string allamiArany, string kulfoldiArany)
        {
            Telepules = telepules;
            Letszam50feletti = letszam50feletti;
            ReszmunkLatszamm10alatt = reszmunkLatszamm10alatt;
            EtkezesreszeMunkaido = etkezesreszeMunkaido;
            AllamiArany = allamiArany;
            KulfoldiArany = kulfoldiArany;

            Tarifa.borito = new borito();
            List<field> fields = new List<field>();

            // Characters 8 to 11 of the KSH number become the sector code used on both the page
            // and the cover; a null or shorter number leaves it empty. Example: a 12-character
            // number yields its last four characters.
            string utmutatoKsh = "";
            if ((Adatbazis.DB.vallalat.KSHSZAM ?? "").Length >= 12)
                utmutatoKsh = Adatbazis.DB.vallalat.KSHSZAM.Substring(8, 4);

            lap l = new lap();
            // The cover holds exactly one data page; l is filled further below through this same
            // reference.
            Tarifa.borito.adatlap = new lap[] { l};

            fields.Clear();

            fields.Add(UjMezo("Sorszam", "1"));
            fields.Add(UjMezo("Szakagazat", utmutatoKsh));
            fields.Add(UjMezo("Telepules", Telepules));
            fields.Add(UjMezo("SzakagazatNev", ""));
            fields.Add(UjMezo("TelepulesNev", Adatbazis.DB.vallalat.HELYSEG));

            // ToArray copies the list, so clearing and reusing fields for the cover below leaves
            // the page data intact.
            l.data = fields.ToArray();

            // Headcounts filled by AdatsorokKitoltese through ref; they count every record that
            // passes the filters, including those the sampling leaves without a row.
            int telejes = 0;
            int teljesFizikai = 0;
            int teljesSzellemi = 0;

            int resz = 0;
            int reszFizikai = 0;
            int reszSzellemi = 0;

            // Must run before the cover fields are built, since those read the counters it sets.
            l.adatsor = AdatsorokKitoltese(ref telejes, ref teljesFizikai, ref teljesSzellemi, ref resz, ref reszFizikai, ref reszSzellemi).ToArray();


            fields.Clear();

            fields.Add(UjMezo("Nev", Adatbazis.DB.vallalat.VNEV));
            fields.Add(UjMezo("Cim", Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat)));
            fields.Add(UjMezo("Szamjel", Adatbazis.DB.vallalat.ADOSZAM.Left(8)));
            fields.Add(UjMezo("Szakagazat", utmutatoKsh));
            fields.Add(UjMezo("Teljes", telejes.ToString()));
            fields.Add(UjMezo("TeljesFizikai", teljesFizikai.ToString()));
            fields.Add(UjMezo("TeljesSzellemi", teljesSzellemi.ToString()));
            fields.Add(UjMezo("Resz", resz.ToString()));
            fields.Add(UjMezo("ReszFizikai", reszFizikai.ToString()));
            fields.Add(UjMezo("ReszSzellemi", reszSzellemi.ToString()));
            fields.Add(UjMezo("BelAra", AllamiArany));
            fields.Add(UjMezo("KulAra", KulfoldiArany));
            // The three BerMeg fields are always written as the constant "2".
            fields.Add(UjMezo("BerMeg1", "2"));
            fields.Add(UjMezo("BerMeg2", "2"));
            fields.Add(UjMezo("BerMeg3", "2"));

            Tarifa.borito.data = fields.ToArray();

            return true;
        }

        /// <summary>
        /// Returns one datarow per selected payroll record and adds to the six counters passed by
        /// ref, which the caller starts at zero. Records are skipped for excluded employment types,
        /// work abroad, low-wage apprentices, under 15 weekly hours or more than 3 absence days.
        /// The rest are counted as full- or part-time and physical or mental, then sampled into
        /// rows.
        /// </summary>
        List<datarow> AdatsorokKitoltese(ref int telejes, ref int teljesFizikai, ref int teljesSzellemi, ref int resz, ref int reszFizikai, ref int reszSzellemi)
        {
            List<datarow> adatsorok = new List<datarow>();

            // The record set comes from Szamfejtesek(5, 5); the work time, the FEOR code and the
            // service length in V06 are all read as of the end of month 5.
            IEnumerable<SZAMFEJT> szamfejtesek = Adatbazis.DB.Szamfejtesek(5, 5);

            // Row numbers (V01) start at 1 and advance only when a row is written, so they stay
            // consecutive despite skipped records.
            int aktualisSorszam = 1;

            foreach (SZAMFEJT sz in szamfejtesek)
            {
                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                    continue;   // Kihagyjuk az ostermeloket es a vallalkozokat

                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
                    continue;   // Kihagyjuk az egyeb jogviszonyúakat

                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                    continue;   // Kihagyjuk az egyszerüsített foglalkoztatottakat

                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7)
                    continue;   // Kihagyjuk a bedolgozókat

                if (sz.KulfoldonDolgozik)   // Kulföldön munkavégzők ne kerüljenek be az XML-be
                    continue;

                // SZAKMUNKAS TANULÓ, HA A BER KISEBB MINT A KÖTELEZŐ MINIMÁLIS MUNKABÉR KIHAGYJUK!! (max. 5hó miatt ezt elég csak számfejtés legutolsó hónapnál megvizsgálni)
                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && sz.HaviBer < 149000)
                    continue;

                if (sz.HETIMIDO < 15)
                    continue;   // Kihagyjuk a 15 óránál rövidebb munkaidővel foglalkoztatottakat

                // Days of absence with TAVOKAZ 16 are summed, an empty set giving 0. Together with
                // unpaid absence days and KiesoMunkanapok the total must stay at 3 or below: 2
                // unpaid days, 1 such day and 1 lost working day make 4, and the record is
                // skipped.
                decimal kulfoldTavolletNapok = (from t in sz.SZTAVOL
                                                 where t.TAVOKAZ == 16
                                                 select t).Sum(szt => (decimal?)szt.NapokSzama) ?? 0;
                // Kihaggyjuk a min. 4 napnál hosszabb munkanélküliséggel, beutazással, tanulmányúttal, illetve külföldi munkavégzéssel rendelkezőket
                if (sz.NemFizTavolletNapokSzama + kulfoldTavolletNapok + KiesoMunkanapok(sz) > 3)
                    continue;

                // The work-time code and FEOR code are taken from the legal relationship as of the
                // end of month 5. A missing FEOR code is empty, which V15 reports as "HIBA".
                string AktualisMunkaido = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, Segedeszkoz.HonapVege(5), Segedeszkoz.HonapVege(5)).First().Kod;
                // Unlike the work-time lookup above, whose First() throws when no entry is valid
                // on that date and so aborts Letrehoz, the FEOR lookup tolerates an empty list and
                // yields "".
                string AktualisFEOR = Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, Segedeszkoz.HonapVege(5), Segedeszkoz.HonapVege(5)).Select(f => f.Kod).FirstOrDefault() ?? "";

                // Teljes/részmunka összeszámolása
                if(AktualisMunkaido == Allando.MunkaidoTipus.TeljesT)
                {
                    // Any work-time code other than TeljesT counts as part-time. FEOR codes
                    // starting "03" or 5 to 9 are physical, "01", "02" or 1 to 4 mental; a code
                    // matching neither list, such as an empty one, raises only the total.
                    telejes++;
                    if (AktualisFEOR.Left(2) == "03" || AktualisFEOR.Left(1) == "5" || AktualisFEOR.Left(1) == "6" || AktualisFEOR.Left(1) == "7" || AktualisFEOR.Left(1) == "8" || AktualisFEOR.Left(1) == "9")
                        teljesFizikai++;
                    else if (AktualisFEOR.Left(2) == "01" || AktualisFEOR.Left(2) == "02" || AktualisFEOR.Left(1) == "1" || AktualisFEOR.Left(1) == "2" || AktualisFEOR.Left(1) == "3" || AktualisFEOR.Left(1) == "4")
                        teljesSzellemi++;
                }
                else
                {
                    // Same FEOR split as the full-time branch, applied to the part-time counters.
                    resz++;
                    if (AktualisFEOR.Left(2) == "03" || AktualisFEOR.Left(1) == "5" || AktualisFEOR.Left(1) == "6" || AktualisFEOR.Left(1) == "7" || AktualisFEOR.Left(1) == "8" ||AktualisFEOR.Left(1) == "9")
                        reszFizikai++;
                    else if (AktualisFEOR.Left(2) == "01" || AktualisFEOR.Left(2) == "02" || AktualisFEOR.Left(1) == "1" || AktualisFEOR.Left(1) == "2" || AktualisFEOR.Left(1) == "3" || AktualisFEOR.Left(1) == "4")
                        reszSzellemi++;
                }

                // MUNDERB3 kitöltése
                bool felkerjen = false;
                // When Letszam50feletti is true, a part-time record gets a row if
                // ReszmunkLatszamm10alatt is set. Otherwise physical workers born on day 5 or 15
                // and mental workers born on day 5, 15 or 25 get one, and unclassified FEOR codes
                // get none. Example: a physical worker born on the 25th is counted but gets no
                // row; a mental worker born the same day does.
                if (Letszam50feletti)
                {
                    // A part-time record with the flag off falls through to the birth-day rules
                    // like a full-time one.
                    if(ReszmunkLatszamm10alatt && AktualisMunkaido == Allando.MunkaidoTipus.ReszR)
                    {   
                        felkerjen = true;
                    } 
                    else if (AktualisFEOR.Left(2) == "03" || AktualisFEOR.Left(1) == "5" || AktualisFEOR.Left(1) == "6" || AktualisFEOR.Left(1) == "7" || AktualisFEOR.Left(1) == "8" || AktualisFEOR.Left(1) == "9")
                    {
                        if (sz.SzuletesiIdo.Day == 5 || sz.SzuletesiIdo.Day == 15)
                        {
                            felkerjen = true;
                        }
                    }
                    else 
                    if (AktualisFEOR.Left(2) == "01" || AktualisFEOR.Left(2) == "02" || AktualisFEOR.Left(1) == "1" || AktualisFEOR.Left(1) == "2" || AktualisFEOR.Left(1) == "3" || AktualisFEOR.Left(1) == "4")
                    {
                        if (sz.SzuletesiIdo.Day == 5 || sz.SzuletesiIdo.Day == 15 || sz.SzuletesiIdo.Day == 25)
                        {
                            felkerjen = true;
                        }
                    }
                }
                else
                {
                    felkerjen = true;
                }


                if(felkerjen)
                {
                    {
                        datarow dr = new datarow();

                        // The post-increment hands the current number to this row and advances it
                        // only for rows actually written.
                        dr.data = AdatsorKitoltese(sz, aktualisSorszam++, AktualisMunkaido, AktualisFEOR).ToArray();
                        // Every field whose value is exactly "HIBA" yields one message naming the
                        // field and the person's full name; the row is still added.
                        HibaLista.AddRange(dr.data.Where(f => f.Value == "HIBA").Select(f => "Hibás vagy hiányzó '" + f.name + "' mező! személy: " + Segedeszkoz.TeljesNev(sz)));

                        adatsorok.Add(dr);
                    }
                }
            }

            return adatsorok;
        }

        /// <summary>
        /// Counts the days the payroll calendar marks "0" while the company calendar for the
        /// record's month (IDOSZAK) marks "M" or "U"; the caller adds these as lost working days.
        /// Any exception, such as a company calendar string shorter than MaxNapok, gives 0, so the
        /// record is not excluded on this count.
        /// </summary>
        int KiesoMunkanapok(SZAMFEJT sz)
        {
            try
            {
                // A Számfejtéshez tartozó naptár visszalakítása
                string naptar = NaptarForm.NaptarStringbe(sz.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == sz.IDOSZAK));

                // Sized for 31 days; the record's own day codes are copied into it below.
                SzamfejtesNaptar szn = new SzamfejtesNaptar(SzamfejtesNaptar.Naptar, 31);

                for (int i = 0; i < 31; i++)
                {
                    // Ha a számfejtésben 31 napnál kevesebb, akkor csak azt az indexet lehessen használni
                    // (pl. FEB hónapnál, illetve pl. a 064/3i időszakoknál amelyekben kevesebb napokos vannak)
                    if (sz.NAPTAR.Length <= i)
                        break;
                    
                    // Each day code is one character of sz.NAPTAR, stored as a one-character
                    // string.
                    szn.Napok[i] = sz.NAPTAR[i].ToString();
                }

                int FT = 0, FTU = 0, FSZ = 0;

                // Example: if day 3 is "0" in the payroll calendar and "M" in the company
                // calendar, es is "M" and FSZ grows by 1; a day already coded "M" in the payroll
                // calendar is not counted in FSZ.
                for (int j = 0; j < szn.MaxNapok; j++)
                {
                    string es;
                    if (szn.Napok[j] == "0")
                        es = naptar[j].ToString();
                    else
                        es = szn.Napok[j];

                    if (es == "M" || es == "U")
                    {
                        FT++;

                        if (es == "U")
                            FTU++;

                        if (szn.Napok[j] == "0")
                            FSZ++;
                    }
                }

                return FSZ;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds the ordered field list of one row from the work-time code and FEOR code the
        /// caller chose. Fields are serialized in the order they are added, so V18 comes after V24
        /// because it needs the V24 sum. Unmatched cases are written as "HIBA", which the caller
        /// collects.
        /// </summary>
        List<field> AdatsorKitoltese(SZAMFEJT sz, int sorszam, string teljesReszMunka, string AktualisFEOR)
        {
            List<field> fields = new List<field>();

            {
                fields.Add(UjMezo("V01", sorszam.ToString()));
            }

            {
                // Non-pensioner employees and apprentices give 1 (full-time) or 2 (part-time),
                // pensioner employees 3 or 4, public workers 7 or 8. Anything else gives "HIBA",
                // such as a pensioner apprentice or a work-time code that is neither TeljesT nor
                // ReszR, even though the counters treat the latter as part-time.
                if ((sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) && teljesReszMunka == Allando.MunkaidoTipus.TeljesT && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
                    fields.Add(UjMezo("V02", "1"));
                else if ((sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) && teljesReszMunka == Allando.MunkaidoTipus.ReszR && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3)
                    fields.Add(UjMezo("V02", "2"));
                else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && teljesReszMunka == Allando.MunkaidoTipus.TeljesT && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
                    fields.Add(UjMezo("V02", "3"));
                else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 && teljesReszMunka == Allando.MunkaidoTipus.ReszR && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
                    fields.Add(UjMezo("V02", "4"));
                else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && teljesReszMunka == Allando.MunkaidoTipus.TeljesT)
                    fields.Add(UjMezo("V02", "7"));
                else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && teljesReszMunka ==  Allando.MunkaidoTipus.ReszR)
                    fields.Add(UjMezo("V02", "8"));
                else
                    fields.Add(UjMezo("V02", "HIBA"));
            }

            {
                // Any value other than true gives "2".
                if(sz.JOGVISZONY.SZEMELY.NEME == true)
                    fields.Add(UjMezo("V03", "1"));
                else
                    fields.Add(UjMezo("V03", "2"));
            }

            {
                // Birth year and month as six digits, e.g. March 1985 gives "198503".
                fields.Add(UjMezo("V04", sz.SzuletesiIdo.Year.ToString("D4") + sz.SzuletesiIdo.Month.ToString("D2")));
            }

            {
                // Employees and public workers get 2 when their leaving reason is fixed-term
                // contract expiry and 1 otherwise; apprentices get 3; other employment types get
                // "HIBA".
                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                {
                    if (sz.JOGVISZONY.KILEPOK != null && sz.JOGVISZONY.KILEPOK.ToString() == Allando.KilepesOk.HatarozSzerzLejar8)
                        fields.Add(UjMezo("V05", "2"));
                    else
                        fields.Add(UjMezo("V05", "1"));
                }
                else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                    fields.Add(UjMezo("V05", "3"));
                else
                    fields.Add(UjMezo("V05", "HIBA"));
            }

            {
                // Months of service up to the end of month 5, split into two-digit years and
                // months. Example: a total of 27 gives 27 / 12 = 2 and 27 % 12 = 3, written as
                // "0203".
                Int32 letszamhonap = Segedeszkoz.MonthDifference(Segedeszkoz.HonapVege(5), sz.Belepes) + 1; // +1 a belépéssel kezdődő hónap miatt!
                fields.Add(UjMezo("V06", (letszamhonap / 12).ToString("D2") + (letszamhonap % 12).ToString("D2")));
            }

            {
                // A record with a leaving date and a fixed-term expiry reason reports the full
                // base leave (0 if ALAPSZAB is null); all others report the proportional leave
                // from IdoaranyosSzabadsag, the cast to int dropping any fraction.
                if (sz.Kilepes != null && sz.JOGVISZONY.KILEPOK != null && sz.JOGVISZONY.KILEPOK.ToString() == Allando.KilepesOk.HatarozSzerzLejar8)
                    fields.Add(UjMezo("V07", (sz.JOGVISZONY.ALAPSZAB ?? 0).ToString("D2")));
                else
                    fields.Add(UjMezo("V07", ((int)Segedeszkoz.IdoaranyosSzabadsag(sz.JOGVISZONY, sz.JOGVISZONY.ALAPSZAB, sz.JOGVISZONY.SZABGYER, sz.JOGVISZONY.SzabadsagEgyebAranyositando, 0, sz.JOGVISZONY.SZABEGY, sz.JOGVISZONY.BELEPES, sz.JOGVISZONY.KILEPES)).ToString("D2")));
            }

            {
                fields.Add(UjMezo("V08", ((int)sz.HETIMIDO.Kerekit()).ToString("D2")));
            }

            {

                int Munkaido;
                // Manual worked hours take precedence over the calculated ones. Public workers
                // with KozfoglMunkszunDijazas report worked hours only; others add paid absence
                // days at a fifth of the weekly hours each. Example: 160 hours, 2 paid absence
                // days and 40 weekly hours give 160 + 2 * 40 / 5 = 176, written as "176".
                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && sz.KozfoglMunkszunDijazas == true)
                    Munkaido = (int)((sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama).Kerekit());
                else
                    Munkaido = (int)((sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama) + (sz.FizTavolletNapokSzama * sz.HETIMIDO / 5)).Kerekit();

                fields.Add(UjMezo("V09", Munkaido.ToString("D3")));
            }

            {
                if(EtkezesreszeMunkaido)
                    fields.Add(UjMezo("V10", "1"));
                else
                    fields.Add(UjMezo("V10", "2"));
            }

            {
                // Sums the hours on allowance lines of overtime type (Tulora1); the amounts of the
                // same lines give V21.
                decimal AtlagkeresetenFeluliOrak = (sz.SZBERPOT
                                                .Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(b => b.ORA)) ?? 0;


                fields.Add(UjMezo("V11", ((int)AtlagkeresetenFeluliOrak.Kerekit()).ToString("D2")));
            }

            {
                // Only entrants during the year before the payroll year get their entry month;
                // everyone else gets a single space rather than an empty value.
                if ((sz.Belepes.Year == Globalis.SzamfejtesiEvInt - 1))
                    fields.Add(UjMezo("V12", sz.Belepes.Month.ToString("D2")));
                else
                    fields.Add(UjMezo("V12", " "));
            }

            {
                // Education mapped to two-digit codes; Altalanos1 and Ismeretlen share 20,
                // KozepMeghSzakkepz7 gets 51, and any level not listed gives "HIBA".
                if (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Altalanos7o0)
                    fields.Add(UjMezo("V13", "10"));
                else if (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Altalanos1 || sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Ismeretlen)
                    fields.Add(UjMezo("V13", "20"));
                else if (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.SzakIskola3)
                    fields.Add(UjMezo("V13", "30"));
                else if (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Szakmunkas2)
                    fields.Add(UjMezo("V13", "40"));
                else if (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Szakkozep4)
                    fields.Add(UjMezo("V13", "50"));
                else if (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Gimazium6)
                    fields.Add(UjMezo("V13", "60"));
                else if (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Technikum5)
                    fields.Add(UjMezo("V13", "70"));
                else if (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Foiskola8)
                    fields.Add(UjMezo("V13", "80"));
                else if (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Egyetem9)
                    fields.Add(UjMezo("V13", "90"));
                else if (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.KozepMeghSzakkepz7)
                    fields.Add(UjMezo("V13", "51"));

                else
                    fields.Add(UjMezo("V13", "HIBA"));
            }

            {
                // The FEOR code as found, empty when the relationship has none.
                fields.Add(UjMezo("V14", AktualisFEOR));
            }

            // Derived from the FEOR code and, for FEOR 2 and 3, the education level. FEOR 2xxx
            // with Egyetem9 gives 37, with Szakkozep4 gives 32, and with a level in neither list
            // falls through every branch to "HIBA". "01" gives 37, "02" 32, "03" 55, 4 gives 42, 5
            // or 6 gives 32, 7 or 8 gives 55, 9 gives 51.
            if (AktualisFEOR.Left(1) == "1")
                fields.Add(UjMezo("V15", "11"));
            else
            {
                if ((AktualisFEOR.Left(1) == "2" || AktualisFEOR.Left(1) == "3")
                    &&
                    (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Foiskola8 || sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Egyetem9))
                    fields.Add(UjMezo("V15", "37"));
                else if (AktualisFEOR.Left(2) == "01")
                    fields.Add(UjMezo("V15", "37"));
                else
                {
                    if ((AktualisFEOR.Left(1) == "2" || AktualisFEOR.Left(1) == "3")
                            &&
                           (sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Altalanos1 || sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Szakmunkas2 || sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.SzakIskola3 || sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Szakkozep4
                            || sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Technikum5 || sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Gimazium6 || sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.KozepMeghSzakkepz7
                            || sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Ismeretlen || sz.JOGVISZONY.SZEMELY.ISKVEGZ == Allando.IskolaiVegzettseg.Altalanos7o0))
                        fields.Add(UjMezo("V15", "32"));
                    else if (AktualisFEOR.Left(2) == "02")
                        fields.Add(UjMezo("V15", "32"));
                    else if (AktualisFEOR.Left(1) == "5" || AktualisFEOR.Left(1) == "6")
                        fields.Add(UjMezo("V15", "32"));
                    else if (AktualisFEOR.Left(1) == "4")
                        fields.Add(UjMezo("V15", "42"));
                    else if (AktualisFEOR.Left(1) == "7" || AktualisFEOR.Left(1) == "8")
                        fields.Add(UjMezo("V15", "55"));
                    else if (AktualisFEOR.Left(2) == "03")
                        fields.Add(UjMezo("V15", "55"));
                    else if (AktualisFEOR.Left(1) == "9")
                        fields.Add(UjMezo("V15", "51"));
                    else
                        fields.Add(UjMezo("V15", "HIBA"));
                }
            }

            // A zero hourly wage leaves V16 empty; otherwise it has four digits.
            if (sz.OraBer != 0)
                fields.Add(UjMezo("V16", ((int)sz.OraBer.Kerekit()).ToString("D4")));
            else
                fields.Add(UjMezo("V16", ""));

            // Monthly wage as seven digits, e.g. 350000 gives "0350000". Without a monthly wage it
            // is "0" if the hourly wage is also zero, and empty when only an hourly wage exists.
            if (sz.HaviBer != 0)
                fields.Add(UjMezo("V17", ((int)sz.HaviBer.Kerekit()).ToString("D7")));
            else if (sz.HaviBer == 0 && sz.OraBer == 0)
                fields.Add(UjMezo("V17", "0"));
            else
                fields.Add(UjMezo("V17", ""));

            fields.Add(UjMezo("V19", ""));  // 2014-es Bér XML szerint üresen hagyjuk

            // Commission lines (Jutalek4) of the current record, manual amount preferred per line;
            // an empty set sums to 0.
            decimal JutalekSum =
               (sz.SZNEMREND.
                   Where(nr => nr.NEMRJELL == Allando.NemRendszJelleg.Jutalek4).Sum(nr => (decimal?)(nr.KeziOsszeg ?? nr.OSSZEG))) ?? 0;

            fields.Add(UjMezo("V20", ((int)JutalekSum.Kerekit()).ToString("D7")));

            // Overtime, shift and other allowance amounts (V21 to V23) each prefer the manual
            // amount per line and are written as six digits.
            decimal Tuloradij =
                (sz.SZBERPOT
                    .Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(b => b.KeziOsszeg ?? b.Osszeg)) ?? 0;

            fields.Add(UjMezo("V21", ((int)Tuloradij.Kerekit()).ToString("D6")));

            decimal MuszakDij =
                (sz.SZBERPOT
                    .Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Muszakpotlek2).Sum(b => b.KeziOsszeg ?? b.Osszeg)) ?? 0;

            fields.Add(UjMezo("V22", ((int)MuszakDij.Kerekit()).ToString("D6")));

            decimal EgyebDij =
                (sz.SZBERPOT
                   .Where(b => b.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Egyeb0).Sum(b => b.KeziOsszeg ?? b.Osszeg)) ?? 0;

            fields.Add(UjMezo("V23", ((int)EgyebDij.Kerekit()).ToString("D6")));

            //Az egyéb jutalom kétféleképpen is bejöhet, meg kell különböztetni.
            decimal Egyebjut = (sz.SZEJUT
                    .Where(szj => szj.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                    .Sum(szj => (decimal?)(szj.KeziAdoAlap ?? szj.AdoAlap)) ?? 0)
                + (sz.SZEJUT
                    .Where(szj => szj.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1 && szj.SzamitasiMod != Allando.EgyebjutSzamitasiMod.NemOsszevon2)
                    .Sum(szj => (decimal?)(szj.KeziOsszeg ?? szj.OSSZEG)) ?? 0);

            // Osszevon1 entries contribute their tax base, NemOsszevon2 entries nothing, and every
            // other method its amount, manual values preferred. Example: a 10000 base under
            // Osszevon1 plus a 5000 amount under another method gives "0015000".
            fields.Add(UjMezo("V24", ((int)Egyebjut.Kerekit()).ToString("D7")));

            // Total income adds the V24 sum to the wage, sick and leave pay and non-regular
            // income, which is why V18 is only added here, after V24.
            decimal OsszBevetel = sz.OsszesBer + sz.BetegSzabEllatasDija + sz.NemRendszeresJovedelemDija + Egyebjut;

            fields.Add(UjMezo("V18", ((int)OsszBevetel.Kerekit()).ToString("D7")));

            // Previous-year non-regular payments of types Egyeb0, SzabadsagMegv5, Vegkielegites6
            // and TulvettSzabadsag7, written as eight digits.
            decimal ElolegFizetes =
                (sz.JOGVISZONY.ElozoEvNemRend
                    .Where(nm => nm.Jelleg == Allando.NemRendszJelleg.Egyeb0 || nm.Jelleg == Allando.NemRendszJelleg.SzabadsagMegv5 ||
                                  nm.Jelleg == Allando.NemRendszJelleg.Vegkielegites6 || nm.Jelleg == Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(nm => (decimal?)nm.Osszeg)) ?? 0;

            fields.Add(UjMezo("V25", ((int)ElolegFizetes.Kerekit()).ToString("D8")));

            // Previous-year bonuses, premiums and commissions from the same list; Jutalek4 here
            // comes from the previous year, while V20 uses the current record.
            decimal ElozoEvBonusz =
                (sz.JOGVISZONY.ElozoEvNemRend
                    .Where(nm => nm.Jelleg == Allando.NemRendszJelleg.Jutalom1 || nm.Jelleg == Allando.NemRendszJelleg.EvvegiReszesedes2 || 
                                    nm.Jelleg == Allando.NemRendszJelleg.Premium3 || nm.Jelleg == Allando.NemRendszJelleg.Jutalek4).Sum(nm => (decimal?)nm.Osszeg)) ?? 0;

            fields.Add(UjMezo("V65", ((int)ElozoEvBonusz.Kerekit()).ToString("D8")));

            return fields;
        }

        /// <summary>
        /// A mezőt kitöltő metódus (típus alapján létrehozzuk a mezőt, kitöltjük az adatokkal)
        /// </summary>
        /// <param name="Nev">Elem név</param>
        /// <param name="Ertek">Elem érték</param>
        /// <returns>mező</returns>
        field UjMezo(string Nev, string Ertek)
        {
            // The value is stored as given; AdatsorokKitoltese reports any field whose value
            // equals "HIBA".
            return new field() { name = Nev, Value = Ertek };
        }

        /// <summary>
        /// Serializes the tree Letrehoz built into FileNev as Windows-1250 XML, replacing an
        /// existing file. Returns an empty string on success; on any failure it logs, shows a
        /// message box and returns the inner exception's message or a fixed text, so callers test
        /// the result for emptiness.
        /// </summary>
        public string LemezreMent(string FileNev)
        {
            // File.Exists is false for a folder path, so CreateDirectory runs on every call; it
            // leaves an existing folder as it is.
            try
            {
                // Ha nem létezik a mappa, akkor létrehozza
                if (!File.Exists(PathEx.GetDirectoryNameEx(FileNev)))
                    Directory.CreateDirectory(PathEx.GetDirectoryNameEx(FileNev));

                XmlSerializer ser = new XmlSerializer(typeof(tarifa_2008));
                StreamWriter f = new StreamWriter(FileNev, false, Encoding.GetEncoding("Windows-1250"));
                ser.Serialize(f, Tarifa);
                f.Close();
            }
            catch (Exception ex)
            {
                log.Error("Hiba a tarifa adatszolgáltatás nyomtatvány irasa kozben", ex);
                MsgBox.Show(string.Format("Hiba a nyomtatvány mentése közben!: {0}({1})", ex.Message, (ex.InnerException != null ? ex.InnerException.Message : "")), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return ex.InnerException == null ? "File írási hiba!" : ex.InnerException.Message;
            }

            return "";
        }
    }
}
