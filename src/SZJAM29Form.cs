/*
 * Builds the M29 form from records flagged for employer settlement for the current company, saves
 * it as XML and hands the file to the embedded ANYK control. The constructor maps Ctrl-Enter, Esc
 * and delete to buttons and refreshes base tables. The Bevallás click picks the persons, has
 * NyomtatvanyM29 build the form, shows its errors and warnings, then writes the file. Letter keys
 * are routed to the control's buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;
using System.Data.Objects;

namespace Ber
{
    public partial class SZJAM29Form : OsForm
    {
        #region Privát

        /// <summary>
        /// Path of the most recently written XML, rebuilt on each Bevallás click and given to
        /// anykControl.FileNev.
        /// </summary>
        private string elmentettFile;

        #endregion

        #region Konstruktorok és destruktorok

        public SZJAM29Form()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;

            CtrlEnterGomb = bevallButton;
            EscGomb = megseButton;
            TorlesGomb = anykControl.tallozButton;

            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
        }

        #endregion

        #region Saját események

        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        #endregion
        #region Vezérlőelemek eseménykezelői

        private void megseButton_Click(object sender, EventArgs e)
        {
            // With no BezarEvent subscriber the click does nothing, not even close the form.
            if (BezarEvent != null) { BezarEvent(); this.Close(); };
        }

        private void bevallButton_Click(object sender, EventArgs e)
        {
            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            this.Cursor = Cursors.WaitCursor;
            // Lets the wait cursor and progress bar repaint before the blocking query runs.
            Application.DoEvents();

            NyomtatvanyAlap m29 = null;
            List<SZEMELY> szemelyek;
            // helyesbítés esetén
            if (HelyesbitChBox.Text == "I")
            {
                // A person is added once per matching record, so the list can hold duplicates;
                // with "I" only correction-type records count.
                szemelyek = Adatbazis.DB.PellaLorBer.SzemelySZJAAdat.Where(s => s.SZEMELY.VAzon == Globalis.AktualisVAzon && s.MunkaltatoiElszamolas == true
                    && s.Jelleg == (ListBoxDataSource)Allando.SZJASzolgaltatasJelleg.Helyesbites_h).Select(s => s.SZEMELY).ToList();
            }
            else
            {
                szemelyek = Adatbazis.DB.PellaLorBer.SzemelySZJAAdat.Where(s => s.SZEMELY.VAzon == Globalis.AktualisVAzon && s.MunkaltatoiElszamolas == true).Select(s => s.SZEMELY).ToList();
            }
            m29 = new NyomtatvanyM29(szemelyek,HelyesbitChBox.Text =="I");
            
            // Letrehoz must run before HibaLista and LemezreMent read its results.
            m29.Letrehoz();

            this.Cursor = Cursors.Default;
            anykControl.HibaLista(m29.HibaLista, m29.FigyelmeztetsLista, true);
            // Name joins the year's last two characters, the month padded to two digits (3 gives
            // "03"), the formatted company id and the cleaned company name.
            elmentettFile = anykControl.ImportMappa() + "\\" + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29_" + Globalis.AktualisHonapInt.ToString("D2") +
                "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
            m29.LemezreMent(elmentettFile);
            anykControl.FileNev = elmentettFile;

            Program.foForm.progressBar.Visible = false;
        }

        private void SZJAM29Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;

            // Other text-like controls keep typed letters; the one-character chooser does not.
            if (EzTextBoxJellegu(this.ActiveControl) && this.ActiveControl != HelyesbitChBox) return;
            e.Handled = true;

            if (e.KeyCode == Keys.O)
            {
                anykControl.ANYImportButton.PerformClick();
            }
            else if (e.KeyCode == Keys.M)
            {
                anykControl.ANYMegnyitButton.PerformClick();
            }
            else if (e.KeyCode == Keys.E)
            {
                anykControl.ANYEllenorizButton.PerformClick();
            }
            else if (e.KeyCode == Keys.Z)
            {
                anykControl.tallozButton.PerformClick();
            }
            else
            {
                // Unmapped keys stay unhandled, so "I" and "N" still reach the chooser.
                e.Handled = false;
            }

        }

        #endregion



    }
}
