/*
 * Drives the payroll program's report screens end to end and checks report text on screen, in
 * saved PDFs and in an exported CSV. Each test prepares one or more clients' data, logs in through
 * Ugyfel or Alap.Belepes, selects a menu item on the shared main form, waits for the resulting
 * window with Kepernyo and reads the report's single text box. Riport wraps that whole open, read,
 * close cycle for report choosers, while Mezok and OsszesitoSorok turn report text into values
 * that can be compared. The tests share the static Program.foForm and Globalis.AktualisHonapInt,
 * so each one logs out at the end and restores the month if it changed it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;
using Xunit;

namespace Ber.Tests
{
    /// <summary>Riportok egy hónap (szeptember) számfejtése után: 300 000 Ft havibér.</summary>
    public class RiportTest
    {
        /// <summary>
        /// Builds a temp-folder PDF path from the given name plus the current process id, so runs
        /// in separate processes never write the same file. Within one run the same name always
        /// gives the same path, which is how a test finds the file that a print has just saved.
        /// </summary>
        static string Pdf(string nev) { return Path.Combine(Path.GetTempPath(), nev + "_" + System.Diagnostics.Process.GetCurrentProcess().Id + ".pdf"); }

        /// <summary>Egy alkalmazott (előtte: a jogviszony kiegészítése) szeptemberi számfejtéssel; belép az ügyfélbe a szeptemberi hónapra.</summary>
        static void Ugyfel(string vazon, System.Action<JOGVISZONY> elotte = null)
        {
            // The optional elotte callback runs before the September calculation, so anything it
            // adds to the employment (for example a court-ordered deduction) is part of the
            // calculated month.
            JOGVISZONY j = Alap.Alkalmazott(vazon);
            elotte?.Invoke(j);
            Alap.HoVegiSzamfejtes(j);
            // Egy elakadt teszt után is a főmenüből indul.
            if (Program.foForm != null && !Program.foForm.IsDisposed) Alap.Kilepes();
            Alap.Belepes(vazon, "");
            // Set after Belepes, so the current month seen by the report screens is 9, the month
            // calculated above.
            Globalis.AktualisHonapInt = 9;
            // Clears the collected dialog texts, so failure messages list only the dialogs raised
            // by this test's report steps.
            Alap.Parbeszedek.Clear();
        }

        /// <summary>
        /// Returns the open form of type T once it is shown, failing the test if it never appears.
        /// </summary>
        static T Kepernyo<T>() where T : Form
        {
            // Polls through Alap.Var until a form of type T is open and visible. On timeout the
            // message names the form type and joins every collected dialog text, which usually
            // shows what blocked the screen.
            Assert.True(Alap.Var(() => Alap.Nyitott<T>() != null && Alap.Nyitott<T>().Visible), typeof(T).Name + " " + string.Join(" | ", Alap.Parbeszedek));
            return Alap.Nyitott<T>();
        }

        /// <summary>A riport képernyőn megjelenített szövege.</summary>
        static string Szoveg(Control c)
        {
            // Single throws unless the report holds exactly one text box, so a layout with an
            // extra box fails here instead of returning the wrong text.
            return Alap.Vezerlok<TextBoxBase>(c).Single().Text;
        }

        /// <summary>
        /// A menüpont (kod: a menü kódja, alapból a fáé) képernyőjén (a gomb előtt az elotte lépéssel) a gomb riportja (ReportForm
        /// vagy RTF): a szövegét adja, előtte a riporttal a kozben lépést teszi, majd bezárja, és a képernyő visszatér a menübe.
        /// </summary>
        static string Riport(string menu, string gomb, int? kod = null, System.Action<Form> kozben = null, System.Action<Form> elotte = null)
        {
            // Declared as null first so that the lambda can call itself. It walks the tree
            // depth-first and returns a node whose text equals menu before it searches that node's
            // children; it returns null when no node matches.
            System.Func<TreeNodeCollection, TreeNode> keres = null;
            keres = ns => ns.Cast<TreeNode>().Select(n => n.Text == menu ? n : keres(n.Nodes)).FirstOrDefault(n => n != null);
            // Without kod, the menu code is the Tag of the tree node that was found. A menu text
            // missing from the tree makes keres return null, and the Tag access then throws.
            Program.foForm.MenuKivalasztas(menu, kod ?? (int)keres(Program.foForm.menuForm.menuTreeView.Nodes).Tag, true);
            RiportValasztoForm k = Kepernyo<RiportValasztoForm>();
            elotte?.Invoke(k);
            Alap.Gomb(k, gomb).PerformClick();
            Form r = null;
            // Waits for any visible MDI child of either report viewer type and assigns it to r
            // inside the predicate, so the same helper serves ReportForm and RTF reports.
            Assert.True(Alap.Var(() => (r = Program.foForm.MdiChildren.FirstOrDefault(f => f.Visible && (f is ReportForm || f is RTFRiportForm))) != null), menu + " " + string.Join(" | ", Alap.Parbeszedek));
            // The text is read before kozben runs, so the returned string is the on-screen report
            // even when the callback prints it.
            string s = Szoveg(r);
            kozben?.Invoke(r);
            // Closing the report and then pressing Esc on the chooser returns the main form to its
            // menu, ready for the next Riport call.
            r.Close();
            k.EscGomb.PerformClick();
            return s;
        }

        /// <summary>
        /// Compares named fields parsed from report text with the expected values, in the order of
        /// mezok.
        /// </summary>
        static void Mezok(string[] mezok, string[] vart, string szoveg)
        {
            Dictionary<string, string> d = Alap.Mezok(szoveg);
            // A missing key becomes "name?" instead of throwing, so Assert.Equal shows the whole
            // list and reveals which field was absent.
            Assert.Equal(vart, mezok.Select(m => d.ContainsKey(m) ? d[m] : m + "?"));
        }

        /// <summary>
        /// A riportválasztó képernyők riportjai a hónap adataival: járulékigazolás (PDF-be mentve is), tételes lista,
        /// TB létszám, egyéb kifizetések igazolása, a nyilvántartó lap szeptemberi oszlopa.
        /// </summary>
        [Fact]
        public void KepernyokRiportjaiAHonapAdataival()
        {
            Ugyfel("M40011");
            string[] mezok = { "SzemelyNev", "IdoszakTol", "NyugAlap", "NyugJar", "CsKedvNyugJar", "EgbiztAlap", "TermEgbiztJar", "PenzEgbiztJar", "CsKEdvPenzEgbiztJar", "MunkaeroPiaciJar", "Szochj_KIVAAlap" };
            // 30 000, 12 000, 9 000 and 4 500 are 10 %, 4 %, 3 % and 1.5 % of the 300 000 base
            // shown in the same list.
            string[] vart = { "Minta Anna", "2019.01.01.", "300 000", "30 000", "0", "300 000", "12 000", "9 000", "0", "4 500", "300 000" };
            // The kozben callback prints the open report while PdfMentes is in effect, so the same
            // fields can be checked again in the saved PDF's text.
            Mezok(mezok, vart, Riport("Járulékigazolás", "Igazolás", (int)Szamfejtes.Tipus.Alkalmazott, r =>
            {
                using (Alap.PdfMentes(Pdf("M40011")))
                    Alap.Gomb(r, "Nyomtat").PerformClick();
            }));
            // The file exists only if the print reached the intercepted path; the dialog texts
            // explain a missing file.
            Assert.True(File.Exists(Pdf("M40011")), string.Join(" | ", Alap.Parbeszedek));
            Mezok(mezok, vart, Alap.PdfSzoveg(Pdf("M40011")));

            // Each line is split on '|' and its cells are trimmed, so padded columns compare as
            // compact "id|name|item|amount|" strings whatever their width.
            string[] teteles = Riport("Tételes lista", "Lista").Split('\n').Select(x => string.Join("|", x.Split('|').Select(c => c.Trim()))).ToArray();
            // Subset is used because the list holds more lines than the three checked. The net 199
            // 500 is 300 000 minus the 45 000 tax and the contributions 30 000 + 12 000 + 9 000 +
            // 4 500.
            Assert.Subset(new HashSet<string>(teteles), new HashSet<string> { "8414075053|Minta Anna|Bruttó alapbér|300000|",
                "8414075053|Minta Anna|Szocho adó|58500|", "8414075053|Minta Anna|Nettó bér/jövedelem|199500|" });
            Assert.Contains("5. A kifizetőhely létszáma összesen                        | 1", Riport("TB kifizetőhelyi elszámolás", "Létszám"));
            string egyeb = Riport("Kilépők igazolásai", "Egyéb kifizetések", (int)Szamfejtes.Tipus.Alkalmazott);
            Assert.Contains("Összes levont SZJA előleg        | 45000", egyeb);
            // 21 000 is the sum of the 12 000 and 9 000 health contributions of the first report.
            Assert.Contains("Egészségbiztosítási járulék      | 21000", egyeb);
            // Carriage returns are removed so that "\n\n" finds the block boundaries. Only blocks
            // with a Ho09 field are kept, each rendered as "name=September value".
            string[] lap = Riport("Nyilvántartó lap", "Nyilvántartó lap", (int)Szamfejtes.Tipus.Alkalmazott).Replace("\r", "").Split(new[] { "\n\n" }, System.StringSplitOptions.None)
                .Select(Alap.Mezok).Where(d => d.ContainsKey("Ho09")).Select(d => d["Megnevezes"] + "=" + d["Ho09"]).ToArray();
            Assert.Subset(new HashSet<string>(lap), new HashSet<string> { "Ledolgozott idő - nap=21", "Munkabér=300 000", "SZJA=45 000", "Nyugdíjjárulék 10%=30 000" });
            // Logs out so the next test starts from a closed session.
            Alap.Kilepes();
        }

        /// <summary>Lista szoc.ho.adóról menü a paraméterablakon át: a hónap adóalapja és adója a képernyőn és PDF-ben.</summary>
        [Fact]
        public void SzochoListaKepernyonEsPdfben()
        {
            Ugyfel("M40012");
            string kep;
            // The save interception covers both the menu selection and the Nyomtat click, because
            // this menu item opens its report directly, with no chooser.
            using (Alap.PdfMentes(Pdf("M40012")))
            {
                Program.foForm.MenuKivalasztas("Lista szoc.ho.adóról és kedvezményről", 0, true);
                // Unlike the screens reached through Riport, there is no chooser here to close
                // afterwards, so the report is read straight from the ReportForm.
                ReportForm r = Kepernyo<ReportForm>();
                kep = Szoveg(r);
                Alap.Gomb(r, "Nyomtat").PerformClick();
            }
            string[] mezok = { "Idoszak", "SzemelyNev", "Adoalap", "KedvNemErintettAlap", "FizetendoAdo" };
            // The tax of 58 500 is 19.5 % of the 300 000 base.
            string[] vart = { "2019. 09. hó", "Minta Anna", "300000", "300000", "58500" };
            Mezok(mezok, vart, kep);
            Mezok(mezok, vart, Alap.PdfSzoveg(Pdf("M40012")));
            Alap.Kilepes();
        }

        /// <summary>Az RTF riportok a hónap adataival kitöltve: bérstatisztika, kilépő adatlap, TB kifizetőhelyi elszámolás.</summary>
        [Fact]
        public void RtfRiportokKitoltve()
        {
            Ugyfel("M40013");
            // Replaces non-breaking spaces with plain spaces before splitting into lines, so
            // expected strings written with ordinary spaces and tabs match whole lines as set
            // members.
            System.Func<string, HashSet<string>> sorok = t => new HashSet<string>(t.Replace('\u00a0', ' ').Split('\n'));
            // Bérstatisztika: 1.2 teljes munkaidős (létszám, bér), 2.2 a hónap órái; adatlap: 65. sor SZJA, IV/9. szeptember.
            Assert.Subset(sorok(Riport("Bérstatisztika", "Bérstatisztika")), new HashSet<string> { "Időszak:\t2019. 09", "1.2.\t1\t300 000\t0\t0", "2.2.\t168" });
            // "Költséghelyenként" at a company without cost centres: the same statistics.
            Assert.Contains("1.2.\t1\t300 000\t0\t0", sorok(Riport("Bérstatisztika", "Bérstatisztika", null, null,
                k => Alap.Vezerlok<CheckBox>(k).Single(c => c.Text == "Költséghelyenként").Checked = true)));
            // Row IV/9. shows 51 000, which is 30 000 + 12 000 + 9 000: the pension contribution
            // and both health contributions for September.
            Assert.Subset(sorok(Riport("Kilépők igazolásai", "Kilépő adatlap", (int)Szamfejtes.Tipus.Alkalmazott)), new HashSet<string> { "65.\t\t45 000\t\t\t", "IV/9.\t300 000\t51 000\t\t51 000" });
            // For this one-employee month, both the total line and the balance line must show
            // zero.
            Assert.Subset(sorok(Riport("TB kifizetőhelyi elszámolás", "Elszámolás")), new HashSet<string> { "Összesen (E22):\t0", "Egyenleg (E30):\t0" });
            Alap.Kilepes();
        }

        /// <summary>
        /// Jelszavas PDF (járulékigazolás) után a megjegyzett jelszó-pipával is nyílik a nyomtatás: a bérstatisztika sima
        /// PDF-je elkészül, oszlopai elválnak, az 1.17. sor a részei (1.8.-1.15.) összege.
        /// </summary>
        [Fact]
        public void JelszavasPdfUtanMasikRiportPdfje()
        {
            // Keeps the password-print setting, so the finally block can restore and save it even
            // if the password run leaves it changed for later tests.
            bool jelszavas = Properties.Settings.Default.NyomtatJelszo;
            Ugyfel("Q25001");
            try
            {
                Riport("Járulékigazolás", "Igazolás", (int)Szamfejtes.Tipus.Alkalmazott, r =>
                {
                    // The extra arguments make the save helper produce a password-protected PDF.
                    using (Alap.PdfMentes(Pdf("Q25001j"), false, "titok"))
                        Alap.Gomb(r, "Nyomtat").PerformClick();
                });
                // An encrypted PDF names /Encrypt in its trailer, so finding it in the raw file
                // shows that the password was applied.
                Assert.Contains("/Encrypt", File.ReadAllText(Pdf("Q25001j")));
                // A second report printed after the password run must still produce a plain,
                // readable PDF.
                Riport("Bérstatisztika", "Bérstatisztika", null, r =>
                {
                    using (Alap.PdfMentes(Pdf("Q25001")))
                        Alap.Gomb(r, "Nyomtat").PerformClick();
                });
                Assert.True(File.Exists(Pdf("Q25001")), string.Join(" | ", Alap.Parbeszedek));
                // Joining " 000" digit groups turns amounts such as "300 000" into one token, so
                // rows can then be split on spaces.
                string[] sorok = Alap.PdfSzoveg(Pdf("Q25001")).Replace(" 000", "000").Split('\n');
                // Takes the first line that starts, after trimming, with the row label and a
                // space, and parses its third token. For "1.2. 1 300000 0 0" that token is 300000.
                // long.Parse throws if that column holds text.
                System.Func<string, long> b = sor => long.Parse(sorok.First(x => x.TrimStart().StartsWith(sor + " ")).Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)[2]);
                Assert.Equal(300000, b("1.2."));
                // Row 1.17. must equal the sum of rows 1.8. and 1.10. to 1.15. as printed; row
                // 1.9. is left out of the sum.
                Assert.Equal(new[] { "1.8.", "1.10.", "1.11.", "1.12.", "1.13.", "1.14.", "1.15." }.Sum(b), b("1.17."));
            }
            finally
            {
                // Restores and saves the setting before logging out, whether or not the assertions
                // passed.
                Properties.Settings.Default.NyomtatJelszo = jelszavas;
                Properties.Settings.Default.Save();
                Alap.Kilepes();
            }
        }

        /// <summary>Letiltás (bírósági végzés) a jogviszonyon: a részletezett levonás a hónap levonásával, tartozásigazolás és MIL lap a végzéssel.</summary>
        [Fact]
        public void LevonasRiportjai()
        {
            Ugyfel("M40015", j =>
            {
                // The deduction type is flagged with BIRVEGZ and MILLAPRA, the flags the two
                // certificates below are checked for.
                Levonas l = new Levonas { LEVAZON = 9015, LEVNEV = "Letiltás", BRUNET = "N", BIRVEGZ = true, MILLAPRA = true, ADOACSOKK = false, KIFKORLAT = false, VAzon = "M40015" };
                // LEVFT is the 10 000 taken in September. The resolution number and the
                // beneficiary reappear on both certificates as "number | name, beneficiary".
                JOGLEVON jl = new JOGLEVON { Levonas = l, LEVHAT = "1.Pk.123/2019", LEVFT = 10000, Sorrend = 1000, JutalekJogosult = "Végrehajtó", MODDATE = System.DateTime.Now };
                // One detail line with 100 000 to deduct gives the itemised list's 10 000 deducted
                // and 90 000 remaining.
                jl.JOGLevonasReszlet.Add(new JOGLevonasReszlet { Sorszam = 1, Megnevezes = "Tőke", OsszesLevonandoOsszeg = 100000, Jogosult = "Hitelező" });
                j.JOGLEVON.Add(jl);
                // Saved before Ugyfel's calculation runs, so September's deductions include it.
                DB.SaveDB();
            });
            Mezok(new[] { "Megnevezes", "OsszesLevonando", "OsszesLevont", "Hatralek", "Ho09" }, new[] { "Tőke", "100000", "10000", "90000", "10000" },
                Riport("Lista a részletezett levonásokról", "Részletezés"));
            // Both certificate buttons must list the same court-ordered deduction and count one
            // debt.
            foreach (string gomb in new[] { "Tartozásigazolás", "MIL lap" })
            {
                string t = Riport("Kilépők igazolásai", gomb, (int)Szamfejtes.Tipus.Alkalmazott);
                Assert.Contains("1.Pk.123/2019 | Letiltás, Végrehajtó", t);
                Assert.Contains("A foglalkoztatott bérét terhelő tartozások: 1 db", t);
            }
            Alap.Kilepes();
        }

        /// <summary>Hozott kilépő adatlap: az előző munkahely nyugdíjjáruléka (X: az igazolásra kerül) a járulékigazoláson is.</summary>
        [Fact]
        public void HozottKilepoAdatlapAJarulekIgazolason()
        {
            Ugyfel("M40016");
            try
            {
                Program.foForm.MenuKivalasztas("Hozott kilépő adatlap", 0, true);
                HozottKilepoAdatlapForm h = Kepernyo<HozottKilepoAdatlapForm>();
                // Shows the second tab before the fields are filled. Controls.Find with true
                // searches nested controls, and an unknown name makes the [0] index throw.
                Alap.Vezerlok<TabControl>(h).First().SelectedIndex = 1;
                ((CalcBox)h.Controls.Find("NyugJarAlapCalcBox", true)[0]).ValueDecimal = 100000;
                ((CalcBox)h.Controls.Find("NyugJarLevontCalcBox", true)[0]).ValueDecimal = 10000;
                h.Controls.Find("RakerulChBox", true)[0].Text = "X";
                Alap.Gomb(h, "Mentés").PerformClick();
                h.EscGomb.PerformClick();
                // The certificate adds the brought-in amounts to September: 300 000 + 100 000 =
                // 400 000 base and 30 000 + 10 000 = 40 000 pension contribution.
                Mezok(new[] { "NyugAlap", "NyugJar" }, new[] { "400 000", "40 000" }, Riport("Járulékigazolás", "Igazolás", (int)Szamfejtes.Tipus.Alkalmazott));
            }
            finally
            {
                Alap.Kilepes();
            }
        }

        /// <summary>A kimutatás sorai (üres sorral elválasztott "mező: érték" blokkok) "Megnevezés=03. hó/04. hó/összes" alakban.</summary>
        static HashSet<string> OsszesitoSorok(string szoveg)
        {
            // Removes carriage returns so blocks split on "\n\n". It adds a space after a colon at
            // a line end, so a field without a value keeps the "key: " shape. Only blocks with
            // Ho04 count as rows, written "name=March/April/total".
            return new HashSet<string>(szoveg.Replace("\r", "").Replace(":\n", ": \n").Split(new[] { "\n\n" }, System.StringSplitOptions.None).Select(Alap.Mezok)
                .Where(d => d.ContainsKey("Ho04")).Select(d => d["Megnevezes"] + "=" + d["Ho03"] + "/" + d["Ho04"] + "/" + d["Osszes"]));
        }

        /// <summary>Az ügyfél márciusi és áprilisi számfejtéseiből a kimutatás várt sorai: SZJA, nyugdíj-, egészségbiztosítási, munkaerő-piaci járulék, szocho.</summary>
        static HashSet<string> OsszesitoVart(string vazon)
        {
            // Only current (AKTUALIS) calculations of the client are summed, so a superseded
            // calculation is never counted twice.
            List<SZAMFEJT> l = DB.PellaLorBer.SZAMFEJT.Where(sz => sz.GyorsVAzon == vazon && sz.AKTUALIS).ToList();
            // For months 3 and 4, and then 0 meaning both months together, sums the selected
            // amount with null as 0 and writes it without decimals, leaving zero empty. March
            // 75000 and April 75000 give "name=75000/75000/150000"; nothing in March gives
            // "name=/75000/75000".
            System.Func<string, System.Func<SZAMFEJT, decimal?>, string> sor = (nev, f) =>
                nev + "=" + string.Join("/", new[] { 3, 4, 0 }.Select(h => l.Where(sz => h == 0 || sz.IDOSZAK == h).Sum(sz => f(sz) ?? 0)).Select(o => o == 0 ? "" : o.ToString("0")));
            return new HashSet<string> { sor("Levont személyi jövedelemadó-előleg", sz => sz.SZJAMerteke), sor("Nyugdíjjárulék", sz => sz.NyugdijjJarulekOsszeg),
                sor("Természetbeni egészségbiztosítási járulék", sz => sz.TermEgeszsegBiztJarulekOsszeg), sor("Pénzbeli egészségbiztosítási járulék", sz => sz.PenzbeliEgeszsegBiztJarulekOsszeg),
                sor("Munkaerő-piaci járulék", sz => sz.MunkaeroPiaciJarulekOsszeg), sor("Szociális hozzájárulási adó", sz => sz.SzocHoOsszeg) };
        }

        /// <summary>
        /// Összesítő kimutatás két alkalmazott márciusi és áprilisi számfejtése után: a 4-3. hónap 3-3. lesz; a 3-4. hónap
        /// SZJA-ja, járulékai és szochója havonta és összesen a számfejtésekből, a képernyőn és PDF-ben. Többcéges nyomtatás
        /// a két kijelölt ügyfélre, egy PDF-be fűzve.
        /// </summary>
        [Fact]
        public void OsszesitoKimutatasHavontaEsTobbCegre()
        {
            // Saved so the finally block can put the month back.
            int honap = Globalis.AktualisHonapInt;
            // Two employments under the same client code, the second with 200 000, both calculated
            // for March and April. A second client gets only April.
            JOGVISZONY[] j = { Alap.Alkalmazott("Q26001"), Alap.Alkalmazott("Q26001", 200000, "Próba") };
            foreach (int h in new[] { 3, 4 })
                foreach (JOGVISZONY x in j)
                    Alap.HoVegiSzamfejtes(x, h);
            Alap.HoVegiSzamfejtes(Alap.Alkalmazott("Q26002", 250000), 4);
            // Expected lines are computed from the stored calculations before logging in, so the
            // report is compared with the database rather than with fixed numbers.
            HashSet<string> vart = OsszesitoVart("Q26001");
            Alap.Belepes("Q26001", "");
            Globalis.AktualisHonapInt = 4;
            try
            {
                Program.foForm.MenuKivalasztas("Összesítő kimutatás", 0, true);
                RiportValasztoForm k = Kepernyo<RiportValasztoForm>();
                NumericUpDown[] honapok = Alap.Vezerlok<NumericUpDown>(k).ToArray();
                honapok[1].Value = 4;
                honapok[0].Value = 3;
                // Setting index 1 to 4 and then index 0 to 3 leaves both at 3, so the screen moves
                // the other field instead of allowing that order. Index 0 is then raised to 4 to
                // give a March to April range.
                Assert.Equal(new[] { 3m, 3m }, honapok.Select(n => n.Value));
                honapok[0].Value = 4;
                Alap.Gomb(k, "Lista").PerformClick();
                ReportForm r = Kepernyo<ReportForm>();
                Assert.Subset(OsszesitoSorok(Szoveg(r)), vart);
                // The subset check would still pass if some other field rendered as "Hiba!", so
                // that text is excluded separately.
                Assert.DoesNotContain("Hiba!", Szoveg(r));
                using (Alap.PdfMentes(Pdf("Q26001")))
                    Alap.Gomb(r, "Nyomtat").PerformClick();
                Assert.Subset(OsszesitoSorok(Alap.PdfSzoveg(Pdf("Q26001"))), vart);
                r.Close();
                k.EscGomb.PerformClick();

                // Logs in with empty codes, because the multi-company print menu picks its clients
                // in a grid instead.
                Alap.Belepes("", "");
                Program.foForm.MenuKivalasztas("Összesítő kimutatás nyomtatása", 0, true);
                k = Kepernyo<RiportValasztoForm>();
                honapok = Alap.Vezerlok<NumericUpDown>(k).ToArray();
                // Index 1 is set before index 0 here, so no adjustment happens and the range is
                // again March to April.
                honapok[1].Value = 3;
                honapok[0].Value = 4;
                DataGridView ugyfelek = Alap.Vezerlok<DataGridView>(k).Single();
                // Remembers the current client, to prove that printing for other clients switches
                // back afterwards.
                string elotte = Globalis.AktualisVAzon;
                foreach (DataGridViewRow sor in ugyfelek.Rows)
                    sor.Selected = ((VALLAL)sor.DataBoundItem).VAzon.StartsWith("Q2600");
                // The true argument is passed as in the other tests that expect several documents
                // in one PDF; both clients' pages are then read from this single file.
                using (Alap.PdfMentes(Pdf("Q26002"), true))
                    Alap.Gomb(k, "Nyomtatás").PerformClick();
                string pdf = Alap.PdfSzoveg(Pdf("Q26002"));
                Assert.True(pdf.Contains("Teszt Q26001 Kft") && pdf.Contains("Teszt Q26002 Kft"), pdf + string.Join(" | ", Alap.Parbeszedek));
                // The joined file must contain the rows of both clients.
                Assert.Subset(OsszesitoSorok(pdf), new HashSet<string>(vart.Concat(OsszesitoVart("Q26002"))));
                Assert.Equal(elotte, Globalis.AktualisVAzon);
            }
            finally
            {
                Alap.Kilepes();
                Globalis.AktualisHonapInt = honap;
            }
        }

        /// <summary>Átadás a főkönyvbe áprilisra: az állomány (1250-es kódlap) SZJA sora a mintacég számláival és a hónap levont SZJA-jával.</summary>
        [Fact]
        public void AtadasFokonyvbeAHonapSoraival()
        {
            int honap = Globalis.AktualisHonapInt;
            // Calculates April for a new client and keeps the record, so its tax amount can be
            // expected in the export.
            SZAMFEJT sz = Alap.HoVegiSzamfejtes(Alap.Alkalmazott("Q26003"), 4);
            Alap.Belepes("Q26003", "");
            Globalis.AktualisHonapInt = 4;
            // A process-unique temp CSV path, built like Pdf.
            string csv = Path.Combine(Path.GetTempPath(), "Q26003_" + System.Diagnostics.Process.GetCurrentProcess().Id + ".csv");
            try
            {
                // The same save-interception helper used for PDFs redirects the export file to
                // this path.
                using (Alap.PdfMentes(csv))
                    Alap.Gomb(Alap.Menu<AtadasFokonyvbeForm>("Átadás a főkönyvbe"), "Átadás").PerformClick();
                Assert.True(File.Exists(csv), string.Join(" | ", Alap.Parbeszedek));
                // The file is read with code page 1250. The line must carry the account pair of
                // the sample company and the April tax amount written without decimals.
                Assert.Contains("Levont személyi jövedelemadó-előleg;471;462;" + sz.SZJAMerteke.ToString("0"), File.ReadAllLines(csv, System.Text.Encoding.GetEncoding(1250)));
            }
            finally
            {
                Alap.Kilepes();
                Globalis.AktualisHonapInt = honap;
            }
        }

        /// <summary>Nyomtatási beállítás csomagban, PDF összefűzéssel: a két riport egy állományban.</summary>
        [Fact]
        public void PdfOsszefuzes()
        {
            // Only the employee is created. There is no login, and the report objects below are
            // built directly.
            Alap.Alkalmazott("M40014");
            NyomtatasBeallitasForm np = new NyomtatasBeallitasForm(true, true) { FileNev = "csomag.pdf" };
            using (Alap.PdfMentes(Pdf("M40014"), true))
            {
                // The window is shown and awaited inside the PdfMentes scope, so its OK records
                // the intercepted target before any report is added.
                OsForm.PopupFormBeallitas(np, OsForm.MegjelenitesiMod.Lentrol);
                np.VarAmigKeszenlesz();
            }
            Assert.Equal(DialogResult.OK, np.DialogResult);
            foreach (RiportAlap r in new RiportAlap[] { new JarulekIgazolas(null, Szamfejtes.Tipus.Alkalmazott), new SzochoAdoKedvRiport(9, 9) })
            {
                RiportNyomtatas rn = new RiportNyomtatas(r, null, false);
                // Each report gets its own RiportNyomtatas and is added to the package.
                // OsszefuzesElkeszit must come after both, because it writes the joined file.
                np.RiportNyomtatasElkeszit(ref rn, "egy", 1);
            }
            np.OsszefuzesElkeszit();
            string s = Alap.PdfSzoveg(Pdf("M40014"));
            // Both report titles in one text show that the two documents were joined.
            Assert.True(s.Contains("Járulékigazolás") && s.Contains("Szociális hozzájárulási adó kedvezmények") && s.Contains("Minta Anna"), s);
        }

        /// <summary>
        /// Menü "Jövedelemigazolás", Nyomtat, PDF-be összefűzve: az egyszerűsített foglalkoztatott (3 nap alkalmi munka
        /// órabérben) igazolása a nevével és a 36 000 Ft jövedelmével, kitöltetlen mező nélkül.
        /// </summary>
        [Fact]
        public void EgyszerusitettJovedelemigazolas()
        {
            Alap.Belepes("R8002", "Teszt R8002 Kft");
            // An hourly employment at 1 500 with no monthly salary, from 10 to 12 September: three
            // days.
            JOGVISZONY j = Alap.Jogviszony("R8002", Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6, x =>
            {
                x.FOGMOD = Allando.FoglalkoztatasModja.Alkalmi6;
                x.Oraberes = true; x.ORABER = 1500; x.HAVIBER = 0;
                x.BELEPES = new System.DateTime(2019, 9, 10); x.KILEPES = new System.DateTime(2019, 9, 12);
            });
            // The simplified-employment calculation is made through SzamfejtesEgyebTest's helper.
            SzamfejtesEgyebTest.Uj(Szamfejtes.Tipus.Egyszerusitett, j);
            using (Alap.PdfMentes(Pdf("R8002"), true))
                Alap.Gomb(Alap.Menu<EgyszJovedelemIgForm>("Jövedelemigazolás"), "Nyomtat (Ctrl-Ent)").PerformClick();
            // Logs out before checking the file, so a failed check still leaves no open session.
            Alap.Kilepes();
            Assert.True(File.Exists(Pdf("R8002")), string.Join(" | ", Alap.Parbeszedek));
            string s = Alap.PdfSzoveg(Pdf("R8002"));
            // A leftover "MERGEFIELD" in the text would mean that a template field was not filled.
            Assert.True(s.Contains("Minta Anna") && s.Contains("36 000") && !s.Contains("MERGEFIELD"), s);
        }
    }
}
