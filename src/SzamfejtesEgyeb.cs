/*
 * Computes three monthly income tax allowances for the payroll calculation held in szDB: a
 * personal allowance, a first-marriage allowance and a dependants' allowance. Each method checks
 * eligibility first and returns zero early. For SzamfejtesEgyeb instances an allowance applies
 * only when the first SZEJUT entry uses Osszevon1, and what earlier Osszevon1 calculations of the
 * same month and JOGAZON already used (those with a lower SZAMFAZON) is deducted. The marriage and
 * dependants' methods cap the allowance at the tax base, return the unclaimed rest through an out
 * parameter and write carry-over fields back to szDB.
 */
namespace Ber
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using log4net;
	using System.Data;
	using ClassExtensions;
	using System.ServiceModel;
	
    public abstract partial class Szamfejtes
    {        
		/// <summary>
		/// Starts from 7450 and caps the result at the tax actually computed: VallalkozoiSZJAEloleg
		/// for flat-rate taxpayers, otherwise SZJAMerteke. For example, a 7450 base after 5000 used
		/// earlier is 2450, and with SZJAMerteke at 2000 the method returns 2000.
		/// </summary>
		protected virtual decimal SzemleyiKedvezmeny()
		{
			decimal szjaAlap;

			if (!szDB.JarSzemelyiKedv || szDB.SzemelyiKedvKezdete > szamfejtesVeg || szDB.SzemelyiKedvVege < szamfejtesKezdet)
				return 0;

			// A SzamfejtesEgyeb without benefit entries, or whose first entry is not Osszevon1,
			// gets no allowance; later code calls First() and relies on this check.
			if (this is SzamfejtesEgyeb)
				if (szDB.SZEJUT.FirstOrDefault() == null || szDB.SZEJUT.First().SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1)
					return 0;

			szjaAlap = 7450;

			if (this is SzamfejtesEgyeb)
			{
				SZEJUT juttatas = szDB.SZEJUT.First();
				// Sums SzemelyiKedvMerteke of this month's earlier Osszevon1 calculations, so
				// allowances spread over several calculations in one month never add up past the
				// base; the null-to-zero conversion handles the case where none exist.
				szjaAlap -= (Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGVISZONY.JOGAZON, honap, honap, false).SelectMany(sz => sz.SZEJUT).Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Select(ej => ej.SZAMFEJT).Where(sz => sz.SZAMFAZON < juttatas.SZAMFAZON).Sum(sz => (decimal?)sz.SzemelyiKedvMerteke)).GetValueOrDefault();
				szjaAlap = szjaAlap.HaNegativLegyenNulla();
			}

			if (Atalanyadozo())
			{
				if (szjaAlap > szDB.VallalkozoiSZJAEloleg)
					return szDB.VallalkozoiSZJAEloleg;
			}
			else
			{
				if (szjaAlap > szDB.SZJAMerteke)
					return szDB.SZJAMerteke;
			}

			return szjaAlap;
		}

		/// <summary>
		/// Returns the first-marriage allowance granted against this month's tax base, and sets
		/// HazasKedvIgenybeNemvett to the part of the monthly maximum the base could not absorb.
		/// Example: maximum 5000, base 3000 and no earlier calculations give 3000 returned and 2000
		/// unclaimed.
		/// </summary>
		public virtual decimal ElsoHazasokKedvezmenye(out decimal HazasKedvIgenybeNemvett)
		{
            HazasKedvIgenybeNemvett = 0;

			if (!szDB.JarHazasKedvezmeny)
				return 0;

			if (szDB.FejlesztoFoglalkoztatas == true)
				return 0;

			if (!Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), szDB.HazasKedvKezdete, szDB.HazasKedvVege))
				return 0;

			if (this is SzamfejtesEgyeb)
				if (szDB.SZEJUT.FirstOrDefault() == null || szDB.SZEJUT.First().SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1)
					return 0;

			decimal elsoHazasMaxOsszeg = szDB.HazasKedvMaxOsszeg;

			// Quarterly filers get the whole quarter's maximum in the quarter's last month and
			// nothing in the other two months.
			if (SzamfejtesVallakozo.NegyedevesBevallo(szDB.JOGVISZONY))
			{
				Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap, 1), true);
				if (negyedev.NegyedevUtolsoHonapja)
				{
					
					DateTime KezdoDatum = Segedeszkoz.Kesobbi(negyedev.Kezdet, szDB.JOGVISZONY.BELEPES ?? DateTime.MinValue);
					DateTime VegDatum = Segedeszkoz.Korabbi(negyedev.Veg, szDB.JOGVISZONY.KILEPES ?? DateTime.MaxValue);

					// Only months are compared, and entry and exit dates narrow the range;
					// mid-month (HOKOZI) records are left out.
					elsoHazasMaxOsszeg = szDB.JOGVISZONY.SZAMFEJT.Where(sz => (sz.IDOSZAK >= KezdoDatum.Month && sz.IDOSZAK <= VegDatum.Month && sz.AKTUALIS && sz.HOKOZI == false)).Sum(n => (decimal?)n.HazasKedvMaxOsszeg) ?? 0;
				}
				else
					elsoHazasMaxOsszeg = 0;
			}

			decimal eredetiHavi = 0;
			bool volt = false;
			if (this is SzamfejtesEgyeb)
			{
				SZEJUT juttatas = szDB.SZEJUT.First();
				var szamfejtesek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGVISZONY.JOGAZON, honap, honap, false).SelectMany(sz => sz.SZEJUT).Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Select(ej => ej.SZAMFEJT).Where(sz => sz.SZAMFAZON < juttatas.SZAMFAZON );
				volt = szamfejtesek.Count() > 0;
				decimal HKE = szamfejtesek.Sum(sz => (decimal?)sz.HazasKedvezmenyErteke) ?? 0;
				decimal jelenleg_igenybe = szamfejtesek.Sum(sz => (decimal?)sz.HazasKedvIgenybeNemVettErteke) ?? 0;
				eredetiHavi = jelenleg_igenybe;
				// Earlier calculations' used allowance is deducted, but the carried-over amount is
				// added back when carry-over is taken; the result is clamped at zero.
				elsoHazasMaxOsszeg -= HKE - (szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi == true ? szDB.ElozolegIgenybeNemVettHazasKedv : 0);
				elsoHazasMaxOsszeg = elsoHazasMaxOsszeg.HaNegativLegyenNulla();
			}

			// Splits the previously unclaimed amount into used and unused parts depending on
			// whether carry-over is taken.
			if (szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi == true)
			{
				szDB.ElozoekbolFelhasnzaltHazasKedv = szDB.ElozolegIgenybeNemVettHazasKedv;
				szDB.ElozoekbolFelNEMhasnzaltHazasKedv = 0;
			}
			else
			{
				szDB.ElozoekbolFelhasnzaltHazasKedv = 0;
				szDB.ElozoekbolFelNEMhasnzaltHazasKedv = szDB.ElozolegIgenybeNemVettHazasKedv;
			}

			// Only the main calculation adds the carried-over amount to its maximum; a
			// SzamfejtesEgyeb already accounted for it at the deduction above.
			if (!(this is SzamfejtesEgyeb))
				elsoHazasMaxOsszeg += szDB.ElozoekbolFelhasnzaltHazasKedv;

			// Once an earlier calculation exists this month, the carry-over fields are zeroed so
			// the carry-over is not recorded a second time.
			if (volt)
			{
				szDB.ElozoekbolFelhasnzaltHazasKedv = 0;
				szDB.ElozoekbolFelNEMhasnzaltHazasKedv = 0;
			}

			if (szDB.HOKOZI)
			{
				// The sum includes the current calculation's own stored value, which is added
				// back, so only other calculations of the month reduce the maximum.
				decimal HHE = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGAZON, honap, honap, true).Where(be => be.SZAMFAZON <= szDB.SZAMFAZON).Sum(be => (decimal?)be.HazasKedvezmenyErteke) ?? 0;
				elsoHazasMaxOsszeg = elsoHazasMaxOsszeg - HHE + szDB.HazasKedvezmenyErteke;
			}

			decimal vizsgaltAdoalap = szDB.OsszevontAdoAlap;
			if (Atalanyadozo())
				vizsgaltAdoalap = szDB.AtalanyAdoTargyhaviAdoalap;
				
			// A base above the maximum leaves the unclaimed amount at zero and returns the full
			// maximum.
			if (vizsgaltAdoalap <= elsoHazasMaxOsszeg)
			{
				HazasKedvIgenybeNemvett = elsoHazasMaxOsszeg - vizsgaltAdoalap - eredetiHavi;
				elsoHazasMaxOsszeg = vizsgaltAdoalap;
			}

			return elsoHazasMaxOsszeg;
        }

		/// <summary>
		/// Same scheme as the marriage allowance, applied to dependants; the tax base is first
		/// reduced by szDB.HazasKedvezmenyErteke. When CsaladiKedvJarulekokbol is set, the
		/// unclaimed part becomes reductions of three contribution amounts and the out value is
		/// finally zero.
		/// </summary>
		public virtual decimal EltartottKedv(out decimal EltartottKedvIgenybeNemvett)
		{
            EltartottKedvIgenybeNemvett = 0;

			if (szDB.EltartottKedvOEPErvenyesiti)
				return 0;

			if (szDB.FejlesztoFoglalkoztatas == true)
				return 0;

			if (this is SzamfejtesEgyeb)
				if (szDB.SZEJUT.FirstOrDefault() == null || szDB.SZEJUT.First().SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1)
					return 0;

			// More beneficiaries than dependants, or a negative count, is logged as invalid data
			// and yields no allowance.
			if (szDB.EltartottakSzama < szDB.KedvezEltartottakSzama || szDB.KedvezEltartottakSzama < 0)
			{
				log.ErrorFormat("Hibás gyermek kedvezmény adatok({0})", szDB.SZAMFAZON);
				return 0;
			}

			decimal elsoGyermekMaxOsszeg = 0;
			if (!CsaladiKedvezmenyMaximuma(out elsoGyermekMaxOsszeg, szDB))
				return 0;

			decimal eredeti_T = 0;
			decimal eredeti_P = 0;
			decimal eredeti_N = 0;
			bool polgari_jarulek = false;
			decimal? otherbC=null;
			decimal? otherPP=null;
			decimal? otherRTB=null;

			if (SzamfejtesVallakozo.NegyedevesBevallo(szDB.JOGVISZONY))
			{
				Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, honap, 1), true);
				if (negyedev.NegyedevUtolsoHonapja)
				{
					polgari_jarulek = true;
					DateTime KezdoDatum = Segedeszkoz.Kesobbi(negyedev.Kezdet, szDB.JOGVISZONY.BELEPES ?? DateTime.MinValue);
					DateTime VegDatum = Segedeszkoz.Korabbi(negyedev.Veg, szDB.JOGVISZONY.KILEPES ?? DateTime.MaxValue);

					// In a quarter's last month, sums each month's maximum and gathers
					// contribution totals for the whole quarter.
					IEnumerable<SZAMFEJT> elozoekSorban = szDB.JOGVISZONY.SZAMFEJT.Where(sz => (sz.IDOSZAK >= KezdoDatum.Month && sz.IDOSZAK <= VegDatum.Month && sz.AKTUALIS && sz.HOKOZI == false));
					elsoGyermekMaxOsszeg = 0; eredeti_P = 0; eredeti_N = 0;
					otherbC = 0; otherPP = 0; otherRTB = 0;
					foreach (var item in elozoekSorban)
					{
						decimal seged;
						CsaladiKedvezmenyMaximuma(out seged, item);
						elsoGyermekMaxOsszeg += seged;

						// For other months the earlier offsets are collected, and the contribution
						// is restored to its amount before those offsets; for the current record
						// only its own contribution counts.
						if (item.SZAMFAZON != szDB.SZAMFAZON)
						{
							eredeti_T += item.CsaladiKedvTermbenijarOsszeg;
							otherbC += (item.TermEgeszsegBiztJarulekOsszeg + item.CsaladiKedvTermbenijarOsszeg);

							eredeti_P += item.CsaladiKedvPenzbenijarOsszeg;
							otherPP += (item.PenzbeliEgeszsegBiztJarulekOsszeg + item.CsaladiKedvPenzbenijarOsszeg);

							eredeti_N += item.CsaladiKedvNyugdijjarOsszeg;
							otherRTB += (item.NyugdijjJarulekOsszeg + item.CsaladiKedvNyugdijjarOsszeg);
						}
						else
						{
							otherbC += item.TermEgeszsegBiztJarulekOsszeg;
							otherPP += item.PenzbeliEgeszsegBiztJarulekOsszeg;
							otherRTB += item.NyugdijjJarulekOsszeg;
						}
					}
				}
			}

			decimal eredetiHavi = 0;
			bool volt = false;
			if (this is SzamfejtesEgyeb)
			{
				SZEJUT juttatas = szDB.SZEJUT.First();
				var szamfejtesek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGVISZONY.JOGAZON, honap, honap, false).SelectMany(sz => sz.SZEJUT).Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Select(ej => ej.SZAMFEJT).Where(sz => sz.SZAMFAZON < juttatas.SZAMFAZON );
				volt = szamfejtesek.Count() > 0;
				decimal KH = szamfejtesek.Sum(sz => (decimal?)sz.EltartottKedvezmenyErteke) ?? 0;
				decimal jelenleg_igenybe = szamfejtesek.Sum(sz => (decimal?)sz.EltartottKedvIgenybeNemVettErteke) ?? 0;
				eredetiHavi = jelenleg_igenybe;
				elsoGyermekMaxOsszeg -= KH - (szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi == true ? szDB.ElozolegIgenybeNemVettEltartottKedv : 0);
				elsoGyermekMaxOsszeg = elsoGyermekMaxOsszeg.HaNegativLegyenNulla();
			}

			if (szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi == true)
			{
				szDB.ElozoekbolFelhasnzaltEltartottKedv = szDB.ElozolegIgenybeNemVettEltartottKedv;
				szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = 0;
			}
			else
			{
				szDB.ElozoekbolFelhasnzaltEltartottKedv = 0;
				szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = szDB.ElozolegIgenybeNemVettEltartottKedv;
			}

			if (!(this is SzamfejtesEgyeb))
				elsoGyermekMaxOsszeg += szDB.ElozoekbolFelhasnzaltEltartottKedv;

			if (volt)
			{
				szDB.ElozoekbolFelhasnzaltEltartottKedv = 0;
				szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = 0;
			}

			if (szDB.HOKOZI)
			{
				// Earlier contribution offsets are turned back into base amounts by dividing by
				// 0.15, since an offset is 15% of the unclaimed base.
				decimal KHE = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGAZON, honap, honap, true).Where(be => be.SZAMFAZON <= szDB.SZAMFAZON).Sum(be => (decimal?)(be.EltartottKedvezmenyErteke + ((be.CsaladiKedvNyugdijjarOsszeg + be.CsaladiKedvPenzbenijarOsszeg + be.CsaladiKedvTermbenijarOsszeg) / 0.15m))) ?? 0;
				elsoGyermekMaxOsszeg = elsoGyermekMaxOsszeg - KHE + (szDB.EltartottKedvezmenyErteke + ((szDB.CsaladiKedvNyugdijjarOsszeg + szDB.CsaladiKedvPenzbenijarOsszeg + szDB.CsaladiKedvTermbenijarOsszeg) / 0.15m));
			}

			// Relies on szDB.HazasKedvezmenyErteke already holding this calculation's marriage
			// allowance.
			decimal vizsgaltAdoalap = (szDB.OsszevontAdoAlap - szDB.HazasKedvezmenyErteke);
			if (Atalanyadozo())
				vizsgaltAdoalap = (szDB.AtalanyAdoTargyhaviAdoalap - szDB.HazasKedvezmenyErteke).HaNegativLegyenNulla();

			if (vizsgaltAdoalap <= elsoGyermekMaxOsszeg)
			{
				EltartottKedvIgenybeNemvett = elsoGyermekMaxOsszeg - vizsgaltAdoalap - eredetiHavi;
				elsoGyermekMaxOsszeg = vizsgaltAdoalap;
			}

			szDB.CsaladiKedvSZJAIgenybeNemVett = EltartottKedvIgenybeNemvett;

			// Offsets are recomputed on every call, so earlier values are cleared first.
			szDB.CsaladiKedvTermbenijarOsszeg = 0; szDB.CsaladiKedvTermbenijarAlap = 0;
			szDB.CsaladiKedvPenzbenijarOsszeg = 0; szDB.CsaladiKedvPenzbenijarAlap = 0;
			szDB.CsaladiKedvNyugdijjarOsszeg = 0; szDB.CsaladiKedvNyugdijjarAlap = 0;

			// Because | binds tighter than &&, this reads (unclaimed > 0 or quarter end) and
			// CsaladiKedvJarulekokbol.
			if (EltartottKedvIgenybeNemvett > 0 | polgari_jarulek && szDB.CsaladiKedvJarulekokbol)
			{
				// 15% of the unclaimed base, rounded: 10000 unclaimed gives 1500.
				decimal csaladiKedv = (EltartottKedvIgenybeNemvett * 15 / 100).Kerekit();

				// For this employment type the offset is also capped at 17% of the base before the
				// marriage allowance.
				if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3)
				{
					decimal maxErtek = ((vizsgaltAdoalap + szDB.HazasKedvezmenyErteke) * 17 / 100);
					csaladiKedv = Math.Min(csaladiKedv, maxErtek);
				}

				decimal jarulek_bC = otherbC ?? szDB.TermEgeszsegBiztJarulekOsszeg;
				// Waterfall: the offset first uses up natural health, then cash health, then
				// pension contribution, each limited to the contribution available and reduced by
				// offsets already applied earlier in the quarter. With 1500 and contributions 400,
				// 300 and 5000, offsets are 400, 300 and 800.
				if (csaladiKedv <= jarulek_bC)
					szDB.CsaladiKedvTermbenijarOsszeg = csaladiKedv - eredeti_T;
				else
					szDB.CsaladiKedvTermbenijarOsszeg = jarulek_bC - eredeti_T;

				csaladiKedv -= szDB.CsaladiKedvTermbenijarOsszeg + eredeti_T;
				szDB.TermEgeszsegBiztJarulekOsszeg -= szDB.CsaladiKedvTermbenijarOsszeg;
				// The matching base at 4%: an offset of 400 gives 10000. The cash and pension
				// bases below use 3% and 10% the same way.
				szDB.CsaladiKedvTermbenijarAlap = (szDB.CsaladiKedvTermbenijarOsszeg / 4 * 100).Kerekit();

				decimal jarulek_PP = otherPP ?? szDB.PenzbeliEgeszsegBiztJarulekOsszeg;
				if (csaladiKedv <= jarulek_PP)
					szDB.CsaladiKedvPenzbenijarOsszeg = csaladiKedv - eredeti_P;
				else
					szDB.CsaladiKedvPenzbenijarOsszeg = jarulek_PP - eredeti_P;

				csaladiKedv -= szDB.CsaladiKedvPenzbenijarOsszeg + eredeti_P;
				szDB.PenzbeliEgeszsegBiztJarulekOsszeg -= szDB.CsaladiKedvPenzbenijarOsszeg;
				szDB.CsaladiKedvPenzbenijarAlap = (szDB.CsaladiKedvPenzbenijarOsszeg / 3 * 100).Kerekit();

				decimal jarulek_RTB = otherRTB ?? szDB.NyugdijjJarulekOsszeg;
				if (csaladiKedv <= jarulek_RTB)
					szDB.CsaladiKedvNyugdijjarOsszeg = csaladiKedv - eredeti_N;
				else
					szDB.CsaladiKedvNyugdijjarOsszeg = jarulek_RTB - eredeti_N;

				csaladiKedv -= szDB.CsaladiKedvNyugdijjarOsszeg + eredeti_N;
				szDB.NyugdijjJarulekOsszeg -= szDB.CsaladiKedvNyugdijjarOsszeg;
				szDB.CsaladiKedvNyugdijjarAlap = (szDB.CsaladiKedvNyugdijjarOsszeg / 10 * 100).Kerekit();

				// Offsets are turned back into base amounts; in the example above 1500 / 0.15 =
				// 10000 and the unclaimed amount drops to zero.
				EltartottKedvIgenybeNemvett -= (szDB.CsaladiKedvNyugdijjarOsszeg + eredeti_N + (szDB.CsaladiKedvPenzbenijarOsszeg + eredeti_P) + (szDB.CsaladiKedvTermbenijarOsszeg + eredeti_T)) / 0.15m;
			}

			// When offsets from contributions apply, no unclaimed amount is reported even if some
			// remains.
			if (szDB.CsaladiKedvJarulekokbol == true)
				EltartottKedvIgenybeNemvett = 0;

			return elsoGyermekMaxOsszeg;
        }
    }
}
