/*
 * Fills the named fields of an RTF template for one person's certificate of employer-paid income
 * and withheld tax advance. The values come from the person's labelled form records. Letrehoz
 * reloads the person and their SZJA data and clears the shared field dictionary. It then builds
 * four text blocks row by row through SorHozzaad, which prints a numbered caption followed by
 * value columns that MezoHozzaad fetches and right-aligns to 12 characters each. A row is printed
 * only when it has a nonzero value, is marked always-visible, or the constructor flag asks for
 * every row. The last fields state eligibility from the 655-B value.
 */
using ClassExtensions;
using log4net;
using Microsoft.Reporting.WinForms;
using System;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// SZJA30
    /// Igazolás munkáltatói és kifizetői jövedelemről, adóelövelről
    /// (SZJA30 - Adónyilatkozat kitöltéséhez)
    /// </summary>
    public class SZJAM30IgazolasRiport : RTFRiportAlap
    {
        /// <summary>
        /// When true, the header line and every row are printed even if all of their values are
        /// empty; SorHozzaad also reads this flag.
        /// </summary>
        private bool mindenSorLAtszik;

        /// <summary>
        /// Stores the person whose records fill the form and fixes the RTF template file that this
        /// report uses.
        /// </summary>
        public SZJAM30IgazolasRiport(SZEMELY Szemely, bool MindenSorLAtszik)
        {
            this.szemely = Szemely;
            this.mindenSorLAtszik = MindenSorLAtszik;
            RiportFileNev = "M30.rtf";
        }

        public override void Letrehoz()
        {
            // minden lekért sorra figyelni, hogy létezik-e egyátalán az alap osztályban
            // mert összeomlik az adatmodósítás

            Adatbazis.DB.Ujratolt(szemely);
            // Reloads the data so the reads below see current values; First then requires at least
            // one SzemelySZJAAdat record for the person and throws if there is none.
            Adatbazis.DB.Ujratolt(szemely.SzemelySZJAAdat);

            SzemelySZJAAdat szj = szemely.SzemelySZJAAdat.First();

            // The field dictionary is shared state, so it is cleared here so that fields from an
            // earlier run do not remain.
            MezoErtekek.dict.Clear();

            MezoHozzaad("HOZOTT_ADAT", szj.VanHozottAdat ? "1 - igen" : "0 - nem");

            // The header line with the employer tax number and the employee tax ID is printed only
            // in full mode; otherwise the field is still set, but to an empty string.
            if (mindenSorLAtszik)
            {
                MezoHozzaad("FEJLEC", "Munkáltató, kifizető adószáma:" + Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM) +
                    "                       Munkavállaló adóazonosító jele:" + this.szemely.ADOAZON);
            }
            else
            {
                MezoHozzaad("FEJLEC", "");
            }
            string Nyomt;
            // itt fölirat is van
            Nyomt = "";
            // In this block column A is passed as null and MezoALatszik keeps its false default,
            // so only columns B to D are printed. Rows 17 and 55 pass true for mindigLatszik, so
            // they always appear and show "0" when they have no value.
            SorHozzaad(1, "Munkaviszonyból származó bérjövedelem érdekképviseleti \n    tagdíj nélkül                                            ",
                null, null, null, "1-D", ref Nyomt);
            SorHozzaad(2, "Munkaviszonnyal kapcsolatos költségtérítés               ",
                null, "2-B", "2-C", "2-D", ref Nyomt);
            SorHozzaad(3, "Külszolgálatért kapott összeg                            ",
                null, "3-B", "3-C", "3-D", ref Nyomt);
            SorHozzaad(4, "Más bérjövedelem                                         ",
                null, null, null, "4-D", ref Nyomt);
            SorHozzaad(5, "Más nem önálló tevékenységből származó jövedelmek        ",
                null, null, null, "5-D", ref Nyomt);
            SorHozzaad(6, "Nem önálló tevékenységből származó jövedelmek            ",
                null, "6-B", "6-C", "6-D", ref Nyomt);
            SorHozzaad(7, "Önálló tevékenységből származó jövedelem                 ",
                null, "7-B", "7-C", "7-D", ref Nyomt);
            SorHozzaad(13, "Egyéb jogcímen kapott jövedelem                          ",
                null, "13-B", "13-C", "13-D", ref Nyomt);
            SorHozzaad(15, "Kettős adóztatást kizáró egyezmény alapján külföldön\n    adózott, de a külföldön megfizetett adó beszámításával     \n    belföldön is adóköteles jövedelem                        ",
                null, "15-B", "15-C", "15-D", ref Nyomt);
            SorHozzaad(16, "Kettős adóztatást kizáró egyezmény hiányában külföldön\n    is adózottjövedelem                                      ",
                null, "16-B", "16-C", "16-D", ref Nyomt);
            SorHozzaad(17, "Összevont adóalapba tartozó jövedelmek összege           ",
                null, null, null, "17-D", ref Nyomt, true);
            SorHozzaad(55, "Levont adóelőleg összege                                 ",
                null, null, null, "55-D", ref Nyomt, true);

            // The text collected for one block becomes one template field. Nyomt is reset to empty
            // before each block starts.
            MezoHozzaad("M30_I", Nyomt);

            // itt MezőB tölti ki a  beosztást
            Nyomt = "";
            // Here MezoALatszik is true, so the four labels are printed as four columns, A to D.
            // For example, row 165 shows 165-B, 165-C, 165-D and 165-E side by side.
            SorHozzaad(165, "Árfolyamnyereségből származó jövedelem és adója",
                "165-B", "165-C", "165-D", "165-E", ref Nyomt, false, true);
            SorHozzaad(167, "Osztalék címén megszerzett jövedelem és adója  ",
                "167-B", "167-C", "167-D", "167-E", ref Nyomt, false, true);
            SorHozzaad(168, "A privatizációs lízing jövedelme és adója      ",
                "168-B", "168-C", "168-D", "168-E", ref Nyomt, false, true);
            SorHozzaad(173, "Vállalkozásból kivont jövedelem és adója       ",
                "173-B", "173-C", "173-D", "173-E", ref Nyomt, false, true);
            SorHozzaad(175, "Egyéb forrásadós jövedelmek és ezek adója      ",
                "175-B", "175-C", "175-D", "175-E", ref Nyomt, false, true);
            // itt fölirat is van
            string x = "";
            // The 175-A record holds free text in StringErtek rather than a number. It is added as
            // its own line after row 175, but only in full mode or when the text is not blank.
            SZJAAdatlapAdat AA = this.szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == "175-A");
            if (AA != null)
            {
                x = AA.StringErtek;
            }
            if (mindenSorLAtszik || x.Trim() != "")
            {
                Nyomt = Nyomt + "175.A jövedelem megnevezése:                   " + x + "\n";
            }

            // Row 176 has a value only in the C column, and the other column slots stay blank. It
            // is always shown, with "0" if it has no value.
            SorHozzaad(176, "A külön adózó jövedelmek összege               ",
                null, "176-C", null, null, ref Nyomt, true, true);
            SorHozzaad(57, "Levont (forrás)adó összege                     ",
                null, null, null, "57-E", ref Nyomt, true, true);

            MezoHozzaad("M30_II", Nyomt);

            Nyomt = "";
            SorHozzaad(21, "Az adóelőleg megállapításánál figyelembe vett családi\n    kedvezmény összege                                      ",
                null, null, null, "21-B", ref Nyomt);
            SorHozzaad(34, "Az adóelőleg megállapításánál figyelembe vett súlyos\n    fogyatékosság miatti adókedvezmény összege              ",
                null, null, null, "34-B", ref Nyomt);
            SorHozzaad(41, "A bevételből levont érdekképviseletei tagdíj             ",
                null, null, null, "41-B", ref Nyomt);
            SorHozzaad(42, "A 2014-ben kifizetett osztalékelőleg                 \n           (Az osztalékelőlegből levont adó)                ",
                null, "42-A", null, "42-B", ref Nyomt);
            SorHozzaad(44, "A kettős adóztatást kizáró egyezmény szerint belföldön\n    az adó alól mentesített jövedelem                       ",
                null, null, null, "44-B", ref Nyomt);
            SorHozzaad(600, "Természetbeni egészségbiztosítási járulékból \n    érvényesített összeg                                    ",
                null, null, null, "600-B", ref Nyomt);
            SorHozzaad(601, "Pénzbeli egészségbiztosítási járulékból érvényesített\n    összeg                                                  ",
                null, null, null, "601-B", ref Nyomt);
            SorHozzaad(602, "Nyugdíjjárulékból érvényesített összeg                  ",
                null, null, null, "602-B", ref Nyomt);
            SorHozzaad(603, "A családi járulékkedvezmény ténylegesen érvényesített\n    összege (a 600-602. sorok összege)                      ",
                null, null, null, "603-B", ref Nyomt);

            MezoHozzaad("M30_III", Nyomt);

            Nyomt = "";
            SorHozzaad(650, "A családi kedvezménnyel nem csökkentett összevont adóalap\n    és valamennyi, bevallási kötelezettséggel járó külön adózó\n    jövedelmek együttes összege [17. sor + 176. sor]        ",
                null, null, null, "650-B", ref Nyomt, true);
            SorHozzaad(651, "A jövedelmet terhelő személyi jövedelemadó kötelezettség\n    összege [((650. sor - 21. sor) x 0,16) - 34. sor]       ",
                null, null, null, "651-B", ref Nyomt, true);
            SorHozzaad(652, "A munkáltató / kifizető által levont személyi jövedelemadó\n    és adóelőleg együttes összege [55. + 57. sorok összege] ",
                null, null, null, "652-B", ref Nyomt, true);
            SorHozzaad(653, "A munkáltatóként levont (megfizetett) adó, adóelőleg és a\n    jövedelmet ténylegesen terhelő adó különbözete*         ",
                null, null, null, "653-B", ref Nyomt, true);
            SorHozzaad(654, "A kifizetőként levont és a jövedelmet ténylegesen terhelő\n    adó különbözete*                                        ",
                null, null, null, "654-B", ref Nyomt, true);

            MezoHozzaad("M30_IV", Nyomt);


            string xx = "655.Tájékoztatjuk, hogy az igazoláson feltüntetett jövedelmei alapján az adónyilatkozat \n    (1453ADÓNYILATKOZAT) benyújtására ";
            MezoHozzaad("M30_JOGOS1", xx);

            // The 655-B number is cast to int before comparing its text with the constant, so 2.7
            // becomes "2". If there is no record or its value is null, the field gets "NEM
            // JOGOSULT".
            SZJAAdatlapAdat AA2 = this.szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == "655-B");
            if (AA2 != null && AA2.SzamErtek != null)
            {
                if (((int)AA2.SzamErtek.Value).ToString() == Allando.SZJAM30Adonyilatkozat.Jogosult_2)
                {
                    MezoHozzaad("M30_JOGOS2", "JOGOSULT");
                    // The return skips the fallback below, so M30_JOGOS2 is set only once.
                    return;
                }
            }
            MezoHozzaad("M30_JOGOS2", "NEM JOGOSULT");
        }

        private void SorHozzaad(int Sorszam, string Nev,
            string MezoA, string MezoB, string MezoC, string MezoD,
            ref string nyomtatando, bool mindigLatszik = false,
            bool MezoALatszik = false)
        {
            string Mezok;
            string MezokEEE;

            Mezok = "";
            // Right keeps the last 3 characters of the padded number, so 1 becomes "  1." and 165
            // becomes "165.", which keeps the captions aligned.
            Mezok = Mezok + Segedeszkoz.Right("   " + Sorszam.ToString(), 3) + ".";
            Mezok = Mezok + Nev;

            MezokEEE = "";
            // Column A is looked up only when asked for. Otherwise the row has three value
            // columns.
            if (MezoALatszik)
            {
                MezokEEE += MezoHozzaad(MezoA, mindigLatszik);
            }
            MezokEEE += MezoHozzaad(MezoB, mindigLatszik);
            MezokEEE += MezoHozzaad(MezoC, mindigLatszik);
            MezokEEE += MezoHozzaad(MezoD, mindigLatszik);

            // An empty column is 12 spaces, so Trim gives "" only when every column is blank. A
            // row that is blank, not always-visible and not in full mode is left out entirely.
            if (MezokEEE.Trim() != "" || mindigLatszik || mindenSorLAtszik)
            {
                nyomtatando = nyomtatando + Mezok + MezokEEE;
                nyomtatando = nyomtatando + "\n";
            }
        }

        /// <summary>
        /// Always returns exactly 12 characters. It starts from 12 spaces, appends the formatted
        /// value and a space, and keeps the rightmost 12, so values stay right-aligned. A null
        /// label, or a value that is missing or zero, gives 12 spaces. If mindigLatszik is set, it
        /// gives 10 spaces followed by "0 ".
        /// </summary>
        private string MezoHozzaad(string mezoNev, bool mindigLatszik)
        {
            string Eredm;
            Eredm = "            ";
            if (mezoNev != null)
            {
                SZJAAdatlapAdat aa = this.szemely.SZJAAdatlapAdat.FirstOrDefault(m => m.Cimke == mezoNev);
                // A zero value is treated the same as a missing record, so zeros print as blanks
                // unless the row is always-visible.
                if (aa != null && aa.SzamErtek != null && aa.SzamErtek != 0)
                {
                    Eredm = Eredm + aa.SzamErtek.toStringHu(11, 0) + " ";
                }
                else if (mindigLatszik)
                {
                    Eredm = Eredm + "0 ";
                }
            }
            return Segedeszkoz.Right(Eredm, 12);
        }



    }
}
