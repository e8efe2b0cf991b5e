/*
 * Turns the transfer items passed to the constructor into a fixed-width text file named
 * ATUTAL.TXT. Elkeszit builds one record per item, and Ment writes the records in code page 1250,
 * each ended by CRLF, followed by one 0x1A character.
 */
using Ber.CustomControls.AtutalasiMegbizasControl;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ClassExtensions;

namespace Ber
{
    class BudapestBankUtalas
    {
        private List<AtutalandoElem> Atutalandok { get; set; }

        public BudapestBankUtalas(List<AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public Boolean Elkeszit(String MentesiUtvonal)
        {
            var sorok = new List<string>();
            var bcounter = 0;
            foreach (var at in Atutalandok)
            {
                // Numbering starts at 1 on each call; the zero prefix and Segedeszkoz.Right make
                // item 3 read 00000003.
                bcounter++;
                string sor = "";
                sor = Segedeszkoz.Right("00000000" + bcounter.ToString(), 8) + "".FixHossz(12);
                sor += "410";
                // Dashes and spaces are removed first, so 12345678-87654321 fills the 24-wide
                // field as 1234567887654321.
                sor += at.FizetoSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz(24);
                sor += at.CegNev.FixHossz(32);
                sor += "    ";
                sor += at.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "").FixHossz(24);
                sor += at.Kedvezmenyezett.FixHossz(32);
                sor += (at.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                // The int cast drops the fraction and ".00" is fixed text, so 1234.56 is written
                // as 000000001234.00.
                sor += Segedeszkoz.Right("000000000000" + (int)at.Osszeg, 12) + ".00";
                sor += "HUF";
                sor += at.Kozlemeny.FixHossz(96);
                sor += "".FixHossz(8);
                sor += "".FixHossz(12);
                sor += " ";
                sor += "HU000";
                sor += "".FixHossz(4);
                sorok.Add(sor);
            }
            // The name is constant and Ment opens it with FileMode.Create, so each run overwrites
            // the previous file in that folder.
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
                        // With an empty list this 0x1A is the only character in the file.
                        writer.Write((char)0x1a);
                    }
                }
            }
            catch
            {
                // Any failure, including creating the folder, ends in this message box and a false
                // result.
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }
            return true;
        }
    }
}
