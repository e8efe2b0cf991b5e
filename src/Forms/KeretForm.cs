using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A menüből nyíló egyszerű képernyők közös kerete: cím, a megadott sorok csak olvasható
    /// táblázatban vagy a megadott tartalom, alul a gombsor a Vissza (Esc) gombbal, amely a
    /// BezarEvent-tel visszaad a menübe.
    /// </summary>
    public class KeretForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        protected DataGridView GridView;
        protected FlowLayoutPanel gombPanel;
        private Func<object, bool> kivalasztando;

        public KeretForm(string cim, IList sorok = null, Control tartalom = null)
        {
            Text = cim;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(640, sorok == null ? 180 : 480);
            if (sorok != null)
            {
                GridView = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells };
                // Only the plain value columns are shown, not EntityKey, EntityState or navigations.
                GridView.DataBindingComplete += (s, e) =>
                {
                    foreach (DataGridViewColumn c in GridView.Columns)
                    {
                        Type t = Nullable.GetUnderlyingType(c.ValueType) ?? c.ValueType;
                        c.Visible = !t.IsEnum && Type.GetTypeCode(t) != TypeCode.Object;
                    }
                    if (kivalasztando != null)
                        SorKivalasztasa(kivalasztando);
                    kivalasztando = null;
                };
                GridView.DataSource = sorok;
                Controls.Add(GridView);
            }
            else
                Controls.Add(tartalom ?? new Label { Text = cim, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 12f, FontStyle.Bold) });
            gombPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            Button visszaButton = Gomb("Vissza", (s, e) => Bezar());
            Controls.Add(gombPanel);
            BillentyukezelesOsFormon = true;
            EscGomb = visszaButton;
        }

        /// <summary>Új gomb a gombsorban (jobbról balra).</summary>
        protected Button Gomb(string szoveg, EventHandler kattintas)
        {
            Button b = new Button { Text = szoveg, AutoSize = true, MinimumSize = new Size(100, 28) };
            b.Click += kattintas;
            gombPanel.Controls.Add(b);
            return b;
        }

        /// <summary>A táblázat aktuális sorának adata, vagy null.</summary>
        protected object AktualisSor { get { return GridView.CurrentRow == null ? null : GridView.CurrentRow.DataBoundItem; } }

        /// <summary>The first row that matches becomes current, now or once the grid is filled.</summary>
        protected void SorKivalasztasa(Func<object, bool> feltetel)
        {
            kivalasztando = feltetel;
            DataGridViewRow sor = GridView.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => feltetel(r.DataBoundItem));
            DataGridViewCell cella = sor == null ? null : sor.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            if (cella != null)
                GridView.CurrentCell = cella;
        }

        /// <summary>Raises the close event; the menu that the handler shows also removes this form.</summary>
        protected void Bezar()
        {
            BezarasEsemeny();
            if (!IsDisposed)
                Close();
        }

        protected virtual void BezarasEsemeny()
        {
            if (BezarEvent != null)
                BezarEvent();
        }
    }
}
