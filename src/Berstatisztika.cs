/*
 * Computes the field values of a payroll statistics report for an inclusive range of months of the
 * payroll year, along with a per-person detail list. Letrehoz loads the configured benefit and
 * allowance identifier lists, zeroes the MezokD totals and builds the cost-centre header. It then
 * calls SzamolHavi once per month, which adds headcount fractions, earnings, other benefits,
 * bonuses and hours into MezokD and appends detail records. MezokD is never reset between months,
 * so every total covers all months processed so far. Letrehoz then averages the headcount keys
 * over the month count, formats everything into Mezok strings, and groups the detail records per
 * person. SzamolHavi sets idoszakEleje and idoszakVege, and the day-counting helpers read them, so
 * those helpers give correct results only during a month's pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.Entity;
using Ber.Adatbazis;
using Ber.Konstans;
using ClassExtensions;
using Microsoft.Win32;


namespace Ber
{
    /// <summary>
    /// The report generator. MezokD holds the numeric accumulators keyed by form cell, Mezok holds
    /// the strings written into the RTF, and ReszlRiportAdatok collects one detail row for each
    /// counted payroll record and month.
    /// </summary>
    public class Berstatisztika : RTFRiportAlap
    {

        /// <summary>
        /// Start of the month currently being processed. SzamolHavi sets it before any per-record
        /// work, and RelevansBelepes uses it to clip entry dates.
        /// </summary>
        private DateTime idoszakEleje;

        /// <summary>
        /// End of the month currently being processed. SzamolHavi sets it, and RelevansKilepes uses
        /// it to clip exit dates.
        /// </summary>
        private DateTime idoszakVege;

        /// <summary>
        /// First month of the range, inclusive. Averages divide by HonapIg - HonapTol + 1, so a
        /// range of 3 to 5 divides by 3.
        /// </summary>
        public int HonapTol
        {
            get;
            set;
        }

        /// <summary>
        /// Last month of the range, inclusive. Letrehoz loops from HonapTol up to this value,
        /// calling SzamolHavi for each month.
        /// </summary>
        public int HonapIg
        {
            get;
            set;
        }

        /// <summary>
        /// Decimal places used when formatting averaged headcounts and 3.10. It is also copied into
        /// each detail row for rendering.
        /// </summary>
        public int Tizedesjegy { get; set; }


        /// <summary>
        /// Turns on cost-centre filtering and the cost-centre header, but only when the company
        /// uses cost centres and ReszletesRiporthoz is false. It also selects per-cost-centre
        /// grouping of the detail list.
        /// </summary>
        public bool Koltseghelyenkent { get; set; }

        /// <summary>
        /// Only an explicit false keeps detail rows separated by cost centre. Null and true both
        /// fall through to the grouping by JOGAZON, which blanks the cost-centre columns.
        /// </summary>
        public Boolean? KoltseghelyOsszevonas
        {
            get;
            set;
        }

        /// <summary>
        /// Cost-centre codes to filter by. Letrehoz enumerates this list whenever filtering is
        /// active, so it must be set in that case. Codes with no match produce a null entry in the
        /// filter.
        /// </summary>
        public List<string> KoltseghelySzuresKodok
        {
            get;
            set;
        }
        /// <summary>
        /// Copy of the cost-centre header text after truncation, exposed for callers once Letrehoz
        /// has run.
        /// </summary>
        public string KoltseghelyKodok { get; private set; }

        /// <summary>
        /// Returns a new list sorted by name on every get. The elements are the same objects as in
        /// ReszlRiportAdatok, so changing an element through this list changes the stored row.
        /// </summary>
        public List<BerstatReszletesRiportElem> RiportAdatok
        {
            get
            {
                return ReszlRiportAdatok
                    .OrderBy(r => r.Nev)
                    .ToList();
            }
        }

        /// <summary>
        /// When true, cost-centre filtering and the cost-centre header are both skipped, so every
        /// payroll record of the month is counted.
        /// </summary>
        public Boolean ReszletesRiporthoz
        { get; set; }

        /// <summary>
        /// Raw rows appended by ReszletesRiporthozAd during the monthly passes. At the end of
        /// Letrehoz they are replaced by the grouped per-person rows.
        /// </summary>
        private List<BerstatReszletesRiportElem> ReszlRiportAdatok = new List<BerstatReszletesRiportElem>();

        /// <summary>
        /// Values stored in the Tipus column of BerstatisztikaBellaitas. Letrehoz uses them to
        /// split the configured identifiers into the four lists below.
        /// </summary>
        public enum Tipus
        {
            EgyebJuttatas_c_oszlop = 1,
            EgyebJuttatas_1_6 = 2,
            Berpotlekuk_tulora = 3,
            EgyebJuttatas_sehova = 4
        }

        /// <summary>
        /// Other-benefit identifiers configured for row 1.6. EgyebJogviszonyokOsszegei counts them
        /// only when they are not also in the c-column or excluded lists.
        /// </summary>
        private List<int> Egyebjut1_6MezoAzonok = new List<int>();

        /// <summary>
        /// Other-benefit identifiers reported in the c column. EgyebJuttatasok adds them, and
        /// MunkvSzarmazoOsszesKereset leaves them out.
        /// </summary>
        private List<int> EgyebjutCOszlopAzonok = new List<int>();

        /// <summary>
        /// Other-benefit identifiers excluded from every sum in this class. Each benefit filter
        /// checks this list.
        /// </summary>
        private List<int> EgyebjutSehovaOszlopAzonok = new List<int>();

        /// <summary>
        /// Allowance identifiers whose hours count as overtime, summed by Tulorak.
        /// </summary>
        private List<int> BerpotlekTuloraAzonok = new List<int>();

        /// <summary>
        /// Defaults to the non-detailed report and sets the output file name inherited from
        /// RTFRiportAdatok's base.
        /// </summary>
        public Berstatisztika()
            : base()
        {
            ReszletesRiporthoz = false;
            RiportFileNev = "berstatisztika.rtf";
        }


        /// <summary>
        /// Fills Mezok and the detail list for HonapTol..HonapIg. The identifier lists and the
        /// MezokD zeroing must come before the monthly passes, because SzamolHavi and its helpers
        /// read them.
        /// </summary>
        public override void Letrehoz()
        {
            #region előkészítés
            // Refreshes the base payroll tables before any payroll record is read for the
            // statistics.
            DB.AlaptablakSzamfejtesekFrissitese(false);

            // Each list is loaded fresh on every run, so configuration changes made between runs
            // take effect.
            Egyebjut1_6MezoAzonok = DB.vallalat.BerstatisztikaBellaitas.Where(b => b.Tipus == (int)Tipus.EgyebJuttatas_1_6).Select(b => b.Azonosito).ToList();

            EgyebjutCOszlopAzonok = DB.vallalat.BerstatisztikaBellaitas.Where(b => b.Tipus == (int)Tipus.EgyebJuttatas_c_oszlop).Select(b => b.Azonosito).ToList();

            EgyebjutSehovaOszlopAzonok = DB.vallalat.BerstatisztikaBellaitas.Where(b => b.Tipus == (int)Tipus.EgyebJuttatas_sehova).Select(b => b.Azonosito).ToList();

            BerpotlekTuloraAzonok = DB.vallalat.BerstatisztikaBellaitas.Where(b => b.Tipus == (int)Tipus.Berpotlekuk_tulora).Select(b => b.Azonosito).ToList();

            // Clears the per-field extra values, which are merged into Mezok later in this method.
            MezoErtekek.dict.Clear();
            // Zeroes every accumulator that SzamolHavi adds to. Row 1.6 has no "a" cell because it
            // carries only money, while 1.7 and 1.9 have only "a" cells because they carry only
            // headcount. Only these keys are formatted into Mezok at the end.
            MezokD["1.1a"] = MezokD["1.1b"] = MezokD["1.1c"] = MezokD["1.1d"] = 0;
            MezokD["1.2a"] = MezokD["1.2b"] = MezokD["1.2c"] = MezokD["1.2d"] = 0;
            MezokD["1.3a"] = MezokD["1.3b"] = MezokD["1.3c"] = MezokD["1.3d"] = 0;
            MezokD["1.4a"] = MezokD["1.4b"] = MezokD["1.4c"] = MezokD["1.4d"] = 0;
            MezokD["1.5a"] = MezokD["1.5b"] = MezokD["1.5c"] = MezokD["1.5d"] = 0;
            MezokD["1.6b"] = MezokD["1.6c"] = MezokD["1.6d"] = 0;
            MezokD["1.7a"] = 0;
            MezokD["1.8a"] = MezokD["1.8b"] = MezokD["1.8c"] = MezokD["1.8d"] = 0;
            MezokD["1.9a"] = 0;
            MezokD["1.10a"] = MezokD["1.10b"] = MezokD["1.10c"] = MezokD["1.10d"] = 0;
            MezokD["1.11a"] = MezokD["1.11b"] = MezokD["1.11c"] = MezokD["1.11d"] = 0;
            MezokD["1.12a"] = MezokD["1.12b"] = MezokD["1.12c"] = MezokD["1.12d"] = 0;
            MezokD["1.13a"] = MezokD["1.13b"] = MezokD["1.13c"] = MezokD["1.13d"] = 0;
            MezokD["1.14a"] = MezokD["1.14b"] = MezokD["1.14c"] = MezokD["1.14d"] = 0;
            MezokD["1.15a"] = MezokD["1.15b"] = MezokD["1.15c"] = MezokD["1.15d"] = 0;
            MezokD["1.17a"] = MezokD["1.17b"] = MezokD["1.17c"] = MezokD["1.17d"] = 0;

            MezokD["2.1"] = 0;
            MezokD["2.2"] = 0;
            MezokD["2.3"] = 0;
            MezokD["2.4"] = 0;
            MezokD["2.5"] = 0;
            MezokD["2.6"] = 0;
            MezokD["2.8"] = 0;

            MezokD["3.1"] = 0;
            MezokD["3.2"] = 0;
            MezokD["3.3"] = 0;
            MezokD["3.4a"] = MezokD["3.4b"] = MezokD["3.4c"] = MezokD["3.4d"] = 0;
            MezokD["3.5a"] = MezokD["3.5b"] = MezokD["3.5c"] = MezokD["3.5d"] = 0;
            MezokD["3.6"] = 0;
            MezokD["3.7"] = 0;
            MezokD["3.8"] = 0;
            MezokD["3.9"] = 0;
            MezokD["3.91"] = 0;
            MezokD["3.92"] = 0;
            MezokD["3.10"] = 0;

            // Period text for the header, produced by IdoszakFejlecbe.
            Mezok["IDOSZAK"] = IdoszakFejlecbe();

            
            #endregion

            #region Statisztikai adatok számolása
            
            // Stays empty unless filtering is active. SzamolHavi filters with it only under the
            // same condition, so an empty list never removes records.
            List<KTGHELY> koltseghelyFilter = new List<KTGHELY>();

            // Filtering is active only when the company uses cost centres, per-cost-centre output
            // is requested, and this is not the detailed report.
            if (DB.vallalat.KELLKTG != (String)Allando.KoltseghelyTipusa.Nincs1 && Koltseghelyenkent && !ReszletesRiporthoz)
            {

                foreach (string kod in KoltseghelySzuresKodok)
                {
                    // FirstOrDefault adds null for a code that matches no cost centre, so the list
                    // keeps one entry per requested code.
                    koltseghelyFilter.Add(DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == kod));
                }


                
                // With several codes the header lists them comma-separated, and an unmatched code
                // appears as an empty quoted string. For example, codes A1 and B2 give
                // "Költséghely:A1,B2".
                if (koltseghelyFilter.Count > 1)
                {
                    Mezok["KOLTSEGHELY"] = "Költséghely:";

                    foreach (KTGHELY koltseghely in koltseghelyFilter)
                    {
                        if (koltseghely == null)
                        {
                            Mezok["KOLTSEGHELY"] += "\"\",";
                        }
                        else
                        {
                            Mezok["KOLTSEGHELY"] += koltseghely.Kod + ",";
                        }
                    }

                    // Drops the trailing comma left by the loop. The list has at least two entries
                    // here, so the string is never empty at this point.
                    Mezok["KOLTSEGHELY"] = Mezok["KOLTSEGHELY"].Left(Mezok["KOLTSEGHELY"].Length - 1);
                }
                else if (koltseghelyFilter.FirstOrDefault() != null)
                {
                    // A single matched code shows both the code and the cost-centre name. A single
                    // unmatched code falls to the empty header.
                    Mezok["KOLTSEGHELY"] = "Költséghely:" + koltseghelyFilter.First().Kod + " " + koltseghelyFilter.First().KTGNEV;
                }
                else 
                {
                    Mezok["KOLTSEGHELY"] = "";
                }
            }
            else
            {
                Mezok["KOLTSEGHELY"] = "";
            }

            // Long headers are cut to 30 characters followed by "...", so the result is at most 33
            // characters long.
            if (Mezok["KOLTSEGHELY"].Length > 30)
            {
                Mezok["KOLTSEGHELY"] = Mezok["KOLTSEGHELY"].Left(30) + "...";
            }

            // Saved after truncation, so callers see exactly the text that is printed.
            KoltseghelyKodok = Mezok["KOLTSEGHELY"];

            // Each call adds into the same MezokD keys. Application.DoEvents lets the Windows
            // Forms message loop run between months.
            for (int i = HonapTol; i <= HonapIg; i++)
            {
                SzamolHavi(i, koltseghelyFilter);
                System.Windows.Forms.Application.DoEvents();
            }


            //3. részhez
            MezokD["3.2"] += MezokD["1.1a"] + MezokD["1.2a"];

            //Cégalapítástól történő feltöltés

            Int32 honapSzam = HonapIg - HonapTol + 1;

            // Row 3.2 has already received the full-time headcount at this point. 3.10 holds the
            // sum of the monthly apprenticeship headcounts. It is divided by the number of months
            // the company existed in the year, capped at the number of months reported, rather
            // than simply by the month count.
            DateTime ret, cse;
            // If the founding date is after the twelfth month's end, or the company end date is
            // before the first month's start, 3.10 is forced to zero. A missing date is treated as
            // the year boundary.
            if ((DB.vallalat.ALAKUL ?? Segedeszkoz.HonapEleje(1)) > Segedeszkoz.HonapVege(12)
                || (DB.vallalat.CEGVEGE ?? Segedeszkoz.HonapVege(12)) < Segedeszkoz.HonapEleje(1))
            {
                MezokD["3.10"] = 0;
            }
            else
            {
                // Worked example: founding in April with no end date gives ret = April and cse =
                // December, so sorSzorzo = 12 - 4 + 1 = 9. For a twelve-month report, 3.10 is
                // divided by min(9, 12) = 9.
                DateTime ces = Segedeszkoz.HonapEleje(1);
                DateTime hd = DB.vallalat.ALAKUL ?? Segedeszkoz.HonapEleje(1);
                ret = Segedeszkoz.Kesobbi(ces, hd);
                DateTime he = Segedeszkoz.HonapVege(12);
                DateTime f = DB.vallalat.CEGVEGE ?? Segedeszkoz.HonapVege(12);
                cse = Segedeszkoz.Korabbi(he, f);
                decimal sorSzorzo = cse.Month - ret.Month + 1;
                MezokD["3.10"] = MezokD["3.10"] / Math.Min(sorSzorzo, honapSzam);
            }

            //A MezoErtekekben összegyűjtött egyéb bérek feltöltése a szótárba
            foreach (KeyValuePair<string, decimal> item in MezoErtekek.dict)
            {
                // If a key was already set, for example IDOSZAK or KOLTSEGHELY, the value is
                // appended in the form's print format. Otherwise the key is set, formatted with
                // Tizedesjegy decimals.
                if (Mezok.ContainsKey(item.Key))
                {
                    Mezok[item.Key] += item.Value.toStringNyomtatvany();
                }
                else
                {
                    Mezok[item.Key] = item.Value.toStringHu(0, Tizedesjegy);
                }
            }

            foreach (KeyValuePair<string, decimal> item in MezokD)
            {
                // Any key containing "a" (the 1.x a cells, 3.4a and 3.5a) and keys 3.1 to 3.3 are
                // monthly headcount sums, so they are averaged. For example, 30 summed over 6
                // months prints as 5 with Tizedesjegy decimals.
                if (item.Key.IndexOf("a") != -1 || item.Key == "3.1" || item.Key == "3.2" || item.Key == "3.3")
                {
                    Mezok[item.Key] = (item.Value / honapSzam).toStringHu(0, Tizedesjegy);
                }
                else if (item.Key == "3.10")
                {
                    // 3.10 was already averaged above, so it is only formatted.
                    Mezok[item.Key] = item.Value.toStringHu(0, Tizedesjegy);
                }
                else
                {
                    // Money and hour totals are printed as sums over the whole range, with no
                    // decimals.
                    Mezok[item.Key] = item.Value.toStringHu(0, 0);
                }
            }

            #endregion

            #region Általános riporthoz hátralévő számolások
            
            // Divides the headcounts of each shared row object by the month count, turning the
            // summed monthly fractions into averages before grouping.
            foreach (BerstatReszletesRiportElem r in RiportAdatok)
            {
                r.Letszam_3_1 = r.Letszam_3_1 / honapSzam;
                r.Letszam_3_2 = r.Letszam_3_2 / honapSzam;
            }

            // Groups by person and cost centre without JOGAZON, so one person's records under one
            // cost centre merge even across employment relationships. HetiMunkaido is encoded as
            // month*1000 + hours, so Max picks the latest month and % 1000 recovers its weekly
            // hours. For example, 3040 and 5020 give 5020, which yields 20.
            if (Koltseghelyenkent && KoltseghelyOsszevonas == false)
            {
                List<BerstatReszletesRiportElem> riportAdatok2 = RiportAdatok.GroupBy(a => new
                    { a.Adoazonosito, a.Nev, a.KoltseghelyKod, a.KoltseghelyNev, a.SzuletesiIdo, a.Sor, a.FoglJelleg, a.Allampolgarsag, a.Tizedesjegy_, a.KoltseghelyLatszik_ },
                        (key, group) =>
                            new BerstatReszletesRiportElem()
                            {
                                Adoazonosito = key.Adoazonosito,
                                Nev = key.Nev,
                                KoltseghelyKod = key.KoltseghelyKod,
                                KoltseghelyNev = key.KoltseghelyNev,
                                SzuletesiIdo = key.SzuletesiIdo,
                                Sor = key.Sor,
                                Letszam_3_1 = group.Sum(g => g.Letszam_3_1),
                                Letszam_3_2 = group.Sum(g => g.Letszam_3_2),
                                HetiMunkaido = group.Max(g => g.HetiMunkaido) % 1000,
                                Kereset = group.Sum(g => g.Kereset),
                                Egyeb = group.Sum(g => g.Egyeb),
                                Premium = group.Sum(g => g.Premium),
                                FoglJelleg = key.FoglJelleg,
                                Allampolgarsag = key.Allampolgarsag,
                                Tizedesjegy_ = key.Tizedesjegy_,
                                KoltseghelyLatszik_ = key.KoltseghelyLatszik_
                            }).OrderBy(a => a.Adoazonosito).ToList();
                // Replaces the raw rows with the grouped ones. The return skips the JOGAZON
                // grouping below.
                ReszlRiportAdatok = riportAdatok2;
                return;
            }

            // Default grouping by employment relationship and person. The cost-centre columns are
            // blanked because the rows can span several cost centres.
            List<BerstatReszletesRiportElem> riportAdatok = RiportAdatok.GroupBy(a => new
                              { a.JOGAZON, a.Adoazonosito, a.Nev, a.SzuletesiIdo, a.Sor, a.FoglJelleg, a.Allampolgarsag, a.Tizedesjegy_, a.KoltseghelyLatszik_ },
                        (key, group) =>
                            new BerstatReszletesRiportElem()
                            {
                                JOGAZON = key.JOGAZON,
                                Adoazonosito = key.Adoazonosito,
                                Nev = key.Nev,
                                KoltseghelyKod = "",
                                KoltseghelyNev = "",
                                SzuletesiIdo = key.SzuletesiIdo,
                                Sor = key.Sor,
                                Letszam_3_1 = group.Sum(g => g.Letszam_3_1),
                                Letszam_3_2 = group.Sum(g => g.Letszam_3_2),
                                HetiMunkaido = group.Max(g => g.HetiMunkaido) % 1000,
                                Kereset = group.Sum(g => g.Kereset),
                                Egyeb = group.Sum(g => g.Egyeb),
                                Premium = group.Sum(g => g.Premium),
                                FoglJelleg = key.FoglJelleg,
                                Allampolgarsag = key.Allampolgarsag,
                                Tizedesjegy_ = key.Tizedesjegy_,
                                KoltseghelyLatszik_ = key.KoltseghelyLatszik_
                            }).OrderBy(a => a.Adoazonosito).ToList();
            ReszlRiportAdatok = riportAdatok;
            #endregion
        }

        /// <summary>
        /// Processes one month. It runs a full-time pass, a part-time pass, a pass over all
        /// qualifying records for headcount-independent cells, and a pass over FOGJEL Egyeb5
        /// records. It then recomputes the total rows from the cumulative MezokD values, so after
        /// the last month those totals cover the whole range.
        /// </summary>
        private void SzamolHavi(int AktHonap, List<KTGHELY> koltseglehySzurok)
        {

            // These fields must be set before FigyelembevehetoLedolgozottNapok runs, because
            // RelevansBelepes and RelevansKilepes read them.
            idoszakEleje = Segedeszkoz.HonapEleje(AktHonap);
            idoszakVege = Segedeszkoz.HonapVege(AktHonap);

            // Denominator for headcount. A record with 15 considered days in a 30-day month counts
            // as 0.5.
            decimal hoNaptariNapok = Segedeszkoz.NaptariNapokSzama(idoszakEleje, idoszakVege);


            // Current payroll records for this month only. These still include FOGJEL Egyeb5
            // records, which the last pass needs.
            var osszesSzamfejt = DB.AktualisSzamfejtesek((Int16)AktHonap, (Int16)AktHonap)
                .ToList();

            // The filter applies under the same conditions that fill the filter list in Letrehoz.
            if (Koltseghelyenkent && DB.vallalat.KELLKTG != (String)Allando.KoltseghelyTipusa.Nincs1 && !ReszletesRiporthoz)
            {
                // List.Contains compares by reference equality. Because an unmatched requested
                // code put null into the list, records with no cost centre also pass the filter in
                // that case.
                osszesSzamfejt = osszesSzamfejt
                                    .Where(s => koltseglehySzurok.Contains(s.KTGHELY)).
                                    ToList();
            }

            // Keeps only the six employment kinds used by the three main passes. Egyeb5 is handled
            // separately from osszesSzamfejt.
            var szamfejtesek = osszesSzamfejt
                            .Where(sz => sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                                || sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.Alkalmazott2
                                || sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3
                                || sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4
                                || sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6
                                || sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.Bedolgozo7)
                                .ToList();


            // Full-time pass. The work-time type is the first entry that OsszefuzMunkaido returns
            // for the month's last day.
            foreach (SZAMFEJT szamfejt in szamfejtesek)
            {
                if (Segedeszkoz.OsszefuzMunkaido(szamfejt.JOGVISZONY, Segedeszkoz.HonapVege(AktHonap), Segedeszkoz.HonapVege(AktHonap)).First().Kod == (String)Allando.MunkaidoTipus.TeljesT)
                {
                    // Zero means the relationship was too short this month or was fully covered by
                    // the deducted absences, so the record adds nothing.
                    decimal ledNapok = FigyelembevehetoLedolgozottNapok(szamfejt, AktHonap);

                    if (ledNapok == 0)
                    {
                        continue;
                    }
                    // Sole proprietors and partners with zero base wage are left out of rows 1.1
                    // to 1.6. The third pass counts them in 1.7a instead.
                    if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && szamfejt.VallalatTipus == (String)Allando.VallalkozasTipusa.Egyeni2)
                    {
                        continue;
                    }
                    if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && szamfejt.VallalatTipus != (String)Allando.VallalkozasTipusa.Egyeni2 && (szamfejt.KeziAlapBer ?? szamfejt.AlapBer) == 0)
                    {
                        continue;
                    }
                    // The same three sums are reused for each cell the record falls into, so one
                    // record can feed several rows, for example 1.1, 3.4 and 1.10.
                    decimal letszam = ledNapok / hoNaptariNapok;
                    decimal kereset = MunkvSzarmazoOsszesKereset(szamfejt);
                    decimal egyebJutt = EgyebJuttatasok(szamfejt);
                    decimal premium = PremiumJutalom(szamfejt);

                    // A record that is neither physical nor intellectual by FizikaiDolgozo and
                    // SzellemiDolgozo gets no full-time cells at all.
                    if (FizikaiDolgozo(szamfejt))
                    {
                        // Apprentices and low-paid student contracts go to row 1.6 with money only
                        // and no headcount.
                        if (NemSzakmunkasEsNemHallgato(szamfejt))
                        {
                            MezokD["1.1a"] += letszam;
                            MezokD["1.1b"] += kereset;
                            MezokD["1.1c"] += egyebJutt;
                            MezokD["1.1d"] += premium;


                            ReszletesRiporthozAd(szamfejt, "01", letszam, kereset, egyebJutt, premium);

                            // The age test uses MegkezdettEvKulonbseg to the month end (at least
                            // 26) and to the month start (at most 55). The empty branch is the
                            // in-range case, and any other age adds the headcount to 1.9a as well.
                            if (Segedeszkoz.MegkezdettEvKulonbseg(szamfejt.SzuletesiIdo, Segedeszkoz.HonapVege(AktHonap))
                                    >= 26
                                && Segedeszkoz.MegkezdettEvKulonbseg(szamfejt.SzuletesiIdo, Segedeszkoz.HonapEleje(AktHonap))
                                    <= 55)
                            {}
                            else
                            {
                                MezokD["1.9a"] += letszam;
                            }
                          
                        }
                        else
                        {
                            // The detail row gets headcount 0 for row 06, matching the money-only
                            // row.
                            MezokD["1.6b"] += kereset;
                            MezokD["1.6c"] += egyebJutt;
                            MezokD["1.6d"] += premium;

                            ReszletesRiporthozAd(szamfejt, "06", 0, kereset, egyebJutt, premium);
                            
                        }
                        


                        // Counts only records whose NEME is false. A null NEME defaults to true
                        // and is skipped.
                        if (!(szamfejt.JOGVISZONY.SZEMELY.NEME ?? true))
                        {
                            MezokD["3.4a"] += letszam;
                            MezokD["3.4b"] += kereset;
                            MezokD["3.4c"] += egyebJutt;
                            MezokD["3.4d"] += premium;
                        }

                        // Hours are counted only for non-apprentices who are not FOGJEL
                        // Ostermelo_Vallakozo1. Public-work hours also go to 2.6 as a subset.
                        if (szamfejt.FOGJEL != (String)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && NemSzakmunkasEsNemHallgato(szamfejt))
                        {
                            decimal ledOrak = LedolgozottOrak(szamfejt);
                            MezokD["2.1"] += ledOrak;
                            MezokD["2.5"] += Tulorak(szamfejt);

                            if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                            {
                                MezokD["2.6"] += ledOrak;
                            }
                        }

                        // Public-work records are also counted in 1.10, on top of row 1.1 or 1.6.
                        if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                        {
                            MezokD["1.10a"] += letszam;
                            MezokD["1.10b"] += kereset;
                            MezokD["1.10c"] += egyebJutt;
                            MezokD["1.10d"] += premium;
                        }
                    }
                    else if (SzellemiDolgozo(szamfejt))
                    {
                        // Same structure as the physical branch, using rows 1.2, 3.5, 2.2 and
                        // 1.11.
                        if (NemSzakmunkasEsNemHallgato(szamfejt))
                        {
                            MezokD["1.2a"] += letszam;
                            MezokD["1.2b"] += kereset;
                            MezokD["1.2c"] += egyebJutt;
                            MezokD["1.2d"] += premium;

                            ReszletesRiporthozAd(szamfejt, "02", letszam, kereset, egyebJutt, premium);


                            if (Segedeszkoz.MegkezdettEvKulonbseg(szamfejt.SzuletesiIdo, Segedeszkoz.HonapVege(AktHonap))
                                    >= 26
                                && Segedeszkoz.MegkezdettEvKulonbseg(szamfejt.SzuletesiIdo, Segedeszkoz.HonapEleje(AktHonap))
                                    <= 55)
                            { }
                            else
                            {
                                MezokD["1.9a"] += letszam;
                            }
                        }
                        else
                        {
                            MezokD["1.6b"] += kereset;
                            MezokD["1.6c"] += egyebJutt;
                            MezokD["1.6d"] += premium;
                            ReszletesRiporthozAd(szamfejt, "06", 0, kereset, egyebJutt, premium);
                        }

                        // As in 3.4, only records with NEME false are counted, and null is
                        // skipped.
                        if (!(szamfejt.JOGVISZONY.SZEMELY.NEME ?? true))
                        {
                            MezokD["3.5a"] += letszam;
                            MezokD["3.5b"] += kereset;
                            MezokD["3.5c"] += egyebJutt;
                            MezokD["3.5d"] += premium;
                        }

                        // Intellectual full-time hours go to 2.2, with overtime in 2.5.
                        if (szamfejt.FOGJEL != (String)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && NemSzakmunkasEsNemHallgato(szamfejt))
                        {
                            decimal ledOrak = LedolgozottOrak(szamfejt);
                            MezokD["2.2"] += ledOrak;
                            MezokD["2.5"] += Tulorak(szamfejt);

                            if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                            {
                                MezokD["2.6"] += ledOrak;
                            }
                        }
                        if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                        {
                            MezokD["1.11a"] += letszam;
                            MezokD["1.11b"] += kereset;
                            MezokD["1.11c"] += egyebJutt;
                            MezokD["1.11d"] += premium;
                        }
                    }
                }
            }

           
            // Part-time pass, selected by the same OsszefuzMunkaido first-entry check at the month
            // end, here for type ReszR.
            foreach (SZAMFEJT szamfejt in szamfejtesek)
            {
                // The skip rules below repeat the full-time pass, so a record is never counted in
                // both passes.
                if (Segedeszkoz.OsszefuzMunkaido(szamfejt.JOGVISZONY, Segedeszkoz.HonapVege(AktHonap), Segedeszkoz.HonapVege(AktHonap)).First().Kod == (String)Allando.MunkaidoTipus.ReszR)
                {
                    decimal ledNapok = FigyelembevehetoLedolgozottNapok(szamfejt, AktHonap);

                    if (ledNapok == 0)
                    {
                        continue;
                    }
                    // As in the full-time loop, sole proprietors are skipped here. The third loop
                    // counts them in 1.7a.
                    if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && szamfejt.VallalatTipus == (String)Allando.VallalkozasTipusa.Egyeni2)
                    {
                        continue;
                    }
                    if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && szamfejt.VallalatTipus != (String)Allando.VallalkozasTipusa.Egyeni2 && (szamfejt.KeziAlapBer ?? szamfejt.AlapBer) == 0)
                    {
                        continue;
                    }
                    // Worked example for the threshold below: 20 weekly hours / 5 * 21 company
                    // workdays = 84, which is at least 60. With 10 weekly hours the result is 42,
                    // so the record goes to row 1.5.
                    decimal letszam = ledNapok / hoNaptariNapok;
                    decimal kereset = MunkvSzarmazoOsszesKereset(szamfejt);
                    decimal egyebJutt = EgyebJuttatasok(szamfejt);
                    decimal premium = PremiumJutalom(szamfejt);

                    //ha Heti munkaidő >= 60 óra/hó, vagyis Heti munkaidő / 5 * munkanapok száma ceges >= 60
                    if (((decimal)szamfejt.HETIMIDO / 5) * szamfejt.MunkanapokSzamaCeges >= 60)
                    {
                        // Physical part-time records are counted in 2.3 and 2.5 even when they are
                        // apprentices. Only the headcount rows and 3.7 require
                        // NemSzakmunkasEsNemHallgato.
                        if (FizikaiDolgozo(szamfejt))
                        {
                            decimal ledOrak = LedolgozottOrak(szamfejt);

                            if (NemSzakmunkasEsNemHallgato(szamfejt))
                            {
                                MezokD["1.3a"] += letszam;
                                // Row 3.2 is weighted by weekly hours over 40, so 0.5 headcount at
                                // 20 hours adds 0.25. Full-time headcount is added unweighted in
                                // Letrehoz after all months.
                                MezokD["3.2"] += letszam * ((decimal)szamfejt.HETIMIDO / 40);
                                MezokD["1.3b"] += kereset;
                                MezokD["1.3c"] += egyebJutt;
                                MezokD["1.3d"] += premium;
                                ReszletesRiporthozAd(szamfejt, "03", letszam, kereset, egyebJutt, premium);
                                MezokD["3.7"] += ledOrak;


                                if (Segedeszkoz.MegkezdettEvKulonbseg(szamfejt.SzuletesiIdo, Segedeszkoz.HonapVege(AktHonap))
                                        >= 26
                                    && Segedeszkoz.MegkezdettEvKulonbseg(szamfejt.SzuletesiIdo, Segedeszkoz.HonapEleje(AktHonap))
                                        <= 55)
                                { }
                                else
                                {
                                    MezokD["1.9a"] += letszam;
                                }
                            }
                            else
                            {
                                MezokD["1.6b"] += kereset;
                                MezokD["1.6c"] += egyebJutt;
                                MezokD["1.6d"] += premium;
                                ReszletesRiporthozAd(szamfejt, "06", 0, kereset, egyebJutt, premium);
                            }
                            
                            // Hours are added regardless of the NemSzakmunkasEsNemHallgato branch
                            // taken above.
                            MezokD["2.3"] += ledOrak;
                            MezokD["2.5"] += Tulorak(szamfejt);

                            if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                            {
                                MezokD["1.12a"] += letszam;
                                MezokD["1.12b"] += kereset;
                                MezokD["1.12c"] += egyebJutt;
                                MezokD["1.12d"] += premium;
                                MezokD["2.6"] += ledOrak;
                            }
                        }
                        else if (SzellemiDolgozo(szamfejt))
                        {
                            if (NemSzakmunkasEsNemHallgato(szamfejt))
                            {
                                MezokD["1.4a"] += letszam;
                                MezokD["3.2"] += letszam * ((decimal)szamfejt.HETIMIDO / 40);
                                MezokD["1.4b"] += kereset;
                                MezokD["1.4c"] += egyebJutt;
                                MezokD["1.4d"] += premium;
                                ReszletesRiporthozAd(szamfejt, "04", letszam, kereset, egyebJutt, premium);


                                if (Segedeszkoz.MegkezdettEvKulonbseg(szamfejt.SzuletesiIdo, Segedeszkoz.HonapVege(AktHonap))
                                        >= 26
                                    && Segedeszkoz.MegkezdettEvKulonbseg(szamfejt.SzuletesiIdo, Segedeszkoz.HonapEleje(AktHonap))
                                        <= 55)
                                { }
                                else
                                {
                                    MezokD["1.9a"] += letszam;
                                }
                            }
                            else
                            {
                                MezokD["1.6b"] += kereset;
                                MezokD["1.6c"] += egyebJutt;
                                MezokD["1.6d"] += premium;
                                ReszletesRiporthozAd(szamfejt, "06", 0, kereset, egyebJutt, premium);
                            }

                            // Unlike the physical branch, 3.7 here is limited to non-apprentices,
                            // while 2.3 and 2.5 are not.
                            decimal ledOrak = LedolgozottOrak(szamfejt);
                            MezokD["2.3"] += ledOrak;
                            MezokD["2.5"] += Tulorak(szamfejt);
                            if (NemSzakmunkasEsNemHallgato(szamfejt))
                            {
                                MezokD["3.7"] += ledOrak;
                            }

                            if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                            {
                                MezokD["1.13a"] += letszam;
                                MezokD["1.13b"] += kereset;
                                MezokD["1.13c"] += egyebJutt;
                                MezokD["1.13d"] += premium;
                                MezokD["2.6"] += ledOrak;
                            }
                        }

                    }
                    else
                    {
                        // Below the 60-hour threshold, the physical and intellectual split is not
                        // used. Non-apprentices go to 1.5 with hours in 2.4, and the others go to
                        // 1.6 with money only.
                        if (NemSzakmunkasEsNemHallgato(szamfejt))
                        {
                            MezokD["1.5a"] += letszam;
                            MezokD["1.5b"] += kereset;
                            MezokD["1.5c"] += egyebJutt;
                            MezokD["1.5d"] += premium;
                            ReszletesRiporthozAd(szamfejt, "05", letszam, kereset, egyebJutt, premium);
                            decimal ledOrak = LedolgozottOrak(szamfejt);
                            MezokD["2.4"] += ledOrak;
                            MezokD["2.5"] += Tulorak(szamfejt);

                            if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                            {
                                MezokD["1.14a"] += letszam;
                                MezokD["1.14b"] += kereset;
                                MezokD["1.14c"] += egyebJutt;
                                MezokD["1.14d"] += premium;
                                MezokD["2.6"] += ledOrak;
                            }
                        }
                        else
                        {
                            MezokD["1.6b"] += kereset;
                            MezokD["1.6c"] += egyebJutt;
                            MezokD["1.6d"] += premium;
                            ReszletesRiporthozAd(szamfejt, "06", 0, kereset, egyebJutt, premium);
                        }
                    }
                }
            }

            // Third pass over every qualifying record, whatever its work time, for cells that
            // depend neither on the full-time or part-time split nor on the occupation.
            foreach (SZAMFEJT szamfejt in szamfejtesek)
            {
                // Added before the zero-days check, so an apprentice whose days were all deducted
                // can still count in 3.10.
                MezokD["3.10"] += TanuloszerzodesLetszam(szamfejt);

                decimal ledNapok = FigyelembevehetoLedolgozottNapok(szamfejt, AktHonap);

                // The remaining cells need a positive considered-day count, as in the other
                // passes.
                if (ledNapok == 0)
                {
                    continue;
                }


                decimal letszam = ledNapok / hoNaptariNapok;
                decimal kereset = MunkvSzarmazoOsszesKereset(szamfejt);
                decimal egyebJutt = EgyebJuttatasok(szamfejt);
                decimal premium = PremiumJutalom(szamfejt);



                // Simplified-employment headcount for 3.3, averaged in Letrehoz like the other
                // headcounts.
                if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                {
                    MezokD["3.3"] += letszam;
                }
                if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                {
                    MezokD["3.8"] += LedolgozottOrak(szamfejt);
                }
                // Any citizenship code other than "348" puts the record in 1.15, on top of its
                // other rows.
                if (szamfejt.JOGVISZONY.SZEMELY.ALLAMPOLG != "348")
                {
                    MezokD["1.15a"] += letszam;
                    MezokD["1.15b"] += kereset;
                    MezokD["1.15c"] += egyebJutt;
                    MezokD["1.15d"] += premium;
                }

                // Paid absence hours go to 3.9, then to 3.92 for part-time records or 3.91 for all
                // others, by the same month-end work-time check.
                decimal fizettTavoll = FizetettTavolletek(szamfejt);
                MezokD["3.9"] += fizettTavoll;
                if (Segedeszkoz.OsszefuzMunkaido(szamfejt.JOGVISZONY, Segedeszkoz.HonapVege(AktHonap), Segedeszkoz.HonapVege(AktHonap))
                        .First().Kod == (String)Allando.MunkaidoTipus.ReszR)
                {
                    MezokD["3.92"] += fizettTavoll;
                }
                else
                {
                    MezokD["3.91"] += fizettTavoll;
                }
                               


                // These are exactly the records skipped by the first two passes. They are counted
                // in 1.7a with headcount only, and their detail row carries zero amounts.
                if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && szamfejt.VallalatTipus != (String)Allando.VallalkozasTipusa.Egyeni2 && (szamfejt.KeziAlapBer ?? szamfejt.AlapBer) == 0)
                {
                    MezokD["1.7a"] += letszam;
                    ReszletesRiporthozAd(szamfejt, "07", letszam, 0, 0, 0);
                    continue;
                }
                else if (szamfejt.FOGJEL == (String)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && szamfejt.VallalatTipus == (String)Allando.VallalkozasTipusa.Egyeni2)
                {
                    MezokD["1.7a"] += letszam;
                    ReszletesRiporthozAd(szamfejt, "07", letszam, 0, 0, 0);
                }
            }

            //Egyéb foglalkoztatásúak(5) alááll innenkezdve figyelembe venni és "1.6" mezőbe is belerakni
            foreach (SZAMFEJT szamfejt in osszesSzamfejt.Where(sz => sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.Egyeb5).ToList())
            {
                // FOGJEL Egyeb5 records add only to the 1.6 money cells, never to headcount, and
                // only if they have considered days this month.
                if (FigyelembevehetoLedolgozottNapok(szamfejt, AktHonap) == 0)
                {
                    continue;
                }

                // EgyebJogviszonyokOsszegei supplies 1.6b, which is the configured row-1.6
                // benefits rather than MunkvSzarmazoOsszesKereset.
                decimal egyebJogv = EgyebJogviszonyokOsszegei(szamfejt);
                decimal egyebJutt = EgyebJuttatasok(szamfejt);

                MezokD["1.6b"] += egyebJogv;
                MezokD["1.6c"] += egyebJutt;
            }



            // Assigned rather than added. Because 1.1a to 1.4a are cumulative, after the last
            // month this is the full-range sum, which Letrehoz then averages.
            MezokD["3.1"] = MezokD["1.1a"] + MezokD["1.2a"] + MezokD["1.3a"] + MezokD["1.4a"];

            MezokD["3.6"] = MezokD["2.1"] + MezokD["2.2"];

            // The headcount total includes 1.7a but not 1.6, which carries no headcount. The money
            // totals include 1.6 but not 1.7, which carries no money.
            MezokD["1.8a"] = MezokD["1.1a"] + MezokD["1.2a"] + MezokD["1.3a"] + MezokD["1.4a"] + MezokD["1.5a"] + MezokD["1.7a"];
            MezokD["1.8b"] = MezokD["1.1b"] + MezokD["1.2b"] + MezokD["1.3b"] + MezokD["1.4b"] + MezokD["1.5b"] + MezokD["1.6b"];
            MezokD["1.8c"] = MezokD["1.1c"] + MezokD["1.2c"] + MezokD["1.3c"] + MezokD["1.4c"] + MezokD["1.5c"] + MezokD["1.6c"];
            MezokD["1.8d"] = MezokD["1.1d"] + MezokD["1.2d"] + MezokD["1.3d"] + MezokD["1.4d"] + MezokD["1.5d"] + MezokD["1.6d"];

            // Only the headcount total also adds 1.9a. 1.9 has no money cells.
            MezokD["1.17a"] = MezokD["1.8a"] + MezokD["1.10a"] + MezokD["1.11a"] + MezokD["1.12a"] + MezokD["1.13a"] + MezokD["1.14a"] + MezokD["1.15a"] + MezokD["1.9a"];
            MezokD["1.17b"] = MezokD["1.8b"] + MezokD["1.10b"] + MezokD["1.11b"] + MezokD["1.12b"] + MezokD["1.13b"] + MezokD["1.14b"] + MezokD["1.15b"];
            MezokD["1.17c"] = MezokD["1.8c"] + MezokD["1.10c"] + MezokD["1.11c"] + MezokD["1.12c"] + MezokD["1.13c"] + MezokD["1.14c"] + MezokD["1.15c"];
            MezokD["1.17d"] = MezokD["1.8d"] + MezokD["1.10d"] + MezokD["1.11d"] + MezokD["1.12d"] + MezokD["1.13d"] + MezokD["1.14d"] + MezokD["1.15d"];

            // Sums every hour row, including 2.5 and 2.6, which were filled alongside 2.1 to 2.4.
            MezokD["2.8"] = MezokD["2.1"] + MezokD["2.2"] + MezokD["2.3"] + MezokD["2.4"] + MezokD["2.5"] + MezokD["2.6"];


        }


        /// <summary>
        /// Appends one raw detail row for a record in one month. Letrehoz later averages and groups
        /// these rows per person.
        /// </summary>
        private void ReszletesRiporthozAd(SZAMFEJT sz, String sor, decimal letszam_3_1, decimal kereset, decimal egyeb, decimal premium)
        {
            BerstatReszletesRiportElem r = new BerstatReszletesRiportElem();
            r.JOGAZON = sz.JOGAZON;
            r.Adoazonosito = sz.Adoazonosito;
            r.Nev = Segedeszkoz.TeljesNev(sz);
            r.KoltseghelyKod = sz.KTGHELY != null ? sz.KTGHELY.Kod : "";
            r.KoltseghelyNev = sz.KTGHELY != null ? sz.KTGHELY.KTGNEV : "";
            r.SzuletesiIdo = sz.SzuletesiIdo.toStringSpecHu();
            r.Sor = sor;
            r.Letszam_3_1 = letszam_3_1;
            // FOGJEL Ostermelo_Vallakozo1 rows copy the headcount unweighted and have weekly hours
            // 0.
            if (sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                r.Letszam_3_2 = letszam_3_1;
                r.HetiMunkaido = 0;
            }
            else
            {
                // Full-time rows 01 and 02 copy the headcount. Other rows weight it by weekly
                // hours over 40, so 0.5 at 20 hours gives 0.25.
                if (sor == "01" || sor == "02")
                {
                    r.Letszam_3_2 = letszam_3_1;
                }
                else
                {
                    r.Letszam_3_2 = letszam_3_1 * ((decimal)sz.HETIMIDO / 40);
                }
                // Encodes month and weekly hours together, so month 7 at 40 hours gives 7040. The
                // grouping's Max then selects the latest month's hours.
                r.HetiMunkaido = (decimal)sz.IDOSZAK * 1000 + sz.HETIMIDO;
            }
            r.Kereset = kereset;
            r.Egyeb = egyeb;
            r.Premium = premium;
            Allando.FoglalkoztatasJellege js = new Allando.FoglalkoztatasJellege();
            r.FoglJelleg = js.KeresSzoveg(sz.FOGJEL);
            // Looks up the citizenship code in the country list. With no match, Allampolgarsag
            // stays at its default value.
            Ber.Konstans.Orszag o = CSVReader.Orszag.FirstOrDefault(o1 => o1.OrszagAzon == sz.JOGVISZONY.SZEMELY.ALLAMPOLG);
            if (o != null)
            {
                r.Allampolgarsag = o.ISO3166;
            }           
            // The formatting settings are copied into each row so the detail rendering can use
            // them.
            r.Tizedesjegy_ = this.Tizedesjegy;
            r.KoltseghelyLatszik_ = this.Koltseghelyenkent;

            ReszlRiportAdatok.Add(r);
        }


        ///Figyelembe vehető ledolgozott napok
        private decimal FigyelembevehetoLedolgozottNapok(SZAMFEJT sz, int honap)
        {
            // Calendar days of the relationship clipped to the current month. It is zero only when
            // all three spans are shorter than 6 days: clipped on both sides, clipped only at
            // entry, and clipped only at exit. A relationship that starts late in the month but
            // continues afterwards is therefore kept.
            decimal naptariNapok = Segedeszkoz.NaptariNapokSzama(RelevansBelepes(sz.Belepes), RelevansKilepes(sz.Kilepes));

            //Ha a jogviszony kevesebb, mint 6 napig tartott ebben a hónapban, akkor kihagyjuk
            if (naptariNapok < 6
                && Segedeszkoz.NaptariNapokSzama(RelevansBelepes(sz.Belepes), sz.Kilepes ?? DateTime.MaxValue) < 6
                && Segedeszkoz.NaptariNapokSzama(sz.Belepes, RelevansKilepes(sz.Kilepes)) < 6)
            {
                return 0;
            }

            // Each absence with one of these codes subtracts its full calendar-day length from the
            // month's days.
            foreach (SZTAVOL tav
                            in sz.SZTAVOL
                            .Where(t => t.TAVOKAZ == 2
                                        || t.TAVOKAZ == 3
                                        || t.TAVOKAZ == 4
                                        || t.TAVOKAZ == 9
                                        || t.TAVOKAZ == 13
                                        || t.TAVOKAZ == 15
                                        || t.TAVOKAZ == 40
                                        || t.TAVOKAZ == 43
                                        || t.TAVOKAZ == 20))
            {
                naptariNapok -= Segedeszkoz.NaptariNapokSzama(tav.TOL, tav.IG);
            }

            // Each code group is handled in its own call, so a previous-month absence is chained
            // only to a current absence from the same group.
            HonapnalHoszabbTavollet(sz, honap, ref naptariNapok, new List<int>() { 16, 1, 8, 7, 14, 23, 46 });
            HonapnalHoszabbTavollet(sz, honap, ref naptariNapok, new List<int>() { 5, 6, 11 });

            return naptariNapok;
        }

        /// <summary>
        /// Subtracts long absences of the given codes from napokJogviszonyban. An absence at least
        /// as long as the reference month is removed whole. An absence starting on day 1 that
        /// continues one from the previous month that ran to its last day removes only the days
        /// beyond the reference length.
        /// </summary>
        private void HonapnalHoszabbTavollet(SZAMFEJT sz, int honap, ref decimal napokJogviszonyban, List<int> SzurtAzonositok)
        {
            var szurtTavolletek = sz.SZTAVOL
                            .Where(t => SzurtAzonositok.Contains(t.TAVOKAZ));


            //Ha olyan hó, amely 1-től kezdődik, akkor 31 a meghatározó, egyébként előző hónap naptári napjai közül a maximum
            int honapNap = 0;
            // For month 1 there is no previous month in the payroll year, so 31 is used and the
            // chaining branch below is skipped.
            if (honap == 1)
            {
                honapNap = 31;
            }
            else
            {
                honapNap = DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap - 1);
            }

            // Worked example for March in a non-leap year, with honapNap = 28: a February absence
            // on days 15 to 28 (14 days) plus a March absence on days 1 to 20 (20 days) gives 14 +
            // 20 - 28 = 6 days subtracted.
            foreach (SZTAVOL honapNaporaTart in szurtTavolletek)
            {
                decimal Megadtnapjaihossza = Segedeszkoz.NaptariNapokSzama(honapNaporaTart.TOL, honapNaporaTart.IG);
                //ha a távollét végig tart a hónapon, akkor kivonjuk a naptári napok összegéből
                if (Megadtnapjaihossza >= honapNap)
                {
                    // The full absence length is removed, even when the reference length is
                    // shorter than the current month.
                    napokJogviszonyban -= Megadtnapjaihossza;
                }
                //különben azt ellenőrizzük, hogy az előző hónapban milyen távollétünk volt, ha az szintén jogos távollét, akkor összefüggő periódusnak tekintjük a kettőt
                else if (honap != 1)
                {
                    // Only an absence starting on day 1 can continue one from the previous month.
                    if (honapNaporaTart.TOL == 1)
                    {
                        // Uses the previous month's current, non-intra-month payroll record of the
                        // same relationship. If none exists, nothing is subtracted.
                        SZAMFEJT szamfejt = sz.JOGVISZONY.SZAMFEJT.FirstOrDefault(s => s.IDOSZAK == (honap - 1) && s.AKTUALIS && !s.HOKOZI);
                        if (szamfejt != null)
                        {
                            foreach (SZTAVOL tavEloHonap
                                            in szamfejt.SZTAVOL
                                            .Where(t => SzurtAzonositok.Contains(t.TAVOKAZ)))
                            {
                                //ha a távollét végigtart
                                if (tavEloHonap.IG == honapNap)
                                {
                                    // Combined length minus the reference month length, which is
                                    // the part beyond a whole month's worth.
                                    decimal ketHonapUtte = Segedeszkoz.NaptariNapokSzama(tavEloHonap.TOL, tavEloHonap.IG) + Megadtnapjaihossza - honapNap;

                                    // A negative excess means the two pieces together are shorter
                                    // than the reference month, so nothing is removed.
                                    if (ketHonapUtte >= 0)
                                    {
                                        napokJogviszonyban -= ketHonapUtte;
                                    }
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Classifies the record as a physical worker, checking seasonal simplified employment
        /// first and then the occupation code's leading digits.
        /// </summary>
        private Boolean FizikaiDolgozo(SZAMFEJT sz)
        {
            // Seasonal agricultural and tourism simplified employment count as physical whatever
            // the occupation code is.
            if (sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                if (sz.FOGMOD == (String)Allando.FoglalkoztatasModja.MezogazdIdeny7 || sz.FOGMOD == (String)Allando.FoglalkoztatasModja.TurisztIdeny8)
                {
                    return true;
                }
            }
            // A null or empty code becomes " ", so str[0] is always readable. The && below stops
            // str[1] from being read unless str[0] is '0', in which case str has at least two
            // characters.
            String str = Segedeszkoz.AktualisFEOR(sz.JOGVISZONY) + " ";

            // An apprentice with no occupation code is treated as physical.
            if (str.Trim() == "" && sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                return true;
            }

            // Leading digits 5 to 9 are physical. The prefix 03 is handled below.
            if (str[0] == '5' || str[0] == '6' || str[0] == '7' || str[0] == '8' || str[0] == '9')
            {
                return true;
            }
            if (str[0] == '0' && str[1] == '3')
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Classifies the record as intellectual. It is checked only after FizikaiDolgozo fails,
        /// and a record may match neither.
        /// </summary>
        private Boolean SzellemiDolgozo(SZAMFEJT sz)
        {
            // Seasonal simplified employment is excluded here to mirror FizikaiDolgozo.
            if (sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                if (sz.FOGMOD == (String)Allando.FoglalkoztatasModja.MezogazdIdeny7 || sz.FOGMOD == (String)Allando.FoglalkoztatasModja.TurisztIdeny8)
                {
                    return false;
                }
            }

            // Two padding spaces keep str[1] readable even when the code is empty.
            String str = Segedeszkoz.AktualisFEOR(sz.JOGVISZONY) + "  ";

            if (str[0] == '1' || str[0] == '2' || str[0] == '3' || str[0] == '4')
            {
                return true;
            }
            // Prefixes 01 and 02 are intellectual, alongside leading digits 1 to 4.
            if (str[0] == '0')
            {
                if (str[1] == '1' || str[1] == '2')
                {
                    return true;
                }
            }

            // A FOGJEL Ostermelo_Vallakozo1 record with no occupation code counts as intellectual
            // when the company's VTIPUS is Tarsas1.
            if (str.Trim().NullOrEmpty() && sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && DB.vallalat.VTIPUS == (String)Allando.VallalkozasTipusa.Tarsas1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A null entry date, or one before the month, is clipped to idoszakEleje.
        /// </summary>
        private DateTime RelevansBelepes(DateTime? belepes)
        {
            if ((belepes ?? DateTime.MinValue) < idoszakEleje)
            {
                return (DateTime)idoszakEleje;
            }
            else
            {
                return (DateTime)belepes;
            }
        }

        /// <summary>
        /// A null exit date, or one after the month, is clipped to idoszakVege. Otherwise the
        /// actual exit date is returned.
        /// </summary>
        private DateTime RelevansKilepes(DateTime? kilepes)
        {
            if ((kilepes ?? DateTime.MaxValue) > idoszakVege)
            {
                return (DateTime)idoszakVege;
            }
            else
            {
                return kilepes ?? DateTime.MaxValue;
            }
        }

        /// <summary>
        /// Earnings from employment: base pay (manual value if set) plus allowances, paid-absence
        /// pay and performance pay, minus code-21 absence amounts, plus other benefits and
        /// non-regular payments.
        /// </summary>
        private decimal MunkvSzarmazoOsszesKereset(SZAMFEJT sz)
        {
            // Each code-21 absence subtracts its manual amount, else its computed amount, else 0.
            decimal first = (sz.KeziAlapBer ?? sz.AlapBer)
                    + sz.BerpotlekokBere
                    + sz.FizTavolletBere
                    + sz.TeljesitmenyBer
                    - sz.SZTAVOL
                            .Where(t => t.TAVOKAZ == 21)
                            .Sum(t => t.KeziOsszeg ?? t.OSSZEG ?? 0);

            // Other benefits count unless they are c-column or excluded items. Row-1.6 items are
            // therefore included here too.
            decimal second = sz.SZEJUT
                    .Where(e => !EgyebjutCOszlopAzonok.Contains(e.EGYEBAZ) && !EgyebjutSehovaOszlopAzonok.Contains(e.EGYEBAZ))
                    .Sum(e => e.KeziOsszeg ?? e.OSSZEG);

            decimal negyedik = 0;

            // Every non-regular payment except severance is included. Premiums and bonuses are
            // therefore also part of the earnings passed beside PremiumJutalom.
            negyedik = sz.SZNEMREND
                .Where(n => n.NEMRJELL != (String)Allando.NemRendszJelleg.Vegkielegites6)
                .Sum(n => (n.KeziOsszeg ?? n.OSSZEG));


            decimal osszeg = first + second + negyedik;
            return osszeg;
        }

        /// <summary>
        /// Benefits reported in the c column. An identifier listed as both c-column and excluded is
        /// counted nowhere.
        /// </summary>
        private decimal EgyebJuttatasok(SZAMFEJT sz)
        {
            return sz.SZEJUT
                        .Where(e => EgyebjutCOszlopAzonok.Contains(e.EGYEBAZ) && !EgyebjutSehovaOszlopAzonok.Contains(e.EGYEBAZ))
                        .Sum(e => e.KeziOsszeg ?? e.OSSZEG);
        }

        /// <summary>
        /// Non-regular payments of the premium and bonus kinds, using the manual amount when it is
        /// set.
        /// </summary>
        private decimal PremiumJutalom(SZAMFEJT sz)
        {
            return sz.SZNEMREND
                    .Where(n => n.NEMRJELL == (String)Allando.NemRendszJelleg.Premium3
                            || n.NEMRJELL == (String)Allando.NemRendszJelleg.Jutalom1)
                    .Sum(n => n.KeziOsszeg ?? n.OSSZEG);
        }

        /// <summary>
        /// Worked hours (manual value if set) plus the hours of code-22 absences.
        /// </summary>
        private decimal LedolgozottOrak(SZAMFEJT sz)
        {
            return (sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama)
                + sz.SZTAVOL
                    .Where(t => t.TAVOKAZ == 22)
                    .Sum(t => t.OrakSzama ?? 0);
        }

        /// <summary>
        /// Hours of allowances configured as overtime. Sum skips null ORA values.
        /// </summary>
        private decimal Tulorak(SZAMFEJT sz)
        {
            return sz.SZBERPOT.Where(b => BerpotlekTuloraAzonok.Contains(b.POTAZON))
                    .Sum(b => b.ORA) ?? 0;
        }

        /// <summary>
        /// Benefits configured for row 1.6 that are neither c-column nor excluded. This is used
        /// only for FOGJEL Egyeb5 records.
        /// </summary>
        private decimal EgyebJogviszonyokOsszegei(SZAMFEJT sz)
        {
            return (Decimal?)sz.SZEJUT
                                .Where(e => Egyebjut1_6MezoAzonok.Contains(e.EGYEBAZ) && !EgyebjutSehovaOszlopAzonok.Contains(e.EGYEBAZ) && !EgyebjutCOszlopAzonok.Contains(e.EGYEBAZ))
                                .Sum(e => e.KeziOsszeg ?? e.OSSZEG) ?? 0;
        }

        /// <summary>
        /// Hours of every absence except codes 22 and 18, plus code-18 hours only when that absence
        /// has a positive amount (manual, else computed, else 0).
        /// </summary>
        private decimal FizetettTavolletek(SZAMFEJT sz)
        {
            return sz.SZTAVOL
                    .Where(t => t.TAVOKAZ != 22
                        && t.TAVOKAZ != 18)
                    .Sum(t => t.OrakSzama ?? 0) +
                    (sz.SZTAVOL
                    .Where(t => t.TAVOKAZ == 18 && (t.KeziOsszeg ?? t.OSSZEG ?? 0) > 0)
                    .Sum(t => t.OrakSzama ?? 0));
        }

        /// <summary>
        /// Apprenticeship headcount for one record. It checks against HonapEleje(null) and
        /// HonapVege(null) rather than the month being processed.
        /// </summary>
        private decimal TanuloszerzodesLetszam(SZAMFEJT sz)
        {
            if (sz.FOGJEL != (String)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                return 0;
            }
            if (sz.SzakmTanJarulekFizMod == (String)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
            {
                return 0;
            }
            // An apprentice employed across that whole span counts as 1.
            if (sz.Belepes <= Segedeszkoz.HonapEleje(null) && (sz.Kilepes ?? Segedeszkoz.TavoliJovo) >= Segedeszkoz.HonapVege(null))
            {
                return 1;
            }
            // Entry within the span is checked before exit, so someone who both enters and leaves
            // inside it gets 1 if they have any worked days (manual value if set), otherwise 0.
            if (sz.Belepes.In(Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null)))
            {
                if ((sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama) > 0)
                {
                    return 1;
                }

                return 0;
            }

            // Leaving inside the span gives the fraction exit day / last day. For example, leaving
            // on the 15th of a 30-day month gives 0.5.
            if (sz.Kilepes != null && sz.Kilepes.Value.In(Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null)))
            {
                return (decimal)sz.Kilepes.Value.Day / Segedeszkoz.HonapVege(null).Day;
            }
            return 0;
        }

        /// <summary>
        /// Header period as year followed by two-digit months. For example, HonapTol 1 and HonapIg
        /// 3 give "&lt;year&gt;. 01 - 03", and a single month prints once.
        /// </summary>
        public string IdoszakFejlecbe()
        {
            string honap;
            if (HonapTol == HonapIg)
            {
                honap = Ber.Globalis.szamfejtesiEv + ". " + HonapTol.ToString("d2");
            }
            else
            {
                honap = Ber.Globalis.szamfejtesiEv + ". " + HonapTol.ToString("d2") + " - " + HonapIg.ToString("d2");
            }

            return honap;
        }

        /// <summary>
        /// False for apprentices, and for employees on a student contract whose base pay (manual if
        /// set) is below 149000. All others return true.
        /// </summary>
        private Boolean NemSzakmunkasEsNemHallgato(SZAMFEJT sz)
        {
            if (sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                return false;
            }
            if (sz.FOGJEL == (String)Allando.FoglalkoztatasJellege.Alkalmazott2
                    && sz.HallgatoiMunkaszerzodes
                    && (sz.KeziAlapBer ?? sz.AlapBer) < 149000)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the unformatted 3.1 sum that Letrehoz leaves in MezokD, so the result is the
        /// average headcount only after Letrehoz has run.
        /// </summary>
        public decimal AtlagosStatisztikaiLetszam()
        {
            return (decimal)MezokD["3.1"] / (HonapIg - HonapTol + 1);
        }

        /// <summary>
        /// One detail row. Raw rows hold one record-month, and after Letrehoz each row holds
        /// grouped per-person totals with averaged headcounts.
        /// </summary>
        public class BerstatReszletesRiportElem
        {
            public int JOGAZON
            {
                get;
                set;
            }
            public String Adoazonosito
            {
                get;
                set;
            }
            public String Nev
            {
                get;
                set;
            }
            public String KoltseghelyKod
            {
                get;
                set;
            }
            public String KoltseghelyNev
            {
                get;
                set;
            }
            public String SzuletesiIdo
            {
                get;
                set;
            }
            public String Sor
            {
                get;
                set;
            }
            /// <summary>
            /// Headcount as passed to ReszletesRiporthozAd, summed over months and then divided by
            /// the month count in Letrehoz.
            /// </summary>
            public decimal Letszam_3_1
            {
                get;
                set;
            }
            /// <summary>
            /// Headcount weighted by weekly hours over 40 for rows other than 01 and 02, or for
            /// FOGJEL Ostermelo_Vallakozo1 equal to Letszam_3_1.
            /// </summary>
            public decimal Letszam_3_2
            {
                get;
                set;
            }
            /// <summary>
            /// Raw rows hold month * 1000 + weekly hours. Grouped rows hold only the hours of the
            /// latest month.
            /// </summary>
            public decimal HetiMunkaido
            {
                get;
                set;
            }
            public decimal Kereset
            {
                get;
                set;
            }
            public decimal Egyeb
            {
                get;
                set;
            }
            public decimal Premium
            {
                get;
                set;
            }
            public String FoglJelleg
            {
                get;
                set;
            }
            public String Allampolgarsag
            {
                get;
                set;
            }
            /// <summary>
            /// Copied from the report at creation and used as a grouping key, so rows made with
            /// different settings would not merge.
            /// </summary>
            public int Tizedesjegy_
            {
                get;
                set;
            }
            public Boolean KoltseghelyLatszik_
            {
                get;
                set;
            }
        }
    }
}
