/*
 * These xUnit tests drive the payroll program's master-data screens (person, employment, company,
 * calendar) the way a user would, then check what reached the database and what a payroll run
 * computes from it. Each test builds or logs into its own client, fills fields through Kitolt,
 * presses buttons found by Alap.Gomb and uses Alap.Var to assert that a form closed or opened.
 * Saved state is re-read only after DB.AdatbazisContextReset, so assertions see stored rows rather
 * than cached entities. Alap.Parbeszedek collects shown dialogs; tests clear it before a flow and
 * expect it empty or count its errors afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;
using ClassExtensions;
using Ber.CustomControls;
using Xunit;

namespace Ber.Tests
{
    public class TorzsTest
    {
        /// <summary>A címke melletti mező (a törzsképernyők a címke után 145 ponttal teszik).</summary>
        static Control Mezo(Control c, string cimke)
        {
            // First throws if no label has exactly this text, so a renamed caption fails the test
            // here rather than filling a wrong field.
            Label l = Alap.Vezerlok<Label>(c).First(x => x.Text == cimke);
            // Searches only the label's own parent, so the field must share its container; both
            // offsets must match exactly, so a field moved by one point is not found.
            return l.Parent.Controls.Cast<Control>().First(x => x.Left == l.Left + 145 && x.Top == l.Top - 3);
        }

        /// <summary>
        /// Takes label and value pairs, so an odd count throws when it reads the missing value at i
        /// + 1.
        /// </summary>
        static void Kitolt(Control c, params string[] mezoErtek)
        {
            for (int i = 0; i < mezoErtek.Length; i += 2)
            {
                Control m = Mezo(c, mezoErtek[i]);
                // CalcBox fields get a parsed decimal instead of text, so their value is set
                // directly; decimal.Parse uses the current culture and throws on text that is not
                // a number.
                if (m is CalcBox) ((CalcBox)m).ValueDecimal = decimal.Parse(mezoErtek[i + 1]); else m.Text = mezoErtek[i + 1];
            }
        }

        /// <summary>Személytörzs menü: új személy, új jogviszony, mentés; új kontextusban megvan, és számfejthető.</summary>
        [Fact]
        public void UjSzemelyJogviszonnyalMegmaradEsSzamfejtheto()
        {
            // Az ügyfél a cégtörzs alapértékeivel (társas vállalkozás, költséghelyek nélkül).
            VALLAL v = Alap.Ugyfel("M40001", "Teszt Törzs Kft");
            // Company type and cost-centre setting are stored before login, so the session starts
            // with them.
            v.VTIPUS = Allando.VallalkozasTipusa.Tarsas1;
            v.KELLKTG = Allando.KoltseghelyTipusa.Nincs1;
            DB.SaveDB();
            Alap.Belepes("M40001", "");
            // Cleared here so the final Assert.Empty covers only dialogs raised by this menu flow.
            Alap.Parbeszedek.Clear();
            Globalis.AktualisHonapInt = 9;
            Program.foForm.MenuKivalasztas("Személytörzs", 0, true);
            // The message lists every dialog recorded so far, which shows why the list form did
            // not open.
            Assert.True(Alap.Var(() => Alap.Nyitott<SzemelyekListaForm>() != null), string.Join(" | ", Alap.Parbeszedek));
            Alap.Gomb(Alap.Nyitott<SzemelyekListaForm>(), "Új személy").PerformClick();
            SzemelyTorzsForm sz = Alap.Nyitott<SzemelyTorzsForm>();
            Kitolt(sz, "Vezetéknév", "Törzs", "Utónév", "Tamás", "Adóazonosító jel", "8414071236", "TAJ szám", "123456788", "Születési idő", "1980.05.15");
            // Moves to the second tab, as a user would, before pressing the button that opens the
            // employment form.
            Alap.Vezerlok<TabControl>(sz).First().SelectedIndex = 1;
            Alap.Gomb(sz, "Új jogviszony").PerformClick();
            Assert.True(Alap.Var(() => Alap.Nyitott<JogviszonyTorzsForm>() != null), "jogv " + string.Join(" | ", Alap.Parbeszedek));
            JogviszonyTorzsForm j = Alap.Nyitott<JogviszonyTorzsForm>();
            Kitolt(j, "Belépés", "2019.01.01", "Munkakör", "ügyintéző", "FEOR szám", "4190", "Havi bér", "300000", "Biztosítási kód", "20");
            Alap.Gomb(j, "Mentés").PerformClick();
            // On failure, the message joins every non-empty error the employment form attached to
            // its controls, i.e. the validation that blocked the save.
            Assert.True(Alap.Var(() => j.IsDisposed), string.Join(" | ", Alap.Vezerlok<Control>(j).Select(c => j.errorProviderAll.GetError(c)).Where(h => h != "")));
            Alap.Gomb(sz, "Mentés").PerformClick();
            Assert.True(Alap.Var(() => sz.IsDisposed && Alap.Nyitott<SzemelyekListaForm>().Visible), "sz " + string.Join(" | ", Alap.Parbeszedek));
            Assert.Empty(Alap.Parbeszedek);

            // The context is reset so the person and employment below are read back from the
            // database, not from entities the forms still hold.
            DB.AdatbazisContextReset(ref DB.PellaLorBer);
            SZEMELY uj = DB.Szemelyek(false).Single(s => s.VEZNEV == "Törzs");
            Assert.Equal(new DateTime(1980, 5, 15), uj.SZULIDO);
            // The citizenship field was never filled on the form, so this value must be set
            // somewhere on the save path.
            Assert.Equal("348", uj.ALLAMPOLG);
            JOGVISZONY jv = DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, true).Single(x => x.SZEMELYAZ == uj.SZEMELYAZ);
            Assert.Equal(300000, jv.HAVIBER);
            Alap.Kilepes();
            SZAMFEJT szf = Alap.HoVegiSzamfejtes(jv);
            // 45000 is 15 % of the 300000 salary; the amount paid out, 199500, is 300000 less
            // those 45000 and a further 55500.
            Assert.Equal(new decimal[] { 300000, 45000, 199500 }, new[] { szf.OsszesBer, szf.SZJAMerteke, szf.KifizetedoOsszeg ?? 0 });
        }

        /// <summary>
        /// Személytörzs: a választott iskolai végzettség (Egyetem) újranyitva is megvan, és a májusi bérből készült tarifa-állomány
        /// V13 mezője 90.
        /// </summary>
        [Fact]
        public void IskolaiVegzettsegMegmaradEsATarifaV13Mezoje()
        {
            JOGVISZONY jv = Alap.Alkalmazott("Q30001");
            Alap.HoVegiSzamfejtes(jv, 5);
            // Builds a new form each time, so the second call after the context reset loads the
            // person freshly.
            Func<SzemelyTorzsForm> megnyit = () => { SzemelyTorzsForm f = new SzemelyTorzsForm { AktualisSzemelyAzon = jv.SZEMELYAZ }; f.Show(); return f; };
            SzemelyTorzsForm sz = megnyit();
            ((ListaUserControl)Mezo(sz, "Iskolai végzettség")).KivalasztottAzon = Allando.IskolaiVegzettseg.Egyetem9;
            Alap.Gomb(sz, "Mentés").PerformClick();
            Assert.True(Alap.Var(() => sz.IsDisposed));
            DB.AdatbazisContextReset(ref DB.PellaLorBer);
            sz = megnyit();
            // Read back as the item's display text, which proves the chosen id was stored and
            // resolved again.
            Assert.Equal("Egyetem", ((ListaUserControl)Mezo(sz, "Iskolai végzettség")).KivalasztottElem);
            sz.Close();
            Alap.Belepes("Q30001", "");
            Globalis.AktualisHonapInt = 5;
            Alap.Gomb(Alap.Menu<TarifaAdatszolgaltatasForm>("Tarifa adatszolgáltatás"), "Bevallás").PerformClick();
            Tarifa.tarifa_2008 t;
            // The generated return file is read as Windows-1250 text and deserialized into the
            // tarifa_2008 type to reach field V13.
            using (var r = new System.IO.StreamReader(Alap.Nyomtatvanyfajl("Tarifa"), System.Text.Encoding.GetEncoding(1250)))
                t = (Tarifa.tarifa_2008)new System.Xml.Serialization.XmlSerializer(typeof(Tarifa.tarifa_2008)).Deserialize(r);
            Alap.Kilepes();
            Assert.Equal("90", t.borito.adatlap.Single().adatsor.Single().data.Single(f => f.name == "V13").Value);
        }

        /// <summary>Hibás adóazonosító, születési, belépési dátum és cégautó-időszak: a mentés a kód üzenetével megáll.</summary>
        [Fact]
        public void HibasAdoazonositoEsDatumotNemMent()
        {
            Alap.Ugyfel("M40002", "Teszt Törzs Hiba Kft");
            DB.AktualisVallalatBeallitasa("M40002");
            SzemelyTorzsForm sz = new SzemelyTorzsForm();
            sz.Show();
            // The tax id differs only in its last digit from the one that saves in the first test,
            // and month 13 makes the birth date invalid; both errors must show together.
            Kitolt(sz, "Vezetéknév", "Hibás", "Adóazonosító jel", "8414071237", "Születési idő", "1980.13.15");
            Alap.Gomb(sz, "Mentés").PerformClick();
            Assert.False(sz.IsDisposed);
            Assert.Equal(new[] { "Hibás azonosító", "Hibás dátum!" }, new[] { "Adóazonosító jel", "Születési idő" }.Select(m => sz.errorProviderAll.GetError(Mezo(sz, m))));
            // No person row may exist for this client after the rejected save.
            Assert.False(DB.Szemelyek(false).Any());
            sz.Close();

            // A blank, unsaved person is enough here, because only date validation is tested.
            JogviszonyTorzsForm j = new JogviszonyTorzsForm(null, new SZEMELY());
            j.Show();
            // February 30 does not exist, so the entry date fails parsing.
            Kitolt(j, "Belépés", "2019.02.30");
            Alap.Gomb(j, "Mentés").PerformClick();
            Assert.Equal("Hibás dátum!", j.errorProviderAll.GetError(Mezo(j, "Belépés")));
            // The exit date now precedes the entry date; the range error is attached to the
            // Kilépés field, not Belépés.
            Kitolt(j, "Belépés", "2019.03.01", "Kilépés", "2019.02.01");
            Alap.Gomb(j, "Mentés").PerformClick();
            Assert.Equal("A kezdő dátum nem lehet későbbi a záró dátumnál!", j.errorProviderAll.GetError(Mezo(j, "Kilépés")));
            Assert.False(j.IsDisposed);
            j.Close();

            CegTorzsForm c = new CegTorzsForm { CegTorzsAktualisVAzon = "M40002" };
            c.Show();
            DataGridView g = Alap.Vezerlok<GridViewControl>(c).Single();
            // Rows.Add puts values into the grid directly; month 13 in TOL must still be caught on
            // save, and the error goes to that cell's ErrorText.
            g.Rows.Add("ABC-123", "2019.13", "", "75", "5", "100");
            Alap.Gomb(c, "Mentés").PerformClick();
            Assert.False(c.IsDisposed);
            Assert.Equal("Hibás dátum! Formátum: EEEE.HH", g.Rows[0].Cells["TOL"].ErrorText);
            Assert.Empty(DB.vallalat.CegAutoAdo);
            c.Close();
        }

        /// <summary>
        /// Cégadatok menü, Cégautóadó fül: 100 %-ban a 0-s osztályú 40 kW-os autó havonta 16 500, a 6-os osztályú 85 kW-os
        /// 11 000, mentés után is.
        /// </summary>
        [Fact]
        public void CegautoAdoHaviOsszege()
        {
            Alap.Belepes("M40003", "Teszt Cégautó Kft");
            Alap.Parbeszedek.Clear();
            Program.foForm.MenuKivalasztas("Cégadatok", 0, true);
            Assert.True(Alap.Var(() => Alap.Nyitott<CegTorzsForm>() != null));
            CegTorzsForm f = Alap.Nyitott<CegTorzsForm>();
            // Only the grid inside the company-car control is used, since the form may hold other
            // grids.
            DataGridView g = Alap.Vezerlok<GridViewControl>(Alap.Vezerlok<CegautoAdoControl>(f).Single()).Single();
            // The cells are typed as a user does (edited and left), so their validation runs as it does on the screen.
            foreach (string[] auto in new[] { new[] { "ABC-123", "40", "0" }, new[] { "ABC-124", "85", "6" } })
            {
                DataGridViewRow r = g.Rows[g.Rows.Add()];
                // TOL is January of the payroll year, so each car counts for all twelve months.
                foreach (var c in new[] { new[] { "RENDSZAM", auto[0] }, new[] { "TOL", Globalis.SzamfejtesiEvInt + ".01" }, new[] { "KW", auto[1] }, new[] { "OSZTALY", auto[2] }, new[] { "TULHANYAD", "100" } })
                {
                    g.CurrentCell = r.Cells[c[0]];
                    g.BeginEdit(true);
                    g.EditingControl.Text = c[1];
                    g.EndEdit();
                }
            }
            Alap.Gomb(f, "Mentés").PerformClick();
            Assert.True(Alap.Var(() => f.IsDisposed));
            Assert.Empty(Alap.Parbeszedek);
            Assert.Equal(new decimal[] { 16500, 11000 }, DB.vallalat.CegAutoAdo.OrderBy(a => a.Rendszam).Select(a => a.HaviAdoOsszege));
            // Month 3 total is the two monthly amounts added: 16500 + 11000 = 27500.
            Assert.Equal(27500, CegautoAdoSzamitas.CegautoAdoOsszesenHonapra(3));
            // An earlier year's car has no month in this year.
            Assert.Null(CegautoAdoSzamitas.OsszesAdo(new CegAutoAdo { Tol = new DateTime(Globalis.SzamfejtesiEvInt - 1, 1, 1), Ig = new DateTime(Globalis.SzamfejtesiEvInt - 1, 12, 1), HaviAdoOsszege = 16500 }));
            Program.foForm.MenuKivalasztas("Cégadatok", 0, true);
            // Requires a new form instance, so the values below come from a reopened screen and
            // not from the one just closed.
            Assert.True(Alap.Var(() => Alap.Nyitott<CegTorzsForm>() != f && Alap.Nyitott<CegTorzsForm>() != null));
            g = Alap.Vezerlok<GridViewControl>(Alap.Nyitott<CegTorzsForm>()).Single();
            // Row 0 shows the monthly 16500 and the yearly 198000, which is 12 × 16500, in
            // Hungarian number format.
            Assert.Equal(new[] { 16500m.toStringHu(), 198000m.toStringHu() }, new[] { "ADOHONAP", "OSSZADO" }.Select(c => g.Rows[0].Cells[c].FormattedValue.ToString()));
            Alap.Kilepes();
        }

        /// <summary>
        /// Naptár menü: a február 4. szabadnapra írva és mentve új kontextusban is megvan; egy elbukó mentés változása elvész,
        /// a következő mentés sikerül.
        /// </summary>
        [Fact]
        public void NaptarNapjaMegmaradEsElbukoMentesUtanIsMent()
        {
            Alap.Belepes("Q22001", "Teszt Naptár Kft");
            Alap.Parbeszedek.Clear();
            NaptarForm f = Alap.Menu<NaptarForm>("Naptár");
            // Row 1, cell 3 is February 4 in the grid, set to a lowercase "s"; the stored value is
            // checked as uppercase "S" below.
            Alap.Vezerlok<DataGridView>(f).Single().Rows[1].Cells[3].Value = "s";
            Alap.Gomb(f, "Mentés").PerformClick();
            // A name with a NUL character makes the next SaveDB throw.
            DB.vallalat.VNEV = "Hibás\0";
            Assert.ThrowsAny<Exception>(() => DB.SaveDB());
            // After the failed save, a separate change must still save; the final check shows the
            // name kept its old value while the phone number is stored.
            DB.vallalat.TELEFON = "123";
            DB.SaveDB();
            Alap.Kilepes();
            Assert.Empty(Alap.Parbeszedek);
            DB.AdatbazisContextReset(ref DB.PellaLorBer);
            VALLAL v = DB.PellaLorBer.VALLAL.Single(x => x.VAzon == "Q22001");
            Assert.Equal(new[] { "S", "Teszt Naptár Kft", "123" }, new[] { v.NAPTAR.Single(n => n.HONAP == 2).NAP4, v.VNEV, v.TELEFON });
        }

        /// <summary>
        /// Jogviszony-törzs, Adózás fül: több kedvezményezett, mint eltartott, nem menthető; két eltartott és két kedvezményezett
        /// mellett a 300 000 Ft-os bér számfejtése a családi kedvezményt levonja.
        /// </summary>
        [Fact]
        public void CsaladiKedvezmenyKetEltartottra()
        {
            Alap.Belepes("Q22002", "Teszt Családi Kft");
            JOGVISZONY jv = Alap.Alkalmazott("Q22002");
            JogviszonyTorzsForm j = new JogviszonyTorzsForm(jv);
            j.Show();
            // Three beneficiaries against two dependents is rejected, and the message appears on
            // the "Megosztás módja" field.
            Kitolt(j, "Eltartottak száma", "2", "Kedvezményezettek", "3");
            Alap.Gomb(j, "Mentés").PerformClick();
            Assert.Equal("A kedvezményezettek száma nem lehet több az eltartottakénál!", j.errorProviderAll.GetError(Mezo(j, "Megosztás módja")));
            Kitolt(j, "Kedvezményezettek", "2");
            Alap.Gomb(j, "Mentés").PerformClick();
            Assert.True(Alap.Var(() => j.IsDisposed));
            SZAMFEJT sz = Alap.HoVegiSzamfejtes(jv);
            Alap.Kilepes();
            // SZJA falls from 45000 to 5001, since 15 % of 266660 is 39999 and 45000 − 39999 =
            // 5001; the pay-out grows by the same 39999, from 199500 to 239499.
            Assert.Equal(new decimal[] { 266660, 5001, 239499 }, new[] { sz.EltartottKedvezmenyErteke, sz.SZJAMerteke, sz.KifizetedoOsszeg ?? 0 });
        }

        /// <summary>
        /// Egyéni vállalkozó cégben a jogviszony-törzsben vállalkozóvá tett 150 000 Ft-os jogviszony a vállalkozói SZJA-t kapja
        /// (az alapérték), így a vállalkozói számfejtés járulékai a minimum alapokról számolnak.
        /// </summary>
        [Fact]
        public void EgyeniVallalkozoMinimumJarulekalapokkal()
        {
            Alap.Belepes("Q22003", "Teszt Egyéni Vállalkozó");
            JOGVISZONY jv = Alap.Alkalmazott("Q22003", 150000);
            // The company becomes a sole proprietorship after the employment exists, so the form
            // opens an existing employment under the new type.
            DB.vallalat.VTIPUS = Allando.VallalkozasTipusa.Egyeni2;
            DB.SaveDB();
            JogviszonyTorzsForm j = new JogviszonyTorzsForm(jv);
            j.Show();
            ((ListaUserControl)Mezo(j, "Foglalkoztatás jellege")).KivalasztottAzon = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
            Alap.Gomb(j, "Mentés").PerformClick();
            Assert.True(Alap.Var(() => j.IsDisposed));
            SZAMFEJT sz = SzamfejtesEgyebTest.Uj(Szamfejtes.Tipus.Vallalkozo, jv);
            Alap.Kilepes();
            // Among the checked figures, 19500 is 13 % of the 150000 base, 292500 is 1.95 times
            // 150000, and 219375 is 75 % of 292500.
            Assert.Equal(new decimal[] { 150000, 19500, 292500, 219375, 83137 }, new[] { sz.AlapBer, sz.NyugdijjJarulekOsszeg, sz.TermEgeszsegBiztJarulekAlap, sz.SzocHoAdoAlap, sz.KifizetedoOsszeg ?? 0 });
        }

        /// <summary>Megnyitja a törzsképernyőt, kitölti; az első Mentés után nyitva marad, a mezo javítása után a második bezárja.</summary>
        static void ElutasitvaMajdJavitva(Form f, string mezo, string javitott, params string[] mezoErtek)
        {
            f.Show();
            Kitolt(f, mezoErtek);
            Alap.Gomb(f, "Mentés").PerformClick();
            // After the first save the form stays open, which means the save was refused.
            Assert.False(f.IsDisposed);
            Kitolt(f, mezo, javitott);
            Alap.Gomb(f, "Mentés").PerformClick();
            Assert.True(Alap.Var(() => f.IsDisposed), string.Join(" | ", Alap.Parbeszedek));
        }

        /// <summary>
        /// Az adatbázis elutasítja a mentést (a teszt megszorítása: "Q27" munkakör, vezetéknév és cégnév nem lehet): a
        /// hibaüzenet után javítva a második Mentés beírja az új jogviszonyt, az új személyt és az új ügyfelet.
        /// </summary>
        [Fact]
        public void ElutasitottMentesJavitvaMegismetelheto()
        {
            Alap.Belepes("Q27001", "Teszt Mentés Kft");
            JOGVISZONY jv = Alap.Alkalmazott("Q27001");
            string kapcsolat = System.Configuration.ConfigurationManager.ConnectionStrings["PellaLorBerEntities"].ConnectionString;
            // CHECK constraints reject the value "Q27" in job title, surname and company name, so
            // each first save fails in the database and not in form validation.
            BeallitasokTest.Sql(kapcsolat, "ALTER TABLE \"JOGVISZONY\" ADD CONSTRAINT q27 CHECK (\"MUNKAKOR\" <> 'Q27'); ALTER TABLE \"SZEMELY\" ADD CONSTRAINT q27 CHECK (\"VEZNEV\" <> 'Q27'); ALTER TABLE \"VALLAL\" ADD CONSTRAINT q27 CHECK (\"VNEV\" <> 'Q27')");
            try
            {
                Alap.Parbeszedek.Clear();
                // Adds a second employment to the person who already has one, so two job titles
                // are expected below.
                ElutasitvaMajdJavitva(new JogviszonyTorzsForm(null, jv.SZEMELY), "Munkakör", "gépíró",
                    "Belépés", "2019.06.01", "Munkakör", "Q27", "FEOR szám", "4190", "Havi bér", "200000", "Biztosítási kód", "20");
                ElutasitvaMajdJavitva(new SzemelyTorzsForm(), "Vezetéknév", "Javított",
                    "Vezetéknév", "Q27", "Utónév", "Tamás", "Adóazonosító jel", "8414071236", "TAJ szám", "123456788", "Születési idő", "1980.05.15");
                ElutasitvaMajdJavitva(new CegTorzsForm(), "Név", "Javított Kft", "Azonosító", "Q27002", "Név", "Q27");
                // Each of the three refused saves must have shown exactly one save-error dialog.
                Assert.Equal(3, Alap.Parbeszedek.Count(p => p.Contains("Hiba a mentés közben")));
            }
            finally
            {
                // Runs in finally, so the constraints are removed even when an assertion fails and
                // later tests can write those tables.
                BeallitasokTest.Sql(kapcsolat, "ALTER TABLE \"JOGVISZONY\" DROP CONSTRAINT q27; ALTER TABLE \"SZEMELY\" DROP CONSTRAINT q27; ALTER TABLE \"VALLAL\" DROP CONSTRAINT q27");
            }
            DB.AdatbazisContextReset(ref DB.PellaLorBer);
            // Titles are sorted so the check does not depend on storage order; "ügyintéző" comes
            // from the employment made by Alap.Alkalmazott.
            string[] munkakorok = DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, false).Where(x => x.SZEMELYAZ == jv.SZEMELYAZ).Select(x => x.MUNKAKOR).OrderBy(m => m).ToArray();
            int javitott = DB.Szemelyek(false).Count(s => s.VEZNEV == "Javított");
            string ugyfel = DB.PellaLorBer.VALLAL.Where(v => v.VAzon == "Q27002").Select(v => v.VNEV).FirstOrDefault();
            Alap.Kilepes();
            Assert.Equal(new[] { "gépíró", "ügyintéző" }, munkakorok);
            // Exactly one corrected person, so the refused first attempt left no extra row behind.
            Assert.Equal(1, javitott);
            Assert.Equal("Javított Kft", ugyfel);
        }
    }
}
