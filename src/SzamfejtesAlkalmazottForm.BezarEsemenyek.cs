/*
 * Fills a payroll-calculation form's controls from the record in szamfejtes.szDB, handles the
 * return from each popup sub-form, and saves the record. Each popup button disables this form and
 * opens its sub-form through OsForm.PopupFormBeallitas. The matching close handler re-enables the
 * form, usually recalculates with Szamol, and moves focus to the next step. Saving runs a chain of
 * warnings that can cancel it, then a recalculation and save, a duplicate check, control
 * validation, leave-balance confirmations, and a second save that stamps the modifier. The
 * CsakMegtekintes (view-only) and berEloleg (wage advance) flags change behaviour throughout.
 */
using System;
using ClassExtensions;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.Entity;
using System.Xml.Linq;
namespace Ber
{
	public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
	{
		/// <summary>
		/// Copies values one way, from szDB into the controls, and never writes back.
		/// JogviszonyBezarEvent calls it after KontrollokInitializalasa, so the displayed figures
		/// match the latest recalculation.
		/// </summary>
		protected virtual void FormAdatokFrissitese()
		{
			kifnapTextBox.Text = szamfejtes.szDB.KIFNAP.toStringSpecHu();
			tavolletFTextBox.Text = szamfejtes.szDB.FizTavolletNapokSzama.toStringHu();
			tavolletFOraTextBox.Text = szamfejtes.szDB.FizTavolletOrakSzama.toStringHu();
			// The unpaid-absence figure adds KiesoNapokSzama to the stored count. For example, 2
			// stored days plus 3 lost days displays 5.
			tavolletNFTextBox.Text = (szamfejtes.szDB.NemFizTavolletNapokSzama + szamfejtes.KiesoNapokSzama()).toStringHu();
			// The cost-centre list is set only when the company tracks cost centres. A null
			// KTGHELY selects the empty key.
			if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
			{
				kltsHelyListaControl.KivalasztottAzon = szamfejtes.szDB.KTGHELY != null ? szamfejtes.szDB.KTGHELY.Kod.ToString() : "";
			}
			// Each calc box holds the computed value and the manual override (_Kezi) separately,
			// so both are loaded.
			LedolgozottNapokCalcBox.ValueDecimal = szamfejtes.szDB.LedolgozottNapokSzama;
			LedolgozottNapokCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziLedolgozottNapokSzama;
			LedolgozottOrakCalcBox.ValueDecimal = szamfejtes.szDB.LedolgozottOrakSzama;
			LedolgozottOrakCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziLedolgozottOrakSzama;
			LedolgozotIdoreCalcBox.ValueDecimal = szamfejtes.szDB.AlapBer;
			LedolgozotIdoreCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziAlapBer;
			// The difference row is hidden when the value is null or the calculation is the
			// simplified kind. When shown, the label text depends on the sign: a negative value
			// gets the first caption, and zero or positive gets the second.
			if(szamfejtes.szDB.ElteroBeosztasKulonbozet != null && !(szamfejtes is SzamfejtesEgyszerusitett))
			{
				if(szamfejtes.szDB.ElteroBeosztasKulonbozet < 0)
				{
					elteroBeosztasKulonbozetLabel.Text = "-ebből idősz.v.elsz.ledolg.időre:";
				}
				else
				{
					elteroBeosztasKulonbozetLabel.Text = "-ebből beosztás nélküli időre:";
				}
				elteroBeosztasKulonbozetTextBox.Visible = elteroBeosztasKulonbozetLabel.Visible = true;
				elteroBeosztasKulonbozetTextBox.ValueDecimal = szamfejtes.szDB.ElteroBeosztasKulonbozet ?? 0;
			}
			else
			{
				elteroBeosztasKulonbozetTextBox.Visible = elteroBeosztasKulonbozetLabel.Visible = false;
			}
			tavIdoCalcBox.Text = szamfejtes.szDB.FizTavolletBere.toStringHu();
			teljBerOCalcBox.Value = szamfejtes.szDB.TeljesitmenyBer.toStringHu();
			berpotlekTextBox.Value = szamfejtes.szDB.BerpotlekokBere.toStringHu();
			BetegszabadsagraJaroDijCalcBox.Text = szamfejtes.szDB.BetegSzabEllatasDija.toStringHu();
			osszesJovedelemCalcBox.Value = szamfejtes.szDB.OsszesBer.toStringHu();
			nemRendszTextBox.Text = szamfejtes.szDB.NemRendszeresJovedelemDija.toStringHu();
			// A manual amount on an item replaces its computed OSSZEG. For example, items
			// (KeziOsszeg null, OSSZEG 1000) and (KeziOsszeg 500, OSSZEG 800) sum to 1500.
			egyebJuttOsszegTextBox.Text = szamfejtes.szDB.SZEJUT.Sum(s => s.KeziOsszeg ?? s.OSSZEG).toStringHu();
			levonasokOsszegTextBox.Text = (szamfejtes.szDB.LevonasokDijaAdoAlap + szamfejtes.szDB.LevonasokDijaNemAdoAlap).toStringHu();
			tbEllatasokTextBox.Text = szamfejtes.szDB.SZTBEL.Sum(s => s.ELLATAS).toStringHu();
			AdokotelesOsszegCalcBox.ValueDecimal = szamfejtes.szDB.KulfoldonDolgozikAdokotelesOsszeg ?? 0;
			// The comparison with true treats a null flag like false. In that case the amount goes
			// into the computed slot rather than the manual one.
			if(szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi == true)
			{
				AdomentesOsszegCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA;
			}
			else
			{
				AdomentesOsszegCalcBox.ValueDecimal = szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA;
			}
			szjaLabel.Text = szamfejtes.szDB.SZJAMerteke.toStringHu();
			csalKedvLabel.Text = szamfejtes.szDB.EltartottKedvezmenyErteke.toStringHu();
			csalJarKedvLabel.Text = (szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg).toStringHu();
			// The label shows the sum of the three family-contribution parts, and the tooltip
			// lists each part.
			toolTip_auto.SetToolTip(csalJarKedvLabel, "term.:" + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg.toStringHu(12) + "\npenz.:" + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg.toStringHu(12) + "\nnyug.:" + szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg.toStringHu(12));
			hazasKedvLabel.Text = szamfejtes.szDB.HazasKedvezmenyErteke.toStringHu();
			fogyKedvLabel.Text = szamfejtes.szDB.SzemelyiKedvMerteke.toStringHu();
			nyugdJarLabel.Text = szamfejtes.szDB.NyugdijjJarulekOsszeg.toStringHu();
			termEBjarLabel.Text = szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg.toStringHu();
			// The tooltip gives the total of the three employee contributions, while the label
			// shows only the in-kind health part.
			toolTip_auto.SetToolTip(termEBjarLabel, (szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg + szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg + szamfejtes.szDB.MunkaeroPiaciJarulekOsszeg).toStringHu());
			penzEBjarLabel.Text = szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg.toStringHu();
			munkPiaciJarLabel.Text = szamfejtes.szDB.MunkaeroPiaciJarulekOsszeg.toStringHu();
			// The private-person social contribution row is shown only when the amount is nonzero.
			if (szamfejtes.szDB.SzochjMaganszemelyOsszeg == 0)
			{
				SzochjMaganszemelyOsszegLabelStatikus.Visible = false;
				SzochjMaganszemelyOsszegLabel.Visible = false;
			}
			else
			{
				SzochjMaganszemelyOsszegLabelStatikus.Visible = true;
				SzochjMaganszemelyOsszegLabel.Visible = true;
				SzochjMaganszemelyOsszegLabel.Text = szamfejtes.szDB.SzochjMaganszemelyOsszeg.toStringHu();
			}
			kifizetendoTextBox.Text = Segedeszkoz.KifizetendoBerfizModSzerint(szamfejtes.szDB);
			// Either the KIVA figures or the social contribution tax figures fill the same three
			// labels. When a discount exists, the label reads as the tax amount followed by a
			// slash and the discount.
			if (szamfejtes.KIVASzerintAdozik())
			{
				if(szamfejtes.szDB.KIVAKedvAlap == 0)
				{
					szochoKIVAAdoLabel.Text = szamfejtes.szDB.KIVAAdoOsszeg.toStringHu();
				}
				else
				{
					szochoKIVAAdoLabel.Text = szamfejtes.szDB.KIVAAdoOsszeg.toStringHu() + "/" + Szamfejtes.KIVAKedvezmenyOsszege(szamfejtes.szDB).toStringHu();
				}
				SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = szamfejtes.szDB.KIVAMunkaltatoBerenKivuliOsszeg.toStringHu();
				SzochjKIVANEMBerenkivuliOsszeg.Text = szamfejtes.szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg.toStringHu();
			}
			else
			{
				if(szamfejtes.szDB.SzocHoKedvezmeny == 0)
				{
					szochoKIVAAdoLabel.Text = szamfejtes.szDB.SzocHoOsszeg.toStringHu();
				}
				else
				{
					szochoKIVAAdoLabel.Text = szamfejtes.szDB.SzocHoOsszeg.toStringHu() + "/" + szamfejtes.szDB.SzocHoKedvezmeny.toStringHu();
				}
				SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = szamfejtes.szDB.SzochjMunkaltatoBerenKivuliOsszeg.toStringHu();
				// The non-wage social contribution figure also includes the apprentice amount.
				SzochjKIVANEMBerenkivuliOsszeg.Text = (szamfejtes.szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg + szamfejtes.szDB.SzochjMunkaltatoSzakmunkasTanuloOsszeg).toStringHu();
			}
			szjaCegLabel.Text = (szamfejtes.szDB.SZJAMunkaltatoBerenKivuli + szamfejtes.szDB.SZJAMunkaltatoNemBerenKivuli).toStringHu();
			nyugdijCegLabel.Text = szamfejtes.szDB.NugdijJarulekOsszegFelszDij.toStringHu();
			// Per-item EKHO amounts from the other-benefit items are added to the record-level
			// EKHO amounts. The ?? 0 yields zero if the sum comes back null.
			decimal ekhoOsszex = szamfejtes.szDB.SZEJUT.Sum(s => (decimal?)(s.EKHOEGTOsszeg + s.EKHONyugdijasOssszeg + s.EKHONyugdijjarulekMaganszemelyOsszeg + s.EKHOSZJAMaganszemelyOszeg + s.EKHOTermEgbiztJarulekMaganszemelyOsszeg)) ?? 0;
			ekhoLabelOssz.Text = (szamfejtes.szDB.EKHOSZJAMaganszemelyOszeg + szamfejtes.szDB.EKHONyugdijjarulekMaganszemelyOsszeg + szamfejtes.szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg + szamfejtes.szDB.EKHOEGTOsszeg + szamfejtes.szDB.EKHONyugdijasOssszeg + ekhoOsszex).toStringHu();
			// The employer EKHO label likewise combines the record-level amount with the per-item
			// employer amounts.
			decimal ekhoOsszex2 = szamfejtes.szDB.SZEJUT.Sum(s => (decimal?)s.EKHOMunkaadoOsszeg) ?? 0;
			ekhoCegesLabel.Text = (szamfejtes.szDB.EKHOMunkaadoOsszeg + ekhoOsszex2).toStringHu();
			// The tax-exempt row is shown when the person is a scholarship holder, works abroad,
			// or is an apprentice. The shown value sums all three exempt amounts, with a missing
			// abroad amount counted as 0.
			if(!szamfejtes.szDB.OsztonDijas && !szamfejtes.szDB.KulfoldonDolgozik && !szamfejtes.SzakmunkasTanulo())
			{
				adomentesLabelStatikus.Visible = false;
				adomentesLabel.Visible = false;
			}
			else
			{
				adomentesLabelStatikus.Visible = true;
				adomentesLabel.Visible = true;
				adomentesLabel.Text = (szamfejtes.szDB.OsztondijasAdomentesOsszeg + (szamfejtes.szDB.KulfoldonDolgozikAdomentesOsszeg ?? 0) + szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA).toStringHu ();
			}
			// This label is written only when the TBJ56A rule applies; otherwise it keeps its
			// previous text.
			if(Szamfejtes.TBJ56ASzerint())
			{
				TBJ56AjarLabel.Text = (szamfejtes.szDB.TBJA56BiztFoglJarulekOsszeg ?? 0).toStringHu();
			}
			// For a wage advance, the deduction-title selection is set only when a deduction
			// identifier is stored.
			if(berEloleg)
			{
				if(szamfejtes.szDB.BerelolegLevonasAzonosito != null)
				{
					berElolegLevonasJogcimListaControl.KivalasztottAzon = (szamfejtes.szDB.BerelolegLevonasAzonosito ?? 1).ToString();
				}
			}
		}
		/// <summary>
		/// Runs when the employment-record form closes. Recalculation and refresh happen only if
		/// that form returned OK and the user agreed to reinitialise. A second Szamol runs when
		/// Figyelmeztetesek returns true. Focus returns to the payment-date box in every case.
		/// </summary>
		private void JogviszonyBezarEvent()
		{
			this.Enabled = true;
			if (jogviszonyTorzsForm.DialogResult == DialogResult.OK && JogviszonybolUjraInitializalKerdes())
			{
				Szamol();
				if (Figyelmeztetesek(CsakMegtekintes, szamfejtes))
				{
					Szamol();
				}
				KontrollokInitializalasa();
				FormAdatokFrissitese();
			}
			this.ActiveControl = kifnapTextBox;
		}
		/// <summary>
		/// Returns true only when the form is editable, not a wage advance, and the user answers
		/// Yes. UjraInitializalas has already run by then, so the caller must recalculate.
		/// </summary>
		protected bool JogviszonybolUjraInitializalKerdes()
		{
			if (CsakMegtekintes)
			{
				return false;
			}
			else if (berEloleg)
			{
				return false;
			}
			else if (MsgBox.Show("Frissíteni akarja az adatokat a jogviszonyból? (vagy a számfejtésben eltárolt adatokat használja) Frissítés esetén a kapcsolódó adatokat mint távollét, bérpótlék stb. nem írja felül a rendszer, ezért ha ezeket érintő adat is változik (mint ki/belépés, utolsó munkanap, huzamosabb távollét) a számfejtést törölni kell majd újra számfejteni!",
				"Megerősítés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "") == MsgBoxDialogResult.Yes)
			{
				szamfejtes.UjraInitializalas();
				return true;
			}
			return false;
		}
		/// <summary>
		/// Recalculates after the performance-pay popup and moves focus on to the wage-supplement
		/// button.
		/// </summary>
		private void TeljesitmenyBerBezarEvent()
		{
			this.Enabled = true;
			Szamol();
			this.ActiveControl = BerPotlekButton;
		}
		private void NaptarBezarEvent()
		{
			// In edit mode, holidays from the calendar are first turned into paid absence, then
			// the calendar is copied, then work days and holidays are read from the personal
			// calendar. The overtime, period-end and wage/working-time warnings run after the
			// recalculation.
			if (!CsakMegtekintes)
			{
				((szamfejtes as SzamfejtesAlkalmazott)).UnnepnapokNaptarbolFizetettTavolletbe();
				szamfejtes.NaptarMasolasa();
				((szamfejtes as SzamfejtesAlkalmazott)).MunkaEsUnnepnapokSzemelyesNaptarbol();
			}
			this.Enabled = true;
			Szamol();
			TulorakMaximalisSzamaEllenorzes(CsakMegtekintes, szamfejtes);
			KerethoVegeFigyelmeztetes(CsakMegtekintes, szamfejtes);
			BerMunkaidoValtasFigyelmeztetes(CsakMegtekintes, szamfejtes, false);
			this.ActiveControl = FizetettTavolletButton;
		}
		private void FizTavolBezarEvent()
		{
			((szamfejtes as SzamfejtesAlkalmazott)).MunkaEsUnnepnapokSzemelyesNaptarbol();
			this.Enabled = true;
			Szamol();
			this.ActiveControl = NemFizetettTavolletButton;
		}
		private void NemFizTavolBezarEvent()
		{
			this.Enabled = true;
			Szamol();
			// Moves focus forward in tab order from the unpaid-absence button, including nested
			// controls and wrapping at the end.
			SelectNextControl(NemFizetettTavolletButton, true, true, true, true);
		}
		private void EgyebjuttatBezarEvent()
		{
			this.Enabled = true;
			Szamol();
			// Focus goes to the social-insurance benefits button when it is enabled; otherwise it
			// skips to deductions.
			if(TBEllatasokButton.Enabled)
			{
				this.ActiveControl = TBEllatasokButton;
			}
			else
			{
				this.ActiveControl = LevonasokButton;
			}
		}
		private void NemRendszeresBezarEvent()
		{
			this.Enabled = true;
			Szamol();
			this.ActiveControl = EgyebJuttatasokButton;
		}
		private void TBEllatasBezarEvent()
		{
			this.Enabled = true;
			Szamol();
			this.ActiveControl = LevonasokButton;
		}
		private void LevonasBezarEvent()
		{
			this.Enabled = true;
			Szamol();
			this.ActiveControl = SzamolButton;
		}
		private void BerpotlekBezarEvent()
		{
			this.Enabled = true;
			Szamol();
			this.ActiveControl = BetegszabadsagraJaroDijCalcBox;
		}
		/// <summary>
		/// In view-only mode, the close event is still raised and the form closes without any save.
		/// </summary>
		private void MentesButton_Click(object sender, EventArgs e)
		{
			if (CsakMegtekintes)
			{
				BezarEvent?.Invoke();
				Close(OsForm.MegjelenitesiMod.Lentrol);
				return;
			}
			// Each check can stop the save. UtolsoHonapSzabadsagFigyelmeztetes and
			// TBEllatasFigyelmeztetes cancel when they return false.
			// BerMunkaidoValtasFigyelmeztetes and TeljesitmenyberOraszamEllenrozes cancel when
			// they return true. The overtime and period-end checks only warn.
			if (!UtolsoHonapSzabadsagFigyelmeztetes())
			{
				return;
			}
			TulorakMaximalisSzamaEllenorzes(CsakMegtekintes, szamfejtes);
			KerethoVegeFigyelmeztetes(CsakMegtekintes, szamfejtes);
			if (!TBEllatasFigyelmeztetes(false, szamfejtes))
			{
				return;
			}
			if (BerMunkaidoValtasFigyelmeztetes(CsakMegtekintes, szamfejtes, true))
			{
				return;
			}
			if (TeljesitmenyberOraszamEllenrozes(CsakMegtekintes, szamfejtes))
			{
				return;
			}
			// The record is recalculated and saved before the duplicate query, so that query can
			// see this record in the database.
			Szamol();
			Adatbazis.DB.SaveDB();
			if (!berEloleg)
			{
				// Matches records with the same employment, period, AKTUALIS and HOKOZI. After
				// reloading, more than one match means another workstation stored an equivalent
				// calculation, and the save stops with an error.
				var DbSzamfejtes = from sz in Adatbazis.DB.PellaLorBer.SZAMFEJT
								   where sz.JOGAZON == szamfejtes.szDB.JOGAZON && sz.IDOSZAK == szamfejtes.szDB.IDOSZAK && sz.AKTUALIS == szamfejtes.szDB.AKTUALIS && sz.HOKOZI == szamfejtes.szDB.HOKOZI
								   select sz;
				Adatbazis.DB.Ujratolt(DbSzamfejtes);
				if (DbSzamfejtes.Count() > 1)
				{
					MsgBox.Hiba("Egy másik munkaállomásról időközben felvittek egy számfejtést azonos paraméterekkel, így ezt a számfejtést nem tudja elmenteni!", "Hiba!");
					return;
				}
			}
			// Validates every control in the tab control. VaneHiba returning false signals an
			// error, and the parent of the first faulty control is passed on for handling.
			ValidateChildren(tabControl);
			if (!VaneHiba(this, errorProviderAll, out Control Elsohibasszuloparancs))
			{
				HibasKontrolKezeles(Elsohibasszuloparancs);
				return;
			}
			if (!berEloleg)
			{
				// For a new calculation, overdrawn leave needs confirmation before saving. The
				// negative balance is shown as a positive count; for example, -1.5 usable days
				// prints as 1.5 days too many.
				decimal felhasznalhato = ((szamfejtes as SzamfejtesAlkalmazott)).FelhasznalhatoSzabadsag();
				if (UjSzamfejtes && felhasznalhato < 0)
				{
					if (MsgBox.Show("A személy " + ((-1 * felhasznalhato).toStringHu(0, 2)) + " nappal több szabadságot vett ki! Menti a számfejtést?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Warning,
						MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "") == MsgBoxDialogResult.No)
					{
						return;
					}
				}
				// The same confirmation applies to overdrawn sick leave, whose count is printed
				// with plain ToString.
				felhasznalhato = ((szamfejtes as SzamfejtesAlkalmazott)).FelhasznalhatoBetegszabadsag();
				if (UjSzamfejtes && felhasznalhato < 0)
				{
					if (MsgBox.Show("A személy " + ((-1 * felhasznalhato).ToString()) + " nappal több betegszabadságot használt fel! Menti a számfejtést?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Warning,
						MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "") == MsgBoxDialogResult.No)
					{
						return;
					}
				}
			}
			// The modification time and user are stamped just before the final save. If the save
			// throws, the database context is reset and the error, with any inner message, is
			// shown. The form stays open in that case.
			szamfejtes.szDB.MODDATE = DateTime.Now;
			szamfejtes.szDB.MODNEV = Globalis.Felhasznalo.Nev;
			try
			{
				Adatbazis.DB.SaveDB();
			}
			catch (Exception ex)
			{
				Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer);
				MsgBox.Show("Hiba a mentés közben: " + ex.Message + "(" + (ex.InnerException != null ? ex.InnerException.Message : "") + ")", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "");
				return;
			}
			BezarEvent?.Invoke();
			Close(OsForm.MegjelenitesiMod.Lentrol);
		}
		/// <summary>
		/// The popup button handlers all follow the same pattern: disable this form, then open the
		/// sub-form. The sub-form's close handler re-enables it.
		/// </summary>
		private void NemFizetettTavolletButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			OsForm.PopupFormBeallitas(NemFizTavolPotlekForm, OsForm.MegjelenitesiMod.Fentrol);
		}
		private void JogviszonyButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			// The employment-record and calendar popups are created anew on each click and
			// subscribed to their close handler. The other popups use existing form fields.
			jogviszonyTorzsForm = new JogviszonyTorzsForm(szamfejtes.szDB.JOGVISZONY);
			jogviszonyTorzsForm.JogviszonyTorzsBezarEvent += JogviszonyBezarEvent;
			OsForm.PopupFormBeallitas(jogviszonyTorzsForm, OsForm.MegjelenitesiMod.Balrol);
		}
		private void FizetettTavolletButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			OsForm.PopupFormBeallitas(FizTavolPotlekForm, OsForm.MegjelenitesiMod.Lentrol);
		}
		private void NaptarButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			naptarForm = new NaptarForm((szamfejtes as SzamfejtesAlkalmazott), CsakMegtekintes);
			naptarForm.NaptarFormBezar2Event += NaptarBezarEvent;
			OsForm.PopupFormBeallitas(naptarForm, OsForm.MegjelenitesiMod.Balrol);
		}
		private void EgyebJuttatasokButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			OsForm.PopupFormBeallitas(EgyebjuttatForm, OsForm.MegjelenitesiMod.Jobbrol);
		}
		private void NemRendszeresJovedelmekButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			OsForm.PopupFormBeallitas(NemRendszeresForm, OsForm.MegjelenitesiMod.Fentrol);
		}
		private void TBEllatasokButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			OsForm.PopupFormBeallitas(TBEllatasForm, OsForm.MegjelenitesiMod.Lentrol);
		}
		private void LevonasokButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			OsForm.PopupFormBeallitas(LevonasForm, OsForm.MegjelenitesiMod.Fentrol);
		}
		private void BerPotlekButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			OsForm.PopupFormBeallitas(BerpotlekForm, OsForm.MegjelenitesiMod.Fentrol);
		}
		private void TeljesitmenyBerButton_Click(object sender, EventArgs e)
		{
			this.Enabled = false;
			OsForm.PopupFormBeallitas(TeljesitmenyBerForm, OsForm.MegjelenitesiMod.Fentrol);
		}
		/// <summary>
		/// Leaving a text box clears every tooltip set on the form's toolTip.
		/// </summary>
		protected void TextBoxs_Leave(object sender, EventArgs e)
		{
			toolTip.RemoveAll();
		}
		/// <summary>
		/// Shortcut keys are handled here: S without Ctrl calculates unless a RichTextBox has
		/// focus, F1 opens the employment record, and PageDown focuses the save button. For any
		/// other key, Handled is reset so normal processing continues.
		/// </summary>
		private void SzamfejtesAlkalmazottForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Handled)
			{
				return;
			}
			e.Handled = true;
			if (e.KeyCode == Keys.S && !e.Control && !(this.ActiveControl is System.Windows.Forms.RichTextBox))
			{
				SzamolButton.PerformClick();
			}
			else if (e.KeyCode == Keys.F1)
			{
				JogviszonyButton.PerformClick();
			}
			else if (e.KeyCode == Keys.PageDown)
			{
				this.ActiveControl = MentesButton;
			}
			else
			{
				e.Handled = false;
			}
		}

		/// <summary>
		/// An unparsable date returns DateTime.MinValue, and in that case KIFNAP keeps its old
		/// value.
		/// </summary>
		private void kifnapTextBox_Validating(object sender, CancelEventArgs e)
		{
			DateTime kifnapUj = OsForm.DatumValidalas(kifnapTextBox, errorProviderAll);
			if(kifnapUj != DateTime.MinValue)
			{
				szamfejtes.szDB.KIFNAP = kifnapUj;
			}
		}
		/// <summary>
		/// If calculated data was edited by hand, recalculating would overwrite those edits, so the
		/// user is asked first. Yes hides the modified marker and tab and clears the edits before
		/// Szamol. No aborts without recalculating.
		/// </summary>
		private void SzamolButton_Click(object sender, EventArgs e)
		{
			if (Szamfejtes.ModositottakEAzAdatok(szamfejtes.szDB))
			{
				if (MsgBox.Show("A számított adatok módosítva lettek, ha újraszámol ezek a módosítások elvesznek! Újraszámol?", "Kérdés", MsgButtons.YesNo, MsgBoxIcon.Question,
					MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "") == MsgBoxDialogResult.Yes)
				{
					ModositottPicture.Visible = false;
					tabControl.TabPages.Remove(ModositottTabPage);
					Szamfejtes.ModositottAdatokTorlese(szamfejtes.szDB);
				}
				else
				{
					return;
				}
			}
			Szamol();
		}
		/// <summary>
		/// The hours are written back and recalculated only when the computed or manual value
		/// actually changed, so leaving the box unchanged does not trigger Szamol.
		/// </summary>
		private void LedolgozottOrakCalcBox_Validated(object sender, EventArgs e)
		{
			if(szamfejtes.szDB.LedolgozottOrakSzama != LedolgozottOrakCalcBox.ValueDecimal || szamfejtes.szDB.KeziLedolgozottOrakSzama != LedolgozottOrakCalcBox.ValueDecimal_Kezi)
			{
				szamfejtes.szDB.LedolgozottOrakSzama = LedolgozottOrakCalcBox.ValueDecimal;
				szamfejtes.szDB.KeziLedolgozottOrakSzama = LedolgozottOrakCalcBox.ValueDecimal_Kezi;
				Szamol();
			}
		}
	}
}
