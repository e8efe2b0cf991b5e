/*
 * Works out company car tax in three separate ways that do not call each other. Szamitas derives
 * one car's monthly tax from a band table keyed by environmental class and kW, then scales it by
 * the ownership share. CegautoAdoOsszesenHonapra adds up the stored monthly amounts of the
 * company's car records that are active in a given payroll month. OsszesAdo multiplies one
 * record's stored monthly amount by the number of its months that fall inside the payroll year.
 * Both totalling methods report a zero total as null.
 */
using System;
using System.Reflection;
using log4net;
using log4net.Config;

namespace Ber
{
    using ClassExtensions;

    class CegautoAdoSzamitas
    {
        #region Log
        /// <summary>
        /// Used here only to record an environmental class that matches no tax table.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        /// <summary>
        /// Kiszámítja a cégautó havi adóját a teljesítmény és a környezetvédelmi osztály alapján,
        /// a TulajdoniHányad/100-as arányt is figyelembe véve.
        /// </summary>
        public static decimal Szamitas(CegAutoAdo auto)
        {
            decimal honapiAdo = 0 ;
            // The class is compared as an int, so each case casts the enum member to match.
            switch (auto.KornyVedelmiOsztaly)
            {
                case (int)KornyVedelmiOsztaly.KV1:
                case (int)KornyVedelmiOsztaly.KV2:
                case (int)KornyVedelmiOsztaly.KV3:
                case (int)KornyVedelmiOsztaly.KV4:
                case (int)KornyVedelmiOsztaly.KV5:
                    // The band limits are inclusive: 50 kW is in the lowest band and 90 kW in the
                    // second. Above 120 kW every car is in the top band.
                    if (auto.KW <= 50)
                    {
                        honapiAdo = 16500;
                    }
                    else if (auto.KW <= 90)
                    {
                        honapiAdo = 22000;
                    }
                    else if (auto.KW <= 120)
                    {
                        honapiAdo = 33000;
                    }
                    else
                    {
                        honapiAdo = 44000;
                    }
                    break;
                case (int)KornyVedelmiOsztaly.KV7:
                case (int)KornyVedelmiOsztaly.KV8:
                case (int)KornyVedelmiOsztaly.KV9:
                case (int)KornyVedelmiOsztaly.KV10:
                case (int)KornyVedelmiOsztaly.KV11:
                    if (auto.KW <= 50)
                    {
                        honapiAdo = 8800;
                    }
                    else if (auto.KW <= 90)
                    {
                        honapiAdo = 11000;
                    }
                    else if (auto.KW <= 120)
                    {
                        honapiAdo= 22000;
                    }
                    else 
                    {
                        honapiAdo = 33000;
                    }
                    break;
                case (int)KornyVedelmiOsztaly.KV6:
                case (int)KornyVedelmiOsztaly.KV15:
                case (int)KornyVedelmiOsztaly.KV16:
                    if (auto.KW <= 50)
                    {
                        honapiAdo= 7700;
                    }
                    else if (auto.KW <= 90)
                    {
                        honapiAdo = 8800;
                    }
                    else if (auto.KW <= 120)
                    {
                        honapiAdo = 11000;
                    }
                    else 
                    {
                        honapiAdo = 22000;
                    }
                    break;
                // An unlisted class is logged and leaves the tax at 0, so the method returns 0
                // rather than throwing.
                default:
                     log.Error("Hibas kornyezetvedelmi osztaly a cegauto kiszamitasanal!");
                     break;
            }
            // The share is read as a percentage. For example, KV7 at 100 kW gives 22000, and a
            // share of 50 gives 22000 * 50 / 100 = 11000.
            honapiAdo = honapiAdo * auto.TulajdoniHanyad / 100;
            return honapiAdo.HaNegativLegyenNulla();
        }

        /// <summary>
        /// Visszaadja adott honapra az összesített cégautó adót.
        /// Ha az adott hónapra nincs cégautó adó,
        /// akkor a null-t adja vissza.
        /// </summary>
        public static decimal? CegautoAdoOsszesenHonapra(int honap) {
            decimal adoOsszesen = 0;
            // A szamfejtesi honap elso napja
            DateTime szamfejtesiHonapElso = Segedeszkoz.HonapEleje(honap, null);
            // A szamfejtesi honap utolso napja
            DateTime szamfejtesiHonapUtolso = Segedeszkoz.HonapVege(honap, null);
            // Any overlap with the month counts. A record covering only a few days of the month
            // still adds its full monthly amount.
            foreach (CegAutoAdo ca in Adatbazis.DB.vallalat.CegAutoAdo)
            {
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(szamfejtesiHonapElso, szamfejtesiHonapUtolso, ca.Tol, ca.Ig))
                {
                    adoOsszesen += ca.HaviAdoOsszege;
                }
            }
            // A zero sum, whether from no matching records or zero amounts, is returned as null,
            // so callers cannot tell those two cases apart.
            if (adoOsszesen == 0)
            {
                return null;
            }
            else
            {
                return adoOsszesen;
            }
        }

        /// <summary>
        /// Visszaadja a cégautó adójának összegét a számfejtési évben érintett hónapokra.
        /// Ha az összeg nulla, null-t ad vissza.
        /// </summary>
        public static decimal? OsszesAdo(CegAutoAdo auto) {
            decimal osszAdo = 0;
            // The start month is clamped to the payroll year. An earlier start year counts from
            // January. A later start year becomes 13 so that no months are counted.
            int szamfejtesiHonapELejeMonth = auto.Tol.Month;
            if (auto.Tol.Year < Globalis.SzamfejtesiEvInt) 
            {
                szamfejtesiHonapELejeMonth = 1;
            }
            else if (auto.Tol.Year > Globalis.SzamfejtesiEvInt)
            {
                szamfejtesiHonapELejeMonth = 13;
            }
            // The end month is clamped the same way. A later end year runs through December, and
            // an earlier end year becomes 0.
            int szamfejtesiHonapUtolsoMonth = auto.Ig.Month;
            if (auto.Ig.Year > Globalis.SzamfejtesiEvInt)
            {
                szamfejtesiHonapUtolsoMonth = 12;
            }
            else if (auto.Ig.Year < Globalis.SzamfejtesiEvInt)
            {
                szamfejtesiHonapUtolsoMonth = 0;
            }
            // For example, a start in month 3 of the payroll year and an end in a later year give
            // 12 - 3 + 1 = 10 months. A record wholly outside the year gives 0 - 1 + 1 or 12 - 13
            // + 1, which is 0 in both cases.
            int hoSzam = szamfejtesiHonapUtolsoMonth - szamfejtesiHonapELejeMonth + 1;
            osszAdo = hoSzam * auto.HaviAdoOsszege;
            // A zero product, from no covered months or a zero monthly amount, is returned as
            // null.
            if (osszAdo == 0)
            {
                return null;
            }
            else
            {
                return osszAdo;
            }
        }
    }
}
