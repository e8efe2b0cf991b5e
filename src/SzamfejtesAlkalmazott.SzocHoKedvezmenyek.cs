/*
 * Computes four optional discounts on a monthly contribution base for one employee and stores
 * their results on szDB. Each method follows the same steps: check its flag on szDB, and for the
 * last three check its date window against the run period. It then caps the base at a fixed
 * ceiling, applies 19.5 or 9.75 percent, rounds with Kerekit and writes the amount, the capped
 * base and the run period back to szDB. A method returns false, leaving Kedvezmeny unassigned,
 * when its flag is off or its checks fail. Several methods write the same szDB fields, so
 * whichever succeeds last owns SzochoKedvDatumtol, SzochoKedvDatumig and the shared base fields.
 */
using ClassExtensions;
using log4net;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Diagnostics.Contracts;
using System.Reflection;
using System.Security.Cryptography;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// The logger is named after the declaring type, found through reflection, so every partial
        /// file of this class shares it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Esetszétválasztás

        /// <summary>
        /// Közfoglalkoztatási kedvezmény számítása; ha a közfoglalkoztatási kedv nincs bejelölve, nincs kedvezmény.
        /// </summary>
        private bool SzocHoKedv_Kozfoglalkoztatasi(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.KozfoglalkoztatasiKedv)
            {
                return false;
            }

            // This is the ceiling on the base: a base of 200000 gives 138521.5 * 9.75 / 100 =
            // 13505.84625 before rounding, and a base of 100000 gives 9750.
            decimal CelSzocHoAdoBruttoAlap = 138521.5M;

            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, CelSzocHoAdoBruttoAlap) * 9.75M / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();

            //Sajat
            szDB.SzochoKedv_KozfoglalkoztatasiKedvOsszeg = Kedvezmeny;
            // The capped base, not the discount, goes to the 050 field; the discount amount is
            // stored separately on the line above.
            szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, CelSzocHoAdoBruttoAlap).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        private bool SzocHoKedv_VedettKoruKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.VedettKoruKedv)
            {
                return false;
            }

            // With no start date the entry date (Belepes) is used, so the discount is excluded
            // only when that date falls after the run's end.
            if (szDB.VedettKoruKedvDatumtol.GetValueOrDefault(szDB.Belepes) > szamfejtesVeg) return false;


            decimal CelSzocHoAdoBruttoAlap = 596000M;

            // At or above the ceiling the discount is fixed at 596000 * 19.5 / 100 = 116220.
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, CelSzocHoAdoBruttoAlap) * 19.5M / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();

            //Sajat
            szDB.VedettKoruKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, CelSzocHoAdoBruttoAlap).Kerekit();            
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        private bool SzocHoKedv_MunkaeroPiacraKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.MunkaeroPiacraKedv)
            {                
                return false;
            }


            // Together, these two lines require the discount window to overlap the run period; a
            // missing start date falls back to Belepes and a missing end date falls back to
            // Segedeszkoz.TavoliJovo.
            if (szDB.MunkaeroPiacraKedvDatumtol.GetValueOrDefault(szDB.Belepes) > SzamfejtesVeg) return false;
            if (szDB.MunkaeroPiacraKedvDatumig.GetValueOrDefault(Segedeszkoz.TavoliJovo) < SzamfejtesKezdet) return false;

            decimal CelSzocHoAdoBruttoAlap = 149000;

            // When MegkezdettEvKulonbseg returns up to 2, the full rate applies (149000 * 19.5% =
            // 29055 at the cap); a value of 3 gives 9.75% (14527.5 at the cap); above 3 the method
            // returns false.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacraKedvDatumtol.GetValueOrDefault(szDB.Belepes), szamfejtesKezdet) <= 2)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, CelSzocHoAdoBruttoAlap) * 19.5M / 100;
                // Only the base field for the branch taken is written, so the other base field
                // keeps whatever it held before.
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, CelSzocHoAdoBruttoAlap).Kerekit();
            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacraKedvDatumtol.GetValueOrDefault(szDB.Belepes), szamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, CelSzocHoAdoBruttoAlap) * 9.75M / 100;
                szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, CelSzocHoAdoBruttoAlap).Kerekit();
            }
            else
                return false;


            Kedvezmeny = Kedvezmeny.Kerekit();

            //Sajat
            szDB.MunkaeroPiacraKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        private bool SzocHoKedv_MunkaeroPiacra3GyerKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.MunkaeroPiacra3GyerKedv)
            {
                return false;
            }

            if (szDB.MunkaeroPiacra3GyerKedvDatumtol.GetValueOrDefault(szDB.Belepes) > SzamfejtesVeg) return false;
            if (szDB.MunkaeroPiacra3GyerKedvDatumig.GetValueOrDefault(Segedeszkoz.TavoliJovo) < SzamfejtesKezdet) return false;

            decimal CelSzocHoAdoBruttoAlap = 149000;

            // This is the same scheme as above with wider steps: up to 3 gives the full rate, 4 or
            // 5 gives half the rate, and above 5 there is no discount.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacra3GyerKedvDatumtol.GetValueOrDefault(szDB.Belepes), szamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, CelSzocHoAdoBruttoAlap) * 19.5M / 100;
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, CelSzocHoAdoBruttoAlap).Kerekit();
            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacra3GyerKedvDatumtol.GetValueOrDefault(szDB.Belepes), szamfejtesKezdet) <= 5)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, CelSzocHoAdoBruttoAlap) * 9.75M / 100;
                szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, CelSzocHoAdoBruttoAlap).Kerekit();
            }
            else
                return false;


            Kedvezmeny = Kedvezmeny.Kerekit();

            //Sajat
            szDB.MunkaeroPiacra3GyerKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        /// <summary>
        /// A fizetés típusokat indexeli.
        /// </summary>
        enum TDijTipus
        {
            /// <summary>
            /// The values are set explicitly from 1 to 6, and the digit at the end of each name
            /// equals its value.
            /// </summary>
            Haviber_NEMEgyediNaptar1 = 1, //Fix havibér    
            Oraber_NEMEgyediNaptar2 = 2,
            Haviber_EgyediNaptar3 = 3,
            Oraber_EgyediNaptar4 = 4,
            Haviber_NMunkKeret5 = 5,
            Oraber_NMunkKeret6 = 6
        }
        #endregion
    }
}
