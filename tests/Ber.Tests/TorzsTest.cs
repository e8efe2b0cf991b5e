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
            Label l = Alap.Vezerlok<Label>(c).First(x => x.Text == cimke);
            return l.Parent.Controls.Cast<Control>().First(x => x.Left == l.Left + 145 && x.Top == l.Top - 3);
        }

        static void Kitolt(Control c, params string[] mezoErtek)
        {
            for (int i = 0; i < mezoErtek.Length; i += 2)
            {
                Control m = Mezo(c, mezoErtek[i]);
                if (m is CalcBox) ((CalcBox)m).ValueDecimal = decimal.Parse(mezoErtek[i + 1]); else m.Text = mezoErtek[i + 1];
            }
        }

        /// <summary>Személytörzs menü: új személy, új jogviszony, mentés; új kontextusban megvan, és számfejthető.</summary>
        [Fact]
        public void UjSzemelyJogviszonnyalMegmaradEsSzamfejtheto()
        {
            // Az ügyfél a cégtörzs alapértékeivel (társas vállalkozás, költséghelyek nélkül).
            VALLAL v = Alap.Ugyfel("M40001", "Teszt Törzs Kft");
            v.VTIPUS = Allando.VallalkozasTipusa.Tarsas1;
            v.KELLKTG = Allando.KoltseghelyTipusa.Nincs1;
            DB.SaveDB();
            Alap.Belepes("M40001", "");
            Alap.Parbeszedek.Clear();
            Globalis.AktualisHonapInt = 9;
            Program.foForm.MenuKivalasztas("Személytörzs", 0, true);
            Assert.True(Alap.Var(() => Alap.Nyitott<SzemelyekListaForm>() != null), string.Join(" | ", Alap.Parbeszedek));
            Alap.Gomb(Alap.Nyitott<SzemelyekListaForm>(), "Új személy").PerformClick();
            SzemelyTorzsForm sz = Alap.Nyitott<SzemelyTorzsForm>();
            Kitolt(sz, "Vezetéknév", "Törzs", "Utónév", "Tamás", "Adóazonosító jel", "8414071236", "TAJ szám", "123456788", "Születési idő", "1980.05.15");
            Alap.Vezerlok<TabControl>(sz).First().SelectedIndex = 1;
            Alap.Gomb(sz, "Új jogviszony").PerformClick();
            Assert.True(Alap.Var(() => Alap.Nyitott<JogviszonyTorzsForm>() != null), "jogv " + string.Join(" | ", Alap.Parbeszedek));
            JogviszonyTorzsForm j = Alap.Nyitott<JogviszonyTorzsForm>();
            Kitolt(j, "Belépés", "2019.01.01", "Munkakör", "ügyintéző", "FEOR szám", "4190", "Havi bér", "300000", "Biztosítási kód", "20");
            Alap.Gomb(j, "Mentés").PerformClick();
            Assert.True(Alap.Var(() => j.IsDisposed), string.Join(" | ", Alap.Vezerlok<Control>(j).Select(c => j.errorProviderAll.GetError(c)).Where(h => h != "")));
            Alap.Gomb(sz, "Mentés").PerformClick();
            Assert.True(Alap.Var(() => sz.IsDisposed && Alap.Nyitott<SzemelyekListaForm>().Visible), "sz " + string.Join(" | ", Alap.Parbeszedek));
            Assert.Empty(Alap.Parbeszedek);

            DB.AdatbazisContextReset(ref DB.PellaLorBer);
            SZEMELY uj = DB.Szemelyek(false).Single(s => s.VEZNEV == "Törzs");
            Assert.Equal(new DateTime(1980, 5, 15), uj.SZULIDO);
            Assert.Equal("348", uj.ALLAMPOLG);
            JOGVISZONY jv = DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott, true).Single(x => x.SZEMELYAZ == uj.SZEMELYAZ);
            Assert.Equal(300000, jv.HAVIBER);
            Alap.Kilepes();
            SZAMFEJT szf = Alap.HoVegiSzamfejtes(jv);
            Assert.Equal(new decimal[] { 300000, 45000, 199500 }, new[] { szf.OsszesBer, szf.SZJAMerteke, szf.KifizetedoOsszeg ?? 0 });
        }

        /// <summary>Hibás adóazonosító, születési, belépési dátum és cégautó-időszak: a mentés a kód üzenetével megáll.</summary>
        [Fact]
        public void HibasAdoazonositoEsDatumotNemMent()
        {
            Alap.Ugyfel("M40002", "Teszt Törzs Hiba Kft");
            DB.AktualisVallalatBeallitasa("M40002");
            SzemelyTorzsForm sz = new SzemelyTorzsForm();
            sz.Show();
            Kitolt(sz, "Vezetéknév", "Hibás", "Adóazonosító jel", "8414071237", "Születési idő", "1980.13.15");
            Alap.Gomb(sz, "Mentés").PerformClick();
            Assert.False(sz.IsDisposed);
            Assert.Equal(new[] { "Hibás azonosító", "Hibás dátum!" }, new[] { "Adóazonosító jel", "Születési idő" }.Select(m => sz.errorProviderAll.GetError(Mezo(sz, m))));
            Assert.False(DB.Szemelyek(false).Any());
            sz.Close();

            JogviszonyTorzsForm j = new JogviszonyTorzsForm(null, new SZEMELY());
            j.Show();
            Kitolt(j, "Belépés", "2019.02.30");
            Alap.Gomb(j, "Mentés").PerformClick();
            Assert.Equal("Hibás dátum!", j.errorProviderAll.GetError(Mezo(j, "Belépés")));
            Kitolt(j, "Belépés", "2019.03.01", "Kilépés", "2019.02.01");
            Alap.Gomb(j, "Mentés").PerformClick();
            Assert.Equal("A kezdő dátum nem lehet későbbi a záró dátumnál!", j.errorProviderAll.GetError(Mezo(j, "Kilépés")));
            Assert.False(j.IsDisposed);
            j.Close();

            CegTorzsForm c = new CegTorzsForm { CegTorzsAktualisVAzon = "M40002" };
            c.Show();
            DataGridView g = Alap.Vezerlok<GridViewControl>(c).Single();
            g.Rows.Add("ABC-123", "2019.13", "", "75", "5", "100");
            Alap.Gomb(c, "Mentés").PerformClick();
            Assert.False(c.IsDisposed);
            Assert.Equal("Hibás dátum! Formátum: EEEE.HH", g.Rows[0].Cells["TOL"].ErrorText);
            Assert.Empty(DB.vallalat.CegAutoAdo);
            c.Close();
        }

        /// <summary>Cégadatok menü, Cégautóadó fül: 5-ös osztály, 75 kW, 100 % havonta 22 000, mentés után is.</summary>
        [Fact]
        public void CegautoAdoHaviOsszege()
        {
            Alap.Belepes("M40003", "Teszt Cégautó Kft");
            Alap.Parbeszedek.Clear();
            Program.foForm.MenuKivalasztas("Cégadatok", 0, true);
            Assert.True(Alap.Var(() => Alap.Nyitott<CegTorzsForm>() != null));
            CegTorzsForm f = Alap.Nyitott<CegTorzsForm>();
            DataGridView g = Alap.Vezerlok<GridViewControl>(Alap.Vezerlok<CegautoAdoControl>(f).Single()).Single();
            g.Rows.Add();
            DataGridViewRow r = g.Rows[0];
            foreach (var c in new[] { new[] { "RENDSZAM", "ABC-123" }, new[] { "TOL", Globalis.SzamfejtesiEvInt + ".01" }, new[] { "KW", "75" }, new[] { "OSZTALY", "5" }, new[] { "TULHANYAD", "100" } })
                r.Cells[c[0]].Value = c[1];
            Alap.Gomb(f, "Mentés").PerformClick();
            Assert.True(Alap.Var(() => f.IsDisposed));
            Assert.Empty(Alap.Parbeszedek);
            Assert.Equal(22000, DB.vallalat.CegAutoAdo.Single().HaviAdoOsszege);
            Assert.Equal(22000, CegautoAdoSzamitas.CegautoAdoOsszesenHonapra(3));
            Program.foForm.MenuKivalasztas("Cégadatok", 0, true);
            Assert.True(Alap.Var(() => Alap.Nyitott<CegTorzsForm>() != f && Alap.Nyitott<CegTorzsForm>() != null));
            g = Alap.Vezerlok<GridViewControl>(Alap.Nyitott<CegTorzsForm>()).Single();
            Assert.Equal(new[] { 22000m.toStringHu(), 264000m.toStringHu() }, new[] { "ADOHONAP", "OSSZADO" }.Select(c => g.Rows[0].Cells[c].FormattedValue.ToString()));
            Alap.Kilepes();
        }
    }
}
