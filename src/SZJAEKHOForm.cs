/*
 * Lets the user pick persons in GridView, preview each person's EKHOIgazolas report on the second
 * tab, and print one report per selected person. When the form is shown, the grid is loaded and
 * rows are preselected by certificate type according to three checkboxes. Changing a checkbox
 * clears the selection and applies the filter again. The tab switch and the previous/next buttons
 * rebuild ekhoReportViewer.FoRiport for the current row. Printing reuses the same viewer, so after
 * a print run the preview shows the last printed person.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Reflection;

namespace Ber
{
    public partial class SZJAEKHOForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public SZJAEKHOForm() : base()
        {
            InitializeComponent();
            
            // These assignments use controls created by InitializeComponent, so they must come
            // after it. They bind Esc to megseButton and Ctrl-N to NyomtatasButton.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlNyomtatGomb = NyomtatasButton;
            FoTabControl = tabControl;
            // This overrides the designer's Kivalasztas = false.
            GridView.Kivalasztas = true;
        }

        /// <summary>
        /// Opens the print settings form with this form disabled, waits for it, and stops on
        /// Cancel. Otherwise it builds, loads and hands over one report per selected person.
        /// OsszefuzesElkeszit runs once, after every person has been handed to the settings form.
        /// </summary>
        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            NyomtatasBeallitasForm nyomtBeallFrm = new NyomtatasBeallitasForm(true, true);
            nyomtBeallFrm.FileNev = Segedeszkoz.CegDatumosString("EKHO_igazolasok") + ".pdf";
            this.Enabled = false;
            PopupFormBeallitas(nyomtBeallFrm, MegjelenitesiMod.Lentrol, false, true);
            nyomtBeallFrm.VarAmigKeszenlesz();
            this.Enabled = true;
            if (nyomtBeallFrm.DialogResult == System.Windows.Forms.DialogResult.Cancel) { return; }

            // Value is zeroed before Maximum, so Maximum never drops below Value.
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Maximum = 0;

            this.Cursor = Cursors.WaitCursor;
            // For example, 3 selected persons give Maximum 3, and Value steps 1, 2, 3 in the loop.
            Program.foForm.progressBar.Maximum += GridView.KivalsztottSzemelyek().Count;
            Program.foForm.progressBar.Visible = true;
            foreach (var kivSzemelyAzon in GridView.KivalsztottSzemelyek())
            {
                Program.foForm.progressBar.Value++;
                // Lets the progress bar repaint during the long loop.
                Application.DoEvents();
                SZEMELY kivSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                // The report covers every JOGAZON of the person's JOGVISZONY entries.
                ekhoReportViewer.FoRiport = new EKHOIgazolas(
                    kivSzemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(),
                    new List<int>() { kivSzemelyAzon },
                    true);
                ekhoReportViewer.Betolt();
                RiportNyomtatas rnyom = new RiportNyomtatas(ekhoReportViewer.FoRiport, ekhoReportViewer.AlRiport, false);
                // The output name joins the person's current full name and ADOAZON.
                nyomtBeallFrm.RiportNyomtatasElkeszit(ref rnyom, "EKHO_igazolas_" + Segedeszkoz.TeljesNev(kivSzemely, Segedeszkoz.NevTipus.Mostani) + "_" + kivSzemely.ADOAZON, 1);
            }
            nyomtBeallFrm.OsszefuzesElkeszit();
            this.Cursor = Cursors.Default;
            Application.DoEvents();
            Program.foForm.progressBar.Visible = false;
        }

        /// <summary>
        /// Notifies any BezarEvent subscribers before closing; the null check skips the call when
        /// there are none.
        /// </summary>
        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            this.Close();
        }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// The settings tab only returns focus to the grid. The preview tab rebuilds the report for
        /// the grid's current row. If no SZEMELY matches, it returns early and leaves the previous
        /// report in place.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl.SelectedTab == beallitasokTabPage)
            {
                this.ActiveControl = GridView;
            }
            else if (this.tabControl.SelectedTab == EKHOTabPage)
            {
                int? kivSzemelyAzon = GridView.AktualisSzemely();
                SZEMELY kivSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                if (kivSzemely == null) { return; }

                ekhoReportViewer.FoRiport = new EKHOIgazolas(
                    kivSzemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(),
                    new List<int>() { kivSzemelyAzon ?? 0 },
                    true);
                ekhoReportViewer.Betolt();
            }
        }

        /// <summary>
        /// Reloads the preview only when KovetkezoKivalasztottSorAktivalasa returns true.
        /// </summary>
        private void kovBerlapButton_Click(object sender, EventArgs e)
        {
            if (GridView.KovetkezoKivalasztottSorAktivalasa())
            {
                int? kivSzemelyAzon = GridView.AktualisSzemely();
                SZEMELY kivSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                if (kivSzemely == null) { return; }

                ekhoReportViewer.FoRiport = new EKHOIgazolas(
                    kivSzemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(), 
                    new List<int>() { kivSzemelyAzon ?? 0 }, 
                    true);
                ekhoReportViewer.Betolt();
            }
        }

        /// <summary>
        /// Mirrors kovBerlapButton_Click, moving backward with ElozoKivalasztottSorAktivalasa.
        /// </summary>
        private void elozoBerlapButton_Click(object sender, EventArgs e)
        {
            if (GridView.ElozoKivalasztottSorAktivalasa())
            {
                int? kivSzemelyAzon = GridView.AktualisSzemely();
                SZEMELY kivSzemely = Adatbazis.DB.vallalat.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == kivSzemelyAzon);
                if (kivSzemely == null) { return; }

                ekhoReportViewer.FoRiport = new EKHOIgazolas(
                    kivSzemely.JOGVISZONY.Select(j => j.JOGAZON).ToList(),
                    new List<int>() { kivSzemelyAzon ?? 0 },
                    true);
                ekhoReportViewer.Betolt();
            }
        }

        /// <summary>
        /// E triggers the previous button and K the next one, whichever tab is shown. Keys already
        /// handled, or pressed while a text-like control has focus, are left alone so typing is not
        /// hijacked.
        /// </summary>
        private void SZJAEKHOForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) { return; }

            if (EzTextBoxJellegu(this.ActiveControl)) { return; }

            if (e.KeyCode == Keys.E)
            {
                e.Handled = true;
                elozoBerlapButton.PerformClick();
            }
            else if (e.KeyCode == Keys.K)
            {
                e.Handled = true;
                kovBerlapButton.PerformClick();
            }
        }

        private void SZJAEKHOForm_MegjelentEvent()
        {
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // The grid must be loaded before ListaSzures, which walks its rows.
            GridView.GridBetoltese(null);
            ListaSzures();

            this.Cursor = Cursors.Default;
            this.ActiveControl = GridView;
        }

        private void ChBox_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing first lets an unchecked type lose its rows, because ListaSzures only ever
            // selects.
            GridView.MindentKivalaszt(false);
            ListaSzures();
        }

        /// <summary>
        /// Selects each row whose person's first SzemelySZJAAdat IgazolasTipus matches a checked
        /// box. With the designer defaults (M and K checked), M and K rows are selected and E rows
        /// are not. Each row's person needs at least one SzemelySZJAAdat entry, since First()
        /// throws on an empty sequence.
        /// </summary>
        private void ListaSzures()
        {
            foreach (DataGridViewRow row in GridView.Rows)
            {
                string igazolTipus = GridView.SorSzemelye(row).SzemelySZJAAdat.First().IgazolasTipus;
                if (igazolTipus == (string)Allando.SZJAIgazolasTipus.Munkaltatoi_M && MunkaltatoiChBox.Checked) { GridView.KivalasztSor(row, true); }
                if (igazolTipus == (string)Allando.SZJAIgazolasTipus.Kifizetoi_K && KifizetoiChBox.Checked) { GridView.KivalasztSor(row, true); }
                if (igazolTipus == (string)Allando.SZJAIgazolasTipus.Egyeb_E && EgyebChBox.Checked) { GridView.KivalasztSor(row, true); }
            }
        }
    }
}
