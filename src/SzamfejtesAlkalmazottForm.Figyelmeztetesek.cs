/*
 * Sets up the employee payroll form's controls from the current payroll record, and runs the
 * warning checks tied to that record. KontrollokInitializalasa first enables a set of controls,
 * then narrows their state step by step: wage form, employment type, work abroad, apprentice
 * status, advance mode, view-only mode, tax regime, data changes, cost centres and the TB payer
 * setting. Because later blocks overwrite earlier ones, the order of those steps decides the final
 * state. The static checks all return early in view-only mode or for records flagged HOKOZI. They
 * build the dialog subject with Alany and report through MsgBox; the bool results tell the caller
 * whether it has to act, such as stopping a save. Figyelmeztetesek can also change the accumulated
 * dependant credit state, and UtolsoHonapSzabadsagFigyelmeztetes returns false when the user
 * refuses to continue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using Ber.CustomControls;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
    {
        protected virtual void KontrollokInitializalasa()
        {
            betSzabKorrCalcBox.Enabled = true;
            betSzabKorrNapCalcBox.Enabled = true;
            NaptarButton.Enabled = true;
            TeljesitmenyBerButton.Enabled = true;
            BerPotlekButton.Enabled = true;
            NemRendszeresJovedelmekButton.Enabled = true;
            EgyebJuttatasokButton.Enabled = true;
            // This overwrites the value set just above, so the calendar button's final state comes
            // from EgyediNaptarHasznalata alone, unless advance mode later hides it.
            NaptarButton.Enabled = szamfejtes.EgyediNaptarHasznalata();
            
            // The performance wage box is enabled for every BerezesiForma except Ido1. The button
            // copies the box's state, so this line must stay before the next one.
            teljBerOCalcBox.Enabled = szamfejtes.szDB.BerezesiForma != Allando.BerezesiForma.Ido1;
            TeljesitmenyBerButton.Enabled = teljBerOCalcBox.Enabled;
            // Title, surname and given name are joined with single spaces. An empty or null title
            // still leaves the leading space.
            nevLabel.Text = szamfejtes.szDB.NevTitulus + " " + szamfejtes.szDB.NevVezeteknev + " " + szamfejtes.szDB.NevUtonev;
            adoLabel.Text = szamfejtes.szDB.Adoazonosito;
            Allando.FoglalkoztatasJellege fj = new Allando.FoglalkoztatasJellege();
            fogjelLabel.Text = fj.KeresSzoveg(szamfejtes.szDB.FOGJEL);
            Allando.FoglalkoztatasModja fm = new Allando.FoglalkoztatasModja();
            fogmodLabel.Text = fm.KeresSzoveg(szamfejtes.szDB.FOGMOD);
            // The period label is the payroll year and IDOSZAK joined by a hyphen with no padding,
            // so year Y and period 3 give "Y-3".
            idoszakLabel.Text = Globalis.szamfejtesiEv + "-" + (szamfejtes.szDB.IDOSZAK).ToString();

            // The difference field shows only when ElteroBeosztasKulonbozet has a value. Advance
            // mode further down hides it again in every case.
            if (szamfejtes.szDB.ElteroBeosztasKulonbozet.HasValue)
            {
                elteroBeosztasKulonbozetTextBox.Visible=elteroBeosztasKulonbozetLabel.Visible=true;
            }
            else
            {
                elteroBeosztasKulonbozetTextBox.Visible=elteroBeosztasKulonbozetLabel.Visible=false;
            }



       
            betSzabKorrCalcBox.Value = szamfejtes.szDB.BetegszabadsagKorrekcioPenz.toStringHu(0, 0, false);
            betSzabKorrNapCalcBox.Value = szamfejtes.szDB.BetegszabadsagKorrekcioNap.ToString();

            // Only the start date and the end date of the work abroad are tested against the
            // payroll period through In. In every other case the tax-liable amount stays hidden,
            // including when KulfoldonDolgozik is false.
            if (szamfejtes.szDB.KulfoldonDolgozik)
            {
                if (szamfejtes.szDB.KulfoldonDolgozikKezdet.In(szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg) ||
                    szamfejtes.szDB.KulfoldonDolgozikVeg.In(szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg))
                {
                    AdokotelesOsszegLabel.Visible = true;
                    AdokotelesOsszegCalcBox.Visible = true;
                }
                else
                {
                    AdokotelesOsszegLabel.Visible = false;
                    AdokotelesOsszegCalcBox.Visible = false;
                }
            }
            else
            {
                AdokotelesOsszegLabel.Visible = false;
                AdokotelesOsszegCalcBox.Visible = false;
            }

            // The tax-exempt amount is offered only when the apprentice employment code and the
            // NemBiztositott3 contribution mode occur together.
            if ((szamfejtes.szDB.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) && (szamfejtes.szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3))
            {
                AdomentesOsszegLabel.Visible = true;
                AdomentesOsszegCalcBox.Visible = true;
            }
            else
            {
                AdomentesOsszegLabel.Visible = false;
                AdomentesOsszegCalcBox.Visible = false;
            }

            if (szamfejtes.SzakmunkasTanulo())
            {
                BetegszabadsagraJaroDijCalcBox.Enabled = false;
                BetegszabadsagraJaroDijCalcBox.ValueDecimal = 0;
                TeljesitmenyBerButton.Enabled = false;
                BerPotlekButton.Enabled = false;
                NemRendszeresJovedelmekButton.Enabled = false;
                
            }

            // Advance mode: the deduction title list is filled from all Levonas rows ordered by
            // LEVAZON, and almost every time, absence and wage field is hidden. It runs after the
            // visibility choices above, so it overrides them.
            if (berEloleg)
            {

                berElolegLevonasJogcimListaControl.ListaMegadas(Adatbazis.DB.PellaLorBer.Levonas.OrderBy(l => l.LEVAZON).AsQueryable(), "LEVAZON", "LEVNEV");
                // The stored setting is turned into a string so it can match the "LEVAZON" key
                // column given to ListaMegadas.
                berElolegLevonasJogcimListaControl.KivalasztottAzon = Properties.Settings.Default.UtolsoBerelolegLevonasJogcimAzon.ToString();
                
                berElolegLevonasJogcimListaControl.Visible = true;
                berElolegLevonasJogcimLabel.Visible = true;


                NaptarLabel.Visible = false;
                NaptarButton.Visible = false;
                FizTavolNapLabel.Visible = false;
                tavolletFTextBox.Visible = false;
                FizTavoOraLabel.Visible = false;
                tavolletFOraTextBox.Visible = false;
                FizetettTavolletButton.Visible = false;
                NemFizTavolNapLabel.Visible = false;
                tavolletNFTextBox.Visible = false;
                NemFizetettTavolletButton.Visible = false;
                LedolgozottNapokLabel.Visible = false;
                LedolgozottNapokCalcBox.Visible = false;
                LedolgozottOrakLabel.Visible = false;
                LedolgozottOrakCalcBox.Visible = false;
                elteroBeosztasKulonbozetLabel.Visible = false;
                elteroBeosztasKulonbozetTextBox.Visible = false;
                tavIdoLabel.Visible = false;
                tavIdoCalcBox.Visible = false;
                TeljesitmenyBerLabel.Visible = false;
                teljBerOCalcBox.Visible = false;
                TeljesitmenyBerButton.Visible = false;
                berpotlekokLabel.Visible = false;
                berpotlekTextBox.Visible = false;
                BerPotlekButton.Visible = false;
                OsszesenLabel.Visible = false;
                osszesJovedelemCalcBox.Visible = false;
                BetegszabadsagraJaroDijLabel.Visible = false;
                BetegszabadsagraJaroDijCalcBox.Visible = false;
                betSzabKorrLabel.Visible = false;
                betSzabKorrCalcBox.Visible = false;
                betSzabKorrNapLabel.Visible = false;
                betSzabKorrNapCalcBox.Visible = false;
                

                LevonasokOszesenLabel.Visible = false;
                levonasokOsszegTextBox.Visible = false;
                LevonasokButton.Visible = false;
                AdokotelesOsszegLabel.Visible = false;
                AdokotelesOsszegCalcBox.Visible = false;
                AdomentesOsszegLabel.Visible = false;
                AdomentesOsszegCalcBox.Visible = false;
                
                // Both captions are changed only in advance mode. Nothing in this method sets them
                // back.
                labelFH90.Text = "Bérelőleg számfejtése";
                LedolgozotIdoreLabel.Text = "- munkabér előleg:";
            }

            // The payable amount becomes editable for any run that is not a
            // SzamfejtesEgyszerusitett. The view-only block below can set it read-only again, so
            // it must stay after this step.
            if (!(szamfejtes is SzamfejtesEgyszerusitett))
            {
                kifizetendoTextBox.ReadOnly = false;
            }


            // View-only mode locks the editable inputs and disables the calculate and
            // employment-relationship buttons. Buttons that were enabled earlier, such as the
            // calendar button, are left unchanged.
            if (CsakMegtekintes)
            {
                kifnapTextBox.ReadOnly = true;
                LedolgozottNapokCalcBox.ReadOnly = true;
                LedolgozottOrakCalcBox.ReadOnly = true;
                JogviszonyButton.Enabled = false;
                LedolgozotIdoreCalcBox.ReadOnly = true;
                betSzabKorrCalcBox.ReadOnly = true;
                betSzabKorrNapCalcBox.ReadOnly = true;
                AdokotelesOsszegCalcBox.ReadOnly = true;
                AdomentesOsszegCalcBox.ReadOnly = true;
                kifizetendoTextBox.ReadOnly = true;
                SzamolButton.Enabled = false;
            }

            // The same three labels switch between KIVA and Szocho captions, based on
            // KIVASzerintAdozik.
            if (szamfejtes.KIVASzerintAdozik())
            {
                szochoKIVAAdoLabelStatikus.Text = "KIVA/kedvezmény:";
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Text = "KIVA (bk. jutt.):";
                SzochjKIVANEMBerenkivuliOsszegStatikus.Text = "KIVA (egyes m. jutt.):";
            }
            else
            {
                szochoKIVAAdoLabelStatikus.Text = "Szocho/kedvezmény:";
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Text = "Szocho (bk. jutt.):";
                SzochjKIVANEMBerenkivuliOsszegStatikus.Text = "Szocho (egyes m. jutt.):";
            }

            // When the record has changed data, the change grid is loaded and the marker picture
            // is shown. Otherwise the tab page is removed from the tab control, not just hidden.
            if (Szamfejtes.ModositottakEAzAdatok(szamfejtes.szDB))
            {
                adatokModositasaControl.GridBetolt(szamfejtes.szDB);
                ModositottPicture.Visible = true;
            }
            else
            {
                tabControl.TabPages.Remove(ModositottTabPage);

            }

            // The cost centre list is used unless KELLKTG is Nincs1. It is cleared, then filled
            // with the current company's KTGHELY rows (matched on Globalis.AktualisVAzon) ordered
            // by Kod.
            if (!(Adatbazis.DB.vallalat.KELLKTG == Allando.KoltseghelyTipusa.Nincs1))
            {
                kltsHelyListaControl.ListaTorlese();
                kltsHelyListaControl.Visible = KoltseghelyLabel.Visible = true;
                kltsHelyListaControl.ListaMegadas(Adatbazis.DB.vallalat.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).OrderBy(k => k.Kod).AsQueryable(), "Kod", "KTGNEV");
            }
            else
            {
                kltsHelyListaControl.Visible = KoltseghelyLabel.Visible = false;
            }


            // There is no else branch, so this method only ever disables the TB benefits button
            // and never enables it again.
            if (Adatbazis.DB.vallalat.TBKIFHELY == Allando.TBKifizetoHely.NemN)
            {
                TBEllatasokButton.Enabled = false;
            }


            // The TBJ56A labels are only ever made visible here. Nothing in this method hides
            // them.
            if (Szamfejtes.TBJ56ASzerint())
            {
                TBJ56AjarLabel.Visible = TBJ56AjarLabelStatikus.Visible = true;
            }

        }


        /// <summary>
        /// Returns true only when the accumulated dependant credit question was asked and answered,
        /// either way, so the caller knows that state changed. Every other path returns false.
        /// szamfejtes must be a SzamfejtesAlkalmazott: otherwise the as-casts give null and the
        /// member calls fail.
        /// </summary>
        public static bool Figyelmeztetesek(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            if (CsakMegtekintes)
            {
                return false;
            }
            if (szamfejtes.szDB.HOKOZI)
            {
                return false;
            }
            string figyelmAlany = SzamfejtesAlapForm.Alany(szamfejtes);
            bool vantEltartottBeallitas = false;

            SzamfejtesAlapForm.KozosFigyelmeztetesek(CsakMegtekintes, szamfejtes);



            // A negative value means more leave was taken than allowed. The sign picks the message
            // below.
            decimal fennmaradoSzabadsag=((szamfejtes as SzamfejtesAlkalmazott).FelhasznalhatoSzabadsag());
            if ((szamfejtes as SzamfejtesAlkalmazott).MostUtolsoMunkakap())
            {
                string szabadsaghiany = "";
                // Days used are the total allowed minus the remaining days. For example, 20
                // allowed and 4.5 remaining gives 15.5 used.
                if (fennmaradoSzabadsag!=0)
                {
                    szabadsaghiany = "\nAz összes kivehető szabadság " + szamfejtes.szDB.OsszesLehetsegesSzabadsag.ToString() +
                        " nap.\nEddig kivett vagy kifizetett szabadság " + (szamfejtes.szDB.OsszesLehetsegesSzabadsag - fennmaradoSzabadsag).toStringHu(0, 2, false) + " nap.\n";
                }
                // Simplified runs get no notice about the exit date. They see only the leave text,
                // and only when the remaining leave is not zero.
                if (!(szamfejtes is SzamfejtesEgyszerusitett))
                {
                    MsgBox.Show("A kilépés dátuma " +
                        szamfejtes.szDB.Kilepes.toStringSpecHu(false) +
                        ".\nAz utolsó munkában töltött nap " +
                        szamfejtes.szDB.UtolsoMunkanap.toStringSpecHu(false) +
                        ".\nEbben a hónapban még számfejthet!" + szabadsaghiany, figyelmAlany);
                }
                else if (szabadsaghiany!="")
                {
                    MsgBox.Show(szabadsaghiany, figyelmAlany);
                }
            }
            else if (fennmaradoSzabadsag < 0)
            {
                MsgBox.Show("A személy " + (-1*fennmaradoSzabadsag).toStringHu(0, 2, false) +" nappal több szabadságot vett ki!", figyelmAlany);
            }
            // A missing last working day counts as DateTime.MaxValue, so no warning is shown. The
            // warning fires only when that day falls before the period start.
            if ((szamfejtes.szDB.UtolsoMunkanap ?? DateTime.MaxValue) < szamfejtes.SzamfejtesKezdet && !(szamfejtes is SzamfejtesEgyszerusitett))
            {
                MsgBox.Show("A személy a felmentési idejét tölti!", figyelmAlany);
            }

            // Yes uses the accumulated credit. No passes false, and the message says the
            // accumulated credit is then deleted. Either answer sets the return value to true.
            if (szamfejtes.VaneFelhalmozottEltartottKedvezmeny())
            {
                if (MsgBox.Show("A személynek " +
                    szamfejtes.szDB.ElozolegIgenybeNemVettEltartottKedv.toStringHu(0, 0, false) +
                    " Ft igénybe nem vett családi, illetve " +
                    szamfejtes.szDB.ElozolegIgenybeNemVettHazasKedv.toStringHu(0, 0, false) +
                    " Ft első házasok kedvezménye van, igénybe kívánja venni?\n" +
                    "Nemleges válasz esetén az eddigi göngyölített kedvezmény törlődik!", figyelmAlany, MsgButtons.YesNo, MsgBoxIcon.Question) == MsgBoxDialogResult.Yes)
                {
                    szamfejtes.FelhalmozottEltartottKedvezmenyFelhasznalasa(true);
                }
                else
                {
                    szamfejtes.FelhalmozottEltartottKedvezmenyFelhasznalasa(false);
                }
                vantEltartottBeallitas = true;
            }

            return vantEltartottBeallitas;
        }

        /// <summary>
        /// Warns once the overtime counted from wage supplements reaches the maximum; an equal
        /// value already triggers it. For example, max 300 and reached 300 shows the message.
        /// Simplified runs are skipped.
        /// </summary>
        public static void TulorakMaximalisSzamaEllenorzes(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            if (CsakMegtekintes)
            {
                return ;
            }
            if (szamfejtes.szDB.HOKOZI)
            {
                return;
            }
            string figyelmAlany = SzamfejtesAlapForm.Alany(szamfejtes);
            if (!(szamfejtes is SzamfejtesEgyszerusitett))
            {
                decimal elotte = SzamfejtesAlkalmazott.BerpotlekTulorakSzama(szamfejtes.szDB);
                decimal isvalo = ((szamfejtes as SzamfejtesAlkalmazott).MaxTulorakSzama());
                if (elotte >= isvalo)
                {
                    MsgBox.Show(string.Format("A személy elérte a megadott maximális túlórák számát!(max:{0},elért:{1})",
                        isvalo.toStringHu(0, 0, false), elotte.toStringHu(0, 0, false)), figyelmAlany);
                }
            }
        }



        /// <summary>
        /// Returns true only when kellTovabb is set and the user chooses to stop saving. Without
        /// kellTovabb the same text is shown as a plain notice and the result is false.
        /// </summary>
        public static bool BerMunkaidoValtasFigyelmeztetes(bool CsakMegtekintes, Szamfejtes szamfejtes, bool kellTovabb)
        {
            if (CsakMegtekintes)
            {
                return false;
            }
            if (szamfejtes.szDB.HOKOZI)
            {
                return false;
            }
            string figyelmAlany = SzamfejtesAlapForm.Alany(szamfejtes);
            if (!(szamfejtes is SzamfejtesEgyszerusitett))
            {
                // The warning needs at least one absence, plus more than one wage segment or
                // working-time segment merged from JOGVISZONY over the period, which means a
                // change during the month.
                if (szamfejtes.szDB.SZTAVOL.Count > 0)
                {
                    if (Segedeszkoz.OsszefuzBer(szamfejtes.szDB.JOGVISZONY, szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg,false).Count>1 ||
                        Segedeszkoz.OsszefuzMunkaido(szamfejtes.szDB.JOGVISZONY, szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg, false).Count > 1)
                    {
                        if (kellTovabb)
                        {
                            // The second button is the default, so pressing Enter does not answer
                            // with the first button.
                            if (MsgBox.Kerdes("Hóközi bér vagy munkaidő változás és távollét esetén a program nem tudja minden esetben a helyes óraszámokat és bért meghatározni, ellenőrizze ezeket! Megszakítja a mentést?",
                                "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            MsgBox.Show("Hóközi bér vagy munkaidő változás és távollét esetén a program nem tudja minden esetben a helyes óraszámokat és bért meghatározni, ellenőrizze ezeket!", figyelmAlany);
                        }
                    }
                }
            }
            return false;
        }




        /// <summary>
        /// Runs only when KerethoVegeVagyKilep holds. It then shows the frame's hours and overtime
        /// for the user to check, and changes no data.
        /// </summary>
        public static void KerethoVegeFigyelmeztetes(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            if (CsakMegtekintes)
            {
                return;
            }
            if (szamfejtes.szDB.HOKOZI)
            {
                return;
            }
            string figyelmAlany = SzamfejtesAlapForm.Alany(szamfejtes);

            if (!(szamfejtes is SzamfejtesEgyszerusitett))
            {
                if ((szamfejtes as SzamfejtesAlkalmazott).KerethoVegeVagyKilep())
                {
                    decimal haviKeret;
                    decimal org;
                    decimal kerOrgVissza;
                    decimal tulorakSzama;
                    // Counting starts at the frame start, or at Allando.EvElsoNapja when
                    // MunkaidokeretKezdete gives null, and ends at the period end. The out values
                    // fill in the message lines.
                    tulorakSzama = SzamfejtesAlkalmazott.TulorakSzama(SzamfejtesAlkalmazott.MunkaidokeretKezdete(szamfejtes.szDB) ?? Allando.EvElsoNapja, szamfejtes.szDB.SzamfejtesVeg, out haviKeret, out org, out kerOrgVissza, true, szamfejtes.szDB);
                    // A missing KERETHO is shown as 0 in the frame-length line.
                    string szoveg = "Számfejtett órák:  " + org.toStringHu(0, 2, false) + "\n" + (szamfejtes.szDB.KERETHO??0).ToString() + " havi keret:  " + haviKeret.toStringHu(0, 2, false) +
                        "\nTúlórák száma:  " + tulorakSzama.toStringHu(0, 2, false) + "\nKeretben számfejtett túlórák száma:  " + kerOrgVissza.toStringHu(0, 2, false) + "\n";
                    MsgBox.Show("Az aktuális hónap a munkaidőkeret vége, ellenőrizze a túlórákat!\n\n" + szoveg, figyelmAlany);
                }
            }
        }


        /// <summary>
        /// Returns true only when the user answers Yes to checking the performance-wage hours. When
        /// automatikusbolHiv is true, only a warning is shown and the result is false. Ido1 wage
        /// forms are skipped.
        /// </summary>
        public static bool TeljesitmenyberOraszamEllenrozes(bool CsakMegtekintes, Szamfejtes szamfejtes, bool automatikusbolHiv = false)
        {
            if (CsakMegtekintes)
            {
                return false;
            }
            if (szamfejtes.szDB.HOKOZI)
            {
                return false;
            }
            if (szamfejtes.szDB.BerezesiForma == Allando.BerezesiForma.Ido1)
            {
                return false;
            }

            // The comparison is strict: equal hours raise no question.
            if (szamfejtes.szDB.LedolgozottOrakSzama < szamfejtes.szDB.TeljesitemenyBeresOra)
            {
                if (automatikusbolHiv == true)
                {
                    MsgBox.Figyelmeztetes("Ledolgozott órák száma kevesebb, mint a teljesítménybéres órák száma. Ellenőrizze a teljesítménybéres órák számát!", "Figyelem");
                }
                else
                {
                    if (MsgBox.Kerdes("Ledolgozott órák száma kevesebb, mint a teljesítménybéres órák száma. Ellenőrzi a teljesítménybéres órák számát?",
                        "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                    {
                        return true;
                    }
                }
            }
            
            return false;
        }




        /// <summary>
        /// Returns false only when the user answers No to continuing. View-only mode, HOKOZI
        /// records, non-final months and a zero leave balance all return true without asking.
        /// </summary>
        private bool UtolsoHonapSzabadsagFigyelmeztetes()
        {
            if (CsakMegtekintes)
            {
                return true;
            }
            if (szamfejtes.szDB.HOKOZI)
            {
                return true;
            }
            if ((szamfejtes as SzamfejtesAlkalmazott).MostUtolsoMunkakap())
            {
                decimal fennmaradoSzabadsag = ((szamfejtes as SzamfejtesAlkalmazott).FelhasznalhatoSzabadsag());
                // Positive remaining leave means days not yet paid out. Negative means too many
                // were paid. Each case asks before continuing.
                if (fennmaradoSzabadsag > 0)
                {
                    if (MsgBox.Kerdes("A személynek marad " + (fennmaradoSzabadsag).toStringHu(0, 2, false) + " nap nem számfejtett szabadsága!\nFolytatja?",
                        Alany(szamfejtes),MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    {
                        return false;
                    }

                }
                else if (fennmaradoSzabadsag < 0)
                {
                    if (MsgBox.Kerdes("A személynek " + (-1 * fennmaradoSzabadsag).toStringHu(0, 2, false) + " nappal több szabadságot számfejtett!\nFolytatja?",
                        Alany(szamfejtes), MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
    
}
