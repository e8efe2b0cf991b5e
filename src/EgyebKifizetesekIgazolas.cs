/*
 * Builds the data for a certificate of other payments for one employment record. AdatForras
 * refreshes the payroll base tables, loads the record and emits one header row of company and
 * person data. It then emits an ordered list of label/value rows: one total per other-benefit
 * type, sorted by name, optionally followed by its taxable base, then tax, contribution and
 * dividend totals over the current, non-HOKOZI payroll runs. Rows with no label act as blank
 * separator lines in the report.
 */
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Egyéb kifizetések igazolás
    /// </summary>
    public class EgyebKifizetesekIgazolas : RiportAlap
    {
        private int JogAzon;
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string Adoszam { get; set; }

        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Cim { get; set; }
        public string TAJ { get; set; }

        public string Kelt { get; set; }
        public string Datum { get; set; }
        /// <summary>
        /// Label/value row of the "EgyebReszletek" data source. An empty initializer leaves
        /// Megnvezes null and Ertek 0, which the code uses as a spacer line.
        /// </summary>
        public struct EgyebReszletek
        {
            public string Megnvezes { get; set; }
            public decimal Ertek { get; set; }
        }

        public EgyebKifizetesekIgazolas(int jogAzon)
        {
            JogAzon = jogAzon;
            DefinicioNev = "EgyebKifizetesekIgazolas.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            ReportDataSource rd = new ReportDataSource();
            rd.Name = AdatForrasNev;

            // The code below dereferences Jogviszony without checking it, so a record with this
            // JogAzon must exist.
            JOGVISZONY Jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);

            List<object> Adatok = new List<object>();

            // Kelt gets the town plus ", " only when HELYSEG is not empty. Otherwise it is "" so
            // the place-and-date line does not start with a stray comma.
            var EgyebAdatok = new
            {
                Cegnev = Adatbazis.DB.vallalat.VNEV,
                CegCim = Adatbazis.DB.vallalat.TeljesCim(),
                Adoszam = Adatbazis.DB.vallalat.ADOSZAM.AdoszamFormazasa(),
                SzemelyNev = Jogviszony.SZEMELY.TeljesNev(),
                Adoazonosito = Jogviszony.SZEMELY.ADOAZON,
                Cim = Jogviszony.SZEMELY.TeljesCim(),
                TAJ = Jogviszony.SZEMELY.TAJ.TAJFormazas(),
                Kelt = (Adatbazis.DB.vallalat.HELYSEG != "" ? Adatbazis.DB.vallalat.HELYSEG + ", " : ""),
                Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true)
            };
            Adatok.Add(EgyebAdatok);

            rd.Value = Adatok;

            ReportDataSource reszletek = new ReportDataSource();
            reszletek.Name = "EgyebReszletek";
            List<EgyebReszletek> reszletRekordok = new List<EgyebReszletek>();

            #region Bruttoképzése
            {
                // Items are grouped by their EGYEBJUT entity. Within a group, each item's manual
                // value replaces the computed one only when the manual value is set. For example,
                // OSSZEG 1000 with no KeziOsszeg, plus OSSZEG 500 with KeziOsszeg 600, totals
                // 1600. Groups are then ordered by EGYEBNEV.
                var egyebJuttatasok = Jogviszony
                .SZAMFEJT
                .Where(sz => sz.AKTUALIS && !sz.HOKOZI)
                .SelectMany(s => s.SZEJUT)
                .GroupBy(szej => szej.EGYEBJUT,
                (EGYEBJUT, sz) => new
                {
                    Key = EGYEBJUT,
                    Osszeg = sz.Sum(szej => szej.KeziOsszeg ?? szej.OSSZEG),
                    Adoalap = sz.Sum(szej => szej.KeziAdoAlap ?? szej.AdoAlap)
                })
                .OrderBy(s => s.Key.EGYEBNEV);
                foreach (var item in egyebJuttatasok)
                {
                    reszletRekordok.Add(new EgyebReszletek()
                    {
                        Megnvezes = item.Key.EGYEBNEV,
                        Ertek = item.Osszeg,
                    });
                    // A null LevonhatoEUR counts as 0. The "ebből adóalap" sub-row therefore
                    // appears only for benefit types where it holds a non-zero value.
                    if ((item.Key.LevonhatoEUR ?? 0) != 0)
                    {
                        reszletRekordok.Add(new EgyebReszletek()
                        {
                            Megnvezes = "- ebből adóalap",
                            Ertek = item.Adoalap
                        });
                    }
                }
                decimal sumOsszevon;
                reszletRekordok.Add(new EgyebReszletek() { });
                // Materialised once so that every total below is taken over the same set of runs.
                List<SZAMFEJT> szamfejtesek = Jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS && !sz.HOKOZI).ToList();
                // SZJAAlap is taken once from each payroll run that has at least one matching benefit item.
                sumOsszevon = szamfejtesek
                    .Where(o => o.SZEJUT.Any(s => s.EGYEBJUT.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1))
                    .Sum(o => (decimal?)o.SZJAAlap) ?? 0;
                reszletRekordok.Add(new EgyebReszletek()
                {
                    Megnvezes = "Összevonandó SZJA alap",
                    Ertek = sumOsszevon,
                });

                // Unlike the two SZJA rows around it, this total covers every current run,
                // whatever benefit types the run contains.
                reszletRekordok.Add(new EgyebReszletek()
                {
                    Megnvezes = "Összes levont SZJA előleg",
                    Ertek = szamfejtesek.Sum(s => (decimal?)s.SZJAMerteke) ?? 0,
                });
                reszletRekordok.Add(new EgyebReszletek() { });

                decimal sumNemOsszevon;
                // Only runs holding at least one NemOsszevon2 item count. Per run,
                // NemOsszevonandoSZJA_ and SZJALenemvonhatoOsszeg are added, so 300 and 50 give
                // 350 here.
                sumNemOsszevon = szamfejtesek
                    .Where(o => o.SZEJUT.Any(s => s.EGYEBJUT.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2))
                    .Sum(o => (decimal?)(o.NemOsszevonandoSZJA_ + o.SZJALenemvonhatoOsszeg)) ?? 0;
                reszletRekordok.Add(new EgyebReszletek()
                {
                    Megnvezes = "Nem összevonandó SZJA",
                    Ertek = sumNemOsszevon,
                });

                decimal sumNemOsszevon2;
                // Same runs as the row above, but only NemOsszevonandoSZJA_ is taken. In that
                // example this row shows 300 of the 350.
                sumNemOsszevon2 = szamfejtesek
                    .Where(o => o.SZEJUT.Any(s => s.EGYEBJUT.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2))
                    .Sum(o => (decimal?)o.NemOsszevonandoSZJA_) ?? 0;
                reszletRekordok.Add(new EgyebReszletek()
                {
                    Megnvezes = "-ebből ténylegesen levont adó",
                    Ertek = sumNemOsszevon2,
                });
                reszletRekordok.Add(new EgyebReszletek() { });

                // Contribution rows sum each field over all current runs, whatever benefit types
                // those runs contain.
                reszletRekordok.Add(new EgyebReszletek()
                {
                    Megnvezes = "Nyugdíjjárulék alap",
                    Ertek = szamfejtesek.Sum(s => (decimal?)s.NyugdijJarulekAlap) ?? 0,
                });
                reszletRekordok.Add(new EgyebReszletek()
                {
                    Megnvezes = "Nyugdíjjárulék",
                    Ertek = szamfejtesek.Sum(s => (decimal?)s.NyugdijjJarulekOsszeg) ?? 0,
                });

                reszletRekordok.Add(new EgyebReszletek()
                {
                    Megnvezes = "Egészségbiztosítási járulék alap",
                    Ertek = szamfejtesek.Sum(s => (decimal?)s.PenzbeliEgeszsegBiztJarulekAlap) ?? 0,
                });
                // Two health-insurance components are added per run. For example, 70 and 40 give
                // 110.
                reszletRekordok.Add(new EgyebReszletek()
                {
                    Megnvezes = "Egészségbiztosítási járulék",
                    Ertek = szamfejtesek.Sum(s => (decimal?)(s.PenzbeliEgeszsegBiztJarulekOsszeg + s.TermEgeszsegBiztJarulekOsszeg)) ?? 0,
                });

                reszletRekordok.Add(new EgyebReszletek()
                {
                    Megnvezes = "Egészségügyi hozzájárulás 14%",
                    Ertek = szamfejtesek.Sum(s => (decimal?)s.SzochjMaganszemelyOsszeg) ?? 0,
                });
                reszletRekordok.Add(new EgyebReszletek() { });

                // Heading row: only the label is set, so Ertek stays 0.
                reszletRekordok.Add(new EgyebReszletek()
                {
                    Megnvezes = "Osztalék kifizetés éve szerint",
                });
                decimal osztalek2019;
                // Collects benefit items flagged OsztalekTipus from every current run, taking the
                // manual amount where it is set, the same way as the per-type totals above.
                osztalek2019 = szamfejtesek.SelectMany(o => o.SZEJUT).Where(s => s.OsztalekTipus).Sum(s => (decimal?)(s.KeziOsszeg ?? s.OSSZEG)) ?? 0;
                reszletRekordok.Add(new EgyebReszletek()
                {
                    Megnvezes = "2019. évre",
                    Ertek = osztalek2019
                });
            }
            #endregion

            reszletek.Value = reszletRekordok;

            // The header source comes first and the detail rows second. Each name must match a
            // data set in the report definition.
            return new List<ReportDataSource> { rd, reszletek };

        }
    }
}
