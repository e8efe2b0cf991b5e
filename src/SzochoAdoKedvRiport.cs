/*
 * Builds the dataset for an RDLC report that lists social contribution tax allowances per person
 * over a range of months. AdatForras refreshes the base tables and takes the current payroll
 * calculations for HonapTol to HonapIg, ordered by surname. It skips one employment type and turns
 * each calculation into a row, getting the allowance name and amount from SzochoKedvSzamfejtesbol.
 * The rows are then grouped and summed, so several months of the same person and allowance type
 * collapse into one line. The constructor sets the report definition, the dataset name and an
 * output file name built from the month range.
 */
using log4net;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Szociális hozzájárulási adó
    /// </summary>
    public class SzochoAdoKedvRiport : RiportAlap
    {
        // !!!!!!!!!!!!            R I P O R T      O S Z T Á L Y !!
        public class SzochoAdoKEdvElemek
        {
            /// <summary>
            /// One payroll calculation's figures before grouping. JOGAZON is used only as part of
            /// the grouping key and is not in the output rows.
            /// </summary>
            public int JOGAZON { get; set; }
            public string SzemelyNev { get; set; }
            public string KoltseghelyKod { get; set; }
            public string KoltseghelyNev { get; set; }
            public string Adoazonosito { get; set; }
            public decimal Adoalap { get; set; }
            public decimal SzazalekSZ1 { get; set; }
            public decimal KedvNemErintettAlap { get; set; }
            public string KedvTipusa { get; set; }
            public decimal KedvAdoAlap { get; set; }
            public decimal KedvOsszege { get; set; }
            public decimal FizetendoAdo { get; set; }
            public decimal SzakkepzeseiKedvAlap { get; set; }
        }

        int HonapTol;
        int HonapIg;

        public SzochoAdoKedvRiport(int honapTol, int honapIg)
            : base()
        {
            this.HonapTol = honapTol;
            this.HonapIg = honapIg;
            DefinicioNev = "SzochoAdoKedvRiport.rdlc";
            AdatForrasNev = "DataSet";
            // The file name depends on the range: months 3 to 3 give "szocho_kedvezmenyek_03", and
            // months 1 to 6 give "szocho_kedvezmenyek_01_06".
            FileNev = "szocho_kedvezmenyek_" + honapTol.ToString("D2") +
                     (honapTol != honapIg ? "_" + honapIg.ToString("D2") : "");
        }

        public override List<ReportDataSource> AdatForras()
        {
            // The refresh is called with true only when the range covers a single month.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(HonapTol==HonapIg);

            ReportDataSource adatForras = new ReportDataSource();
            adatForras.Name = AdatForrasNev;

            List<SzochoAdoKEdvElemek> adas = new List<SzochoAdoKEdvElemek>();

            var szjfs = Adatbazis.DB.AktualisSzamfejtesek((short)HonapTol, (short)HonapIg, false, false).OrderBy(sz => sz.NevVezeteknev).ToList();

            foreach (var sz in szjfs)
            {
                // Calculations with this employment type are left out of the report entirely.
                if (sz.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                {
                    // The base affected by allowances is the sum of the two allowance bases, with
                    // null counted as 0. For example, bases of 100000 and 50000 give 150000. With
                    // a tax base of 200000, KedvNemErintettAlap is then 50000.
                    decimal mi_kedv = (sz.SzochoKedv000SzazAlap ?? 0) + (sz.SzochoKedv050SzazAlap ?? 0);
                    decimal kedvAlap;
                    string kedvTipusa;
                    bool szkepzesKedv;
                    SzochoKedvSzamfejtesbol(sz, out kedvTipusa, out kedvAlap, out szkepzesKedv);

                    var elossz = new SzochoAdoKEdvElemek();
                    elossz.JOGAZON = sz.JOGAZON;
                    elossz.SzemelyNev = Segedeszkoz.TeljesNev(sz);
                    elossz.KoltseghelyKod = sz.KTGHELY == null ? "" : sz.KTGHELY.Kod;
                    elossz.KoltseghelyNev = sz.KTGHELY == null ? "" : sz.KTGHELY.KTGNEV;
                    elossz.Adoazonosito=sz.Adoazonosito;
                    elossz.Adoalap = sz.SzocHoAdoAlap;
                    // The gross amount is 19.5 percent of the tax base, before any allowance; for
                    // example, 200000 gives 39000.
                    elossz.SzazalekSZ1 = sz.SzocHoAdoAlap * 19.5M / 100;
                    elossz.KedvNemErintettAlap = sz.SzocHoAdoAlap-mi_kedv;
                    // " *" marks rows that also have a vocational training contribution allowance.
                    // Because KedvTipusa is part of the grouping key, starred and unstarred rows
                    // stay on separate lines.
                    elossz.KedvTipusa=kedvTipusa+(szkepzesKedv ? " *" : "");
                    elossz.KedvAdoAlap = mi_kedv;
                    elossz.KedvOsszege = kedvAlap;
                    elossz.SzakkepzeseiKedvAlap = szkepzesKedv ? mi_kedv : 0;
                    elossz.FizetendoAdo = sz.SzocHoOsszeg;
                    adas.Add(elossz);

                }
            }

            // Rows are grouped by legal relation, name, tax ID and allowance type, and the amounts
            // in each group are summed. The cost centre is not part of the key, so one group can
            // span several cost centres, and both cost centre fields are output empty.
            var kimod = adas.GroupBy(
                g => new { g.JOGAZON, g.SzemelyNev ,g.Adoazonosito , g.KedvTipusa },
                (key, group) => new
                {

                    SzemelyNev = key.SzemelyNev,
                    KoltseghelyKod = "",
                    KoltseghelyNev = "",
                    Adoazonosito = key.Adoazonosito,
                    Adoalap = group.Sum(g => g.Adoalap),
                    SzazalekSZ1 = group.Sum(g => g.SzazalekSZ1),
                    KedvNemErintettAlap = group.Sum(g => g.KedvNemErintettAlap),
                    KedvTipusa = key.KedvTipusa,
                    KedvAdoAlap = group.Sum(g => g.KedvAdoAlap),
                    KedvOsszege = group.Sum(g => g.KedvOsszege),
                    FizetendoAdo = group.Sum(g => g.FizetendoAdo),
                    SzakkepzeseiKedvAlap = group.Sum(g => g.SzakkepzeseiKedvAlap)
                }
                );
            
            // GroupBy is deferred, so the grouping runs only when the report enumerates Value.
            adatForras.Value = kimod;
                 


            return new List<ReportDataSource>() { adatForras };
        }


        /// <summary>
        /// Each non-null allowance amount overwrites the name and amount set before it, so the last
        /// one in this order wins. For example, if both the long-term jobseeker and the
        /// protected-age amounts are set, the row shows "Védett korban elbocs. közt." with its
        /// amount. If no amount is set, the result is "" and 0.
        /// </summary>
        private void SzochoKedvSzamfejtesbol(SZAMFEJT sz, out string KedvezmenyNev, out decimal KedvezmenyOsszeg,
            out bool SzakkepzesiKedvezmeny)
        {
            KedvezmenyNev = "";
            KedvezmenyOsszeg = 0;

            // This flag is set apart from the chain below: it is true whenever the training
            // allowance base is nonzero.
            SzakkepzesiKedvezmeny = ((sz.SzakkepzesiJarulekKedvAlap ?? 0) != 0);

            if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null)
            {
                KedvezmenyNev = "Szakképz. nem ig.,mg-i";
                KedvezmenyOsszeg = sz.SzakkepzNemIgenyloMunkKedvOsszeg ?? 0;
            }
            if (sz.TartosAllaskeresoKedvOsszeg != null)
            {
                KedvezmenyNev = "Tartósan álláskereső";
                KedvezmenyOsszeg = sz.TartosAllaskeresoKedvOsszeg ?? 0;
            }
            if (sz.GyedetKovetoKedvOsszeg != null)
            {
                KedvezmenyNev = "Anyasági ellátás kedvez.";
                KedvezmenyOsszeg = sz.GyedetKovetoKedvOsszeg ?? 0;
            }
            if (sz.GyedetKoveto3GYKedvOsszeg != null)
            {
                KedvezmenyNev = "Anyasági ell. (min.3 gyer.)";
                KedvezmenyOsszeg = sz.GyedetKoveto3GYKedvOsszeg ?? 0;
            }
            if (sz.SzabadValZonaKedvOsszeg != null)
            {
                KedvezmenyNev = "Szabad váll. zóna";
                KedvezmenyOsszeg = sz.SzabadValZonaKedvOsszeg ?? 0;
            }
            if (sz.KutatokUtaniKedvOsszeg != null)
            {
                KedvezmenyNev = "Kutatók fogl.";
                KedvezmenyOsszeg = sz.KutatokUtaniKedvOsszeg ?? 0;
            }
            if (sz.DoktorjeloltUtaniKedvOsszeg != null)
            {
                KedvezmenyNev = "Doktorjel.fogl.";
                KedvezmenyOsszeg = sz.DoktorjeloltUtaniKedvOsszeg ?? 0;
            }
            if (sz.MegvaltozottMunkakepessegKedvOsszeg != null)
            {
                KedvezmenyNev = "Megváltozott munkaképességű";
                KedvezmenyOsszeg = sz.MegvaltozottMunkakepessegKedvOsszeg ?? 0;
            }
            if (sz.Alatt25PalyakezdoKedvOsszeg != null)
            {
                KedvezmenyNev = "25 év alatti pályakezdő";
                KedvezmenyOsszeg = sz.Alatt25PalyakezdoKedvOsszeg ?? 0;
            }
            if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
            {
                KedvezmenyNev = "Közfoglalkoztatatás";
                KedvezmenyOsszeg = sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg ?? 0;
            }
            if (sz.MunkaeroPiacraKedvOsszeg != null)
            {
                KedvezmenyNev = "Munkaerő-p. lépők";
                KedvezmenyOsszeg = sz.MunkaeroPiacraKedvOsszeg ?? 0;
            }
            if (sz.MunkaeroPiacra3GyerKedvOsszeg != null)
            {
                KedvezmenyNev = "Munkaerő-p. lépők, 3 v. több";
                KedvezmenyOsszeg = sz.MunkaeroPiacra3GyerKedvOsszeg ?? 0;
            }
            if (sz.VedettKoruKedvOsszeg != null)
            {
                KedvezmenyNev = "Védett korban elbocs. közt.";
                KedvezmenyOsszeg = sz.VedettKoruKedvOsszeg ?? 0;
            }
        }
    }
}
