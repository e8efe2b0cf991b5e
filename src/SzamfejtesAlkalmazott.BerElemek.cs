using System;
using System.Linq;
using log4net;
using Ber;
using ClassExtensions;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott:Szamfejtes
    {
        #region Betegszadságok
        
        private bool TeljesHonap()
        {
            // The month counts as full only when the settlement start is the month's first day and
            // the settlement end is its last day.
            return !(szamfejtesKezdet != Segedeszkoz.HonapEleje(honap) || szamfejtesVeg != Segedeszkoz.HonapVege(honap));
        }
        public decimal FelhasznalhatoBetegszabadsag()
        {
            decimal betegszabEv = 0;

            if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                // The annual entitlement is 10 days for this employment type and 15 for others. It
                // is prorated by the calendar-day ratio from entry to year end, then rounded.
                betegszabEv = Segedeszkoz.Kerekit(10 * Segedeszkoz.NaptariNapAranyEv(szDB.Belepes, Segedeszkoz.HonapVege(12)));
            }
            else
            {
                betegszabEv = Segedeszkoz.Kerekit(15 * Segedeszkoz.NaptariNapAranyEv(szDB.Belepes, Segedeszkoz.HonapVege(12)));
            }

            decimal felhasznnaltNap = 0;
            // Only paid absences with this absence code are counted as used days.
            var ekbFizettetNapok = (from ek in szDB.SZTAVOL
                                    where ek.FIZETETT == true && ek.TAVOKAZ == 16
                                    select ek);

            foreach (var ek in ekbFizettetNapok)
            {
                felhasznnaltNap += ek.NapokSzama;
            }

            // Adds previously taken days. A null brought-in value counts as 0.
            felhasznnaltNap += szDB.ElozolegKivettBetegszabadsagNapok + (szDB.JOGVISZONY.HozottElozolegKivettBetegszabadsagNapok ?? 0);
            // The result can be negative when more days were used than allowed.
            return betegszabEv - felhasznnaltNap - szDB.BetegszabadsagKorrekcioNap - szDB.ElozolegKivetBetegszabadsagKorrNapok;
        }
        protected decimal BerpotlekokBere()
        {
            decimal Berpotlekok = 0;
            foreach (SZBERPOT szb in szDB.SZBERPOT)
            {
                // A manual amount overrides the computed one. If both are null, the item adds 0.
                Berpotlekok += szb.KeziOsszeg ?? szb.Osszeg ?? 0;
            }
            return Berpotlekok;
        }
        /// <summary>
        /// Visszaadja hogy a megadott bérpótlékot mekkora összeggel kellene figyelembevenni
        /// </summary>
        /// <param name="szb">Bérpótlék</param>
        /// <returns>bérpótlék összege</returns>
        public decimal BerpotlekOsszegKiszamitas(SZBERPOT szb)
        {
            if (szb == null) return 0;
            if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.FixOsszeg1)
            {
                // Every mode writes its result back into szb.Osszeg on the entity, not only into
                // the return value.
                szb.Osszeg = szb.Mertek;
            }
            else
                if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.HaviOsszegNapArany2)
                {
                    // The monthly amount is scaled by worked days over personal workdays. For
                    // example, 20000 / 20 × 15 = 15000.
                    szb.Osszeg = szb.Mertek / szDB.MunkanapokSzamaSzemelyes * LedolgozottNapokSzama();
                }
                else if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.Szazalek3)
                {
                    decimal? kimenet1, kimenet2;
                    // A percentage of the worked-time wage. For example, 200000 × 10 / 100 =
                    // 20000.
                    szb.Osszeg = LedolgozottIdoBere(out kimenet1, out kimenet2, 0, false) * szb.Mertek / 100;
                }
                else if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                {
                    // Szorzo is a percentage. For example, 10 hours × 1000 × 50 / 100 = 5000.
                    // KeziOraber overrides ORABER.
                    szb.Osszeg = (szb.ORA * (szb.KeziOraber ?? szb.ORABER)) * szb.Szorzo / 100;
                }
                else if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.Napiosszeg5)
                {
                    // The daily amount is multiplied by worked days.
                    szb.Osszeg = szb.Mertek * LedolgozottNapokSzama();
                }
                else
                {
                    // An unknown mode leaves the previous Osszeg, which is still rounded and
                    // returned.
                    log.DebugFormat("Nem értelmezhető bérpótlék számítási mód:{0}", szb.SzamitasoMod);
                }
            szb.Osszeg = (szb.Osszeg).Kerekit();
            return szb.Osszeg ?? 0;
        }
        public override decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap)
        {
            decimal Ert = 0;
            // A null, "-" or empty mode takes alap as a fixed amount.
            if (Mod == null || Mod == "-" || Mod == "")
            {
                Ert = alap;
            }
            else
            {
                if (Mod == "%")
                {
                    // alap is a percentage of OsszesBer.
                    Ert = alap / 100 * OsszesBer();
                }
                else
                {
                    if (Mod == "!")
                    {
                        // Same as "%", but the base also includes sick-leave pay, its correction
                        // and irregular income. Every filter is off, and severance is excluded.
                        Ert = alap / 100 * (OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + NemRendszeresJovedelem(false,false,false,false));
                    }
                    else
                    {
                        if (Mod == "*")
                        {
                            // alap is a daily amount. The manual worked-day count overrides the
                            // calculated one.
                            Ert = alap * (szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama);
                        }
                        else
                        {
                            // An unknown mode returns 0.
                            log.DebugFormat("hibás egyéb juttatás !% paraméter {0}", Mod);
                        }
                    }
                }
            }
            return Ert;
        }
        /// <summary>
        /// Kiszámítja a teljesítőérckődő bérpótlék összegét
        /// </summary>
        /// <returns>feljesítménybére</returns>
        public decimal TeljesitmenyBere()
        {
            decimal Teljesitmenyber = 0;
            // A percentage of 0 means the stored TeljesitmenyBer is used as it is.
            if (szDB.TeljesitmenySzazalek != 0)
            {
                // Only the part above 100% is paid. For example, 120% on a 300000 base gives
                // 60000. A value below 100 gives a negative amount.
                Teljesitmenyber = ((szDB.TeljesitmenySzazalek - 100) / 100) * (szDB.KeziAlapBer ?? szDB.AlapBer);
            }
            else
            {
                Teljesitmenyber = szDB.TeljesitmenyBer;
            }
            return Teljesitmenyber;
        }
        private decimal OsztondijasKevezmeny(decimal adoalap)
        {
            decimal OsztondijasKevezmenyOsszeg = 0;
            if (!szDB.OsztonDijas) return OsztondijasKevezmenyOsszeg;
            // The cap is prorated by the calendar-day ratio of the month. It is never higher than
            // adoalap, then rounded.
            OsztondijasKevezmenyOsszeg = 149000 * NaptariNapAranyHonap();
            OsztondijasKevezmenyOsszeg = Math.Min(adoalap, OsztondijasKevezmenyOsszeg);
            OsztondijasKevezmenyOsszeg = OsztondijasKevezmenyOsszeg.Kerekit();
            return OsztondijasKevezmenyOsszeg;
        }
        /// <summary>
        /// Összes bér (napló, NYÉ, heti pihenő)
        /// </summary>
        /// <returns>Az összes bér</returns>
        protected override decimal OsszesBer()
        {
            // KeziAlapBer overrides AlapBer. The other parts are taken from stored values, not
            // recalculated here.
            return (szDB.KeziAlapBer ?? szDB.AlapBer) + szDB.FizTavolletBere + szDB.TeljesitmenyBer + szDB.BerpotlekokBere;
        }
        /// <summary>
        /// Nem rendszeres pénzbeli juttatások
        /// </summary>
        /// <param name="VegkielegitestBeleszamol">Végkielégítéssel számoljon</param>
        /// <param name="CsakNyugJarulekKoteles">csak nyugdíjjárulékos juttatások számítása</param>
        /// <param name="CsakEgBiztJarulekKoteles">Csak társadalombiztonsági járulékkal</param>
        /// <param name="CsakJutalomJellegu">Csak jutalom jellegű számítása</param>
        /// <returns></returns>
        protected decimal NemRendszeresJovedelem(bool VegkielegitestBeleszamol = true,bool CsakNyugJarulekKoteles=false,bool CsakEgBiztJarulekKoteles=false, bool CsakJutalomJellegu=false)
        {
            // An item passes the severance test if it is not severance pay or severance is
            // requested. The non-short-circuit | still gives that OR. Each Csak flag only drops
            // items when it is set. A manual KeziOsszeg overrides OSSZEG. An empty set sums to
            // null, so 0 is returned.
            return szDB.SZNEMREND.Where(n => (n.NEMRJELL!=Allando.NemRendszJelleg.Vegkielegites6|true==VegkielegitestBeleszamol)&&!(CsakNyugJarulekKoteles && !n.NyugdijJarulekKoteles) &&!(CsakEgBiztJarulekKoteles && !n.EgBiztJarulekKoteles) && !(CsakJutalomJellegu && n.NEMRJELL != Allando.NemRendszJelleg.Jutalom1)).Sum(n => n.KeziOsszeg ?? (decimal?)n.OSSZEG) ?? 0;
        }
        /// <summary>
        /// Eldönti hogy az adott számfjetési  hónap utolssó keretes hónapja-e
        /// </summary>
        /// <returns>igaz ha az</returns>
        public bool KerethoVegeVagyKilep()
        {
            if (szDB.ELTEROMUNK == true && (szDB.KERETHO ?? 0) > 0)
            {
                DateTime KeretKezd = szDB.MunkKeretKezdete ?? Allando.EvElsoNapja;
                // A settlement that starts before the frame start never closes a frame.
                if (szamfejtesKezdet >= KeretKezd)
                {
                    // The +1 counts the frame's first month too. With KERETHO 3, the 3rd, 6th, 9th
                    // and later months close a frame.
                    int honapElteresKeretesKezd = Segedeszkoz.MonthDifference(szamfejtesKezdet, KeretKezd) + 1;
                    if ((honapElteresKeretesKezd % (szDB.KERETHO ?? 0))==0)
                    {
                        return true;
                    }
                    // If the month is not a frame end, the frame still closes when
                    // MostUtolsoMunkakap is true.
                    if (MostUtolsoMunkakap()) return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Kiszámítja a munkaidőkeret első napját
        /// </summary>
        /// <param name="sz">Vizsgáladó számfejtés</param>
        /// <returns>A keret első napja vagy null ha nincs  keret</returns>
        public static DateTime? MunkaidokeretKezdete(SZAMFEJT sz)
        {
            if (sz.ELTEROMUNK == true && (sz.KERETHO ?? 0) > 0)
            {
                DateTime KeretKezd = sz.MunkKeretKezdete ?? Allando.EvElsoNapja;
                // Moves the frame start forward by KERETHO months until the settlement month falls
                // inside the frame. For example, with KERETHO 4 and a MonthDifference of 5, 5+1=6
                // is more than 4, so the start moves 4 months later.
                while ((Segedeszkoz.MonthDifference(sz.SzamfejtesKezdet, KeretKezd) + 1) > (sz.KERETHO ?? 0))
                {
                    KeretKezd = KeretKezd.AddMonths(sz.KERETHO ?? 0);
                }
                return KeretKezd;
            }
            else
                return null;
        }
        /// <summary>
        /// Kiszámítja a bérpótlék túlórák számát
        /// Ha pozitív a szám az azt jelenti hogy ki kell fizetni a túlórákat mert ledolgozásra kerültek.
        /// Ha negatív akkor azt jelenti hogy összegyűlt a túlóra.
        /// Csak olyan számfejtésre használható ami éppen aktuális azaz f_EvValtas!
        /// </summary>
        /// <param name="sz">SzámfejtesID</param>
        /// <returns></returns>
        public static decimal BerpotlekTulorakSzama(SZAMFEJT sz)
        {
            // Sums overtime-type supplement hours over all current settlements of the employment.
            // With none, the result is 0.
            decimal volt=Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON).SelectMany(szb => szb.SZBERPOT).Where(p => p.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(p => p.ORA) ?? 0;

            return volt;
        }
        /// <summary>
        /// Igazadatokat állít elő munkaidőkeret esetén.
        /// Hiba ha dtSzKezd és dtSzVege nem ugyan azon hónaphoz tartozik.
        /// </summary>
        /// <param name="kezdet">a vizsgálati idősza kezdete</param>
        /// <param name="vege">a vizsgálati időszak vége</param>
        /// <param name="lehetesegesMunkorak"> Ebben adja vizsza a függvény hogy ha minden napot ledolgoz akkor mennyi órát dolgozna</param>
        /// <param name="ledolgozottMunkorak">A vizsálati időszakban ténylegesen ledolgozott órák</param>
        /// <param name="marSzamfejtettTulorak">Azok a túlórák amit a ledolgozottN-ba beleszámoltunk ami tárgyidőszakban bérpótlíenként fel van véve</param>
        /// <param name="kellSzamfejtettTulora">Akkor true ha szeretnénk megtudni a bérpótlékok között a 202 túlórát is. Ekkor a MarSzamfejtettTulorak paraméterben adja vissza. Ha false akkor mindig 0 lesz.</param>
        /// <returns></returns>
        public static decimal TulorakSzama(DateTime kezdet,DateTime vege,out decimal lehetesegesMunkorak, out decimal ledolgozottMunkorak,out decimal marSzamfejtettTulorak,bool kellSzamfejtettTulora,SZAMFEJT sz)
        {
            short szamfejtesID = sz.IDOSZAK;
            // The frame is never counted from before the entry date.
            kezdet = Segedeszkoz.Kesobbi(kezdet, sz.Belepes);
            // Pending changes are saved first so the sums below read current values.
            Adatbazis.DB.SaveDB(true,true);
            
            lehetesegesMunkorak = 0;
            foreach (Segedeszkoz.OsszefuzottHistory ellinfo in Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, kezdet, vege,true))
            {
                // Weekly hours / 5 give daily hours. For example, 40 / 5 = 8 hours × 21 company
                // workdays = 168 possible hours.
                lehetesegesMunkorak += MunkanapokSzamaCegesNaptarbol(ellinfo.Kezdet, ellinfo.Veg) * (ellinfo.Ertek / 5);
            }



            decimal EvetatvivoTulefizetett = 0;
            if (kezdet.Year == Globalis.SzamfejtesiEvInt - 1)
            {
                // If the period starts in the previous year, hours already recorded there from
                // kezdet onward are carried in. kezdet is then reset to the year's first day so
                // the settlement query covers only the current year. Null paid-absence hours
                // count as 0.
                EvetatvivoTulefizetett = sz.JOGVISZONY.TavolletAdatok.Where(t => t.Idoszak >= kezdet).Sum(t => t.LedolgozottOra + (t.FizetettTavolletOra ?? 0));
                kezdet = Allando.EvElsoNapja;
            }
            
            IQueryable<SZAMFEJT> szamfejtesek= Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON, (short)kezdet.Month, szamfejtesID);


            // The decimal? cast lets Sum return null on no settlements, which then becomes 0.
            // Unpaid absence days that are workdays in the personal calendar, and holidays in the
            // release period, are turned into hours with HETIMIDO / 5. Manual (Kezi) values
            // override calculated ones.
            ledolgozottMunkorak = szamfejtesek.Sum(k => (decimal?)((k.KeziLedolgozottOrakSzama ?? k.LedolgozottOrakSzama) +k.FizTavolletOrakSzama + (k.KeziFizUnnOra ?? k.FizUnnOra ?? 0) + (k.KeziFizKereseptelenTavolOra ?? k.FizKereseptelenTavolOra ?? 0) +
               (k.NemFizTavNapokAmiMunkanapSzemelyesNaptarban * k.HETIMIDO / 5) + (k.FelmentesiIdoreEsoUnnepnapokOraberesnek ?? 0) * k.HETIMIDO / 5)) ?? 0;
            if (kellSzamfejtettTulora)
            {
                // Only overtime-type supplements count here. An empty result gives 0.
                marSzamfejtettTulorak = Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON, (short)kezdet.Month, szamfejtesID).SelectMany(szb => szb.SZBERPOT).Where(p => p.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1).Sum(p => p.ORA) ?? 0;
            }
            else
            {
                marSzamfejtettTulorak = 0;
            }
            ledolgozottMunkorak += EvetatvivoTulefizetett;
            // A positive result means more hours were counted than possible. A negative result
            // means fewer.
            return ledolgozottMunkorak - lehetesegesMunkorak;
            
        }
        
        /// <summary>
        /// Kiszámítja a hallgatói munkaszerződésben részelét SZJA-zó részének
        /// </summary>
        /// <param name="adoalap"></param>
        /// <returns></returns>
        private decimal HallgatoiMunkSzerzAdomentesOsszegSZJA(decimal adoalap)
        {
            decimal HallgatoAdomentesOsszeg = 0;
            if (!szDB.HallgatoiMunkaszerzodes) return HallgatoAdomentesOsszeg;
            // The exempt amount equals adoalap up to the 149000 cap.
            if (adoalap <= 149000)
            {
                HallgatoAdomentesOsszeg = adoalap;
            }
            else
            {
                HallgatoAdomentesOsszeg = 149000;
            }
            return HallgatoAdomentesOsszeg;
        }
        /// <summary>
        /// Kiszámítja a szakmunkás tanuló bérének adómentes részét azaz 19,5 % mentes összeget
        /// </summary>
        /// <param name="Jovedelem"> A szakmunkástanulónál lévő összes jövedelme amijjel duolgozott a mentes rész számolása során</param>
        /// <returns></returns>
        private decimal SzakmunkasTanuloAdomentesOsszeg(decimal Jovedelem)
        {
            decimal SzakmTanAdomentes = 0;
            if (!SzakmunkasTanulo()) return SzakmTanAdomentes;
            // The TB benefit SZJA base is removed from the income before the exemption is set.
            Jovedelem -= TBEllatasokSZJAAlap();
            if (szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2)
            {
                // Here all of the remaining income is exempt.
                SzakmTanAdomentes = Jovedelem;
            }
            else
            {
                SzakmTanAdomentes = 22350;

                if (szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)//nem biztositott
                {
                    // Writes the training time onto szDB as a side effect.
                    szDB.SzakmunkasTanuloKepzseiIdeje = Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
                    // The 1.3 multiplier is spread over four weeks and multiplied by the weeks
                    // started in the month. For example, 22350 × 1.3 / 4 × 5 is about 36318.75.
                    SzakmTanAdomentes = SzakmTanAdomentes * 1.3m / 4 * (decimal)Segedeszkoz.MegkezdettHetekSzamaHonapban(szDB.SzamfejtesKezdet, szDB.SzamfejtesVeg);
                }
                else
                {
                    if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_13_1)
                    {
                        SzakmTanAdomentes *= 1.3m;
                    }
                    else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_12_2)
                    {
                        SzakmTanAdomentes *= 1.2m;
                    }
                    else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_11_3)
                    {
                        SzakmTanAdomentes *= 1.1m;
                    }
                    else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_10_4)
                    {
                        SzakmTanAdomentes *= 1.0m;
                    }
                    else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_09_5)
                    {                        
                        SzakmTanAdomentes *= 0.9m;
                    }
                    else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_08_6)
                    {
                        SzakmTanAdomentes *= 0.8m;
                    }
                    else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_07_7)
                    {
                         SzakmTanAdomentes *= 0.7m;
                    }
                    // In a partial month the amount is prorated by days over company workdays.
                    if (!TeljesHonap())
                    {
                        if (EgyediNaptarHasznalata())//Egyedi naptár 
                        {
                            SzakmTanAdomentes = SzakmTanAdomentes * LedolgozottNapokSzama() / szDB.MunkanapokSzamaCeges;
                        }
                        else
                        {
                            //SZAKMTABLA * (LEDNAP + FIZNAP[ami alapján napibér számolódik]) / MCEG
                            SzakmTanAdomentes = (SzakmTanAdomentes * (LedolgozottNapokSzama() + FizetettTavolletNapokSzama(null,false,false)) / szDB.MunkanapokSzamaCeges);
                        }
                    }
                }
                // The exemption never exceeds the reduced income.
                if (SzakmTanAdomentes > Jovedelem) SzakmTanAdomentes = Jovedelem;
            }
            return SzakmTanAdomentes;
        }
        /// <summary>
        ///  Ha egy havi számfejtésen nullától különböző SZEJUT rekordon van SZEJUT.EKHOsJovedelem akkor EKHO szerint kell adozni számfejtése szliden.
        ///  Ha a jogviszony EKHO szerint adozik akkor adózni kell, mert más SzEjut akkor is létrejön
        /// </summary>
        /// <param name="sz">A szamfejtés</param>
        /// <returns>Ha van EKHO szerinti adóztás akkor igazzal ter vissza egyébként hamissal</returns>
        public static bool VanEKHOSzerintAdozoResz(SZAMFEJT sz)
        {
            // True if the employment is EKHO-taxed or any SZEJUT row has non-zero EKHO income.
            if (sz.EKHOSzerintAdozik || sz.SZEJUT.Sum(s => s.EKHOsJovedelem) != 0)
            {
                return true;
            }
            return false;
            
        }
        /// <summary>
        /// Kiszámolja hogy egy szakmuunkástanuló esetén munkaltató terhén kell adót fizetni társadalombiztosítást
        /// </summary>
        /// <param name="SZJAAlap">Az SZJA alap amin fizet a dolgozó</param>
        /// <returns>A fizetendő adó</returns>
        private decimal SzochjMunkaltatoSzakmunkasTanuloAlap(decimal SZJAAlap)
        {
            decimal Alap = 0;
            // Only non-insured apprentices get a base. Everyone else gets 0.
            if (!SzakmunkasTanulo() || szDB.SzakmTanJarulekFizMod != Allando.SzakmunkasTanJarulekFiz.NemBiztositott3) return Alap;
            Alap = SZJAAlap;
            return Alap;
        }
        /// <summary>
        /// Kiszámolja hogy szakmunkástanulnál melyik rész esetén melyik felet terheli az seocíális hozzájárulási adó fizetési terhe
        /// </summary>
        /// <param name="SZJAAlap">Az SZJA alapja amin számolunk</param>
        /// <returns>A fizetendő SZOCHJ</returns>
        private decimal SzochjMunkaltatoSzakmunkasTanulo(decimal SZJAAlap)
        {
            decimal szochjMunkaltato = 0;
            if (!SzakmunkasTanulo()) return szochjMunkaltato;
            // 19.5% of the base. For example, 100000 gives 19500.
            szochjMunkaltato = SZJAAlap * 19.5m / 100;
            return szochjMunkaltato;
        }
        



    }
        #endregion
}
