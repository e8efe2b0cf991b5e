/*
 * Drives the import and export screens end to end through the Alap helpers. Each test builds its
 * input (DOS-style DBF tables or OLM CSV lines) in the temp folder and logs in. It opens a form
 * from the menu, fills the path box and clicks buttons with PerformClick. It then checks the
 * dialog texts collected by Alap.Felel, the grid contents and the rows saved in DB.PellaLorBer.
 * Tests share the current company and month in Globalis, so each one logs in first and calls
 * Alap.Kilepes at its end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ber.Adatbazis;
using Xunit;

namespace Ber.Tests
{
    public class ImportTest
    {
        /// <summary>Az üzenetlista (a sorok utolsó oszlopa).</summary>
        static List<string> Sorok(Control f, string grid)
        {
            // Reads the last cell of every row; a null cell becomes an empty string through
            // Convert.ToString, so the list has one entry per grid row.
            return Alap.Mezo<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[r.Cells.Count - 1].Value)).ToList();
        }

        [Fact]
        public void DosProgrambolAzUgyfelSzemelyeiEsJogviszonyaiAtjonnek()
        {
            // A DOS-os cégkód a képernyő számmezőjébe kerül (az új ügyfél kódja), ezért csak számjegy lehet; a közös
            // törzsek kódjai (951) máshol nem fordulnak elő, így az átvétel nem kérdez rá eltérő törzsadatra.
            string ut = Path.Combine(Path.GetTempPath(), "I5dos"), ceg = Path.Combine(ut, "9515.18");
            // Removing the folder first keeps tables from an earlier run out of what the screen
            // lists.
            if (Directory.Exists(ut)) Directory.Delete(ut, true);
            // The company list comes from vallal.dbf at the root, while its own tables sit in the
            // subfolder held in ceg, named from VKOD 9515.
            Alap.Dbf(Path.Combine(ut, "vallal.dbf"), "VKOD=9515|VNEV=Dos Átvétel Kft|VNEV75=Dos Átvétel Kft|ADOSZAM=12345678-2-42|IRSZAM=1111|HELYSEG=Budapest|UTCA=Fő|KOZTER=utca|HAZSZAM=1|TBIG=42|VTIPUS=1|ADOFIZMOD=1|KELLKTG=N|NAPTARKUL=N");
            Alap.Dbf(Path.Combine(ut, "BIZTOSIT.dbf"), "BIZTOSKOD=951|BIZTOSNEV=Biztosító Zrt");
            Alap.Dbf(Path.Combine(ceg, "KONSTANS.dbf"), "VALT=Kszakkar|ERTEK=1");
            Alap.Dbf(Path.Combine(ceg, "levonas.dbf"), "LEVKOD=951|LEVNEV=Szakszervezeti tagdíj|BRU_NET=N");
            Alap.Dbf(Path.Combine(ceg, "KTGHELY.dbf"), "KTGHELY=01|KTGNEV=Iroda");
            // The shared fields end with "|" so that appending the per-person fields still gives
            // valid pairs; only Kiss Árpád gets deduction 951 with amount 1000.
            string szemely = "SZULIDO=19800131|IRSZAM=1111|HELYSEG=Budapest|UTCA=Fő|KOZTER=utca|HAZSZAM=2|FOGJEL=2|FOMENY=1|BELEPES=20150301|HETIMIDO=40|TELJ_RESZ=T|BERFORM=1|KTGHELY=01|ALAPSZAB=20|IALAPSZAB=I|MUNKAKOR=Könyvelő|";
            Alap.Dbf(Path.Combine(ceg, "tagalk.dbf"), szemely + "SZEMSZAM=8123456789|NEV=Kiss Árpád|VEZNEV=Kiss|UTONEV=Árpád|NEME=1|TAJ=123456788|HAVIBER=300000|LEVKOD1=951|LEVFT1=1000",
                szemely + "SZEMSZAM=8234567890|NEV=Nagy Éva|VEZNEV=Nagy|UTONEV=Éva|NEME=2|TAJ=234567897|HAVIBER=250000");
            // These tables are created with no rows, so they exist but hold no data.
            foreach (string t in "nemrend potlek ktgter TBELL vegzett EKARTYA ALKTB18 TAGTB18 WTAVDIJ".Split(' ')) Alap.Dbf(Path.Combine(ceg, t + ".dbf"));

            Alap.Adatbazis();
            Alap.Belepes("", "");
            List<string> uzenetek = new List<string>(), hibak;
            // Each prompt is answered by its text: "Igen" to the missing absence data question,
            // "Új adat" to differing master data, "OK" to anything else, and the texts are
            // gathered into uzenetek.
            using (Alap.Felel(s => s.StartsWith("Nincs alkalmazottakhoz kapcsolódó átvehető távolléti adat") ? "Igen" : s.StartsWith("Eltérő törzsadat") ? "Új adat" : "OK", uzenetek))
            {
                var f = Alap.Menu<UgyfelekAtveteleDosbol2018Form>("Átvétel 2018-as DOS-os programból");
                Alap.Mezo<TextBox>(f, "eleresiUtTextBox").Text = ut;
                Alap.Gomb(f, "Megnyit").PerformClick();
                DataGridView cegek = Alap.Mezo<DataGridView>(f, "VallalatGridView");
                // Single also asserts that exactly one company is listed.
                Assert.Equal("Dos Átvétel Kft", cegek.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
                // Setting the current cell selects the company row that "Vállalat megnyit" works
                // on.
                cegek.CurrentCell = cegek.Rows[0].Cells[1];
                Alap.Gomb(f, "Vállalat megnyit").PerformClick();
                Assert.Equal(2, Alap.Mezo<DataGridView>(f, "SzemelyGridView").Rows.Count);
                Alap.Gomb(f, "Átvétel").PerformClick();
                // The error list is read after the first import, before the repeated run.
                hibak = Sorok(f, "HibaGridView");
                // Ugyanazzal a kóddal másodszor nem veszi át.
                Alap.Gomb(f, "Vállalat megnyit").PerformClick();
                Alap.Gomb(f, "Átvétel").PerformClick();
                Alap.Gomb(f, "Kilépés").PerformClick();
            }
            // The first two collected texts are skipped; the rest must be exactly the first run's
            // completion and the second run's refusal.
            Assert.Equal(new[] { "Az átvétel befejeződött!", "Létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges az átvétel!" }, uzenetek.Skip(2));
            VALLAL v = DB.PellaLorBer.VALLAL.Single(x => x.VAzon == "9515");
            Assert.Equal("Dos Átvétel Kft", v.VNEV);
            // Ordering by tax ID puts 8123456789 (Kiss) before 8234567890 (Nagy), so index 0 is
            // the person with the deduction.
            var jogviszonyok = v.SZEMELY.SelectMany(sz => sz.JOGVISZONY).OrderBy(j => j.SZEMELY.ADOAZON).ToList();
            Assert.Equal(new[] { "Kiss Árpád 8123456789 300000", "Nagy Éva 8234567890 250000" },
                jogviszonyok.Select(j => j.SZEMELY.VEZNEV + " " + j.SZEMELY.UTONEV + " " + j.SZEMELY.ADOAZON + " " + j.HAVIBER.Value.ToString("0")));
            // BELEPES=20150301 in the DBF is read as 1 March 2015 for both people.
            Assert.All(jogviszonyok, j => Assert.Equal(new DateTime(2015, 3, 1), j.BELEPES));
            Assert.Equal(1000m, jogviszonyok[0].JOGLEVON.Single().LEVFT);
            // Az átvételi lista: az üres táblák és jogviszonyonként a távolléti díj módszere.
            Assert.Contains("Nem lehet megnyitni vagy üres az UJTB bérpótlék tábláját!", hibak);
            // One such line is expected per employment, so two here.
            Assert.Equal(2, hibak.Count(h => h.StartsWith("Az 2019-ben a távolléti díj kiszámításához csak a T módszer használható")));
            Alap.Kilepes();
        }

        /// <summary>
        /// "Átvétel 2018-as DOS-os programból": a jogviszony-mezők nélküli tagalk táblájú cég megnyitása csak figyelmeztet, hogy
        /// csak a törzsadatok vehetők át, személyt nem listáz, és az átvétel a céget létrehozza.
        /// </summary>
        [Fact]
        public void DosProgrambolJogviszonyokNelkulCsakACegtorzs()
        {
            string ut = Path.Combine(Path.GetTempPath(), "I6dos"), ceg = Path.Combine(ut, "9516.18");
            if (Directory.Exists(ut)) Directory.Delete(ut, true);
            Alap.Dbf(Path.Combine(ut, "vallal.dbf"), "VKOD=9516|VNEV=Dos Törzs Kft|VNEV75=Dos Törzs Kft|ADOSZAM=12345676-2-42|IRSZAM=1111|HELYSEG=Budapest|UTCA=Fő|KOZTER=utca|HAZSZAM=1|TBIG=42|VTIPUS=1|ADOFIZMOD=1|KELLKTG=N|NAPTARKUL=N");
            Alap.Dbf(Path.Combine(ceg, "KONSTANS.dbf"), "VALT=Kszakkar|ERTEK=1");
            // The tagalk table has only SZEMSZAM and NEV, with no employment columns.
            Alap.DbfMezokkel(Path.Combine(ceg, "tagalk.dbf"), new[] { "SZEMSZAM", "NEV" }, "SZEMSZAM=8123456789|NEV=Kiss Árpád");

            Alap.Belepes("", "");
            List<string> uzenetek = new List<string>();
            int szemelyek;
            using (Alap.Felel(s => "OK", uzenetek))
            {
                var f = Alap.Menu<UgyfelekAtveteleDosbol2018Form>("Átvétel 2018-as DOS-os programból");
                Alap.Mezo<TextBox>(f, "eleresiUtTextBox").Text = ut;
                Alap.Gomb(f, "Megnyit").PerformClick();
                DataGridView cegek = Alap.Mezo<DataGridView>(f, "VallalatGridView");
                cegek.CurrentCell = cegek.Rows[0].Cells[1];
                Alap.Gomb(f, "Vállalat megnyit").PerformClick();
                szemelyek = Alap.Mezo<DataGridView>(f, "SzemelyGridView").Rows.Count;
                Alap.Gomb(f, "Átvétel").PerformClick();
                Alap.Gomb(f, "Kilépés").PerformClick();
            }
            Alap.Kilepes();
            // Unlike the first test, the whole message list is compared, so there must be no other
            // prompt.
            Assert.Equal(new[] { "A vállalat nem tartalmaz jogviszonyokat, csak a törzsadatok átvétele lehetséges!", "Az átvétel befejeződött!" }, uzenetek);
            Assert.Equal(0, szemelyek);
            Assert.Equal("Dos Törzs Kft", DB.PellaLorBer.VALLAL.Single(x => x.VAzon == "9516").VNEV);
        }

        [Fact]
        public void OlmExportAJogviszonyokat1250KodlaposCsvbeIrja()
        {
            JOGVISZONY j = Alap.Alkalmazott("I5301");
            // The tax number is stored without hyphens; the CSV must show it as 12345678-2-42.
            DB.vallalat.ADOSZAM = "12345678242";
            DB.SaveDB();
            Alap.Belepes("I5301", "");
            string ut = Path.Combine(Path.GetTempPath(), "I5olm");
            if (Directory.Exists(ut)) Directory.Delete(ut, true);
            var uzenetek = new List<string>();
            using (Alap.Felel(s => "OK", uzenetek))
            {
                var f = Alap.Menu<OLMExportForm>("OLM dolgozói import készítése");
                Alap.Mezo<TextBox>(f, "eleresiUtTextBox").Text = ut;
                Alap.Gomb(f, "Létrehozás").PerformClick();
                Alap.Gomb(f, "Kilépés").PerformClick();
                // Legközelebb ugyanezt a mappát kínálja fel.
                f = Alap.Menu<OLMExportForm>("OLM dolgozói import készítése");
                // Reopening the form must offer the folder used by the previous export.
                Assert.Equal(ut, Alap.Mezo<TextBox>(f, "eleresiUtTextBox").Text);
                Alap.Gomb(f, "Kilépés").PerformClick();
            }
            Assert.Equal(new[] { "Az állomány lértehozása sikeresen megtörtént!" }, uzenetek);
            // One header and one data row; the organisational unit is empty and the row ends with
            // a trailing semicolon.
            Assert.Equal(new[] { "Törzsszám;Név;Beosztás;Adóazonosító jel;Napi munkaidő;Cég adószáma;Szervezeti egység;Munkaviszony kezdete",
                j.JOGAZON + ";Minta Anna;ügyintéző;" + j.SZEMELY.ADOAZON + ";8;12345678-2-42;;2019.01.01;" },
                File.ReadAllLines(Directory.GetFiles(ut).Single(), Encoding.GetEncoding(1250)));
            Alap.Kilepes();
        }

        /// <summary>
        /// Az OLM jelenléti állomány egy sora az aktuális ügyfél aktuális hónapjára: a céges naptár napjai, munkanapon 8 óra,
        /// a szabadnap napon fizetett szabadság (kód 1) 8 órával, bérpótlékok nélkül.
        /// </summary>
        static string OlmSor(string adoazon, string nev, int szabadnap = 0)
        {
            // Uses the calendar row of the current company and month.
            NAPTAR naptar = DB.PellaLorBer.NAPTAR.First(n => n.VAzon == Globalis.AktualisVAzon && n.HONAP == Globalis.AktualisHonapInt);
            // Reflection reads NAP1 to NAP31, null becoming "". Each day adds a type and an hours
            // field: the leave day gives "1;8", "M" gives "M;8", empty gives two empty fields,
            // other types keep the type with empty hours. Seven zeros follow. Because the day part
            // starts with ";", there is an empty field after the name, so day d's type is at index
            // 2d+1 (day 1 at 3) and a row has 3 + 62 + 7 = 72 fields.
            return adoazon + ";" + nev + ";" + string.Concat(Enumerable.Range(1, 31).Select(d => (string)typeof(NAPTAR).GetProperty("NAP" + d).GetValue(naptar, null) ?? "")
                .Select((t, i) => i + 1 == szabadnap ? ";1;8" : t == "M" ? ";M;8" : t == "" ? ";;" : ";" + t + ";")) + ";0;0;0;0;0;0;0";
        }

        /// <summary>Megnyitja az állományt az "Automatikus számfejtés" képernyőn; a képernyőt adja vissza.</summary>
        static OLMSzamfejtesForm OlmMegnyit(params string[] sorok)
        {
            // The same temp file is overwritten on every call, written in code page 852.
            string fajl = Path.Combine(Path.GetTempPath(), "I5olm.csv");
            File.WriteAllLines(fajl, sorok, Encoding.GetEncoding(852));
            var f = Alap.Menu<OLMSzamfejtesForm>("Automatikus számfejtés");
            Alap.Mezo<TextBox>(f, "eleresiUtTextBox").Text = fajl;
            Alap.Gomb(f, "Megnyit").PerformClick();
            return f;
        }

        [Fact]
        public void OlmJelenletiImportSzamfejtestKeszitASzabadsagnappal()
        {
            JOGVISZONY j = Alap.Alkalmazott("I5401");
            Alap.Belepes("I5401", "");
            // Builds a row with empty IDs only to find the first day typed "M", which then becomes
            // the leave day.
            int szabadnap = Enumerable.Range(1, 31).First(d => OlmSor("", "").Split(';')[2 * d + 1] == "M");
            var uzenetek = new List<string>();
            using (Alap.Felel(s => "OK", uzenetek))
            {
                var f = OlmMegnyit(OlmSor(j.SZEMELY.ADOAZON, "Minta Anna", szabadnap));
                // No error rows and exactly one grid row mean the line was accepted as is.
                Assert.Empty(Sorok(f, "HibaGridView"));
                Assert.Equal(1, Alap.Mezo<DataGridView>(f, "GridView").Rows.Count);
                Alap.Gomb(f, "Számfejt").PerformClick();
                Alap.Gomb(f, "Kilép").PerformClick();
            }
            Assert.Contains(uzenetek, u => u.StartsWith("1 jogviszony számfejtése"));
            // The payroll must exist for this employment in the current month.
            SZAMFEJT sz = DB.PellaLorBer.SZAMFEJT.Single(s => s.JOGAZON == j.JOGAZON && s.IDOSZAK == Globalis.AktualisHonapInt);
            SZTAVOL tav = sz.SZTAVOL.Single(t => t.TAVOKAZ == 17);
            // The test expects this absence to start and end on the leave day and to count 1 day
            // and 8 hours; TOL and IG are compared as short, the counts as decimal.
            Assert.Equal(new object[] { (short)szabadnap, (short)szabadnap, 1m, 8m }, new object[] { tav.TOL, tav.IG, tav.NapokSzama, tav.OrakSzama });
            Alap.Kilepes();
        }

        /// <summary>
        /// Automatikus számfejtés: a bérpótlék-megfeleltetés listájából (a kódok) választott pótlék sora a pótlék nevét mutatja, a
        /// kódja a kilépéskor a beállításba kerül.
        /// </summary>
        [Fact]
        public void OlmBerpotlekKodAListabol()
        {
            Alap.Alkalmazott("I5409");
            Alap.Belepes("I5409", "");
            // A company bonus with code 5409 is added, so the code list can offer it.
            DB.PellaLorBer.AddToPOTLEK(new POTLEK { POTAZON = 5409, POTNEV = "Éjszakai pótlék", POTMOD = Allando.BerpotlekSzamitasModja.FixOsszeg1, VAzon = "I5409", MODDATE = DateTime.Now });
            DB.SaveDB();
            var f = Alap.Menu<OLMSzamfejtesForm>("Automatikus számfejtés");
            DataGridView g = Alap.Mezo<DataGridView>(f, "PotlekGridView");
            // Entering the cell opens its list (ComboBoxLenyilik), once the screen has settled with the grid in focus.
            Alap.Var(() => false, 1);
            g.Focus();
            g.CurrentCell = g.Rows[0].Cells["KOD"];
            // Waits until the cell is actually being edited, so EditingControl is the combo box.
            Assert.True(Alap.Var(() => g.IsCurrentCellInEditMode));
            ComboBox lista = (ComboBox)g.EditingControl;
            // The list items are found by the code text, 5409.
            lista.SelectedIndex = lista.FindStringExact("5409");
            g.EndEdit();
            // After EndEdit the cell's displayed value is the bonus name, not its code.
            string nev = (string)g.Rows[0].Cells["KOD"].FormattedValue;
            Alap.Gomb(f, "Kilép").PerformClick();
            Alap.Kilepes();
            Assert.Equal("Éjszakai pótlék", nev);
            // The setting is read only after leaving the screen, because the code is stored on
            // exit.
            Assert.Equal(5409, DB.vallalat.OLMImportBeallitas.Single(o => o.Sorszam == 1).POTAZON);
        }

        /// <summary>
        /// Automatikus számfejtés a hónap (október, a 23-i ünnep fizetett ünnep tétele) meglévő számfejtésére, "Nem": a régi a
        /// tételeivel együtt törlődik, az új kerül a helyére.
        /// </summary>
        [Fact]
        public void OlmAMeglevoSzamfejtestLecsereli()
        {
            JOGVISZONY j = Alap.Alkalmazott("Q23004");
            // Creates an October month-end payroll first and records its ID to compare later.
            int regi = Alap.HoVegiSzamfejtes(j, 10).SZAMFAZON;
            Assert.True(DB.PellaLorBer.SZTAVOL.Any(t => t.SZAMFAZON == regi));
            Alap.Belepes("Q23004", "");
            // Set after logging in, so the import works on October, the month of the old payroll.
            Globalis.AktualisHonapInt = 10;
            var uzenetek = new List<string>();
            // The question containing "Maradjon" is answered "Nem", which makes the import replace
            // the existing payroll.
            using (Alap.Felel(s => s.Contains("Maradjon") ? "Nem" : "OK", uzenetek))
            {
                var f = OlmMegnyit(OlmSor(j.SZEMELY.ADOAZON, "Minta Anna"));
                // A már számfejtett sor nincs kipipálva: a felhasználó pipálja ki.
                Alap.Mezo<DataGridView>(f, "GridView").Rows[0].Cells["KIVALASZT"].Value = true;
                Alap.Gomb(f, "Számfejt").PerformClick();
                Alap.Gomb(f, "Kilép").PerformClick();
            }
            Assert.Contains(uzenetek, u => u.StartsWith("1 jogviszony számfejtése"));
            // Single also asserts that the old and new payrolls do not both remain.
            Assert.NotEqual(regi, DB.PellaLorBer.SZAMFEJT.Single(s => s.JOGAZON == j.JOGAZON).SZAMFAZON);
            // The old payroll's absence items must be gone along with it.
            Assert.False(DB.PellaLorBer.SZTAVOL.Any(t => t.SZAMFAZON == regi));
            Alap.Kilepes();
        }

        [Fact]
        public void OlmImportAHibasSorokatKihagyjaEsFelsorolja()
        {
            JOGVISZONY j = Alap.Alkalmazott("I5402");
            Alap.Belepes("I5402", "");
            string ado = j.SZEMELY.ADOAZON;
            string[] hibasNap = OlmSor(ado, "Minta Anna").Split(';');
            // Index 3 is day 1's type field, so the error must read "(X,nap:1)".
            hibasNap[3] = "X";
            // One expected message per faulty line, in file order: too few columns, an unknown tax
            // ID, the bad day type, a name mismatch and a repeated person.
            string[] vart = { "Nem megfelelő az oszlopok száma (Rövid)", "Nincs az adott hónapban érvényes", "Hibás naptípus kód (X,nap:1)",
                "Különböző személynév tartozik az adóazonosítóhoz", "Több sor szerepel az állományban" };
            using (Alap.Felel(s => "OK", new List<string>()))
            {
                // A néveltérés csak figyelmeztetés: az a sor bekerül, a személy második sora már nem.
                var f = OlmMegnyit("1;Rövid", OlmSor("8000000008", "Ismeretlen"), string.Join(";", hibasNap), OlmSor(ado, "Kovács Béla"), OlmSor(ado, "Minta Anna"));
                List<string> hibak = Sorok(f, "HibaGridView");
                // Each message is replaced by its expected prefix only if it starts with it, so
                // the check compares prefixes and also the message count.
                Assert.Equal(vart, hibak.Select((h, i) => i < vart.Length && h.StartsWith(vart[i]) ? vart[i] : h));
                Assert.Equal(1, Alap.Mezo<DataGridView>(f, "GridView").Rows.Count);
                Alap.Gomb(f, "Kilép").PerformClick();
            }
            Alap.Kilepes();
        }
    }
}
