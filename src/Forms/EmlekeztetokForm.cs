/*
 * Lists the current company's active reminders that fall in the current payroll year and month.
 * Each row gives the person's full name, the date and the text, earliest first. The same date rule
 * also feeds a static list of the reminder records.
 */
using System.Collections.Generic;
using System.Linq;
using Ber.Adatbazis;

namespace Ber
{
    /// <summary>Az aktuális cég személyeinek aktív emlékeztetői, amelyek dátuma az aktuális hónapra esik.</summary>
    public class EmlekeztetokForm : KeretForm
    {
        public EmlekeztetokForm()
            : base("Emlékeztetők " + Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap + ".", DB.vallalat.SZEMELY
                .SelectMany(sz => sz.EMLEKEZ.Where(AktualisHonapban).Select(e => new { Nev = sz.VEZNEV + " " + sz.UTONEV, Datum = e.EMLEKD, Emlekezteto = e.EMLEKSZ }))
                .OrderBy(e => e.Datum).ToList())
        {
        }

        public static IEnumerable<EMLEKEZ> AktualisHonapEmlekeztetok()
        {
            return DB.vallalat.SZEMELY.SelectMany(sz => sz.EMLEKEZ).Where(AktualisHonapban).ToList();
        }

        private static bool AktualisHonapban(EMLEKEZ e)
        {
            // A reminder counts only if it is active and has a date, and a null date is rejected
            // before .Value is read. For example, a date in March matches only when the current
            // month is 3 and the date's year equals the payroll year.
            return e.AKTIV && e.EMLEKD != null && e.EMLEKD.Value.Year == Globalis.SzamfejtesiEvInt && e.EMLEKD.Value.Month == Globalis.AktualisHonapInt;
        }
    }
}
