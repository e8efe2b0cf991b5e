/*
 * Lists the hand-correctable numeric fields of one SZAMFEJT record in a grid, and writes the
 * user's corrections back to both that record and its SzamfejtModositottAdat history rows.
 * GridBetolt builds the rows by reading each field through reflection by its MezoNev.
 * CellValidating and CellValidated mark edited cells by background colour, and MentesButton_Click
 * later saves the rows whose colour is red. The szamfejtes field is shared by all of these
 * handlers, so GridBetolt must run before a save or a filter toggle has a record to work on. After
 * saving, the grid is rebuilt, which drops every colour mark.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ber.Properties;
using log4net;
using ClassExtensions;

namespace Ber.CustomControls
{
    public partial class AdatokModositasaControl : UserControl
    {
        /// <summary>
        /// The record last passed to GridBetolt; it stays null until then.
        /// </summary>
        SZAMFEJT szamfejtes;

        /// <summary>
        /// Set to true by any edited cell and back to false after a row is saved. Owners can read
        /// it to see whether the user has unsaved changes.
        /// </summary>
        public bool KellMenteni { get; private set; }
        static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public AdatokModositasaControl()
        {
            InitializeComponent();
            // Overrides the false value set by the designer, so the grid is told to skip cells it
            // cannot read.
            GridView.AtugorjaNemolvashatoCellakat = true;
            KellMenteni = false;
        }

        public void GridBetolt(SZAMFEJT Szamfejtes)
        {
            try
            {
                szamfejtes = Szamfejtes;
                if (szamfejtes == null) return;
                // Reloads the modification table first, so that the history columns reflect the
                // database rather than cached entities.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.SzamfejtModositottAdat);

                GridView.Rows.Clear();
                foreach (SzamfejtModosithatoMezo mezok in Adatbazis.DB.PellaLorBer.SzamfejtModosithatoMezo.OrderBy(m => m.KepernyoSorrend).ToList())
                {
                    SzamfejtModositottAdat adat = mezok.SzamfejtModositottAdat.FirstOrDefault(s => s.SZAMFAZON == szamfejtes.SZAMFAZON);
                    // When the filter box is ticked, only fields that already have a history row
                    // for this record are listed.
                    if (!CsakValtozottcheckBox.Checked || adat != null)
                    {
                        if (typeof(SZAMFEJT).GetProperty(mezok.MezoNev) == null)
                        {
                            log.Error("Hibas mezo a modositott adatok tablaban:" + mezok.MezoNev);
                        }
                        else
                        {
                            object adatErtek = typeof(SZAMFEJT).GetProperty(mezok.MezoNev).GetValue(szamfejtes, null);
                            // Only decimal, int or null values can be shown. A null value passes
                            // this check, and its row gets an empty AADAT cell with a null Tag.
                            if (!(adatErtek is decimal) && !(adatErtek is int) && adatErtek != null)
                            {
                                log.Error("Hibas mezo a modositott adatok tablaban:" + mezok.MezoNev);
                            }
                            else
                            {
                                int ix = GridView.Rows.Add();
                                DataGridViewRow r = GridView.Rows[ix];
                                r.Cells["MEGNEVEZES"].Value = mezok.MezoHosszuNev;
                                if (adatErtek is decimal) r.Cells["AADAT"].Value = (adatErtek as decimal?).toStringHu(0, 0, false);
                                if (adatErtek is int) r.Cells["AADAT"].Value = (adatErtek as int?).ToString();
                                // Keeps the unedited value as a decimal? (an int 5 becomes 5m).
                                // The save reads it back as the SzamitottAdat of a new history
                                // row.
                                r.Cells["AADAT"].Tag = adatErtek is int ? (decimal?)(int)adatErtek : adatErtek as decimal?;

                                if (adat != null)
                                {
                                    r.Cells["EADAT"].Value = adat.SzamitottAdat.toStringHu(0, 0, false);
                                    r.Cells["DATUM"].Value = adat.MODDATE.toStringSpecHu(false);
                                    r.Cells["MODOSITO"].Value = adat.MODNEV;
                                }
                                else
                                {
                                    // Fields with no history row get their three history cells
                                    // blanked by VakMezo.
                                    r.Cells["EADAT"].VakMezo(true);
                                    r.Cells["DATUM"].VakMezo(true);
                                    r.Cells["MODOSITO"].VakMezo(true);
                                }

                                // The row Tag holds the field ID, which the save uses to find the
                                // field and history rows.
                                r.Tag = mezok.ID;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                MsgBox.Show("Hiba az számított adatok módosítása grid feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after CellValidating; only AADAT cells are checked.
            DataGridViewCell c = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (c.OwningRow.IsNewRow) return;

            decimal dValue = 0;

            if (c.OwningColumn.Name == "AADAT")
            {
                if (c.FormattedValue.ToString() != "" && !Segedeszkoz.tryToDecimal(c.FormattedValue.ToString(), out dValue))
                {
                    c.ErrorText = "Nem lehet üres!";
                    // Painting the cell black replaces the red edit mark, so the save loop skips a
                    // cell that holds text that is not a number.
                    c.Style.BackColor = Color.Black;
                }
                else c.ErrorText = "";
                // Rewrites a non-empty entry from the parsed number dValue in the same format
                // GridBetolt uses.
                if (c.FormattedValue.ToString() != "") c.Value = dValue.toStringHu(0, 0, false);
            }
        }

        private void MentesButton_Click(object sender, EventArgs e)
        {
            // The save stops if any child control fails validation.
            if (!ValidateChildren()) return;
            foreach (DataGridViewRow sor in GridView.Rows)
            {
                if (sor.IsNewRow) continue;
                // Rows count as edited when CellValidating painted the AADAT cell red. An emptied
                // cell clears the hand correction, and its null value is
                // still written back onto SZAMFEJT.
                if (sor.Cells["AADAT"].Style.BackColor == Color.Red)
                {
                    int? ID = sor.Tag as int?;
                    decimal? Ertek = null;
                    if (sor.Cells["AADAT"].FormattedValue.ToString() == "") Ertek = null;
                    else Ertek = Segedeszkoz.toDecimal(sor.Cells["AADAT"].FormattedValue.ToString());

                    SzamfejtModosithatoMezo MezoRow = Adatbazis.DB.PellaLorBer.SzamfejtModosithatoMezo.FirstOrDefault(m => m.ID == ID);
                    if (MezoRow != null)
                    {
                        // Looks up the history row in the record's own collection, so a newly
                        // added row is attached to szamfejtes.
                        SzamfejtModositottAdat AdatRow = szamfejtes.SzamfejtModositottAdat.FirstOrDefault(m => m.MezoID == ID);
                        if (AdatRow == null)
                        {
                            //új módosított adat
                            if (Ertek == null) continue;
                            AdatRow = new SzamfejtModositottAdat();
                            AdatRow.MezoID = ID ?? 0;
                            AdatRow.SzamitottAdat = sor.Cells["AADAT"].Tag as decimal?;
                            szamfejtes.SzamfejtModositottAdat.Add(AdatRow);
                        }
                        AdatRow.KeziAdat = Ertek;
                        // The field named by MezoNev is set to the corrected value (or to null)
                        // through reflection.
                        typeof(SZAMFEJT).GetProperty(MezoRow.MezoNev).SetValue(szamfejtes, Ertek, null);
                        AdatRow.MODDATE = DateTime.Now;
                        AdatRow.MODNEV = Globalis.Felhasznalo.Nev;

                        // Each edited row is saved on its own, inside the loop.
                        Adatbazis.DB.SaveDB(true, true, false);

                        KellMenteni = false;
                    }
                }
            }
            // Rebuilds the grid, which clears the red marks so the same rows are not saved again.
            GridBetolt(szamfejtes);
        }

        private void GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Compares the typed text with the cell's current formatted text. Only a real change
            // marks the cell red and raises KellMenteni.
            if ((string)e.FormattedValue != (string)GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue)
            {
                GridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Red;
                KellMenteni = true;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter triggers the save button.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                MentesButton.PerformClick();
                return true;
            }
            // A plain L toggles the filter box, which reloads the grid through CheckedChanged.
            // Returning true consumes the keystroke.
            if (keyData == (Keys.L))
            {
                CsakValtozottcheckBox.Checked = !CsakValtozottcheckBox.Checked;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public ErrorProvider errorProvider
        {
            set
            {
                // Passes the provider straight to the grid; the control itself keeps no copy.
                GridView.errorProvider = value;
            }
        }

        private void CsakValtozottcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the grid for the current record under the new filter setting.
            GridBetolt(szamfejtes);
        }

    }
}
