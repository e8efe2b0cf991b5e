/*
 * Writes the "09" page entries, and when needed the "0901" sub-block, of a per-person form
 * dictionary for one record sz, and adds some amounts to company-level totals in ceges. Lap08M_09
 * runs a chain of early exits, then splits the record into one to three consecutive relationship
 * entries. It passes each entry to Lap08M_9_Ismetlodo with a date range, a ratio and a last-entry
 * flag. Lap08M_9_Ismetlodo passes every amount through AranytSzamol, so earlier entries get their
 * share and the last one gets the rest. The instance field TobbMunkaidoHonapbanVagyNullasFelmIdo
 * is set in Lap08M_09 and read in AranytSzamol, so it must be set before the entries are written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
	partial class Nyomtatvany08 : NyomtatvanyAlap
	{
		/// <summary>
		/// Decides whether sz gets a "09" page at all, and how its period is split into numbered
		/// entries. The incoming jogviszonySzama is overwritten before use.
		/// </summary>
		private void Lap08M_09(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
		{
			if (sz.EgyhaziSzemely && Szamfejtes.Nyugdijas(sz))
				return;

			if (sz.NyugdijasSzovetkezetTag == true)
				return;

			if (Szamfejtes.NyugdijasAlkalmazottF(sz))
				return;

			if (sz.TbjszerintNemBiztositott == true)
				return;

            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;

			if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3 && !szem["szocho_tanuloszer_osszeg"].KiVanToltve)
				return;

			if (sz.HallgatoiMunkaszerzodes)
				return;

			if (sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4)
				return;

			// The first free page number replaces the parameter value; the Egyeb5 check below can
			// still return after this lookup.
			jogviszonySzama = ElsoSzabadOldal(szem, "09", 1);
			if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
			{
				Boolean csakTavolleteletLeiras = false;
				// An Egyeb5 record with only unpaid absence days and no worked days is still
				// written, even when every base below is zero.
				if (sz.NemFizTavolletNapokSzama > 0 && sz.LedolgozottNapokSzama == 0)
					csakTavolleteletLeiras = true;
				if (sz.NyugdijJarulekAlap == 0 && sz.NugdijJarulekAlapFelszDij == 0 && (sz.EUSzolgaltatasiJarulekOsszeg ?? 0) == 0 && (sz.EUSzolgaltatasiJarulekKedvezmeny ?? 0) == 0
					&& sz.TermEgeszsegBiztJarulekAlap == 0 && sz.PenzbeliEgeszsegBiztJarulekAlap == 0 && sz.MunkaeroPiaciJarulekAlap == 0 && !csakTavolleteletLeiras)
					return;
			}
			// The counter is raised once per record here, before any entry is written, not once
			// per entry.
			if (sz.AlkMinAzonosito == "46")
				ceges["tanulok_letszama"].ValueD++;

			// Taken only when the last working day falls in the same month and year as the period
			// start; this path returns without using the merged working-time history.
			if (sz.UtolsoMunkanap != null && sz.UtolsoMunkanap.Value.Month == sz.SzamfejtesKezdet.Month && sz.UtolsoMunkanap.Value.Year == sz.SzamfejtesKezdet.Year)
			{
				// The absence with code 20 supplies the total amount; KeziOsszeg overrides OSSZEG,
				// and a missing record or zero total days leaves the daily amount at 0.
				SZTAVOL felmkozt = sz.SZTAVOL.FirstOrDefault(t => t.TAVOKAZ == 20);
				decimal osszegFelmNapra = 0;
				if (felmkozt != null && sz.FelmentesiIdoOsszesNapok != 0)
					osszegFelmNapra = (felmkozt.KeziOsszeg ?? felmkozt.OSSZEG ?? 0) / sz.FelmentesiIdoOsszesNapok;
				// Amount that belongs to days outside this month. Example: 90000 over 30 days with
				// 10 in this month gives 3000 per day times 20 days, so 60000.
				decimal osszegFelmidotargyNapokra = osszegFelmNapra * (sz.FelmentesiIdoOsszesNapok - sz.FelmentesiIdoTargyhoNapok);
				decimal max = Math.Max(sz.NyugdijJarulekAlap, sz.TermEgeszsegBiztJarulekAlap);
				max = Math.Max(max, sz.PenzbeliEgeszsegBiztJarulekAlap);
				max = Math.Max(max, sz.MunkaeroPiaciJarulekAlap);
				// Share of the largest base kept by this month. With a largest base of 300000 and
				// 60000 outside it, arany = 240000 / 300000 = 0.8; a zero base gives 0.
				decimal arany = max == 0 ? 0 : (max - osszegFelmidotargyNapokra) / max;
				// The first entry is last only when there is no exit date or the exit is within
				// the period.
				Boolean utolso = sz.Kilepes == null || sz.Kilepes <= sz.SzamfejtesVeg ? true : false;
				// Counts the entries: one, plus one for a later exit in the same year (not
				// possible from December), plus one for an exit in a year after
				// Globalis.SzamfejtesiEvInt.
				int osszesOsztottJogviszony = 1;
				if (sz.Kilepes != null && sz.Kilepes > sz.SzamfejtesVeg && sz.SzamfejtesVeg.Month != 12)
					++osszesOsztottJogviszony;
				if (sz.Kilepes != null && sz.Kilepes.Value.Year > Globalis.SzamfejtesiEvInt)
					osszesOsztottJogviszony++;
				Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, arany, utolso, osszesOsztottJogviszony);
				decimal kovetkezoArany = 0;
				// The Month != 12 test also keeps Month + 1 in the next line within 1 to 12.
				if (sz.Kilepes != null && sz.Kilepes > sz.SzamfejtesVeg && sz.SzamfejtesVeg.Month != 12)
				{
					jogviszonySzama++;
					DateTime kezdet = new DateTime(sz.SzamfejtesVeg.Year, sz.SzamfejtesVeg.Month + 1, 1);
					// The second entry runs from the month after the period to 31 December or the
					// exit date, whichever is earlier.
					DateTime veg = Segedeszkoz.Korabbi(new DateTime(sz.SzamfejtesVeg.Year, 12, 31), sz.Kilepes.Value);
					if (sz.Kilepes == null || sz.Kilepes.Value.Year <= Globalis.SzamfejtesiEvInt)
						utolso = true;
					// Working days from the company calendar in that range, used to weight the
					// second entry's share.
					decimal teljesMunIdo = (decimal)SzamfejtesAlkalmazott.MunkanapokSzamaCegesNaptarbol(kezdet, veg);
					if (sz.FelmentesiIdoOsszesNapok - sz.FelmentesiIdoTargyhoNapok != 0)
					{
						int n = sz.FelmentesiIdoOsszesNapok - sz.FelmentesiIdoTargyhoNapok;
						// Example: 20 working days, 20 remaining release days and arany 0.8 give
						// (20 / 20) * 0.2 = 0.2.
						kovetkezoArany = (n == 0) ? 0 : (teljesMunIdo / n) * (1 - arany);
						// When last, arany is passed with the last flag, so AranytSzamol returns
						// value minus the first entry's share, i.e. the whole remainder.
						if (utolso)
							Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, kezdet, veg, arany, utolso, osszesOsztottJogviszony);
						else
							Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, kezdet, veg, kovetkezoArany, utolso, osszesOsztottJogviszony);
					}
					else
					{
						// With no release days outside this month, the flag makes AranytSzamol
						// return zero for a later entry when the ratio is exactly 1.
						TobbMunkaidoHonapbanVagyNullasFelmIdo = true;
						Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, kezdet, veg, arany, utolso, osszesOsztottJogviszony);
					}
				}
				if (sz.Kilepes != null && sz.Kilepes.Value.Year > Globalis.SzamfejtesiEvInt)
				{
					jogviszonySzama++;
					DateTime kezdet = new DateTime(sz.SzamfejtesVeg.Year + 1, 1, 1);
					DateTime veg = Segedeszkoz.Korabbi(new DateTime(sz.SzamfejtesVeg.Year + 1, 12, 31), sz.Kilepes.Value);
					// The next-year entry gets the combined earlier ratios with the last flag, so
					// it takes what the first two entries left.
					Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, kezdet, veg, arany + kovetkezoArany, true, osszesOsztottJogviszony);
				}
				return;
			}

			// Without a last working day in the month, the merged working-time history splits the
			// period; an empty list writes no entry.
			List<Segedeszkoz.OsszefuzottHistory> osszefuzottek = 
				Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg);
			int i = 0;
			TobbMunkaidoHonapbanVagyNullasFelmIdo = osszefuzottek.Count > 1;
			foreach (Segedeszkoz.OsszefuzottHistory ofh in osszefuzottek)
			{
				// At most two entries are written, and the second is always flagged last, so it
				// gets the remainder of the first entry's ratio. The list count is still passed as
				// the entry total.
				Boolean b = (i == (osszefuzottek.Count() - 1) || i == 1);
				Lap08M_9_Ismetlodo(sz, szem, ceges, jogviszonySzama, ofh.Kezdet, ofh.Veg, sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak, b, osszefuzottek.Count());
				++jogviszonySzama;
				++i;
				if (i == 2)
					break;
			}
		}

		/// <summary>
		/// Splits one amount for an entry. A non-last entry gets value * arany, unrounded. A last
		/// entry gets value minus Kerekit(value * arany). Example: 100000 at 0.8 gives 80000, then
		/// 20000. With arany exactly 1, a last entry gets zero only when it is not entry 1 and the
		/// shared flag is set.
		/// </summary>
		private decimal AranytSzamol(decimal ertek, decimal arany, Boolean utolso, int jogviszonySzama)
		{
			if (utolso)
				return (arany == 1 ? (jogviszonySzama != 1 && TobbMunkaidoHonapbanVagyNullasFelmIdo ? decimal.Zero : ertek) : ertek - (ertek * arany).Kerekit());
			else
				return (arany == 1 ? ertek : ertek * arany);
		}

		/// <summary>
		/// Fills one numbered entry of the "09" page, and optionally "0901", for the range kezdet
		/// to veg. It adds this entry's allowance and apprentice amounts to the ceges totals.
		/// </summary>
		private void Lap08M_9_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama,
			DateTime kezdet, DateTime veg, decimal arany, Boolean utolso, int osszesOsztottJogviszony)
		{
			decimal osszevontAdoAlapJogviszony = 0;
			// Sets the current entry number on szem before any field is written for this entry.
			szem.JogviszonySorszam = jogviszonySzama;

			// These records get only the "0901" block, and the method returns before any "09"
			// field or company total is touched.
			if (sz.FejlesztoFoglalkoztatas == true)
			{
				MLapFejlec("0901", sz, szem);
				szem["biztositas_tol_fejlec0901"].Value = datumforma(kezdet);
				szem["biztositas_ig_fejlec0901"].Value = datumforma(veg);
				szem["nyugdijkod0901"].Value = sz.AlkMinNyugdijKod ?? "0";
				szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
				szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
				szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");
				szem["csalad_jarkedv_igenybevetele_0901"].Value = "N";
				szem["GYET_aplasidij_osszeg"].ValueD_Ures = AranytSzamol(sz.OsszevontAdoAlap, arany, utolso, jogviszonySzama);
				// Ten percent of the base, split and passed through Kerekit; 200000 gives 20000
				// before splitting.
				szem["ellatas_nyugjar_osszeg"].ValueD_Ures = AranytSzamol(sz.NyugdijJarulekAlap * 10 / 100, arany, utolso, jogviszonySzama).Kerekit();
				szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["ellatas_nyugjar_osszeg"].ValueD;
				return;
			}

			MLapFejlec("09", sz, szem);
			szem["biztositas_tol_fejlec9"].Value = datumforma(kezdet);
			szem["biztositas_ig_fejlec9"].Value = datumforma(veg);
			szem["nyugdijkod9"].Value = sz.AlkMinNyugdijKod ?? "0";
			szem["alk_minosege_azonosito9"].Value = AlkalmazasMinosegeKod(sz);
			szem["jogviszony_tol_rovid_fejlec9"].Value = JogviszonyTolRovidFejelc(sz);
			szem["jogviszony_sorszam9"].Value = jogviszonySzama.ToString("D3");
			// The allowance base is the unused allowances minus OsszevontAdoAlap. It is forced to
			// 0 when the three family allowance amounts sum to 0, and "I" needs a positive result.
			osszevontAdoAlapJogviszony = sz.CsaladiKedvSZJAIgenybeNemVett + sz.EltartottKedvezmenyErteke + sz.HazasKedvezmenyErteke - sz.OsszevontAdoAlap;
			if (sz.CsaladiKedvNyugdijjarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvTermbenijarOsszeg == 0)
				osszevontAdoAlapJogviszony = 0;
			if (sz.CsaladiKedvJarulekokbol && osszevontAdoAlapJogviszony > 0)
				szem["csalad_jarkedv_igenybevetele_09"].Value = "I";
			else
				szem["csalad_jarkedv_igenybevetele_09"].Value = "N";
			// These codes fill separate base fields and split the whole amount by ratio, with no
			// separate handling of the bonus-type income.
			if (sz.AlkMinNyugdijKod == "1" || sz.AlkMinNyugdijKod == "2" || sz.AlkMinNyugdijKod == "3" || sz.AlkMinNyugdijKod == "6" || sz.AlkMinNyugdijKod == "7" ||
				sz.AlkMinNyugdijKod == "8" || sz.AlkMinNyugdijKod == "9" || sz.AlkMinNyugdijKod == "10")
			{
				szem["nyugellatmanyban_reszes_nyugdij_jar_alap"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap, arany, utolso, jogviszonySzama);
				szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso, jogviszonySzama);
				if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
					szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso, jogviszonySzama);
			}
			else
			{
				szem["nyugdij_jar_alap"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap - sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, arany, utolso, jogviszonySzama);
				// A single entry at ratio 1 takes the totals unchanged and reports the bonus-type
				// income in full.
				if (arany == decimal.One && osszesOsztottJogviszony == 1)
				{

					szem["nyugdij_jar_koteles_jutalom"].ValueD_Ures = sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
					szem["nyugdijjarulek_osszege_09"].ValueD = sz.NyugdijjJarulekOsszeg + sz.CsaladiKedvNyugdijjarOsszeg;
					if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
						szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = sz.CsaladiKedvNyugdijjarOsszeg;
				}
				else if (utolso)
				{
					szem["nyugdij_jar_koteles_jutalom"].ValueD_Ures = sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
					// p1, the contribution computed on the bonus-type income, is taken out before
					// splitting and added back whole, so the last entry carries all of it.
					decimal p1 = Szamfejtes.Nyugdijjarulek(sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom);
					szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg - p1 + sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso, jogviszonySzama) + p1;
					if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
						szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg - p1, arany, utolso, jogviszonySzama) + p1;
				}
				else
				{
					// A non-last entry leaves p1 out entirely and writes no bonus field, so that
					// part appears only on the last entry.
					decimal p1 = Szamfejtes.Nyugdijjarulek(sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom);
					szem["nyugdijjarulek_osszege_09"].ValueD = AranytSzamol(sz.NyugdijjJarulekOsszeg-p1 + sz.CsaladiKedvNyugdijjarOsszeg, arany, utolso, jogviszonySzama);
					if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
						szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvNyugdijjarOsszeg - p1, arany, utolso, jogviszonySzama);
				}
			}
			// The payable amount is the total minus the allowance part.
			szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = szem["nyugdijjarulek_osszege_09"].ValueD - szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;
			szem["felsz_dij_nyugjar_alap"].ValueD_Ures = AranytSzamol(sz.NugdijJarulekAlapFelszDij, arany, utolso, jogviszonySzama);
			szem["felsz_dij_nyugjar_osszeg"].ValueD_Ures = AranytSzamol(sz.NugdijJarulekOsszegFelszDij, arany, utolso, jogviszonySzama);
			// When an EU amount is present, only the EU fields are filled and the health and
			// labour-market fields below are skipped.
			if (sz.EUSzolgaltatasiJarulekOsszeg != null)
			{
				szem["eu_szolgaltatasi_jarulek"].ValueD = AranytSzamol(sz.EUSzolgaltatasiJarulekOsszeg ?? decimal.Zero, arany, utolso, jogviszonySzama);
				szem["eu_szolgaltatasi_jarulek_kedv"].ValueD_Ures = AranytSzamol(sz.EUSzolgaltatasiJarulekKedvezmeny ?? decimal.Zero, arany, utolso, jogviszonySzama);
			}
			else
			{
				if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
				{
					szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvTermbenijarOsszeg, arany, utolso, jogviszonySzama);
					szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD = AranytSzamol(sz.CsaladiKedvPenzbenijarOsszeg, arany, utolso, jogviszonySzama);
					szem["csaladi_jarkedv_alapja_09"].ValueD = AranytSzamol(osszevontAdoAlapJogviszony, arany, utolso, jogviszonySzama);
					// Fifteen percent of the allowance base, e.g. 100000 gives 15000, split like
					// the other amounts.
					szem["csaladi_jarkedv_osszege _09"].ValueD = AranytSzamol(osszevontAdoAlapJogviszony * (decimal)0.15, arany, utolso, jogviszonySzama);
					if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1 && sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
					{
						szem["tarsas_vall_szemelyes_kozremuk_dija"].ValueD_Ures = AranytSzamol(sz.KeziAlapBer ?? sz.AlapBer, arany, utolso, jogviszonySzama);
						// For this company and record type, the actual allowance is the sum of the
						// three component allowances rather than the 15% figure.
						szem["csaladi_jarkedv_tenyleges_osszeg_09"].ValueD = szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;
					}
					else
					{
						szem["csaladi_jarkedv_tenyleges_osszeg_09"].ValueD = szem["csaladi_jarkedv_osszege _09"].ValueD;
					}
				}
				szem["term_egbizt_alap_09"].ValueD = AranytSzamol(sz.TermEgeszsegBiztJarulekAlap, arany, utolso, jogviszonySzama);
				szem["term_egbizt_jar_befiz_osszeg_09"].ValueD = AranytSzamol(sz.TermEgeszsegBiztJarulekOsszeg, arany, utolso, jogviszonySzama);
				// The total is the allowance part plus the payable part, both already split.
				szem["term_egbizt_osszeg_09"].ValueD = szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["term_egbizt_jar_befiz_osszeg_09"].ValueD;
				szem["penzbeli_egbizt_alap_09"].ValueD = AranytSzamol(sz.PenzbeliEgeszsegBiztJarulekAlap, arany, utolso, jogviszonySzama);
				szem["penzbeli_egbizt_jar_befiz_osszeg_09"].ValueD = AranytSzamol(sz.PenzbeliEgeszsegBiztJarulekOsszeg, arany, utolso, jogviszonySzama);
				szem["penzbeli_egbizt_osszeg_09"].ValueD = szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD + szem["penzbeli_egbizt_jar_befiz_osszeg_09"].ValueD;
				if (sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
					szem["pbeli_egbizt_osszeg_09_elmarad_oka"].Value = "2";
				if (Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Alkalmazott || Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Egyeb3)
				{
					// A record that Szamfejtes.Nyugdijas reports as retired, with a zero amount,
					// gets reason code "2" even if the previous check did not set it.
					if (Szamfejtes.Nyugdijas(sz, true) && szem["penzbeli_egbizt_osszeg_09"].ValueD == 0)
						szem["pbeli_egbizt_osszeg_09_elmarad_oka"].Value = "2";
				}
				szem["munkaerpiaci_jar_alap"].ValueD_Ures = AranytSzamol(sz.MunkaeroPiaciJarulekAlap, arany, utolso, jogviszonySzama);
				szem["munkaerpiaci_jar_osszeg"].ValueD_Ures = AranytSzamol(sz.MunkaeroPiaciJarulekOsszeg, arany, utolso, jogviszonySzama);
			}
			// Company totals accumulate on every call, so all entries of a record add up here.
			ceges["csaladi_jarkedv_termegb_osszeg_osszesen"].ValueD_Ures += szem["term_egbizt_jar_cskedv_osszeg_09"].ValueD;
			ceges["csaladi_jarkedv_penzegb_osszeg_osszesen"].ValueD_Ures += szem["penzbeli_egbizt_jar_cskedv_osszeg_09"].ValueD;
			ceges["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD_Ures += szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD;

			// Reason "4" takes precedence; "2" is used only when the "4" condition fails.
			if ((Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Alkalmazott || Szamfejtes.TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Egyeb3)
				&& Szamfejtes.Nyugdijas(sz, true) && szem["munkaerpiaci_jar_osszeg"].ValueD == 0)
				szem["munkaerpiaci_jar_elmarad_oka"].Value = "4";
			else if (sz.EgyhaziSzemely || sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
				szem["munkaerpiaci_jar_elmarad_oka"].Value = "2";

			// Summing nullable values yields 0 when nothing matches; codes "3", "4" and "13" pick
			// the three kinds of payment.
			decimal nyugdijkot = sz.SZTBEL.Where(tb => tb.NyugdijJarKoteles).Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
			decimal gyedKifizetett = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "3").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
			decimal gyesKifizetett = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "4").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
			decimal gytKifizetett = sz.SZTBEL.Where(tb => tb.KapcsolodoTavolletKod == "13").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
			// The "0901" block is written only when at least one of these four sums is non-zero.
			if (nyugdijkot != 0 || gyedKifizetett != 0 || gyesKifizetett != 0 || gytKifizetett != 0)
			{
				MLapFejlec("0901", sz, szem);
				szem["biztositas_tol_fejlec0901"].Value = datumforma(kezdet);
				szem["biztositas_ig_fejlec0901"].Value = datumforma(veg);
				szem["nyugdijkod0901"].Value = sz.AlkMinNyugdijKod ?? "0";
				szem["alk_minosege_azonosito0901"].Value = AlkalmazasMinosegeKod(sz);
				szem["jogviszony_tol_rovid_fejlec0901"].Value = JogviszonyTolRovidFejelc(sz);
				szem["jogviszony_sorszam0901"].Value = jogviszonySzama.ToString("D3");
				szem["GYED_osszeg"].ValueD_Ures = AranytSzamol(gyedKifizetett, arany, utolso, jogviszonySzama);
				szem["GYES_osszeg"].ValueD_Ures = AranytSzamol(gyesKifizetett, arany, utolso, jogviszonySzama);
				szem["GYET_aplasidij_osszeg"].ValueD_Ures = AranytSzamol(gytKifizetett, arany, utolso, jogviszonySzama);
				szem["ellatas_nyugjar_osszeg"].ValueD_Ures = AranytSzamol(nyugdijkot * 10 / 100, arany, utolso, jogviszonySzama).Kerekit();
				// Overwrites the base written above, now also excluding the pension-liable
				// payments, and passes it through Kerekit.
				szem["nyugdij_jar_alap"].ValueD = AranytSzamol(sz.NyugdijJarulekAlap - sz.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom - nyugdijkot, arany, utolso, jogviszonySzama).Kerekit();
				szem["nyugdijjarulek_osszege_09"].ValueD = szem["nyugdijjarulek_osszege_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;
				// Compares the "09" payable amount with the 10% owed on the payments, to see
				// whether it covers them.
				decimal tmpDecimal = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;
				if (tmpDecimal >= 0)
				{
					// Covered: the payable amount drops by the owed amount, the whole owed amount
					// is payable on "0901", and no allowance is recorded there.
					szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD - szem["ellatas_nyugjar_osszeg"].ValueD;
					szem["ellatas_cskedv_osszes_alapja"].ValueD_Ures = 0; // jövedelempótló kifizetésekből nem vonható le
					szem["ellatas_cskedv_osszes_osszege"].ValueD_Ures = 0;
					szem["ellatas_cskedv_nyugjar_osszeg"].ValueD_Ures = 0;
					szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["ellatas_nyugjar_osszeg"].ValueD;
					szem["csalad_jarkedv_igenybevetele_0901"].Value = "N"; // jövedelempótló kifizetésekből nem vonható le
				}
				else
				{
					// Not covered: everything left on "09" moves to "0901" and the shortfall
					// becomes the allowance. Example: 5000 payable against 8000 owed gives 5000
					// payable, 3000 allowance, and 3000 / 0.15 = 20000 as its base.
					szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD = szem["nyugdijjarulek_befiz_osszeg_09"].ValueD;
					szem["nyugdijjarulek_befiz_osszeg_09"].ValueD = 0;
					szem["ellatas_cskedv_nyugjar_osszeg"].ValueD = -tmpDecimal;
					szem["ellatas_cskedv_osszes_osszege"].ValueD = -tmpDecimal;
					szem["ellatas_cskedv_osszes_alapja"].ValueD = (-tmpDecimal) / (decimal)0.15;
					if (szem["csalad_jarkedv_igenybevetele_09"].Value == "I")
						szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD = szem["nyugdijjarulek_cskedv_osszeg_09"].ValueD - szem["ellatas_cskedv_nyugjar_osszeg"].ValueD;
					szem["csalad_jarkedv_igenybevetele_0901"].Value = "I";
				}
				if (vallalat.TBKIFHELY == Allando.TBKifizetoHely.AltalanosI)
					szem["kifizetohely_0901"].Value = "1";
			}
			if (sz.AlkMinAzonosito == "46")
			{
				// Apprentice totals include both the "09" payable amount and the "0901" payable
				// amount for this entry.
				ceges["tanulok_nyugjar"].ValueD += szem["nyugdijjarulek_befiz_osszeg_09"].ValueD + szem["ellatas_fizetendo_nyugjar_osszeg"].ValueD;
				ceges["tanulok_term_ebjar"].ValueD += szem["term_egbizt_jar_befiz_osszeg_09"].ValueD;
				ceges["tanulok_penzbeli_ebjar"].ValueD += szem["penzbeli_egbizt_jar_befiz_osszeg_09"].ValueD;
			}
		}
	}
}
