/*
 * Computes parts of a payroll run: the family allowance ceiling under each sharing mode, totals of
 * other benefits by calculation mode, and EKHO income with its contributions under a yearly
 * ceiling, plus pensioner and professional-sportsman tests. The instance members read the shared
 * szDB record. The EKHO methods also read elozoSzamfejtesekSzemely and honap and query the same
 * person's current payrolls in the database. EKHOSzamfejtes and EgyebjutEKHOHaterEllenorzes build
 * the same earlier-income total, but the first caps or logs while the second returns a message.
 * EKHOSzamfejtes relies on Nyugdijas and HivatasossportolokentAdozik to pick its rates.
 */
using System.Linq;

namespace Ber
{
	public abstract partial class Szamfejtes
	{
        /// <summary>
        /// Returns false with kedvezmeny left at 0 when the sharing value or mode is invalid.
        /// Otherwise kedvezmeny holds the allowance ceiling for the chosen sharing mode.
        /// </summary>
        public static bool CsaladiKedvezmenyMaximuma(out decimal kedvezmeny, SZAMFEJT szDB)
		{
			kedvezmeny = 0;
			if (szDB.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.Nincs1)
			{
				kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(szDB.EltartottakSzama) * szDB.KedvezEltartottakSzama;
			}
			else if (szDB.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.Osszeg2 ||
			         szDB.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.OsszegSajatJogv4)
			{
				kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(szDB.EltartottakSzama) * szDB.KedvezEltartottakSzama;
				// The full ceiling is the per-child amount times KedvezEltartottakSzama. For
				// example, 10000 per child with 2 children gives 20000, so a shared value of 25000
				// is rejected. A null shared value makes this lifted comparison false, so it
				// passes.
				if (szDB.EltartottKedvMegosztasErteke >
				    Segedeszkoz.SZJAGyermekKedvezmeny(szDB.EltartottakSzama) * szDB.KedvezEltartottakSzama)
				{
					log.ErrorFormat("Hibás EltartottKedvMegosztasErteke({0})", szDB.SZAMFAZON);
					return false;
				}
				// The ceiling drops to the shared value, so 15000 against 20000 gives 15000. A
				// null value counts as 0 here and yields 0.
				if (kedvezmeny > (szDB.EltartottKedvMegosztasErteke ?? 0))
					kedvezmeny = szDB.EltartottKedvMegosztasErteke ?? 0;
			}
			else if (szDB.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.GyerekekSzama3)
			{
				// In this mode the shared value is a number of children, so it may not exceed
				// EltartottakSzama.
				if (szDB.EltartottKedvMegosztasErteke > szDB.EltartottakSzama)
				{
					log.ErrorFormat("Hibás EltartottKedvMegosztasErteke({0})", szDB.SZAMFAZON);
					return false;
				}
				kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(szDB.EltartottakSzama) *
				             (szDB.EltartottKedvMegosztasErteke ?? 0);
			}
			else
			{
				log.ErrorFormat("Hibás EltartottKedvMegosztasMod({0})", szDB.SZAMFAZON);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same mode handling as the SZAMFEJT overload, applied to an employment record and logged
		/// with JOGAZON.
		/// </summary>
		public static bool CsaladiKedvezmenyMaximuma(out decimal kedvezmeny, JOGVISZONY j)
		{
			kedvezmeny = 0;
			if (j.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.Nincs1)
			{
				kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(j.EltartottakSzama) * j.KedvezEltartottakSzama;
			}
			else if (j.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.Osszeg2 ||
			         j.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.OsszegSajatJogv4)
			{
				kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(j.EltartottakSzama) * j.KedvezEltartottakSzama;
				// Here the upper limit multiplies the per-child amount by EltartottakSzama, and a
				// null value counts as 0 before the comparison.
				if ((j.EltartottKedvMegosztasErteke ?? 0) >
				    Segedeszkoz.SZJAGyermekKedvezmeny(j.EltartottakSzama) * j.EltartottakSzama)
				{
					log.ErrorFormat("Hibás EltartottKedvMegosztasErteke({0})", j.JOGAZON);
					return false;
				}
				if (kedvezmeny > (j.EltartottKedvMegosztasErteke ?? 0))
					kedvezmeny = j.EltartottKedvMegosztasErteke ?? 0;
			}
			else if (j.EltartottKedvMegosztasMod == Allando.EltartottMegosztasMod.GyerekekSzama3)
			{
				if ((j.EltartottKedvMegosztasErteke ?? 0) > j.EltartottakSzama)
				{
					log.ErrorFormat("Hibás EltartottKedvMegosztasErteke({0})", j.JOGAZON);
					return false;
				}
				kedvezmeny = Segedeszkoz.SZJAGyermekKedvezmeny(j.EltartottakSzama) *
				             (j.EltartottKedvMegosztasErteke ?? 0);
			}
			else
			{
				log.ErrorFormat("Hibás EltartottKedvMegosztasMod({0})", j.JOGAZON);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Every total reads szDB.SZEJUT. A manual value (KeziAdoAlap, KeziOsszeg) overrides the
		/// computed one row by row. The nullable cast with ?? 0 gives 0 when no row matches.
		/// </summary>
		protected void EgyebJuttatasokDija(out decimal AdoAlapDij, out decimal AdoAlapDijEgyeniJarKot,
			out decimal AdoAlapDijEgyeniJarKotNemRendszeres, out decimal NemAdoAlapDij, out decimal KifizetendibenMegjeleno)
		{
			AdoAlapDij = szDB.SZEJUT
				.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
				.Sum(e => (decimal?)(e.KeziAdoAlap ?? e.AdoAlap)) ?? 0;

			AdoAlapDijEgyeniJarKot = szDB.SZEJUT
				.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 && e.EgyeniJarulekKoteles)
				.Sum(e => (decimal?)(e.KeziAdoAlap ?? e.AdoAlap)) ?? 0;

			AdoAlapDijEgyeniJarKotNemRendszeres = szDB.SZEJUT
				.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 && e.EgyeniJarulekKoteles && !e.Rendszeres)
				.Sum(e => (decimal?)(e.KeziAdoAlap ?? e.AdoAlap)) ?? 0;

			// Holds the part of each Osszevon1 amount above its tax base, so AdoAlapDij plus
			// NemAdoAlapDij equals the full Osszevon1 amount.
			NemAdoAlapDij = szDB.SZEJUT
				.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
				.Sum(e => (decimal?)((e.KeziOsszeg ?? e.OSSZEG) - (e.KeziAdoAlap ?? e.AdoAlap))) ?? 0;

			// Counts rows of the six listed modes, but only those flagged KifizetendoOsszegben.
			KifizetendibenMegjeleno = szDB.SZEJUT
				.Where(e => (e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 ||
				             e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2 ||
				             e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 ||
				             e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4 ||
				             e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5 ||
				             e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6) && e.KifizetendoOsszegben)
				.Sum(e => (decimal?)(e.KeziOsszeg ?? e.OSSZEG)) ?? 0;
		}

		/// <summary>
		/// EKHO szerint adozo jutattasok kezelese
		/// EKHO szerint adózó személyek mentén (EKHOSzerintAdozik)
		/// </summary>
		protected void EKHOSzamfejtes(bool Jovedelemkent, decimal EKHOAlap, out decimal EKHOsJovedelem,
			out decimal EKHOEGTOsszeg, out decimal EKHONyugdijasOssszeg, out decimal EKHOSZJAMaganszemelyOszeg,
			out decimal EKHONyugdijjarulekMaganszemelyOsszeg, out decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg,
			out decimal EKHOMunkaadoOsszeg)
		{
			// All outputs start at zero, so the early return below yields zero amounts.
			EKHOsJovedelem = 0;
			EKHOEGTOsszeg = 0;
			EKHONyugdijasOssszeg = 0;
			EKHOSZJAMaganszemelyOszeg = 0;
			EKHONyugdijjarulekMaganszemelyOsszeg = 0;
			EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
			EKHOMunkaadoOsszeg = 0;

			decimal EKHOBiztosaniMaximum = szDB.EKHOFelsoHatara ?? 0;
			decimal KIHASZNALTEKHOMAR = szDB.NemEKHOSzerintAdozoOsszeg ?? 0;

			// As income, only persons taxed under EKHO get EKHO amounts.
			if (Jovedelemkent && !szDB.EKHOSzerintAdozik)
			{
				return;
			}

			// Outside income mode, no amount counts as already used and a fixed ceiling replaces
			// szDB.EKHOFelsoHatara.
			if (!Jovedelemkent)
			{
				KIHASZNALTEKHOMAR = 0;
				EKHOBiztosaniMaximum = (decimal)60000000;
			}

			// The save runs before the two sums below read stored payroll data.
			Adatbazis.DB.SaveDB(true, true, false);
			//csak az eddigi aktualis szamfejetesek esetei vannak benne
			decimal EddigAzEvbenEddigIsOsszeadoBrutto = elozoSzamfejtesekSzemely
				.Sum(k => (decimal?)k.EKHOsJovedelem) ?? 0;

			//sajat jogviszonyon beluli adatok szamolasa
			EddigAzEvbenEddigIsOsszeadoBrutto += Adatbazis.DB.PellaLorBer.SZAMFEJT
				.Where(s => s.AKTUALIS == true && s.HOKOZI == false
				            && s.JOGVISZONY.SZEMELYAZ == szDB.JOGVISZONY.SZEMELYAZ && s.IDOSZAK == honap)
				.SelectMany(s => s.SZEJUT)
				.Sum(k => (decimal?)k.EKHOsJovedelem) ?? 0;

			// Subtracts the amount already taxed outside EKHO and clamps at zero.
			EKHOsJovedelem = EKHOAlap - (decimal)(KIHASZNALTEKHOMAR);
			if (EKHOsJovedelem < 0)
			{
				EKHOsJovedelem = 0;
			}

			// For example, with ceiling 1000, earlier 700, HozottEKHO 100 and base 500, the total
			// is 1300. In income mode that caps to 200, and otherwise only an error is logged and
			// the value stays 500.
			if (EKHOsJovedelem + EddigAzEvbenEddigIsOsszeadoBrutto + szDB.HozottEKHO > EKHOBiztosaniMaximum)
			{
				if (Jovedelemkent)
				{
					// Capping subtracts the earlier sum and HozottEKHO, and a negative result is
					// clamped to zero when earlier months already passed the ceiling.
					EKHOsJovedelem = EKHOBiztosaniMaximum - EddigAzEvbenEddigIsOsszeadoBrutto - szDB.HozottEKHO;
					if (EKHOsJovedelem < 0)
					{
						EKHOsJovedelem = 0;
					}
				}
				else
				{
					string Hiba = string.Format(
						"Az EKHO szerint adózó egyéb juttatás átlépi a megengedett keretet! EKHO határ:{0},eddig számfejtett:{1}, maximum számfejthető:{2}",
						EKHOBiztosaniMaximum, EddigAzEvbenEddigIsOsszeadoBrutto, EKHOBiztosaniMaximum - EddigAzEvbenEddigIsOsszeadoBrutto - szDB.HozottEKHO);
					log.Error(Hiba);
				}
			}

			// The branches are exclusive. An EGT member pays 9.5%, a pensioner 11.1%, and anyone
			// else 9.5% + 3.9% + 1.6%. For example, 100000 gives 9500, 3900 and 1600.
			if (szDB.EGTTag)
			{
				EKHOEGTOsszeg = EKHOsJovedelem * 9.5m / 100;
			}
			else if (this.Nyugdijas())
			{
				EKHONyugdijasOssszeg = EKHOsJovedelem * 11.1m / 100;
			}
			else
			{
				EKHOSZJAMaganszemelyOszeg = EKHOsJovedelem * 9.5m / 100;
				EKHONyugdijjarulekMaganszemelyOsszeg = EKHOsJovedelem * 3.9m / 100;
				EKHOTermEgbiztJarulekMaganszemelyOsszeg = EKHOsJovedelem * 1.6m / 100;
			}

			// The employer's 19.5% (19500 on 100000) is skipped for professional sportsmen.
			if (!this.HivatasossportolokentAdozik)
			{
				EKHOMunkaadoOsszeg = EKHOsJovedelem * 19.5m / 100;
			}

			return;
		}

		public bool HivatasossportolokentAdozik
		{
			get
			{
				// True only for EKHO-taxed persons whose EKHOHivatasosSportolo is true. A null
				// flag gives false.
				bool HSP = false;
				if (szDB.EKHOSzerintAdozik)
				{
					if (szDB.EKHOHivatasosSportolo == true)
					{
						HSP = true;
					}
				}
				return HSP;
			}
		}

		/// <summary>
		/// Returns an error message when EKHOAlap would push the person's yearly EKHO total past
		/// the fixed ceiling, and an empty string otherwise. AktualisSZEJUTID leaves the row being
		/// edited out of the earlier total, so its old value is not counted twice. A null id
		/// excludes no row.
		/// </summary>
		public string EgyebjutEKHOHaterEllenorzes(decimal EKHOAlap, int? AktualisSZEJUTID)
		{
			decimal EKHOBiztosaniMaximum = (decimal)60000000;

			Adatbazis.DB.SaveDB(true, true, false);
			//csak az eddigi aktualis szamfejetesek esetei vannak benne
			decimal EddigAzEvbenEddigIsOsszeadoBrutto = elozoSzamfejtesekSzemely
				.Sum(k => (decimal?)k.EKHOsJovedelem) ?? 0;

			//sajat jogviszonyon beluli adatok szamolasa
			EddigAzEvbenEddigIsOsszeadoBrutto += Adatbazis.DB.PellaLorBer.SZAMFEJT
				.Where(s => s.AKTUALIS == true && s.HOKOZI == false
				            && s.JOGVISZONY.SZEMELYAZ == szDB.JOGVISZONY.SZEMELYAZ && s.IDOSZAK == honap)
				.SelectMany(s => s.SZEJUT)
				.Where(s => s.ID != AktualisSZEJUTID)
				.Sum(k => (decimal?)k.EKHOsJovedelem) ?? 0;

			// Unlike EKHOSzamfejtes, EKHOAlap is used here without subtracting
			// NemEKHOSzerintAdozoOsszeg.
			if (EKHOAlap + EddigAzEvbenEddigIsOsszeadoBrutto + szDB.HozottEKHO > EKHOBiztosaniMaximum)
			{
				return string.Format(
					"Az EKHO szerint adózó egyéb juttatás átlépi a megengedett keretet! EKHO határ:{0},Számfejtett:{1}, Számfejthető:{2}",
					EKHOBiztosaniMaximum, EddigAzEvbenEddigIsOsszeadoBrutto, EKHOBiztosaniMaximum - EddigAzEvbenEddigIsOsszeadoBrutto - szDB.HozottEKHO);
			}

			return "";
		}

		public bool Nyugdijas(bool SzuneteltetestFigyelemebeVesz = false)
		{
			return Nyugdijas(this.szDB, SzuneteltetestFigyelemebeVesz);
			
		}

		public bool NyugdijasAlkalmazott
		{
			get
			{
				return NyugdijasAlkalmazottF(this.szDB);
			}
		}

		/// <summary>
		/// Checks the pensioner status without the suspension check, because
		/// SzuneteltetestFigyelemebeVesz keeps its false default.
		/// </summary>
		public static bool NyugdijasAlkalmazottF(SZAMFEJT sz)
		{
			return TipusJellegbol(sz.FOGJEL) == Szamfejtes.Tipus.Alkalmazott && Nyugdijas(sz);
		}

		public static bool Nyugdijas(SZAMFEJT sz, bool SzuneteltetestFigyelemebeVesz = false)
		{
			if (sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3) { return false; }

			// When asked, a pensioner whose suspension period overlaps the payroll period between
			// SzamfejtesKezdet and SzamfejtesVeg is not treated as a pensioner.
			if (SzuneteltetestFigyelemebeVesz && sz.NyugdijasIdoszakSzuneteltetes && Segedeszkoz.VanAtfedesazIdoszakokKozott(sz.SzamfejtesKezdet, sz.SzamfejtesVeg, sz.NyugdijasIdoszakSzunetKezdet, sz.NyugdijasIdoszakSzunetVeg) ) { return false; }

			return true;
		}
	}
}
