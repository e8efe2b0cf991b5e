using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Choice from a code list: a drop-down of "code - text" items; KivalasztottAzon is the code and
    /// KivalasztottElem the text of the chosen item.
    /// </summary>
    public class ListaUserControl : UserControl
    {
        readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true };
        List<ListBoxDataSource> elemek = new List<ListBoxDataSource>();

        /// <summary>The code selected when nothing else is.</summary>
        public string AlapErtek { get; set; }
        /// <summary>The code is shown in the list next to the text.</summary>
        public bool AzonositoLatszik { get; set; }
        /// <summary>The text comes before the code in the list.</summary>
        public bool ElobbErtek { get; set; }
        /// <summary>An empty item can be chosen as well.</summary>
        public bool LehetUres { get; set; }
        public int SorokSzama { get { return combo.MaxDropDownItems; } set { combo.MaxDropDownItems = Math.Max(1, value); } }
        public Color TextBoxHatterszin { get { return combo.BackColor; } set { combo.BackColor = value; } }

        public ListaUserControl()
        {
            Controls.Add(combo);
            Height = combo.Height;
        }

        public string KivalasztottAzon
        {
            get { return (combo.SelectedItem as ListBoxDataSource)?.Azon ?? ""; }
            set { combo.SelectedItem = elemek.FirstOrDefault(e => e.Azon == (value ?? "")) ?? elemek.FirstOrDefault(e => e.Azon == AlapErtek); }
        }

        public string KivalasztottElem
        {
            get { return (combo.SelectedItem as ListBoxDataSource)?.Szoveg ?? ""; }
            set { combo.SelectedItem = elemek.FirstOrDefault(e => e.Szoveg == (value ?? "")); }
        }

        /// <summary>Fills the list from any rows, reading the code and the text from the named properties.</summary>
        public void ListaMegadas(IQueryable forras, string azonMezo, string szovegMezo)
        {
            List<ListBoxDataSource> l = new List<ListBoxDataSource>();
            foreach (object o in forras)
                l.Add(new ListBoxDataSource { Azon = Convert.ToString(o.GetType().GetProperty(azonMezo).GetValue(o, null)), Szoveg = Convert.ToString(o.GetType().GetProperty(szovegMezo).GetValue(o, null)) });
            Betolt(l);
        }

        public void ListaMegadas(Allando.Kodlista lista)
        {
            Betolt(lista.ToList());
        }

        public void ListaTorlese()
        {
            Betolt(new List<ListBoxDataSource>());
        }

        void Betolt(List<ListBoxDataSource> l)
        {
            string regi = KivalasztottAzon;
            if (LehetUres) l.Insert(0, new ListBoxDataSource { Azon = "", Szoveg = "" });
            elemek = l;
            combo.Format -= Formaz;
            combo.Format += Formaz;
            combo.Items.Clear();
            combo.Items.AddRange(l.ToArray());
            KivalasztottAzon = regi;
        }

        void Formaz(object sender, ListControlConvertEventArgs e)
        {
            ListBoxDataSource x = (ListBoxDataSource)e.ListItem;
            e.Value = !AzonositoLatszik || x.Azon == "" ? x.Szoveg : ElobbErtek ? x.Szoveg + " - " + x.Azon : x.Azon + " - " + x.Szoveg;
        }
    }
}
