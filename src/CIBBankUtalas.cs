/*
 * Produces a CIB transfer file: a header record starting with 1, one record starting with 2 per
 * item, and a trailer starting with 9 that holds the item count and the summed amount. Elkeszit
 * adds up the same Kerekit values it prints while building the item records, and Ment writes all
 * lines in code page 852 with CRLF after each, without a closing 0x1A.
 */
using Ber.CustomControls.AtutalasiMegbizasControl;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ClassExtensions;

namespace Ber
{
    internal class CIBBankUtalas
    {
        private List<AtutalandoElem> Atutalandok { get; set; }

        public CIBBankUtalas(List<AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public Boolean Elkeszit(String MentesiUtvonal)
        {
            var sorok = new List<string>();

            // Header sor

            string sor2db = "";

            sor2db += "1";
            sor2db += "CIB Bank Zrt.".FixHossz(35);
            sor2db += "".FixHossz(25);
            sor2db += "".FixHossz(15);
            sor2db += "".FixHossz(6);
            sor2db += Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd");
            sor2db += "".FixHossz(264);
            // The last six characters run 000000 here, i*10 in item records (first item 000010)
            // and 999999 in the trailer.
            sor2db += "000000";
            sorok.Add(sor2db);

            decimal _sumosszeg;
            _sumosszeg = 0;
            int i = 1;

            foreach (var at in Atutalandok)
            {
                string adat = "";
                adat += "2";
                adat += "2";
                adat += "".FixHossz(17);
                adat += at.FizetoNev.FixHossz(27);
                // Eight zeros are appended before the 24-wide field, so a 16-digit account
                // 1234567887654321 becomes 123456788765432100000000; only dashes are removed here.
                adat += (at.FizetoSzamlaszamFormazott.Replace("-", "") + "00000000").FixHossz(24);
                // Kozlemeny is spread over three fields: characters 0–24 and 25–51 go into the 25-
                // and 27-wide fields later in the record, and anything from index 52 into this
                // earlier 44-wide field.
                if (at.Kozlemeny.Length > 52)
                {
                    adat += at.Kozlemeny.Substring(52).FixHossz(44);
                }
                else
                {
                    adat += "".FixHossz(44);
                }
                adat += "".FixHossz(8);
                adat += at.Kedvezmenyezett.FixHossz(32);
                adat += "HU";
                adat += "MUN";
                adat += "HU";
                adat += "".FixHossz(29);
                adat += Segedeszkoz.Right("0000000000000" + ((int)at.Osszeg.Kerekit()).ToString(), 13);
                _sumosszeg += at.Osszeg.Kerekit();

                adat += at.Jel ? "X" : " ";
                adat += at.Kozlemeny.FixHossz(25);

                if (at.Kozlemeny.Length > 25)
                {
                    adat += at.Kozlemeny.Substring(25).FixHossz(27);
                }
                else
                {
                    adat += "".FixHossz(27);
                }


                adat += "".FixHossz(43);
                adat += "".FixHossz(6);
                adat += "".FixHossz(6);

                adat += (at.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd");
                adat += " ";

                // Globalis.AktualisVAzon plus the item's position in five digits, so the second
                // item ends in 00002.
                adat += Globalis.AktualisVAzon + Segedeszkoz.Right("00000" + i.ToString(), 5);
                adat += "I";

                adat += (at.KedvSzamlaszamFormazott.Replace("-", "") + "00000000").FixHossz(24);
                adat += Segedeszkoz.Right("000000" + (i * 10).ToString(), 6);
                i++;
                sorok.Add(adat);
            }

            string sor3db = "";
            sor3db += "9";
            // sorok holds the header and the items but not yet this trailer, so Count - 1 is the
            // item count, 0003 for three items.
            sor3db += Segedeszkoz.Right("0000" + (sorok.Count - 1).ToString(), 4);
            // Casting the decimal total to int throws OverflowException above int.MaxValue, and
            // this happens outside Ment's try block.
            sor3db += Segedeszkoz.Right("000000000000000000" + ((int)_sumosszeg).ToString(), 18);
            sor3db += "".FixHossz(331);
            sor3db += "999999";
            sorok.Add(sor3db);

            // The name includes Globalis.AktualisVAzon, the company name passed through
            // Segedeszkoz.CleanFileName and the date, so a rerun for the same date overwrites the
            // earlier file.
            string filenev = "atutalas_" + Globalis.AktualisVAzon + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".INP";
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
                    using (StreamWriter writer = new StreamWriter(fs, Encoding.GetEncoding(852)))
                    {
                        foreach (var sor in sorok)
                        {
                            writer.Write(sor);
                            writer.Write('\r');
                            writer.Write('\n');
                        }
                    }
                }
            }
            catch
            {
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }
            return true;


        }
    }
}
