/*
 * Hosts a ReportViewerEx above a bottom panel of buttons. The viewer loads its reports on the
 * form's Load event. Printing collects output options from a popup NyomtatasBeallitasForm, then
 * hands both reports to RiportNyomtatas. Closing raises BezarEvent before Close, so listeners run
 * while the form still exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// Shows a report (foRiport; a frame report takes the list report as alRiport) with print
    /// and close buttons. Printing asks for the output through NyomtatasBeallitasForm.
    /// </summary>
    public class ReportForm : OsForm
    {
        /// <summary>
        /// Raised only by the close button, not when the form is closed in any other way.
        /// </summary>
        public event Action BezarEvent;

        private ReportViewerEx reportViewer = new ReportViewerEx(null) { Dock = DockStyle.Fill };
        private Button NyomtatasButton = new Button { Text = "Nyomtat (Ctrl-P)", Size = new Size(162, 27), Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private Button BezarButton = new Button { Text = "Bezár (Esc)", Size = new Size(139, 27), Location = new Point(12, 6) };

        public ReportForm(RiportAlap foRiport, RiportAlap alRiport)
        {
            reportViewer.FoRiport = foRiport;
            reportViewer.AlRiport = alRiport;
            Panel gombok = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            ClientSize = new Size(1003, 663);
            Controls.Add(reportViewer);
            Controls.Add(gombok);
            // Added after the panel is docked, so the right anchor keeps the button at the right.
            NyomtatasButton.Location = new Point(gombok.Width - 176, 6);
            gombok.Controls.Add(NyomtatasButton);
            gombok.Controls.Add(BezarButton);
            Text = "Riport";
            // The button texts promise Esc and Ctrl-P, and these assignments hand the two buttons
            // to the base form for those keys.
            BillentyukezelesOsFormon = true;
            EscGomb = BezarButton;
            CtrlNyomtatGomb = NyomtatasButton;
            NyomtatasButton.Click += NyomtatasButton_Click;
            BezarButton.Click += BezarButton_Click;
            Load += (s, e) =>
            {
                // The wait cursor covers the viewer's reset and render, and is set back only after
                // Betolt returns.
                Cursor = Cursors.WaitCursor;
                reportViewer.Betolt();
                Cursor = Cursors.Default;
            };
        }

        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            // The subreport takes precedence for the file name, falling back to the main report's
            // name and then to a generated one. For example, a RiportEgyszeru built on "x.rdlc"
            // yields "x", so the dialog offers "x.pdf".
            RiportAlap riport = reportViewer.AlRiport ?? reportViewer.FoRiport;
            string fileNev = riport.FileNev ?? reportViewer.FoRiport.FileNev ?? Segedeszkoz.CegDatumosString("riport");
            NyomtatasBeallitasForm nyomtBeallFrm = new NyomtatasBeallitasForm(true, false);
            nyomtBeallFrm.FileNev = fileNev + ".pdf";
            // The form stays disabled while the popup is open, and VarAmigKeszenlesz waits for the
            // popup to finish. A Cancel result then leaves without printing.
            Enabled = false;
            PopupFormBeallitas(nyomtBeallFrm, MegjelenitesiMod.Lentrol, false, true);
            nyomtBeallFrm.VarAmigKeszenlesz();
            Enabled = true;
            if (nyomtBeallFrm.DialogResult == DialogResult.Cancel) { return; }

            Cursor = Cursors.WaitCursor;
            RiportNyomtatas rnyom = new RiportNyomtatas(reportViewer.FoRiport, reportViewer.AlRiport, false);
            // The name is read back from the dialog with its extension stripped, so an edit made
            // there wins over fileNev.
            nyomtBeallFrm.RiportNyomtatasElkeszit(ref rnyom, System.IO.Path.GetFileNameWithoutExtension(nyomtBeallFrm.FileNev), 1);
            Cursor = Cursors.Default;
        }

        private void BezarButton_Click(object sender, EventArgs e)
        {
            BezarEvent?.Invoke();
            Close();
        }
    }
}
