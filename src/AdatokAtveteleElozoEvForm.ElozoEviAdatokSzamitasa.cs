/*
 * Carries one person's previous-year payroll records (ElozoEviDB.SZAMFEJT) into the current-year
 * employment record (JOGVISZONY), filling its monthly absence data, quarterly labour-market
 * contribution bases, monthly health-insurance contribution bases and a rebuilt list of irregular
 * payments. Each calculation receives the old record, the new record and the old payroll list,
 * finds or creates its target rows on the new record, and overwrites their fields, so it can be
 * run again without adding duplicate rows. All of them work through the shared Adatbazis.DB
 * context. TavolletAdatokSzamol and MunkPJarulekNegyedevekSzamol call SaveDB themselves, while the
 * health-insurance and irregular-payment calculations only change the context and rely on a later
 * save. IdeiJogviszonyMeghatrozasa looks up the current-year record that matches an old one.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ber.ElozoEviDB;
using ClassExtensions;

#endregion


namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        //Ez a metódus a jogviszony Távollét adatait számolja ki 12 hónapon keresztül, és a jogviszonyhoz rendeli hozzá.
        private void TavolletAdatokSzamol(ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<ElozoEviDB.SZAMFEJT> szamfejtesek)
        {
            //Ha valaki nem munkavállaló, akkor ezt nem csináljuk meg
            if (Szamfejtes.TipusJellegbol(ujJogviszony.FoglalkozasJellege) != Szamfejtes.Tipus.Alkalmazott)
                return;
            // The walk starts twelve months before Allando.EvElsoNapja and moves forward one month
            // per iteration.
            DateTime elsoHonap = Allando.EvElsoNapja;
            elsoHonap = elsoHonap.AddMonths(-12);
            //Minden hónapra megnézzük a távollét adatokat
            for (int i = 0; i < 12; i++)
            {
                //Ha egy hónapban nem volt jogviszonya, akkor azt kihagyjuk
                if (jogviszony.BELEPES > elsoHonap)
                {
                    // The date must move forward before continue. Otherwise the next iteration
                    // would test the same month again. Because the entry date is compared with the
                    // month's starting date, a month in which entry falls after that date is also
                    // skipped.
                    elsoHonap = elsoHonap.AddMonths(1);
                    continue;
                }

                // An existing row for the same year and month is reused, so running this again
                // overwrites the row instead of adding a second one.
                TavolletAdatok tav = ujJogviszony.TavolletAdatok.FirstOrDefault(t => t.Idoszak.Month == elsoHonap.Month && t.Idoszak.Year == elsoHonap.Year);
                if (tav == null)
                {
                    tav = new TavolletAdatok();
                    tav.Idoszak = elsoHonap;
                    ujJogviszony.TavolletAdatok.Add(tav);
                }

                // The payroll record is matched on month number only, and the first match is used.
                ElozoEviDB.SZAMFEJT sz = szamfejtesek.FirstOrDefault(s => s.IDOSZAK == elsoHonap.Month);
                if (sz != null)
                {
                    // A manually entered hour count takes precedence over the calculated one. The
                    // same pattern of Kezi values first is used throughout.
                    tav.LedolgozottOra = (decimal)(sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama);
                    // Starts from the paid absence hours and removes paid holiday hours and paid
                    // incapacity hours, taking manual values first and zero if missing. It then
                    // adds unpaid absence days that are working days in the personal calendar and
                    // removes holidays in the release period, with both day counts turned into
                    // hours at HETIMIDO/5 per day. Example: HETIMIDO 40 gives 8 hours per day, so
                    // 2 such unpaid days add 16 hours.
                    tav.FizetettTavolletOra = sz.FizTavolletOrakSzama - (sz.KeziFizUnnOra ?? sz.FizUnnOra ?? decimal.Zero) -
                                                (sz.KeziFizKereseptelenTavolOra ?? sz.FizKereseptelenTavolOra ?? decimal.Zero) +
                                                sz.NemFizTavNapokAmiMunkanapSzemelyesNaptarban*sz.HETIMIDO/5 - (sz.FelmentesiIdoreEsoUnnepnapokOraberesnek ?? decimal.Zero) * sz.HETIMIDO/5;
                    // Scheduled hours are working-plus-holiday days minus calendar holidays, times
                    // the daily hours. Example: 22 days minus 1 holiday at HETIMIDO 40 gives 21 ×
                    // 8 = 168.
                    tav.BeosztasSzerintiOra = (sz.MunkaEsUnnepnapokSzamaSzemelyes - sz.NaptariUnnepnapokSzamaSzemelyes) * sz.HETIMIDO / 5;

                    // Where returns a sequence and not null, so this block runs every time. An
                    // empty selection sums to zero.
                    var muszakPot = sz.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.MuszakEjszakai1));
                    if (muszakPot != null)
                    {
                        tav.MuszakiEjszakaiPotlekOra = muszakPot.Sum(b => b.ORA ?? decimal.Zero);
                        tav.MuszakiEjszakaiPotlekOsszeg = muszakPot.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? decimal.Zero);
                    }
                    var ugyeletPot = sz.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.UgyeletKeszenlet2));
                    if (ugyeletPot != null)
                    {
                        tav.UgyeletiKeszenletiPotlekOra = ugyeletPot.Sum(b => b.ORA ?? decimal.Zero);
                        tav.UgyeletiKeszenletiPotlekOsszeg = ugyeletPot.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? decimal.Zero);
                    }

                    // Reset before counting, so the Sunday count starts from zero on every run.
                    // The loop stops at whichever is shorter, the month's length or the NAPTAR
                    // string, and reads day j at index j-1.
                    tav.VasarnapPotlekNap = 0;
                    //Vasárnapi munka nem szerepel külön rövidítéssel, hanem M-ként szerepel. Ezeket kell megszámolni.
                    for (int j = 1; j <= DateTime.DaysInMonth(elsoHonap.Year, elsoHonap.Month) && j <= sz.NAPTAR.Length; j++)
                        if (Segedeszkoz.EzVasarnap(elsoHonap.Year, elsoHonap.Month, j))
                        {
                            // A Sunday marked "M" in the day string counts as one Sunday premium
                            // day.
                            if (sz.NAPTAR[j - 1].ToString() == "M")
                                tav.VasarnapPotlekNap++;
                        }

                    var vasPot = sz.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.VasarnapiPotlek4));
                    if (vasPot != null)
                    {
                        // Premium days recorded on Sunday-type premium rows are added on top of
                        // the Sundays counted from the calendar.
                        tav.VasarnapPotlekNap += vasPot.Sum(b => b.Nap);
                        tav.VasarnapPotlekOsszeg = vasPot.Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? decimal.Zero;
                    }
                    var egyebPot = sz.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse(Allando.BerpotlekTavolletTipus.EgyebPotlek3));
                    if (egyebPot != null)
                    {
                        tav.EgyebPotlekOsszeg = egyebPot.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? decimal.Zero);
                    }
                    // A nonzero performance-pay hour count is used as it stands. When it is zero,
                    // the worked hours are used, taking the manual value first.
                    tav.TeljesitmenyberesOra = sz.TeljesitemenyBeresOra != decimal.Zero ? sz.TeljesitemenyBeresOra : sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama;
                    tav.TeljesitmenyberOsszege = sz.TeljesitmenyBer;

                    //Nem pénzbeli juttatás | adómentes
                    decimal nemPenzbeliAdomentes = sz.SZEJUT.Where(ej => ej.KifizetendoOsszegben && (ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 || ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6))
                                                           .Sum(ej => (decimal?)(ej.KeziOsszeg ?? ej.OSSZEG)) ?? decimal.Zero;
                    // Net pay is the payable amount plus both kinds of deductions, minus the
                    // benefits that are non-cash or tax-exempt yet included in the payable amount.
                    tav.NettoBerOsszeg = (sz.KifizetedoOsszeg ?? decimal.Zero) + sz.LevonasokDijaAdoAlap + sz.LevonasokDijaNemAdoAlap - nemPenzbeliAdomentes;
                }

                elsoHonap = elsoHonap.AddMonths(1);
            }

            // A single save covers all twelve months.
            Adatbazis.DB.SaveDB(false, false, false);
        }

        //Ez a metódus az előző év negyedéveinek MunkPJarulek alapját és a hónapok számát számolja ki
        private void MunkPJarulekNegyedevekSzamol(ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<ElozoEviDB.SZAMFEJT> osszSzamfejtesek)
        {
            // Four offsets, -3 to 0, are applied to the last day of the previous year, giving the
            // four quarters to fill.
            for (int i = -3; i <= 0; i++)
            {
                Segedeszkoz.NegyedEv negyed = Segedeszkoz.NegyedEvKiszamol(i, Allando.EvUtolsoNapja.AddYears(-1), false);

                // Only the months are kept, so payroll records are filtered by IDOSZAK month range
                // and the year is not checked.
                var kezdet = negyed.Kezdet.Month;
                var veg = negyed.Veg.Month;
                List<ElozoEviDB.SZAMFEJT> szf = osszSzamfejtesek.Where(s => s.IDOSZAK >= kezdet && s.IDOSZAK <= veg).ToList();
                // A row is matched on year and quarter and reused if it exists.
                MunkPJarulekNegyedevek munkPJar = ujJogviszony.MunkPJarulekNegyedevek.FirstOrDefault(r => r.Ev == negyed.Ev && r.Negyed == negyed.Negyed);
                if (munkPJar == null)
                {
                    munkPJar = new MunkPJarulekNegyedevek();
                    munkPJar.Ev = negyed.Ev;
                    munkPJar.Negyed = negyed.Negyed;
                    ujJogviszony.MunkPJarulekNegyedevek.Add(munkPJar);
                }
                munkPJar.JarulekAlap = szf.Sum(s => s.MunkaeroPiaciJarulekAlap);


                // Reset before adding up this quarter's months, so values do not build up across
                // runs.
                munkPJar.HonapokSzama = 0;
                foreach (ElozoEviDB.SZAMFEJT sz in szf)
                {
                    // Length of the month in days, counted inclusively. Example: a 30-day month
                    // gives 30.
                    decimal evNapja = (decimal)(Segedeszkoz.HonapVege((int)sz.IDOSZAK, negyed.Ev) - Segedeszkoz.HonapEleje((int)sz.IDOSZAK, negyed.Ev)).TotalDays + 1;
                    // Days covered by the payroll period, counted inclusively.
                    decimal munkaBaloldalNaptariNapok = (decimal)(
                        (sz.SzamfejtesVeg - sz.SzamfejtesKezdet).TotalDays + 1);
                    decimal tavolletBaloldalNem = sz.NemFizTavolletNapokSzama;

                    // Adds the part of the month actually worked. Example: a period of 30 days
                    // with 5 unpaid absence days in a 30-day month adds 25/30 ≈ 0.833. Records
                    // with a zero-length period or a base that is not positive add nothing.
                    if (munkaBaloldalNaptariNapok != decimal.Zero && sz.MunkaeroPiaciJarulekAlap > decimal.Zero)
                        munkPJar.HonapokSzama += (munkaBaloldalNaptariNapok - tavolletBaloldalNem) / evNapja;
                }
            }

            Adatbazis.DB.SaveDB(false, false, false);
        }

        //Ez a metódus az előző év 12 hónapjára vonatkozó egészségbiztosítási járulék adatait számolja ki, és a jogviszonyhoz rendeli hozzá.
        private void EGBiztJarulekElozoEvSzamol(ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<ElozoEviDB.SZAMFEJT> szamfejtesek)
        {
            // Declared outside the month loop, so the per-day release amount keeps its value from
            // one month to the next. The else branch below uses the value from an earlier month,
            // or zero if none was set yet.
            decimal eghoJaradekNemRend = default(decimal);

            for (int ho = 1; ho <= 12; ho++)
            {
                // One row per month 1–12, created if it is missing and otherwise overwritten.
                EGBiztJarulekElozoEv egBJar = ujJogviszony.EGBiztJarulekElozoEv.FirstOrDefault(e => e.Ho == ho);
                if (egBJar == null)
                {
                    egBJar = new EGBiztJarulekElozoEv();
                    egBJar.Ho = ho;
                    ujJogviszony.EGBiztJarulekElozoEv.Add(egBJar);
                }

                // A month can have several payroll records. All of them feed the sums, but
                // release-period data comes only from the record with the employee code.
                var sz = szamfejtesek.Where(s => s.IDOSZAK == ho).ToList();
                var mainsz = sz.FirstOrDefault(s => s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2);
                // Overtime premium from all of the month's records. It is moved from the regular
                // base to the irregular base below.
                decimal tuloraPenzbeli = sz.SelectMany(s => s.SZBERPOT).Where(n => n.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(n => n.KeziOsszeg ?? n.Osszeg) ?? decimal.Zero;

                // For records taxed under EKHO, only the part of the irregular income above the
                // EKHO income is removed, floored at zero. Example: 100000 + 20000 − 150000 =
                // −30000 becomes 0, so nothing is removed.
                egBJar.RendszeresJarulekAlap = 0;
                foreach (ElozoEviDB.SZAMFEJT sz_day in sz)
                    if (sz_day.EKHOSzerintAdozik)
                        egBJar.RendszeresJarulekAlap += sz_day.PenzbeliEgeszsegBiztJarulekAlap - (sz_day.NemRendszeresJovedelemDijaEgBiztJarKoteles + sz_day.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres - sz_day.EKHOsJovedelem).HaNegativLegyenNulla();
                    else
                        egBJar.RendszeresJarulekAlap += sz_day.PenzbeliEgeszsegBiztJarulekAlap - sz_day.NemRendszeresJovedelemDijaEgBiztJarKoteles - sz_day.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;

                egBJar.RendszeresJarulekAlap -= tuloraPenzbeli;


                foreach (ElozoEviDB.SZAMFEJT sz_day in sz)
                    if (KATASzerintAdozik(sz_day))
                    {
                        // A fixed amount is added only for KATA amounts of exactly 50000 or 75000.
                        // Any other amount adds nothing.
                        if (sz_day.KATAOsszeg == 50000)
                            egBJar.RendszeresJarulekAlap += 81300;
                        else if (sz_day.KATAOsszeg == 75000)
                            egBJar.RendszeresJarulekAlap += 136250;
                        // The loop stops at the first KATA record, so at most one fixed amount is
                        // added per month.
                        break;
                    }

                if (mainsz != null)
                    if (mainsz.FelmentesiIdoOsszesNapok != 0 || mainsz.FelmentesiIdoTargyhoNapok != 0)
                    {
                        if (mainsz.FelmentesiIdoOsszesNapok != 0)
                        {
                            // Per-day release amount: the absence rows with code 20 minus EKHO
                            // income, floored at zero, then divided by the total release days.
                            eghoJaradekNemRend = (mainsz.SZTAVOL.Where(szt => szt.TAVOKAZ == 20).Sum(szt => szt.OSSZEG) ?? decimal.Zero) - mainsz.EKHOsJovedelem;
                            eghoJaradekNemRend = eghoJaradekNemRend.HaNegativLegyenNulla() / mainsz.FelmentesiIdoOsszesNapok;
                            // Release days that fall outside this month are removed at the per-day
                            // rate. Example: 300000 over 30 days gives 10000 per day, and with 10
                            // days in this month, 20 × 10000 = 200000 is removed.
                            decimal ehoKovonasHaNemMeritjukBele = (mainsz.FelmentesiIdoOsszesNapok - mainsz.FelmentesiIdoTargyhoNapok) * eghoJaradekNemRend;
                            egBJar.RendszeresJarulekAlap -= ehoKovonasHaNemMeritjukBele;
                        }
                        else
                        {
                            // Reached when this month has release days but no total release days.
                            // The amount is added using the rate kept from an earlier month.
                            decimal ehoKovonasHaNemMeritjukBele = mainsz.FelmentesiIdoTargyhoNapok * eghoJaradekNemRend;
                            egBJar.RendszeresJarulekAlap += ehoKovonasHaNemMeritjukBele;
                        }
                    }

                // The irregular base uses the same EKHO floor as the regular base, so the two
                // amounts split each record's base between them.
                egBJar.NemRendszeresJarulekAlap = 0;
                foreach (ElozoEviDB.SZAMFEJT sz_day in sz)
                    if (sz_day.EKHOSzerintAdozik)
                        egBJar.NemRendszeresJarulekAlap += (sz_day.NemRendszeresJovedelemDijaEgBiztJarKoteles + sz_day.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres - sz_day.EKHOsJovedelem).HaNegativLegyenNulla();
                    else
                        egBJar.NemRendszeresJarulekAlap += sz_day.NemRendszeresJovedelemDijaEgBiztJarKoteles + sz_day.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
                egBJar.NemRendszeresJarulekAlap += tuloraPenzbeli;

                // Only the irregular part of other benefits, kept separately from the irregular
                // base.
                egBJar.NemRendszeresJuttatasJarulekAlap = 0;
                foreach (ElozoEviDB.SZAMFEJT sz_day in sz)
                    egBJar.NemRendszeresJuttatasJarulekAlap += sz_day.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
            }
        }

        //Ez a metódus az előző év bizonyos nemrendszeres adatait egyenként (SZNEMREND, SZBERPOT) számolja ki, és a jogviszonyhoz rendeli hozzá.
        private void NemRendszeresElozoEvSzamol(ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<ElozoEviDB.SZAMFEJT> szamfejtesek)
        {
            // Existing rows are deleted first and then rebuilt. ToList takes a snapshot so the
            // collection is not enumerated while objects are removed.
            foreach (ElozoEvNemRend regi in ujJogviszony.ElozoEvNemRend.ToList())
                Adatbazis.DB.PellaLorBer.DeleteObject(regi);

            // Only irregular items that are subject to health insurance are taken, ordered by
            // payroll month.
            foreach (ElozoEviDB.SZNEMREND sznemrend in
                szamfejtesek
                .SelectMany(s => s.SZNEMREND)
                .Where(n => n.EgBiztJarulekKoteles)
                .ToList()
                .OrderBy(n => n.SZAMFEJT.IDOSZAK))
            {
                ElozoEvNemRend elozo = new ElozoEvNemRend();
                elozo.Ev = Globalis.ElozoSzamfejtesiEvInt;
                elozo.Honap = sznemrend.SZAMFEJT.IDOSZAK;
                // For this item type the period runs from January 1 of the previous year, or from
                // the entry date if entry was within that year, up to the exit date or the end of
                // the payroll period.
                if (sznemrend.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5)
                {
                    if (sznemrend.SZAMFEJT.Belepes.Year < Globalis.ElozoSzamfejtesiEvInt)
                        elozo.IdoszakKezdete = new DateTime(Globalis.ElozoSzamfejtesiEvInt, 1, 1);
                    else
                        elozo.IdoszakKezdete = sznemrend.SZAMFEJT.Belepes;
                    elozo.IdoszakVege = sznemrend.SZAMFEJT.Kilepes ?? sznemrend.SZAMFEJT.SzamfejtesVeg;
                }
                else
                {
                    elozo.IdoszakKezdete = sznemrend.SZAMFEJT.SzamfejtesKezdet;
                    elozo.IdoszakVege = sznemrend.SZAMFEJT.SzamfejtesVeg;
                }
                // When there is no payment day, the end of the period is used.
                elozo.KifizetesNapja = sznemrend.SZAMFEJT.KIFNAP ?? elozo.IdoszakVege;
                elozo.Osszeg = sznemrend.KeziOsszeg ?? sznemrend.OSSZEG;
                elozo.JogCim = sznemrend.NEMRAZ;
                elozo.Jelleg = sznemrend.NEMRJELL;
                elozo.MODDATE = DateTime.Now;
                elozo.MODNEV = Globalis.Felhasznalo.Nev;
                ujJogviszony.ElozoEvNemRend.Add(elozo);
            }
            foreach (ElozoEviDB.SZBERPOT sberpot in
                szamfejtesek
                .SelectMany(s => s.SZBERPOT)
                .Where(n => n.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1)
                .ToList()
                .OrderBy(n => n.SZAMFEJT.IDOSZAK))
            {
                // Overtime premiums with a zero amount produce no row.
                decimal osszeg = sberpot.KeziOsszeg ?? sberpot.Osszeg ?? decimal.Zero;
                if (osszeg != decimal.Zero)
                {
                    ElozoEvNemRend elozo = new ElozoEvNemRend();
                    elozo.Ev = Globalis.ElozoSzamfejtesiEvInt;
                    elozo.Honap = sberpot.SZAMFEJT.IDOSZAK;
                    elozo.KifizetesNapja = sberpot.SZAMFEJT.KIFNAP ?? sberpot.SZAMFEJT.SzamfejtesVeg;
                    elozo.IdoszakKezdete = sberpot.SZAMFEJT.SzamfejtesKezdet;
                    elozo.IdoszakVege = sberpot.SZAMFEJT.SzamfejtesVeg;
                    elozo.Osszeg = osszeg;
                    // Overtime rows carry JogCim -4 and a null Jelleg, which tells them apart from
                    // the SZNEMREND rows above.
                    elozo.JogCim = -4;
                    elozo.Jelleg = null;
                    elozo.MODDATE = DateTime.Now;
                    elozo.MODNEV = Globalis.Felhasznalo.Nev;
                    ujJogviszony.ElozoEvNemRend.Add(elozo);
                }
            }
        }

        //Visszaadja, hogy a számfejtés KATA szerint adózik-e
        private bool KATASzerintAdozik(ElozoEviDB.SZAMFEJT sz)
        {
            bool kata = false;
            // Individual entrepreneurs with the producer/entrepreneur code are judged by their
            // SZJA payment mode. All others need the KATA flag together with the same code.
            if (sz.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2 && sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                kata = sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.KATA4;
            }
            else
            {
                kata = sz.KATA && sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
            }

            return kata;
        }


        /// <summary>
        /// Finds the current-year record in the new company that matches the old one on tax ID,
        /// employment mode, employment type and entry date. When the old exit date is null, any
        /// exit date matches. The first match is returned, or null if there is none.
        /// </summary>
        private JOGVISZONY IdeiJogviszonyMeghatrozasa(ElozoEviDB.JOGVISZONY elozo, VALLAL ujVallalat)
        {
            return Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.SZEMELY.VALLAL.VAzon == ujVallalat.VAzon && j.SZEMELY.ADOAZON == elozo.SZEMELY.ADOAZON && j.FOGMOD == elozo.FOGMOD && j.FoglalkozasJellege == elozo.FoglalkozasJellege &&
                           j.BELEPES == elozo.BELEPES &&
                           (j.KILEPES == elozo.KILEPES || elozo.KILEPES == null));
        }
    }
}
