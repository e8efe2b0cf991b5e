/*
 * Lets the user pick an export folder and a bank file format, then writes the transfer list passed
 * to the constructor into that format. The constructor enables the format choices and OK only when
 * the owner has the banking module, preselects the last used format, and fills the due date with
 * the next working day. On OK, the checked radio button picks one exporter class, which is built
 * from the shared list and given the folder. The form then saves the chosen button's name and
 * clicks the exit button, which saves the folder path, raises BezarEvent and closes. The
 * CheckedChanged handlers switch on the extra fields that only some formats use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
using Ber.Properties;
using log4net;

namespace Ber
{
    public partial class ElektronikusUtalasForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Stored in the constructor; every exporter built in OKButton_Click gets this same list.
        /// </summary>
        private List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        #region Enterek

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised only from MegseButton_Click, which OKButton_Click also ends with, so subscribers
        /// hear of both exit paths.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        #endregion
        
        #region Konstruktorok

        public ElektronikusUtalasForm(List<CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            InitializeComponent();

            // The base form's key handling is pointed at these buttons: Esc to exit, Ctrl+Enter to
            // OK, and the browse button as TorlesGomb.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;

            // Written back in MegseButton_Click, so the last folder is offered again next time.
            programHelyeTextBox.Text = Settings.Default.UtolsoEUtalasUtvonal;

            // Without the banking module, the radio buttons and OK stay disabled as the designer
            // left them, so only browsing and exit work.
            if (Globalis.Tulajdonos.BankiModul)
            {
                electraEDIFACTRadioButton.Enabled = true;
                electraCSRadioButton.Enabled = true;
                MKBelectraCSRadioButton.Enabled = true;
                tagoltRadioButton.Enabled = true;
                OTP178RadioButton.Enabled = true;
                bolyRadioButton.Enabled = true;
                BBUzletiradioButton.Enabled = true;
                BBInternetRadioButton.Enabled = true;
                RafiRadioButton.Enabled = true;
                CommRadioButton.Enabled = true;
                CitiadioButton.Enabled = true;
                Citi2RadioButton.Enabled = true;
                CIBRadioButton.Enabled = true;
                CIBExcelRadioButton.Enabled = true;
                MKBRadioButton.Enabled = true;
                OberbankRadioButton.Enabled = true;

                OKButton.Enabled = true;

                // The next working day after the current payroll date, typed into the "0000.00.00"
                // mask; the box stays disabled until the OTP 178-byte format is checked.
                esedekesTextBox.Text =  Segedeszkoz.KovektezoMunkanap(Globalis.AktualisSzamfejtesiDatum).toStringSpecHu(false);

                // Only direct radio children of the panel are searched, matching the name stored
                // by OKButton_Click; an unknown or empty setting gives null and falls back to
                // EDIFACT.
                RadioButton felkinalt = panel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Name == Settings.Default.UtolsoHasznaltEBankGomb);

                if (felkinalt != null)
                {
                    // Checking fires the CheckedChanged handlers, so the fields this format needs
                    // are enabled from the start.
                    felkinalt.Checked = true;
                    felkinalt.BackColor = SystemColors.GradientInactiveCaption;
                }
                else
                {
                    electraEDIFACTRadioButton.Checked = true;
                }
            }

            Atutalandok = atutalandok;
            
            AltalanosEventekBeallitasa(this);
        }

        #endregion

        #region Eventek

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Settings.Default.UtolsoEUtalasUtvonal = programHelyeTextBox.Text;
            Settings.Default.Save();

            if (BezarEvent != null)
            {
                BezarEvent();
            }

            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // All the buttons share one panel, so at most one branch runs; if none is checked,
            // nothing is exported.
            if (electraEDIFACTRadioButton.Checked)
            {
                ElectraEUtalas eu = new ElectraEUtalas(Atutalandok, BizonylatszamTextBox.Text);
                eu.Elkeszit(programHelyeTextBox.Text);
            }

            else if (electraCSRadioButton.Checked)
            {
                ElectraCSUtalas ecs = new ElectraCSUtalas(Atutalandok, false);
                // The split flag is true only when the ChooseBox text is exactly "X".
                ecs.Elkeszit(programHelyeTextBox.Text, TelepHelyTextBox.Text,BontasChBox.Text == "X");
            }

            else if (MKBelectraCSRadioButton.Checked)
            {
                // Same exporter with its flag set, no site code and no split.
                ElectraCSUtalas ecs = new ElectraCSUtalas(Atutalandok, true);
                ecs.Elkeszit(programHelyeTextBox.Text, "", false);
            }

            else if (tagoltRadioButton.Checked)
            {
                TagoltUtalas ot = new TagoltUtalas(Atutalandok);
                ot.Elkeszit(programHelyeTextBox.Text);
            }

            else if (OTP178RadioButton.Checked)
            {

                EOTP178Utalas ot = new EOTP178Utalas(Atutalandok);

                // A DateTime.MinValue result counts as no usable date, and the payroll date is
                // used instead.
                DateTime kifnap = DatumValidalas(esedekesTextBox, errorProviderAll, true, false);

                if (kifnap == DateTime.MinValue)
                {
                    kifnap = Globalis.AktualisSzamfejtesiDatum;
                }

                ot.Elkeszit(programHelyeTextBox.Text,kifnap);
            }
            else if (bolyRadioButton.Checked)
            {
                ElectraCSUtalas2 el = new ElectraCSUtalas2(Atutalandok);
                el.Elkeszit(programHelyeTextBox.Text);
            }
            else if (BBUzletiradioButton.Checked)
            {
                BudapestBankUtalas bu = new BudapestBankUtalas(Atutalandok);
                bu.Elkeszit(programHelyeTextBox.Text);
            }
            else if (BBInternetRadioButton.Checked)
            {
                BudapestInternetbankUtalas biu = new BudapestInternetbankUtalas(Atutalandok);
                biu.Elkeszit(programHelyeTextBox.Text);
            }
            else if (RafiRadioButton.Checked)
            {
                RaiffesisenExpressUtalas re = new RaiffesisenExpressUtalas(Atutalandok);
                re.Elkeszit(programHelyeTextBox.Text);
            }
            else if (CommRadioButton.Checked)
            {
                CommerzbankUtalas cu = new CommerzbankUtalas(Atutalandok);
                cu.Elkeszit(programHelyeTextBox.Text);
            }
            else if (OberbankRadioButton.Checked)
            {
                OberbankUtalas ob = new OberbankUtalas(Atutalandok);
                ob.Elkeszit(programHelyeTextBox.Text);
            }
            else if (CitiadioButton.Checked)
            {
                CitibankUtalas cb = new CitibankUtalas(Atutalandok);
                cb.Elkeszit(programHelyeTextBox.Text);
            }
            else if (Citi2RadioButton.Checked)
            {
                Citibank2Utalas c2b = new Citibank2Utalas(Atutalandok);
                c2b.Elkeszit(programHelyeTextBox.Text);
            }
            else if (CIBRadioButton.Checked)
            {
                CIBBankUtalas cb = new CIBBankUtalas(Atutalandok);
                cb.Elkeszit(programHelyeTextBox.Text);
            }
            else if (CIBExcelRadioButton.Checked)
            {
                CIBBankExcelUtalas cb = new CIBBankExcelUtalas(Atutalandok);
                cb.Elkeszit(programHelyeTextBox.Text);
            }
            else if (MKBRadioButton.Checked)
            {
                MKBUtalas c2b = new MKBUtalas(Atutalandok);
                c2b.Elkeszit(programHelyeTextBox.Text);
            }

            // The name is saved here but persisted by the Save call in MegseButton_Click, which
            // the PerformClick below triggers.
            RadioButton radioButton = panel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);

            if (radioButton != null)
            {
                Settings.Default.UtolsoHasznaltEBankGomb = radioButton.Name;
            }
            
            MegseButton.PerformClick();
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path. The ShowDialog result is not checked, so on
            // cancel the path set here is written back unchanged.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        private void OTP178RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only the OTP 178-byte export takes a due date, at 624.
            esedekesTextBox.Enabled = OTP178RadioButton.Checked;
        }

        private void esedekesTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The return value is discarded, and e is never cancelled, so focus can still leave an
            // invalid date; errorProviderAll only marks the field.
            DatumValidalas(esedekesTextBox, errorProviderAll, true, false);
        }

        private void electraEDIFACTRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (electraEDIFACTRadioButton.Checked)
            {
                // The document number is read only by the EDIFACT exporter at 590.
                BizonylatszamLabel.Enabled = BizonylatszamTextBox.Enabled = true;
            }
            else
            {
                BizonylatszamLabel.Enabled = BizonylatszamTextBox.Enabled = false;
            }
        }

        private void electraCSRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (electraCSRadioButton.Checked)
            {
                // The site code and split box feed only the CS (.121) export at 597; MKB's CS
                // variant passes fixed values instead.
                TelepHelyLabel.Enabled = TelepHelyTextBox.Enabled = true;
                BontasLabel.Enabled = BontasChBox.Enabled = true;
            }
            else
            {
                TelepHelyLabel.Enabled = TelepHelyTextBox.Enabled = false;
                BontasLabel.Enabled = BontasChBox.Enabled = false;
            }
        }

        private void BizonylatszamTextBox_Enter(object sender, EventArgs e)
        {
            // The tooltip appears just below the box: x offset 0, y offset equal to the box
            // height.
            toolTip.Show("Egyes bankoknál kötelező a bizonylatszám kitöltése (pl.:Szigetvári Takarékszövetkezet)",BizonylatszamTextBox,0,BizonylatszamTextBox.Height);
        }

        private void TelepHelyTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Néhány bank (pl. Raiffeisen) esetén kötelező a telephely kódjának kitöltése.", TelepHelyTextBox, 0, TelepHelyTextBox.Height);
        }
        #endregion

    }
}
