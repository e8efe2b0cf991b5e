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
            { "DBRep2", "adatbázis-javító futás" },
            { "DBRep3", "adatbázis-javító futás" },
        };

        [Fact]
        public void AFomenuEsACegesMenuMindenPontjaMegnyitjaAKepernyotEsVisszaterAMenube()
        {
            List<string> hibak = new List<string>();
            Alap.Belepes("", "");
            Bejar("Ügyfél, év kiválasztása", "FoMenuMegjelintese", hibak);
            System.IO.File.AppendAllText("/tmp/t2/menu.log", "belep " + string.Join(",", Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.GetType().Name)) + "\n"); //TMP
            Alap.Belepes("S20001", "Teszt Menü Kft");
            Bejar("Új ügyfél/hónap választás", "CegesMenuMegjelenitese", hibak);
            Program.foForm.MenuKivalasztas("Új ügyfél/hónap választás", 0, true);
            Alap.Kilepes();
            Assert.Empty(hibak);
        }

        static void Bejar(string elsoPont, string menuVissza, List<string> hibak)
        {
            Func<bool> menuban = () => Program.foForm.menuForm != null && Program.foForm.menuForm.Visible && Program.foForm.menuForm.menuTreeView.Nodes[0].Text == elsoPont;
            System.IO.File.AppendAllText("/tmp/t2/menu.log", System.Diagnostics.Process.GetCurrentProcess().Id + " " + "bejar\n"); //TMP
            if (!Alap.Var(menuban)) { hibak.Add(elsoPont + ": nincs meg a menü " + string.Join(",", Program.foForm.MdiChildren.Where(f => f.Visible).Select(f => f.GetType().Name)) + " " + string.Join(" | ", Alap.Parbeszedek)); return; }
            System.IO.File.AppendAllText("/tmp/t2/menu.log", System.Diagnostics.Process.GetCurrentProcess().Id + " " + "menuban\n"); //TMP
            List<TreeNode> pontok = new List<TreeNode>();
            Action<TreeNodeCollection> gyujt = null;
            gyujt = n => { foreach (TreeNode t in n) { if (t.Nodes.Count == 0) pontok.Add(t); else gyujt(t.Nodes); } };
            gyujt(Program.foForm.menuForm.menuTreeView.Nodes);
            foreach (TreeNode p in pontok.Where(p => !kihagyott.ContainsKey(p.Text)))
            {
                string nev = p.FullPath;
                System.IO.File.AppendAllText("/tmp/t2/menu.log", System.Diagnostics.Process.GetCurrentProcess().Id + " " + DateTime.Now.ToString("HH:mm:ss ") + nev + "\n"); //TMP
                Alap.Parbeszedek.Clear();
                OsForm kepernyo = null;
                try
                {
                    // as the click does: after it, through the message loop
                    Program.foForm.BeginInvoke((Action)(() => Program.foForm.MenuKivalasztas(p.Text, (int)p.Tag, p.ForeColor != System.Drawing.SystemColors.GrayText)));
                    if (p.ForeColor == System.Drawing.SystemColors.GrayText)
                    {
                        Alap.Var(() => false, 1);
                        if (!menuban()) hibak.Add(nev + ": a tiltott pont elhagyta a menüt");
                        continue;
                    }
                    Alap.Var(() => (kepernyo = Kepernyo()) != null, 10);
                    if (kepernyo == null) { hibak.Add(nev + ": nem nyílt meg képernyő " + string.Join(" | ", Alap.Parbeszedek)); continue; }
                    Button vissza = kepernyo.EscGomb ?? new[] { "Vissza", "Bezár", "Kilép", "Mégse" }.Select(s => Alap.Gomb(kepernyo, s)).FirstOrDefault(b => b != null);
                    if (vissza == null) { hibak.Add(nev + ": " + kepernyo.GetType().Name + " nincs Vissza gombja"); continue; }
                    vissza.PerformClick();
                    if (!Alap.Var(menuban, 10)) hibak.Add(nev + ": " + kepernyo.GetType().Name + " után nem tért vissza a menü");
                }
                catch (Exception ex)
                {
                    hibak.Add(nev + ": " + ex.GetType().Name + " " + ex.GetBaseException().Message + " @ " + ex.GetBaseException().StackTrace?.Split('\n').FirstOrDefault());
                }
                finally
                {
                    if (Alap.Parbeszedek.Count > 0) hibak.Add(nev + ": párbeszéd " + string.Join(" | ", Alap.Parbeszedek));
                    if (!menuban())
                    {
                        foreach (OsForm f in Program.foForm.MdiChildren.OfType<OsForm>().Where(f => !(f is MenuForm)).ToList()) f.Close();
                        typeof(FoForm).GetMethod(menuVissza, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Program.foForm, null);
                    }
                }
            }
        }

        static OsForm Kepernyo()
        {
            return Program.foForm.MdiChildren.OfType<OsForm>().FirstOrDefault(f => f.Visible && !(f is MenuForm) && !(f is GrafikonForm) && !(f is UgyfelKivalasztForm));
        }
    }
}
