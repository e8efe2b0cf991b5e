/*
 * Event handlers and the save logic for a form that edits one employment of a person.
 * Checkbox-like boxes whose text is "I" show and enable their dependent date fields, and any other
 * text hides them, clears their values and removes their messages from errorProviderAll. The
 * constructor loads the employment through kotes, or sets defaults for a new one, and then calls
 * KontrollokBeallitasa, which runs the same Validating handlers directly so that visibility
 * matches the loaded data. Mentes validates every child control, stops if VaneHiba reports a
 * faulty control, writes the bound values into jogviszony, saves through Adatbazis.DB and closes
 * with OK. The jogviszony and szemely fields and errorProviderAll are shared by all these steps.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        private void MunkaeroPiacraIgTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With false, KellEMutatni only reads. It returns false for a disabled control, or for
            // one inside a tax or absence-pay group when the employment is not an employee one, so
            // hidden fields never get a message.
            if (!KellEMutatni(MunkaeroPiacraIgTextBox, false))
            {
                return;
            }
            // Re-runs the date check on the start box and then the start/end pair check, so
            // changing the end date refreshes the message on both boxes.
            DatumValidalas(MunkaeroPiacraTolTextBox, errorProviderAll);
            TolIgDatumEllenorzes(MunkaeroPiacraTolTextBox, MunkaeroPiacraIgTextBox);
        }

        private void MunkaeroPiacra3GyerChBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(MunkaeroPiacra3GyerChBox, false))
                return;
            // Only the exact text "I" counts as ticked; "N", an empty box or any other text takes
            // the else branch.
            if (MunkaeroPiacra3GyerChBox.Text == "I")
            {
                MunkaeroPiacra3GyerTolLabel.Enabled = true;
                MunkaeroPiacra3GyerTolLabel.Visible = true;
                MunkaeroPiacra3GyerTolTextBox.Enabled = true;
                MunkaeroPiacra3GyerTolTextBox.Visible = true;

                MunkaeroPiacra3GyerIgLabel.Enabled = true;
                MunkaeroPiacra3GyerIgLabel.Visible = true;
                MunkaeroPiacra3GyerIgTextBox.Enabled = true;
                MunkaeroPiacra3GyerIgTextBox.Visible = true;

                // Each chained assignment sets both the label and the checkbox to the same value.
                AdokedvKerelemLabel.Enabled = AdokedvKerelemChBox.Enabled = true;
                AdokedvKerelemLabel.Visible = AdokedvKerelemChBox.Visible = true;
            }
            else
            {
                MunkaeroPiacra3GyerTolLabel.Enabled = false;
                MunkaeroPiacra3GyerTolLabel.Visible = false;
                MunkaeroPiacra3GyerTolTextBox.Enabled = false;
                MunkaeroPiacra3GyerTolTextBox.Visible = false;

                MunkaeroPiacra3GyerIgLabel.Enabled = false;
                MunkaeroPiacra3GyerIgLabel.Visible = false;
                MunkaeroPiacra3GyerIgTextBox.Enabled = false;
                MunkaeroPiacra3GyerIgTextBox.Visible = false;

                // Clears the hidden dates and their messages, so errorProviderAll, which Mentes
                // checks before saving, keeps no stale error for a field the user cannot see.
                MunkaeroPiacra3GyerTolTextBox.Text = "";
                MunkaeroPiacra3GyerIgTextBox.Text = "";

                errorProviderAll.SetError(MunkaeroPiacra3GyerTolTextBox, "");
                errorProviderAll.SetError(MunkaeroPiacra3GyerIgTextBox, "");

                // The tax-allowance request is shared with the labour-market checkbox, so it is
                // hidden only when that box reads exactly "N"; an empty text leaves it shown.
                if (MunkaeroPiacraChBox.Text == "N")
                {
                    AdokedvKerelemLabel.Enabled = AdokedvKerelemChBox.Enabled = false;
                    AdokedvKerelemLabel.Visible = AdokedvKerelemChBox.Visible = false;
                    AdokedvKerelemChBox.Text = "";
                }
            }

            // The one-allowance rule is checked again after every change to any of the three
            // allowance boxes.
            SzocHoKedvezmenyekValidalasa();
           }

        private void MunkaeroPiacra3GyerTolTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            	if (!KellEMutatni(MunkaeroPiacra3GyerTolTextBox, false))
            	{
                	return;
            	}
            	DatumValidalas(MunkaeroPiacra3GyerTolTextBox, errorProviderAll);
            	TolIgDatumEllenorzes(MunkaeroPiacra3GyerTolTextBox, MunkaeroPiacra3GyerIgTextBox, true);
        }

        private void MunkaeroPiacra3GyerIgTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(MunkaeroPiacra3GyerIgTextBox, false))
            {
                return;
            }
            DatumValidalas(MunkaeroPiacra3GyerTolTextBox, errorProviderAll);
            TolIgDatumEllenorzes(MunkaeroPiacra3GyerTolTextBox, MunkaeroPiacra3GyerIgTextBox);
        }

        private void VedettKoruChBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(VedettKoruChBox, false))
                return;
            if (VedettKoruChBox.Text == "I")
            {
                VedettKoruLabel.Visible = true;
                VedettKoruLabel.Enabled = true;
                VedettKoruMTextBox.Enabled = true;
                VedettKoruMTextBox.Visible = true;
            }
            else
            {
                VedettKoruLabel.Visible = false;
                VedettKoruMTextBox.Enabled = false;
                VedettKoruMTextBox.Visible = false;
                // The months value is emptied together with its message, so an unticked box leaves
                // nothing to save or to flag.
                VedettKoruMTextBox.Text = "";
                errorProviderAll.SetError(VedettKoruMTextBox, "");
            }

           
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// Signature of JogviszonyTorzsBezarEvent, which Bezar raises without arguments.
        /// </summary>
        public delegate void JogviszonyTorzsBezarEventHandler();
        
        public delegate void JogviszonyTorzsBezarSzamfejtFelvitelEventHandler();

        /// <summary>
        /// One logger for the class, named after the declaring type found by reflection.
        /// </summary>
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private void tabForwardTextBoxSpecial_Enter(object sender, EventArgs e)
        {
            // Focus moves on to the next tab stop as soon as this control is entered, searching
            // nested containers too. Because wrap is false, focus does not go back to the first
            // control after the last one.
            SelectNextControl(this, true, true, true, false);
        }

        private void szocSzovTolTextBox_Enter(object sender, EventArgs e)
        {
            // A masked box with no assigned edit positions holds nothing typed, so it is prefilled
            // with the entry date. A date the user typed earlier is kept.
            if (szocSzovTolTextBox.MaskedTextProvider.AssignedEditPositionCount == 0)
            {
                szocSzovTolTextBox.Text = belepDatumTextBox.Text;
            }
            // The hint appears just under the box, shifted 50 pixels to the left, and then the
            // text is selected.
            toolTip.Show("Tagi jogviszony kezdete", szocSzovTolTextBox, -50, szocSzovTolTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

       

        private void szabAlapaSzerkTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // "I" means the base leave is computed: the box is locked and, if a person is known,
            // filled from the birth date and the selected employment type. Any other text unlocks
            // it for manual entry.
            if (szabAlapaSzerkTextBox.Text == "I")
            {
                szabAlapTextBox.Enabled = false;
                if (szemely != null)
                {
                    szabAlapTextBox.Text = Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, foglJellListaControl.KivalasztottAzon).ToString();
                }
            }
            else
            {
                szabAlapTextBox.Enabled = true;
            }
        }

        private void szabTextBox_Validated(object sender, EventArgs e)
        {
            // Recounts the time-proportional leave from the base, child, youth, previous-year and
            // other days and the entry and exit dates converted to database format. The short
            // boxes are parsed from their Value text.
            szabIdoAranyBox.ValueDecimal = Segedeszkoz.IdoaranyosSzabadsag(jogviszony, short.Parse(szabAlapTextBox.Value), short.Parse(szabGyerTextBox.Value), 
                short.Parse(szabTanTextBox.Value), szabElozoTextBox.ValueDecimal, short.Parse(szabEgyebTextBox.Value), OsForm.DatumDBFormara(belepDatumTextBox.Text), OsForm.DatumDBFormara(kilepDatumTextBox.Text));
        }

      
        private void tavDijVaneListaUserControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(tavDijVaneListaUserControl, false))
            {
                return;
            }
            // The manual absence-pay group is shown only for method A, and never for the
            // employment type EgyszerusitettFoglalkoztats6, even with method A.
            if (tavDijVaneListaUserControl.KivalasztottAzon == Allando.TavolletiDijSzamMod.AModszerA && foglJellListaControl.KivalasztottAzon != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                TavolletiDijKeziGroupBox.Visible = true;
                TavolletiDijKeziGroupBox.Enabled = true;
            }
            else
            {
                TavolletiDijKeziGroupBox.Visible = false;
                TavolletiDijKeziGroupBox.Enabled = false;
            }
        }

        /// <summary>
        /// Raised by Bezar after DialogResult is set and before the form closes.
        /// </summary>
        public event JogviszonyTorzsBezarEventHandler JogviszonyTorzsBezarEvent;
        private JOGVISZONY jogviszony;
        private SZEMELY szemely;

        /// <summary>
        /// The employment to edit, or with null a new employment of szemely (by default the
        /// person of the employment). Mentés writes it to the database; DialogResult is then OK.
        /// </summary>
        public JogviszonyTorzsForm(JOGVISZONY jogviszony, SZEMELY szemely = null)
        {
            this.jogviszony = jogviszony;
            // Without an explicit person, the person comes from the employment itself.
            this.szemely = szemely ?? jogviszony.SZEMELY;
            Text = "Jogviszony - " + Segedeszkoz.TeljesNev(this.szemely);
            InitializeComponent();
            if (jogviszony != null)
                kotes.Betolt(jogviszony);
            else
            {
                // Shows the starting values, so the number boxes are not empty.
                foreach (CalcBox c in kotes.Keys.OfType<CalcBox>())
                    c.ValueDecimal = c.ValueDecimal;
                // A new employment starts with all three allowances set to "N", so the handlers in
                // KontrollokBeallitasa hide their date fields.
                MunkaeroPiacraChBox.Text = MunkaeroPiacra3GyerChBox.Text = VedettKoruChBox.Text = "N";
            }
            // The EKHO maximum is stored on the person, not on the employment, and is shown as its
            // text key.
            ekhoMaximumListaControl.KivalasztottAzon = Convert.ToString(this.szemely.EKHOMaximum);
            KontrollokBeallitasa();
        }

        /// <summary>Shows the fields that belong to the employment type and to the answers given.</summary>
        private void KontrollokBeallitasa()
        {
            // The two groups are shown or hidden by the employment type first. The handlers below
            // then rely on c.Enabled through KellEMutatni and skip the controls inside a hidden
            // group.
            KellEMutatni(szochoGroupBox, true);
            KellEMutatni(tavDijGroupBox, true);
            // One shared CancelEventArgs; none of these handlers sets Cancel.
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            MunkaeroPiacraChBox_Validating(this, e);
            // Runs after the labour-market handler, so a ticked three-children box shows the
            // shared tax-allowance request again even if the first handler hid it.
            MunkaeroPiacra3GyerChBox_Validating(this, e);
            VedettKoruChBox_Validating(this, e);
            szabAlapaSzerkTextBox_Validating(this, e);
            tavDijVaneListaUserControl_Validating(this, e);
            // Reads the (possibly computed) base leave into the box's value, which also recounts the total.
            ValidateControl(szabAlapTextBox);
        }

        /// <summary>
        /// True when the control is in use: it is enabled and, if it is one of the social
        /// contribution tax allowances or of the absence pay, the employment is an employee one.
        /// With beallit only the employment type counts, and the control is shown or hidden by it.
        /// </summary>
        private bool KellEMutatni(Control c, bool beallit)
        {
            // kell is true for an employee employment type, or for any control that is neither one
            // of the two groups nor inside them. Example: a control inside szochoGroupBox with a
            // non-employee type gives false.
            bool kell = Szamfejtes.TipusJellegbol(foglJellListaControl.KivalasztottAzon) == Szamfejtes.Tipus.Alkalmazott
                || !(szochoGroupBox == c || szochoGroupBox.Contains(c) || tavDijGroupBox == c || tavDijGroupBox.Contains(c));
            if (beallit)
                c.Visible = c.Enabled = kell;
            // Even when kell is true, a disabled control counts as not in use.
            return kell && c.Enabled;
        }

        private void MunkaeroPiacraChBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(MunkaeroPiacraChBox, false))
                return;
            bool van = MunkaeroPiacraChBox.Text == "I";
            foreach (Control c in new Control[] { MunkaeroPiacraTolLabel, MunkaeroPiacraTolTextBox, MunkaeroPiacraIgLabel, MunkaeroPiacraIgTextBox })
                c.Visible = c.Enabled = van;
            if (!van)
            {
                // Both dates and their messages are cleared, so a hidden pair keeps no value or
                // error.
                MunkaeroPiacraTolTextBox.Text = MunkaeroPiacraIgTextBox.Text = "";
                errorProviderAll.SetError(MunkaeroPiacraTolTextBox, "");
                errorProviderAll.SetError(MunkaeroPiacraIgTextBox, "");
            }
            // The tax-allowance request is shared with the three-children checkbox, which keeps it shown.
            if (van || MunkaeroPiacra3GyerChBox.Text != "I")
            {
                // The chained assignment sets all four properties to van. The text is emptied only
                // when the request is hidden.
                AdokedvKerelemLabel.Enabled = AdokedvKerelemChBox.Enabled = AdokedvKerelemLabel.Visible = AdokedvKerelemChBox.Visible = van;
                if (!van) AdokedvKerelemChBox.Text = "";
            }
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>Only one social contribution tax allowance may be claimed at a time: every ticked one is marked when there are more.</summary>
        private void SzocHoKedvezmenyekValidalasa()
        {
            ChooseBox[] kedvezmenyek = { MunkaeroPiacraChBox, MunkaeroPiacra3GyerChBox, VedettKoruChBox };
            // Example: two of the three boxes read "I", so the count is 2 and both ticked boxes
            // get the message. With one ticked box, hiba is empty and every message is removed.
            string hiba = kedvezmenyek.Count(k => k.Text == "I") > 1 ? "Egyszerre csak egy szociális hozzájárulási adókedvezmény vehető igénybe!" : "";
            foreach (ChooseBox k in kedvezmenyek)
                errorProviderAll.SetError(k, k.Text == "I" ? hiba : "");
        }

        /// <summary>
        /// The family allowance as the payroll checks it: no more beneficiaries than dependants, and a share the
        /// allowance covers (Szamfejtes.CsaladiKedvezmenyMaximuma).
        /// </summary>
        private void CsaladiKedvezmenyValidalasa()
        {
            // A throwaway JOGVISZONY filled from the boxes, used only to hand the values to the
            // checks below; the cast drops any fraction of the dependants count.
            JOGVISZONY j = new JOGVISZONY { EltartottakSzama = (int)eltartottakBox.ValueDecimal, KedvezEltartottakSzama = kedvezEltartottakBox.ValueDecimal,
                EltartottKedvMegosztasMod = megosztasListaControl.KivalasztottAzon, EltartottKedvMegosztasErteke = megosztasErtekeBox.ValueDecimal };
            decimal kedvezmeny;
            // The count check comes first. Example: 2 dependants and 3 beneficiaries gives the
            // count message, and CsaladiKedvezmenyMaximuma is not called; its out amount is not
            // used.
            errorProviderAll.SetError(megosztasListaControl, j.KedvezEltartottakSzama > j.EltartottakSzama ? "A kedvezményezettek száma nem lehet több az eltartottakénál!"
                : Szamfejtes.CsaladiKedvezmenyMaximuma(out kedvezmeny, j) ? "" : "Hibás a megosztás értéke!");
        }

        private void TextBoxs_Enter(object sender, EventArgs e)
        {
            TextBoxBase t = sender as TextBoxBase;
            if (t != null)
                BeginInvoke((Action)t.SelectAll);
        }

        private void Mentes()
        {
            // Runs every child's Validating handler, so errorProviderAll reflects all the current
            // values before the check.
            ValidateChildren(this);
            Control hibas;
            // When VaneHiba returns false, the control it reports is passed to HibasKontrolKezeles
            // and nothing is written.
            if (!VaneHiba(this, errorProviderAll, out hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }
            // A new employment whose save failed was dropped from the context (DB.SaveDB): it is added again.
            if (jogviszony == null || jogviszony.EntityState == System.Data.EntityState.Detached)
            {
                // A new employment starts with MinJarulekAlapTagSzocho.NincsN and is added to the
                // person's employments before the bound values are written into it.
                jogviszony = new JOGVISZONY { MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.NincsN };
                szemely.JOGVISZONY.Add(jogviszony);
            }
            kotes.Ment(jogviszony);
            // The membership flag is not bound; it follows from whether a membership start date
            // was saved.
            jogviszony.SzocSzovetkezetTagja = jogviszony.SzocSzovetkezetTagjaDatumtol != null;
            // The comparison with true also handles a null choice. The person's EKHO maximum is
            // updated only when EKHO is chosen.
            if (jogviszony.EKHOValasztasa == true)
                szemely.EKHOMaximum = decimal.Parse(ekhoMaximumListaControl.KivalasztottAzon);
            jogviszony.MODDATE = DateTime.Now;
            jogviszony.MODNEV = Globalis.Felhasznalo.Nev;
            try
            {
                // On failure the message is shown and the form stays open, so the user can correct
                // the data and save again.
                Adatbazis.DB.SaveDB(true);
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a mentés közben!", ex);
                return;
            }
            Bezar(DialogResult.OK);
        }

        private void Bezar(DialogResult eredmeny)
        {
            // DialogResult is set before the event is raised, so subscribers can already read the
            // outcome, and then the form closes with Close(Megjelenites).
            DialogResult = eredmeny;
            JogviszonyTorzsBezarEvent?.Invoke();
            Close(Megjelenites);
        }
    }
}
