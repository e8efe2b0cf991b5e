/*
 * Walks every leaf of the main menu and of a client's menu, and opens each screen through the same
 * menu call a click makes. A timer then closes the screen with its back button, and the test
 * checks that the menu comes back. Failures are collected as text and reported together in one
 * assertion, so one broken item does not hide the rest. Items in kihagyott are skipped, and greyed
 * items must leave the menu in place. After any item that does not end in the menu, open screens
 * are closed and the menu is rebuilt through the private FoForm method whose name is passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    public class MenuTest
    {
        /// <summary>Szándékosan kihagyott pontok és az okuk.</summary>
        static readonly Dictionary<string, string> kihagyott = new Dictionary<string, string>
        {
            { "Kilépés", "bezárja a programot" },
            { "Ügyfél, év kiválasztása", "a választó a menü mellett nyílik (InditasTest)" },
            { "Új ügyfél/hónap választás", "kilép a cégből a főmenübe: a két menü közti út" },
            { "DBRep2", "adatbázis-javító futás, képernyő nélkül" },
            { "DBRep3", "adatbázis-javító futás, képernyő nélkül" },
        };

        [Fact]
        public void AFomenuEsACegesMenuMindenPontjaMegnyitjaAKepernyotEsVisszaterAMenube()
        {
            List<string> hibak = new List<string>();
            Alap.Ugyfel("S20001", "Teszt Menü Kft");
            Alap.Belepes("", "");
            Bejar("Ügyfél, év kiválasztása", "FoMenuMegjelintese", hibak);
            Alap.Belepes("S20001", "Teszt Menü Kft");
            Bejar("Új ügyfél/hónap választás", "CegesMenuMegjelenitese", hibak);
            // Leaving the client returns to the main menu before logging out.
            Program.foForm.MenuKivalasztas("Új ügyfél/hónap választás", 0, true);
            Alap.Kilepes();
            Assert.True(hibak.Count == 0, string.Join("\n", hibak));
        }

        static void Bejar(string elsoPont, string menuVissza, List<string> hibak)
        {
            // The menu counts as back only when its first node has the expected text, which is
            // what tells the main menu from the client menu.
            Func<bool> menuban = () => Program.foForm.menuForm != null && Program.foForm.menuForm.Visible && Program.foForm.menuForm.menuTreeView.Nodes[0].Text == elsoPont;
            if (!Alap.Var(menuban)) { hibak.Add(elsoPont + ": nincs meg a menü " + string.Join(",", Program.foForm.MdiChildren.Where(f => f.Visible).Select(f => f.GetType().Name)) + " " + string.Join(" | ", Alap.Parbeszedek)); return; }
            List<TreeNode> pontok = new List<TreeNode>();
            Action<TreeNodeCollection> gyujt = null;
            // Only leaves are collected. The delegate is declared null first so the lambda can
            // call itself for child nodes.
            gyujt = n => { foreach (TreeNode t in n) { if (t.Nodes.Count == 0) pontok.Add(t); else gyujt(t.Nodes); } };
            gyujt(Program.foForm.menuForm.menuTreeView.Nodes);
            foreach (TreeNode p in pontok.Where(p => !kihagyott.ContainsKey(p.Text)))
            {
                string nev = p.FullPath;
                Alap.Parbeszedek.Clear();
                // kepernyo keeps the first screen found, and utolso the last one handled, so
                // repeated ticks do not press the same screen's button twice.
                OsForm kepernyo = null, utolso = null;
                string hiany = null;
                // Vissza is pressed from a timer: some screens wait for their user inside the menu choice.
                Timer t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    // a selector's screen may follow it (the list after the cost-centre choice): that is closed too
                    OsForm k = Kepernyo();
                    if (k == null || k == utolso) return;
                    kepernyo = kepernyo ?? k;
                    utolso = k;
                    // EscGomb is preferred; otherwise the first of these button captions found on
                    // the screen is used.
                    Button vissza = k.EscGomb ?? new[] { "Vissza", "Bezár", "Kilép", "Mégse" }.Select(g => Alap.Gomb(k, g)).FirstOrDefault(b => b != null);
                    if (vissza == null) hiany = k.GetType().Name + " nincs Vissza gombja";
                    else vissza.PerformClick();
                };
                try
                {
                    // Grey text marks a disabled item. It is chosen with the enabled flag false,
                    // and no timer runs for it.
                    bool tiltott = p.ForeColor == System.Drawing.SystemColors.GrayText;
                    if (!tiltott) t.Start();
                    // as the click does: after it, through the message loop
                    Program.foForm.BeginInvoke((Action)(() => Program.foForm.MenuKivalasztas(p.Text, (int)p.Tag, !tiltott)));
                    if (tiltott)
                    {
                        // The wait with a never-true condition gives the menu time to react, after
                        // which it must still be shown.
                        Alap.Var(() => false, 1);
                        if (!menuban()) hibak.Add(nev + ": a tiltott pont elhagyta a menüt");
                        continue;
                    }
                    // The timer is given time to find a screen; if none appears, the item is
                    // reported.
                    Alap.Var(() => kepernyo != null, 10);
                    if (kepernyo == null) hibak.Add(nev + ": nem nyílt meg képernyő");
                    else if (hiany != null) hibak.Add(nev + ": " + hiany);
                    // the shared calendar is the calendar of the shared company "1000": it returns to that company's menu
                    else if (!Alap.Var(menuban, 10) && !(p.Text == "Közös naptár" && Program.foForm.menuForm != null && Program.foForm.menuForm.Visible)) hibak.Add(nev + ": " + kepernyo.GetType().Name + " után nem tért vissza a menü");
                }
                catch (Exception ex)
                {
                    // Only the first stack line of the innermost exception is kept, so each
                    // failure stays on one line of the report.
                    hibak.Add(nev + ": " + ex.GetType().Name + " " + ex.GetBaseException().Message + " @ " + ex.GetBaseException().StackTrace?.Split('\n').FirstOrDefault());
                }
                finally
                {
                    // The timer is disposed before the next item so its handler cannot act on the
                    // next screen.
                    t.Dispose();
                    if (Alap.Parbeszedek.Count > 0) hibak.Add(nev + ": párbeszéd " + string.Join(" | ", Alap.Parbeszedek));
                    if (!menuban())
                    {
                        foreach (OsForm f in Program.foForm.MdiChildren.OfType<OsForm>().Where(f => !(f is MenuForm)).ToList()) f.Close();
                        // The named private method rebuilds the menu after stray screens are
                        // closed, so the next item starts from the menu.
                        typeof(FoForm).GetMethod(menuVissza, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Program.foForm, null);
                    }
                }
            }
        }

        static OsForm Kepernyo()
        {
            // Menu, chart and client-selector windows are not treated as screens to close.
            return Program.foForm.MdiChildren.OfType<OsForm>().FirstOrDefault(f => f.Visible && !(f is MenuForm) && !(f is GrafikonForm) && !(f is UgyfelKivalasztForm));
        }
    }
}
