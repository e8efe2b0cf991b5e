/*
 * Computes the per-period payroll figures for one settlement record held in szDB. These figures
 * are the prorated monthly or hourly wage, weekly and daily working time, absence-day counts, the
 * payout date, deduction amounts and the labour-market contribution. Most methods read the shared
 * settlement window szamfejtesKezdet/szamfejtesVeg inside month honap and the employment history
 * reached through szDB.JOGVISZONY. NaptarMasolasa fills NaptipusNaptar.Napok from szDB.NAPTAR, and
 * TavolletEsKiesoNapokSzamaSzemelyes reads those day entries. LevonasokSzamitasa walks the
 * deduction rows in Sorrend order and subtracts each result from a running payable amount, so
 * every row is limited by what earlier rows left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ClassExtensions;
using log4net;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        public virtual void UjraInitializalas()
        {
            // When ModositottakEAzAdatok returns true the method stops here, so neither KIFNAP nor
            // the copied data is touched.
            if (ModositottakEAzAdatok(this.szDB)) return;

            // KIFNAP is cleared only when the settlement month equals the month of the global
            // current settlement date.
            if (honap == Globalis.AktualisSzamfejtesiDatum.Month)
            {
                this.szDB.KIFNAP = null;
            }
            SzamfejtesAdatokMasolasa(honap, false);
        }

        protected Boolean HTEgyIdoszakban(DateTime naptol, DateTime napig)
        {
            // Returns true on the first long absence whose interval overlaps the given range; an
            // empty absence list yields false.
            foreach (HuzamosTavollet h in szDB.JOGVISZONY.HuzamosTavollet)
            {
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(h.DATUMTOL, h.DATUMIG, naptol, napig))
                {
                    return true;
                }
            }
            return false;
        }

        private decimal HaviBer()
        {
            // Hourly-paid employments have no monthly wage, so 0 is returned and OraBer supplies
            // the wage instead.
            if (szDB.JOGVISZONY.Oraberes)
            {
                return 0;
            }
            Decimal nyersszorozgat;
            if (this is SzamfejtesEgyszerusitett)
            {
                return szDB.JOGVISZONY.HAVIBER ?? 0;
            }
            // Each history entry covers a sub-interval of the settlement window, and its wage is
            // weighted by that sub-interval's share of the window's personal working days.
            List<Segedeszkoz.OsszefuzottHistory> HaviBerek = Segedeszkoz.OsszefuzBer(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg, false);

            decimal szamolgat = MunkanapokSzamaSzemelyesNaptarbol(szamfejtesKezdet.Day, szamfejtesVeg.Day);
            if (szamolgat != 0)
            {
                nyersszorozgat = 0;
                foreach (Segedeszkoz.OsszefuzottHistory HaviBer in HaviBerek)
                {
                    // Example: a 20-workday window with 300000 for 10 workdays and 330000 for the
                    // other 10 gives 0.5*300000 + 0.5*330000 = 315000.
                    nyersszorozgat += (MunkanapokSzamaSzemelyesNaptarbol(HaviBer.Kezdet.Day, HaviBer.Veg.Day)/ szamolgat) * HaviBer.Ertek;
                }
            }
            else
            {
                // With no working days in the window the weighting would divide by zero, so the
                // wage valid on the last day is used, or 0 if no entry exists then.
                HaviBerek = Segedeszkoz.OsszefuzBer(szDB.JOGVISZONY, SzamfejtesVeg, SzamfejtesVeg, false);
                
                if (HaviBerek.Count == 0)
                {
                    nyersszorozgat = 0;
                }
                else
                {
                    nyersszorozgat = HaviBerek.First().Ertek;    
                }
                
            }

            return nyersszorozgat;
        }

        public decimal OraBer()
        {
            if (!szDB.JOGVISZONY.Oraberes)
            {
                return 0;
            }
            if (this is SzamfejtesEgyszerusitett)
            {
                return szDB.JOGVISZONY.ORABER ?? 0;
            }
            // The wage is taken from the history valid on the window's last day; First requires at
            // least one entry there or it throws.
            return Segedeszkoz.OsszefuzBer(szDB.JOGVISZONY, SzamfejtesVeg, SzamfejtesVeg, true).First().Ertek;
        }

        public decimal HaviBerMaxAzIdoszakonBelul()
        {
            if (this is SzamfejtesEgyszerusitett)
            {
                return szDB.JOGVISZONY.HAVIBER ?? 0;
            }
            // Returns the highest monthly wage that occurs anywhere in the window, with no
            // proration; Max requires a non-empty history.
            List<Segedeszkoz.OsszefuzottHistory> Berek = Segedeszkoz.OsszefuzBer(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg, false);
            return Berek.Max(j => j.Ertek);
        }

        protected Decimal TavolletEsKiesoNapokSzamaSzemelyes(Int32 tol, Int32 ig)
        {
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            Int32 Tavollet = 0;
            // Days are 1-based, so tol - 1 is the first array index; the upper bound is capped at
            // the calendar length.
            for (int i = tol - 1; i < Math.Min(NaptipusNaptar.MaxNapok, ig); i++)
            {
                // A day counts when its day type is "0", or otherwise when the unpaid-absence
                // calendar has any non-empty entry for it. Example: types 1,0,1,1,1 for days 1–5
                // and an unpaid mark on day 4 give 2.
                if (NaptipusNaptar.Napok[i] == "0")
                {
                    Tavollet++;
                }
                else
                {
                    if (NemFizetettTavolletNaptar.Napok[i] != "")
                    {
                        Tavollet++;
                    }
                }
            }
            return Tavollet;
        }

        public decimal HetiMunkaidoAranyositashozMaxal()
        {
            // Each working-time history entry is weighted by its calendar-day share of the window.
            List<Segedeszkoz.OsszefuzottHistory> Munkaidok = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg, false);
            decimal OsszesNaptariHetiMunkaido = Segedeszkoz.NaptariNapokSzama(SzamfejtesKezdet, SzamfejtesVeg);
            decimal AthlagMunkaido;
            AthlagMunkaido = 0;
            foreach (Segedeszkoz.OsszefuzottHistory MunkaidoSor in Munkaidok)
            {
                decimal LehettUgyanakkorNaptariNapEbbenAzIdoszakban = Segedeszkoz.NaptariNapokSzama(MunkaidoSor.Kezdet, MunkaidoSor.Veg);
                // Example: a 30-day window with 20 hours for 10 days and 40 hours for 20 days
                // gives 6.67 + 26.67 = 33.33.
                AthlagMunkaido += LehettUgyanakkorNaptariNapEbbenAzIdoszakban / OsszesNaptariHetiMunkaido * MunkaidoSor.Ertek;
            }
            // The average is capped at 40 hours.
            return Math.Min(AthlagMunkaido, 40);
        }

        public decimal HetiMunkaido()
        {
            // Takes the hours of the entry that ends last, not an average; Last throws if the
            // history is empty.
            return Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg, false)
                .OrderBy(m => m.Veg).Last().Ertek;
        }

        public void NaptarMasolasa()
        {
            // The 31 is only the initial capacity; the builder's length is that of szDB.NAPTAR, so
            // shorter strings are handled by the Min bound below.
            StringBuilder Nap = new StringBuilder(szDB.NAPTAR, 31);
            for (int i = 1; i <= Math.Min(31, Nap.Length); i++)
            {
                // Days outside the window are overwritten with '0'. Example: a window from day 10
                // to day 20 zeroes positions 1–9 and 21–31.
                if (i < szamfejtesKezdet.Day)
                {
                    Nap[i - 1] = '0';
                }
                if (i > szamfejtesVeg.Day)
                {
                    Nap[i - 1] = '0';
                }
            }
            szDB.NAPTAR = Nap.ToString();
            // Entries beyond the end of a shorter NAPTAR string keep their previous values in
            // NaptipusNaptar.Napok.
            for (int i = 0; i < 31; i++)
            {
                if (szDB.NAPTAR.Length <= i)
                {
                    break;
                }
                NaptipusNaptar.Napok[i] = szDB.NAPTAR[i].ToString();
            }
        }

        public decimal NapiMunkaido()
        {
            // Daily hours are the last entry's weekly hours divided by five working days, e.g. 40
            // → 8.
            return Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg, false).Last().Ertek / 5;
        }

        public static decimal NapiMunkaido(JOGVISZONY jogviszony, DateTime datum)
        {
            // Same division as above, but the history is taken at a single date for any
            // employment.
            return Segedeszkoz.OsszefuzMunkaido(jogviszony, datum, datum, false).Last().Ertek / 5;
        }

        protected virtual DateTime KifizetesNapja()
        {
            DateTime Kifiz = new DateTime();

            // The last working day takes precedence over the exit date when both are set.
            DateTime? MaxUtolsoMunkanapCsakAFelmondasiIdotLebontvaCsinalVele =
                szDB.UtolsoMunkanap ?? szDB.Kilepes;
            // Mid-month settlements are paid on the current settlement date.
            if (szDB.HOKOZI)
            {
                Kifiz = Globalis.AktualisSzamfejtesiDatum;
            }
            else if ((MaxUtolsoMunkanapCsakAFelmondasiIdotLebontvaCsinalVele != null) &&
                     (MaxUtolsoMunkanapCsakAFelmondasiIdotLebontvaCsinalVele <= szamfejtesVeg))
            {
                Kifiz = Globalis.AktualisSzamfejtesiDatum;
            }
            else
            {
                Int32 Fizetesnapja;
                Fizetesnapja = 0;
                // An empty payday string means the current settlement date; a string that does not
                // parse leaves Kifiz at the default DateTime.
                if (szDB.KifizetesNapjaString == "")
                {
                    Kifiz = Globalis.AktualisSzamfejtesiDatum;
                }
                else if (Int32.TryParse(szDB.KifizetesNapjaString, out Fizetesnapja))
                {
                    // Paydays 1–15 fall in the month after the window's month; a parsed value
                    // below 1 makes the DateTime constructor throw.
                    if (Fizetesnapja <= 15)
                    {
                        DateTime Datum;
                        Datum = new DateTime(szamfejtesVeg.Year, szamfejtesVeg.Month,
                            Fizetesnapja);
                        Kifiz = Datum.AddMonths(1);
                    }
                    else
                    {
                        int OsszesnapEbbenAHonpbanDsonKellbeállitani;
                        // Later paydays fall in the window's own month, clamped to its length,
                        // e.g. 31 in a 30-day month gives day 30.
                        OsszesnapEbbenAHonpbanDsonKellbeállitani =
                            DateTime.DaysInMonth(szamfejtesVeg.Year, szamfejtesVeg.Month);
                        Kifiz = new DateTime(szamfejtesVeg.Year, szamfejtesVeg.Month,
                            Math.Min(Fizetesnapja, OsszesnapEbbenAHonpbanDsonKellbeállitani));
                    }
                }

                // The payout date is pulled back to the exit date, and then to the last working
                // day, but only when an exit date is set.
                if (szDB.Kilepes != null)
                {
                    if (Kifiz > szDB.Kilepes)
                    {
                        Kifiz = (DateTime) szDB.Kilepes;
                    }
                    if (szDB.UtolsoMunkanap != null)
                    {
                        if (Kifiz > szDB.UtolsoMunkanap)
                        {
                            Kifiz = (DateTime) szDB.UtolsoMunkanap;
                        }
                    }
                }
            }
            return Kifiz;
        }

        protected Decimal NaptariNapAranyHonap()
        {
            Double HonapTeljesitesiNapok;
            Decimal Valasz;
            // Both interval ends are inclusive, hence the +1 in each day count.
            HonapTeljesitesiNapok = (Segedeszkoz.HonapVege((Int32)honap)
                                     - Segedeszkoz.HonapEleje((Int32)honap)).TotalDays + 1;

            // Example: days 1–15 of a 30-day month give 15/30 = 0.5.
            Valasz = (Decimal)((szamfejtesVeg - szamfejtesKezdet).TotalDays + 1)/
                     (Decimal)HonapTeljesitesiNapok;

            return Valasz;
        }

        /// <summary>
        /// Sets TENYLEV on every processed deduction row. Kifizentedo works as a running payable
        /// amount that each row reduces, so row order changes the results. The method returns true
        /// in every case.
        /// </summary>
        public bool LevonasokSzamitasa(Boolean AdoalapotCsokkenti,
            Decimal BruttoBer, Decimal? NettoBer = null, Decimal? Kifizentedo = null, Boolean LehetNegativ = false)
        {
            // A negative payable amount is treated as zero before any row is processed.
            if (Kifizentedo < 0)
            {
                Kifizentedo = 0;
            }
            Decimal? tenyleg = null;
            Decimal EngedelyezettEgyebjut = 0;
            Decimal Alap = BruttoBer;
            Decimal Levpontosanaz = 0;
            Decimal NyugdijrahaEltartottakOssz;
            // The total ELLATAS over SZTBEL is added to the gross base of rows that lack
            // NemKevesebbOregNyugdij.
            NyugdijrahaEltartottakOssz = szDB.SZTBEL.Sum(tb => tb.ELLATAS);
            foreach (SZLEVON sor in szDB.SZLEVON.OrderBy(s => s.Sorrend))
            {
                // With ReszletezettLevonasokFixen set, rows that have installment details are
                // skipped and keep their stored TENYLEV.
                if (ReszletezettLevonasokFixen == true && sor.SZLEVONReszletFizetes.Count > 0)
                {
                    continue;
                }
                Decimal Nyugdijra;
                Nyugdijra = 0;
                Decimal SorBruttoBer = BruttoBer;
                if (!sor.NemKevesebbOregNyugdij)
                {
                    Nyugdijra = NyugdijrahaEltartottakOssz;
                    SorBruttoBer += Nyugdijra;
                }
                tenyleg = null;
                // A row is recalculated only when its AdoalapotCsokkenti flag matches the
                // argument. Other rows, including those with a null flag, take their stored
                // TENYLEV and still pass through the limits below.
                if (AdoalapotCsokkenti && sor.AdoalapotCsokkenti == true ||
                    AdoalapotCsokkenti == false && sor.AdoalapotCsokkenti == false)
                {
                    if ((sor.HaviOsszesLevonhatoNettoSzaz != null && sor.HaviOsszesLevonhatoNettoSzaz != 0) ||
                        sor.BruttoNettoKifiz == Allando.LevonasBNK.NetoobolN ||
                        sor.BruttoNettoKifiz == Allando.LevonasBNK.BruttobolB)
                    {
                        // Levpontosanaz, EngedelyezettEgyebjut and Alap are declared outside the
                        // loop, so rows that skip this block reuse the values from an earlier row.
                        // The sum uses KeziOsszeg when present and OSSZEG otherwise.
                        Levpontosanaz = szDB.SZEJUT.Where(ej =>
                            ej.KifizetendoOsszegben &&
                            (ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6 ||
                             ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 ||
                             ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4 ||
                             (ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 && ej.EURO != null &&
                              ej.EURO > 0)))
                            .Sum(ej => (Decimal?) ej.KeziOsszeg ?? ej.OSSZEG);

                        // The net base is pensions plus net wage minus the benefits in the payable
                        // amount, floored at zero.
                        EngedelyezettEgyebjut = MyExtensions.HaNegativLegyenNulla(Nyugdijra + (NettoBer ?? 0) - Levpontosanaz);
                        Alap = SorBruttoBer - Levpontosanaz;
                    }
                    // A percentage takes precedence over a fixed amount. Example: LEVSZAZ 33 on a
                    // gross base of 300000 gives 99000.
                    if (sor.LEVSZAZ != null)
                    {
                        if (sor.BruttoNettoKifiz == Allando.LevonasBNK.BruttobolB)
                        {
                            tenyleg = Alap*(Decimal) sor.LEVSZAZ/100;
                        }
                        else if (sor.BruttoNettoKifiz == Allando.LevonasBNK.NetoobolN)
                        {
                            decimal NetoAlap;
                            NetoAlap = EngedelyezettEgyebjut;
                            tenyleg = NetoAlap*(Decimal) sor.LEVSZAZ/100;
                        }
                        else if (sor.BruttoNettoKifiz == Allando.LevonasBNK.KifizetendobolK)
                        {
                            // The payable base is the running value, already reduced by earlier
                            // rows.
                            var jutszam = Kifizentedo*(decimal) sor.LEVSZAZ/100;
                            tenyleg = jutszam;
                        }
                        else
                        {
                            log.Error("Rossz paraméterek a levonások számításánál, hibás számítási alap értek!");
                        }
                    }
                    else if (sor.LEVFT != null)
                    {
                        tenyleg = (Decimal) sor.LEVFT;
                    }
                    else
                    {
                        log.Error("Rossz paraméterek a levonások számításánál, se összeg se százalék nincs megadva!");
                    }
                }
                else
                {
                    tenyleg = sor.TENYLEV;
                }

                // Negative results are set to zero and then rounded. The minimum is applied before
                // the maximum, so the maximum wins when both apply, and a limit of 0 or null means
                // no limit.
                if (tenyleg < 0)
                {
                    tenyleg = 0;
                }
                tenyleg = MyExtensions.Kerekit(tenyleg);
                if (sor.MinLevonando != null && sor.MinLevonando != 0 && tenyleg < sor.MinLevonando)
                {
                    tenyleg = sor.MinLevonando;
                }

                if (sor.MaxLevonhato != null && sor.MaxLevonhato != 0 && tenyleg > sor.MaxLevonhato)
                {
                    tenyleg = sor.MaxLevonhato;
                }

                Decimal? elozoKorlatozasokEsUjLevFtkSzuma;
                Decimal elozoLevfts;
                Decimal? OsszLevonNethezKepest;
                // Rows flagged NemKevesebbOregNyugdij must leave at least this amount payable.
                const Decimal JogerosMaxNettoEngedmenyNetobol = 28500m;
                // The total cap is the overall amount plus commission and interest, minus what
                // earlier settlements already deducted for the same JOGLEVAZ. Example: a cap of
                // 100000 with 90000 already taken limits 20000 to 10000.
                if (sor.OsszesenLevonando != null && sor.OsszesenLevonando != 0 && (sor.JOGLEVON != null))
                {
                    elozoKorlatozasokEsUjLevFtkSzuma = sor.OsszesenLevonando +
                                                       sor.OsszesFizetnedoJutalek + sor.OsszesFizetnedoKamat;
                    elozoLevfts = (from l in elozoSzamfejtesek.SelectMany(s => s.SZLEVON)
                        where l.JOGLEVAZ == sor.JOGLEVON.JOGLEVAZ
                        select l.TENYLEV).Sum() ?? 0m;
                    OsszLevonNethezKepest = elozoLevfts + tenyleg;
                    if (OsszLevonNethezKepest > elozoKorlatozasokEsUjLevFtkSzuma)
                    {
                        tenyleg = elozoKorlatozasokEsUjLevFtkSzuma - elozoLevfts;
                    }
                }

                if (sor.HaviOsszesLevonhatoNettoSzaz != null && sor.HaviOsszesLevonhatoNettoSzaz != 0)
                {
                    // The employee must keep (100 − percentage)% of the net base. Example: 33% of
                    // 200000 means 134000 must remain.
                    decimal NettoMaxNetoElmaradasIde = EngedelyezettEgyebjut*(100m - (Decimal) sor.HaviOsszesLevonhatoNettoSzaz)/100;

                    Decimal? DolgozoNetBeraspotlYetottBrutto, DolgozoNetBeraspotlYetottNetto;
                    Decimal? OsszNettoLevonvaKorlatozasig;
                    DolgozoNetBeraspotlYetottBrutto = Kifizentedo - NyugdijrahaEltartottakOssz;
                    DolgozoNetBeraspotlYetottNetto = DolgozoNetBeraspotlYetottBrutto;
                    // Example: a payable amount of 180000 after pensions and benefits with a 60000
                    // deduction leaves 120000, which is below 134000. The deduction therefore
                    // becomes 180000 − 134000 = 46000.
                    OsszNettoLevonvaKorlatozasig =
                        DolgozoNetBeraspotlYetottNetto - Levpontosanaz - tenyleg;

                    if (OsszNettoLevonvaKorlatozasig < NettoMaxNetoElmaradasIde)
                    {
                        OsszNettoLevonvaKorlatozasig = Kifizentedo - NyugdijrahaEltartottakOssz - Levpontosanaz;
                        tenyleg = OsszNettoLevonvaKorlatozasig - NettoMaxNetoElmaradasIde;
                    }

                    if (tenyleg < 0)
                    {
                        tenyleg = 0;
                    }
                }

                if (sor.NemKevesebbOregNyugdij && Kifizentedo != null)
                {
                    // Example: a payable amount of 40000 with a 20000 deduction would fall below
                    // the floor, so the deduction becomes 40000 − 28500 = 11500.
                    if (Kifizentedo - tenyleg < JogerosMaxNettoEngedmenyNetobol)
                    {
                        tenyleg = Kifizentedo - JogerosMaxNettoEngedmenyNetobol;
                        if (tenyleg < 0)
                        {
                            tenyleg = 0;
                        }
                    }
                }

                // Unless negatives are allowed or the row deducts a wage advance, a deduction
                // cannot exceed the remaining payable amount.
                if (Kifizentedo - tenyleg < 0 && Kifizentedo != null && !LehetNegativ && sor.BerelolegLevonasa != true)
                {
                    tenyleg = Kifizentedo;
                    if (tenyleg < 0)
                    {
                        tenyleg = 0;
                    }
                }
                if (Kifizentedo != null)
                {
                    // The running reduction feeds every later row's percentage and limit checks.
                    Kifizentedo -= (tenyleg ?? 0);
                }
                sor.TENYLEV = MyExtensions.Kerekit(tenyleg ?? 0);
            }
            return true;
        }

        protected Decimal MaganszemelytTerheloJarulekok()
        {
            // Adds the EKHO personal components of every benefit row to the record-level
            // contributions.
            Decimal EgeszsegpenztarBefizeto =
                szDB.SZEJUT.Sum(s => s.EKHOEGTOsszeg + s.EKHONyugdijasOssszeg + s.EKHONyugdijjarulekMaganszemelyOsszeg +
                                     s.EKHOSZJAMaganszemelyOszeg + s.EKHOTermEgbiztJarulekMaganszemelyOsszeg);
            return
                (szDB.SZJAMerteke + szDB.NyugdijjJarulekOsszeg + 
                 szDB.TermEgeszsegBiztJarulekOsszeg + szDB.PenzbeliEgeszsegBiztJarulekOsszeg +
                 szDB.MunkaeroPiaciJarulekOsszeg + 
                 szDB.EKHOEGTOsszeg + szDB.EKHONyugdijasOssszeg + szDB.EKHONyugdijjarulekMaganszemelyOsszeg + 
                 szDB.EKHOSZJAMaganszemelyOszeg + szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg + EgeszsegpenztarBefizeto + 
                 (szDB.TBJA56BiztFoglJarulekOsszeg ?? 0));
        }

        protected virtual Decimal MunkaeroPiaciJarulek(Decimal MunkaeroPiaciJarulekAlap)
        {
            // Example: a base of 400000 gives 6000.
            return MunkaeroPiaciJarulekAlap*1.5m/100;
        }

        protected virtual decimal MunkaeropiaciJarulekAlap()
        {
            // The base is wages plus sick pay, sick-leave correction and contribution-liable
            // irregular and other income, minus EKHO income.
            decimal munkaeropiaci = OsszesBer()
                                    + szDB.BetegSzabEllatasDija
                                    + szDB.BetegszabadsagKorrekcioPenz
                                    + szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles
                                    + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
                                    - szDB.EKHOsJovedelem;
            // Each exemption below only sets the base to zero, so the checks are independent of
            // their order and any one of them is enough.
            if (szDB.IskolaszovetkezetiTag)
            {
                munkaeropiaci = 0;
            }
            if (szDB.HallgatoiMunkaszerzodes)
            {
                munkaeropiaci = 0;
            }
            if (szDB.EgyhaziSzemely)
            {
                munkaeropiaci = 0;
            }
            // Pensioners, and anyone who has reached retirement age by the first day of the
            // settlement month, are exempt.
            if (Nyugdijas(false) || Segedeszkoz.ElerteEaNyugdijKorhatart(szDB.SzuletesiIdo,
                    Segedeszkoz.HonapEleje((Int32)honap)))
            {
                munkaeropiaci = 0;
            }
            if (SzakmunkasTanulo())
            {
                munkaeropiaci = 0;
            }
            if (TBJ56ASzerint())
            {
                munkaeropiaci = 0;
            }
            if (KulfoldiSZOCHOMentes())
            {
                munkaeropiaci = 0;
            }
            // These two exemptions apply only to the SzamfejtesAlkalmazott subtype.
            if (szDB.NincsSzochoEsEgyeniJarulek == true && this is SzamfejtesAlkalmazott)
            {
                munkaeropiaci = 0;
            }
            if (NyugdijasAlkalmazott && this is SzamfejtesAlkalmazott)
            {
                munkaeropiaci = 0;
            }
            if (szDB.FejlesztoFoglalkoztatas == true)
            {
                munkaeropiaci = 0;
            }
            if (szDB.NyugdijasSzovetkezetTag == true)
            {
                munkaeropiaci = 0;
            }
            return munkaeropiaci;
        }
    }
}
