/*
 * Drives the settings screen through the real main window. Each test logs in with empty
 * credentials, opens the screen from the menu on the message loop, and reaches its private
 * controls by reflection using their field names. The tests cover saving a setting with the
 * Ctrl+Enter button and reading it back from the settings store, and the connection probes for the
 * configured and a server database. They also cover switching the program between the local
 * database and a freshly built server database, and the licence tab refusing an invented
 * registration code. Tests that change persisted state put the previous values back, either before
 * asserting or in a finally block.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ber.Adatbazis;
using Ber.Properties;
using Npgsql;
using Xunit;

namespace Ber.Tests
{
    public class BeallitasokTest
    {
        /// <summary>
        /// Reads a non-public instance field of the form by its exact name. If the name is
        /// misspelt, GetField returns null and the call throws NullReferenceException instead of
        /// failing an assertion. If T is wrong, the cast throws InvalidCastException.
        /// </summary>
        static T Mezo<T>(BeallitasokForm f, string nev)
        {
            return (T)typeof(BeallitasokForm).GetField(nev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static BeallitasokForm Megnyit()
        {
            Alap.Belepes("", "");
            // The menu choice is queued with BeginInvoke rather than called directly, so it runs
            // on the message loop as a click would. This method carries on at once and polls for
            // the screen to become visible.
            Program.foForm.BeginInvoke((Action)(() => Program.foForm.MenuKivalasztas("Beállítások", 0, true)));
            Assert.True(Alap.Var(() => Alap.Nyitott<BeallitasokForm>() != null && Alap.Nyitott<BeallitasokForm>().Visible));
            // Dialog texts recorded while opening are dropped, so each test asserts only on
            // messages caused by its own actions.
            Alap.Parbeszedek.Clear();
            return Alap.Nyitott<BeallitasokForm>();
        }

        [Fact]
        public void AMenubolNyitvaAzOKMentiABeallitastAmiAzUjraolvasasUtanIsMegvan()
        {
            // The original value is kept so it can be written back, because the test rewrites the
            // persisted user settings.
            string eredeti = Settings.Default.SMTPSrvNev;
            BeallitasokForm f = Megnyit();
            Mezo<TextBox>(f, "SMTPSrvNevTextBox").Text = "smtp.s2teszt.hu";
            f.CtrlEnterGomb.PerformClick();
            // Saving must close the screen and show the menu again; both are awaited before the
            // settings are read.
            Assert.True(Alap.Var(() => !f.Visible && Program.foForm.menuForm != null && Program.foForm.menuForm.Visible));
            // Reload discards the in-memory values and rereads the stored ones, so the value read
            // afterwards proves it was saved and not only set on the object.
            Settings.Default.Reload();
            string mentett = Settings.Default.SMTPSrvNev;
            // The original value is restored and saved before the assertion, so a failing
            // comparison still leaves the settings as they were.
            Settings.Default.SMTPSrvNev = eredeti;
            Settings.Default.Save();
            Assert.Equal("smtp.s2teszt.hu", mentett);
        }

        [Fact]
        public void AKapcsolatProbaMegmondjaHogyValaszolEAzAdatbazis()
        {
            BeallitasokForm f = Megnyit();
            Mezo<Button>(f, "CEKapcsolodasButton").PerformClick();
            // The first probe uses the connection the program is currently set to, and it must
            // report the database reachable.
            Assert.Contains(Alap.Parbeszedek, p => p.Contains("Az adatbázis elérhető"));
            Alap.Parbeszedek.Clear();
            // Checking SzerverChBox selects the server fields; with a database name that does not
            // exist, the server probe must report it unreachable.
            Mezo<CheckBox>(f, "SzerverChBox").Checked = true;
            Mezo<TextBox>(f, "SzerverConStringTextBox").Text = "127.0.0.1";
            Mezo<TextBox>(f, "SzerverDBNevTextBox").Text = "s2_nincs_ilyen_adatbazis";
            Mezo<Button>(f, "SzerverKapcsolodasButton").PerformClick();
            Assert.Contains(Alap.Parbeszedek, p => p.Contains("nem érhető el"));
            // Esc closes the screen, and the menu must be shown again afterwards.
            f.EscGomb.PerformClick();
            Assert.True(Alap.Var(() => Program.foForm.menuForm != null && Program.foForm.menuForm.Visible));
        }

        /// <summary>
        /// Runs a single statement on its own connection, which is opened and disposed here without
        /// a transaction. PostgreSQL does not allow CREATE or DROP DATABASE inside a transaction
        /// block, so this matters.
        /// </summary>
        internal static void Sql(string kapcsolat, string sql)
        {
            using (NpgsqlConnection k = new NpgsqlConnection(kapcsolat))
            {
                k.Open();
                new NpgsqlCommand(sql, k).ExecuteNonQuery();
            }
        }

        /// <summary>A Beállításokban lokálisra vagy a szerver adatbázisra (db) állít Alkalmazzal; az újraindított főablak ügyfélválasztójának ügyfelei.</summary>
        static string[] Adatbazisra(string db)
        {
            BeallitasokForm f = Megnyit();
            Mezo<CheckBox>(f, db == null ? "LokalisChBox" : "SzerverChBox").Checked = true;
            if (db != null)
            {
                Mezo<TextBox>(f, "SzerverConStringTextBox").Text = "127.0.0.1";
                Mezo<TextBox>(f, "SzerverDBNevTextBox").Text = db;
                Mezo<TextBox>(f, "SzerverFelhnevTextBox").Text = "postgres";
                Mezo<TextBox>(f, "SzerverJelszoTextBox").Text = "";
            }
            f.CtrlEnterGomb.PerformClick();
            // The form hides only after the apply succeeds; if it stays open, the collected dialog
            // texts become the assertion message.
            Assert.True(Alap.Var(() => !f.Visible), string.Join(" | ", Alap.Parbeszedek));
            // After switching to the server database, one client is added there, so the server
            // list holds exactly that entry.
            if (db != null) Alap.Ugyfel("Q25003", "Szerver Kft");
            // Logging in again brings up the client selector, which now reads the newly chosen
            // database.
            Alap.Belepes("", "");
            ListBox lista = Alap.Nyitott<UgyfelKivalasztForm>().Controls.OfType<ListBox>().First();
            // Texts come through GetItemText so they match what the list shows: code and name
            // separated by two spaces.
            return lista.Items.Cast<object>().Select(lista.GetItemText).ToArray();
        }

        [Fact]
        public void ASzerverAdatbazisUgyfeleitListazzaALokalisraVisszaAHelyieket()
        {
            // A client is created in the local database first, so that the return to local can be
            // checked against it.
            Alap.Ugyfel("Q25002", "Helyi Kft");
            KozoasApplikaciosAdatok kad = Globalis.kozoasApplikaciosAdatok;
            bool lokalis = kad.LokalisHasznalat;
            // The four server connection values are saved so the finally block can write them back
            // even when an assertion fails.
            string[] eredeti = { kad.SQLServerConnectionString, kad.SQLServerDBNev, kad.SQLServerUserNev, kad.SQLServerJelszo };
            NpgsqlConnectionStringBuilder cs = new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["PellaLorBerEntities"].ConnectionString);
            string helyi = cs.ConnectionString;
            // Only the database name changes, so the test database lives on the same server with
            // the same credentials as the local one.
            cs.Database = "q25_szerver";
            try
            {
                Sql(helyi, "DROP DATABASE IF EXISTS q25_szerver");
                Sql(helyi, "CREATE DATABASE q25_szerver");
                // The schema DDL generated from the model metadata is run inside the new database,
                // so the program finds its tables there.
                Sql(cs.ConnectionString, ModelMetadata.Ddl("PellaLorBerModel"));
                Assert.Equal(new[] { "Q25003  Szerver Kft" }, Adatbazisra("q25_szerver"));
                string[] helyiek = Adatbazisra(null);
                Assert.Contains("Q25002  Helyi Kft", helyiek);
                Assert.DoesNotContain("Q25003  Szerver Kft", helyiek);
            }
            finally
            {
                kad.LokalisHasznalat = lokalis;
                kad.SQLServerConnectionString = eredeti[0];
                kad.SQLServerDBNev = eredeti[1];
                kad.SQLServerUserNev = eredeti[2];
                kad.SQLServerJelszo = eredeti[3];
                kad.AdatokMentese();
                // The shared context is reset by reference after the settings are restored and
                // before the test database is dropped.
                DB.AdatbazisContextReset(ref DB.PellaLorBer);
                // WITH (FORCE) drops the database even while connections to it are still open,
                // such as pooled ones.
                Sql(helyi, "DROP DATABASE IF EXISTS q25_szerver WITH (FORCE)");
                Alap.Kilepes();
            }
        }

        [Fact]
        public void ALicenszLapDemotMutatEsAKitaltKodotElutasitja()
        {
            BeallitasokForm f = Megnyit();
            Mezo<TabControl>(f, "tabControl").SelectedTab = Mezo<TabPage>(f, "LicenszTabPage");
            DataGridView grid = Mezo<DataGridView>(f, "LicenszGridView");
            // The first column of the licence grid must contain the owner's name, and the owner
            // must start in demo mode.
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == Globalis.Tulajdonos.Nev);
            Assert.True(Globalis.Tulajdonos.Demo);
            // The registration-code prompt is answered with a made-up code, and the button must
            // produce at least one dialog within the wait.
            using (Alap.Beir("Regisztrációs kód", "S2-ABCD-1234-EFGH-5678"))
            {
                Mezo<Button>(f, "UjLicenszButton").PerformClick();
                Assert.True(Alap.Var(() => Alap.Parbeszedek.Count > 0, 5));
            }
            Assert.Contains(Alap.Parbeszedek, p => p.Contains("DEMO módban marad"));
            // The refused code must leave the owner in demo mode.
            Assert.True(Globalis.Tulajdonos.Demo);
            f.EscGomb.PerformClick();
            Assert.True(Alap.Var(() => Program.foForm.menuForm != null && Program.foForm.menuForm.Visible));
        }
    }
}
