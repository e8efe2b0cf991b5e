/*
 * Shows an imported master-data row whose code is already taken, next to the existing candidate
 * rows, and records the user's decision in akcio, eredetiAzon and ujAzon for the caller to read
 * after the form closes. The imported row is the bold first row, and candidates follow sorted by
 * their number of differing fields, with the differing cells tinted. Both buttons go through
 * Valaszt, which sets the result and closes the form, and closing any other way leaves akcio as
 * Hagyja.
 */
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Átvételkor a törzsben már foglalt kódú, de eltérő adatú törzssor: az átvett sor és a meglévők
    /// egymás alatt (az eltérő mezők színezve), a felhasználó dönt: új elemként felveszi, a kijelölt
    /// meglévőre cseréli, vagy a Vissza (Esc) gombbal nem rendel hozzá semmit (Hagyja).
    /// </summary>
    public class SorOsszehasonlitForm : KeretForm
    {
        public enum Akcio { UjAdatFelvetele, Cserel, Hagyja }

        /// <summary>
        /// Stays Hagyja unless a button completes Valaszt.
        /// </summary>
        public Akcio akcio = Akcio.Hagyja;
        /// <summary>Az átvett sor (régi) kódja.</summary>
        public int eredetiAzon;
        /// <summary>Cserénél a kijelölt meglévő sor kódja.</summary>
        public int? ujAzon;

        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells };

        public SorOsszehasonlitForm(EntityObject vizsgalt, IEnumerable<EntityObject> lehetosegek, Allando.TorzsTipus tipus, bool kulccsal)
            : base("Eltérő törzsadat: " + tipus, null, new Panel { Dock = DockStyle.Fill })
        {
            Size = new Size(900, 420);
            eredetiAzon = SorOsszehasonlito.TorzsKod(vizsgalt, tipus);
            // The grid is added before the top-docked label, so the label takes its strip first
            // and the grid fills the rest.
            Controls[0].Controls.Add(grid);
            Controls[0].Controls.Add(new Label { Dock = DockStyle.Top, Height = 36, Text = "A törzsben már van " + eredetiAzon + " kódú, de eltérő adatú elem. "
                + "Az első sor az átvett adat; válassza ki, melyik meglévő elemre cserélje, vagy vegye fel újként." });
            Gomb("Csere a kijelöltre", (s, e) => Valaszt(Akcio.Cserel));
            Gomb("Új adat felvétele", (s, e) => Valaszt(Akcio.UjAdatFelvetele));

            // Only the entity type's own public scalar properties become columns. MODDATE and
            // MODNEV are left out, so they are neither shown nor compared.
            List<PropertyInfo> oszlopok = vizsgalt.GetType().GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false) && p.Name != "MODDATE" && p.Name != "MODNEV").ToList();
            grid.Columns.Add("ELTERES", "Eltérés");
            oszlopok.ForEach(p => grid.Columns.Add(p.Name, p.Name));
            // The imported row gets no Tag, which is how Valaszt tells it apart from a candidate.
            grid.Rows.Add(new object[] { "átvett" }.Concat(oszlopok.Select(p => p.GetValue(vizsgalt, null))).ToArray());
            grid.Rows[0].DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
            // Candidates whose difference count is int.MaxValue are dropped. The rest come fewest
            // differences first, so the closest match sits right under the imported row.
            foreach (var h in new SorOsszehasonlito(vizsgalt, lehetosegek).Hasonlit(kulccsal, tipus).Where(h => h.kulonbsegekSzama != int.MaxValue).OrderBy(h => h.kulonbsegekSzama))
            {
                DataGridViewRow sor = grid.Rows[grid.Rows.Add(new object[] { h.kulonbsegekSzama }.Concat(oszlopok.Select(p => p.GetValue(h.sor, null))).ToArray())];
                // The candidate's own code is kept in the Tag, and it becomes ujAzon on Csere.
                sor.Tag = SorOsszehasonlito.TorzsKod(h.sor, tipus);
                for (int i = 1; i < sor.Cells.Count; i++)
                {
                    object a = grid.Rows[0].Cells[i].Value, b = sor.Cells[i].Value;
                    // A cell is tinted when its value differs from the imported row's value in the
                    // same column, except when both sides are null or empty strings. Null against
                    // an empty string stays plain, while 5 against 6 is tinted. Column 0 holds the
                    // label and the count, so it is skipped.
                    if (!Equals(a, b) && !((a == null || a is string) && (b == null || b is string) && ((string)a).NullOrEmpty() && ((string)b).NullOrEmpty()))
                        sor.Cells[i].Style.BackColor = Color.MistyRose;
                }
            }
            // Puts the cursor on the closest candidate, so Csere works without a click. With no
            // candidates, the cursor stays on the imported row.
            Shown += (s, e) => { if (grid.Rows.Count > 1) grid.CurrentCell = grid.Rows[1].Cells[0]; };
        }

        void Valaszt(Akcio valasztas)
        {
            if (valasztas == Akcio.Cserel)
            {
                DataGridViewRow sor = grid.CurrentRow;
                // Refuses Csere when no row is current or when the imported row is selected. The
                // form stays open and nothing is set.
                if (sor == null || sor.Tag == null)
                {
                    MsgBox.Figyelmeztetes("Jelölje ki a meglévő elemet, amelyre cserélni kell!", "Figyelem");
                    return;
                }
                ujAzon = (int)sor.Tag;
            }
            akcio = valasztas;
            Close();
        }
    }
}
