/*
 * Computes an employee's paid-absence figures for one payroll period: day and hour counts,
 * monetary amounts for the paid records in szDB.SZTAVOL, and worked days and hours taken from the
 * calendars. FizetettTavolletOsszegekSzamitasa writes each paid record's OSSZEG through
 * TavolletiDij. FizetettTavolletOrakSzama later sums those OSSZEG values, or KeziOsszeg where it
 * is set, so its totals reflect whatever amounts were last written. TavolletiDij chooses a rate
 * from FOGJEL, TavolletiDijSzamitasiMod and MilyenTDijTipusu, then applies percentage reductions
 * for some absence codes. The worked-day and worked-hour methods return manual overrides when
 * these are present; otherwise they count days left empty by both absence calendars whose day type
 * is "M".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ber
{
    using BER_EntityModel = Ber;

    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {

        /// <summary>
        /// The calendar is the one whose HONAP equals this.honap. Its string form holds one
        /// character per day, so index i is day i+1. For example, with a payroll period running
        /// from the 10th to the end of the month, days 1 to 9 are counted when they are marked "M".
        /// The result is a whole count returned as decimal.
        /// </summary>
        public decimal KiesoNapokSzamaAmiMunkanapCegesNaptarban()
        {
            //A céges naptár azon munkanapjait számolja, amelyek a számfejtési időszakon kívül esnek.

            NAPTAR aktualisNaptar =this.szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault<BER_EntityModel.NAPTAR>((n) => n.HONAP == this.honap);
            // With no calendar for the month there is no fallback, and the whole calculation stops
            // with a generic Exception.
            if (aktualisNaptar == null)
                throw new Exception("Nincs céges naptár!");
            // The loop below indexes this string up to the month's last day, so it must be at
            // least that long.
            string naptar = NaptarForm.NaptarStringbe(aktualisNaptar);
            int kiesoNapokSzama = 0;
            // HonapVege(...).Day is the number of days in the month, from 28 to 31.
            for (int i = 0; i < Segedeszkoz.HonapVege(this.honap, null).Day; i++)
            {
                // Only the day-of-month numbers of SzamfejtesKezdet and SzamfejtesVeg are
                // compared, not full dates.
                if (i + 1 < this.SzamfejtesKezdet.Day || i + 1 > this.SzamfejtesVeg.Day)
                    if (naptar[i].ToString() == "M")
                        kiesoNapokSzama++;
            }
            return kiesoNapokSzama;
        }

        /// <summary>
        /// Sums days over paid records. Because the filter is TOL != 0, records whose TOL is null
        /// still pass. Azonosito keeps only one TAVOKAZ, and UnnepnapNemKell drops code 18.
        /// TolIgbolSzamol recounts each record's TOL..IG range through
        /// MunkaEsUnnepnapokSzamaTavollethez instead of using the stored NapokSzama. For example,
        /// Azonosito 20 sums only code-20 records.
        /// </summary>
        public decimal FizetettTavolletNapokSzama( int? Azonosito = null, bool TolIgbolSzamol = false, bool UnnepnapNemKell = false)
        {
            decimal OsszNapokSzama;
            OsszNapokSzama = 0;

            foreach (BER_EntityModel.SZTAVOL t in szDB.SZTAVOL.Where((SZTAVOL t) =>
                t.FIZETETT == true && t.TOL != 0))
            {
                // A null Azonosito keeps every code.
                if (Azonosito.HasValue && t.TAVOKAZ != Azonosito.GetValueOrDefault())
                    continue;
                if (UnnepnapNemKell && t.TAVOKAZ == 18)
                    continue;
                if (!TolIgbolSzamol)
                    OsszNapokSzama = OsszNapokSzama + t.NapokSzama;
                else
                {
                    // A missing TOL defaults to 1 and a missing IG to 0, and false is passed as
                    // the last argument.
                    int tol = t.TOL ?? 1;
                    int ig = t.IG ?? 0;
                    OsszNapokSzama += MunkaEsUnnepnapokSzamaTavollethez(tol, ig, t.TAVOKAZ, false);
                }
            }
            return OsszNapokSzama;
        }

        /// <summary>
        /// Sets OSSZEG on each paid record. Code-20 records are handled as a group: the first one
        /// met gets the amount for szDB.FelmentesiIdoOsszesNapok days with no hour count, and every
        /// later one gets 0. With three code-20 records, for instance, one carries the full amount
        /// and two carry 0, so the total is not multiplied. Which record gets the amount depends on
        /// the enumeration order of szDB.SZTAVOL.
        /// </summary>
        public void FizetettTavolletOsszegekSzamitasa()
        {
            int szabiCount = 0;

            foreach (BER_EntityModel.SZTAVOL t in szDB.SZTAVOL.Where((SZTAVOL t) =>t.FIZETETT == true))
            {
                if (t.TAVOKAZ != 20)
                    t.OSSZEG = TavolletiDij(t.NapokSzama, t.OrakSzama, t.TAVOKAZ);
                else
                {
                    szabiCount++;
                    if (szabiCount == 1) //Csak egyszer írunk erre 1 osszeget
                        t.OSSZEG = TavolletiDij(szDB.FelmentesiIdoOsszesNapok, null, 20);
                    else
                        t.OSSZEG = 0;
                }
            }
        }

        /// <summary>
        /// Returns the total hours of paid records that pass TOL != 0, with no code filter, so code
        /// 16 and 18 hours are included. Through its out parameters it also gives: dij, the amounts
        /// of all paid records except code 16 (0x10), which includes code 18; betegSzabadsagDij,
        /// the code-16 amounts; and FizetettUnnepOrakSzama, the hours of code 18 (0x12). A null sum
        /// is turned into 0.
        /// </summary>
        protected decimal FizetettTavolletOrakSzama(out decimal dij, out decimal betegSzabadsagDij, out decimal FizetettUnnepOrakSzama)
        {
            decimal? nullable11 = (from szt in this.szDB.SZTAVOL
                                   where ((szt.FIZETETT == true) && (szt.TAVOKAZ != 0x10))
                                   select szt).Sum<BER_EntityModel.SZTAVOL>((Func<BER_EntityModel.SZTAVOL, decimal?>)delegate(BER_EntityModel.SZTAVOL szt)
                                   {
                                       // A manual KeziOsszeg takes precedence over the computed
                                       // OSSZEG for that record.
                                       decimal? keziOsszeg = szt.KeziOsszeg;
                                       if (!keziOsszeg.HasValue)
                                       {
                                           return szt.OSSZEG;
                                       }
                                       return keziOsszeg;
                                   });
            dij = nullable11.HasValue ? nullable11.GetValueOrDefault() : 0M;
            nullable11 = (from szt in this.szDB.SZTAVOL
                          where ((szt.FIZETETT == true) && (szt.TAVOKAZ == 0x10))
                          select szt).Sum<BER_EntityModel.SZTAVOL>((Func<BER_EntityModel.SZTAVOL, decimal?>)delegate(BER_EntityModel.SZTAVOL szt)
                          {
                              decimal? keziOsszeg = szt.KeziOsszeg;
                              if (!keziOsszeg.HasValue)
                              {
                                  return szt.OSSZEG;
                              }
                              return keziOsszeg;
                          });
            betegSzabadsagDij = nullable11.HasValue ? nullable11.GetValueOrDefault() : 0M;
            nullable11 = (from szt in this.szDB.SZTAVOL
                          where ((szt.FIZETETT == true) && (szt.TAVOKAZ == 0x12))
                          select szt).Sum<BER_EntityModel.SZTAVOL>(szt => szt.OrakSzama);
            FizetettUnnepOrakSzama = nullable11.HasValue ? nullable11.GetValueOrDefault() : 0M;
            nullable11 = (from szt in this.szDB.SZTAVOL
                          where ((szt.FIZETETT == true) && (szt.TOL != 0))
                          select szt).Sum<BER_EntityModel.SZTAVOL>(szt => szt.OrakSzama);
            if (!nullable11.HasValue)
            {
                return 0M;
            }
            return nullable11.GetValueOrDefault();
        }

        /// <summary>
        /// Unless mindigSzamol is set, a manual KeziLedolgozottNapokSzama wins. Otherwise a day
        /// counts when its unpaid-absence entry is empty, its paid-absence entry is empty, and its
        /// day type is "M".
        /// </summary>
        protected virtual decimal LedolgozottNapokSzama(bool mindigSzamol = false)
        {
            // The cast to int drops any fraction, so a manual 20.5 becomes 20.
            if (!mindigSzamol && this.szDB.KeziLedolgozottNapokSzama.HasValue)
                return (int)(this.szDB.KeziLedolgozottNapokSzama ?? 0);
            // The unpaid-absence calendar is refreshed before its entries are read in the loop.
            this.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            int num = 0;
            // All three calendars are read with the same zero-based day index, up to
            // FizetettTavolletNaptar.MaxNapok.
            for (int i = 0; i < this.FizetettTavolletNaptar.MaxNapok; i++)
            {
                //Ez a kozfoglalaknak más szabály:
                if (this.szDB.KozfoglMunkszunDijazas.HasValue && this.szDB.KozfoglMunkszunDijazas == true && this.szDB.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                {
                    // In this case a paid entry "FÜNN" also counts as worked, even on a day whose
                    // type is not "M".
                    if (this.NemFizetettTavolletNaptar.Napok[i] == "")
                        if ((this.FizetettTavolletNaptar.Napok[i] == "" || this.FizetettTavolletNaptar.Napok[i] == "FÜNN"))
                            if (this.NaptipusNaptar.Napok[i] == "M" || this.FizetettTavolletNaptar.Napok[i] == "FÜNN" )
                            num++;
                }
                else
                {
                    // Any paid or unpaid absence entry on a day excludes it.
                    if (this.NemFizetettTavolletNaptar.Napok[i] == "")
                        if (this.FizetettTavolletNaptar.Napok[i] == "")
                            if (this.NaptipusNaptar.Napok[i] == "M")
                                num++;
                }
            }
            return (int)num;
        }

        /// <summary>
        /// Unless mindigSzamol is set, a manual KeziLedolgozottOrakSzama wins. If szDB.NORA exists,
        /// its per-day hour properties are summed. Otherwise, each day of each merged working-time
        /// segment that passes the same day test as LedolgozottNapokSzama adds item.Ertek / 5. For
        /// example, Ertek 40 gives 8 hours per counted day, so 20 counted days give 160.
        /// </summary>
        protected virtual decimal LedolgozottOrakSzama(bool mindigSzamol = false)
        {
            decimal num = 0;
            decimal? nullable;
            if (!mindigSzamol)
            {
                nullable = this.szDB.KeziLedolgozottOrakSzama;
                if (nullable.HasValue)
                {
                    nullable = this.szDB.KeziLedolgozottOrakSzama;
                    return nullable.Value;
                }
            }
            num = 0;
            if (this.szDB.NORA != null)
            {
                PropertyInfo[] properties = typeof(BER_EntityModel.NORA).GetProperties(BindingFlags.Public | BindingFlags.Instance);
                // 0x1F is 31, so properties N1 to N31 are looked up by name. A missing property is
                // skipped and a null value counts as 0.
                for (int i = 0; i < 0x1F; i++)
                {
                    PropertyInfo info = properties.FirstOrDefault<PropertyInfo>(delegate(PropertyInfo p)
                    {
                        return p.Name == ("N" + (i + 1).ToString());
                    });
                    if (info != null)
                    {
                        nullable = (decimal?)info.GetValue(this.szDB.NORA, null);
                        decimal num3 = nullable.HasValue ? nullable.GetValueOrDefault() : 0M;
                        num += num3;
                    }
                }
            }
            else
            {
                this.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
                foreach (Segedeszkoz.OsszefuzottHistory item in Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg, false))
                {
                    // Kezdet.Day - 1 through Veg.Day - 1 are the zero-based calendar indexes of
                    // the segment. A segment from the 5th to the 12th covers indexes 4 to 11.
                    for (int j = item.Kezdet.Day - 1; j < item.Veg.Day; j++)
                    {
                        //Ez a kozfoglaknak más szabály: mindíg 5 munkanaposnak számítanak.
                        if (this.szDB.KozfoglMunkszunDijazas.HasValue && this.szDB.KozfoglMunkszunDijazas == true && this.szDB.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                        {
                            // The same FÜNN exception as in LedolgozottNapokSzama applies here,
                            // still at Ertek / 5 per day.
                            if (this.NemFizetettTavolletNaptar.Napok[j] == "")
                                if (this.FizetettTavolletNaptar.Napok[j] == "" || this.FizetettTavolletNaptar.Napok[j] == "FÜNN")
                                    if (this.NaptipusNaptar.Napok[j] == "M" || this.FizetettTavolletNaptar.Napok[j] == "FÜNN")
                                        num += (item.Ertek / 5);
                        }
                        else
                        {
                            if (this.NemFizetettTavolletNaptar.Napok[j] == "")
                                if (this.FizetettTavolletNaptar.Napok[j] == "")
                                    if (this.NaptipusNaptar.Napok[j] == "M")
                                        num += item.Ertek / 5; //5 napos
                        }
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// A positive OraBer is returned as it is, apart from rounding. Otherwise the base is the
        /// merged pay entry at SzamfejtesVeg plus the SZBERPOT amounts flagged TulorabaSzamit.
        /// Szorzo is a percentage, so 150 gives 1.5. A HETIMIDO of 0 yields 0.
        /// </summary>
        public decimal OraberBerpotlekhoz(short Szorzo , bool Tulora100AlattAltMunkarend)
        {
            decimal MilyenTavollet = (decimal)Szorzo/ (decimal)100;
            decimal ret = 0;

            if (this.szDB.OraBer > 0)
                ret = this.szDB.OraBer ;
            else
            {
                // First() throws if the merged pay history is empty. Both bounds are
                // SzamfejtesVeg, so the entry in force on the last day is used.
                decimal honapAlapberTeveSajatErver = Segedeszkoz.OsszefuzBer(szDB.JOGVISZONY,
                    SzamfejtesVeg,
                    SzamfejtesVeg, false).First().Ertek;
                decimal alapbert = (from szb in this.szDB.SZBERPOT
                                    where szb.TulorabaSzamit
                                    select szb.Osszeg).Sum() ?? 0;
                decimal tulorabaSzamitoBer = honapAlapberTeveSajatErver + alapbert;
                //Bérpotlékokat számoljuk bele

                if (Tulora100AlattAltMunkarend == true)
                {
                    if (this.szDB.HETIMIDO == 0)
                        ret = 0;
                    else
                    {
                        // Worked example: a base of 348000 with 20 company workdays of 8 hours
                        // gives 2175. The second rate, with HETIMIDO 40, is 2000. With Szorzo 150
                        // the result is (2175 + 2000 * 0.5) / 1.5 = 2116.67. A multiplier at or
                        // below 1 uses 2175 alone.
                        decimal RendesBerOraban = tulorabaSzamitoBer / (this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido());
                        decimal ledvanfos = tulorabaSzamitoBer / decimal.Parse("174") * decimal.Parse("40") / this.szDB.HETIMIDO;
                        if (MilyenTavollet <= 1)
                            ret = RendesBerOraban;
                        else
                        {
                            ret = (RendesBerOraban //RENDES DOLGOZÓ BERE ÓRÁBAN
                                + ledvanfos
                                * (MilyenTavollet - 1)) / MilyenTavollet;
                        }
                    }
                }
                else
                {
                    if (this.szDB.HETIMIDO == 0)
                        ret = 0;
                    else
                        ret = tulorabaSzamitoBer / decimal.Parse("174") * decimal.Parse("40") / this.szDB.HETIMIDO;
                }

            }
                // Math.Round with two decimals uses banker's rounding (MidpointRounding.ToEven) by
                // default.
                return Math.Round(ret, 2);
            
        }

        /// <summary>
        /// Converts hours to days using HETIMIDO / 5 as the daily hours. With HETIMIDO 40, 12 hours
        /// give 1.5 days. A HETIMIDO of 0 returns 0 instead of dividing.
        /// </summary>
        public decimal MunkanapOrabol(decimal ora)
        {
            if (this.szDB.HETIMIDO == 0)
                return 0;
            else
            return (decimal)(ora / (this.szDB.HETIMIDO / 5));
        }

        /// <summary>
        /// Returns 0 only when both nap and oraszam are null. A missing value is derived from the
        /// other through NapiMunkaido. The amount is an hourly rate times hours, chosen by
        /// employment type and calculation mode, then reduced for codes 16 and 23. For example,
        /// alapber 300000 over 20 days of 8 hours gives 1875 per hour; 16 hours give 30000, and
        /// code 16 with BetegszabadsagSzorzo 60 gives 21000. The result is not rounded.
        /// </summary>
        public virtual decimal TavolletiDij(decimal? nap, decimal? oraszam, int tavolletAzon)
        {
            if (nap == null && oraszam == null)
                return decimal.Zero;
            decimal alapber = HaviBerMaxAzIdoszakonBelul();
            decimal megszorozandoOsszeg = 0;

            //Az óraszámot kell meghatározni:
            if (oraszam == null)
                oraszam = nap * this.NapiMunkaido();
            //A napot kell meghatározni:
            if (nap == null)
                nap = oraszam / this.NapiMunkaido();


            // For this employment type only codes 17 and 16 get an amount; every other code stays
            // 0.
            if (this.szDB.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) 
            {
                if (tavolletAzon == 17)
                { if (this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido() != 0)
                    {
                        // A zero divisor leaves the amount at 0 instead of throwing.
                        megszorozandoOsszeg = (alapber / (this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido())) * (decimal)oraszam;
                    }
                }
                else if (tavolletAzon == 16)
                {
                    if (this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido() != 0)
                    {
                        megszorozandoOsszeg = ((alapber / (this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido()) * (decimal)oraszam) * decimal.Parse("70") / decimal.Parse("100"));
                    }
                }
            }
            else if (this.szDB.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                if (tavolletAzon == 17)
                {
                    // For code 17 the value from KozfoglalkoztatottAtlagHaviTeljesitmenyber is
                    // added to the base at full value.
                    decimal hirdetmenybe_plusz = KozfoglalkoztatottAtlagHaviTeljesitmenyber();
                    if(this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido() != 0)
                        megszorozandoOsszeg = ((alapber + hirdetmenybe_plusz) / (this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido()) * (decimal)oraszam);
                }
                else if (tavolletAzon == 16)
                {
                    // The performance wage is taken at 70% here before being added to the base
                    // wage, and the whole hourly amount is then taken at 70% again.
                    decimal hirdetmenybe_plusz = (KozfoglalkoztatottAtlagHaviTeljesitmenyber()) * decimal.Parse("70") / decimal.Parse("100");
                    if (this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido() != 0)
                        megszorozandoOsszeg = (((alapber + hirdetmenybe_plusz) / (this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido())) * (decimal)oraszam * decimal.Parse("70") / decimal.Parse("100"));
                }
                else if (tavolletAzon == 22)
                {
                    // Code 22 uses days rather than hours. For example, 2 days with HETIMIDO 30
                    // give 1160 * 2 * 30 / 40 = 1740.
                    megszorozandoOsszeg = decimal.Parse("1160") * (decimal)nap.GetValueOrDefault() * this.szDB.HETIMIDO / decimal.Parse("40");
                }
            }
            else if (this.szDB.TavolletiDijSzamitasiMod == "T")
            {
                // The base below depends on whether the rate type is monthly or hourly; premiums
                // are added afterwards.
                TDijTipus milyenTipusuTDij = MilyenTDijTipusu();

                if (milyenTipusuTDij == TDijTipus.Haviber_NEMEgyediNaptar1)
                {
                    // Monthly-paid types give code 18 (0x12) no base amount.
                    if (tavolletAzon == 0x12) //18-as sz.!!
                        megszorozandoOsszeg = decimal.Zero;
                    else
                    {
                        if (this.szDB.MunkanapokSzamaCeges == decimal.Zero || this.NapiMunkaido() == decimal.Zero)
                            megszorozandoOsszeg = decimal.Zero;
                        else
                        {
                            decimal distNapOra = decimal.Zero;
                            if (this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido() != 0)
                                distNapOra = (alapber / (this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido()));
                           
                            megszorozandoOsszeg = distNapOra * (decimal)oraszam;
                        }
                    }
                }
                else if (milyenTipusuTDij == TDijTipus.Oraber_NEMEgyediNaptar2)
                {
                    // Hourly types pay OraBer per hour for every code, code 18 included.
                    megszorozandoOsszeg = this.szDB.OraBer * (decimal)oraszam;
                }
                else if (milyenTipusuTDij == TDijTipus.Haviber_EgyediNaptar3 ||
                    milyenTipusuTDij == TDijTipus.Haviber_NMunkKeret5)
                {
                    if (tavolletAzon == 0x12) //18-as sz.!!
                        megszorozandoOsszeg = decimal.Zero;
                    else
                    {
                        if (this.szDB.MunkanapokSzamaCeges == decimal.Zero || this.NapiMunkaido() == decimal.Zero)
                            megszorozandoOsszeg = decimal.Zero;
                        else
                        {
                            decimal distNapOra = decimal.Zero;
                            // When BeosztasNelkOrakKezelese is true the company workday count is
                            // used; otherwise the personal MunkanapokSzamaSzemelyes is used.
                            if (this.szDB.BeosztasNelkOrakKezelese == true)//Ez azert keel, mert nem minden emberkenel van beosztas
                            {
                                if (this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido() != 0)
                                    distNapOra = (alapber / (this.szDB.MunkanapokSzamaCeges * this.NapiMunkaido()));
                            }
                            else
                            {
                                if (this.szDB.MunkanapokSzamaSzemelyes * this.NapiMunkaido() != 0)
                                    distNapOra = (alapber / (this.szDB.MunkanapokSzamaSzemelyes * this.NapiMunkaido()));
                            }

                            megszorozandoOsszeg = distNapOra * (decimal)oraszam;
                        }
                        
                    }
                }
                else if (milyenTipusuTDij == TDijTipus.Oraber_EgyediNaptar4 ||
                    milyenTipusuTDij == TDijTipus.Oraber_NMunkKeret6)
                {
                    megszorozandoOsszeg = this.szDB.OraBer * (decimal)oraszam;
                }

                bool haviberes = milyenTipusuTDij == TDijTipus.Haviber_NEMEgyediNaptar1 ||
                    milyenTipusuTDij == TDijTipus.Haviber_EgyediNaptar3 ||
                    milyenTipusuTDij == TDijTipus.Haviber_NMunkKeret5;
                // Monthly-paid code 18 outside Teljesitmeny3 gets no premiums and stays 0. Code 22
                // also gets no premiums.
                if (haviberes && tavolletAzon == 0x12 && this.szDB.BerezesiForma != Allando.BerezesiForma.Teljesitmeny3)
                {
                    //Kiesik ez tipus miatt
                }
                else if (tavolletAzon != 22)
                {
                    decimal ora1;
                    decimal ora2;
                    decimal ora3;
                    decimal ora4;
                    decimal ora5;
                    // TavolletiDijBerpotlekUtan supplies five per-hour premium rates, and each is
                    // multiplied by the same hours. For example, 8 hours with rates 100 and 50
                    // (the rest 0) add 1200.
                    TavolletiDijBerpotlekUtan(out ora1, out ora2, out ora3, out ora4, out ora5);

                    // oraszam is already non-null here because it was filled from nap above; the
                    // ?? 0 has no effect.
                    megszorozandoOsszeg += (oraszam??0) * ora1;
                    megszorozandoOsszeg += (oraszam ?? 0) * ora2;
                    megszorozandoOsszeg += (oraszam ?? 0) * ora3;
                    megszorozandoOsszeg += (oraszam ?? 0) * ora4;
                    megszorozandoOsszeg += (oraszam ?? 0) * ora5;
                }
            }
            else if (this.szDB.OraBer == decimal.Zero && tavolletAzon == 0x12 && this.szDB.BerezesiForma != Allando.BerezesiForma.Teljesitmeny3)
               megszorozandoOsszeg = decimal.Zero;
            else
                megszorozandoOsszeg = (this.szDB.KeziTavolletiDijOrara * (decimal)oraszam);
            // Code 16 for the other employment types is reduced here. The two types excluded by
            // the condition already applied their own 70% inside their branches.
            if (tavolletAzon == 16 && this.szDB.FOGJEL != Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4
                && this.szDB.FOGJEL!=Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                if (SzakmunkasTanulo() == true)
                    megszorozandoOsszeg = megszorozandoOsszeg * decimal.Parse("70") / decimal.Parse("100");
                else
                {
                    decimal betegszabadsagszorzo = this.szDB.BetegszabadsagSzorzo;
                    // The multiplier has a floor of 70: 60 becomes 70 and 80 stays 80. It is then
                    // used as a percentage.
                    if(betegszabadsagszorzo < 70 )
                        betegszabadsagszorzo = 70;
                    betegszabadsagszorzo = (decimal)(betegszabadsagszorzo / 100);
                    megszorozandoOsszeg = megszorozandoOsszeg *betegszabadsagszorzo;
                }
            }

            // Code 23 is cut to 70% after every other step, premiums included.
            if (tavolletAzon == 23)
            {
                megszorozandoOsszeg = megszorozandoOsszeg * (decimal)70 / (decimal)100;
            }

            return megszorozandoOsszeg;
        }
    }
}
