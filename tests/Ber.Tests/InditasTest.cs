/*
 * Starts the main window as the application does and checks the login path: the main menu and
 * client selector appear, and choosing a client enters it. It also checks that a user added in
 * user management must log in at the next start. A Windows Forms timer fills the login window from
 * a queue of passwords, one per tick, so the wrong first attempt and the retry run on the message
 * loop while the test waits. The user test deletes its user in a finally block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;
using Xunit;

namespace Ber.Tests
{
    public class InditasTest
    {
        [Fact]
        public void FoFormbolAFomenuEsAzUgyfelvalasztoUtanBelepAzUgyfelbe()
        {
            Alap.Ugyfel("T0001", "Teszt Indítás Kft");
            // The new window is stored in Program.foForm, the field the helpers and the assertions
            // below read.
            Program.foForm = new FoForm();
            Program.foForm.Show();
            Assert.True(Alap.Var(() => Alap.Nyitott<UgyfelKivalasztForm>() != null));
            Assert.NotNull(Program.foForm.menuForm);
            Assert.Contains(Program.foForm.menuForm.menuTreeView.Nodes.Cast<TreeNode>(), n => n.Text == "Ügyfél, év kiválasztása");

            UgyfelKivalasztForm valaszto = Alap.Nyitott<UgyfelKivalasztForm>();
            ListBox lista = valaszto.Controls.OfType<ListBox>().First();
            // The client is selected through SelectedValue, so the list's value is the client
            // code.
            lista.SelectedValue = "T0001";
            Alap.Gomb(valaszto, "Belépés").PerformClick();

            // After entering the client, the menu is rebuilt with the company menu's item, and the
            // company loaded must be the one chosen.
            Assert.True(Alap.Var(() => DB.vallalat != null && Program.foForm.menuForm.menuTreeView.Nodes.Cast<TreeNode>().Any(n => n.Text == "Új ügyfél/hónap választás")));
            Assert.Equal("Teszt Indítás Kft", DB.vallalat.VNEV);
            Program.foForm.mindenkeppenBezar = true;
            Program.foForm.Close();
        }

        /// <summary>
        /// Felhasználókezelés: a felvett felhasználót a következő indulás kéri, a rossz jelszót elutasítja, a jóval belép; a
        /// felhasználó törlése után nincs bejelentkezés.
        /// </summary>
        [Fact]
        public void FelvettFelhasznalotAzIndulasBekeri()
        {
            List<string> uz = new List<string>();
            // The first password is meant to fail and the second matches the one saved below.
            Queue<string> jelszavak = new Queue<string>(new[] { "rossz", "titok" });
            Alap.Belepes("", "");
            FelhasznalokezelesForm lista = Alap.Menu<FelhasznalokezelesForm>("Felhasználókezelés");
            Alap.Gomb(lista, "Új").PerformClick();
            // The new row gets the user name, the admin group and the password, so the next start
            // requires this login.
            Alap.SorKitoltes(lista, "FelhasznaloNev", "Q21001", "JogosultsagCsoport", FelhasznaloKezelo.AdminCsoport, "Jelszo", "titok");
            Alap.Gomb(lista, "Mentés").PerformClick();
            try
            {
                // Leaving now means the new main window created below starts from scratch and must
                // ask for the login.
                Alap.Kilepes();
                // The failed-login message is answered Újra to retry; all dialog texts go into uz.
                using (Alap.Felel(s => s.StartsWith("Nem sikerült a belépés") ? "Újra" : "OK", uz))
                using (Timer t = new Timer { Interval = 50 })
                {
                    // A bejelentkező ablakba a felhasználó neve és a soron következő jelszó kerül.
                    t.Tick += (s, e) =>
                    {
                        BejelentkezesForm b = Alap.Nyitott<BejelentkezesForm>();
                        // Ticks before the window is visible, or after both passwords are used up,
                        // do nothing, so there are at most two attempts.
                        if (b == null || !b.Visible || jelszavak.Count == 0) return;
                        // The first text box in control order takes the user name and the second
                        // the password.
                        TextBox[] mezok = b.Controls.OfType<TextBox>().ToArray();
                        mezok[0].Text = "Q21001";
                        mezok[1].Text = jelszavak.Dequeue();
                        Alap.Gomb(b, "Belépés").PerformClick();
                    };
                    t.Start();
                    Program.foForm = new FoForm();
                    Program.foForm.Show();
                    Assert.True(Alap.Var(() => Alap.Nyitott<UgyfelKivalasztForm>() != null && Alap.Nyitott<UgyfelKivalasztForm>().Visible));
                }
                // Exactly one failure message is allowed, from the wrong password; the second
                // attempt must succeed as this user.
                Assert.Equal(new[] { "Nem sikerült a belépés helytelen felhasználó név vagy jelszó miatt!" }, uz);
                Assert.Equal("Q21001", Globalis.Felhasznalo.Nev);
                lista = Alap.Menu<FelhasznalokezelesForm>("Felhasználókezelés");
                Alap.Gomb(lista, "Törlés").PerformClick();
                Alap.Gomb(lista, "Mentés").PerformClick();
                // After the only user is deleted, no login is required.
                Assert.False(Globalis.Felhasznalo.KellBeleptetes());
            }
            finally
            {
                // A többi teszt bejelentkezés nélkül indul.
                foreach (Felhasznalo f in DB.PellaLorBer.Felhasznalo.Where(f => f.FelhasznaloNev == "Q21001").ToList())
                    DB.PellaLorBer.DeleteObject(f);
                DB.SaveDB();
                Alap.Kilepes();
                // A fresh FelhasznaloKezelo replaces the logged-in user object.
                Globalis.Felhasznalo = new FelhasznaloKezelo();
            }
        }
    }
}
