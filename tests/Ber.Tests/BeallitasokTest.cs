using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ber.Properties;
using Xunit;

namespace Ber.Tests
{
    public class BeallitasokTest
    {
        static T Mezo<T>(BeallitasokForm f, string nev)
        {
            return (T)typeof(BeallitasokForm).GetField(nev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static BeallitasokForm Megnyit()
        {
            Alap.Belepes("", "");
            Program.foForm.BeginInvoke((Action)(() => Program.foForm.MenuKivalasztas("Beállítások", 0, true)));
            Assert.True(Alap.Var(() => Alap.Nyitott<BeallitasokForm>() != null && Alap.Nyitott<BeallitasokForm>().Visible));
            Alap.Parbeszedek.Clear();
            return Alap.Nyitott<BeallitasokForm>();
        }

        [Fact]
        public void AMenubolNyitvaAzOKMentiABeallitastAmiAzUjraolvasasUtanIsMegvan()
        {
            string eredeti = Settings.Default.SMTPSrvNev;
            BeallitasokForm f = Megnyit();
            Mezo<TextBox>(f, "SMTPSrvNevTextBox").Text = "smtp.s2teszt.hu";
            f.CtrlEnterGomb.PerformClick();
            Assert.True(Alap.Var(() => !f.Visible && Program.foForm.menuForm != null && Program.foForm.menuForm.Visible));
            Settings.Default.Reload();
            string mentett = Settings.Default.SMTPSrvNev;
            Settings.Default.SMTPSrvNev = eredeti;
            Settings.Default.Save();
            Assert.Equal("smtp.s2teszt.hu", mentett);
        }

        [Fact]
        public void AKapcsolatProbaMegmondjaHogyValaszolEAzAdatbazis()
        {
            BeallitasokForm f = Megnyit();
            Mezo<Button>(f, "CEKapcsolodasButton").PerformClick();
            Assert.Contains(Alap.Parbeszedek, p => p.Contains("Az adatbázis elérhető"));
            Alap.Parbeszedek.Clear();
            Mezo<CheckBox>(f, "SzerverChBox").Checked = true;
            Mezo<TextBox>(f, "SzerverConStringTextBox").Text = "127.0.0.1";
            Mezo<TextBox>(f, "SzerverDBNevTextBox").Text = "s2_nincs_ilyen_adatbazis";
            Mezo<Button>(f, "SzerverKapcsolodasButton").PerformClick();
            Assert.Contains(Alap.Parbeszedek, p => p.Contains("nem érhető el"));
            f.EscGomb.PerformClick();
            Assert.True(Alap.Var(() => Program.foForm.menuForm != null && Program.foForm.menuForm.Visible));
        }

        [Fact]
        public void ALicenszLapDemotMutatEsAKitaltKodotElutasitja()
        {
            BeallitasokForm f = Megnyit();
            Mezo<TabControl>(f, "tabControl").SelectedTab = Mezo<TabPage>(f, "LicenszTabPage");
            DataGridView grid = Mezo<DataGridView>(f, "LicenszGridView");
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == Globalis.Tulajdonos.Nev);
            Assert.True(Globalis.Tulajdonos.Demo);
            using (Alap.Beir("Regisztrációs kód", "S2-ABCD-1234-EFGH-5678"))
            {
                Mezo<Button>(f, "UjLicenszButton").PerformClick();
                Assert.True(Alap.Var(() => Alap.Parbeszedek.Count > 0, 5));
            }
            Assert.Contains(Alap.Parbeszedek, p => p.Contains("DEMO módban marad"));
            Assert.True(Globalis.Tulajdonos.Demo);
            f.EscGomb.PerformClick();
            Assert.True(Alap.Var(() => Program.foForm.menuForm != null && Program.foForm.menuForm.Visible));
        }
    }
}
