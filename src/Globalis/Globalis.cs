using System;

namespace Ber
{
    /// <summary>
    /// A program egészére érvényes állapot: a számfejtési év, az aktuális hónap és ügyfél, a
    /// bejelentkezett felhasználó, a licenc tulajdonosa és a közös alkalmazásadatok.
    /// </summary>
    static class Globalis
    {
        /// <summary>A licenc sorszáma; a beállítások és a regisztrációs fájl neve ezzel indexelt.</summary>
        public static int LicenszSorszam { get; set; } = 1;

        /// <summary>Demo until Authorizal succeeds.</summary>
        public static Tulajdonos Tulajdonos { get; } = new Tulajdonos();

        /// <summary>FoForm replaces it at start; until then nobody has logged in.</summary>
        public static FelhasznaloKezelo Felhasznalo { get; set; } = new FelhasznaloKezelo();

        public static KozoasApplikaciosAdatok kozoasApplikaciosAdatok { get; } = KozosAdatokBetoltese();

        /// <summary>Set when an error allows the main window to close without any question.</summary>
        public static bool HibaMiattKozvetlenulKiLehetLepni { get; set; }

        public static int SzamfejtesiEvInt { get { return (int)AzonositoSzamok.AzEv; } }
        public static int ElozoSzamfejtesiEvInt { get { return SzamfejtesiEvInt - 1; } }
        public static string szamfejtesiEv { get { return SzamfejtesiEvInt.ToString(); } }

        /// <summary>Az aktuális ügyfél (vállalat) azonosítója.</summary>
        public static string AktualisVAzon { get; set; }

        public static int AktualisHonapInt { get; set; } = 1;

        /// <summary>The current month as two digits ("01".."12"), the same value as AktualisHonapInt.</summary>
        public static string AktualisHonap
        {
            get { return AktualisHonapInt.ToString("D2"); }
            set { AktualisHonapInt = int.Parse(value); }
        }

        /// <summary>The last day of the current month of the payroll year, e.g. 2019-03-31.</summary>
        public static DateTime AktualisSzamfejtesiDatum
        {
            get { return new DateTime(SzamfejtesiEvInt, AktualisHonapInt, DateTime.DaysInMonth(SzamfejtesiEvInt, AktualisHonapInt)); }
        }

        private static KozoasApplikaciosAdatok KozosAdatokBetoltese()
        {
            KozoasApplikaciosAdatok adatok = new KozoasApplikaciosAdatok(
                "ElviTo", "Ber" + szamfejtesiEv, "beallitasok.ini" + Segedeszkoz.IndexeltPostfix(LicenszSorszam), true);
            // A missing file leaves the defaults (local use, nothing else set).
            adatok.AdatokBetoltese();
            return adatok;
        }
    }

    /// <summary>A program azonosító számai; AzEv a számfejtési év, a licenc ProgramId-je is ez.</summary>
    enum AzonositoSzamok
    {
        AzEv = 2019
    }
}
