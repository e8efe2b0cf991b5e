/*
 * Writes ATUTAL.TXT with the same record start as BudapestBankUtalas, but pads the amount with
 * spaces and fills the end of each record with 30 blanks. Ment writes the records in code page
 * 1250 with CRLF after each and one 0x1A character at the end.
 */
using Ber.CustomControls.AtutalasiMegbizasControl;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ClassExtensions;

namespace Ber
{
    internal class BudapestInternetbankUtalas
    {
        private List<AtutalandoElem> Atutalandok { get; set; }

        public BudapestInternetbankUtalas(List<AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public Boolean Elkeszit(String MentesiUtvonal)
        {
            var sorok = new List<string>();
            var bcounter = 0;
            foreach (var at in Atutalandok)
            {
                // The counter restarts at 1 on every call, so record numbers are positions in this
                // list.
                bcounter++;

                string sor = "";
                sor = Segedeszkoz.Right("00000000" + bcounter.ToString(), 8) + "".FixHossz(12);
                sor += "410";
                // Only dashes and spaces are stripped; other characters stay in the 24-wide field.
                sor += at.FizetoSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz(24);
                sor += at.CegNev.FixHossz(32);
                sor += "    ";
                sor += at.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz(24);
                sor += at.Kedvezmenyezett.FixHossz(32);
                sor += (at.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");

                // Összeg 12 hosszan, balról szóközzel kitöltve, utána ".00"
                sor += Segedeszkoz.Right("            " + (int)at.Osszeg, 12) + ".00";
                sor += "HUF";
                sor += at.Kozlemeny.FixHossz(96);
                // These 30 blanks match the 8+12+1+5+4 characters that follow the comment field in
                // BudapestBankUtalas.
                sor += "".FixHossz(30);
                sorok.Add(sor);
            }
            // Ment opens this name with FileMode.Create, overwriting any earlier file in the
            // folder.
            string filenev = "ATUTAL.TXT";
            return Ment(Path.Combine(MentesiUtvonal, filenev), sorok);
        }

        private Boolean Ment(String TeljesFileNev, List<String> sorok)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());

                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                {
                    using (StreamWriter writer = new StreamWriter(fs, Encoding.GetEncoding(1250)))
                    {
                        foreach (var sor in sorok)
                        {
                            writer.Write(sor);
                            writer.Write('\r');
                            writer.Write('\n');
                        }
                        // This 0x1A follows the last CRLF; for an empty list it is the whole file.
                        writer.Write((char)0x1a);
                    }
                }
            }
            catch
            {
                // Errors reach the caller only as false after this message box.
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }
            return true;
        }
    }
}
