/*
 * Builds the headcount data for a payroll report for the current month from that month's payroll
 * records. Persons in employee-type categories and persons in the sole-trader category with
 * enterprise type Tarsas1 are counted in two separate columns. Each column is then split by
 * employment mode. The result is three labelled rows in a single report data source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;
using Ber.Adatbazis;


namespace Ber
{
    public class TBKifLetszamRiport : RiportAlap
    {
        public string JogviszonyKod { get; set; }
        public Decimal AlkalmazottFo { get; set; }
        public Decimal VallakozoFo { get; set; }

        /// <summary>
        /// Sets the report definition file, the data-source name the definition expects, and a
        /// company- and date-stamped output file name.
        /// </summary>
        public TBKifLetszamRiport()
        {
            DefinicioNev = "TBKifLetszamReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = Segedeszkoz.CegDatumosString("TB kifizetohelyi elszamolas letszam");
        }

        /// <summary>
        /// Refreshes the underlying payroll tables first so the counts come from current data.
        /// </summary>
        public override List<ReportDataSource> AdatForras()
        {
            DB.AlaptablakSzamfejtesekFrissitese();

            var reportDataSource = new ReportDataSource();
            reportDataSource.Name = AdatForrasNev;
            var lista = new List<object>();
            // The same month is passed as both start and end, so only records for the current
            // month are returned.
            var szamfejtesek = DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).ToList();
            // The Egyeb5 category counts only when the pension contribution base is positive; the
            // other listed categories count whatever their amounts.
            var lf02 =
                from sz in szamfejtesek
                where sz.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2
                    || sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3
                    || sz.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4
                    || sz.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7
                    || (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && sz.NyugdijJarulekAlap > 0)
                select sz;
            // Counts distinct SZEMELY values reached through each record's JOGVISZONY. A person
            // with several records in the month is counted once.
            var lsz02 = lf02.Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();
            // Requires the person's enterprise type to be Tarsas1 as well as the sole-trader
            // category.
            var vsz02 = from sz in szamfejtesek where sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                            && sz.JOGVISZONY.SZEMELY.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Tarsas1
                        select sz;
            var vlsz02 = vsz02.Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();
            lista.Add(new Targy2<string, int, int>("5. A kifizetőhely létszáma összesen", lsz02, vlsz02));
            
            // Both sub-filters build on the already filtered sets, so the sub-counts can never
            // exceed the totals in row 5.
            var lfufgsz02 = from sz in lf02 where sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4 select sz;
            var lfuufgsz02 = from sz in vsz02 where sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4 select sz;
            var lsfufgsz02 = lfufgsz02.Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();
            var lvsfufgsz02 = lfuufgsz02.Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();
            var lfnyugdsz02 = from sz in lf02 where sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 select sz;
            var lfnyugup02 = from sz in vsz02 where sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 select sz;
            var lsfnyugdsz02 = lfnyugdsz02.Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();
            var lvsfnyugdsz02 = lfnyugup02.Select(sz => sz.JOGVISZONY).Select(j => j.SZEMELY).Distinct().Count();
            // Subtracts the foreign-exempt and pensioner counts from each total. For example, 10
            // persons with 1 foreign-exempt and 2 pensioners gives 7.
            lista.Add(new Targy2<string, int, int>("6. Ebből: - pénzbeli egészségbiztosítási járulékot fizetők", lsz02 - lsfufgsz02 - lsfnyugdsz02, vlsz02 - lvsfufgsz02 - lvsfnyugdsz02));
            lista.Add(new Targy2<string, int, int>("7.            – csak baleseti táppénzre jogosultak", lsfnyugdsz02, lvsfnyugdsz02));
            reportDataSource.Value = lista;
            return new List<ReportDataSource>() { reportDataSource };
        }
    }
}
