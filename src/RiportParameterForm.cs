/*
 * Collects a month range and an optional cost-centre flag for a report. The constructor presets
 * both month boxes to the current month and hides the flag unless it is requested. OK copies the
 * boxes into the read-only properties, while cancel copies nothing; both close the form and then
 * raise BezarEvent. The Validating handlers keep each month within 1–12 and keep the end month
 * from falling before the start.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ber
{
    public partial class RiportParameterForm : OsForm
    {
        //Publikus azonosítók

        public int HonapTol { get; private set; }
        public int HonapIg { get; private set; }

        public bool KellKoltseghely { get; private set; }

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent = null;


        //Konstruktorok

        public RiportParameterForm(bool koltseghely = false)
        {
            InitializeComponent();

            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = OKbutton;
            this.EscGomb = MegseButton;

            tolCalcBox.ValueDecimal = igCalcBox.ValueDecimal = (decimal)Globalis.AktualisHonapInt;

            if(!koltseghely)
            {
                KoltseghelyChBox.Visible = KoltseghelyLabel.Visible = false;
            }
            else
            {
                this.labelFH90.Text = "Riport paraméterek";
            }
        }


        //Vezérlők eseménykezelői

        private void OKbutton_Click(object sender, EventArgs e)
        {
            HonapTol = (int)tolCalcBox.ValueDecimal;
            HonapIg = (int)igCalcBox.ValueDecimal;
            // Only the text "I" means yes; the preset "N" or any other text gives false.
            KellKoltseghely = KoltseghelyChBox.Text == "I";
            Close();
            if (BezarEvent != null)
                BezarEvent();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Close();
            if (BezarEvent != null)
                BezarEvent();
        }

        private void tolCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tolCalcBox.ValueDecimal < 1 || tolCalcBox.ValueDecimal > 12) tolCalcBox.ValueDecimal = 1;
            // Raises the end month to meet the start instead of rejecting the input, e.g. start 7
            // and end 3 leave end at 7.
            if (tolCalcBox.ValueDecimal > igCalcBox.ValueDecimal) igCalcBox.ValueDecimal = tolCalcBox.ValueDecimal;
        }

        private void igCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An out-of-range end month falls back to 1, and the next line then lifts it to the
            // start month, e.g. start 4 and end 15 become 4 and 4.
            if (igCalcBox.ValueDecimal < 1 || igCalcBox.ValueDecimal > 12) igCalcBox.ValueDecimal = 1;
            if (tolCalcBox.ValueDecimal > igCalcBox.ValueDecimal) igCalcBox.ValueDecimal = tolCalcBox.ValueDecimal;
        }

    }
}
