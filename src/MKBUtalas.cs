/*
 * Writes the transfer list as semicolon-separated rows in ISO-8859-2 with a bare LF after each and
 * no header. Elkeszit builds each row as one string of 24 columns, labelled by the comments above
 * each part, and Ment writes them. IBAN turns a beneficiary account into an IBAN with computed
 * check digits.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace Ber
{
    class MKBUtalas
    {
        const string SEP= ";";



        List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;



        public MKBUtalas(List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public bool Elkeszit(string MentesiUtvonal)
        {

            List<string> sorok = new List<string>();
            var elsoKedvezmenyezett = Atutalandok.FirstOrDefault();
            // No entries: no file, and true is returned.
            if (elsoKedvezmenyezett == null) return true;
            string bankszamlaszam = Segedeszkoz.BankszamlaszamFormazasEBank(elsoKedvezmenyezett.FizetoSzamlaszamFormazott, true);
            // Eight zeros are appended and the result cut to 24, so a 16-digit account gets
            // 00000000 added.
            bankszamlaszam = (bankszamlaszam + "00000000").Left(24);
            // The counter is post-incremented, so the first row's tracking column is 0.
            int i = 0;
            foreach (var atut in Atutalandok)
            {
                // Columns are joined with SEP and the last has none, giving 23 separators. The
                // message is cut into four 35-character pieces: an 80-character one fills the
                // first two and 10 characters of the third, and text past 140 characters is
                // dropped. Without ErtekNap the date is today's system date, not the payroll date.
                string sor = "";
                //SQA_NYOMON_KOVETESI_AZON
                sor += (i++) + SEP;
                //SQA_AKTIV_SZAMLASZAM
                sor += bankszamlaszam + SEP;
                //SQA_SZAMLATULAJDONOS
                sor += atut.FizetoNev.Left(140) + SEP;
                //SQA_SZAMLATIPUS
                sor += "000" + SEP;
                //SQA_ERVENYESSEGI_NAP
                sor += atut.FizetoNev.Left(35) + SEP;
                //SQA_TELJESITES_DATUM
                sor += (atut.ErtekNap ?? DateTime.Now).ToString("yyyyMMdd") + SEP;
                //SQA_KIFIZ_HATAR
                sor += "" + SEP;
                //SQA_PFK
                sor += "TAXS" + SEP;

                //SQA_TRANZAKCIO_OSSZEG
                sor += ((int)atut.Osszeg) + SEP;
                //SQA_TRANZAKCIO_FELADES_TIPUSA
                sor += "ORG" + SEP;
                //SQA_AZONOSITO_ORIGINATOR
                sor += atut.FizetoNev.Left(140) + SEP;
                //SQA_PASSZIV_SZAMLASZAM
                sor += "" + SEP;
                //SQA_AZONOSITO_JOGOSULT
                sor += atut.Kedvezmenyezett.Left(140) + SEP;
                //SQA_PASSZIV_IBAN
                sor += "" + SEP;

                //SQA_PID
                sor += "PRV" + SEP;
                //SQA_KEDVEZMENYEZETT_SZAMLASZAM_IBAN
                sor += IBAN(atut.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", "")) + SEP;
                //SQA_AZONOSITO_JOGOSULT_METHOD
                sor += "PRV" + SEP;
                //SQA_AZONOSITO_JOGOSULT_VEGSO
                sor += atut.Kedvezmenyezett.Left(140) + SEP;
                //SQA_AZONOSITO_JOGOSULT_EREDETI
                sor += "" + SEP;
                //SQA_JOGALAP_JEL
                sor += "VATX" + SEP;
                //SQA_KOZLEMENY_1
                sor += atut.Kozlemeny.Left(35) + SEP;
                //SQA_KOZLEMENY_2
                sor += (atut.Kozlemeny.Length > 35 ? atut.Kozlemeny.Substring(35).Left(35) : "") + SEP;
                //SQA_KOZLEMENY_3
                sor += (atut.Kozlemeny.Length > 70 ? atut.Kozlemeny.Substring(70).Left(35) : "") + SEP;

                //SQA_KOZLEMENY_4
                sor += (atut.Kozlemeny.Length > 105 ? atut.Kozlemeny.Substring(105).Left(35) : "");
                sorok.Add(sor);
            }

            // Same name base as the CSV export, with a .HUF extension.
            string TeljesFileNev = Globalis.AktualisVAzon.VAzonMegjelenitFormara() + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".HUF";
            return Ment(Path.Combine(MentesiUtvonal, TeljesFileNev), sorok);
        }

        /// <summary>
        /// Builds HU, two check digits and the 24-digit account. The account plus the fixed suffix
        /// 173000 makes a 30-digit number whose remainder mod 97 is taken in three 10-digit chunks,
        /// the previous remainder put in front of each, so values stay within long; the check
        /// digits are 98 minus that remainder, two digits wide. Input shorter than 16 characters
        /// gives just HU, and any non-digit makes long.Parse throw out of Elkeszit, outside Ment's
        /// catch.
        /// </summary>
        string IBAN(string szamlaszam)
        {
            if (szamlaszam.Length < 16) return "HU";
            szamlaszam = (szamlaszam + "00000000").Left(24);// van rossz bevitt szamlaszam...
            string valami = szamlaszam + "173000";
            long x = long.Parse(valami.Substring(0, 10)) % 97;
            x = long.Parse(x.ToString() + valami.Substring(10, 10)) % 97;
            x = long.Parse(x.ToString() + valami.Substring(20, 10)) % 97;
            string y = (98 - x).ToString("00");
            string iban = "HU" + y + szamlaszam;
            return iban;
        }

        private bool Ment(string TeljesFileNev, List<string> sorok)
        {
            try
            {
                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());

                // Replaces any file at the path.
                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                using (StreamWriter writer = new StreamWriter(fs, Encoding.GetEncoding("ISO-8859-2")))
                    foreach (var item in sorok)
                    {
                        writer.Write(item);
                        writer.Write('\n');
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
