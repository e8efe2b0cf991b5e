/*
 * Builds the data for a local report that itemises the deduction (JOGLEVON) passed to the
 * constructor. AdatForras returns two data sources: a single header row under the name in
 * AdatForrasNev, and the detail rows named "ReszletSor", which ReszletesAdatokEloallitasa
 * produces. The detail list has an optional previous-years row first, then one row per deduction
 * item in Sorszam order. It ends with an optional commission summary row whose monthly columns add
 * up the items' monthly commissions.
 */
using ClassExtensions;
using Ionic.Zip;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public class LevonasReszletezesRiport : RiportAlap
    {
        JOGLEVON levonas;
        public string Cegnev { get; set; }
        public string SzemelyNev { get; set; }
        public string VegrehajtoNeve { get; set; }
        public string HatarozatSzam { get; set; }
        public string HivatkozasiSzam { get; set; }
        public string Megjegyzes { get; set; }
        /// <summary>
        /// Stores the deduction and sets the report definition file and the main dataset name that
        /// AdatForras uses for the header source.
        /// </summary>
        public LevonasReszletezesRiport(JOGLEVON Levonas)
        {
            levonas = Levonas;
            DefinicioNev = "LevonasReszletezesReport.rdlc";
            AdatForrasNev = "DataSet";
        }
        public override List<ReportDataSource> AdatForras()
        {
            ReportDataSource rds1 = new ReportDataSource();
            rds1.Name = AdatForrasNev;
            List<object> AdatForrasok = new List<object>();

            // The header source is a one-element list holding an anonymous object; the report
            // reads its properties by name.
            var reszletadat = new
            {
                Cegnev = Adatbazis.DB.vallalat.VNEV,
                SzemelyNev = levonas.JOGVISZONY.SZEMELY.TeljesNev(Segedeszkoz.NevTipus.Mostani),
                Jogosult = levonas.JutalekJogosult,
                HatarozatSzam = levonas.LEVHAT,
                Megnevezes = levonas.Megjegyzes
            };
            AdatForrasok.Add(reszletadat);
            rds1.Value = AdatForrasok;

            ReportDataSource rds2 = new ReportDataSource();
            rds2.Name = "ReszletSor";
            rds2.Value = ReszletesAdatokEloallitasa();

            return new List<ReportDataSource>() { rds1, rds2 };
        }
        public List<ReszletSor> ReszletesAdatokEloallitasa()
        {
            List<ReszletSor> AdatTabla = new List<ReszletSor>();
            // Despite its name, this adds up commission amounts over every month of every item. It
            // becomes the commission row's OsszesLevont and decides whether that row is added.
            decimal elozoevesOsszeg = 0;

            // Held as object so the ReszletSor struct is boxed once, and the reflection SetValue
            // calls below change that single boxed copy. On a plain struct variable each call
            // would box a temporary copy, and the change would be lost.
            object osszjutalek = new ReszletSor
            {
                Sorszam = "",
                Megnevezes = "Behajtási jutalék",
                JutalekAlapja = "",
                Jogosult = levonas.JutalekJogosult,
                JogosultSzamlaszam = levonas.JutalekJogosultBankszamlaszam.BankszamlaszamFormazas(false)
            };
            // Only the first item with a positive previous-years amount is used, so at most one
            // such row appears, placed before the items.
            var elozoevesosszead = 
                levonas.JOGLevonasReszlet.FirstOrDefault(r => r.ElozoEvekKifizetettOsszeg > 0);
            if (elozoevesosszead != null)
            {
                var elozoevesosszekifizetve = new ReszletSor
                {
                    Sorszam = "",
                    Megnevezes = "Előző évben kifizetett összeg",
                    JutalekAlapja = "NEM",
                    Jogosult = elozoevesosszead.Jogosult,
                    JogosultSzamlaszam = elozoevesosszead.Bankszamlaszam.BankszamlaszamFormazas(false),
                    OsszesLevonando = elozoevesosszead.ElozoEvekKifizetettOsszeg ?? 0,
                    Hatralek = 0
                };
                // Hatralek is 0, so the paid total equals the previous-years amount; for example,
                // 50000 gives OsszesLevont 50000.
                elozoevesosszekifizetve.OsszesLevont = elozoevesosszekifizetve.OsszesLevonando - elozoevesosszekifizetve.Hatralek;
                AdatTabla.Add(elozoevesosszekifizetve);
            }


            foreach (var r in levonas.JOGLevonasReszlet.OrderBy(r => r.Sorszam))
            {
                ReszletSor rsz = new ReszletSor();

                // An item with Sorszam 999 is shown with an empty number.
                rsz.Sorszam = r.Sorszam == 999 ? "" : r.Sorszam.toStringHu(3, false);
                rsz.Megnevezes = r.Megnevezes;
                rsz.JutalekAlapja = r.BehajtasiJutalekAlapja ? "IGEN" : "NEM";
                rsz.Jogosult = r.Jogosult;
                rsz.JogosultSzamlaszam = r.Bankszamlaszam.BankszamlaszamFormazas(false);
                rsz.OsszesLevonando = r.OsszesLevonandoOsszeg;
                rsz.Hatralek = r.OsszesHatralek;
                rsz.OsszesLevont = rsz.OsszesLevonando - rsz.Hatralek;

                // Boxed for the same reason as osszjutalek, then unboxed into the list after the
                // monthly loop.
                object adatsor = rsz;
                for (int i = 1; i <= 12; i++)
                {
                    // The property name is "Ho" plus a two-digit month, so i = 1 gives Ho01.
                    // Renaming those properties makes GetProperty return null, and this line
                    // throws.
                    adatsor.GetType().GetProperty("Ho" + i.ToString("D2")).SetValue(adatsor, r.KifizetettOsszeg(i), null);

                    // Only positive commissions are added into the same month of the commission
                    // row. For example, items with 100 and 50 in month 3 leave Ho03 at 150 and add
                    // 150 to elozoevesOsszeg.
                    var ho = r.Jutalek(i);
                    if (ho > 0)
                    {
                        elozoevesOsszeg += ho;
                        decimal ertek = (decimal)osszjutalek.GetType().GetProperty("Ho" + i.ToString("D2")).GetValue(osszjutalek, null);
                        osszjutalek.GetType().GetProperty("Ho" + i.ToString("D2")).SetValue(osszjutalek, ho + ertek, null);
                    }
                }
                AdatTabla.Add((ReszletSor)adatsor);

            }

            // The commission row is added last, and only when some commission was positive; its
            // OsszesLevonando and Hatralek stay 0.
            if (elozoevesOsszeg > 0)
            {
                osszjutalek.GetType().GetProperty("OsszesLevont").SetValue(osszjutalek, elozoevesOsszeg, null);
                AdatTabla.Add((ReszletSor)osszjutalek);
            }
            return AdatTabla;
        }

        /// <summary>
        /// One detail line of the report. Ho01–Ho12 hold the per-month amounts and are also looked
        /// up by name in ReszletesAdatokEloallitasa.
        /// </summary>
        public struct ReszletSor
        {
            public string Sorszam { get; set; }
            public string JutalekAlapja { get; set; }
            public string Megnevezes { get; set; }
            public string Jogosult { get; set; }
            public string JogosultSzamlaszam { get; set; }
            public decimal OsszesLevonando { get; set; }
            public decimal OsszesLevont { get; set; }
            public decimal Hatralek { get; set; }
            public decimal Jutalek { get; set; }
            public decimal Ho01 { get; set; }
            public decimal Ho02 { get; set; }
            public decimal Ho03 { get; set; }
            public decimal Ho04 { get; set; }
            public decimal Ho05 { get; set; }
            public decimal Ho06 { get; set; }
            public decimal Ho07 { get; set; }
            public decimal Ho08 { get; set; }
            public decimal Ho09 { get; set; }
            public decimal Ho10 { get; set; }
            public decimal Ho11 { get; set; }
            public decimal Ho12 { get; set; }
        }
    }
}
