/*
 * Tests the bank transfer exporters directly. Each test builds the same two transfers, writes the
 * file into a cleared temp folder, and checks the file name, line count, line length and field
 * values. Fields are read by start/length pairs with only trailing spaces removed, so left padding
 * such as leading zeros is part of the expected value. The first transfer has a 24-digit payee
 * account and a long note, the second a 16-digit account and a short note, which shows how each
 * format cuts, splits or pads them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Ber.Adatbazis;
using Ber.CustomControls.AtutalasiMegbizasControl;
using Xunit;

namespace Ber.Tests
{
    /// <summary>Az elektronikus utalási állományok a BankiModul ellenőrzése mögül, az exportáló osztályoktól indulva.</summary>
    public class AtutalasTest
    {
        static List<AtutalandoElem> KetUtalas()
        {
            // The client is created if needed and made current before the items are built; the
            // expected file names contain its identifier.
            Alap.Ugyfel("S20002", "Teszt Utaló Kft");
            DB.AktualisVallalatBeallitasa("S20002");
            Func<string, string, decimal, string, AtutalandoElem> elem = (nev, szamla, osszeg, kozl) => new AtutalandoElem
            {
                CegNev = "Teszt Utaló Kft", Fizeto = "Teszt Utaló Kft", FizetoNev = "Teszt Utaló Kft", FizetoAdoazonosito = "12345676-2-42",
                FizetoSzamlaszamFormazott = "11700000-11111111-22222222", KedvezmenyezettCime = "1011 Budapest, Fő u. 1.", BizonylatSzam = "",
                Kedvezmenyezett = nev, KedvSzamlaszamFormazott = szamla, Osszeg = osszeg, Kozlemeny = kozl, Jel = true
            };
            return new List<AtutalandoElem>
            {
                elem("Kiss Anna", "10400000-12345678-00000000", 199500m, "Munkabér 2019.01 Kiss Anna, hosszú közlemény vége"),
                elem("Nagy Béla", "12000000-87654321", 66500m, "Bérelőleg")
            };
        }

        static string[] Sorok(string mappa, int kodlap = 28592)
        {
            // Single throws unless the folder holds exactly one file, which is why the folder is
            // cleared before each export.
            string file = Directory.GetFiles(mappa).Single();
            // Lines are split on CRLF or LF with empty entries dropped, so a trailing line break
            // adds no line; the default code page is 28592.
            return File.ReadAllText(file, Encoding.GetEncoding(kodlap)).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Payer and first payee account numbers without dashes, matching FizetoSzamlaszamFormazott
        /// and Kiss Anna's account.
        /// </summary>
        const string F24 = "117000001111111122222222", K24 = "104000001234567800000000";

        static string Mappa(string nev)
        {
            string mappa = Path.Combine(Path.GetTempPath(), nev);
            // A leftover folder from an earlier run is deleted, so the exporter under test has to
            // create it again.
            if (Directory.Exists(mappa)) Directory.Delete(mappa, true);
            return mappa;
        }

        static string Fajl(string mappa) { return Path.GetFileName(Directory.GetFiles(mappa).Single()); }

        /// <summary>A sor mezői (kezdet, hossz párokból), a jobb oldali kitöltés nélkül.</summary>
        static string[] Mezok(string sor, params int[] p)
        {
            // Example: p = {0, 8, 16, 6} returns characters 0–7 and 16–21 of sor, each without
            // trailing spaces; an odd last entry is ignored.
            return Enumerable.Range(0, p.Length / 2).Select(i => sor.Substring(p[2 * i], p[2 * i + 1]).TrimEnd()).ToArray();
        }

        /// <summary>
        /// Exporters date files and rows from the current payroll date, so expected values use it
        /// instead of a fixed day.
        /// </summary>
        static string Datum { get { return Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd"); } }

        [Fact]
        public void ElectraCSVSoronkentEgyUtalasKilencMezovel()
        {
            string mappa = Path.Combine(Path.GetTempPath(), "S2electracsv");
            if (Directory.Exists(mappa)) Directory.Delete(mappa, true);
            Assert.True(new ElectraCSUtalas(KetUtalas(), false).Elkeszit(mappa, "", false));
            string[] sorok = Sorok(mappa);
            Assert.Equal(2, sorok.Length);
            // Ten fields per row: a first field shared by both rows that contains the payer
            // account, then name, amount, account, and the note cut to 32 characters.
            string[] m = sorok[0].Split(';');
            Assert.Equal(10, m.Length);
            Assert.Equal(new[] { "Kiss Anna", "199500", "104000001234567800000000", "", "", "Munkabér 2019.01 Kiss Anna, hoss", "", "", "" }, m.Skip(1).ToArray());
            Assert.Equal(new[] { "Nagy Béla", "66500", "1200000087654321" }, sorok[1].Split(';').Skip(1).Take(3).ToArray());
            Assert.Equal(m[0], sorok[1].Split(';')[0]);
            Assert.Contains("11700000", m[0].Replace("-", ""));
        }

        [Fact]
        public void ElectraEDIFACTFixSzelessegu939BajtosRekordok()
        {
            string mappa = Mappa("B7edifact");
            Assert.True(new ElectraEUtalas(KetUtalas(), "000042").Elkeszit(mappa));
            Assert.Equal("atutalas_S20002_Teszt Utaló Kft_" + Datum + ".HUF", Fajl(mappa));
            string[] s = Sorok(mappa, 852);
            // Both records are exactly 939 characters, and line breaks separate them.
            Assert.Equal(new[] { 939, 939 }, s.Select(x => x.Length));
            // Pairs cover the record type, a 6-digit sequence, payer account, company name, payee
            // account and payee name. They also cover the reference passed to the constructor, the
            // currency field and a 13-digit zero-padded amount.
            int[] p = { 0, 8, 16, 6, 22, 47, 70, 149, 219, 47, 331, 261, 688, 117, 805, 4, 809, 25 };
            Assert.Equal(new[] { "PAYORDDO", "000001", F24, "Teszt Utaló Kft", K24, "Kiss Anna", "000042", "HUF0", "0000000199500" }, Mezok(s[0], p));
            // The 16-digit account is written as given, not padded to 24.
            Assert.Equal(new[] { "PAYORDDO", "000002", F24, "Teszt Utaló Kft", "1200000087654321", "Nagy Béla", "000042", "HUF0", "0000000066500" }, Mezok(s[1], p));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void BudapestBankATUTALTXT291KarakteresSorokVegenEOFJellel(bool internet)
        {
            string mappa = Mappa("B7budapest" + internet);
            List<AtutalandoElem> l = KetUtalas();
            Assert.True(internet ? new BudapestInternetbankUtalas(l).Elkeszit(mappa) : new BudapestBankUtalas(l).Elkeszit(mappa));
            Assert.Equal("ATUTAL.TXT", Fajl(mappa));
            string[] s = Sorok(mappa, 1250);
            // Two 291-character records are followed by a last line holding only the 0x1A end
            // marker.
            Assert.Equal(new[] { 291, 291, 1 }, s.Select(x => x.Length));
            Assert.Equal("\x1a", s[2]);
            int[] p = { 0, 8, 20, 3, 23, 24, 47, 32, 83, 24, 107, 32, 147, 18, 261, 30 };
            // Only the plain variant fills the tail from offset 261; the internet variant leaves
            // it blank.
            string vege = internet ? "" : new string(' ', 21) + "HU000";
            // The amount field is 18 wide with two decimals and the currency, zero-padded in the
            // plain file and space-padded in the internet one.
            Assert.Equal(new[] { "00000001", "410", F24, "Teszt Utaló Kft", K24, "Kiss Anna", (internet ? "      " : "000000") + "199500.00HUF", vege }, Mezok(s[0], p));
            Assert.Equal(new[] { "00000002", "410", F24, "Teszt Utaló Kft", "1200000087654321", "Nagy Béla", (internet ? "       " : "0000000") + "66500.00HUF", vege }, Mezok(s[1], p));
        }

        [Fact]
        public void CIBINPFejTetelekEsZaroSorDarabbalOsszeggel()
        {
            string mappa = Mappa("B7cib");
            Assert.True(new CIBBankUtalas(KetUtalas()).Elkeszit(mappa));
            Assert.Equal("atutalas_S20002_Teszt Utaló Kft_" + Datum + ".INP", Fajl(mappa));
            string[] s = Sorok(mappa, 852);
            Assert.Equal(4, s.Length);
            // The 360-character header holds '1' and the bank name padded to 82, the payroll date,
            // 264 spaces and six zeros.
            Assert.Equal("1CIB Bank Zrt.".PadRight(82) + Datum + new string(' ', 264) + "000000", s[0]);
            int[] p = { 0, 2, 19, 27, 46, 24, 70, 44, 122, 32, 154, 7, 190, 14, 204, 25, 229, 27, 320, 11, 331, 1, 332, 24, 356, 6 };
            // The long note is split over fields of 25 and 27 characters. The reference is the
            // client id plus a 5-digit counter, the last field steps by 10, and a 16-digit account
            // is zero-padded to 24.
            Assert.Equal(new[] { "22", "Teszt Utaló Kft", F24, "", "Kiss Anna", "HUMUNHU", "0000000199500X", "Munkabér 2019.01 Kiss Ann", "a, hosszú közlemény vége", "S2000200001", "I", K24, "000010" }, Mezok(s[1], p));
            Assert.Equal(new[] { "22", "Teszt Utaló Kft", F24, "", "Nagy Béla", "HUMUNHU", "0000000066500X", "Bérelőleg", "", "S2000200002", "I", "120000008765432100000000", "000020" }, Mezok(s[2], p));
            // The trailer holds '9', a 4-digit item count, the 18-digit total 199500 + 66500 =
            // 266000, 331 spaces and 999999.
            Assert.Equal("9" + "0002" + "000000000000266000" + new string(' ', 331) + "999999", s[3]);
        }

        [Fact]
        public void OTP178A117esSzamlakKulonAllomanybaElsokent()
        {
            List<AtutalandoElem> l = KetUtalas();
            // The second payee is moved to an 11700000 account, so it goes into its own file,
            // which must come first.
            l[1].KedvSzamlaszamFormazott = "11700000-87654321";
            Alap.Ugyfel("B70001", "Teszt OTP Kft");
            // The current company changes after KetUtalas, so the header name and tax number come
            // from B70001, not from the items' CegNev.
            DB.AktualisVallalatBeallitasa("B70001");
            DB.vallalat.ADOSZAM = "12345676-2-42";
            string mappa = Mappa("B7otp");
            Assert.True(new EOTP178Utalas(l).Elkeszit(mappa, new DateTime(2019, 2, 1)));
            // File names are M1234567. plus the two-digit payroll day and the file counter.
            string nev = "M1234567." + Globalis.AktualisSzamfejtesiDatum.ToString("dd");
            Assert.Equal(new[] { nev + "1", nev + "2" }, Directory.GetFiles(mappa).Select(Path.GetFileName).OrderBy(f => f));
            foreach (var (n, szamla, kedv, osszeg) in new[] { ("1", "1170000087654321", "Nagy Béla", "00000000066500000"), ("2", K24, "Kiss Anna", "00000000199500000") })
            {
                string[] s = File.ReadAllLines(Path.Combine(mappa, nev + n), Encoding.GetEncoding(852));
                Assert.Equal(new[] { 178, 178, 178 }, s.Select(x => x.Length));
                // The 80201 header carries the tax number's first 8 digits in the sender id, the
                // file counter, the value date given to Elkeszit, the payer account and the
                // company name.
                Assert.Equal(new[] { "80201", "OISA12345676", "0" + n, "20190201", F24, "ELL", "Teszt OTP Kft" }, Mezok(s[0], 0, 5, 5, 16, 29, 2, 49, 8, 91, 24, 115, 3, 118, 32));
                // A single 88000 item has a 17-digit amount, with the payee name and address
                // sharing one field.
                Assert.Equal(new[] { "88000", "0000001", osszeg, "HUF", szamla, kedv + " 1011 Budapest, Fő u. 1" }, Mezok(s[1], 0, 5, 5, 7, 12, 17, 29, 4, 62, 24, 86, 32));
                // The 88888 trailer repeats the id and counter and gives an item count of 1 and
                // the same amount as the total.
                Assert.Equal(new[] { "88888", "OISA12345676T001", "0" + n, "0000001", osszeg }, Mezok(s[2], 0, 5, 5, 16, 29, 2, 73, 7, 80, 17));
            }
        }

        [Fact]
        public void MKBPontosvesszosSorokIBANnal()
        {
            string mappa = Mappa("B7mkb");
            Assert.True(new MKBUtalas(KetUtalas()).Elkeszit(mappa));
            Assert.Equal("S20002" + Datum + ".HUF", Fajl(mappa));
            string[] s = Sorok(mappa);
            Assert.Equal(2, s.Length);
            int[] p = { 0, 1, 2, 8, 12, 15, 17, 20, 21 };
            // Fields picked by index: zero-based row number, payer account, company name, amount
            // and payee name. Then come an IBAN made of HU, check digits and the 24-digit account,
            // the payee again, and the note split at 35 characters.
            Assert.Equal(new[] { "0", F24, "Teszt Utaló Kft", "199500", "Kiss Anna", "HU48" + K24, "Kiss Anna", "Munkabér 2019.01 Kiss Anna, hosszú ", "közlemény vége" }, p.Select(i => s[0].Split(';')[i]));
            // The 16-digit account gets eight zeros appended before its IBAN is formed.
            Assert.Equal(new[] { "1", F24, "Teszt Utaló Kft", "66500", "Nagy Béla", "HU90120000008765432100000000", "Nagy Béla", "Bérelőleg", "" }, p.Select(i => s[1].Split(';')[i]));
            // Every row has 24 fields, empty ones included.
            Assert.All(s, x => Assert.Equal(24, x.Split(';').Length));
        }

        [Fact]
        public void TagoltEsCIBExcelElvalasztottMezokkel()
        {
            // Both use the same row layout: .CSV separated by ';' and .XLS by tab, and the XLS
            // adds a heading line.
            foreach (var (u, kit, elv) in new (EgyszeruUtalas, string, string)[] { (new TagoltUtalas(KetUtalas()), ".CSV", ";"), (new CIBBankExcelUtalas(KetUtalas()), ".XLS", "\t") })
            {
                string mappa = Mappa("B7tagolt" + kit);
                Assert.True(u.Elkeszit(mappa));
                Assert.Equal("S20002" + Datum + kit, Fajl(mappa));
                string[] s = Sorok(mappa, 1250);
                Assert.Equal(kit == ".XLS" ? 3 : 2, s.Length);
                Assert.Equal(kit == ".XLS", s[0].StartsWith("Terhelendő számla\tJóváírandó számla"));
                // Rows are taken from the end, so the XLS heading line is skipped; the note is
                // never cut in these formats.
                Assert.Equal(new[] { F24, K24, "Kiss Anna", "199500", "HUF", Datum, "Munkabér 2019.01 Kiss Anna, hosszú közlemény vége" }, s[s.Length - 2].Split(elv[0]));
                Assert.Equal(new[] { F24, "1200000087654321", "Nagy Béla", "66500", "HUF", Datum, "Bérelőleg" }, s[s.Length - 1].Split(elv[0]));
            }
        }

        [Fact]
        public void RaiffeisenCitibankCommerzbankOberbankFixSzelessegu199()
        {
            int i = 0;
            // Five exporters share one 199-character layout and differ only in file extension; i
            // gives each its own folder.
            foreach (var (u, kit) in new (Func<List<AtutalandoElem>, EgyszeruUtalas>, string)[] { (l => new RaiffesisenExpressUtalas(l), ".TXT"), (l => new CitibankUtalas(l), ".TXT"),
                (l => new Citibank2Utalas(l), ".TXT"), (l => new CommerzbankUtalas(l), ".UNG"), (l => new OberbankUtalas(l), ".UNG") })
            {
                string mappa = Mappa("B7fix" + i++);
                Assert.True(u(KetUtalas()).Elkeszit(mappa));
                Assert.Equal("S20002" + Datum + kit, Fajl(mappa));
                string[] s = Sorok(mappa, 1250);
                Assert.Equal(new[] { 199, 199 }, s.Select(x => x.Length));
                // Pairs cover the payer account (24), payee account (24), name (32), a 12-digit
                // amount, currency (3), date (8) and a 96-character note.
                int[] p = { 0, 24, 24, 24, 48, 32, 80, 12, 92, 3, 95, 8, 103, 96 };
                Assert.Equal(new[] { F24, K24, "Kiss Anna", "000000199500", "HUF", Datum, "Munkabér 2019.01 Kiss Anna, hosszú közlemény vége" }, Mezok(s[0], p));
                Assert.Equal(new[] { F24, "1200000087654321", "Nagy Béla", "000000066500", "HUF", Datum, "Bérelőleg" }, Mezok(s[1], p));
            }
        }
    }
}
