/*
 * Writes the transfer list as a semicolon-separated file in ISO-8859-2, one row per entry and no
 * header. Elkeszit turns each entry into a row of strings, taking the payer account from the first
 * entry for every row, and Ment writes them; the derived ElectraCSUtalas only forwards to
 * Elkeszit.
 */
using ClassExtensions;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ber
{
    class ElectraCSUtalas2
    {
        List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        public ElectraCSUtalas2(List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public bool Elkeszit(string MentesiUtvonal)
        {
            List<UtalsSor> sorok = new List<UtalsSor>();
            var elsoKedvezmenyezett = Atutalandok.FirstOrDefault();
            // An empty list writes no file and counts as success.
            if (elsoKedvezmenyezett==null) return true;
            string Bankszamlaszam = Segedeszkoz.BankszamlaszamFormazasEBank(elsoKedvezmenyezett.FizetoSzamlaszamFormazott, true);

            // Every entry gets a row, zero amounts included.
            foreach (var atut in Atutalandok)
            {
                UtalsSor utalas_sor = new UtalsSor();
                utalas_sor.Felado_Szamlaszam = Bankszamlaszam;
                utalas_sor.Ugyfel_neve = atut.Kedvezmenyezett;
                // The cast to int drops any fraction and ToString adds no separators, so 1500.75
                // would be written as 1500.
                utalas_sor.Atutalando_osszeg = ((int)atut.Osszeg).ToString(); //a fájl utolsó 2 karaktere nem lehet Ft
                utalas_sor.Jogosult_Szamlaszam = atut.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "");
                utalas_sor.Datum = "";
                utalas_sor.Bizonylatszam = "";
                // Only the first 32 characters of the message are kept.
                utalas_sor.Kozlemeny = atut.Kozlemeny.Left(32);
                utalas_sor.Kozlemeny2 = "";
                utalas_sor.Kozlemeny3 = "";

                sorok.Add(utalas_sor);
            }
            // The VAzon display form, the payroll date as yyyyMMdd and .csv; an existing file of
            // that name is replaced by Ment.
            string TeljesFileNev = Globalis.AktualisVAzon.VAzonMegjelenitFormara() + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".csv";
            return Ment(Path.Combine(MentesiUtvonal, TeljesFileNev), sorok);
        }

        private bool Ment(string TeljesFileNev, List<UtalsSor> sorok)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());

                // ISO-8859-2 text; rows end in a bare LF, not CR LF.
                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                using (StreamWriter writer = new StreamWriter(fs, Encoding.GetEncoding("ISO-8859-2")))
                    foreach (var item in sorok)
                    {
                        // Each of the nine columns is followed by a semicolon, so a row also ends
                        // with one before the line feed.
                        writer.Write(item.Felado_Szamlaszam + ";");
                        writer.Write(item.Ugyfel_neve + ";");
                        writer.Write(item.Atutalando_osszeg + ";");
                        writer.Write(item.Jogosult_Szamlaszam + ";");
                        writer.Write(item.Datum + ";");//mindig üresnek kell lennie
                        writer.Write(item.Bizonylatszam + ";");//mindig üresnek kell lennie
                        writer.Write(item.Kozlemeny + ";");
                        writer.Write(item.Kozlemeny2 + ";");
                        writer.Write(item.Kozlemeny3 + ";");//mindig üresnekk kell lennie
                        writer.Write('\n');
                    }
            }
            catch
            {
                // Any exception, such as an unsupported encoding or an unwritable path, ends here
                // with a message and false.
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Row values already as text; Ment writes them in field order.
        /// </summary>
        private struct UtalsSor
        {
            public string Felado_Szamlaszam;
            public string Ugyfel_neve;
            public string Atutalando_osszeg;
            public string Jogosult_Szamlaszam;
            public string Datum;
            public string Bizonylatszam;
            public string Kozlemeny;
            public string Kozlemeny2;
            public string Kozlemeny3;
        }
    }

    /// <summary>
    /// The Electra CS-transfer choices of the form (CIB, and the MKB variant when mkb is set) write
    /// the same rows as ElectraCSUtalas2; the branch code and split flag have no field in them.
    /// </summary>
    class ElectraCSUtalas : ElectraCSUtalas2
    {
        public ElectraCSUtalas(List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok, bool mkb) : base(atutalandok) { }

        public bool Elkeszit(string MentesiUtvonal, string telephely, bool bontas) { return Elkeszit(MentesiUtvonal); }
    }
}
