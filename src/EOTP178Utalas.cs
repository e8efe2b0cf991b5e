/*
 * Writes a fixed-width transfer file of 178-character records: a header, one record per non-zero
 * amount and a footer with the row count and total, each ending in CR LF. The public Elkeszit
 * splits the entries by whether the beneficiary account starts with 117 and runs the private
 * Elkeszit once per group, so up to two files result. Both runs share the daily sequence number
 * through a ref parameter, which goes into the header, the footer and the file name.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ber
{
    class EOTP178Utalas
    {
        /// <summary>
        /// The list the private Elkeszit reads; the public Elkeszit replaces it with each group in
        /// turn, so after a call it holds the non-117 group.
        /// </summary>
        List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        public EOTP178Utalas(List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public bool Elkeszit(string MentesiUtvonal, DateTime datum)
        { 
            int napiSorszam = 1;

            // Three spaces are appended so Substring(0, 3) never throws on a short or empty
            // account; a null account also becomes three spaces and falls in the non-117 group.
            var AtutalandokELBESZ = Atutalandok.Where(a => (a.KedvSzamlaszamFormazott + "   ").Substring(0, 3) != "117").ToList();
            var AtutalandokELLO = Atutalandok.Where(a => (a.KedvSzamlaszamFormazott + "   ").Substring(0, 3) == "117").ToList();
            // The 117 group runs first: if it has entries its file gets sequence number 1 and the
            // other group 2; if it is empty it returns true without using a number, so the other
            // group gets 1.
            Atutalandok = AtutalandokELLO;
            Elkeszit(MentesiUtvonal, ref napiSorszam, datum);
            Atutalandok = AtutalandokELBESZ;
            return Elkeszit(MentesiUtvonal, ref napiSorszam, datum);
        }

        bool Elkeszit(string MentesiUtvonal, ref int napiSorszam, DateTime datum)
        {
            var elsoKedvezmenyezett = Atutalandok.FirstOrDefault();

            // No entries means no file and no sequence number used, and counts as success.
            if(elsoKedvezmenyezett==null) return true;
            
            // The payer account for the header comes from the first entry only, even one whose
            // amount is zero.
            string bankszamlaszam = Segedeszkoz.BankszamlaszamFormazasEBank(elsoKedvezmenyezett.FizetoSzamlaszamFormazott, true);

            List<UtalsSor> sorok = new List<UtalsSor>();

            UtalsFejlec fejlec = new UtalsFejlec();
            fejlec.Tranzakcio_kod_M1 = new ElectraString("80201", 5, 0);
            // OISA, the first 8 characters of ADOSZAM and four spaces make the 16 characters; the
            // footer uses T001 in place of the spaces.
            fejlec.Kezdemenyezo_azonosito_M2 = new ElectraString("OISA" + Adatbazis.DB.vallalat.ADOSZAM.Left(8) + "    ", 16, 0);
            // The header date is the payroll date, while Kifizetes_napja_M7 below takes the datum
            // argument.
            fejlec.Datum_M3 = new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd"), 8, 0);
            // Two digits zero-filled, so sequence 1 is written as 01.
            fejlec.Napi_sorszam_M4 = new ElectraString(napiSorszam, 2, 0);
            fejlec.Sztorno_jel_M5 = new ElectraString("", 10, 0);
            fejlec.Kotegsorszam_M6 = new ElectraString("00000000", 8, 0);
            fejlec.Kifizetes_napja_M7 = new ElectraString(datum.ToString("yyyyMMdd"), 8, 0);
            fejlec.Vissza_allamony_datuma_M8 = new ElectraString("00000000", 8, 0);
            fejlec.Ures_M9_M10 = new ElectraString("", 26, 0);
            fejlec.Kezdemenyezo_szamlaszama_M11 = new ElectraString(bankszamlaszam, 24, 0);
            fejlec.Jogcim_kod_M12 = new ElectraString("ELL", 3, 0);
            fejlec.Kezdemenyezo_ceg_neve_M13 = new ElectraString(Adatbazis.DB.vallalat.VNEV, 32, 0);
            fejlec.Ures_M14 = new ElectraString("", 25, 0);
            fejlec.Output_eloall_jelzo_M15 = new ElectraString("", 1, 0);
            fejlec.Ures_M16 = new ElectraString("", 2, 0);


            // Row count and amount total for the footer; they count only rows actually written.
            int sor_ossz = 0;
            int ertek_ossz = 0;

            foreach (var atut in Atutalandok)
            {
                // A zero amount gets no record and no record number, but the entry still took part
                // in the 117 split. If every amount is zero the file holds only header and footer.
                if (atut.Osszeg == 0) continue;
                sor_ossz++;

                UtalsSor utalas_sor = new UtalsSor();

                utalas_sor.Tranzakcio_kod_M1 = new ElectraString("88000", 5, 0);
                utalas_sor.Rekord_sorszam_M2 = new ElectraString(sor_ossz, 7, 0);
                // The cast to int drops any fraction; 1500 becomes the 14 digits 00000000001500
                // followed by 000.
                utalas_sor.Osszeg_M3 = new ElectraString((int)atut.Osszeg, 14, 3, '0');
                // Adds the same truncated value as the row, so the footer total equals the sum of
                // the written amounts.
                ertek_ossz += (int)atut.Osszeg;
                utalas_sor.Valuta_kod_M4 = new ElectraString("HUF ", 4, 0);
                utalas_sor.Ures_M5 = new ElectraString("", 9, 0);
                utalas_sor.Kedvezmenyezett_azonosito_M6 = new ElectraString(atut.FizetoAdoazonosito.Left(20), 20, 0);
                // Dashes and spaces are removed so the account fills the 24-character field
                // without separators.
                utalas_sor.Kedvezmenyezett_szamlaszam_M7 = new ElectraString(atut.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", ""), 24, 0);
                // Name and address share one field; the joined text is cut to 32 characters by the
                // constructor.
                utalas_sor.Kedvezmenyezett_neve_cime_M8 = new ElectraString(atut.Kedvezmenyezett + " " + atut.KedvezmenyezettCime, 32, 0);
                utalas_sor.Erteknap_M9 = new ElectraString("", 8, 0);//új szabály szerint üres kell lennie
                utalas_sor.Statusz_kod_M10 = new ElectraString("0", 1, 0);
                utalas_sor.Informacios_kod_M11 = new ElectraString("00", 2, 0);
                utalas_sor.Kozlemeny_M12 = new ElectraString(atut.Kozlemeny, 18, 0);
                utalas_sor.Ures_M13 = new ElectraString("", 3, 0);
                // Padding to 24 gives Right(4) four characters to take; with M6 taking Left(20),
                // an id of up to 24 characters is split across both fields, and one of 20
                // characters or fewer leaves this field blank.
                utalas_sor.Kedvezmenyezett_azonosito2_M14 = new ElectraString(atut.FizetoAdoazonosito.PadRight(24, ' ').Right(4), 4, 0);
                utalas_sor.Ures_M15 = new ElectraString("", 24, 0);

                sorok.Add(utalas_sor);
            }

            UtalsLablec lablec;



            lablec = new UtalsLablec();
            lablec.Tranzakcio_kod_M1 = new ElectraString("88888", 5, 0);
            lablec.Kezdemenyezo_azonosito_M2 = new ElectraString("OISA" + Adatbazis.DB.vallalat.ADOSZAM.Left(8) + "T001", 16, 0);
            lablec.Datum_M3 = new ElectraString(Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd"), 8, 0);
            lablec.Napi_sorszam_M4 = new ElectraString(napiSorszam, 2, 0);
            lablec.Sztorno_jel_M5 = new ElectraString("", 10, 0);
            lablec.Kotegsorszam_M6 = new ElectraString(0, 8, 0);// kezdeményező saját maga adja hozzá a mintában van 00000001
            // Built from the number 0, so this filler is 24 zeros rather than spaces.
            lablec.Ures_M7_M8 = new ElectraString(0, 24, 0);
            lablec.Tetelek_darabszama_M9 = new ElectraString(sor_ossz, 7, 0);
            // Same 14 plus 3 layout as the row amounts; a total of 4500 is written as
            // 00000000004500000.
            lablec.Tetelek_osszege_osszesen_M10 = new ElectraString(ertek_ossz, 14, 3, '0');
            lablec.Ures_M11 = new ElectraString("", 81, 0);

            // M, the first 7 characters of the tax number padded with spaces, a dot, the payroll
            // day and the sequence number; day 05 and sequence 1 give the extension 051.
            string fajlNev = "M" + Adatbazis.DB.vallalat.ADOSZAM.PadRight(7, ' ').Left(7) + "." + Globalis.AktualisSzamfejtesiDatum.ToString("dd")+ napiSorszam.ToString("D1");
            // Incremented before saving, so a failed save still uses up the number.
            napiSorszam++;


            return Ment(Path.Combine(MentesiUtvonal, fajlNev), fejlec, sorok, lablec);
        }

        /// <summary>
        /// Writes header, rows and footer in field order and reports failure as false after a
        /// message box; a file already at the path is replaced.
        /// </summary>
        private bool Ment(string TeljesFileNev, UtalsFejlec fejlec, List<UtalsSor> sorok, UtalsLablec lablec)
        {
            try
            {

                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());

                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                using (BinaryWriter writer = new BinaryWriter(fs))
                {
                    // Write(byte[]) puts the raw bytes with no length prefix, so the file holds
                    // only the field contents.
                    writer.Write(fejlec.Tranzakcio_kod_M1.Value);
                    writer.Write(fejlec.Kezdemenyezo_azonosito_M2.Value);
                    writer.Write(fejlec.Datum_M3.Value);
                    writer.Write(fejlec.Napi_sorszam_M4.Value);
                    writer.Write(fejlec.Sztorno_jel_M5.Value);
                    writer.Write(fejlec.Kotegsorszam_M6.Value);
                    writer.Write(fejlec.Kifizetes_napja_M7.Value);
                    writer.Write(fejlec.Vissza_allamony_datuma_M8.Value);
                    writer.Write(fejlec.Ures_M9_M10.Value);
                    writer.Write(fejlec.Kezdemenyezo_szamlaszama_M11.Value);
                    writer.Write(fejlec.Jogcim_kod_M12.Value);
                    writer.Write(fejlec.Kezdemenyezo_ceg_neve_M13.Value);
                    writer.Write(fejlec.Ures_M14.Value);
                    writer.Write(fejlec.Output_eloall_jelzo_M15.Value);
                    writer.Write(fejlec.Ures_M16.Value);
                    // BinaryWriter encodes these chars as single bytes, so each record ends in CR
                    // LF.
                    writer.Write('\r');
                    writer.Write('\n');

                    foreach (var item in sorok)
                    {
                        writer.Write(item.Tranzakcio_kod_M1.Value);
                        writer.Write(item.Rekord_sorszam_M2.Value);
                        writer.Write(item.Osszeg_M3.Value);
                        writer.Write(item.Valuta_kod_M4.Value);
                        writer.Write(item.Ures_M5.Value);
                        writer.Write(item.Kedvezmenyezett_azonosito_M6.Value);
                        writer.Write(item.Kedvezmenyezett_szamlaszam_M7.Value);
                        writer.Write(item.Kedvezmenyezett_neve_cime_M8.Value);
                        writer.Write(item.Erteknap_M9.Value);
                        writer.Write(item.Statusz_kod_M10.Value);
                        writer.Write(item.Informacios_kod_M11.Value);
                        writer.Write(item.Kozlemeny_M12.Value);
                        writer.Write(item.Ures_M13.Value);
                        writer.Write(item.Kedvezmenyezett_azonosito2_M14.Value);
                        writer.Write(item.Ures_M15.Value);
                        writer.Write('\r');
                        writer.Write('\n');
                    }

                    writer.Write(lablec.Tranzakcio_kod_M1.Value);
                    writer.Write(lablec.Kezdemenyezo_azonosito_M2.Value);
                    writer.Write(lablec.Datum_M3.Value);
                    writer.Write(lablec.Napi_sorszam_M4.Value);
                    writer.Write(lablec.Sztorno_jel_M5.Value);
                    writer.Write(lablec.Kotegsorszam_M6.Value);
                    writer.Write(lablec.Ures_M7_M8.Value);
                    writer.Write(lablec.Tetelek_darabszama_M9.Value);
                    writer.Write(lablec.Tetelek_osszege_osszesen_M10.Value);
                    writer.Write(lablec.Ures_M11.Value);
                    writer.Write('\r');
                    writer.Write('\n');

                }
            }
            catch
            {
                // Any exception lands here; a partly written file may stay on disk.
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Header layout; Ment writes the fields in this order, so a new field needs a matching
        /// Write at the same position.
        /// </summary>
        private struct UtalsFejlec
        {
            public ElectraString Tranzakcio_kod_M1;
            public ElectraString Kezdemenyezo_azonosito_M2;
            public ElectraString Datum_M3;
            public ElectraString Napi_sorszam_M4;
            public ElectraString Sztorno_jel_M5;
            public ElectraString Kotegsorszam_M6;
            public ElectraString Kifizetes_napja_M7;
            public ElectraString Vissza_allamony_datuma_M8;
            public ElectraString Ures_M9_M10;
            public ElectraString Kezdemenyezo_szamlaszama_M11;
            public ElectraString Jogcim_kod_M12;
            public ElectraString Kezdemenyezo_ceg_neve_M13;
            public ElectraString Ures_M14;
            public ElectraString Output_eloall_jelzo_M15;
            public ElectraString Ures_M16;
        }

        private struct UtalsLablec
        {
            public ElectraString Tranzakcio_kod_M1;
            public ElectraString Kezdemenyezo_azonosito_M2;
            public ElectraString Datum_M3;
            public ElectraString Napi_sorszam_M4;
            public ElectraString Sztorno_jel_M5;
            public ElectraString Kotegsorszam_M6;
            public ElectraString Ures_M7_M8;
            public ElectraString Tetelek_darabszama_M9;
            public ElectraString Tetelek_osszege_osszesen_M10;
            public ElectraString Ures_M11;
        }

        private struct UtalsSor
        {
            public ElectraString Tranzakcio_kod_M1;
            public ElectraString Rekord_sorszam_M2;
            public ElectraString Osszeg_M3;
            public ElectraString Valuta_kod_M4;
            public ElectraString Ures_M5;
            public ElectraString Kedvezmenyezett_azonosito_M6;
            public ElectraString Kedvezmenyezett_szamlaszam_M7;
            public ElectraString Kedvezmenyezett_neve_cime_M8;
            public ElectraString Erteknap_M9;
            public ElectraString Statusz_kod_M10;
            public ElectraString Informacios_kod_M11;
            public ElectraString Kozlemeny_M12;
            public ElectraString Ures_M13;
            public ElectraString Kedvezmenyezett_azonosito2_M14;
            public ElectraString Ures_M15;
        }
    }
}
