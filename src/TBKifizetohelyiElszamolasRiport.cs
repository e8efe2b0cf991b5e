/*
 * Computes the sums for the current month's payroll-office social security settlement form and
 * writes them into the field dictionaries read by the RTF template. Letrehoz first runs Szamol and
 * then writes the sums into the document. Szamol loads the month's payroll calculations and
 * flattens their benefit records. It sums the benefit amounts per income code and adds a rounded 1
 * percent charge on the listed codes. From these it derives two totals, E22 and E30. Two static
 * helpers compute unrounded one-third and 1 percent figures from a benefit list passed to them.
 */
using ClassExtensions;
using log4net;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class TBKifizetohelyiElszamolasRiport : RTFRiportAlap
    {
        /// <summary>
        /// Both lists are filled by Szamol, and BeallasKodOeeszege reads tbellatasok, so Szamol
        /// must run before that method.
        /// </summary>
        private List<SZAMFEJT> szamfejtesek;
        private List<SZTBEL> tbellatasok;
        /// <summary>
        /// RTF a riport fájlnév a Levelek mappában.
        /// </summary>
        public TBKifizetohelyiElszamolasRiport()
        {
            RiportFileNev = "TB_kifhelyi_elszamolas.rtf";
        }

        public override void Letrehoz()
        {
            Szamol();
            OsszegekDokumentumba(0, true, false);

        }


        public void Szamol()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false, false).ToList();
            // Flattens the benefit records of every calculation into one list, so sums can be
            // taken across all employees.
            tbellatasok = szamfejtesek.SelectMany(sz => sz.SZTBEL).ToList();


            MezoErtekek.dict.Clear();


            // Sets the text value of each form code to empty before the numeric sums are filled
            // in.
            Mezok["601001"] = "";
            Mezok["601301"] = "";
            Mezok["601003"] = "";
            Mezok["601013"] = "";
            Mezok["601010"] = "";
            Mezok["601005"] = "";
            Mezok["601007"] = "";
            Mezok["601008"] = "";
            Mezok["601009"] = "";
            Mezok["601101"] = "";
            Mezok["601503"] = "";
            Mezok["601103"] = "";
            Mezok["601115"] = "";
            Mezok["601111"] = "";
            Mezok["601105"] = "";
            Mezok["601107"] = "";
            Mezok["601108"] = "";
            Mezok["601109"] = "";
            Mezok["601110"] = "";
            Mezok["601201"] = "";
            Mezok["601203"] = "";
            Mezok["603001"] = "";
            Mezok["604001"] = "";
            Mezok["604003"] = "";
            Mezok["604004"] = "";
            Mezok["604002"] = "";

            decimal eered, eeleenz1p100;

            // For each distinct income code in the benefit table, the code's summed benefit amount
            // is added to its field. A code with no records for the month adds 0.
            foreach (var bevkod in Adatbazis.DB.PellaLorBer.TBELLATAS.Select(tb => tb.BEVKOD).Distinct())
            {
                decimal x = BeallasKodOeeszege(bevkod);
                MezoErtekek[bevkod] += x;
            }

            // The base for the 1 percent charge is the sum of these 19 codes.
            eered = 
                MezoErtekek["601001"] +  // "TGYJ1Osszeg()
                MezoErtekek["601301"] +   // TGYJ1cs()
                MezoErtekek["601003"] +   // TGYJApOsszeg()
                MezoErtekek["601013"] +    // TGYJ2Osszeg()
                MezoErtekek["601010"] +   // TGYJ3Osszeg()
                MezoErtekek["601005"] +   // TGYBOsszeg()
                MezoErtekek["601007"] +   // TGKOsszeg()
                MezoErtekek["601008"] +   // TOEBOsszeg()
                MezoErtekek["601009"] +   // "TOEKOsszeg()
                MezoErtekek["601101"] +
                MezoErtekek["601503"] +
                MezoErtekek["601103"] +
                MezoErtekek["601115"] +
                MezoErtekek["601111"] +  // TMK2Osszeg()
                MezoErtekek["601105"] +  // TMSZjovOsszeg()
                MezoErtekek["601107"] +  // TMKOszlgOsszeg()
                MezoErtekek["601108"] +  // "TMEBOsszeg()
                MezoErtekek["601109"] +  // TMEKOsszeg()
                MezoErtekek["601110"];   // TSZVOssz()
            // 1 percent of the base, rounded by Kerekit, is added to whatever 601201 already
            // holds. For example, a base of 123450 gives 1234.5 before rounding.
            MezoErtekek["601201"] = MezoErtekek["601201"]+ClassExtensions.MyExtensions.Kerekit(eered * 0.01M);   // TszochoJarulekEltag1p()
            Mezok["601203"] = "";
            // E22 is the 601201 and 601203 amounts plus the base.
            eeleenz1p100 = MezoErtekek["601201"] + MezoErtekek["601203"] + eered;
            MezoErtekek["E22"] = eeleenz1p100;
        

            // These are one third of codes 601003 and 601103, rounded; for example, 90000 gives
            // 30000.
            MezoErtekek["602001"] = ClassExtensions.MyExtensions.Kerekit( MezoErtekek["601003"] * 1 / 3);
            MezoErtekek["602002"] = ClassExtensions.MyExtensions.Kerekit(MezoErtekek["601103"] * 1 / 3);

            // E30 is E22 minus the one-third amounts and five further codes.
            decimal x34p35 = MezoErtekek["E22"] -
                (
                MezoErtekek["602001"] +  // TGYJApTermOsszeg()
                MezoErtekek["602002"] +   //TGYSzTermOsszeg()
                MezoErtekek["603001"] +  //TTtbOsszeg()
                MezoErtekek["604001"] +  // TBMOsszeg()
                MezoErtekek["604003"] +  // TBMSZjovOsszeg()
                MezoErtekek["604004"] +  // TKMOsszeg()
                MezoErtekek["604002"]  //TKMSzjovOsszeg()
            );
            MezoErtekek["E30"] = x34p35;


            // A zero total is removed from the numeric dictionary and written as the text "0"
            // instead.
            if (MezoErtekek["E22"] == 0)
            {
                MezoErtekek.dict.Remove("E22");
                Mezok["E22"] = "0";
            }

            if (MezoErtekek["E30"] == 0)
            {
                MezoErtekek.dict.Remove("E30");
                Mezok["E30"] = "0";
            }
        }

        /// <summary>
        /// Returns one third of the combined 601003 and 601103 amounts, without rounding; for
        /// example, 100 and 200 give 100.
        /// </summary>
        public static decimal TappenzHozzajarules1per3(List<SZTBEL> tbellatasok)
        {
            decimal Szamok =
                (tbellatasok.Where(tb => tb.TBELLATAS.BEVKOD == "601003").Sum(tb => tb.ELLATAS)
                + tbellatasok.Where(tb => tb.TBELLATAS.BEVKOD == "601103").Sum(tb => tb.ELLATAS)) / 3;
            return Szamok;
        }

        /// <summary>
        /// Returns 1 percent of the benefit amounts whose code is in the list, without rounding.
        /// </summary>
        public static decimal KifizetohelyiKtgTerites(List<SZTBEL> tbellatasok)
        {
            List<string> kodok = new List<string>() {
            "601001", "601003","601005","601007","601010","601008","601009",
            "601301","601101","601103","601115","601111","601105","601107","601108","601109","601109","601110","601503",
            "601013"};
            decimal ktgterites=tbellatasok.Where(tb =>kodok.Contains( tb.TBELLATAS.BEVKOD)).Sum(tb => tb.ELLATAS);
            return ktgterites * 0.01M;
        }

        /// <summary>
        /// Sums the benefit amounts of the given code; when no records match, the sum is 0.
        /// </summary>
        private decimal BeallasKodOeeszege(string kod)
        {
            decimal? eeltta = tbellatasok.Where(tb => tb.TBELLATAS.BEVKOD == kod).Sum(tb => tb.ELLATAS);
            if (eeltta == null)
            {
                return 0;
            }
            else
            {
                return (decimal)eeltta;
            }
        }

    }
}
