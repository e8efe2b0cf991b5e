/*
 * Sorts employment-type codes into category lists, checks the day ranges in szDB.SZTAVOL, and
 * computes the MegvaltozottMunkakepesseg discounts for three contribution bases. All of these read
 * the same shared szDB row and the period bounds. Each discount method leaves its result in the
 * ref parameter and also writes rounded amounts or bases back onto szDB. LevonasSzetosztas runs
 * the per-deduction split and then saves to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static Ber.Segedeszkoz;
using ClassExtensions;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Each list holds the FoglalkoztatasJellege codes for one category, so callers can test
        /// membership with Contains.
        /// </summary>
        public static readonly List<string> AlkalmazottJellegek = new List<string> { Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasJellege.Bedolgozo7, Allando.FoglalkoztatasJellege.SzakmunkasTanulo3, Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 };
        public static readonly List<string> EgyebJellegek = new List<string> { Allando.FoglalkoztatasJellege.Egyeb5 };
        public static readonly List<string> EgyszerusitettJellegek = new List<string> { Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 };
        public static readonly List<string> VallakozoJellegek = new List<string> { Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 };

        public enum Tipus
        {
            Vallalkozo = 0,
            Alkalmazott = 1,
            Egyeb = 2,
            Egyszerusitett = 3,
            Kozos = 4,
            /// <summary>
            /// Egyeb3 is an alias with the same value as Egyeb (2), so the two compare equal and
            /// share one underlying number.
            /// </summary>
            Egyeb3 = Egyeb,
        }

        /// <summary>
        /// Returns true as soon as any entry has a TOL or IG day outside the period's start and end
        /// day-of-month, or any two distinct entries share a day. A null TOL or IG makes its
        /// comparisons false, so such an entry is not flagged by those checks. An empty list
        /// returns false. Each pair of entries is tested in both orders.
        /// </summary>
        public bool VanTavolletAtfedes()
        {
            var rendezett = szDB.SZTAVOL.OrderBy(t => t.TOL).ToList();

            foreach (var elem in rendezett)
            {
                if (elem.TOL < szamfejtesKezdet.Day)
                    return true;
                if (elem.TOL > szamfejtesVeg.Day)
                    return true;

                if (elem.IG < szamfejtesKezdet.Day)
                    return true;
                if (elem.IG > szamfejtesVeg.Day)
                    return true;

                foreach (var elem2 in rendezett)
                {
                    if (elem != elem2)
                    {
                        if (VanAtfedesaNapokKozott(elem.TOL, elem.IG, elem2.TOL, elem2.IG))
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>True when the day ranges tol1..ig1 and tol2..ig2 share at least one day.</summary>
        public static bool VanAtfedesaNapokKozott(short? tol1, short? ig1, short? tol2, short? ig2)
        {
            // Example: 3..7 and 7..10 give 3<=10 and 7<=7, so true. 3..6 and 7..10 fail 7<=6. A
            // null bound makes the lifted comparison false, so the result is false.
            return tol1 <= ig2 && tol2 <= ig1;
        }

        protected bool SzocHoKedv_MegvaltozottMunkakepesseg(ref decimal Kedvezmeny, decimal SzocHoAdoAlap)
        {
            // The method returns false without touching Kedvezmeny or szDB when the flag is off or
            // the eligibility dates miss the period entirely. A null date counts as unbounded on
            // that side.
            if (szDB.MegvaltozottMunkakepesseg == false)
                return false;
            if (szDB.MegvaltozottMunkakepessegDatumig != null &&
                szDB.MegvaltozottMunkakepessegDatumig < SzamfejtesKezdet)
                return false;
            if (szDB.MegvaltozottMunkakepessegDatumtol != null && szDB.MegvaltozottMunkakepessegDatumtol > SzamfejtesVeg)
                return false;

            var SzochoKedvNagyKategoria = (decimal)298000;
            // The base is capped before the percentage is taken. Example: a base of 400000 gives
            // 298000*19.5/100 = 58110, and 200000 gives 39000. Kedvezmeny itself stays unrounded;
            // only the stored copy is rounded.
            Kedvezmeny = (Math.Min(SzochoKedvNagyKategoria,
                              SzocHoAdoAlap)
                          * (decimal)19.5) / 100;
            szDB.MegvaltozottMunkakepessegKedvOsszeg = Kedvezmeny.Kerekit();
            szDB.SzochoKedv000SzazAlap = Math.Min(SzochoKedvNagyKategoria, SzocHoAdoAlap).Kerekit();
            // If Datumtol is null the lifted > is false, so the period start is used. Likewise, a
            // null Datumig falls back to the period end.
            szDB.SzochoKedvDatumtol = szDB.MegvaltozottMunkakepessegDatumtol > SzamfejtesKezdet ? szDB.MegvaltozottMunkakepessegDatumtol : SzamfejtesKezdet;
            szDB.SzochoKedvDatumig = szDB.MegvaltozottMunkakepessegDatumig < SzamfejtesVeg ? szDB.MegvaltozottMunkakepessegDatumig : SzamfejtesVeg;
            return true;
        }

        protected bool SzakkepzesiHozzajarulas_MegvaltozottMunkakepesseg(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (szDB.MegvaltozottMunkakepesseg == false)
                return false;
            if (szDB.MegvaltozottMunkakepessegDatumig != null &&
                szDB.MegvaltozottMunkakepessegDatumig < SzamfejtesKezdet)
                return false;
            if (szDB.MegvaltozottMunkakepessegDatumtol != null && szDB.MegvaltozottMunkakepessegDatumtol > SzamfejtesVeg)
                return false;

            var SzochoKedvNagyKategoria = (decimal)298000;
            // Example: 400000 gives 298000*1.5/100 = 4470. The returned value is unrounded, while
            // the stored base is rounded.
            Kedvezmeny = ((Math.Min(SzochoKedvNagyKategoria, BruttoAlap) * (decimal)1.5) / 100); // 1,5%
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, SzochoKedvNagyKategoria).Kerekit();
            return true;
        }

        protected bool KIVA_MegvaltozottMunkakepesseg(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (szDB.MegvaltozottMunkakepesseg == false)
                return false;
            if (szDB.MegvaltozottMunkakepessegDatumig != null &&
                szDB.MegvaltozottMunkakepessegDatumig < SzamfejtesKezdet)
                return false;
            if (szDB.MegvaltozottMunkakepessegDatumtol != null && szDB.MegvaltozottMunkakepessegDatumtol > SzamfejtesVeg)
                return false;

            var SzochoKedvNagyKategoria = (decimal)298000;
            // Example: 100000 gives 13000. Unlike the other two methods, this one rounds
            // Kedvezmeny itself, so the caller and szDB see the same value.
            Kedvezmeny = ((Math.Min(BruttoAlap, SzochoKedvNagyKategoria) * 13) / 100);
            Kedvezmeny = Kedvezmeny.Kerekit();

            szDB.KIVAMegvaltozottMunkakepessegKedvOsszeg = Kedvezmeny;
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, SzochoKedvNagyKategoria).Kerekit();
            return true;
        }

        /// <summary>
        /// A levonások számolásához használt fv.
        /// </summary>
        protected void LevonasSzetosztas()
        {
            foreach (var lev in szDB.SZLEVON)
            {
                // Each deduction computes its own split before the single save that follows, so
                // the save covers every recalculated entry.
                lev.SzetosztasSzamitas();
            }
            Adatbazis.DB.SaveDB(true, true, false);
        }
    }
}
