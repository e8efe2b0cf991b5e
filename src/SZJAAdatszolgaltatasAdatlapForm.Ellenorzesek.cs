/*
 * Validation and recalculation handlers for a data-entry form. Date range boxes are clamped to the
 * year's bounds. Tax identifiers and tax numbers are checked and flagged through errorProviderAll.
 * Three priority boxes are kept from sharing a value. Derived totals are recomputed whenever their
 * input controls validate. The housing allowance controls are enabled by their base amount and can
 * fill their amount from a chosen rate, while the grid's deducted and collectable columns are
 * summed into summary boxes.
 */
using System;
using System.Windows.Forms;
using System.Data.Entity;
using System.ComponentModel;
using Microsoft.Win32.TaskScheduler;
using ClassExtensions;


namespace Ber
{
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        /// <summary>
        /// The to date is parsed first. The from date is then parsed with its flag set only when
        /// the to box yielded DateTime.MinValue, meaning no usable date. A from date earlier than
        /// Allando.EvElsoNapja is rewritten as that day, and MinValue skips the clamp. The pair
        /// check gets true here, where the to-box handler passes false.
        /// </summary>
        void Varando2TolTextBox_Validating(object sender, CancelEventArgs e)
        {
            DateTime d2Ig = DatumValidalas(Varando2IgTextBox, errorProviderAll, true);
            DateTime d2Tol = DatumValidalas(Varando2TolTextBox, errorProviderAll, d2Ig == DateTime.MinValue);

            if (d2Tol != DateTime.MinValue)
                if(d2Tol < Allando.EvElsoNapja)
                    Varando2TolTextBox.Text = Allando.EvElsoNapja.toStringSpecHu();

            TolIgDatumEllenorzes(Varando2TolTextBox, Varando2IgTextBox, true, errorProviderAll);
        }
        /// <summary>
        /// Mirror of the from-box handler: a to date later than Allando.EvUtolsoNapja is rewritten
        /// as that day before the pair check runs with false.
        /// </summary>
        void Varando2IgTextBox_Validating(object sender, CancelEventArgs e)
        {
            DateTime d2Tol = DatumValidalas(Varando2TolTextBox, errorProviderAll, true);
            DateTime d2Ig = DatumValidalas(Varando2IgTextBox, errorProviderAll, d2Tol == DateTime.MinValue);

            if (d2Ig != DateTime.MinValue)
                if(d2Ig > Allando.EvUtolsoNapja)
                    Varando2IgTextBox.Text = Allando.EvUtolsoNapja.toStringSpecHu();

            TolIgDatumEllenorzes(Varando2TolTextBox, Varando2IgTextBox, false, errorProviderAll);
        }

        /// <summary>
        /// An empty box returns before the error provider is touched. The DateTime passed by ref is
        /// required by AdoAzonositoEllenorzes, and whatever it receives is not used here.
        /// </summary>
        private void AdoazonTextBox_Validating(object sender, CancelEventArgs e)
        {
            if ((sender as MaskedTextBox).Text == "")
                return;

            DateTime dummy = new DateTime();
            if (!Segedeszkoz.AdoAzonositoEllenorzes((sender as MaskedTextBox).Text, ref dummy))
                errorProviderAll.SetError((sender as MaskedTextBox), "Hibás azonosító");
            else
                errorProviderAll.SetError((sender as MaskedTextBox), "");
        }

        /// <summary>
        /// A value outside 0 to 3 cancels validation so focus stays in the box. Any other priority
        /// box holding the same value is then reset to 0. For example, setting the tuition box to 2
        /// while the housing box holds 2 turns housing into 0.
        /// </summary>
        private void SorrendCalcBox_Validating(object sender, CancelEventArgs e)
        {
            if ((sender as CalcBox).ValueDecimal > 3 || (sender as CalcBox).ValueDecimal < 0)
                e.Cancel = true;

            if ((sender as CalcBox).ValueDecimal == SorrendFogyatekosCalcBox.ValueDecimal && sender != SorrendFogyatekosCalcBox)
                SorrendFogyatekosCalcBox.ValueDecimal = 0;
            if ((sender as CalcBox).ValueDecimal == SorrendLakasHitelCalcBox.ValueDecimal && sender != SorrendLakasHitelCalcBox)
                SorrendLakasHitelCalcBox.ValueDecimal = 0;
            if ((sender as CalcBox).ValueDecimal == SorrendTandijCalcBox.ValueDecimal && sender != SorrendTandijCalcBox)
                SorrendTandijCalcBox.ValueDecimal = 0;
        }
        /// <summary>
        /// A zero base disables all nine dependent housing and co-owner controls. A nonzero base
        /// enables them and tries to compute the amount.
        /// </summary>
        private void LakasKedvAlapCalcBox_Validated(object sender, EventArgs e)
        {
            if (LakasKedvAlapCalcBox.ValueDecimal == 0)
            {
                LakasKedvOsszegCalcBox.Enabled = false;
                LakasKedvMertekListaControl.Enabled = false;
                LakasKedvNyilatkozatChBox.Enabled = false;
                LakasKedvTelepulesListaControl.Enabled = false;
                LakasKedvHelyrajzTextBox.Enabled = false;
                AdosTarst1AdoazonTextBox.Enabled = false;
                AdosTarst2AdoazonTextBox.Enabled = false;
                AdosTarst1NevTextBox.Enabled = false;
                AdosTarst2NevTextBox.Enabled = false;
            }
            else
            {
                LakasKedvOsszegCalcBox.Enabled = true;
                LakasKedvMertekListaControl.Enabled = true;
                LakasKedvNyilatkozatChBox.Enabled = true;
                LakasKedvTelepulesListaControl.Enabled = true;
                LakasKedvHelyrajzTextBox.Enabled = true;
                AdosTarst1AdoazonTextBox.Enabled = true;
                AdosTarst2AdoazonTextBox.Enabled = true;
                AdosTarst1NevTextBox.Enabled = true;
                AdosTarst2NevTextBox.Enabled = true;

                LakasKedvKiszamol();
            }

        }

        /// <summary>
        /// The amount is written only while it is still 0, so a typed amount survives later edits.
        /// Example: a base of 1,000,000 with the 30% rate gives 300,000, and 40% gives 400,000. Any
        /// other rate id leaves the amount unchanged.
        /// </summary>
        private void LakasKedvKiszamol()
        {
            if (LakasKedvOsszegCalcBox.ValueDecimal != 0)
                return;

            if (LakasKedvMertekListaControl.KivalasztottAzon == Allando.SZJAM29LakasKedvezeny.Kedv30Szazalek_1)
            {
                LakasKedvOsszegCalcBox.ValueDecimal = LakasKedvAlapCalcBox.ValueDecimal * 0.3M;
            }
            else if (LakasKedvMertekListaControl.KivalasztottAzon == Allando.SZJAM29LakasKedvezeny.Kedv40Szazalek_2)
            {
                LakasKedvOsszegCalcBox.ValueDecimal = LakasKedvAlapCalcBox.ValueDecimal * 0.4M;
            }
        }

        private void LakasKedvMertekListaControl_Validated(object sender, EventArgs e)
        {
            LakasKedvKiszamol();
        }


        /// <summary>
        /// Example: 133=10, 134=20 and 135=30 give 136=60, and with 132=40 this gives 137=100. Box
        /// 138 copies 137 unless it is in manual mode.
        /// </summary>
        private void M29_OnkentesPenztar_CalcBox_Validated(object sender, EventArgs e)
        {
            M29_136_CalcBox.ValueDecimal = M29_133_CalcBox.ValueDecimal + M29_134_CalcBox.ValueDecimal + M29_135_CalcBox.ValueDecimal;
            M29_137_CalcBox.ValueDecimal = M29_132_CalcBox.ValueDecimal + M29_136_CalcBox.ValueDecimal;

            if (!M29_138_CalcBox.KeziMod)
                M29_138_CalcBox.ValueDecimal = M29_137_CalcBox.ValueDecimal;
        }

        private void PenztarAdoszam_TextBox_Validating(object sender, CancelEventArgs e)
        {
            // Like the tax-id boxes, an empty tax number is accepted.
            if ((sender as MaskedTextBox).Text != "" && !Segedeszkoz.AdoszamEllenorzes((sender as MaskedTextBox).Text, true))
            {
                errorProviderAll.SetError((sender as MaskedTextBox), "Hibás adószám!");
            }
            else
                errorProviderAll.SetError((sender as MaskedTextBox), "");
        }

        private void GridView08_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            N08OsszegekKiszamol();
        }
        /// <summary>
        /// Both totals restart at 0 and add each row's formatted cell text converted by toDecimal.
        /// Example: levied values of 100 and 50 with N08_493 at 200 leave 50 in the remaining box.
        /// </summary>
        private void N08OsszegekKiszamol()
        {
            N08_OsszLevontCalcBox.ValueDecimal = 0;
            N08_OsszBehajtCalcBox.ValueDecimal = 0;

            foreach (DataGridViewRow row in GridView08.Rows)
            {                
                N08_OsszLevontCalcBox.ValueDecimal += row.Cells[LEVONT_08.Index].FormattedValue.ToString().toDecimal();
                N08_OsszBehajtCalcBox.ValueDecimal += row.Cells[BEHAJTANDO_08.Index].FormattedValue.ToString().toDecimal();
            }

            N08_MegElszLevontCalcBox.ValueDecimal = N08_493CalcBox.ValueDecimal - N08_OsszLevontCalcBox.ValueDecimal;
        }

        /// <summary>
        /// Running the total chain first may overwrite 138 with the computed sum, so the stored
        /// manual value is reapplied afterwards.
        /// </summary>
        private void SZJAAdatszolgaltatasAdatlapForm_MegjelentEvent()
        {
            ValidateControl(M29_132_CalcBox);           //M29_137  - ez ad  az M29_138-nak értéket, ha nem kl ki volt adva

            if (M29_138_CalcBox.ValueDecimal != adat.M29_138)
                M29_138_CalcBox.ValueDecimal_Kezi = adat.M29_138;   //akkor beírom a kézzel korábban kitöltött értéket
        }

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on the explicit disposing path, and the base
            // class is disposed in both cases.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion
    }
}
