/*
 * Exports the employment records selected in the grid to a semicolon-separated CSV file in a
 * folder the user picks. The constructor loads the grid with every row selected and restores the
 * last used folder. The create button writes one line per selected record and, only on success,
 * saves the folder for next time. The Esc button raises BezarEvent before closing, and the T and L
 * keys act as shortcuts for the browse and create buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ber.CustomControls;
using ClassExtensions;

namespace Ber
{
    public partial class OLMExportForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();

        public event BezarEventHandler BezarEvent;        
        public OLMExportForm()
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = nincsAtvetelButton;

            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(true);
            Grid.Kivalasztas = true;
            Grid.Tipus = Szamfejtes.Tipus.Alkalmazott;
            // Rows start preselected, so the export covers everything unless the user deselects
            // rows.
            Grid.GridBetoltese(JogviszonyGrid.SpecTipus.Nincs, null, null, false, false);
            Grid.MindentKivalaszt(true);

            // An empty saved setting leaves the path box as the designer set it.
            if (Properties.Settings.Default.UtolsoFileAtvetelUtvonal != "")
            {
                eleresiUtTextBox.Text = Properties.Settings.Default.UtolsoFileAtvetelUtvonal;
            }
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before Close so they run while the form still exists.
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            this.Close();
        }
        
        private void letrehozButton_Click(object sender, EventArgs e)
        {
            try
            {                
                Cursor = Cursors.WaitCursor;
                // The name joins the formatted company id, the company name and the current
                // payroll date as yyyyMMdd with underscores.
                string file = Segedeszkoz.VAzonMegjelenitFormara(Globalis.AktualisVAzon) + "_" + Adatbazis.DB.vallalat.VNEV + "_" + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + ".csv";
                List<int> joAzon = Grid.Kivalsztottjogviszonyok();

                // CreateDirectory does nothing for a folder that already exists, so an existing
                // target is kept.
                if(!System.IO.File.Exists(eleresiUtTextBox.Text)) {
                    System.IO.Directory.CreateDirectory(eleresiUtTextBox.Text);
                }

                // Passing false overwrites any earlier export of the same name, and code page 1250
                // sets the bytes written for Hungarian accented letters.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.Path.Combine(eleresiUtTextBox.Text, file), false, Encoding.GetEncoding(1250)))
                {
                    sw.WriteLine("Törzsszám;Név;Beosztás;Adóazonosító jel;Napi munkaidő;Cég adószáma;Szervezeti egység;Munkaviszony kezdete");
                    foreach (int jogAzon in joAzon)
                    {
                        JOGVISZONY jog = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);

                        // Ids with no matching record are skipped without any message.
                        if (jog != null)
                        {
                            string sor = jog.JOGAZON.ToString() + ";";
                            sor += Segedeszkoz.TeljesNev(jog.SZEMELY, Segedeszkoz.NevTipus.Mostani) + ";";
                            sor += jog.MUNKAKOR + ";";
                            sor += jog.SZEMELY.ADOAZON + ";";
                            // The daily figure is the weekly hours divided by five, e.g. 40 weekly
                            // hours gives 8.
                            sor += ((jog.HETIMIDO / 5m).toStringHu(0, 0, false) + ";");
                            sor += (Segedeszkoz.AdoszamFormazasa(jog.SZEMELY.VALLAL.ADOSZAM) + ";");
                            sor += ((jog.KTGHELY1 == null ? "" : jog.KTGHELY1.KTGNEV) + ";");
                            sor += ((jog.BELEPES.toStringSpecHu(false)) + ";");

                            sw.WriteLine(sor);
                        }
                    }
                }

                MsgBox.Informacio("Az állomány lértehozása sikeresen megtörtént!", "Információ");
                // Reached only when the whole file was written, so a failed export does not change
                // the remembered folder.
                Properties.Settings.Default.UtolsoFileAtvetelUtvonal = eleresiUtTextBox.Text;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MsgBox.Show(string.Format("Hiba, az adatok írása közben!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error("Hiba, az adatok írása közben!", ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                // Runs on both success and failure, hiding the main form's progress bar.
                Program.foForm.progressBar.Visible = false;
            }
        }

        private void OLMExportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
                return;

            // Keys typed into a text-box-like control stay with it, so typing T or L in the path
            // box does not trigger a button.
            if (EzTextBoxJellegu(ActiveControl))
                return;

            e.Handled = true;

            if (e.KeyCode == Keys.T)
            {
                tallozButton.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.L)
            {
                letrehozButton.PerformClick();
                return;
            }

            // Keys other than T and L are released for further handling.
            e.Handled = false;
        }

        private void tallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the folder currently in the path box, and Cancel leaves that box
            // unchanged.
            folderBrowserDialog.SelectedPath = eleresiUtTextBox.Text;

            if (DialogResult.OK == folderBrowserDialog.ShowDialog())
            {
                eleresiUtTextBox.Text = folderBrowserDialog.SelectedPath;
            }
        }
    }
}
