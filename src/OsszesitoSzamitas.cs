/*
 * Builds a custom payroll summary ("kimutatás") for one company and serves its figures to reports
 * and exports. Szamol clears the shared OsszesitoAdatDictionary and collects the current payroll
 * records, optionally narrowed to given persons and cost centers. It then sums each element's
 * stored values into twelve monthly slots, seeds the header rows, and calls SzamolHonap for months
 * 1 to 12 in order, setting the dictionary's current month before each call. AdatLekerdez,
 * MegnevezesLekerdez, RiportAdatok and ExportAdatok only read that dictionary, so they show
 * results only after Szamol has run.
 */
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Ber
{
    /// <summary>
    /// Az egyéni kimutatások számolását végzi, a megadott kimutatásdefinícó alapján.
    /// </summary>
    internal partial class OsszesitoSzamitas
    {
        #region Privát változók

        /// <summary>
        /// Emptied at the start of every Szamol run, so its contents never carry over from an
        /// earlier calculation.
        /// </summary>
        private Dictionary<string, List<KerekitesAdat>> KerekitesGongyoleg = new Dictionary<string, List<KerekitesAdat>>();
        /// <summary>
        /// Shared result store; indexed reads and writes go to whichever month AktualisHonap was
        /// last set to.
        /// </summary>
        private OsszesitoAdatDictionary ossz = new OsszesitoAdatDictionary();
        /// <summary>
        /// Company whose KontirElemAdat values Szamol sums into the monthly slots.
        /// </summary>
        private VALLAL vallalat;
        
        #endregion

        public OsszesitoSzamitas(VALLAL Vallalat = null)
        {
            // A null argument falls back to the database's current company, read once here at
            // construction.
            if (Vallalat == null)
                this.vallalat = Adatbazis.DB.vallalat;
            else
                this.vallalat = Vallalat;
        }
        
        #region Publikus metódusok

        public decimal? AdatLekerdez(string Azonosito, int honap = 0)
        {
            // A month of 0 means the current month, so with a current month of 5 the value comes
            // from month 5. Any other value outside 1..12 returns null without touching ossz.
            if (honap == 0) honap = Globalis.AktualisHonapInt;
            else
            {
                if (honap < 1 || honap > 12)
                    return null;
            }

            // The chosen month stays set on ossz after the call, so later indexed access also
            // reads this month.
            ossz.AktualisHonap = honap;
            return ossz[Azonosito];
        }

        public decimal? AdatLekerdez(KontirElemAdat Elem, int honap = 0)
        {
            if (honap == 0) honap = Globalis.AktualisHonapInt;
            else
            { 
                if (honap < 1 || honap > 12)
                    return null;
            }

            ossz.AktualisHonap = honap;
            // The key is KontirAzon joined with the text of DinamukisAzon, the same form Szamol
            // uses. Unlike the string overload, the value is passed through Kerekit.
            return ossz[Elem.KontirAzon + Elem.DinamukisAzon.ToString()].Kerekit();
        }

        public string MegnevezesLekerdez(KontirElemAdat Elem)
        {
            // An unknown key yields an empty name instead of an exception.
            if (!ossz.Elements.ContainsKey(Elem.KontirAzon + Elem.DinamukisAzon.ToString()))
                return "";
            return ossz.Elements[Elem.KontirAzon + Elem.DinamukisAzon.ToString()].Megnevezes;
        }

        public List<Ber.OsszesitoKimutatasRiport.OsszesitoSor> RiportAdatok(int honapTol, int honapIg)
        {
            var adatok = new List<Ber.OsszesitoKimutatasRiport.OsszesitoSor>();
            
            // Sorting by Sorrend and then by key keeps the row order stable when several elements
            // share a Sorrend.
            foreach (var e in from e in ossz.Elements
                              orderby e.Value.Sorrend, e.Key
                              select e)
            {
                Ber.OsszesitoKimutatasRiport.OsszesitoSor sor = new Ber.OsszesitoKimutatasRiport.OsszesitoSor();
                sor.Megnevezes = e.Value.Megnevezes;
                sor.Konyveles = e.Value.Konyveles;

                // Header rows keep only their name, with no monthly figures or total.
                if (e.Value.kontirElem.Fejlecsor != true)
                {
                    // A month column is filled only inside the requested range. For example,
                    // honapTol 3 and honapIg 5 fill Ho03 to Ho05 and leave the other columns
                    // unset.
                    if (honapTol <= 1 && honapIg >= 1) sor.Ho01 = e.Value.ErtekLekerdezRiport(1);
                    if (honapTol <= 2 && honapIg >= 2) sor.Ho02 = e.Value.ErtekLekerdezRiport(2);
                    if (honapTol <= 3 && honapIg >= 3) sor.Ho03 = e.Value.ErtekLekerdezRiport(3);
                    if (honapTol <= 4 && honapIg >= 4) sor.Ho04 = e.Value.ErtekLekerdezRiport(4);
                    if (honapTol <= 5 && honapIg >= 5) sor.Ho05 = e.Value.ErtekLekerdezRiport(5);
                    if (honapTol <= 6 && honapIg >= 6) sor.Ho06 = e.Value.ErtekLekerdezRiport(6);
                    if (honapTol <= 7 && honapIg >= 7) sor.Ho07 = e.Value.ErtekLekerdezRiport(7);
                    if (honapTol <= 8 && honapIg >= 8) sor.Ho08 = e.Value.ErtekLekerdezRiport(8);
                    if (honapTol <= 9 && honapIg >= 9) sor.Ho09 = e.Value.ErtekLekerdezRiport(9);
                    if (honapTol <= 10 && honapIg >= 10) sor.Ho10 = e.Value.ErtekLekerdezRiport(10);
                    if (honapTol <= 11 && honapIg >= 11) sor.Ho11 = e.Value.ErtekLekerdezRiport(11);
                    if (honapTol <= 12 && honapIg >= 12) sor.Ho12 = e.Value.ErtekLekerdezRiport(12);
                    sor.Osszes = e.Value.OsszegLekerdez(honapTol, honapIg);
                }

                // A row with no non-zero value in the range is dropped unless MindigLatszik is 1,
                // or is 2 while FeltetellelLatszik_mostLatszik is true.
                if (!e.Value.VanNemNullErtek(honapTol, honapIg))
                {
                    if (
                        e.Value.kontirElem.MindigLatszik != 1 &&
                        !(e.Value.kontirElem.MindigLatszik == 2 && e.Value.FeltetellelLatszik_mostLatszik)
                       )
                        continue;
                }

                // A blank-named row is skipped when the last added row is also blank, so runs of
                // blank separator rows collapse to one. A blank row at the very start is kept.
                if (sor.Megnevezes == null || sor.Megnevezes.Trim() == "")
                    if (adatok.Count() > 0)
                    {
                        var last = adatok.Last();
                        if (last.Megnevezes == null || last.Megnevezes.Trim() == "")
                            continue;
                    }

                adatok.Add(sor);
            }

            return adatok;
        }

        public List<Ber.OsszesitoKimutatasRiport.OsszesitoExportSor> ExportAdatok(int honap)
        {
            var adatok = new List<Ber.OsszesitoKimutatasRiport.OsszesitoExportSor>();

            // Sorted by Sorrend only, and unlike RiportAdatok every element is exported, with no
            // visibility rule.
            foreach (var e in from e in ossz.Elements
                              orderby e.Value.Sorrend
                              select e)
            {
                Ber.OsszesitoKimutatasRiport.OsszesitoExportSor sor = new Ber.OsszesitoKimutatasRiport.OsszesitoExportSor();

                sor.Megnevezes = e.Value.Megnevezes;
                // Missing account codes become empty strings.
                sor.Tartozik = e.Value.Tartozik ?? "";
                sor.Kovetel = e.Value.Kovetel ?? "";

                // Header rows leave Osszeg unset.
                if (e.Value.kontirElem.Fejlecsor != true)
                    sor.Osszeg = e.Value.ErtekLekerdez(honap);

                adatok.Add(sor);
            }

            return adatok;
        }

        public List<string> HasznaltKoltseghelyKodok()
        {
            List<string> Koltseghelykodok = new List<string>();

            // Codes come from the current payroll records. An empty string is added for records
            // with no cost center.
            Koltseghelykodok = Adatbazis.DB.AktualisSzamfejtesek().Where(sz => sz.KTGHELY != null).Select(sz => sz.KTGHELY.Kod).Distinct().ToList();

            if (Adatbazis.DB.AktualisSzamfejtesek().Where(sz => sz.KTGHELY == null).Count() > 0)
                Koltseghelykodok.Add("");

            // Codes from the company's stored element values are appended. The list is then sorted
            // and de-duplicated, so an empty code, if present, ends up first.
            Koltseghelykodok = Koltseghelykodok.
                Concat(
                    Adatbazis.DB.vallalat.KontirElemAdat.SelectMany(k => k.KontirElemAdatErtek)
                    .Where(e => e.KTGHELY != null)
                    .Select(e => e.KTGHELY.Kod).Distinct().ToList()
                ).ToList();

            if (Adatbazis.DB.vallalat.KontirElemAdat.SelectMany(k => k.KontirElemAdatErtek)
                .Where(k => k.KTGHELY == null).Count() > 0)
                Koltseghelykodok.Add("");

            Koltseghelykodok.Sort();

            Koltseghelykodok = Koltseghelykodok.Distinct().ToList();

            return Koltseghelykodok;
        }

        /// <summary>
        /// A "kimutatás definíciójának", tehát a Kontírozási elemek és a számfejtés adatai alapján, list egyéni kimutatás számolását végzi.
        /// </summary>
        public bool Szamol(bool Koltseghelyenkent, string CsakegyKoltseghely, List<SZEMELY> szemelyek = null, List<string> KoltseghelyKodok = null)
        {
            // A single given cost center replaces any supplied list. With Koltseghelyenkent true,
            // one of the two must be non-null, because the list is queried below.
            if (Koltseghelyenkent && CsakegyKoltseghely != null)
            {
                KoltseghelyKodok = new List<string>() { CsakegyKoltseghely };
            }

            #region kimutatás nullázására
            // Clearing first keeps figures from a previous run out of this one.
            ossz.Clear();
            #endregion

            #region Számfejtések lekérdezése
            List<SZAMFEJT> lista = new List<SZAMFEJT>();

            // Without a person list, all current payroll records are used.
            if (szemelyek == null)
                lista = Adatbazis.DB.AktualisSzamfejtesek().ToList();
            else
                lista = Adatbazis.DB.AktualisSzamfejtesekSzemelyek(szemelyek).ToList();
            if (Koltseghelyenkent)
            {
                // An empty code in the list also admits records that have no cost center.
                if (KoltseghelyKodok.Any(k => k == ""))
                    lista = lista.Where(s => s.KTGHELY == null || KoltseghelyKodok.Contains(s.KTGHELY.Kod)).ToList();
                else
                    lista = lista.Where(s => s.KTGHELY != null && KoltseghelyKodok.Contains(s.KTGHELY.Kod)).ToList();
            }
            #endregion

            KerekitesGongyoleg.Clear();

            Dictionary<string, decimal[]> kerekitettErtekek = new Dictionary<string, decimal[]>();

            #region Kerekítések adatgyűjtése
            // Each element gets twelve sums, with index i holding month i+1. The nullable Sum
            // gives 0 for a month with no values. For example, values of 100 and 50 in month 3
            // give ertek[2] = 150.
            foreach (var kea in vallalat.KontirElemAdat)
            {
                decimal[] ertek = new decimal[12];
                for (int i = 0; i < 12; i++)
                {
                    if (Koltseghelyenkent)
                    {
                        if (KoltseghelyKodok.Any(k => k == ""))
                            ertek[i] = kea.KontirElemAdatErtek.Where(e => e.Honap == i + 1 && (e.KTGHELY == null || KoltseghelyKodok.Contains(e.KTGHELY.Kod))).Sum(e => (decimal?)e.Ertek) ?? 0;
                        else
                            ertek[i] = kea.KontirElemAdatErtek.Where(e => e.Honap == i + 1 && e.KTGHELY != null && KoltseghelyKodok.Contains(e.KTGHELY.Kod)).Sum(e => (decimal?)e.Ertek) ?? 0;
                    }
                    else
                        ertek[i] = kea.KontirElemAdatErtek.Where(e => e.Honap == i + 1).Sum(e => (decimal?)e.Ertek) ?? 0;
                }
                // The key uses the same concatenation that AdatLekerdez(KontirElemAdat) reads
                // back.
                kerekitettErtekek[kea.KontirAzon + kea.DinamukisAzon] = ertek;
            }
            #endregion

            #region Egyéni kimutatás szerkezet létrehozása
            // Header rows are created with 0 so they exist in ossz.Elements and appear in the
            // report and export lists.
            foreach (var fe in Adatbazis.DB.PellaLorBer.KontirElem.Where(e => e.Fejlecsor == true))
            {
                ossz[fe.Azonosito] = 0m;
            }
            #endregion

            bool hibaUzenetVolt = false;
            // Months run in order, each receiving only the records whose IDOSZAK equals that
            // month, with AktualisHonap set so its results go to that month.
            for (short h = 1; h <= 12; h++)
            {
                ossz.AktualisHonap = h;

                // A failing month does not stop the remaining months. The message box and log
                // entry appear only for the first failure of the run.
                try
                {
                    SzamolHonap(h, lista.Where(s => s.IDOSZAK == h).ToList(), kerekitettErtekek);
                }
                catch (Exception e)
                {
                    if (!hibaUzenetVolt)
                    {
                        MsgBox.Hiba("Hiba a kimutatás definíciójában!", "Hiba!");
                        log.Error(e);
                        hibaUzenetVolt = true;
                    }
                }
            }

            // The result is true even when some months failed.
            return true;
        }

        #endregion 
    }
}
