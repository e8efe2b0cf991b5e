/*
 * Lets the user choose between printing a report and saving it as PDF, Word or Excel, and then
 * produces that output for one document or for a package of documents. The constructor restores
 * the last choices from Properties.Settings.Default, and the radio and checkbox handlers keep the
 * dependent options visible or hidden to match the chosen output. NyomtatButton_Click validates
 * the password, asks for a target file or folder, and stores Jelszo, FileNev and the settings. The
 * two RiportNyomtatasElkeszit overloads read those values for each document. When PDFs are merged,
 * they queue streams in Gyujto, and OsszefuzesElkeszit writes the queue into one file and clears
 * it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using Ber.CustomControls;
using System.Drawing.Printing;
using System.Diagnostics;
using ClassExtensions;

namespace Ber
{
    public partial class NyomtatasBeallitasForm : OsForm
    {
        /// <summary>
        /// PDF streams waiting to be merged. Each document adds its one rendered stream peldanySzam
        /// times, so the same Stream object can appear several times. OsszefuzesElkeszit empties
        /// the list.
        /// </summary>
        List<System.IO.Stream> Gyujto = new List<System.IO.Stream>();
        /// <summary>
        /// The int values are saved to UtolsoNyomtatasTipus and compared with it on the next start,
        /// so renumbering them changes how stored settings are read back.
        /// </summary>
        public enum KimenetTipus : int { Nyomtatas = 1, PDF = 2, WORD = 3, EXCEL = 4 }
        /// <summary>
        /// True when several documents are output in one run. It controls whether merging and
        /// per-file name prompts are offered, and whether a folder or a single file is chosen as
        /// the target.
        /// </summary>
        private bool CsomagNyomtatas;
        private PrintDialog printDialog = new PrintDialog();
        /// <summary>
        /// Copy count taken from the printer dialog, starting at 1. It is multiplied by each
        /// document's own copy count when printing.
        /// </summary>
        private short printDialogPeldanyszam;
        /// <summary>
        /// Checked in the order Excel, Word, PDF; when none of these is checked, the result is
        /// printing.
        /// </summary>
        public KimenetTipus Tipus
        {
            get {
                if (ExcelRadioButton.Checked) return KimenetTipus.EXCEL;
                if (WORDRadioButton.Checked) return KimenetTipus.WORD;
                if (PDFRadioButton.Checked) return KimenetTipus.PDF;
                return KimenetTipus.Nyomtatas;
            }
        }
        public bool Osszefuzes { get { return PDFOsszefuzChBox.Checked; } }
        /// <summary>
        /// Set only by NyomtatButton_Click when password protection is checked and both entries
        /// match; otherwise it keeps its previous value, initially null.
        /// </summary>
        public string Jelszo { get; private set; }
        /// <summary>
        /// A value assigned before confirmation seeds the save dialog. Afterwards it holds the
        /// chosen file path, or a folder in package mode, and the output methods build target paths
        /// from it.
        /// </summary>
        public string FileNev { get; set; }
        /// <summary>
        /// vanExcelExport decides whether Excel output is shown and enabled; csomagNyomtatas
        /// selects package mode.
        /// </summary>
        public NyomtatasBeallitasForm(bool vanExcelExport, bool csomagNyomtatas)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            AltalanosEventekBeallitasa(this);

            CsomagNyomtatas = csomagNyomtatas;
            labelFH90.Text = "Nyomtatási beállítások";
            printDialogPeldanyszam = 1;
            ExcelRadioButton.Visible = vanExcelExport;
            // In single-document mode, merging and per-file prompting make no sense, so both
            // options are cleared and hidden.
            if (CsomagNyomtatas)
            {
                CsomagLabel.Text = "Az összes kiválasztott dokumentum nyomtatása.";
                RakerdezChBox.Visible = true;
            }
            else //ha mégsem - eg dokumentumos mód
            {
                PDFOsszefuzChBox.Checked = false;
                PDFOsszefuzChBox.Visible = false;
                RakerdezChBox.Checked = false;
                RakerdezChBox.Visible = false;
            }
            if (vanExcelExport) ExcelRadioButton.Enabled = true;
            // A stored Excel choice is restored only when Excel export is available; otherwise it
            // falls through to printing. Setting Checked raises the radio handlers, which adjust
            // visibility before the option boxes below are restored.
            if ((Properties.Settings.Default.UtolsoNyomtatasTipus == (int)KimenetTipus.EXCEL) & vanExcelExport) ExcelRadioButton.Checked = true;
            else if (Properties.Settings.Default.UtolsoNyomtatasTipus == (int)KimenetTipus.WORD) WORDRadioButton.Checked = true;
            else if (Properties.Settings.Default.UtolsoNyomtatasTipus == (int)KimenetTipus.PDF) PDFRadioButton.Checked = true;
            else NyomtatoRadioButton.Checked = true;
            NyomtatoValasztoChBox.Checked = Properties.Settings.Default.NyomtatMegnyitDialog;

            // PDF-only options are restored only when PDF was the restored type. Merging is
            // restored only in package mode, since it is hidden otherwise.
            if (PDFRadioButton.Checked)
            {
                if (CsomagNyomtatas)
                    PDFOsszefuzChBox.Checked = Properties.Settings.Default.NyomtatOsszefuz;
                PDFPasswordChBox.Checked = Properties.Settings.Default.NyomtatJelszo;
            }
            // These are restored after the radio choice because selecting the printer button
            // clears them in RadioButton_CheckedChanged.
            if (!NyomtatoRadioButton.Checked)
            {
                KeszDokMegnyitChBox.Checked = Properties.Settings.Default.NyomtatMegnyit;
                RakerdezChBox.Checked = Properties.Settings.Default.NyomtatFilenevRakerdez;
            }
            // Printing to file is turned off in the printer dialog, since file output goes through
            // the save options instead.
            printDialog.AllowPrintToFile = false;
            printDialog.UseEXDialog = true;
        }

        #region Control events

        private void OKbutton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Merging is offered only in package mode. The call at the end runs the shared radio logic
        /// as well, so the printer option is cleared when PDF is chosen.
        /// </summary>
        private void PDFRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (PDFRadioButton.Checked)
            {
                PDFOsszefuzChBox.Visible = CsomagNyomtatas;
                PDFPasswordChBox.Visible = true;
            }
            else
            {
                PDFOsszefuzChBox.Visible = false;
                PDFPasswordChBox.Visible = false;
            }
            RadioButton_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Shows or hides both password fields and their labels together. Focus moves to the first
        /// field so the user can type immediately.
        /// </summary>
        private void PDFPasswordChBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PDFPasswordChBox.Checked)
            {
                JelszoTextBox.Visible = true;
                JelszoLabel.Visible = true;
                JelszoUjraTextBox.Visible = true;
                JelszoUjraLabel.Visible = true;
                ActiveControl = JelszoTextBox;
            }
            else
            {
                JelszoTextBox.Visible = false;
                JelszoLabel.Visible = false;
                JelszoUjraTextBox.Visible = false;
                JelszoUjraLabel.Visible = false;
            }
        }

        /// <summary>
        /// The button's DialogResult is Cancel, set in the designer, so callers can tell
        /// cancellation from confirmation.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On a validation failure or a cancelled file dialog, this returns before any setting is
        /// saved.
        /// </summary>
        private void NyomtatButton_Click(object sender, EventArgs e)
        {
            // nyomtatáshoz nem kell jelszó, de egyéb esetekben ellenőrizzük. Hiba kiírásával ideiglenesen elhagyjuk az ablakot.
            if (Tipus != KimenetTipus.Nyomtatas)
            {
                if (this.PDFPasswordChBox.Checked)
                {
                    if (JelszoTextBox.Text == "")
                    {
                        MsgBox.Hiba("A jelszó nem lehet üres!", "Hiba!");
                        this.ActiveControl = JelszoTextBox;
                        return;
                    }
                    if (JelszoTextBox.Text != JelszoUjraTextBox.Text)
                    {
                        MsgBox.Hiba("A megismételt jelszó nem egyezik!", "Hiba!");
                        this.ActiveControl = JelszoTextBox;
                        return;
                    }
                    this.Jelszo = JelszoTextBox.Text;
                }
                // If the stored path is not an existing folder (for example, a file path from an
                // earlier save), it is reduced with GetDirectoryNameEx before it is used as a
                // starting folder.
                var utoljaraMentettUtvonal = Properties.Settings.Default.UtolsoNyomtatasFileUtvonal;
                if (!Directory.Exists(utoljaraMentettUtvonal)) utoljaraMentettUtvonal = utoljaraMentettUtvonal.GetDirectoryNameEx();
                // A folder is needed when a package produces separate files, that is, anything
                // except merged PDF. With name prompting on, no folder dialog is shown; the last
                // path is kept, and each file is asked for later.
                if (CsomagNyomtatas && (!PDFRadioButton.Checked || !PDFOsszefuzChBox.Checked))
                {
                    if (!RakerdezChBox.Checked)
                    {
                        if (Directory.Exists(utoljaraMentettUtvonal)) folderBrowserDialog.SelectedPath = (utoljaraMentettUtvonal);
                        if (folderBrowserDialog.ShowDialog() == DialogResult.Cancel) return;
                        this.FileNev = folderBrowserDialog.SelectedPath;
                    }
                    else this.FileNev = utoljaraMentettUtvonal;
                }
                else
                {
                    // A single target file is needed here: either one document, or a package
                    // merged into one PDF.
                    saveFileDialog.FileName = this.FileNev;
                    if (saveFileDialog.ShowDialog() == DialogResult.Cancel) return;
                    this.FileNev = saveFileDialog.FileName;
                }
                // This may store a folder or a file path; the check above handles both on the next
                // run.
                Properties.Settings.Default.UtolsoNyomtatasFileUtvonal = this.FileNev;
                Properties.Settings.Default.NyomtatMegnyit = KeszDokMegnyitChBox.Checked;
                Properties.Settings.Default.NyomtatFilenevRakerdez = RakerdezChBox.Checked;
            }
            else if (NyomtatoValasztoChBox.Checked)
            {
                // A fresh PrintDocument is assigned before the dialog is shown. The copy count
                // chosen there is kept for RiportNyomtatasElkeszit.
                printDialog.Document = new System.Drawing.Printing.PrintDocument();
                if (printDialog.ShowDialog() != DialogResult.OK) return;
                printDialogPeldanyszam = printDialog.PrinterSettings.Copies;
            }

            Properties.Settings.Default.NyomtatMegnyitDialog = NyomtatoValasztoChBox.Checked;
            Properties.Settings.Default.UtolsoNyomtatasTipus = (int)Tipus;
            if (Tipus == KimenetTipus.PDF)
            {
                if (CsomagNyomtatas)
                    Properties.Settings.Default.NyomtatOsszefuz = PDFOsszefuzChBox.Checked;
                Properties.Settings.Default.NyomtatJelszo = PDFPasswordChBox.Checked;
            }

            Properties.Settings.Default.Save();
            Close();
        }

        /// <summary>
        /// Does nothing when no streams were queued. ToLower makes the extension check
        /// case-insensitive, so "ber" becomes "ber.pdf" and "ber.PDF" is left unchanged. The list
        /// is cleared after writing, so a second call does nothing.
        /// </summary>
        public void OsszefuzesElkeszit()
        {
            if (Gyujto.Count > 0)
            {
                //a nem létező fájlhoz a shell hozzáteszi a ".pdf"-et,
                // a régóta létező fájlt pedig felülírja. De ha valami miatt nem teszi hozzá,
                // akkor felesleges dolgot is a filenévhez fűzünk
                if (System.IO.Path.GetExtension(FileNev).ToLower() != ".pdf")
                    FileNev += ".pdf";
                // Jelszo is passed as it stands, so a merged file is protected only when a
                // password was confirmed.
                PDFManager.Osszefuz(Gyujto, FileNev, Jelszo);

                Gyujto.Clear();
                if (KeszDokMegnyitChBox.Checked)
                    Process.Start(FileNev);
            }
        }

        #endregion Control events

        /// <summary>
        /// Output for one RiportNyomtatas document, according to Tipus. It depends on FileNev and
        /// Jelszo being set by NyomtatButton_Click. Any exception is shown in a message box rather
        /// than passed to the caller.
        /// </summary>
        public void RiportNyomtatasElkeszit(ref RiportNyomtatas riport, string NemCsomagFileNev, short peldanySzam)
        {
            try
            {
                if (this.Tipus == KimenetTipus.Nyomtatas)
                {
                    // Copies on the dialog's settings equal document copies times dialog copies;
                    // for example, 2 × 3 = 6. These settings are passed only when the chooser box
                    // is checked.
                    printDialog.PrinterSettings.Copies = (short)(peldanySzam * printDialogPeldanyszam);
                    riport.reportPrintDocument.DocumentName = "ElviTo Ber dokumentum";
                    riport.Print(peldanySzam, KimenetTipus.Nyomtatas, "", false,
                        NyomtatoValasztoChBox.Checked ? printDialog.PrinterSettings : null, 0, 0, ""); 
                }
                else
                {
                    // The target is built from FileNev's folder and NemCsomagFileNev. For example,
                    // folder "C:\out" and name "jan" give "C:\out\jan", and the branches below
                    // then add the extension.
                    if (!Directory.Exists(this.FileNev))
                        NemCsomagFileNev = Path.Combine(this.FileNev.GetDirectoryNameEx(), NemCsomagFileNev);
                    else
                        NemCsomagFileNev = Path.Combine(this.FileNev, NemCsomagFileNev);

                    if (this.Tipus == KimenetTipus.PDF)
                    {
                        // When merging, the document is rendered once as a stream and queued once
                        // per copy; nothing is written until OsszefuzesElkeszit.
                        if (this.Osszefuzes)
                        {
                            //Ha összefüzés, akkor csak az egy példányban menjen, a másik szám, hogy hányszor tegyük hozzá a listához.
                            Stream Stream = riport.Print(1, KimenetTipus.PDF, "", true, null, 0, 0, "");
                            if (Stream != null)
                                for (int i = 0; i < peldanySzam; i++)
                                    Gyujto.Add(Stream);
                        }
                        else
                        {
                            saveFileDialog.DefaultExt = "pdf";
                            saveFileDialog.FileName = NemCsomagFileNev + ".pdf";
                            // The save dialog is shown only in package mode with name prompting
                            // on. Cancelling it skips only this document, and nothing is written
                            // for it.
                            if (RakerdezChBox.Checked && CsomagNyomtatas && saveFileDialog.ShowDialog() == DialogResult.Cancel) return;

                            // A password-protected single PDF is rendered to a stream and written
                            // through PDFManager.Osszefuz with a one-item list. Otherwise Print
                            // writes the file directly.
                            if (PDFPasswordChBox.Checked)
                            {
                                PDFManager.Osszefuz(new List<Stream>() { riport.Print(1, KimenetTipus.PDF, "", true, null, 0, 0, "") }, 
                                    saveFileDialog.FileName, Jelszo);
                            }
                            else riport.Print(1, KimenetTipus.PDF, saveFileDialog.FileName, false, null, 0, 0, "");

                            if (KeszDokMegnyitChBox.Checked) Process.Start(saveFileDialog.FileName);
                        }
                    }
                    else if (this.Tipus == KimenetTipus.WORD)
                    {
                        saveFileDialog.DefaultExt = "doc";
                        saveFileDialog.FileName = NemCsomagFileNev + ".doc";
                        if (RakerdezChBox.Checked && CsomagNyomtatas && saveFileDialog.ShowDialog() == DialogResult.Cancel) return;

                        riport.Print(1, KimenetTipus.WORD, saveFileDialog.FileName, false, null, 0, 0, "");
                        if (KeszDokMegnyitChBox.Checked) Process.Start(saveFileDialog.FileName);
                    }
                    else if (this.Tipus == KimenetTipus.EXCEL)
                    {
                        saveFileDialog.DefaultExt = "xls";
                        saveFileDialog.FileName = NemCsomagFileNev + ".xls";
                        if (RakerdezChBox.Checked && CsomagNyomtatas && saveFileDialog.ShowDialog() == DialogResult.Cancel) return;

                        riport.Print(1, KimenetTipus.EXCEL, saveFileDialog.FileName, false, null, 0, 0, "");
                        if (KeszDokMegnyitChBox.Checked) Process.Start(saveFileDialog.FileName);
                    }
                }
            }
            catch (Exception hiba)
            {
                MsgBox.Hiba("Hiba a nyomtatandó állomány összeállítása közben!", hiba);
            }
        }

        /// <summary>
        /// Same flow as the RiportNyomtatas overload, but Print takes fewer arguments. There is no
        /// Excel branch, so with Tipus EXCEL nothing is written.
        /// </summary>
        public void RiportNyomtatasElkeszit(ref RTFViewer riport, string NemCsomagFileNev, short peldanySzam)
        {
            try
            {
                if (this.Tipus == KimenetTipus.Nyomtatas)
                {
                    // Document copies times printer-dialog copies, as in the other overload.
                    printDialog.PrinterSettings.Copies = (short)(peldanySzam * printDialogPeldanyszam);
                    riport.Print(peldanySzam, KimenetTipus.Nyomtatas, "", false,
                        NyomtatoValasztoChBox.Checked ? printDialog.PrinterSettings : null);
                }
                else
                {
                    if (!Directory.Exists(this.FileNev))
                        NemCsomagFileNev = Path.Combine(this.FileNev.GetDirectoryNameEx(), NemCsomagFileNev);
                    else
                        NemCsomagFileNev = Path.Combine(this.FileNev, NemCsomagFileNev);

                    if (this.Tipus == KimenetTipus.PDF)
                    {
                        // One rendering is queued peldanySzam times for the later merge.
                        if (this.Osszefuzes)
                        {
                            //Ha összefüzés, akkor csak az egy példányban menjen, a másik szám, hogy hányszor tegyük hozzá a listához.
                            Stream Stream = riport.Print(1, KimenetTipus.PDF, "", true, null);
                            if (Stream != null)
                                for (int i = 0; i < peldanySzam; i++)
                                    Gyujto.Add(Stream);
                        }
                        else
                        {
                            saveFileDialog.DefaultExt = "pdf";
                            saveFileDialog.FileName = NemCsomagFileNev + ".pdf";
                            // Shown only in package mode with name prompting on; cancelling skips
                            // just this document.
                            if (RakerdezChBox.Checked && CsomagNyomtatas && saveFileDialog.ShowDialog() == DialogResult.Cancel) return;

                            if (PDFPasswordChBox.Checked)
                            {
                                PDFManager.Osszefuz(new List<Stream>() { riport.Print(1, KimenetTipus.PDF, "", true, null) }, saveFileDialog.FileName, Jelszo);
                            }
                            else riport.Print(1, KimenetTipus.PDF, saveFileDialog.FileName, false, null);

                            if (KeszDokMegnyitChBox.Checked) Process.Start(saveFileDialog.FileName);
                        }
                    }
                    else if (this.Tipus == KimenetTipus.WORD)
                    {
                        saveFileDialog.DefaultExt = "doc";
                        saveFileDialog.FileName = NemCsomagFileNev + ".doc";
                        if (RakerdezChBox.Checked && CsomagNyomtatas && saveFileDialog.ShowDialog() == DialogResult.Cancel) return;

                        riport.Print(1, KimenetTipus.WORD, saveFileDialog.FileName, false, null);
                        if (KeszDokMegnyitChBox.Checked) Process.Start(saveFileDialog.FileName);
                    }
                }
            }
            catch (Exception hiba)
            {
                MsgBox.Hiba("Hiba a nyomtatandó állomány összeállítása közben!", hiba);
            }
        }

        /// <summary>
        /// The printer button and the save buttons sit in different group boxes, so WinForms does
        /// not make them mutually exclusive on its own; this handler unchecks the other side by
        /// hand. Choosing the printer also hides and clears every save-only option.
        /// </summary>
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var rb = sender as RadioButton;
            if (rb == NyomtatoRadioButton && rb.Checked)
            {
                NyomtatoValasztoChBox.Visible = true;
                PDFRadioButton.Checked = false;
                ExcelRadioButton.Checked = false;
                WORDRadioButton.Checked = false;
                KeszDokMegnyitChBox.Visible = false;
                KeszDokMegnyitChBox.Checked = false;
                PDFOsszefuzChBox.Visible = false;
                PDFOsszefuzChBox.Checked = false;
                PDFPasswordChBox.Visible = false;
                PDFPasswordChBox.Checked = false;
                RakerdezChBox.Checked = false;
                RakerdezChBox.Visible = false;
            }
            else if (rb != NyomtatoRadioButton && rb.Checked)
            {
                NyomtatoRadioButton.Checked = false;
                NyomtatoValasztoChBox.Visible = false;
                KeszDokMegnyitChBox.Visible = true;
                RakerdezChBox.Visible = true;
            }
        }

        /// <summary>
        /// Single-letter shortcuts match the letters in the control labels. They are ignored while
        /// a text-like control has focus, so typing a password does not toggle options. Unmatched
        /// keys are left unhandled.
        /// </summary>
        private void NyomtatasBeallitasForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;
            if (EzTextBoxJellegu(ActiveControl)) return;
            e.Handled = true;
            if (e.KeyCode == Keys.T) NyomtatoRadioButton.Checked = true;
            else if (e.KeyCode == Keys.V) NyomtatoValasztoChBox.Checked = !NyomtatoValasztoChBox.Checked;
            else if (e.KeyCode == Keys.E) ExcelRadioButton.Checked = true;
            else if (e.KeyCode == Keys.W) WORDRadioButton.Checked = true;
            else if (e.KeyCode == Keys.P) PDFRadioButton.Checked = true;
            else if (e.KeyCode == Keys.O) PDFOsszefuzChBox.Checked = !PDFOsszefuzChBox.Checked;
            else if (e.KeyCode == Keys.J) PDFPasswordChBox.Checked = !PDFPasswordChBox.Checked;
            else if (e.KeyCode == Keys.K) KeszDokMegnyitChBox.Checked = !KeszDokMegnyitChBox.Checked;
            else if (e.KeyCode == Keys.R) RakerdezChBox.Checked = !RakerdezChBox.Checked;
            else if (e.KeyCode == Keys.N) NyomtatButton.PerformClick();
            else e.Handled = false;
        }
    }
}
