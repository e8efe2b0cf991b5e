using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ber.Adatbazis;

namespace Ber
{
    /// <summary>
    /// A menüből nyíló egyszerű képernyők közös kerete: cím, a megadott sorok táblázatban (csak olvasható,
    /// vagy a Szerkesztheto után szerkeszthető) vagy a megadott tartalom, alul a gombsor a Vissza (Esc) gombbal, amely a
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

        /// <summary>
        /// The rows become editable: Új adds a row (its code the table's highest + 1), Törlés takes out the current one
        /// unless rows of other tables refer to it, Mentés checks the required columns, fills the new rows (ujSor, e.g.
        /// the company) and saves the rows to the table. The code and the modifier columns are read-only; what was not
        /// saved is dropped when the form closes.
        /// </summary>
        protected void Szerkesztheto<T>(ObjectSet<T> tabla, Action<T> ujSor, params string[] kotelezo) where T : EntityObject, new()
        {
            List<T> mentett = ((IEnumerable)GridView.DataSource).Cast<T>().ToList();
            BindingList<T> sorok = new BindingList<T>(mentett.ToList());
            PropertyInfo kulcs = typeof(T).GetProperty(tabla.EntitySet.ElementType.KeyMembers[0].Name);
            GridView.ReadOnly = false;
            GridView.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn c in GridView.Columns)
                    c.ReadOnly = c.DataPropertyName == kulcs.Name || c.DataPropertyName.StartsWith("MOD");
            };
            GridView.DataSource = sorok;
            Gomb("Mentés", (s, e) =>
            {
                GridView.EndEdit();
                foreach (T t in sorok)
                    foreach (string o in kotelezo.Where(o => Convert.ToString(typeof(T).GetProperty(o).GetValue(t)).Trim() == ""))
                    {
                        GridView.CurrentCell = GridView.Rows[sorok.IndexOf(t)].Cells[o];
                        MsgBox.Hiba(GridView.Columns[o].HeaderText + ": kötelező kitölteni!", "Hiba!");
                        return;
                    }
                foreach (T t in mentett.Except(sorok))
                    DB.PellaLorBer.DeleteObject(t);
                foreach (T t in sorok.Where(t => t.EntityState == EntityState.Detached))
                {
                    ujSor?.Invoke(t);
                    if (t.EntityState == EntityState.Detached)
                        tabla.AddObject(t);
                }
                foreach (T t in sorok.Where(t => t.EntityState != EntityState.Unchanged))
                    foreach (PropertyInfo p in typeof(T).GetProperties().Where(p => p.Name == "MODDATE" || p.Name == "MODNEV"))
                        p.SetValue(t, p.Name == "MODDATE" ? (object)DateTime.Now : Globalis.Felhasznalo.Nev);
                DB.SaveDB();
                mentett = sorok.ToList();
            });
            Gomb("Törlés", (s, e) =>
            {
                T t = AktualisSor as T;
                if (t != null && t.EntityState != EntityState.Detached && ((IEntityWithRelationships)t).RelationshipManager.GetAllRelatedEnds()
                    .OfType<IListSource>().Cast<IRelatedEnd>().Any(v => v.CreateSourceQuery().Cast<object>().Any()))
                    MsgBox.Hiba("A sor használatban van, nem törölhető!", "Hiba!");
                else
                    sorok.Remove(t);
            });
            Gomb("Új", (s, e) =>
            {
                T t = new T();
                kulcs.SetValue(t, sorok.Concat(tabla).Select(x => (int)kulcs.GetValue(x)).DefaultIfEmpty().Max() + 1);
                sorok.Add(t);
                GridView.CurrentCell = GridView.Rows[sorok.Count - 1].Cells.Cast<DataGridViewCell>().First(c => c.Visible && !c.ReadOnly);
            });
            FormClosed += (s, e) => DB.Ujratolt(mentett);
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
