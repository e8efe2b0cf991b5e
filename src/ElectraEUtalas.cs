/*
 * Writes one fixed-width record of 939 characters per transfer entry, each ending in CR LF, with
 * no header or footer. Elkeszit fills an UtalsSor of ElectraString fields for every entry, zero
 * amounts included, and Ment writes their IBM852 bytes in order. Dates fall back to the payroll
 * date when the entry has none.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.IO;

namespace Ber
{
    class ElectraEUtalas
    {
        List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;
        /// <summary>
        /// When set, replaces each entry's own BizonylatSzam in the records.
        /// </summary>
        string Bizonylatszam;

        public ElectraEUtalas(List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok, string bizonylatszam)
        {
            Atutalandok = atutalandok;
            Bizonylatszam = bizonylatszam;
        }

        public bool Elkeszit(string MentesiUtvonal)
        {
            List<UtalsSor> sorok = new List<UtalsSor>();
            // Record numbers start at 1 and are written as six zero-filled digits, 000001.
            int sorszam=0;
            foreach (var atut in Atutalandok)
            {
                sorszam++;
                UtalsSor utalas_sor = new UtalsSor();
                utalas_sor.Rekord_tipus = new ElectraString("PAYORD", 6, 0);
                utalas_sor.Forint_atutalas = new ElectraString("DO", 2, 0);
                utalas_sor.Datum = new ElectraString((atut.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd"), 8, 0);
                utalas_sor.Sorszam = new ElectraString(sorszam, 6, 0);
                // Dashes and spaces are removed; the account is left-aligned in 47 characters.
                utalas_sor.Felado_Szamlaszam = new ElectraString(atut.FizetoSzamlaszamFormazott.Replace("-", "").Replace(" ", ""), 47, 0);
                utalas_sor.Felado_Szamlaszam_tipusa = new ElectraString("0", 1, 0);
                // For text the constructor only uses the sum of the widths, so a name of up to 149
                // characters is kept, any part beyond 140 taking up the 9 filler spaces.
                utalas_sor.Felado_neve = new ElectraString(atut.Fizeto, 140, 9);
                utalas_sor.Cimzett_Szamlaszam = new ElectraString(atut.KedvSzamlaszamFormazott.Replace("-", "").Replace(" ", ""), 47, 0);
                // A one-character type followed by 64 spaces.
                utalas_sor.Cimzett_Szamlaszam_tipusa = new ElectraString("0", 1, 64);
                utalas_sor.Cimzett_neve = new ElectraString(atut.Kedvezmenyezett, 32, 229);
                utalas_sor.Megjegyzes = new ElectraString(atut.Kozlemeny, 96, 0);
                // NullOrEmpty decides between the shared document number and the entry's own one;
                // either way the field is 117 characters wide.
                if (!Bizonylatszam.NullOrEmpty())
                    utalas_sor.Bizonylatszam = new ElectraString(Bizonylatszam, 6, 111);
                else
                    utalas_sor.Bizonylatszam = new ElectraString(atut.BizonylatSzam, 6, 111);
                utalas_sor.Atutalando_deviza = new ElectraString("HUF", 3, 0);
                utalas_sor.Tizedesjegyek_szama = new ElectraString(0, 1, 0);
                // Amount cut to int and zero-filled to 13 digits, then 12 spaces: 1500 gives
                // 0000000001500 and the filler.
                utalas_sor.Atutalando_osszeg = new ElectraString((int)atut.Osszeg, 13, 12);
                // Value date from ErtekNap, else the payroll date, then 95 spaces.
                utalas_sor.Valutanap = new ElectraString((atut.ErtekNap ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd"), 8, 95);
                utalas_sor.Statusz = new ElectraString("00", 2, 0);

                sorok.Add(utalas_sor);
            }
            // Joins atutalas_, the VAzon value, the cleaned company name and the payroll date,
            // with a .HUF extension.
            string TeljesFileNev = "atutalas_"+Globalis.AktualisVAzon+"_"+Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV)+"_"+Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".HUF";

            // An empty list still reaches Ment, which then creates an empty file.
            return Ment(Path.Combine(MentesiUtvonal, TeljesFileNev), sorok);
        }

        /// <summary>
        /// Replaces any file at the path; any exception shows a message and returns false.
        /// </summary>
        private bool Ment(string TeljesFileNev, List<UtalsSor> sorok)
        {
            try
            {

                if (!File.Exists(TeljesFileNev.GetDirectoryNameEx()))
                    Directory.CreateDirectory(TeljesFileNev.GetDirectoryNameEx());

                using (FileStream fs = new FileStream(TeljesFileNev, FileMode.Create))
                using (BinaryWriter writer = new BinaryWriter(fs))
                    foreach (var item in sorok)
                    {
                        writer.Write(item.Rekord_tipus.Value);
                        writer.Write(item.Forint_atutalas.Value);
                        writer.Write(item.Datum.Value);
                        writer.Write(item.Sorszam.Value);
                        writer.Write(item.Felado_Szamlaszam.Value);
                        writer.Write(item.Felado_Szamlaszam_tipusa.Value);
                        writer.Write(item.Felado_neve.Value);
                        writer.Write(item.Cimzett_Szamlaszam.Value);
                        writer.Write(item.Cimzett_Szamlaszam_tipusa.Value);
                        writer.Write(item.Cimzett_neve.Value);
                        writer.Write(item.Megjegyzes.Value);
                        writer.Write(item.Bizonylatszam.Value);
                        writer.Write(item.Atutalando_deviza.Value);
                        writer.Write(item.Tizedesjegyek_szama.Value);
                        writer.Write(item.Atutalando_osszeg.Value);
                        writer.Write(item.Valutanap.Value);
                        writer.Write(item.Statusz.Value);
                        // Single-byte CR and LF close each record.
                        writer.Write('\r');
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

        /// <summary>
        /// Field order here follows the write order in Ment; the widths with filler total 939
        /// characters.
        /// </summary>
        private struct UtalsSor
        {
            public ElectraString Rekord_tipus;
            public ElectraString Forint_atutalas;
            public ElectraString Datum;
            public ElectraString Sorszam;
            public ElectraString Felado_Szamlaszam;
            public ElectraString Felado_Szamlaszam_tipusa;
            public ElectraString Felado_neve;
            public ElectraString Cimzett_Szamlaszam;
            public ElectraString Cimzett_Szamlaszam_tipusa;
            public ElectraString Cimzett_neve;
            public ElectraString Megjegyzes;
            public ElectraString Bizonylatszam;
            public ElectraString Atutalando_deviza;
            public ElectraString Tizedesjegyek_szama;
            public ElectraString Atutalando_osszeg;
            public ElectraString Valutanap;
            public ElectraString Statusz;
        }


    }
}
