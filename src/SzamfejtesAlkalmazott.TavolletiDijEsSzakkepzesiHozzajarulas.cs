/*
 * Computes three things for the payroll month. First, per-hour averages of supplement and
 * piece-rate amounts over the six months before it. Second, the basic wage for worked time, with a
 * formula picked by pay type, plus a per-day wage from wage history. Third, the training
 * contribution minus any discount. TavolletiDijBerpotlekUtan reads each month either from that
 * month's current payroll record or from a stored TavolletAdatok row. LedolgozottIdoBere gets its
 * branch from MilyenTDijTipusu. SzakkepzesiHozzajarulas starts from the base class result, and
 * each discount helper that applies overwrites Kedvezmeny and szDB.SzakkepzesiJarulekKedvAlap, so
 * the last applying helper sets the final discount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ber;
using ClassExtensions;
using log4net;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Sums hours and amounts per supplement type over six months, then divides by the summed
        /// hours. The shift/night average needs its hours to reach 30% of the divisor: with 160
        /// divisor hours, 48 are needed, so 50 passes and 40 yields 0. The on-call average needs an
        /// average of at least 96 hours per counted month. Each out value is 0 when its condition
        /// fails.
        /// </summary>
        private void TavolletiDijBerpotlekUtan(out decimal MuszakEsEjaszakaiPotlekUtan, out decimal UgyeletiPotlekUtan, out decimal VasarnapiPotlekUtan, out decimal EgyebPotlekUtan, out decimal TeljesitmenyberUtan)
        {
            decimal vizsgaltIdoszakokSzama = 0;
            // The window starts on the first day of the sixth month back. For a payroll month of
            // July, the loop covers January through June.
            DateTime datum = Segedeszkoz.HonapEleje(honap, null);
            datum = datum.AddMonths(-6);
            decimal VizsgaltIdoszakokLedolgozottOrai = 0;
            decimal VizsgaltIdoszakokMuszakiEjszakaiPotlekOraiValasztott = 0;
            decimal VizsgaltIdoszakokMuszakiEjszakaiPotlekOsszegeValasztott = 0;
            decimal VizsgaltIdoszakokUgyeletiKeszenletiPotlekOraiValasztott = 0;
            decimal VizsgaltIdoszakokUgyeletiKeszenletiPotlekOsszegeValasztott = 0;
            decimal VizsgaltIdoszakokVasarnapiNapjai = 0;
            decimal VizsgaltIdoszakokVasarnapiOrai = 0;
            int VizsgaltIdoszakokVasarnapiNapjainakSzama = 0;
            int VizsgaltIdoszakokMunkanapjainakVasarnapjainakSzama = 0;
            decimal VizsgaltIdoszakokVasarnapiPotlekOsszegeValasztott = 0;
            decimal VizsgaltIdoszakokEgyebPotlekOsszegeValasztott = 0;
            decimal VizsgaltIdoszakokTeljesitmenyberOraiValasztott = 0;
            decimal VizsgaltIdoszakokTeljesitmenyberOsszegeValasztott = 0;
            decimal VizsgaltIdoszakokLedolgozottOrai2 = 0;
            // Each pass handles one month and must advance datum, including on the skip path, or
            // later months would be read with the wrong date.
            for (int i = 0; i < 6; i++)
            {
                // A month is skipped when its first day is before the entry date. Someone who
                // entered on 15 March skips January to March, because 1 March is earlier than 15
                // March.
                if (szDB.Belepes > datum)
                {
                    datum = datum.AddMonths(1);
                    continue;
                }
                // These Sunday counts feed the one-third threshold later. They are gathered for
                // every month not skipped by entry date, even months for which no data is found
                // below.
                for (int j = 1; j < DateTime.DaysInMonth(datum.Year, datum.Month); j++)
                    if (Segedeszkoz.EzVasarnap(datum.Year, datum.Month, j)) VizsgaltIdoszakokMunkanapjainakVasarnapjainakSzama++;
                SZAMFEJT mankPeldany = null;
                // A stored payroll record is looked up only for months in the payroll year. Months
                // of the previous year fall through to the TavolletAdatok row instead.
                if (datum.Year == Globalis.SzamfejtesiEvInt)
                {
                    //A vizsgált hónapra vonatkozó korábbi számfejtés lekérése
                    mankPeldany = (from s in szDB.JOGVISZONY.SZAMFEJT
                                   where s.AKTUALIS && !s.HOKOZI && s.IDOSZAK == datum.Month
                                   select s).FirstOrDefault();
                }
                if (mankPeldany != null)
                {
                    // Only months that have data are counted here, and this count is the divisor
                    // of the 96-hour average.
                    vizsgaltIdoszakokSzama++;
                    // A manually entered hour count takes precedence over the computed one.
                    VizsgaltIdoszakokLedolgozottOrai += mankPeldany.KeziLedolgozottOrakSzama ?? mankPeldany.LedolgozottOrakSzama;
                    // Scheduled hours come from personal work-and-holiday days minus holidays,
                    // times a fifth of the weekly hours. For example, 22 days minus 1 holiday with
                    // HETIMIDO 40 gives 21 * 8 = 168.
                    VizsgaltIdoszakokLedolgozottOrai2 += (mankPeldany.MunkaEsUnnepnapokSzamaSzemelyes - mankPeldany.NaptariUnnepnapokSzamaSzemelyes) * (mankPeldany.HETIMIDO / 5);
                    // Takes paid absence hours, subtracts paid holiday hours and the other paid
                    // absence hours, then adds unpaid absence workdays converted at HETIMIDO / 5
                    // hours each. For each nullable value the manual entry wins, then the computed
                    // one, then 0.
                    decimal VizsgaltIdoszakokFelmentesiIdoreEsoUnnepnapokOraberese = (mankPeldany.FizTavolletOrakSzama - (mankPeldany.KeziFizUnnOra ?? mankPeldany.FizUnnOra ?? 0))
                        - (mankPeldany.KeziFizKereseptelenTavolOra ?? mankPeldany.FizKereseptelenTavolOra ?? 0) + mankPeldany.NemFizTavNapokAmiMunkanapSzemelyesNaptarban * mankPeldany.HETIMIDO / 5;
                    // Holiday days falling into the notice-exemption period are converted to hours
                    // the same way and removed.
                    decimal VizsgaltIdoszakokUgyeletiKeszenletiPotlekOra = VizsgaltIdoszakokFelmentesiIdoreEsoUnnepnapokOraberese - (mankPeldany.FelmentesiIdoreEsoUnnepnapokOraberesnek ?? 0) * mankPeldany.HETIMIDO / 5;
                    // This adds the current month's worked hours plus the paid absence hours
                    // computed above.
                    VizsgaltIdoszakokVasarnapiOrai += (mankPeldany.KeziLedolgozottOrakSzama ?? mankPeldany.LedolgozottOrakSzama) + VizsgaltIdoszakokUgyeletiKeszenletiPotlekOra;
                    //Meghatározzuk hány vasárnapi napot dolgozott
                    for (int j = 1; j < DateTime.DaysInMonth(datum.Year, datum.Month) && j < mankPeldany.NAPTAR.Length; j++)
                        if (Segedeszkoz.EzVasarnap(datum.Year, datum.Month, j)) if (mankPeldany.NAPTAR.Substring(j - 1, 1) == "M") VizsgaltIdoszakokVasarnapiNapjainakSzama++;
                    // Each SZBERPOT row joins at most one total, chosen by matching
                    // TavolletiDijbaSzamit against the parsed type constant.
                    IEnumerable<SZBERPOT> ms = mankPeldany.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.MuszakEjszakai1));
                    if (ms != null)
                    {
                        // A null ORA counts as 0, and an amount uses KeziOsszeg before Osszeg.
                        VizsgaltIdoszakokMuszakiEjszakaiPotlekOraiValasztott += ms.Sum(b => b.ORA ?? 0);
                        VizsgaltIdoszakokMuszakiEjszakaiPotlekOsszegeValasztott += ms.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
                    }
                    IEnumerable<SZBERPOT> ugk = mankPeldany.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.UgyeletKeszenlet2));
                    if (ugk != null)
                    {
                        VizsgaltIdoszakokUgyeletiKeszenletiPotlekOraiValasztott += ugk.Sum(b => b.ORA ?? 0);
                        VizsgaltIdoszakokUgyeletiKeszenletiPotlekOsszegeValasztott += ugk.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
                    }
                    IEnumerable<SZBERPOT> vasp = mankPeldany.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.VasarnapiPotlek4));
                    if (vasp != null)
                    {
                        // Nap is cast to decimal? so the nullable Sum is used, and a null result
                        // becomes 0.
                        VizsgaltIdoszakokVasarnapiNapjai += vasp.Sum(b => (decimal?)b.Nap) ?? 0;
                        VizsgaltIdoszakokVasarnapiPotlekOsszegeValasztott += vasp.Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0;
                    }
                    IEnumerable<SZBERPOT> egyp = mankPeldany.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.EgyebPotlek3));
                    if (egyp != null)
                    {
                        VizsgaltIdoszakokEgyebPotlekOsszegeValasztott += egyp.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
                    }
                    // When the record has zero piece-rate hours, the month's worked hours are used
                    // as piece-rate hours instead.
                    VizsgaltIdoszakokTeljesitmenyberOraiValasztott += mankPeldany.TeljesitemenyBeresOra != 0 ? mankPeldany.TeljesitemenyBeresOra : mankPeldany.KeziLedolgozottOrakSzama ?? mankPeldany.LedolgozottOrakSzama;
                    VizsgaltIdoszakokTeljesitmenyberOsszegeValasztott += mankPeldany.TeljesitmenyBer;
                }
                else
                {
                    // The fallback row must have Idoszak exactly equal to the month's first day at
                    // midnight.
                    TavolletAdatok tavadat = szDB.JOGVISZONY.TavolletAdatok.FirstOrDefault(t => t.Idoszak == datum);
                    if (tavadat != null)
                    {
                        vizsgaltIdoszakokSzama++;
                        VizsgaltIdoszakokLedolgozottOrai += tavadat.LedolgozottOra;
                        VizsgaltIdoszakokMuszakiEjszakaiPotlekOraiValasztott += tavadat.MuszakiEjszakaiPotlekOra;
                        VizsgaltIdoszakokMuszakiEjszakaiPotlekOsszegeValasztott += tavadat.MuszakiEjszakaiPotlekOsszeg;
                        VizsgaltIdoszakokVasarnapiPotlekOsszegeValasztott += tavadat.VasarnapPotlekOsszeg;
                        VizsgaltIdoszakokVasarnapiNapjai += tavadat.VasarnapPotlekNap;
                        // The stored Sunday day count is truncated to int for the custom-calendar
                        // check, while the decimal sum above feeds the other check.
                        VizsgaltIdoszakokVasarnapiNapjainakSzama += (int)tavadat.VasarnapPotlekNap;
                        VizsgaltIdoszakokUgyeletiKeszenletiPotlekOraiValasztott += tavadat.UgyeletiKeszenletiPotlekOra;
                        VizsgaltIdoszakokUgyeletiKeszenletiPotlekOsszegeValasztott += tavadat.UgyeletiKeszenletiPotlekOsszeg;
                        VizsgaltIdoszakokTeljesitmenyberOraiValasztott += tavadat.TeljesitmenyberesOra;
                        VizsgaltIdoszakokTeljesitmenyberOsszegeValasztott += tavadat.TeljesitmenyberOsszege;
                        VizsgaltIdoszakokEgyebPotlekOsszegeValasztott += tavadat.EgyebPotlekOsszeg;
                        VizsgaltIdoszakokLedolgozottOrai2 += tavadat.BeosztasSzerintiOra;
                        // This is the same worked-plus-paid-absence sum as on the payroll-record
                        // path, so both sources feed one common divisor.
                        VizsgaltIdoszakokVasarnapiOrai += tavadat.LedolgozottOra + (tavadat.FizetettTavolletOra ?? 0);
                    }
                }
                datum = datum.AddMonths(1);
            }
            //Muszkai es ejszakai
            if (VizsgaltIdoszakokVasarnapiOrai != 0 && VizsgaltIdoszakokMuszakiEjszakaiPotlekOraiValasztott >= VizsgaltIdoszakokVasarnapiOrai * 0.3M)
            { MuszakEsEjaszakaiPotlekUtan = VizsgaltIdoszakokMuszakiEjszakaiPotlekOsszegeValasztott / VizsgaltIdoszakokVasarnapiOrai; }
            else
            { MuszakEsEjaszakaiPotlekUtan = 0; }
            //Ugyeleti es keszenleti
            if (VizsgaltIdoszakokVasarnapiOrai != 0 && VizsgaltIdoszakokUgyeletiKeszenletiPotlekOraiValasztott / vizsgaltIdoszakokSzama >= 96)
            { UgyeletiPotlekUtan = VizsgaltIdoszakokUgyeletiKeszenletiPotlekOsszegeValasztott / VizsgaltIdoszakokVasarnapiOrai; }
            else
            { UgyeletiPotlekUtan = 0; }
            //Vasarnapi potlek
            if (VizsgaltIdoszakokVasarnapiOrai != 0)
            {
                // With a custom calendar, the check uses worked Sundays: days marked "M" in NAPTAR
                // or stored day counts. Otherwise it uses the Sunday supplement day total.
                if (this.EgyediNaptarHasznalata())
                {
                    // Integer division applies here. With 26 Sundays in the window, 26 / 3 = 8, so
                    // at least 9 worked Sundays are needed.
                    if (VizsgaltIdoszakokVasarnapiNapjainakSzama > VizsgaltIdoszakokMunkanapjainakVasarnapjainakSzama / 3)
                    { VasarnapiPotlekUtan = VizsgaltIdoszakokVasarnapiPotlekOsszegeValasztott / VizsgaltIdoszakokVasarnapiOrai; }
                    else
                    { VasarnapiPotlekUtan = 0; }
                }
                else
                {
                    // The right side is still integer-divided before the decimal comparison, so 26
                    // Sundays need more than 8 supplement days.
                    if (VizsgaltIdoszakokVasarnapiNapjai > VizsgaltIdoszakokMunkanapjainakVasarnapjainakSzama / 3)
                    { VasarnapiPotlekUtan = VizsgaltIdoszakokVasarnapiPotlekOsszegeValasztott / VizsgaltIdoszakokVasarnapiOrai; }
                    else
                    { VasarnapiPotlekUtan = 0; }
                }
            }
            else
            { VasarnapiPotlekUtan = 0; }
            //Egyéb
            if (VizsgaltIdoszakokVasarnapiOrai != 0)
            { EgyebPotlekUtan = VizsgaltIdoszakokEgyebPotlekOsszegeValasztott / VizsgaltIdoszakokVasarnapiOrai; }
            else
            { EgyebPotlekUtan = 0; }
            //Teljesítményberes
            if (VizsgaltIdoszakokTeljesitmenyberOraiValasztott != 0 && szDB.BerezesiForma != Allando.BerezesiForma.Ido1)
            { TeljesitmenyberUtan = VizsgaltIdoszakokTeljesitmenyberOsszegeValasztott / VizsgaltIdoszakokTeljesitmenyberOraiValasztott; }
            else
            { TeljesitmenyberUtan = 0; }
        }

        /// <summary>
        /// A manual base wage returns first unless mindigSzamol is set. A period fully covered by
        /// HOKOZI returns 0. Otherwise the pay type picks the formula. Only the hour-based branches
        /// for custom calendar or ELTEROMUNK fill the out values; every other path leaves them
        /// null.
        /// </summary>
        protected virtual decimal LedolgozottIdoBere(out decimal? valosMunkarendSzerintiOrak, out decimal? elteroBeosztasKulonbozet, decimal orak = 0, bool mindigSzamol = false)
        {
            // The out values are set first so that every early return leaves them defined as null.
            elteroBeosztasKulonbozet = null;
            valosMunkarendSzerintiOrak = null;
            if (!mindigSzamol)
                if (szDB.KeziAlapBer != null) return szDB.KeziAlapBer ?? 0;
            //A hó összes napján betegek
            if (szDB.HOKOZI) return 0;

            TDijTipus tdt = MilyenTDijTipusu();
            // For apprentices flagged as not insured, the monthly wage is split into quarters per
            // started week. Absences that overlap a week then deduct part of a fixed amount.
            if (this.szDB.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && this.szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
            {
                // For example, 5 started weeks with HaviBer 100000 give 100000 / 4 * 5 = 125000
                // before deductions.
                int hetekSzama = Segedeszkoz.MegkezdettHetekSzamaHonapban(this.szDB.SzamfejtesKezdet, this.szDB.SzamfejtesVeg);
                decimal retVal = this.szDB.HaviBer / 4 * hetekSzama;
                DateTime hetKezd = Segedeszkoz.HetEleje(this.szDB.SzamfejtesKezdet);
                for (int i = 0; i < hetekSzama; i++)
                {
                    DateTime hetVege = hetKezd.AddDays(6);
                    // Absence TOL and IG are days of the current month in the payroll year. A
                    // missing day defaults to day 1.
                    foreach (SZTAVOL szt in this.szDB.SZTAVOL.Where(t => t.TAVOKAZ == 41 || t.TAVOKAZ == 11))
                    {
                        DateTime tavolletTolDatum = new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, szt.TOL ?? 1);
                        DateTime tavolletIgDatum = new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, szt.IG ?? 1);
                        if (Segedeszkoz.VanAtfedesazIdoszakokKozott(hetKezd, hetVege, tavolletTolDatum, tavolletIgDatum))
                        {
                            // The denominator is the company-calendar working days of the week
                            // clipped to the payroll period. The numerator below is the working
                            // days of the week clipped to the absence.
                            int osszesNap = MunkanapokSzamaCegesNaptarbol(Segedeszkoz.Kesobbi(hetKezd, this.szDB.SzamfejtesKezdet), Segedeszkoz.Korabbi(hetVege, this.szDB.SzamfejtesVeg));
                            if (osszesNap > 0)
                            {
                                int ketfele = MunkanapokSzamaCegesNaptarbol(Segedeszkoz.Kesobbi(hetKezd, tavolletTolDatum), Segedeszkoz.Korabbi(hetVege, tavolletIgDatum));
                                // The fixed amount is scaled by that ratio, so 2 absent working
                                // days out of 5 deduct two fifths of it per overlapping absence
                                // record.
                                decimal levo = 7263.750M * ketfele / osszesNap;
                                retVal -= levo;
                            }
                        }
                    }
                    hetKezd = hetKezd.AddDays(7);
                }
                return retVal.Kerekit();
            }
            else if (tdt == TDijTipus.Haviber_NEMEgyediNaptar1)
            {
                // Monthly wage per company working day times days worked: 300000 / 20 * 18 =
                // 270000.
                return this.szDB.HaviBer / szDB.MunkanapokSzamaCeges * LedolgozottNapokSzama(false);
            }
            else if (tdt == TDijTipus.Oraber_NEMEgyediNaptar2)
            {
                return this.szDB.OraBer * this.LedolgozottOrakSzama(false);
            }
            else if (tdt == TDijTipus.Haviber_EgyediNaptar3 || tdt == TDijTipus.Haviber_NMunkKeret5)
            {
                decimal bruttoOraber = 0;
                // Hourly rate is HaviBer / (company working days * daily hours), applied to worked
                // hours. Any gap to the expected hours is added at the same rate. With 336000, 21
                // days and 8 hours, the rate is 2000; 160 worked hours pay 320000, and an expected
                // 168 add 16000.
                if (this.szDB.BeosztasNelkOrakKezelese && this.szDB.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                {
                    decimal osszesMunkaido = szDB.MunkanapokSzamaCeges * this.NapiMunkaido();
                    if (osszesMunkaido != 0)
                        bruttoOraber = szDB.HaviBer / osszesMunkaido * this.LedolgozottOrakSzama(false);
                    else bruttoOraber = 0;
                    decimal ledolgozottOraSzama = this.LedolgozottOrakSzama(false);
                    decimal fizetettTavolletSzama = this.FizetettTavolletNapokSzama();
                    // Expected hours are company working days minus paid absence days, unpaid
                    // absence days that are personal-calendar workdays, and lost days that are
                    // company-calendar workdays, all times the daily hours.
                    valosMunkarendSzerintiOrak = (szDB.MunkanapokSzamaCeges - fizetettTavolletSzama - this.NemFizetettTavolletNapokSzamaAmiMunkanapSzemelyesNaptarban() - this.KiesoNapokSzamaAmiMunkanapCegesNaptarban()) * this.NapiMunkaido();
                    if (valosMunkarendSzerintiOrak != ledolgozottOraSzama)
                    {
                        if (valosMunkarendSzerintiOrak != 0)
                        {
                            decimal oraber = szDB.HaviBer / osszesMunkaido;
                            elteroBeosztasKulonbozet = ((valosMunkarendSzerintiOrak - ledolgozottOraSzama) * oraber) ?? 0;//Kerekites lesz 2 tizedesre a proceduraban
                        }
                        else
                            elteroBeosztasKulonbozet = 0;
                    }
                }
                else if (szDB.MunkanapokSzamaSzemelyes != 0)
                    bruttoOraber = szDB.HaviBer / szDB.MunkanapokSzamaSzemelyes * this.LedolgozottNapokSzama(false);//A 2.3 fog úgyis felülírni
                else bruttoOraber = 0;
                // Apprentices get only the day-based amount, with no schedule difference added.
                if (this.szDB.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) elteroBeosztasKulonbozet = null;
                return bruttoOraber + (elteroBeosztasKulonbozet ?? 0);
            }
            else if (tdt == TDijTipus.Oraber_EgyediNaptar4 || tdt == TDijTipus.Oraber_NMunkKeret6)
            {
                decimal bruttoOraber = 0;
                if (this.szDB.BeosztasNelkOrakKezelese)
                {
                    // Worked hours are valued at OraBer. Expected hours here include holidays and
                    // drop holidays that fall into the notice-exemption period.
                    bruttoOraber = this.szDB.OraBer * this.LedolgozottOrakSzama(false);
                    decimal ledolgozottOraSzama = this.LedolgozottOrakSzama(false);
                    valosMunkarendSzerintiOrak = (szDB.MunkaEsUnnepnapokSzamaCeges - szDB.FizTavolletNapokSzama - this.FelmentesiIdoreEsoUnnepnapok() - this.NemFizetettTavolletNapokSzamaAmiMunkanapEsUnnSzemelyesNaptarban() - this.KiesoNapokSzamaAmiMunkanapUnnepnapCegesNaptarban()) * this.NapiMunkaido();
                    if (valosMunkarendSzerintiOrak != ledolgozottOraSzama)
                    {
                        decimal oraber = szDB.OraBer;
                        elteroBeosztasKulonbozet = ((valosMunkarendSzerintiOrak - ledolgozottOraSzama) * oraber) ?? 0;//Kerekites lesz 2 tizedesre a proceduraban
                    }
                    else
                        elteroBeosztasKulonbozet = 0;
                }
                else bruttoOraber = this.szDB.OraBer * this.LedolgozottOrakSzama(false);//A 2.3 fog úgyis felülírni
                return bruttoOraber + (elteroBeosztasKulonbozet ?? 0);
            }

            // Reached only when the pay type matches none of the branches above.
            return 0;
        }

        /// <summary>
        /// Returns the wage value of the history segment that covers the given day, divided by the
        /// number of counted days in the payroll period. The result is 0 when the day itself is not
        /// counted, the period has no counted days, or no segment covers the day. Example: 300000
        /// over 20 days gives 15000.
        /// </summary>
        private decimal NapiFizetesValtassal(int nap)
        {
            int osszesNap;
            // Hour-paid employees count work and holiday days; others count workdays of the
            // personal calendar.
            if (szDB.OraBer > 0) osszesNap = MunkaEsUnnepnapokSzamaTavollethez(nap, nap);
            else osszesNap = MunkanapokSzamaSzemelyesNaptarbol(nap, nap);
            if (osszesNap == 0) return 0;
            decimal HonapLedolgozottIdejeAzOsszesNaphoz;
            if (szDB.OraBer > 0) HonapLedolgozottIdejeAzOsszesNaphoz = MunkaEsUnnepnapokSzamaTavollethez(this.SzamfejtesKezdet.Day, this.SzamfejtesVeg.Day);
            else HonapLedolgozottIdejeAzOsszesNaphoz = MunkanapokSzamaSzemelyesNaptarbol(this.SzamfejtesKezdet.Day, this.SzamfejtesVeg.Day);
            if (HonapLedolgozottIdejeAzOsszesNaphoz == 0) return 0;
            // Segments are matched by day of month only, and the first segment covering the day
            // wins.
            foreach (Segedeszkoz.OsszefuzottHistory item in Segedeszkoz.OsszefuzBer(szDB.JOGVISZONY, this.SzamfejtesKezdet, this.SzamfejtesVeg,false))
            {
                if (nap >= item.Kezdet.Day && nap <= item.Veg.Day) return item.Ertek / HonapLedolgozottIdejeAzOsszesNaphoz;
            }
            return 0;
        }

        /// <summary>
        /// The hourly group covers OraBer &gt; 0 or the performance pay form. Within each group,
        /// ELTEROMUNK set to true decides before the custom-calendar check.
        /// </summary>
        private TDijTipus MilyenTDijTipusu()
        {
            if (szDB.OraBer > 0 || szDB.BerezesiForma == Allando.BerezesiForma.Teljesitmeny3)
            {
                if (szDB.ELTEROMUNK == true) return TDijTipus.Oraber_NMunkKeret6;
                else if (!EgyediNaptarHasznalata()) return TDijTipus.Oraber_NEMEgyediNaptar2;
                else return TDijTipus.Oraber_EgyediNaptar4;
            }
            else
            {
                if (szDB.ELTEROMUNK == true) return TDijTipus.Haviber_NMunkKeret5;
                else if (!EgyediNaptarHasznalata()) return TDijTipus.Haviber_NEMEgyediNaptar1;
                else return TDijTipus.Haviber_EgyediNaptar3;
            }
        }

        /// <summary>
        /// The base class computes the contribution. Certain exemptions then force 0, and the
        /// remaining cases subtract the discount set by the helpers.
        /// </summary>
        protected override decimal? SzakkepzesiHozzajarulas(out decimal? Alap, out decimal? EVAsAlap, out decimal? Kedvezmeny, decimal SzocHoAdoAlap, decimal SzocHoBruttoAdoalap)
        {
            decimal? retVal = base.SzakkepzesiHozzajarulas(out Alap, out EVAsAlap, out Kedvezmeny, SzocHoAdoAlap, SzocHoBruttoAdoalap);
            decimal bruttoAlapraJut;
            int kizaroHatratartalomSzam;
            // In these cases Alap and Kedvezmeny are zeroed and 0 is returned even if the base
            // returned null, while EVAsAlap keeps the base value.
            if (this.szDB.NincsSzochoEsEgyeniJarulek == true || NyugdijasAlkalmazott)
            {
                Alap = 0;
                Kedvezmeny = 0;
                return 0;
            }
            //8.7 televényház fejl faglalkormány vagy nyugdijas szövetk tag
            if (this.szDB.FejlesztoFoglalkoztatas == true || this.szDB.NyugdijasSzovetkezetTag == true)
            {
                Alap = 0;
                Kedvezmeny = 0;
                return 0;
            }
            // A null base result is returned unchanged, before any discount is applied.
            if (retVal == null) return retVal;
            //Ennél a résznél előfordulhat hogy div0 hiba történjen, ezért inkább hagyom teljes visszatérésben
            bruttoAlapraJut = SzocHoBruttoAdoalap * Adatbazis.DB.vallalat.SzakkepzesiAlapAranya;
            // Each applying helper raises the count. More than one only logs an error, and the
            // last applying helper's Kedvezmeny is the one subtracted.
            kizaroHatratartalomSzam = 0;
            if (SzakkepzesiHozzajarulas_TartosAllaskeresoKedv(ref Kedvezmeny, bruttoAlapraJut)) kizaroHatratartalomSzam++;
            if (SzakkepzesiHozzajarulas_GyedetKovetoKedv(ref Kedvezmeny, bruttoAlapraJut)) kizaroHatratartalomSzam++;
            if (SzakkepzesiHozzajarulas_GyedetKoveto3GYKedv(ref Kedvezmeny, bruttoAlapraJut)) kizaroHatratartalomSzam++;
            if (SzakkepzesiHozzajarulas_SzabadValZonaKedv(ref Kedvezmeny, bruttoAlapraJut)) kizaroHatratartalomSzam++;
            if (SzakkepzesiHozzajarulas_Alatt25Palyakezdo(ref Kedvezmeny, bruttoAlapraJut)) kizaroHatratartalomSzam++;
            if (SzakkepzesiHozzajarulas_MegvaltozottMunkakepesseg(ref Kedvezmeny, bruttoAlapraJut)) kizaroHatratartalomSzam++;
            if (SzakkepzesiHozzajarulas_KutatokUtaniKedv(ref Kedvezmeny, bruttoAlapraJut)) kizaroHatratartalomSzam++;
            if (SzakkepzesiHozzajarulas_VedettKoryKedv(ref Kedvezmeny, bruttoAlapraJut)) kizaroHatratartalomSzam++;
            if (SzakkepzesiHozzajarulas_MunkaeroPiacraKedv(ref Kedvezmeny, bruttoAlapraJut)) kizaroHatratartalomSzam++;
            if (SzakkepzesiHozzajarulas_MunkaeroPiacra3GyerKedv(ref Kedvezmeny, bruttoAlapraJut)) kizaroHatratartalomSzam++;
            if (kizaroHatratartalomSzam > 1) log.Error("Egymást kizáró szakképzési hozzájárulási kedvezmények igénybevétele!");
            // If no helper applied, Kedvezmeny still holds the value the base class set.
            return (retVal - (Kedvezmeny ?? 0)).Kerekit();
        }



        /// <summary>
        /// Requires age of at most 25 at the start of the month, and at most 2 started years since
        /// the discount start date or, if none, the entry date.
        /// </summary>
        private bool SzakkepzesiHozzajarulas_Alatt25Palyakezdo(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (szDB.Alatt25PalyakezdoKedv == false) return false;
            decimal kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo.AddDays(1), Segedeszkoz.HonapEleje(szDB.IDOSZAK, null)) > 25) return false;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.Alatt25PalyakezdoKedvDatumtol ?? szDB.Belepes, this.szamfejtesKezdet) > 2) return false;
            kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal = 100000;
            //Kedvezmenyt a munkaido aranyosan kapja fuggetlenul attol, hogy benti vagy kintikinti
            kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal = kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal * this.HetiMunkaidoAranyositashozMaxal() / 40;
            Kedvezmeny = Math.Min(BruttoAlap, kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal) * 1.5M / 100;
            // The capped base is also written to szDB as a side effect.
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal).Kerekit();
            return true;
        }

        /// <summary>
        /// Follows the same cap, scaling and 2-year limit as the under-25 helper, without any age
        /// check.
        /// </summary>
        private bool SzakkepzesiHozzajarulas_TartosAllaskeresoKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (szDB.TartosAllaskeresoKedv == false) return false;
            decimal kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, this.szamfejtesKezdet) > 2) return false;
            kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal = 100000;
            //Kedvezmenyt a munkaido aranyosan kapja fuggetlenul attol, hogy benti vagy kintikinti
            kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal = kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal * this.HetiMunkaidoAranyositashozMaxal() / 40;
            Kedvezmeny = Math.Min(BruttoAlap, kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal) * 1.5M / 100;
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal).Kerekit();
            return true;

        }

        /// <summary>
        /// The discount window must overlap the payroll period. An open start falls back to the
        /// entry date and an open end to TavoliJovo. The 100000 cap is not scaled by weekly hours
        /// here.
        /// </summary>
        private bool SzakkepzesiHozzajarulas_GyedetKovetoKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (szDB.GyedetKovetoKedv == false) return false;
            decimal kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal;
            if ((szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes) > this.SzamfejtesVeg) return false;
            if ((szDB.GyedetKovetoKedvDatumig ?? Segedeszkoz.TavoliJovo) < this.SzamfejtesKezdet) return false;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, this.szamfejtesKezdet) > 2) return false;
            kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal = 100000;
            Kedvezmeny = Math.Min(BruttoAlap, kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal) * 1.5M / 100;
            szDB.SzakkepzesiJarulekKedvAlap = Math.Min(BruttoAlap, kedvezmenyOsszegeAHaviMunkaidossAranyositottMaxAlapJarulekkal).Kerekit();
            return true;
        }
    }
}
