/*
 * Keeps the payroll record in szamfejtes.szDB in step with the form's input controls. Each
 * Validated handler writes a value into szDB only when it differs from what is stored, then calls
 * Szamol, which recomputes and refreshes the form unless SzamitasTiltas or CsoportosValidalas is
 * set. Mégse sets SzamitasTiltas before restoring and closing, so later validations stop
 * recomputing. kifizetendoTextBox_Validated works backwards from a typed net amount, adjusting
 * KeziAlapBer and rerunning the calculation until the net matches.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    using ClassExtensions;

    public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
    {
        private void LedolgozotIdoreCalcBox_Validated(object sender, EventArgs e)
        {
            // A change in either the value or the manual-entry value counts, so switching the box
            // between automatic and manual also triggers a recalculation.
            if ((szamfejtes.szDB.AlapBer != LedolgozotIdoreCalcBox.ValueDecimal) ||
                (szamfejtes.szDB.KeziAlapBer != LedolgozotIdoreCalcBox.ValueDecimal_Kezi))
            {
                szamfejtes.szDB.AlapBer = LedolgozotIdoreCalcBox.ValueDecimal;
                szamfejtes.szDB.KeziAlapBer = LedolgozotIdoreCalcBox.ValueDecimal_Kezi;
                Szamol();
            }
        }
        private void LedolgozottNapokCalcBox_Validated(object sender, EventArgs e)
        {
            if ((szamfejtes.szDB.LedolgozottNapokSzama != LedolgozottNapokCalcBox.ValueDecimal) ||
                (szamfejtes.szDB.KeziLedolgozottNapokSzama != LedolgozottNapokCalcBox.ValueDecimal_Kezi))
            {
                szamfejtes.szDB.LedolgozottNapokSzama = LedolgozottNapokCalcBox.ValueDecimal;
                szamfejtes.szDB.KeziLedolgozottNapokSzama = LedolgozottNapokCalcBox.ValueDecimal_Kezi;
                Szamol();
            }
        }
        private void betSzabKorrCalcBox_Validated(object sender, EventArgs e)
        {
            if (szamfejtes.szDB.BetegszabadsagKorrekcioPenz != decimal.Parse(betSzabKorrCalcBox.Value))
            {
                szamfejtes.szDB.BetegszabadsagKorrekcioPenz = decimal.Parse(betSzabKorrCalcBox.Value);
                Szamol();
            }
        }
        private void betSzabKorrNapCalcBox_Validated(object sender, EventArgs e)
        {
            if (szamfejtes.szDB.BetegszabadsagKorrekcioNap != int.Parse(betSzabKorrNapCalcBox.Value))
            {
                szamfejtes.szDB.BetegszabadsagKorrekcioNap = int.Parse(betSzabKorrNapCalcBox.Value);
                Szamol();
            }
        }
        private void AdokotelesOsszegCalcBox_Validated(object sender, EventArgs e)
        {
            if (szamfejtes.szDB.KulfoldonDolgozikAdokotelesOsszeg != AdokotelesOsszegCalcBox.ValueDecimal)
            {
                szamfejtes.szDB.KulfoldonDolgozikAdokotelesOsszeg = AdokotelesOsszegCalcBox.ValueDecimal;
                Szamol();
            }
        }
        /// <summary>
        /// In view-only mode szamfejtes.Szamol is skipped but the form is still refreshed from
        /// szDB. While calculation is blocked or a group validation runs, nothing happens at all.
        /// </summary>
        private void Szamol()
        {
            if (!SzamitasTiltas && !CsoportosValidalas)
            {
                Cursor = Cursors.WaitCursor;
                if (!CsakMegtekintes) 
                { 
                    szamfejtes.Szamol();
                }
                FormAdatokFrissitese();
                Cursor = Cursors.Default;
            }
        }
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The report is rebuilt each time its tab is opened. The other branch refreshes the
            // data tab so it shows any changes made since it was last visible.
            if (tabControl.SelectedTab == reportTabPage)
            {
                // Simplified employment uses the Egysz report type; every other employment kind
                // uses the Alkalmazott type.
                if (szamfejtes.szDB.JOGVISZONY.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                {
                    reportViewer.FoRiport = new NyilvantartoLap(szamfejtes.szDB.JOGVISZONY.JOGAZON, NyilvantartoLap.Tipus.Egysz, true, 1, 12);
                }
                else
                {
                    reportViewer.FoRiport = new NyilvantartoLap(szamfejtes.szDB.JOGVISZONY.JOGAZON, NyilvantartoLap.Tipus.Alkalmazott, true, 1, 12);
                }
                reportViewer.Betolt();
            }
            else 
            {
                if (tabControl.SelectedTab == adatokTabPage) 
                {
                    FormAdatokFrissitese();
                }
            }
        }
        private void kltsHelyListaControl_Validated(object sender, EventArgs e)
        {
            // Only a changed choice is written: under Mono the closing form validates every control, also after Mégse
            // dropped the context that the settlement belongs to.
            if ((szamfejtes.szDB.KTGHELY == null ? "" : szamfejtes.szDB.KTGHELY.Kod) != kltsHelyListaControl.KivalasztottAzon)
                szamfejtes.szDB.KTGHELY = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == kltsHelyListaControl.KivalasztottAzon);
        }
        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes)
            {
                if (MsgBox.Show("A módosított adatok el fognak veszni! Folytatja?", "Figyelmeztetés!", MsgButtons.YesNo, MsgBoxIcon.Warning) == MsgBoxDialogResult.No)
                {
                    return;
                }
                // Set before the restore, so that Validated handlers fired while the form closes
                // reach Szamol and kifizetendoTextBox_Validated with calculation blocked.
                SzamitasTiltas = true;
                SzamfejtesVisszaallit();
            }
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close(MegjelenitesiMod.Lentrol);
        }
        private void berElolegLevonasJogcimListaControl_Validated(object sender, EventArgs e)
        {
            if (berEloleg)
            {
                // The selected identifier is held as text and converted through decimal to int.
                szamfejtes.szDB.BerelolegLevonasAzonosito = (int)Segedeszkoz.toDecimal(berElolegLevonasJogcimListaControl.KivalasztottAzon);
                // Remembers the last chosen deduction code for later settlements, storing 1 when
                // the record holds none.
                Properties.Settings.Default.UtolsoBerelolegLevonasJogcimAzon = szamfejtes.szDB.BerelolegLevonasAzonosito ?? 1;
                Properties.Settings.Default.Save();
            }
        }
        private void AdomentesOsszegCalcBox_Validated(object sender, EventArgs e)
        {
            // Unlike the other boxes, this one compares the automatic value and the manual-mode
            // flag.
            if ((szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA != AdomentesOsszegCalcBox.ValueDecimal_Auto) ||
                (szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi != AdomentesOsszegCalcBox.KeziMod))
            {
                szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA = AdomentesOsszegCalcBox.ValueDecimal_Auto;
                szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi = AdomentesOsszegCalcBox.KeziMod;
                Szamol();
            }
        }

        private void kifizetendoTextBox_Validated(object sender, EventArgs e)
        {
            // Runs only when the typed net amount, after rounding with Kerekit, differs from the
            // net computed for the record's payment method.
            if (!SzamitasTiltas && !CsoportosValidalas && (!CsakMegtekintes) && (kifizetendoTextBox.ValueDecimal.Kerekit() != Segedeszkoz.toDecimal(Segedeszkoz.KifizetendoBerfizModSzerint(szamfejtes.szDB))))
            {
                if (MsgBox.Kerdes("Számítsa ki a program azt a bruttó bért, ami ehhez a kifizetendő összeghez a legközelebbi eredményt adja?", "Kérdés",MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                {
                    // Declining puts the computed net back into the box.
                    FormAdatokFrissitese();
                    return;
                }
                using (new HourGlass())
                {
                    // There are at most eleven passes (k = 0..10), so the loop can finish with the
                    // net still off by some amount. It stops early once the difference reaches
                    // zero.
                    for (int k = 0; k <= 10; k++)
                    {
                        decimal korrek = kifizetendoTextBox.ValueDecimal.Kerekit() - Segedeszkoz.toDecimal(Segedeszkoz.KifizetendoBerfizModSzerint(szamfejtes.szDB));
                        if (korrek == 0) break;
                        if (k == 0)
                        {
                            // The first pass simply uses the wanted net as the manual gross, as a
                            // starting guess.
                            szamfejtes.szDB.KeziAlapBer = kifizetendoTextBox.ValueDecimal.Kerekit();
                        }
                        else
                        {
                            // Later passes add the remaining gap divided by 0.665. For example,
                            // wanting 100000 with a current net of 90000 raises the gross by about
                            // 15038. Within 5 of the target the divisor doubles to 1.33, which
                            // halves the step.
                            decimal faktor = 0.665m;
                            if (Math.Abs(korrek) <= 5) faktor *= 2;
                            szamfejtes.szDB.KeziAlapBer = ((szamfejtes.szDB.KeziAlapBer ?? 0) + korrek / faktor).Kerekit();
                        }
                        // A large negative gap can push the gross below zero, so it is clamped at
                        // 0 before recalculating.
                        if (szamfejtes.szDB.KeziAlapBer < 0) szamfejtes.szDB.KeziAlapBer = 0;
                        szamfejtes.Szamol();
                    }
                    FormAdatokFrissitese();
                }
            }
        }

        /// <summary>
        /// Releases the designer-created components container, if one exists, before the base
        /// form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
