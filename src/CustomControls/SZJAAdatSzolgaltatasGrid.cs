/*
 * A GridViewControl that lists persons with their SZJA data: name, tax id, certificate type, M29
 * flag and jelleg. The container constructor creates these columns, and GridBetoltese fills them,
 * tagging each row with SZEMELYAZ. Setting Kivalasztas to true inserts a checkbox column at index
 * 0. The selection methods and navigation methods work on that column. _kivalasztasValtozott is
 * set when checkboxes change and cleared when the selection is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    public partial class SZJAAdatSzolgaltatasGrid : GridViewControl
    {
        /// <summary>
        /// A log4net logger named after this class. GridBetoltese uses it to log load errors.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        bool _kivalasztas;
        public bool Kivalasztas 
        {
            get { return _kivalasztas; }
            // Only true has an effect. It inserts the KIVALASZT column in front of the other
            // columns and checks every existing row. Setting false leaves an existing column in
            // place.
            set 
            {
                _kivalasztas = value;
                if (_kivalasztas)
                {
                    DataGridViewCheckBoxColumn oszlop = new DataGridViewCheckBoxColumn();
                    oszlop.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    oszlop.HeaderText = "*";
                    oszlop.Name = "KIVALASZT";
                    oszlop.ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.";
                    oszlop.Width = 30;
                    oszlop.ReadOnly = false;
                    this.Columns.Insert(0, oszlop);
                    foreach (DataGridViewRow sor in this.Rows)
                    {
                        ((DataGridViewCheckBoxCell)sor.Cells["KIVALASZT"]).Value = true;
                    }
                }
            }
        }
        /// <summary>
        /// Set to true by any value change in the KIVALASZT column. Cleared by KivalsztottSzemelyek
        /// and KivalsztottSzemelyObjektumok, so a caller can tell whether the selection changed
        /// since it last read it.
        /// </summary>
        bool _kivalasztasValtozott;
        public bool KivalasztasValtozott 
        {
            get
            {
                return _kivalasztasValtozott;
            }
        }

        public SZJAAdatSzolgaltatasGrid()
        {
            InitializeComponent();
            _kivalasztasValtozott = true;
        }

        /// <summary>
        /// Builds the NEV, ADOAZONOSITO, IGAZOLAS, M29 and JELLEG columns, which GridBetoltese
        /// addresses by name. InitializeComponent then wires the event handlers.
        /// </summary>
        public SZJAAdatSzolgaltatasGrid(IContainer container)
        {
            // Adding the grid to the container makes the container responsible for disposing it.
            container.Add(this);
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.ReadOnly = false;
            this.RowHeadersVisible = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DataGridViewTextBoxColumn nev = new DataGridViewTextBoxColumn();
            nev.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nev.HeaderText = "Név";
            nev.Name = "NEV";
            nev.MinimumWidth = 50;
            nev.ReadOnly = true;
            this.Columns.Add(nev);
            DataGridViewTextBoxColumn adoAzonosito = new DataGridViewTextBoxColumn();
            adoAzonosito.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            adoAzonosito.HeaderText = "Adóazonosító";
            adoAzonosito.Name = "ADOAZONOSITO";
            adoAzonosito.ReadOnly = true;
            this.Columns.Add(adoAzonosito);
            DataGridViewTextBoxColumn igazolas = new DataGridViewTextBoxColumn();
            igazolas.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            igazolas.HeaderText = "Igazolás";
            igazolas.Name = "IGAZOLAS";
            igazolas.ReadOnly = true;
            this.Columns.Add(igazolas);
            DataGridViewTextBoxColumn m29 = new DataGridViewTextBoxColumn();
            m29.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            m29.HeaderText = "M29";
            m29.Name = "M29";
            m29.ReadOnly = true;
            this.Columns.Add(m29);
            DataGridViewTextBoxColumn jelleg = new DataGridViewTextBoxColumn();
            jelleg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            jelleg.HeaderText = "Jelleg";
            jelleg.Name = "JELLEG";
            jelleg.ReadOnly = true;
            this.Columns.Add(jelleg);
            InitializeComponent();
        }

        /// <summary>
        /// Grid adatok betöltése.
        /// </summary>
        /// <param name="szemelyek">Lista, ha null, a globális válsztott személy adatait tölti be.</param>
        public void GridBetoltese(List<SZEMELY> szemelyek = null)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Allando.SZJAIgazolasTipus igazolasTipusok = new Allando.SZJAIgazolasTipus();
                Allando.SZJASzolgaltatasJelleg jelleg = new Allando.SZJASzolgaltatasJelleg();
                // Both tables are reloaded before anything is read, so the rows reflect current
                // database contents.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.SZEMELY);
                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.SzemelySZJAAdat);
                this.Rows.Clear();
                if (szemelyek == null)
                {
                    // With no list given, takes the persons that have SzemelySZJAAdat and whose
                    // VAzon equals Globalis.AktualisVAzon.
                    szemelyek = Adatbazis.DB.PellaLorBer.SzemelySZJAAdat.Where(s => s.SZEMELY.VAzon == Globalis.AktualisVAzon).Select(s => s.SZEMELY).ToList();
                }
                foreach (SZEMELY sz in szemelyek.OrderBy(sz => sz.VEZNEV))
                {
                    int row = this.Rows.Add();
                    this.Rows[row].Cells["NEV"].Value = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani);
                    this.Rows[row].Cells["ADOAZONOSITO"].Value = sz.ADOAZON;
                    // First() throws if a person has no SzemelySZJAAdat. The catch below then logs
                    // the error and shows a message, and the rows added so far stay in the grid.
                    SzemelySZJAAdat szja = sz.SzemelySZJAAdat.First();
                    this.Rows[row].Cells["IGAZOLAS"].Value = igazolasTipusok.KeresSzoveg(szja.IgazolasTipus);
                    this.Rows[row].Cells["M29"].Value = szja.MunkaltatoiElszamolas ? "Igen" : "Nem";
                    this.Rows[row].Cells["JELLEG"].Value = jelleg.KeresSzoveg(szja.Jelleg);
                    // The Tag holds the int SZEMELYAZ. SorSzemelye, AktualisSzemely and the
                    // selection methods all cast it back.
                    this.Rows[row].Tag = sz.SZEMELYAZ;
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
            // Outside the try, so the cursor is reset whether loading succeeds or fails.
            this.Cursor = Cursors.Default;
            return;
        }

        /// <summary>
        /// Returns null for a null row or when no person in vallalat has the row's id.
        /// </summary>
        public SZEMELY SorSzemelye(DataGridViewRow sor)
        {
            SZEMELY ret = null;
            if (sor != null)
            {
                int szemelyAZ = (int)sor.Tag;
                ret = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == szemelyAZ);
            }
            return ret;
        }

        private void SZJAAdatSzolgaltatasGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the current row's checkbox, but only if the column exists and that
            // cell is editable.
            if (e.KeyCode == Keys.Space && this.CurrentCell != null && this.Columns.Contains("KIVALASZT") && !this.CurrentCell.OwningRow.Cells["KIVALASZT"].ReadOnly)
            {
                ((DataGridViewCheckBoxCell)this.CurrentCell.OwningRow.Cells["KIVALASZT"]).Value = !(bool)((DataGridViewCheckBoxCell)this.CurrentCell.OwningRow.Cells["KIVALASZT"]).FormattedValue;
            }
        }

        private void SZJAAdatSzolgaltatasGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The current cell is cleared during the inversion and restored afterwards, so the
            // user's position is kept.
            DataGridViewCell ac = this.CurrentCell;
            this.CurrentCell = null;
            if (this.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow sor in this.Rows)
                {
                    if (!sor.Cells["KIVALASZT"].ReadOnly)
                    {
                        // Inverts every editable checkbox. Read-only cells keep their values.
                        sor.Cells["KIVALASZT"].Value = !(bool)sor.Cells["KIVALASZT"].FormattedValue;
                    }
                }
            }
            this.CurrentCell = ac;
        }

        /// <summary>
        /// CurrentRow.Tag -et adja vissza, ha van.
        /// </summary>
        /// <returns></returns>
        public int? AktualisSzemely()
        {
            if (this.CurrentCell == null)
            {
                return null;
            }
            else if (this.CurrentCell.OwningRow == null)
            {
                return null;
            }
            // Returns the current row's Tag. A row without a Tag gives null.
            return (int?)(this.CurrentCell.OwningRow.Tag);
        }

        public List<int> KivalsztottSzemelyek()
        {
            // Returns null, not an empty list, when there is no selection column, so callers must
            // handle both results.
            if (!this.Columns.Contains("KIVALASZT"))
            {
                return null;
            }
            List<int> ret = new List<int>();
            foreach (DataGridViewRow sor in this.Rows)
            {
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    ret.Add((int)sor.Tag);
                }
            }
            // Reading the selection resets the change flag.
            _kivalasztasValtozott = false;
            return ret;
        }

        public List<SZEMELY> KivalsztottSzemelyObjektumok()
        {
            if (!this.Columns.Contains("KIVALASZT"))
            {
                return null;
            }
            List<SZEMELY> ret = new List<SZEMELY>();
            foreach (DataGridViewRow sor in this.Rows)
            {
                if ((bool)sor.Cells["KIVALASZT"].FormattedValue)
                {
                    // Checked rows whose id is no longer found are skipped, so this list can be
                    // shorter than KivalsztottSzemelyek.
                    SZEMELY sz = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(sz1 => sz1.SZEMELYAZ == (int)sor.Tag);
                    if (sz != null)
                    {
                        ret.Add(sz);
                    }
                }
            }
            _kivalasztasValtozott = false;
            return ret;
        }

        private void SZJAAdatSzolgaltatasGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Programmatic changes, such as those from MindentKivalaszt or KivalasztSor, also
            // raise this and set the flag.
            if (this.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                _kivalasztasValtozott = true;
            }
        }

        public void MindentKivalaszt(bool Kivalaszt = true)
        {
            // Does nothing unless the selection column was added through Kivalasztas.
            if (this.Kivalasztas)
            {
                for (int i = 0; i < this.Rows.Count; i++)
                {
                    // A bool, as the selection is read back as bool (Mono does not format 1/0 as such).
                    this.Rows[i].Cells["KIVALASZT"].Value = Kivalaszt;
                }
            }
        }

        /// <summary>
        /// Does not check Kivalasztas, so the KIVALASZT column must exist before this is called.
        /// </summary>
        public void KivalasztSor(DataGridViewRow sor, bool Kivalaszt = true)
        {
            if (sor != null)
            {
                sor.Cells["KIVALASZT"].Value = Kivalaszt;
            }
        }

        /// <summary>
        /// Searches forward from the row after the current one, with no wrap-around. Example:
        /// current row 2, row 3 unchecked, row 4 checked; the current cell moves to row 4, column
        /// 0, and true is returned. Returns false when there is no current row, the current row is
        /// the last, or no later row is checked.
        /// </summary>
        public bool KovetkezoKivalasztottSorAktivalasa()
        {
            if (this.Kivalasztas)
            {
                if (this.CurrentRow != null)
                {
                    if (this.CurrentRow.Index != this.Rows.Count - 1)
                    {
                        for (int i = this.CurrentRow.Index + 1; i < Rows.Count; i++)
                        {
                            if ((bool)((DataGridViewCheckBoxCell)this.Rows[i].Cells["KIVALASZT"]).FormattedValue)
                            {
                                this.CurrentCell = this.Rows[i].Cells[0];
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Mirrors the forward search and walks back toward row 0. Returns false when the current
        /// row is the first or no earlier row is checked.
        /// </summary>
        public bool ElozoKivalasztottSorAktivalasa()
        {
            if (this.Kivalasztas)
            {
                if (this.CurrentRow != null)
                {
                    if (this.CurrentRow.Index != 0)
                    {
                        for (int i = this.CurrentRow.Index - 1; i >= 0; i--)
                        {
                            if ((bool)((DataGridViewCheckBoxCell)this.Rows[i].Cells["KIVALASZT"]).FormattedValue)
                            {
                                this.CurrentCell = this.Rows[i].Cells[0];
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
    }
}
