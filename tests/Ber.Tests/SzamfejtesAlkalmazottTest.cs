/*
 * Drives the employee payroll form through the list of calculations, as a user would, then checks
 * the saved SZAMFEJT record, the database and printed pay slips. Ment opens the advance or
 * month-end list, presses a button for the chosen employment, types the pay date, lets the test
 * fill the form, closes it and reloads the newest saved calculation. Tetel fills the item windows
 * behind the form's "..." buttons, and Mezo reaches private form fields by reflection. Every
 * dialog text raised during these steps is collected in uzenetek, which serves both as failure
 * message and as expected output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ber.Adatbazis;
using Xunit;

namespace Ber.Tests
{
    /// <summary>Hó végi számfejtés, bérelőleg, önellenőrzés, nettóból bruttó és bérlap a menü listáján át.</summary>
    public class SzamfejtesAlkalmazottTest
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test's list holds only the dialog
        /// texts it answered.
        /// </summary>
        readonly List<string> uzenetek = new List<string>();

        static T Mezo<T>(object form, string nev)
        {
            // Reads a private instance field declared on the form's own type. A wrong name makes
            // GetField return null, and the call then throws.
            return (T)form.GetType().GetField(nev, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Begépeli a szöveget a mezőbe, majd elhagyja (Validating, Validated).</summary>
        static void Beir(OsForm form, TextBoxBase mezo, string szoveg)
        {
            mezo.Text = szoveg;
            // A Text assignment alone leaves Modified false. Setting it makes the change look like
            // typing before ValidateControl raises the validation events.
            mezo.Modified = true;
            form.ValidateControl(mezo);
        }

        /// <summary>
        /// A menü listáján (bérelőleg vagy hó végi) a gomb ("Új" a jogviszonyra, "Önellenőrzés" a kijelölt sorra), a
        /// számfejtésben a kifizetés napja és a kitöltés, Mentés (vagy Mégse és Igen); a jogviszony utolsó mentett számfejtése.
        /// </summary>
        SZAMFEJT Ment(JOGVISZONY j, bool berEloleg, string gomb, Action<SzamfejtesAlkalmazottForm> kitolt = null, string zaro = "Mentés")
        {
            // A dialog text containing a question mark is answered "Igen", and any other message
            // "OK". Every text is appended to uzenetek.
            using (Alap.Felel(s => s.Contains("?") ? "Igen" : "OK", uzenetek))
            {
                SzamfejtettListaForm lista = new SzamfejtettListaForm(Szamfejtes.Tipus.Alkalmazott, berEloleg);
                lista.Show();
                // Selects the row by the employment's id string, so that "Új" or "Önellenőrzés"
                // acts on it.
                Alap.Vezerlok<ListaUserControl>(lista).First().KivalasztottAzon = j.JOGAZON.ToString();
                Alap.Gomb(lista, gomb).PerformClick();
                SzamfejtesAlkalmazottForm form = Alap.Nyitott<SzamfejtesAlkalmazottForm>();
                Button mentes = Alap.Gomb(form, "Mentés");
                // Typing starts only after Mentés becomes enabled; the dialog texts explain a form
                // that never gets there.
                Assert.True(Alap.Var(() => mentes.Enabled), string.Join(" | ", uzenetek));
                // Every calculation gets the pay date 5 October 2019, which
                // HoVegiSzamfejtesTeljesHonapra checks back as KIFNAP.
                Beir(form, Mezo<MaskedTextBox>(form, "kifnapTextBox"), "2019.10.05");
                kitolt?.Invoke(form);
                Alap.Gomb(form, zaro).PerformClick();
                // Waits until the form is disposed, so the save or cancel, including any
                // confirmation answered above, is finished before the database is queried.
                Assert.True(Alap.Var(() => form.IsDisposed), string.Join(" | ", uzenetek));
                lista.Close();
            }
            // Takes the highest SZAMFAZON for this employment and kind (an advance when HOKOZI
            // equals berEloleg), so the last saved record. When nothing was ever saved the result
            // is null.
            SZAMFEJT sz = DB.PellaLorBer.SZAMFEJT.Where(x => x.JOGAZON == j.JOGAZON && x.HOKOZI == berEloleg).OrderByDescending(x => x.SZAMFAZON).FirstOrDefault();
            // Reloads the entity, so values the form saved through its own work are seen here.
            DB.Ujratolt(sz);
            return sz;
        }

        /// <summary>A számfejtés "..." gombjának ablakában a jogcím (kod) a listából, "Új tétel", a sor mezőibe gépelve (név, szöveg párok), OK.
        /// Az "Új" pár újabb sort vesz fel a megadott jogcímmel, a "Törlés" pár törli a megadott napon kezdődő sort.</summary>
        static void Tetel(SzamfejtesAlkalmazottForm f, string gomb, string ablak, string kod, params string[] mezok)
        {
            // Opens the item window with the named private button, then takes the window from the
            // named private form field.
            Mezo<Button>(f, gomb).PerformClick();
            Form a = Mezo<Form>(f, ablak);
            Assert.True(Alap.Var(() => a.Visible));
            DataGridView grid = Alap.Vezerlok<DataGridView>(a).Single();
            // Prepends an "Új" pair with the code, so a row always exists before the first cell
            // value; later "Új" pairs add further rows.
            mezok = new[] { "Új", kod }.Concat(mezok).ToArray();
            // Pairs are handled in order. "Új" selects a code and adds a row, "Törlés" deletes the
            // row whose TOL equals the value, and any other name writes into that column of the
            // last row. For "TOL","2","IG","3" the last row gets days 2 to 3.
            for (int i = 0; i < mezok.Length; i += 2)
            {
                if (mezok[i] == "Új")
                {
                    Alap.Vezerlok<ListaUserControl>(a).Single().KivalasztottAzon = mezok[i + 1];
                    Alap.Gomb(a, "Új tétel").PerformClick();
                    continue;
                }
                if (mezok[i] == "Törlés")
                {
                    // Single throws unless exactly one row starts on that day.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["TOL"].Value) == mezok[i + 1]).Cells[0];
                    grid.CurrentRow.Selected = true;
                    // Calls the grid's non-public Delete-key handler, as pressing Delete would,
                    // because selecting the row alone removes nothing.
                    typeof(DataGridView).GetMethod("ProcessDeleteKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Delete });
                    continue;
                }
                // Values always go to the last row, which is the row the preceding "Új" added.
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[mezok[i]];
                grid.BeginEdit(true);
                grid.EditingControl.Text = mezok[i + 1];
                // Ending the edit commits the text to the cell before the next pair is handled.
                grid.EndEdit();
            }
            Alap.Gomb(a, "OK").PerformClick();
            // Waits until the payroll form is enabled again, after the item window has closed.
            Assert.True(Alap.Var(() => f.Enabled));
        }

        /// <summary>
        /// A "..." ablakokban felvett bérpótlék (fix 20 000), levonás (10 000 a kifizetendőből), 2 nap betegszabadság (szept. 2-3.)
        /// és SZJA-mentes TB ellátás (5 000, üresen hagyott év/hó: a számfejtés hónapja) a számfejtésben; a jogcímek a törzsben.
        /// </summary>
        [Fact]
        public void TetelekAPontokAblakaibol()
        {
            JOGVISZONY j = Alap.Alkalmazott("Q23001");
            j.TavolletiDijSzamitasiMod = "T";
            Globalis.AktualisHonapInt = 9;
            // Test-only types: a fixed 20 000 allowance, a deduction taken from the payable amount
            // and a TB benefit free of income tax. The first two carry the client code; the
            // benefit does not.
            DB.PellaLorBer.AddToPOTLEK(new POTLEK { POTAZON = 23001, POTNEV = "Műszakpótlék", POTMOD = Allando.BerpotlekSzamitasModja.FixOsszeg1, VAzon = "Q23001", MODDATE = DateTime.Now });
            DB.PellaLorBer.AddToLevonas(new Levonas { LEVAZON = 23001, LEVNEV = "Tagdíj", BRUNET = Allando.LevonasBNK.KifizetendobolK, ADOACSOKK = false,
                KIFKORLAT = false, MILLAPRA = false, BIRVEGZ = false, VAzon = "Q23001", MODDATE = DateTime.Now });
            DB.PellaLorBer.AddToTBELLATAS(new TBELLATAS { ELLAZON = 23001, ELLNEV = "Q23 táppénz", ELLADO = Allando.TBellSZJAKoteles.Nem0, MODDATE = DateTime.Now });
            // Saved before the form opens, so the item windows' code lists include them.
            DB.SaveDB();
            try
            {
                SZAMFEJT sz = Ment(j, false, "Új", f =>
                {
                    Tetel(f, "BerPotlekButton", "BerpotlekForm", "23001", "Mertek", "20000");
                    Tetel(f, "LevonasokButton", "LevonasForm", "23001", "Sorrend", "1", "LEVFT", "10000");
                    Tetel(f, "FizetettTavolletButton", "FizTavolPotlekForm", "16", "TOL", "2", "IG", "3");
                    Tetel(f, "TBEllatasokButton", "TBEllatasForm", "23001", "ELLATAS", "5000");
                });
                // EVHO "1909" is year 2019, month 09, taken from the calculation because the
                // window's year and month were left empty.
                Assert.Equal("1909", sz.SZTBEL.Single().EVHO);
                Assert.Equal(20000, sz.SZBERPOT.Single(p => p.POTAZON == 23001).Osszeg);
                Assert.Equal(10000, sz.SZLEVON.Single(l => l.LEVAZON == 23001).TENYLEV);
                SZTAVOL tav = sz.SZTAVOL.Single(t => t.TAVOKAZ == 16);
                // The 2 sick days are paid 20 000. A total pay of 291 429 matches 19 of 21 worked
                // days (300 000 × 19 / 21 ≈ 271 429, as in NemFizetettTavolletAzAblakbol) plus the
                // 20 000 allowance.
                Assert.Equal(new object[] { 2m, 20000m, 291429m, 20000m, 202101m }, new object[] { tav.NapokSzama, tav.OSSZEG, sz.OsszesBer, sz.BetegSzabEllatasDija, sz.KifizetedoOsszeg });
            }
            finally
            {
                // Resetting the context drops anything the form left unsaved. The TB benefit is
                // then deleted because, without a client code, it would stay visible to other
                // tests.
                DB.AdatbazisContextReset(ref DB.PellaLorBer);
                DB.PellaLorBer.DeleteObject(DB.PellaLorBer.TBELLATAS.First(t => t.ELLAZON == 23001));
                DB.SaveDB();
            }
        }

        /// <summary>
        /// A "Nem fizetett távollét" ablakban szept. 2-3. (9-es kód): a ledolgozott napok és az időbér két nappal kevesebb,
        /// a bérlapon a távollét neve, a nyilvántartó lapon a jele a napokkal.
        /// </summary>
        [Fact]
        public void NemFizetettTavolletAzAblakbol()
        {
            JOGVISZONY j = Alap.Alkalmazott("Q30002");
            Globalis.AktualisHonapInt = 9;
            SZAMFEJT sz = Ment(j, false, "Új", f => Tetel(f, "NemFizetettTavolletButton", "NemFizTavolPotlekForm", "9", "TOL", "2", "IG", "3"));
            // 2 unpaid days leave 19 worked days. The base pay is 300 000 × 19 / 21 = 271 428.57,
            // stored as 271 429.
            Assert.Equal(new decimal[] { 2, 19, 271429 }, new[] { sz.SZTAVOL.Single(t => t.FIZETETT == false).NapokSzama, sz.LedolgozottNapokSzama, sz.AlapBer });
            Func<RiportAlap, string> pdf = r =>
            {
                string fajl = Path.Combine(Path.GetTempPath(), "Q30002.pdf");
                // Prints straight to a PDF through RiportNyomtatas.Print and returns the extracted
                // text.
                new RiportNyomtatas(r, null, false).Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, fajl, false, null, 0, 0, "");
                return Alap.PdfSzoveg(fajl);
            };
            Assert.Contains("Nem fizetett távollét 9", pdf(new BerlapRiport(sz.SZAMFAZON, Szamfejtes.Tipus.Alkalmazott, true, Allando.Nyelv.Magyar, false)));
            // The register sheet shows the absence mark with the days 02-03.
            Assert.Contains("NF9 02-03", pdf(new NyilvantartoLap(j.JOGAZON, NyilvantartoLap.Tipus.Alkalmazott, false)));
        }

        /// <summary>
        /// A szept. 2-3-i fizetett távollét (16-os kód) mellé a "Nem fizetett távollét" ablakban 3-4. és a "Fizetett távollét"
        /// ablakban 3-3. üzenettel elutasítva (a beírt nap törlődik), a sorok szabad napjai (5-5., 6-6.) felvéve. Egy megnyitáson belül
        /// a 9-10. melletti 10-10. elutasítva, a 13-13. felvéve; a törölt 5-5. sor napjai ugyanabban a megnyitásban újra felvehetők.
        /// </summary>
        [Fact]
        public void UtkozoTavolletetMindketAblakElutasit()
        {
            JOGVISZONY j = Alap.Alkalmazott("Q33002");
            Globalis.AktualisHonapInt = 9;
            SZAMFEJT sz = Ment(j, false, "Új", f =>
            {
                // Paid leave on days 2 to 3 comes first, so every later window must refuse a day
                // that overlaps it.
                Tetel(f, "FizetettTavolletButton", "FizTavolPotlekForm", "16", "TOL", "2", "IG", "3");
                // Unpaid leave on days 3 to 4 overlaps day 3 and is refused, while 5 to 5 in the
                // same window is kept.
                Tetel(f, "NemFizetettTavolletButton", "NemFizTavolPotlekForm", "9", "TOL", "3", "IG", "4", "TOL", "5", "IG", "5");
                // Paid leave on day 3 overlaps and is refused, while 6 to 6 is kept.
                Tetel(f, "FizetettTavolletButton", "FizTavolPotlekForm", "16", "TOL", "3", "IG", "3", "TOL", "6", "IG", "6");
                // In one window, 9 to 10 is added, a second row 10 to 10 overlapping it is
                // refused, and 13 to 13 typed into that same row is then kept.
                Tetel(f, "FizetettTavolletButton", "FizTavolPotlekForm", "16", "TOL", "9", "IG", "10", "Új", "16", "TOL", "10", "IG", "10", "TOL", "13", "IG", "13");
                // Deletes the saved 5 to 5 row and adds 5 to 5 again in the same opening; the
                // deleted row must not count as a clash.
                Tetel(f, "NemFizetettTavolletButton", "NemFizTavolPotlekForm", "9", "Törlés", "5", "TOL", "5", "IG", "5");
            });
            // The second word of each conflict message is the refused range, in the order the
            // ranges were tried.
            Assert.Equal(new[] { "3-4.", "3-3.", "10-10." }, uzenetek.Where(u => u.Contains("ütközik egy másik távolléttel")).Select(u => u.Split(' ')[1]));
            // Rows are written as "code from-to days" and sorted as strings, which is why "16
            // 13-13 1" comes before "16 2-3 2".
            Assert.Equal(new[] { "16 13-13 1", "16 2-3 2", "16 6-6 1", "16 9-10 2", "9 5-5 1" }, sz.SZTAVOL.Select(t => t.TAVOKAZ + " " + t.TOL + "-" + t.IG + " " + t.NapokSzama.ToString("0")).OrderBy(t => t));
        }

        /// <summary>
        /// Mégse: az új számfejtésből nem marad semmi, a meglévő a mentett számaival marad (a módosított bért a számolás már menti),
        /// akkor is, ha a számfejtésnek költséghelye van.
        /// </summary>
        [Fact]
        public void MegseUtanAzAdatbazisAMegnyitasElotti()
        {
            JOGVISZONY j = Alap.Alkalmazott("Q23002");
            // Turns on cost centres and adds one, so that the cancel path is also tested on a
            // calculation with a cost centre.
            DB.vallalat.KELLKTG = Allando.KoltseghelyTipusa.FelosztasNelkul2;
            DB.vallalat.KTGHELY.Add(new KTGHELY { Kod = "K1", KTGNEV = "Központ", MODDATE = DateTime.Now });
            DB.SaveDB();
            Globalis.AktualisHonapInt = 9;
            // Mégse on a new calculation must leave no record, so Ment returns null.
            Assert.Null(Ment(j, false, "Új", null, "Mégse"));
            Ment(j, false, "Új", f =>
            {
                Mezo<ListaUserControl>(f, "kltsHelyListaControl").KivalasztottAzon = "K1";
                f.ValidateControl(Mezo<ListaUserControl>(f, "kltsHelyListaControl"));
            });
            // Opens the saved calculation, types 100 000 worked-time pay and cancels; Ment's
            // responder answers "Igen" to any question on the way.
            SZAMFEJT sz = Ment(j, false, "Megnyitás", f => Beir(f, Mezo<CalcBox>(f, "LedolgozotIdoreCalcBox"), "100000"), "Mégse");
            // The stored totals stay 300 000 and 199 500, and Count shows that the cancelled
            // opening added no second record.
            Assert.Equal(new decimal?[] { 300000, 199500 }, new[] { sz.OsszesBer, sz.KifizetedoOsszeg });
            Assert.Equal(1, DB.PellaLorBer.SZAMFEJT.Count(x => x.JOGAZON == sz.JOGAZON));
        }

        /// <summary>
        /// Menü "Számított adatok módosítása": a hónap számfejtésének nyugdíjjáruléka és kifizetendője kézzel javítva, az eredeti
        /// számított értékkel megjegyezve; a bérlapon a javított értékek.
        /// </summary>
        [Fact]
        public void SzamitottAdatokModositasa()
        {
            JOGVISZONY j = Alap.Alkalmazott("Q23003");
            Globalis.AktualisHonapInt = 9;
            int azon = Ment(j, false, "Új").SZAMFAZON;
            Alap.Belepes("Q23003", "");
            // Set again after login, so the modification screen lists September.
            Globalis.AktualisHonapInt = 9;
            AdatokModositasaForm f = Alap.Menu<AdatokModositasaForm>("Számított adatok módosítása");
            // Chooses the first entry of the form's only combo box, expected to be the month's
            // calculation.
            Alap.Vezerlok<ComboBox>(f).Single().SelectedIndex = 0;
            DataGridView grid = Alap.Vezerlok<GridViewControl>(f).Single();
            foreach (string[] javitas in new[] { new[] { "Nyugdíjjárulék", "31000" }, new[] { "Kifizetendő", "198500" } })
            {
                // Finds the row by its name and starts editing its AADAT cell.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MEGNEVEZES"].Value == javitas[0]).Cells["AADAT"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = javitas[1];
                // Moving the current cell to another row ends the edit, as leaving the cell would,
                // so the typed value is committed before the next row or Mentés.
                grid.CurrentCell = grid.Rows[0].Cells["MEGNEVEZES"];
            }
            Alap.Gomb(f, "Mentés").PerformClick();
            Alap.Kilepes();
            SZAMFEJT sz = DB.PellaLorBer.SZAMFEJT.Single(x => x.SZAMFAZON == azon);
            DB.Ujratolt(sz);
            Assert.Equal(new decimal?[] { 31000, 198500 }, new[] { sz.NyugdijjJarulekOsszeg, sz.KifizetedoOsszeg });
            // Each corrected field keeps its original computed value, 30 000 and 199 500, in
            // MezoID order.
            Assert.Equal(new decimal?[] { 30000, 199500 }, sz.SzamfejtModositottAdat.OrderBy(m => m.MezoID).Select(m => m.SzamitottAdat));
            string pdf = Path.Combine(Path.GetTempPath(), "berlap_Q23003.pdf");
            new RiportNyomtatas(new BerlapRiport(azon, Szamfejtes.Tipus.Alkalmazott, true, Allando.Nyelv.Magyar, false), null, false)
                .Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, pdf, false, null, 0, 0, "");
            // Spaces are removed, so the checks do not depend on column padding or digit grouping.
            string szoveg = Alap.PdfSzoveg(pdf).Replace(" ", "");
            Assert.True(szoveg.Contains("Kifizetendo:198500") && szoveg.Contains("Nyugdíjjárulék:|10,0%|300000|31000|"), szoveg);
        }

        /// <summary>FEOR 9-es munkakörben 200 000 Ft bérnél a szakképzettséget nem igénylő munkakör szochókedvezménye: 149 000 9,75 %-a.</summary>
        [Fact]
        public void Feor9MunkakorSzochoKedvezmenye()
        {
            JOGVISZONY j = Alap.Alkalmazott("Q23005", 200000);
            j.FEORSZAM = "9111";
            DB.SaveDB();
            Globalis.AktualisHonapInt = 9;
            // 149 000 × 9.75 % = 14 527.5, stored as 14 528.
            Assert.Equal(14528, Ment(j, false, "Új").SzakkepzNemIgenyloMunkKedvOsszeg);
        }

        /// <summary>
        /// Két 100 000 Ft-os felszolgálási díj a jogviszony egyéb juttatásai között: a hó végi számfejtésben a felszolgálási díj
        /// utáni nyugdíjjárulék alapja 200 000, összege tételenként 15 %, együtt 30 000.
        /// </summary>
        [Fact]
        public void KetFelszolgalasiDijNyugdijjaruleka()
        {
            JOGVISZONY j = Alap.Alkalmazott("Q23006");
            EGYEBJUT e = Alap.Juttatas(new EGYEBJUT { EGYEBAZ = 23006, EGYEBNEV = "Felszolgálási díj", SzamitasiMod = Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4,
                NYJKOT = false, SZOCHOKOT = false, KifizetendoOsszegben = true, VAzon = "Q23006", MODDATE = DateTime.Now });
            // Two separate lines of the same allowance type, each 100 000.
            j.JOGEJUT.Add(new JOGEJUT { EGYEBJUT = e, OsszegSzamitasiMod = "-", OSSZEG = 100000, MODDATE = DateTime.Now });
            j.JOGEJUT.Add(new JOGEJUT { EGYEBJUT = e, OsszegSzamitasiMod = "-", OSSZEG = 100000, MODDATE = DateTime.Now });
            DB.SaveDB();
            Globalis.AktualisHonapInt = 9;
            SZAMFEJT sz = Ment(j, false, "Új");
            // 15 % of each 100 000 is 15 000, which gives 30 000 together.
            Assert.Equal(new decimal[] { 200000, 30000 }, new[] { sz.NugdijJarulekAlapFelszDij, sz.NugdijJarulekOsszegFelszDij });
        }

        /// <summary>
        /// A full-month September calculation of the 300 000 salary, checking the pay date and
        /// every computed total.
        /// </summary>
        [Fact]
        public void HoVegiSzamfejtesTeljesHonapra()
        {
            JOGVISZONY j = Alap.Alkalmazott("P101");
            Globalis.AktualisHonapInt = 9;
            SZAMFEJT sz = Ment(j, false, "Új");
            Assert.Equal(new DateTime(2019, 10, 5), sz.KIFNAP);
            // 45 000, 30 000, 12 000, 9 000 and 4 500 are 15 %, 10 %, 4 %, 3 % and 1.5 % of 300
            // 000; 199 500 remains payable, and the 58 500 employer tax is 19.5 %. The ?? 0 is
            // needed because the payable amount is nullable.
            Assert.Equal(new decimal[] { 300000, 45000, 30000, 12000, 9000, 4500, 58500, 199500 },
                new[] { sz.OsszesBer, sz.SZJAMerteke, sz.NyugdijjJarulekOsszeg, sz.TermEgeszsegBiztJarulekOsszeg, sz.PenzbeliEgeszsegBiztJarulekOsszeg,
                    sz.MunkaeroPiaciJarulekOsszeg, sz.SzocHoOsszeg, sz.KifizetedoOsszeg ?? 0 });
        }

        /// <summary>
        /// An advance paid mid-month must be deducted from the month-end payable through a
        /// deduction type created on screen.
        /// </summary>
        [Fact]
        public void BerelolegetAHoVegiSzamfejtesLevonja()
        {
            JOGVISZONY j = Alap.Alkalmazott("P102");
            // A cég levonás jogcímei közé a képernyőn felvett bérelőleg jogcím, ezt választja a számfejtésben.
            Alap.Belepes("P102", "");
            LevonasokForm lista = Alap.Menu<LevonasokForm>("Levonás jogcímek ");
            Alap.Gomb(lista, "Új").PerformClick();
            // SorKitoltes fills the new row and returns its bound object, whose id the advance
            // form then selects.
            Levonas lev = (Levonas)Alap.SorKitoltes(lista, "LEVNEV", "Bérelőleg", "BRUNET", Allando.LevonasBNK.KifizetendobolK);
            Alap.Gomb(lista, "Mentés").PerformClick();
            Alap.Kilepes();
            Globalis.AktualisHonapInt = 9;
            SZAMFEJT eloleg = Ment(j, true, "Új", f =>
            {
                ListaUserControl jogcim = Mezo<ListaUserControl>(f, "berElolegLevonasJogcimListaControl");
                jogcim.KivalasztottAzon = lev.LEVAZON.ToString();
                f.ValidateControl(jogcim);
                Beir(f, Mezo<CalcBox>(f, "LedolgozotIdoreCalcBox"), "100000");
            });
            // 100 000 gross loses the same 33.5 % as the full month, leaving 66 500; the chosen
            // deduction type's id is stored on the advance.
            Assert.Equal(new decimal?[] { 100000, 66500, lev.LEVAZON }, new[] { eloleg.OsszesBer, eloleg.KifizetedoOsszeg, eloleg.BerelolegLevonasAzonosito });

            SZAMFEJT hoVegi = Ment(j, false, "Új");
            // The month-end payable is the full month's 199 500 less the 66 500 already paid, so
            // 133 000.
            Assert.Equal(199500 - 66500, hoVegi.KifizetedoOsszeg);
            // Exactly one deduction line, flagged as the advance's deduction, in the amount that
            // was paid.
            SZLEVON levonas = Assert.Single(hoVegi.SZLEVON);
            Assert.True(levonas.BerelolegLevonasa);
            Assert.Equal(66500, levonas.LEVFT);
        }

        /// <summary>
        /// Költséghelyek menü: üres kóddal a mentés üzenettel megáll, kitöltve ment; új kontextusban a költséghely a számfejtésben
        /// választható, és a számfejtéssel mentődik.
        /// </summary>
        [Fact]
        public void KepernyonFelvettKoltseghelySzamfejtesbenValaszthato()
        {
            JOGVISZONY j = Alap.Alkalmazott("Q21002");
            DB.vallalat.KELLKTG = Allando.KoltseghelyTipusa.FelosztasNelkul2;
            DB.SaveDB();
            Alap.Belepes("Q21002", "");
            KoltseghelyekForm lista = Alap.Menu<KoltseghelyekForm>("Költséghelyek");
            // Every message is acknowledged with OK and recorded.
            using (Alap.Felel(s => "OK", uzenetek))
            {
                // The first save, with only the name filled, must stop with the required-code
                // message; the second save, after the code is filled, succeeds.
                Alap.Gomb(lista, "Új").PerformClick();
                Alap.SorKitoltes(lista, "KTGNEV", "Központ");
                Alap.Gomb(lista, "Mentés").PerformClick();
                Alap.SorKitoltes(lista, "Kod", "K1");
                Alap.Gomb(lista, "Mentés").PerformClick();
            }
            // Exactly one message was raised, so the second save raised none.
            Assert.Equal(new[] { "Kod: kötelező kitölteni!" }, uzenetek);
            Alap.Kilepes();
            // A fresh context shows that the cost centre reached the database, not just the
            // screen's context.
            DB.AdatbazisContextReset(ref DB.PellaLorBer);
            Globalis.AktualisHonapInt = 9;
            SZAMFEJT sz = Ment(j, false, "Új", f =>
            {
                ListaUserControl hely = Mezo<ListaUserControl>(f, "kltsHelyListaControl");
                hely.KivalasztottAzon = "K1";
                f.ValidateControl(hely);
            });
            // The saved calculation points to the cost centre created on screen.
            Assert.Equal("Központ", sz.KTGHELY.KTGNEV);
            Assert.Equal(199500, sz.KifizetedoOsszeg);
        }

        /// <summary>
        /// A self-check of a saved month-end calculation must become a new, current record that
        /// supersedes the original.
        /// </summary>
        [Fact]
        public void OnellenorzesMasodikSzamfejteskentMarad()
        {
            JOGVISZONY j = Alap.Alkalmazott("P103");
            Globalis.AktualisHonapInt = 9;
            SZAMFEJT eredeti = Ment(j, false, "Új");
            SZAMFEJT onell = Ment(j, false, "Önellenőrzés");
            DB.Ujratolt(eredeti);
            Assert.NotEqual(eredeti.SZAMFAZON, onell.SZAMFAZON);
            Assert.True(onell.ONELL && onell.AKTUALIS && !eredeti.AKTUALIS);
            // ONELLSZAMF links the self-check back to the calculation it replaces.
            Assert.Equal(eredeti.SZAMFAZON, onell.ONELLSZAMF);
            Assert.Equal(199500, onell.KifizetedoOsszeg);
            // The query of current September calculations returns only the self-check.
            Assert.Equal(onell.SZAMFAZON, DB.Szamfejtesek(Szamfejtes.Tipus.Alkalmazott, 9, 9, false, "P103", true).Single().SZAMFAZON);
        }

        /// <summary>
        /// A payable amount typed into the form must be worked back to the gross pay.
        /// </summary>
        [Fact]
        public void KifizetendobolBruttoBer()
        {
            JOGVISZONY j = Alap.Alkalmazott("P104");
            Globalis.AktualisHonapInt = 9;
            // Typing 133 000 into the payable field raises a question offering to compute the
            // gross pay, which Ment's responder answers "Igen".
            SZAMFEJT sz = Ment(j, false, "Új", f => Beir(f, Mezo<CalcBox>(f, "kifizetendoTextBox"), "133000"));
            Assert.Contains(uzenetek, u => u.StartsWith("Számítsa ki a program azt a bruttó bért"));
            // 133 000 / 0.665 = 200 000, the gross for which a 33.5 % deduction leaves exactly the
            // typed amount.
            Assert.Equal(new decimal[] { 200000, 133000 }, new[] { sz.OsszesBer, sz.KifizetedoOsszeg ?? 0 });
        }

        /// <summary>
        /// Opens the slip from the list and closes it, then saves it to PDF directly and reads the
        /// PDF with the pdftotext tool.
        /// </summary>
        [Fact]
        public void BerlapPDFbenAKifizetendovel()
        {
            JOGVISZONY j = Alap.Alkalmazott("P105");
            Globalis.AktualisHonapInt = 9;
            SZAMFEJT sz = Ment(j, false, "Új");
            SzamfejtettListaForm lista = new SzamfejtettListaForm(Szamfejtes.Tipus.Alkalmazott, false);
            lista.Show();
            Alap.Gomb(lista, "Bérlap").PerformClick();
            Assert.True(Alap.Var(() => Alap.Nyitott<ReportForm>() != null));
            Alap.Gomb(Alap.Nyitott<ReportForm>(), "Bezár").PerformClick();
            lista.Close();
            // A Nyomtat gomb PDF választásánál a ReportForm így menti a bérlapot.
            string pdf = Path.Combine(Path.GetTempPath(), "berlap_P105.pdf");
            new RiportNyomtatas(new BerlapRiport(sz.SZAMFAZON, Szamfejtes.Tipus.Alkalmazott, true, Allando.Nyelv.Magyar, false), null, false)
                .Print(1, NyomtatasBeallitasForm.KimenetTipus.PDF, pdf, false, null, 0, 0, "");
            // pdftotext with "-" as output writes the text to standard output. UseShellExecute
            // must be false for the redirection to work.
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + pdf + "\" -")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // The output is read in full before WaitForExit, so a full pipe cannot block the child
            // process while the test waits for it.
            string szoveg = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Contains("Minta Anna", szoveg);
            // Spaces are removed, because the amount may be printed with digit groups.
            Assert.Contains("199500", szoveg.Replace(" ", ""));
        }
    }
}
