/*
 * Computes an employee's social contribution tax for one payroll period and subtracts the
 * applicable allowance from it. SzocialisHozzajarulasAdo first returns zero for excluded statuses.
 * Otherwise it takes the pre-allowance tax and base from the base class and derives a gross base.
 * It then runs the SzocHoKedv_ helpers in a fixed order, passing one allowance amount by ref, and
 * caps that allowance at the tax. Each helper checks its szDB flag and date limits, takes a
 * percentage of a capped base, rounds it, and writes the amount, base and period dates back to
 * szDB. The SzakkepzesiHozzajarulas_ helpers follow the same pattern at 1.5% and record
 * SzakkepzesiJarulekKedvAlap.
 */
using System;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Grants 1.5% of the gross base capped at 100000 when the three-child flag is set, the
        /// window overlaps the period and at most three started years have passed. A missing start
        /// falls back to the entry date, and a missing end falls back to TavoliJovo. Example: a
        /// base of 80000 gives 1200.
        /// </summary>
        private bool SzakkepzesiHozzajarulas_GyedetKoveto3GYKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.GyedetKoveto3GYKedv)
              return !true;

            if ((szDB.GyedetKoveto3GYKedvDatumtol??szDB.Belepes) > SzamfejtesVeg)
                return !true;

            if ((szDB.GyedetKoveto3GYKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)
                return !true;

            // A started-year difference of 4 or more from the allowance start to the period start
            // ends the allowance.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 3)
                return false;

            const decimal kedvAlap = 100000;
            Kedvezmeny = Math.Min(BruttoAlap, kedvAlap) * 1.5M / 100.0M;
            // Only the capped base is rounded here. Kedvezmeny keeps its exact product, e.g.
            // 1200.00 or 1500.00.
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, kedvAlap).Kerekit();

            return true;
        }

        private bool SzakkepzesiHozzajarulas_SzabadValZonaKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.SzabadValZonaKedv)
              return !true;

            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzabadValZonaKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                return false;

            decimal kedvAlap = 100000;
            // The cap scales with weekly hours over 40. If HetiMunkaidoAranyositashozMaxal returns
            // 20, the cap becomes 50000.
            kedvAlap = kedvAlap * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = Math.Min(BruttoAlap, kedvAlap)*1.5M/100.0M;
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, kedvAlap).Kerekit();

            return true;
        }

        /// <summary>
        /// The researcher allowance has no end date and no started-year limit; only the start must
        /// not be after the period end. Example: a base of 600000 is capped to 500000 and gives
        /// 7500.
        /// </summary>
        private bool SzakkepzesiHozzajarulas_KutatokUtaniKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.KutatokUtaniKedv)
                return false;

            if ((szDB.KutatokUtaniKedvDatumtol ?? szDB.Belepes) > szamfejtesVeg)
                return false;

            const decimal kedvAlap = 500000;
            Kedvezmeny = Math.Min(BruttoAlap, kedvAlap) * 1.5M / 100.0M;

            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, kedvAlap).Kerekit();

            return true;
        }

        private bool SzakkepzesiHozzajarulas_MunkaeroPiacraKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.MunkaeroPiacraKedv)
              return !true;

            if ((szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg)
                return !true;

            if ((szDB.MunkaeroPiacraKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)
                return !true;


            var kedvAlap = 0M;
            // The cap of 149000 applies only within two started years of the start date. From year
            // three on, the method returns false without touching Kedvezmeny or szDB.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 2)
            {
                kedvAlap = 149000.00M;
                Kedvezmeny = Math.Min(BruttoAlap, kedvAlap) * 1.5M / 100.0M;
            }
            else
                return false;

            // Unlike the 100000-cap variants, the amount is rounded here. Example: a base of
            // 200000 gives 2235 before Kerekit.
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, kedvAlap).Kerekit();

            return true;
        }

        private bool SzakkepzesiHozzajarulas_MunkaeroPiacra3GyerKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.MunkaeroPiacra3GyerKedv)
                return false;

            if ((szDB.MunkaeroPiacra3GyerKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg)
                return false;

            if ((szDB.MunkaeroPiacra3GyerKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)
                return false;

            var kedvAlap = 0M;
            // Same rule as MunkaeroPiacraKedv, but the window lasts three started years instead of
            // two.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.MunkaeroPiacra3GyerKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 3)
            {
                kedvAlap = 149000.00M;
                Kedvezmeny = Math.Min(BruttoAlap, kedvAlap)*1.5M/100.0M;
            }
            else
                return false;

            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, kedvAlap).Kerekit();

            return true;
        }

        /// <summary>
        /// The protected-age allowance checks only its flag and its start date, with no end date or
        /// year limit. Example: a base of 600000 is capped at 596000 and gives 8940 before
        /// rounding.
        /// </summary>
        private bool SzakkepzesiHozzajarulas_VedettKoryKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.VedettKoruKedv)
              return !true;

            if ((szDB.VedettKoruKedvDatumtol ?? szDB.Belepes) > szamfejtesVeg)
                return false;

            const decimal kedvAlap = 596000.0M;
            Kedvezmeny = Math.Min(BruttoAlap, kedvAlap) * 1.5M / 100.0M;

            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, kedvAlap).Kerekit();

            return true;
        }

        protected override decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny)
        {
            // Zero tax and bases apply unless every one of these holds: not an apprentice in the
            // NemBiztositott3 mode, not a school-cooperative member, not taxed under KIVA, the
            // no-contribution flag not set, and neither a pensioner-cooperative member nor a
            // pensioner employee.
            if (!((!SzakmunkasTanulo() || szDB.SzakmTanJarulekFizMod != Allando.SzakmunkasTanJarulekFiz.NemBiztositott3) &&
                (!szDB.IskolaszovetkezetiTag && !KIVASzerintAdozik()) &&
                (szDB.NincsSzochoEsEgyeniJarulek != true) &&
                (szDB.NyugdijasSzovetkezetTag != true && !NyugdijasAlkalmazott)))
            {
                SzocHoAdoAlap = 0;
                SzocHoBruttoAdoalap = 0;
                SzocHoKedvezmeny = 0;

                return 0;
            }

            // Developmental employment also yields zero. This check comes before the base-class
            // call, so no base is computed for it.
            if (szDB.FejlesztoFoglalkoztatas == true)
            {
                SzocHoAdoAlap = 0;
                SzocHoBruttoAdoalap = 0;
                SzocHoKedvezmeny = 0;

                return 0;
            }

            // szjaRE is the tax before allowances. The base class fills SzocHoAdoAlap, and the two
            // other outs are rewritten below.
            var szjaRE = base.SzocialisHozzajarulasAdo(out SzocHoAdoAlap, out SzocHoBruttoAdoalap, out SzocHoKedvezmeny);

            // Apprentices get no allowance, and their gross base is reported equal to the taxable
            // base.
            if (SzakmunkasTanulo())
            {
                SzocHoBruttoAdoalap = SzocHoAdoAlap;
                SzocHoKedvezmeny = 0;
                return szjaRE;
            }

            // TBJ56ASzerint cases take the same no-allowance path as apprentices.
            if (Szamfejtes.TBJ56ASzerint())
            {
                SzocHoBruttoAdoalap = SzocHoAdoAlap;
                SzocHoKedvezmeny = 0;
                return szjaRE;
            }

            // Applies when the person joined in this payroll month and year without the
            // protected-age allowance. Any other settlement of the same person for this period
            // that already has an allowance and no protected-age amount blocks the allowance on
            // this one.
            if (szDB.Belepes.Month == honap && szDB.Belepes.Year == Globalis.SzamfejtesiEvInt && (szDB.VedettKoruKedv == false))
            {
                if (Adatbazis.DB.AktualisSzamfejtesekSzemely(szDB.JOGVISZONY.SZEMELYAZ, szDB.IDOSZAK, szDB.IDOSZAK).Any(s =>

                       s.SZAMFAZON != szDB.SZAMFAZON && s.SzocHoKedvezmeny != 0 && s.VedettKoruKedvOsszeg == null))
                {
                    SzocHoBruttoAdoalap = SzocHoAdoAlap;
                    SzocHoKedvezmeny = 0;
                    return szjaRE;
                }
            }


            if (!szDB.EKHOSzerintAdozik)
            {
                // Severance items of type Vegkielegites6 are summed, and a manual KeziOsszeg
                // overrides OSSZEG when set.
                var biztositottNem = szDB.SZNEMREND
                    .Where(s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6)
                    .Sum(s => s.KeziOsszeg ?? s.OSSZEG);

                // Example: 300000 taxable, 20000 sick-leave pay, no correction and 50000 severance
                // give a gross base of 230000. A negative result is floored to 0 on the next line.
                SzocHoBruttoAdoalap = SzocHoAdoAlap - szDB.BetegSzabEllatasDija - szDB.BetegszabadsagKorrekcioPenz -
                                      biztositottNem;

                SzocHoBruttoAdoalap = SzocHoBruttoAdoalap.HaNegativLegyenNulla();
            }
            else
            {
                // Under EKHO only the sick-leave pay above the EKHO income is removed. Example:
                // 30000 sick-leave pay against 50000 EKHO income removes nothing.
                var eu = szDB.BetegSzabEllatasDija - szDB.EKHOsJovedelem;
                eu = eu.HaNegativLegyenNulla();
                SzocHoBruttoAdoalap = SzocHoAdoAlap - eu;
            }


            // Every helper assigns kedvezmeny rather than adding to it, so if several apply, the
            // last one in this order stands. kedvezmenyekSzama counts how many applied.
            var kedvezmeny = 0M;
            var kedvezmenyekSzama = 0;

            // For church persons no helper runs, so kedvezmeny stays 0 and no allowance fields are
            // written.
            if (!szDB.EgyhaziSzemely)
            {
                if (SzocHoKedv_TartosAllaskeresoKedv(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;

                if (SzocHoKedv_GyedetKovetoKedv(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;

                if (SzocHoKedv_GyedetKoveto3GYKedv(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;

                if (SzocHoKedv_SzabadValZonaKedv(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;

                if (SzocHoKedv_KutatokUtaniKedv(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;

                if (SzocHoKedv_Alatt25Palyakezdo(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;

                if (SzocHoKedv_VedettKoruKedv(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;

                if (SzocHoKedv_MunkaeroPiacraKedv(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;

                if (SzocHoKedv_MunkaeroPiacra3GyerKedv(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;

                if (SzocHoKedv_DoktorjeloltekUtaniKedv(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;

                if (SzocHoKedv_Kozfoglalkoztatasi(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;

                if (SzocHoKedv_MegvaltozottMunkakepesseg(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;


                // The FEOR9/agricultural allowance is tried only when nothing else applied and the
                // age-based FEOR9 ban is off. The short-circuit keeps its helper from writing to
                // szDB in the other cases.
                if (kedvezmenyekSzama < 1 &&
                    !szDB.FEOR9VEletkoerAlapjanTiltas &&
                    SzocHoKedv_SzakkepzetsegetNemIgenyloEsMg(ref kedvezmeny, SzocHoBruttoAdoalap))
                    kedvezmenyekSzama++;


                // Several allowances at once are only logged, and the tax still uses the last
                // assigned amount.
                if (kedvezmenyekSzama > 1)
                    log.Error("Egymást kizáró szociális hozzájárulási kedvezmények igénybevétele!");
            }

            // The allowance is capped at the tax. Example: with szjaRE 10000 and an allowance of
            // 19500, the reported allowance becomes 10000 and the tax 0.
            var ujSzocHoAdo = szjaRE - kedvezmeny;
            if (ujSzocHoAdo < 0)
            {
                kedvezmeny = szjaRE;
                ujSzocHoAdo = 0;
            }

            // SzocHoKedvezmeny reports the allowance after that cap, not the amount the helper
            // computed.
            SzocHoKedvezmeny = kedvezmeny;

            return ujSzocHoAdo;
        }

        /// <summary>
        /// Gives 9.75% of the gross base, capped at 149000. Example: a 200000 base gives 14527.5
        /// before rounding. It applies only if the FEOR9 or agricultural condition holds for the
        /// whole month. It records whether FEOR9 was the reason.
        /// </summary>
        private bool SzocHoKedv_SzakkepzetsegetNemIgenyloEsMg(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // FEOR9vagyMezogazdasagiAzEgeszHonapban sets this by ref. It is stored as
            // FEOR9esKedvezmeny to tell a FEOR9 case from an agricultural one.
            var feor9Kedv = false;
            if (!FEOR9vagyMezogazdasagiAzEgeszHonapban(ref feor9Kedv))
                return false;

            var kedvezmenyOsszeg = 149000M;

            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, kedvezmenyOsszeg) * 9.75M / 100.0M;
            Kedvezmeny = Kedvezmeny.Kerekit();

            szDB.SzakkepzNemIgenyloMunkKedvOsszeg = Kedvezmeny;
            szDB.FEOR9esKedvezmeny = feor9Kedv;
            // Like the other 9.75% tiers, the capped base goes to the 050 field, and the allowance
            // period is the whole payroll period.
            szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, kedvezmenyOsszeg).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;
            szDB.SzakkepzettsegetNemIgenyloMunkakor = true;

            return true;
        }

        /// <summary>
        /// Grants 19.5% of a cap scaled by weekly hours. It applies while the started-year age,
        /// counted from the day after birth to the first day of the period's month, is at most 25,
        /// and within two started years of the allowance start. Example: at 40 hours and a base of
        /// 120000 it gives 19500.
        /// </summary>
        private bool SzocHoKedv_Alatt25Palyakezdo(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.Alatt25PalyakezdoKedv)
              return !true;

            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo.AddDays(1), Segedeszkoz.HonapEleje(szDB.IDOSZAK)) > 25)
                return false;

            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.Alatt25PalyakezdoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                return false;

            decimal kedvAlap = 100000;
            kedvAlap = kedvAlap * HetiMunkaidoAranyositashozMaxal() / 40;

            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, kedvAlap) * 19.5M / 100.0M;
            Kedvezmeny = Kedvezmeny.Kerekit();

            szDB.Alatt25PalyakezdoKedvOsszeg = Kedvezmeny;
            // Full-rate allowances record their capped base in the 000 field, and 9.75% ones use
            // the 050 field.
            szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, kedvAlap).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        /// <summary>
        /// In started years one to two the rate is 19.5%. In year three it is 9.75%, and after
        /// that nothing. The two tiers record their base in different fields, 000 and 050.
        /// </summary>
        private bool SzocHoKedv_TartosAllaskeresoKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.TartosAllaskeresoKedv)
              return !true;

            decimal kedvAlap = 100000;
            kedvAlap = kedvAlap * HetiMunkaidoAranyositashozMaxal() / 40;

            // The started-year difference is evaluated up to twice. A value of 4 or more returns
            // false and leaves the shared amount and szDB unchanged.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 2)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, kedvAlap) * 19.5M / 100.0M;
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, kedvAlap).Kerekit();
            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, kedvAlap) * 9.75M / 100.0M;
                szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, kedvAlap).Kerekit();
            }
            else
                return false;


            // Rounding happens after the tier choice, so both tiers store a rounded amount in
            // TartosAllaskeresoKedvOsszeg.
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.TartosAllaskeresoKedvOsszeg = Kedvezmeny;

            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        /// <summary>
        /// Uses the same two tiers as the long-term jobseeker allowance, with a fixed 100000 cap
        /// that is not scaled by hours. It also requires the start and end window to overlap the
        /// payroll period. Example: a base of 80000 in started year three gives 7800.
        /// </summary>
        private bool SzocHoKedv_GyedetKovetoKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.GyedetKovetoKedv)
                return false;

            if ((szDB.GyedetKovetoKedvDatumtol??szDB.Belepes) > SzamfejtesVeg)
                return false;

            if ((szDB.GyedetKovetoKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)
                return false;

            decimal kedvAlap = 100000;


            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 2)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, kedvAlap) * 19.5M / 100.0M;
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, kedvAlap).Kerekit();
            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, kedvAlap) * 9.75M / 100.0M;
                szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, kedvAlap).Kerekit();
            }
            else
                return false;


            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.GyedetKovetoKedvOsszeg = Kedvezmeny;

            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        /// <summary>
        /// For the three-child variant the 19.5% tier runs for three started years and the 9.75%
        /// tier up to five.
        /// </summary>
        private bool SzocHoKedv_GyedetKoveto3GYKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.GyedetKoveto3GYKedv)
                return false;

            if ((szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg)
                return false;

            if ((szDB.GyedetKoveto3GYKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)
                return false;

            decimal kedvAlap = 100000;

            // Tier limits here are three and five started years. An earlier first check such as
            // two would move year three into the lower tier.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, kedvAlap) * 19.5M / 100.0M;
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, kedvAlap).Kerekit();
            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 5)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, kedvAlap) * 9.75M / 100.0M;
                szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, kedvAlap).Kerekit();
            }
            else
                return false;


            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.GyedetKoveto3GYKedvOsszeg = Kedvezmeny;

            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        /// <summary>
        /// Uses the same tiers and hour-scaled cap as the long-term jobseeker allowance, but checks
        /// no start or end date against the period.
        /// </summary>
        private bool SzocHoKedv_SzabadValZonaKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.SzabadValZonaKedv)
                return !true;

            decimal kedvAlap = 100000;
            kedvAlap = kedvAlap * HetiMunkaidoAranyositashozMaxal() / 40;

            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzabadValZonaKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 2)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, kedvAlap) * 19.5M / 100.0M;
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, kedvAlap).Kerekit();
            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzabadValZonaKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, kedvAlap) * 9.75M / 100.0M;
                szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, kedvAlap).Kerekit();
            }
            else
                return false;


            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.SzabadValZonaKedvOsszeg = Kedvezmeny;

            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }


        // SzocHoKedv_SzabadValZonaKedv után !
        private bool SzocHoKedv_KutatokUtaniKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // Applies at 19.5% with a cap of 500000 and no year limit. Example: a base of 600000
            // gives 97500.
            if (!szDB.KutatokUtaniKedv)
                return false;

            if ((szDB.KutatokUtaniKedvDatumtol ?? szDB.Belepes) > szamfejtesVeg)
                return false;

            const decimal kedvAlap = 500000;
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, kedvAlap) * 19.5M/100.0M;

            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.KutatokUtaniKedvOsszeg = Kedvezmeny;

            szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, kedvAlap).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }

        /// <summary>
        /// The doctoral candidate allowance is 9.75% of a base capped at 200000, with no time
        /// limit. Example: a 250000 base gives 19500.
        /// </summary>
        private bool SzocHoKedv_DoktorjeloltekUtaniKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.DoktorjeloltUtaniKedv)
                return false;

            // Only the start date is compared with the period; no end date is read.
            if ((szDB.DoktorjeloltUtaniKedvDatumtol ?? szDB.Belepes) > szamfejtesVeg)
                return false;

            const decimal kedvAlap = 200000;
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, kedvAlap) * 9.75M / 100.0M;

            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.DoktorjeloltUtaniKedvOsszeg = Kedvezmeny;

            // The doctoral allowance records its capped base in the 050 field, like the other
            // 9.75% allowances.
            szDB.SzochoKedv050SzazAlap = Math.Min(SzocHoAdoBruttoAlap, kedvAlap).Kerekit();
            szDB.SzochoKedvDatumtol = szamfejtesKezdet;
            szDB.SzochoKedvDatumig = szamfejtesVeg;

            return true;
        }
    }


}
