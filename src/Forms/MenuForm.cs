/*
 * Builds the left-hand menu tree of the main window, either the general menu or the menu of an
 * opened company. A left click on a leaf is handed to Program.foForm.MenuKivalasztas with the
 * leaf's text, its numeric Tag and whether it is enabled. Every item is made by Pont, so each
 * carries an int Tag (0 when no payroll type applies) and is greyed when disabled. The last
 * selected path per menu kind is kept in a static dictionary shared by all instances, so a rebuilt
 * menu of the same kind reopens on the item chosen before.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A főablak bal oldali menüfája. A pontok szövegét FoForm.MenuKivalasztas hasonlítja össze,
    /// a Tag a számfejtés típusa (Szamfejtes.Tipus) azoknál a pontoknál, amelyek több típusnál is
    /// szerepelnek. A szürke pont tiltott.
    /// </summary>
    public class MenuForm : OsForm
    {
        /// <summary>
        /// Chooses which tree the constructor builds, and is the key of the remembered selection.
        /// </summary>
        public enum MenuTipus { FoMenu, CegesMenu }

        /// <summary>Menütípusonként az utoljára kiválasztott pont útvonala, erre áll vissza a menü.</summary>
        private static readonly Dictionary<MenuTipus, string> utolsoMenupont = new Dictionary<MenuTipus, string>();

        public TreeView menuTreeView;

        public MenuForm(MenuTipus tipus)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(0, 0);
            Size = new Size(290, 640);
            // With HideSelection off, the restored item stays highlighted while focus is
            // elsewhere.
            menuTreeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false, Font = new Font(Font.FontFamily, 10f) };
            Controls.Add(menuTreeView);
            if (tipus == MenuTipus.FoMenu)
                FoMenuFelepitese();
            else
                CegesMenuFelepitese();

            string utolso;
            utolsoMenupont.TryGetValue(tipus, out utolso);
            // Restores the remembered item by its full path, searching all levels. If nothing is
            // stored, or the stored path no longer exists, the first top-level item is selected.
            menuTreeView.SelectedNode = Csomopontok(menuTreeView.Nodes).FirstOrDefault(n => n.FullPath == utolso) ?? menuTreeView.Nodes[0];
            // This is subscribed after the restore, so restoring does not rewrite the stored path.
            // Every later selection, by mouse or keyboard, updates it.
            menuTreeView.AfterSelect += (s, e) => utolsoMenupont[tipus] = e.Node.FullPath;
            menuTreeView.NodeMouseClick += (s, e) =>
            {
                // Only the left button acts; other buttons neither select nor choose.
                if (e.Button != MouseButtons.Left) return;
                menuTreeView.SelectedNode = e.Node;
                // An item with children only opens or closes, and only leaves make a choice. A
                // greyed leaf is still passed on, with false as its enabled flag.
                if (e.Node.Nodes.Count > 0)
                    e.Node.Toggle();
                else // after the click, since the choice closes this form
                    BeginInvoke((Action)(() => Program.foForm.MenuKivalasztas(e.Node.Text, (int)e.Node.Tag, e.Node.ForeColor != SystemColors.GrayText)));
            };
            // Focus goes to the tree once the form is visible, so the arrow keys work at once.
            Shown += (s, e) => menuTreeView.Focus();
        }

        /// <summary>
        /// Because the dictionary is static, this forgets the stored item of that kind for every
        /// instance. The next menu of that kind starts on its first item.
        /// </summary>
        public void TorolUtolsoMenupont(MenuTipus tipus)
        {
            utolsoMenupont.Remove(tipus);
        }

        private static IEnumerable<TreeNode> Csomopontok(TreeNodeCollection nodes)
        {
            // Lists every node depth first, each parent before its children, for the path lookup.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Csomopontok(n.Nodes)));
        }

        /// <summary>
        /// Adds one item under szulo, with kod as the Tag read back as an int on click. tiltott
        /// greys the item, and the grey colour is the only disabled mark the click handler checks.
        /// </summary>
        private static TreeNode Pont(TreeNodeCollection szulo, string szoveg, int kod = 0, bool tiltott = false)
        {
            TreeNode n = szulo.Add(szoveg);
            n.Tag = kod;
            if (tiltott)
                n.ForeColor = SystemColors.GrayText;
            return n;
        }

        /// <summary>
        /// Adds several leaf items under one parent, all with the same Tag.
        /// </summary>
        private static void Pontok(TreeNode szulo, int kod, params string[] szovegek)
        {
            foreach (string s in szovegek)
                Pont(szulo.Nodes, s, kod);
        }

        /// <summary>
        /// In the general menu, only the two backup items depend on the licence, and they are
        /// greyed in demo mode.
        /// </summary>
        private void FoMenuFelepitese()
        {
            TreeNodeCollection m = menuTreeView.Nodes;
            Pont(m, "Ügyfél, év kiválasztása");
            Pont(m, "Ügyféltörzs");
            Pontok(Pont(m, "Törzsadatok"), 0, "Pótlék jogcímek", "Nem rendszeres jogcímek", "Egyéb juttatások", "Levonás jogcímek",
                "TB ellátás jogcímek", "Biztosítók adatai", "Euró árfolyam", "Jegybanki alapkamat", "Közös naptár");
            Pontok(Pont(m, "Többcéges listák"), 0, "Összesítő kimutatás nyomtatása", "Havi járulékbevallás '08", "Számfejtett létszám", "Családi kedvezmény lista");
            Pontok(Pont(m, "Adatátvétel"), 0, "Átvétel az előző évi programból", "Átvétel 2018-as DOS-os programból", "Átvétel '08-as nyomtatványból");
            TreeNode k = Pont(m, "Karbantartás");
            Pont(k.Nodes, "Mentés készítése", 0, Globalis.Tulajdonos.Demo);
            Pont(k.Nodes, "Mentés visszatöltése", 0, Globalis.Tulajdonos.Demo);
            Pontok(k, 0, "Cég törlés", "DB eszközök", "DBRep2", "DBRep3");
            Pont(m, "Beállítások");
            Pont(m, "Felhasználókezelés");
            Pont(m, "Változások megjelenítése");
            Pont(m, "Regisztráció");
            Pont(m, "Kilépés");
        }

        /// <summary>
        /// In the company menu, the payroll-type Tag separates items with the same text under
        /// different parents, such as Nyilvántartó lap or Járulékigazolás, since the click passes
        /// on only the text and the Tag.
        /// </summary>
        private void CegesMenuFelepitese()
        {
            TreeNodeCollection m = menuTreeView.Nodes;
            Pont(m, "Új ügyfél/hónap választás");
            // This text has a trailing space, so it does not equal the general menu's Levonás
            // jogcímek item.
            Pontok(Pont(m, "Cég törzsadatai"), 0, "Cégadatok", "Személytörzs", "Költséghelyek", "Naptár", "Levonás jogcímek ");

            // The employee parent and most of its children carry the Alkalmazott tag, but the last
            // three children get 0.
            TreeNode a = Pont(m, "Alkalmazottak", (int)Szamfejtes.Tipus.Alkalmazott);
            Pontok(a, (int)Szamfejtes.Tipus.Alkalmazott, "Hó végi számfejtés", "Automatikus számfejtés", "Hó végi számfejtési jegyzék", "Bérelőleg", "Bérelőleg számfejtési jegyzék",
                "Nyilvántartó lap", "Járulékigazolás", "Kilépők igazolásai", "Jövedelemigazolás táppénzhez", "Előzmény adatok");
            // Greyed unless the licence enables the maximum version's functions.
            Pont(a.Nodes, "Csoportos béremelés", 0, !Globalis.Tulajdonos.MaxVerziosFunkciok);
            Pontok(a, 0, "Számított adatok módosítása", "Adatok átvétele másik cégtől");
            Pontok(Pont(m, "Vállalkozók"), (int)Szamfejtes.Tipus.Vallalkozo, "Vállalkozók jövedelem számfejtés", "Számfejtési jegyzék", "Nyilvántartó lap",
                "Járulékigazolás", "Igazolások nyomtatása", "Jövedelemigazolás táppénzhez");
            Pontok(Pont(m, "Egyéb jövedelmek"), (int)Szamfejtes.Tipus.Egyeb, "Egyéb jövedelem számfejtése", "Számfejtési jegyzék", "Nyilvántartó lap",
                "Járulékigazolás", "Igazolások nyomtatása");
            Pontok(Pont(m, "Egyszerűsített foglalkoztatás"), (int)Szamfejtes.Tipus.Egyszerusitett, "Egysz. fogl. jövedelem számfejtés", "Táblázatos rögzítés",
                "Számfejtési jegyzék", "Nyilvántartó lap", "Jövedelemigazolás", "Egysz. fogl. jövedelme", "Lista az egysz. foglalkoztatás napjairól");

            Pontok(Pont(m, "Bevallások, bejelentések"), 0, "Havi járulékbevallás '08\\'58", "'01, NY bevallás", "KIVA", "Bejelentés iskolaszöv.",
                "TB kifizetőhelyi elszámolás", "Bejelentés a biztosítottakról", "Bejelentés egysz. foglalkozt.", "Tarifa adatszolgáltatás", "Nyilatkozatok");
            // The heading includes the previous payroll year, so its full path changes with the
            // year, and a selection remembered under it then falls back to the first item.
            Pontok(Pont(m, "SZJA adatszolgáltatás " + Globalis.ElozoSzamfejtesiEvInt), 0, "SZJA adatlapok", "M30 igazolás", "EKHO igazolás",
                "K37 adatszolgáltatás", "K71 adatszolgáltatás", "K91 adatszolgáltatás", "'53 bevallás", "M29 adatszolgáltatás",
                "Kísérőjegyzék a nyilatkozatokhoz", "Adóhátralék, adótöbblet");
            Pontok(Pont(m, "Listák"), 0, "Lista a bérpótlékokról", "Lista nem rendszeres jövedelmekről", "Lista nem pénzbeli juttatásokról",
                "Lista az egyéb juttatásokról", "Lista a levonásokról", "Lista a részletezett levonásokról", "Lista a TB ellátásokról",
                "Lista a betegszabadságokról", "Lista szoc.ho.adóról és kedvezményről", "Lista KIVA-kedvezményről", "Járulékok személyenként",
                "Szabadság összesítés", "Szabadság havi bontásban", "Betegszabadság havi bontásban", "Távollétek havi bontásban", "Szabadság részletes",
                "Összesítő kimutatás", "Tételes lista", "Lista jelenlétről", "Lista órákról, jövedelmekről", "Bérstatisztika", "Egyedi listák", "Hozott kilépő adatlap");
            Pontok(Pont(m, "Átadás a főkönyvbe, bankba"), 0, "Átadás a főkönyvbe", "Infotéka", "QualitySoft", "PRECÍZ - Clean-Soft", "UNIT4", "Vectory", "ComboSoft",
                "Átutalási megbízás", "OLM dolgozói import készítése");
            Pont(m, "Hónap lezárása");
        }
    }
}
