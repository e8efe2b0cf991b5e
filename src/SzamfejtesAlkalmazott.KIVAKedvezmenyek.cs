/*
 * Computes the employer KIVA amount for an employment payroll run. KIVASzemelyes starts from the
 * base class result and subtracts a discount chosen by a chain of KIVA_* checks. Each check reads
 * flags and dates from szDB, writes its amount and the capped base back to szDB, and overwrites
 * the shared Kedvezmeny through ref, so the last check that applies sets the final value. The file
 * also holds helpers for the TBJ 56A contribution base, a FEOR-code test used by the
 * unskilled/agricultural discount, a first-period pay ratio, a yearly overtime limit, and copying
 * earlier wage advances into the current run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ClassExtensions;

using Segedeszkoz = Ber.Segedeszkoz;
using Allando = Ber.Allando;

namespace Ber
{
    /// <summary>
    /// Munkaviszonyból származó jövedelem számfejtése
    /// </summary>
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Returns the base KIVA minus the discount and fills Alap and Kedvezmeny for the caller.
        /// </summary>
        protected override decimal? KIVASzemelyes(out decimal? Alap, out decimal? Kedvezmeny,
            decimal NyugdijJarulekAlap, decimal TermEgbiztAlap)
        {
            // The base call fills Alap and Kedvezmeny first. If no KIVA_* check applies later,
            // that base Kedvezmeny is the one subtracted at the end.
            var eredKIVA = base.KIVASzemelyes(out Alap, out Kedvezmeny, NyugdijJarulekAlap, TermEgbiztAlap);
            // Employees flagged as exempt from social contribution, and pensioner employees, get
            // zero base, zero discount and zero KIVA, whatever the base class computed.
            if (szDB.NincsSzochoEsEgyeniJarulek == true || NyugdijasAlkalmazott)
            {
                Alap = 0;
                Kedvezmeny = 0;
                return 0M;
            }
            // A null base result is passed through unchanged, with no discount applied.
            if (!eredKIVA.HasValue)
            {
                return eredKIVA;
            }

            // Adds up non-regular payments except the Vegkielegites6 kind. A manual amount
            // (KeziOsszeg) takes precedence over OSSZEG.
            decimal korl = szDB.SZNEMREND.Where(n => n.NEMRJELL != Allando.NemRendszJelleg.Vegkielegites6).Sum(n => n.KeziOsszeg ?? n.OSSZEG);
            // Only other benefits calculated with the Osszevon1 mode count, using the manual tax
            // base when one is set.
            decimal korl2 = szDB.SZEJUT.Where(n => n.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Sum(n => n.KeziAdoAlap ?? n.AdoAlap);

            // ossz is the wage total including these extras. Every discount is capped by the
            // smaller of ossz and Alap.
            decimal ossz = OsszesBer() + korl + korl2;
            // Apprentices (SzakmunkasTanulo) get no discount from these checks.
            if (!SzakmunkasTanulo())
            {
                int kedvczma = 0;
                // Example: ossz 300000 and Alap 250000 give a discount base of 250000. A null Alap
                // gives 0, so any discount would be 0.
                if (KIVA_Alatt25Palyakezdo(ref Kedvezmeny, Math.Min(ossz, Alap ?? 0)))
                    kedvczma++;

                if (KIVA_TartosAllaskeresoKedv(ref Kedvezmeny, Math.Min(ossz, Alap ?? 0)))
                    kedvczma++;

                if (KIVA_GyedetKovetoKedv(ref Kedvezmeny, Math.Min(ossz, Alap ?? 0)))
                    kedvczma++;

                if (KIVA_GyedetKoveto3GYKedv(ref Kedvezmeny, Math.Min(ossz, Alap ?? 0)))
                    kedvczma++;

                if (KIVA_MunkaeroPiacraKedv(ref Kedvezmeny, Math.Min(ossz, Alap ?? 0)))
                    kedvczma++;

                if (KIVA_MunkaeroPiacra3GyerKedv(ref Kedvezmeny, Math.Min(ossz, Alap ?? 0)))
                    kedvczma++;

                if (KIVA_KutatokUtaniKedv(ref Kedvezmeny, Math.Min(ossz, Alap ?? 0)))
                    kedvczma++;

                if (KIVA_DoktorjeloltekUtaniKedv(ref Kedvezmeny, Math.Min(ossz, Alap ?? 0)))
                    kedvczma++;

                if (KIVA_MegvaltozottMunkakepesseg(ref Kedvezmeny, Math.Min(ossz, Alap ?? 0)))
                    kedvczma++;

                // The unskilled/agricultural discount is tried only when none of the earlier
                // checks applied and the FEOR9 age-based ban is not set.
                if (kedvczma < 1 && !szDB.FEOR9VEletkoerAlapjanTiltas && KIVA_SzakkepzetsegetNemIgenyloEsMg(ref Kedvezmeny, Math.Min(ossz, Alap ?? 0)))
                    kedvczma++;

                // Several applying discounts are only logged. The calculation goes on, and the
                // last one applied stays in Kedvezmeny.
                if (kedvczma > 1)
                {
                    log.Error("Egymást kizáró KIVA kedvezmények igénybevétele!");
                }
            }
            // A null Kedvezmeny subtracts nothing.
            return eredKIVA - (Kedvezmeny ?? 0);
        }

        /// <summary>
        /// KIVA T34§ (2d) Alatt 25PalyakezdoKedv
        /// </summary>
        private bool KIVA_Alatt25Palyakezdo(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            // Every check starts with its own szDB flag and returns false without touching
            // Kedvezmeny when that flag is off.
            if (!szDB.Alatt25PalyakezdoKedv)
                return false;
            decimal korl;
            // The age is measured in started years from the day after the birth date to the first
            // day of the payroll month. More than 25 means no discount.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo.AddDays(1),
                Segedeszkoz.HonapEleje((int)szDB.IDOSZAK)) > 25)
                return false;
            // The discount runs from its own start date, or from the entry date if none is set. It
            // ends after 2 started years.
            if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.Alatt25PalyakezdoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                return false;
            korl = 100000;
            // The cap is scaled by HetiMunkaidoAranyositashozMaxal() over 40. A value of 20 halves
            // 100000 to 50000.
            korl = korl * HetiMunkaidoAranyositashozMaxal() / 40;
            // 13 percent of the lesser of base and cap. Example: base 80000 under a 100000 cap
            // gives 10400 before Kerekit.
            Kedvezmeny = Math.Min(BruttoAlap, korl) * 13 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();

            szDB.KIVAAlatt25PalyakezdoKedvOsszeg = Kedvezmeny;
            // KIVAKedvAlap is shared by all checks, so each applying check overwrites it.
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, korl).Kerekit();

            return true;
        }

        /// <summary>
        /// KIVA T34§ (2g) a) TartosAllaskeresokKedv
        /// </summary>
        private bool KIVA_TartosAllaskeresoKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.TartosAllaskeresoKedv)
                return false;
            decimal korl = 0;
            // Started years are counted from the discount start date or the entry date. Beyond the
            // third year the discount ends.
            if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 3)
                return false;

            // The third started year uses a 50000 cap. The first two use 100000, both scaled by
            // weekly hours.
            if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                korl = 50000;
            else
                korl = 100000;

            korl = korl * HetiMunkaidoAranyositashozMaxal() / 40;
            Kedvezmeny = Math.Min(BruttoAlap, korl) * 13 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, korl).Kerekit();

            // The same year split decides which szDB field receives the amount, so only one of the
            // two is written in a run.
            if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                szDB.KIVATartosAllaskereso3EvKedvOsszeg = Kedvezmeny;
            else
                szDB.KIVATartosAllaskereso1Ev2EvKedvOsszeg = Kedvezmeny;

            return true;
        }

        /// <summary>
        /// KIVA T34§ (2g) b)GyedetKovetokKedv
        /// </summary>
        private bool KIVA_GyedetKovetoKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.GyedetKovetoKedv)
                return false;
            decimal korl = 0;
            // A discount whose start (or the entry date) falls after the payroll period end does
            // not apply yet.
            if (
                (szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes) >
                SzamfejtesVeg
                )
                return false;

            // A missing end date counts as TavoliJovo, so an open-ended discount is never ruled
            // out by this test.
            if (
                (szDB.GyedetKovetoKedvDatumig ?? Segedeszkoz.TavoliJovo) <
                SzamfejtesKezdet
                )
                return false;

            // Even inside its date window the discount lasts at most 3 started years. Year 3 uses
            // the halved cap.
            if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 3)
                return false;

            if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                korl = 50000;
            else
                korl = 100000;
            korl = korl * HetiMunkaidoAranyositashozMaxal() / 40;
            Kedvezmeny = Math.Min(BruttoAlap, korl) * 13 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, korl).Kerekit();

            if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                szDB.KIVAGyedetKoveto3EvKedvOsszeg = Kedvezmeny;
            else
                szDB.KIVAGyedetKoveto1Ev2EvKedvOsszeg = Kedvezmeny;

            return true;

        }
        /// <summary>
        /// KIV34§ (2g) c)GyedetKoveto3GyerkKedv
        /// </summary>
        private bool KIVA_GyedetKoveto3GYKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.GyedetKoveto3GYKedv)
                return false;
            decimal korl = 0;
            // Same date window and year rules as KIVA_GyedetKovetoKedv, read from the
            // GyedetKoveto3GY fields.
            if (
                (szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes) >
                SzamfejtesVeg
                )
                return false;

            if (
                (szDB.GyedetKoveto3GYKedvDatumig ?? Segedeszkoz.TavoliJovo) <
                SzamfejtesKezdet
                )
                return false;

            if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 3)
                return false;
            if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                korl = 50000;
            else
                korl = 100000;
            korl = korl * HetiMunkaidoAranyositashozMaxal() / 40;
            Kedvezmeny = Math.Min(BruttoAlap, korl) * 13 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, korl).Kerekit();

            // Amounts go to separate szDB fields for the third year and for the first two years.
            if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                szDB.KIVAGyedetKoveto3GY3EvKedvOsszeg = Kedvezmeny;
            else
                szDB.KIVAGyedetKoveto3GY2EvKedvOsszeg = Kedvezmeny;

            return true;

        }

        /// <summary>
        /// T34§ (2g) e)DoktorjeloltekUtaniKedv
        /// </summary>
        private bool KIVA_DoktorjeloltekUtaniKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.DoktorjeloltUtaniKedv)
                return false;
            decimal korl;
            // Only the start date is checked. There is no end date, year limit or weekly-hours
            // scaling.
            if ((szDB.DoktorjeloltUtaniKedvDatumtol ?? szDB.Belepes) > szamfejtesVeg)
                return false;
            korl = 100000;
            // Example: base 120000 is capped at 100000, giving 13000 before Kerekit.
            Kedvezmeny = Math.Min(BruttoAlap, korl) * 13 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();

            szDB.KIVADoktorjeloltUtaniKedvOsszeg = Kedvezmeny;
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, korl).Kerekit();

            return true;
        }
        /// <summary>
        /// T34§ (2g) f)KutatokUtaniKedv
        /// </summary>
        private bool KIVA_KutatokUtaniKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.KutatokUtaniKedv)
                return false;
            decimal korl;
            if ((szDB.KutatokUtaniKedvDatumtol ?? szDB.Belepes) > szamfejtesVeg)
                return false;
            // A 500000 cap without weekly-hours scaling or time limit. Example: base 600000 gives
            // 65000 before Kerekit.
            korl = 500000;
            Kedvezmeny = Math.Min(BruttoAlap, korl) * 13 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();

            szDB.KIVAKutatokUtaniKedvOsszeg = Kedvezmeny;
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, korl).Kerekit();

            return true;
        }
        /// <summary>
        /// T34§ (2g) g)MunkaeroPiacraKedv
        /// </summary>
        private bool KIVA_MunkaeroPiacraKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.MunkaeroPiacraKedv)
                return false;

            decimal korl = 0;
            if (
                (szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes) >
                SzamfejtesVeg
                )
                return false;

            // A missing end date counts as TavoliJovo, so only an explicit end before the period
            // start excludes the discount.
            if (
                (szDB.MunkaeroPiacraKedvDatumig ?? Segedeszkoz.TavoliJovo) <
                SzamfejtesKezdet
                )
                return false;



            // Up to 2 started years use a 149000 cap. Neither cap here is scaled by weekly hours.
            if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 2)
            {
                korl = 149000;

                // Example: base 200000 is capped at 149000, giving 19370 before Kerekit.
                Kedvezmeny = Math.Min(BruttoAlap, korl) * 13 / 100;
                Kedvezmeny = Kedvezmeny.Kerekit();

                szDB.KIVAMunkaeroPiacraKedv1Osszeg = Kedvezmeny;
            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.MunkaeroPiacraKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 3)
            {
                // The third started year halves the cap to 74500.
                korl = 74500;

                Kedvezmeny = Math.Min(BruttoAlap, korl) * 13 / 100;
                Kedvezmeny = Kedvezmeny.Kerekit();

                szDB.KIVAMunkaeroPiacraKedv2Osszeg = Kedvezmeny;
            }
            else
            {
                // After 3 started years the check fails without changing Kedvezmeny or
                // KIVAKedvAlap.
                return false;
            }

            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, korl).Kerekit();

            return true;
        }
        /// <summary>
        /// T34§ (2g) h)MunkaeroPiacra3GyerKedv
        /// </summary>
        private bool KIVA_MunkaeroPiacra3GyerKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.MunkaeroPiacra3GyerKedv)
                return false;

            decimal korl = 0;
            if (
                (szDB.MunkaeroPiacra3GyerKedvDatumtol ?? szDB.Belepes) >
                SzamfejtesVeg
                )
                return false;

            if (
                (szDB.MunkaeroPiacra3GyerKedvDatumig ?? Segedeszkoz.TavoliJovo) <
                SzamfejtesKezdet
                )
                return false;



            // Same pattern as KIVA_MunkaeroPiacraKedv but over longer spans. Up to 3 started years
            // get 149000, years 4 to 5 get 74500, and later years nothing.
            if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.MunkaeroPiacra3GyerKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 3)
            {
                korl = 149000;

                Kedvezmeny = Math.Min(BruttoAlap, korl) * 13 / 100;
                Kedvezmeny = Kedvezmeny.Kerekit();

                szDB.KIVAMunkaeroPiacra3Gyer1KedvOsszeg = Kedvezmeny;
            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(
                szDB.MunkaeroPiacra3GyerKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) <= 5)
            {
                korl = 74500;

                Kedvezmeny = Math.Min(BruttoAlap, korl) * 13 / 100;
                Kedvezmeny = Kedvezmeny.Kerekit();

                szDB.KIVAMunkaeroPiacra3Gyer2KedvOsszeg = Kedvezmeny;
            }
            else
            {
                return false;
            }

            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, korl).Kerekit();

            return true;
        }

        /// <summary>
        /// T34§ (2h)mezőgazdasági és EX9-es kedv
        /// </summary>
        private bool KIVA_SzakkepzetsegetNemIgenyloEsMg(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            bool mez = false;
            // mez is set by the FEOR test and later stored as FEOR9esKedvezmeny.
            if (!FEOR9vagyMezogazdasagiAzEgeszHonapban(ref mez)) return false;
            // A fixed 74500 cap without weekly-hours scaling. Example: base 100000 gives 9685
            // before Kerekit.
            decimal korl = 74500;
            Kedvezmeny = Math.Min(BruttoAlap, korl) * 13 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();

            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, korl).Kerekit();
            szDB.KIVASzakkepzNemIgenyloMunkKedvOsszeg = Kedvezmeny;
            szDB.FEOR9esKedvezmeny = mez;
            return true;
        }

        /// <summary>
        /// A 56A § 3.6.1.2 pontja alapján az 55.§ (1) bekezdés k), l) és x) pontja
        /// szerinti részességre tekintettel nem számít bele a 54. §-ban meghatározott
        /// biztosításijárulék-alapba és a 29.§ b) pontja szerinti részesedésalapba
        /// amely után egészségügyi szolgáltatási járulékot kell fizetni.
        /// </summary>
        private decimal? TBJ56ABiztFogljarulekAlap()
        {
            // Null means the 56A rule does not apply to this run.
            decimal? visszaad = null;
            if (TBJ56ASzerint())
            {
                // Wages plus sick-leave pay, its correction, and the pension-liable non-regular
                // and other benefit amounts, minus EKHO income.
                visszaad = OsszesBer()
                    + szDB.BetegSzabEllatasDija
                    + szDB.BetegszabadsagKorrekcioPenz
                    + szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles
                    + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
                    - szDB.EKHOsJovedelem;
            }
            return visszaad;
        }

        private bool FEOR9vagyMezogazdasagiAzEgeszHonapban(ref bool MezogazdasagiKedv)
        {
            // Returns true only if every job record still running in the period has a qualifying
            // FEOR code. A qualifying code starts with 9 or 61, or is exactly 7333 or 8421.
            MezogazdasagiKedv = false;
            bool ret = true;
            bool volEzHonapOsszessegbenTobbetIs = false;
            // Job records are walked in order of end date. Those ending before the period start
            // are ignored.
            foreach (EMUNKAKOR emk in szDB.JOGVISZONY.EMUNKAKOR.OrderBy(e => e.MEDDIG))
            {
                if (emk.MEDDIG >= szamfejtesKezdet)
                {
                    // When a record runs past the period end, the current FEOR on szDB is not
                    // checked afterwards.
                    if (emk.MEDDIG > szamfejtesVeg)
                        volEzHonapOsszessegbenTobbetIs = true;
                    // Any code starting with 9 sets MezogazdasagiKedv, even if a later record then
                    // fails the test.
                    if (emk.FEORSZAM.Left(1) == "9")
                        MezogazdasagiKedv = true;
                    if (emk.FEORSZAM.Left(1) != "9" && emk.FEORSZAM.Left(2) != "61"
                        && emk.FEORSZAM != "7333" && emk.FEORSZAM != "8421")
                    {
                        // The first non-qualifying code decides the result, so the loop stops
                        // there.
                        ret = false;
                        break;
                    }
                }
            }
            if (!volEzHonapOsszessegbenTobbetIs && ret)
            {
                // When FEORSzam is empty, FEORSzamRegi is tested instead.
                string actFEOR = szDB.FEORSzam != "" ? szDB.FEORSzam : szDB.FEORSzamRegi;

                if (actFEOR.Left(1) != "9" && actFEOR.Left(2) != "61"
                    && actFEOR != "7333" && actFEOR != "8421")
                {
                    ret = false;
                }
                if (actFEOR.Left(1) == "9")
                    MezogazdasagiKedv = true;
            }

            return ret;
        }

        private void TeljesReszValtasElsoIdoszakArany()
        {
            // The default ratio 1 is kept when the monthly wage is zero, which avoids dividing by
            // it, and when the period has no working-time change.
            szDB.TeljesReszMunkValtasJarulekAranyElsoIdoszak = 1;
            if (szDB.HaviBer == 0)
            {
                return;
            }

            List<Segedeszkoz.OsszefuzottHistory> mdveg =
                Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg,false);
            // Fewer than two merged working-time segments means the working time did not change in
            // the period.
            if (mdveg.Count() < 2)
                return;
            Segedeszkoz.OsszefuzottHistory mdels = mdveg.First();

            decimal osszeg = 0;

            // Sums the daily pay over the day numbers of the first segment only.
            for (int n = mdels.Kezdet.Day; n <= mdels.Veg.Day; n++)
            {
                osszeg += NapiFizetesValtassal(n);
            }

            // The rounded sum is divided by the monthly wage. Example: days 1 to 10 summing to
            // 100000 with HaviBer 300000 give about 0.333.
            szDB.TeljesReszMunkValtasJarulekAranyElsoIdoszak = (osszeg.Kerekit()/szDB.HaviBer);
        }

        public decimal MaxTulorakSzama()
        {
            // Falls back from the employment setting to the company MAXTORA and then to 250. A
            // stored 0 is also treated as 250.
            decimal maxtora = szDB.JOGVISZONY.MaximalisEvesTulorakSzama ?? Adatbazis.DB.vallalat.MAXTORA ?? 250;
            if (maxtora == 0)
                maxtora = 250;

            // The counting window is the current year, clipped to the entry date and to the exit
            // date when there is one.
            DateTime kezdet = Segedeszkoz.Kesobbi(Allando.EvElsoNapja, szDB.Belepes);
            DateTime veg = Segedeszkoz.Korabbi(Allando.EvUtolsoNapja, szDB.Kilepes ?? Segedeszkoz.TavoliJovo);
            List<Segedeszkoz.OsszefuzottHistory> lista = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, kezdet, veg,false);
            decimal ret = 0;
            foreach (Segedeszkoz.OsszefuzottHistory elem in lista)
            {
                // Each working-time segment adds maxtora × calendar days × (Ertek / 5) / 2920.
                // Example: 146 days at Ertek 20 with maxtora 250 add 146 × 4 / 2920 × 250 = 50.
                ret += maxtora * (Segedeszkoz.NaptariNapokSzama(elem.Kezdet, elem.Veg) * (elem.Ertek / 5) / 2920);
            }
            return ret;
        }

        /// <summary>
        /// A korábbi hóban kifizetett bérelőleg behozása az aktuálisba
        /// </summary>
        public void BerelolegBedolgozasa()
        {
            // Advances are brought in only for regular runs, not for HOKOZI ones.
            if (szDB.HOKOZI) return;
            // Fetches this employment's payroll runs for the same month with the true flag. Each
            // such run is treated as an advance.
            var elolegek = (from e in Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGAZON, honap, honap, true) select e);
            // Deduction order numbers start at 1000000 and step by 1000, one per advance.
            int sorrend = 1000000;
            foreach (SZAMFEJT eloleg in elolegek)
            {
                SZLEVON szl = new SZLEVON();
                // Without a matching deduction definition no deduction line is created, but the
                // advance's items below are still copied.
                Levonas lev = Adatbazis.DB.DbGalnoDor.Levonas.FirstOrDefault(l => l.LEVAZON == eloleg.BerelolegLevonasAzonosito);
                if (lev != null)
                {
                    szl.LEVAZON = lev.LEVAZON;
                    szl.Sorrend = sorrend;
                    sorrend += 1000;
                    szl.AdoalapotCsokkenti = lev.ADOACSOKK ?? false;
                    szl.NemKevesebbOregNyugdij = lev.KIFKORLAT ?? false;
                    szl.BruttoNettoKifiz = lev.BRUNET;
                    szl.AdatlapSor = lev.ADLAPSOR;
                    // The deduction equals the amount paid out by the advance. Zero amounts are
                    // not added.
                    szl.LEVFT = eloleg.KifizetedoOsszeg ?? 0;
                    szl.BerelolegLevonasa = true;
                    if (szl.LEVFT != 0)
                    {
                        szDB.SZLEVON.Add(szl);
                    }
                }
                // Cloned items land in szDB.SZEJUT, szDB.SZNEMREND and szDB.SZTBEL. The first two
                // are the lists KIVASzemelyes sums into its discount base.
                foreach (var e in eloleg.SZEJUT)
                {
                    SZEJUT uj = (SZEJUT)e.Clone();
                    szDB.SZEJUT.Add(uj);
                }
                foreach (var e in eloleg.SZNEMREND)
                {
                    SZNEMREND uj = (SZNEMREND)e.Clone();
                    szDB.SZNEMREND.Add(uj);
                }
                foreach (var e in eloleg.SZTBEL)
                {
                    SZTBEL uj = (SZTBEL)e.Clone();
                    szDB.SZTBEL.Add(uj);
                }

            }
        }


    }
}
