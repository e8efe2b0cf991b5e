/*
 * Computes one monthly payroll record (szDB, a SZAMFEJT) for the relationship in szDB.JOGVISZONY.
 * It overrides the Szamfejtes base hooks with rules chosen by predicates such as
 * EVASzerintAdozoEgyeniVall, KATASzerintAdozik, Atalanyadozo, MgOstermelo, SzocSzovTag and
 * Fofoglalkozasu. The constructor either fills a record whose MODDATE is null from the
 * relationship, or rebuilds period and calendar state for a saved one. Szamol then runs the
 * calculation in a fixed order and writes each rounded intermediate into szDB before a later step
 * reads it back. Several helpers also query earlier AKTUALIS, non-HOKOZI records of the same
 * JOGAZON for year-to-date maxima and sums.
 */
using System;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Every contribution-base override below follows the same shape: start from a wage-derived
    /// amount, walk an if/else chain over the taxation regime where the first matching regime wins,
    /// then apply flat zeroing overrides after the chain.
    /// </summary>
    public class SzamfejtesVallakozo : Szamfejtes
    {
        /// <summary>
        /// Logger for the declaring type; the code below uses it only for debug messages about
        /// unknown item modes and for errors about conflicting discounts.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region konstruktorok, függvények
        /// <summary>
        /// egyéni vállalkozó új számfejtése vagy módosítása alkalmával
        /// </summary>
        /// <param name="Honap">a vizsgált hónap száma</param>
        public SzamfejtesVallakozo(SZAMFEJT Szamfejtes, short Honap)
            : base(Szamfejtes, Honap)
        {
            // Registers the day-type and unpaid-absence calendars as this record's calendar set
            // before either branch runs, because both branches, and NemFizetettTavolletNapokSzama
            // later, work on NemFizetettTavolletNaptar.
            _Naptarak = new SzamfejtesNaptar[] { NaptipusNaptar, NemFizetettTavolletNaptar };

            // A null MODDATE is taken to mean the record has never been saved, so it is filled
            // from the relationship; otherwise the stored values are kept and only the period
            // bounds and calendars are rebuilt.
            if (szDB.MODDATE == null)
            {
                // TeljesenUj is true here; the override below also clears leave fields on the
                // relationship and, for main-occupation EVA cases, deletes copied items and
                // deductions before saving.
                SzamfejtesAdatokMasolasa(Honap, true);
                // Runs after the base copy so that the record's relationship and period data are
                // in place when absences, items, deductions and TB benefits are copied from the
                // relationship.
                UjSzamfejtesAdatokMasolasa();
            }
            else
            {
                // On the saved-record path the period bounds are not set by a copy step, so they
                // are computed here before the calendars that depend on them are copied and
                // refreshed.
                SzamfejtesKezdetEsVegMeghatarozasa();
                NaptarMasolasa();
                // Refreshes the unpaid-absence calendar on top of the copied calendar state;
                // NemFizetettTavolletNapokSzama makes the same call before it counts days.
                NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            }
        }

        protected override void SzamfejtesAdatokMasolasa(short Honap, bool TeljesenUj)
        {
            // The base copy runs first; every assignment below overwrites what it produced.
            base.SzamfejtesAdatokMasolasa(Honap, TeljesenUj);

            // Clears the last working day and all five leave fields. The leave fields are written
            // on the relationship object reached through szDB, not only on the record.
            szDB.UtolsoMunkanap = null;
            szDB.JOGVISZONY.ALAPSZAB = 0;
            szDB.JOGVISZONY.SZABEGY = 0;
            szDB.JOGVISZONY.SZABELEV = 0;
            szDB.JOGVISZONY.SZABGYER = 0;
            szDB.JOGVISZONY.SZABTENYL = 0;

            // For an EVA taxpayer who is Fofoglalkozasu, the base wage is zeroed and every copied
            // SZEJUT and SZLEVON row is marked for deletion in the data context.
            if (EVASzerintAdozoEgyeniVall() && Fofoglalkozasu())
            {
                szDB.AlapBer = 0;

                // ToList takes a snapshot, so deleting objects does not change the collection
                // while it is being enumerated.
                foreach (SZEJUT Szemeljut in szDB.SZEJUT.ToList())
                    Adatbazis.DB.PellaLorBer.DeleteObject(Szemeljut);

                foreach (SZLEVON Szemellev in szDB.SZLEVON.ToList())
                    Adatbazis.DB.PellaLorBer.DeleteObject(Szemellev);
            }

            // Clears the accumulated non-wage amount on each item still in the collection, so
            // later steps recompute it for this month.
            foreach (SZEJUT Szemeljut in szDB.SZEJUT)
                Szemeljut.GongyolitettBerenKivuliOsszeg = null;

            // Persists the cleared fields and deletions before the constructor goes on to
            // UjSzamfejtesAdatokMasolasa.
            Adatbazis.DB.SaveDB(true, true, false);
        }

        protected override void UjSzamfejtesAdatokMasolasa()
        {
            // The cost centre is copied from the relationship only when the company's KELLKTG
            // setting differs from KoltseghelyTipusa.Nincs1; otherwise the record keeps whatever
            // the base copy left.
            if (Adatbazis.DB.vallalat.KELLKTG != (string) Allando.KoltseghelyTipusa.Nincs1)
                szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
          
            // The outer check tests whether any long absence touches the period at all; the loop
            // still tests each absence for overlap on its own.
            if (HTEgyIdoszakban(SzamfejtesKezdet, SzamfejtesVeg))
            {
                foreach (var ht in szDB.JOGVISZONY.HuzamosTavollet)
                {
                    if (Segedeszkoz.VanAtfedesazIdoszakokKozott(SzamfejtesKezdet, SzamfejtesVeg, ht.DATUMTOL, ht.DATUMIG))
                    {
                        // Each overlapping absence is clipped to the period. Example: period 1–31
                        // March and absence 20 February–10 March give Tol = later(20 Feb, 1 Mar) =
                        // 1 March and Ig = earlier(10 Mar, 31 Mar) = 10 March.
                        DateTime Tol = Segedeszkoz.Kesobbi(ht.DATUMTOL, SzamfejtesKezdet);
                        // An open-ended absence (DATUMIG null) is treated as running to
                        // Segedeszkoz.TavoliJovo, so it is clipped to the period end.
                        DateTime Ig = Segedeszkoz.Korabbi(ht.DATUMIG ?? Segedeszkoz.TavoliJovo, SzamfejtesVeg);
                        var SZTV = new SZTAVOL();
                        // The new row is attached to the record before its fields are set; it is
                        // persisted by the SaveDB at the end of this method.
                        szDB.SZTAVOL.Add(SZTV);
                         
                        // Only day numbers are stored. The month is implied by the owning record's
                        // IDOSZAK, which is how KATATappnezMiattNincsAdo rebuilds dates from these
                        // rows.
                        SZTV.TOL = (short)Tol.Day;
                        SZTV.IG = (short)Ig.Day;
                        SZTV.TAVOKAZ = ht.TAVOKAZ;
                        // The day count comes from NapokSzamaNemFizetettTavollethez over the
                        // clipped day range; the ?? 0 fallbacks never apply because TOL and IG
                        // were assigned just above.
                        SZTV.NapokSzama = NapokSzamaNemFizetettTavollethez(SZTV.TOL ?? 0, SZTV.IG ?? 0);
                        // Every row copied from a long absence is recorded as unpaid, which places
                        // it in the unpaid-absence calendar and in KATATappnezMiattNincsAdo's
                        // query.
                        SZTV.FIZETETT = false;
                        SZTV.MODDATE = DateTime.Now;
                        SZTV.MODNEV = Globalis.Felhasznalo.Nev;
                       
                    }
                }
            }

            // Creates one SZEJUT per relationship item. The item is added to the collection first,
            // then MasolEgyebJutJog2Szamf fills it through a ref parameter.
            foreach (JOGEJUT jutJog in szDB.JOGVISZONY.JOGEJUT)
            {
                SZEJUT Szemeljut = new SZEJUT();
                szDB.SZEJUT.Add(Szemeljut);
                MasolEgyebJutJog2Szamf(jutJog, ref Szemeljut);
            }

            // Creates one SZLEVON per relationship deduction in the same add-then-fill pattern;
            // the true flag is passed on to MasolLevonasJog2Szamf.
            foreach (JOGLEVON jogLevon in szDB.JOGVISZONY.JOGLEVON)
            {

                SZLEVON Szemellev = new SZLEVON();
                szDB.SZLEVON.Add(Szemellev);
                MasolLevonasJog2Szamf(jogLevon, ref Szemellev, true);
            }

            // TB benefit rows are copied only when the company's TBKIFHELY differs from
            // TBKifizetoHely.NemN.
            if (Adatbazis.DB.vallalat.TBKIFHELY != (string)Allando.TBKifizetoHely.NemN)
            {
                foreach (var tbell in szDB.JOGVISZONY.JOGTBELL)
                {
                    var szTbell = new SZTBEL();
                    szDB.SZTBEL.Add(szTbell);
                    MasolTBEllJog2Szamf(tbell, ref szTbell);
                }
            }

            // A single save persists the cost centre, absences, items, deductions and benefit rows
            // added above.
            Adatbazis.DB.SaveDB(true, true, false);
        }

        public int NemFizetettTavolletNapokSzama()
        {
            // Refreshes the unpaid-absence calendar, then counts every day slot whose entry is not
            // the empty string. Example: absence marks on days 1–10 give 10. Szamol stores this
            // count, so the refresh also brings the calendar up to date for the steps after it.
            int i = 0;
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);

            for (int nap = 0; nap < NemFizetettTavolletNaptar.MaxNapok; nap++)
            {
                if (NemFizetettTavolletNaptar.Napok[nap] != "")
                    i++;
            }
            return i;
        }

        public override decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap)
        {
            // The item amount is chosen by Mod and starts at 0, which is what an unknown mode
            // returns.
            decimal osszeg = 0;

            // An empty, null or "-" mode uses alap as the final amount.
            if (string.IsNullOrEmpty(Mod) || Mod == "-")
                osszeg = alap;
            else
                if (Mod == "%" || Mod == "!")
                osszeg = alap / 100 * OsszesBer();
            else
                    if (Mod == "*")
            {
                // "*" treats alap as a daily rate, using the manual worked-day count when one is
                // set. Example: 2000 * 21 days = 42000.
                osszeg = alap * (szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama);
                log.DebugFormat("hibás egyéb juttatás paraméter {0}", Mod);
            }
            else
            {
                log.DebugFormat("hibás egyéb juttatás !% paraméter {0}", Mod);
            }

            return osszeg;
        }

        protected override decimal OsszesBer()
        {
            // A manually entered base wage always overrides the computed AlapBer. Szamol therefore
            // sets AlapBer before it calls this.
            return szDB.KeziAlapBer ?? szDB.AlapBer;
        }

        /// <summary>
        /// A ledolgozott idő alatti jövedelem számítása.
        /// </summary>
        /// <returns></returns>
        private decimal LedolgozottIdoBere_BrJovedelem()
        {
            // Returns the manual wage when one is set. Otherwise it scales HaviBer by absences and
            // then forces the result to 0 for EVA, KATA or Atalanyadozo cases, so only the other
            // regimes carry a computed wage.
            decimal ber;

            // The manual wage is returned before any regime check, so it applies even to EVA, KATA
            // and Atalanyadozo cases.
            if (szDB.KeziAlapBer != null)
            {
                if (szDB.KeziAlapBer == null)
                    return 0;
                else
                    return (decimal)szDB.KeziAlapBer;
            }

            ber = TavolletIdoaranyosOsszeg(szDB.HaviBer);

            //egyéni vállalkozó esetén csak rendszeres jövedelem (bizonyos verziókig szEVAs volt)
            if (EVASzerintAdozoEgyeniVall())
                ber = 0;

            if (this.KATASzerintAdozik())
                ber = 0;

            if (Atalanyadozo())
                ber = 0;

            return ber;
        }

        /// <summary>
        /// az alap osszeget megszorozza a havi NEM Fizetett távollétek típusán belüli arány számával. Pl. Tb táppénz
        /// </summary>
        private decimal TavolletIdoaranyosOsszeg(decimal alap)
        {
            // Returns alap unchanged when there is no absence.
            decimal ber = 0;

            if (NincsTavollet())
            {
                ber = alap;
            }
            else
            {
                // Uses a fixed 30-day divisor times the month's actual length minus absence days.
                // Example: 300000 in April with 6 absence days gives 10000 * 24 = 240000. In a
                // 31-day month with 1 absence day the result is 10000 * 30 = 300000, the same as
                // with no absence.
                ber = alap / 30 *
                           (Segedeszkoz.HonapVege(honap).Day - OsszesTavolletNapokSzama());
            }
            return ber;
        }

        private bool TarsasVallalkozo()
        {
            // True when the record's company type equals VallalkozasTipusa.Tarsas1; the
            // contribution bases pair it with KATASzerintAdozik to pick their branch.
            return szDB.VallalatTipus == (string)Allando.VallalkozasTipusa.Tarsas1;
        }

        public bool EgyeniValalkozoSZJAszerintAdozik()
        {
            // Requires both EgyeniVallalkozoSajatmaga and SZJA mode VallalSZJA1. The private
            // SZJASzerintAdozik checks only the mode, and the contribution bases add the
            // EgyeniVallalkozoSajatmaga test themselves.
            return EgyeniVallalkozoSajatmaga() && szDB.EgyeniVallalkozoSZJASzamitasiMod == (string)Allando.EgyeniSZJAFizetesModja.VallalSZJA1;
        }

        public static bool EgyeniVallalkozoVagyMgOstermelo(VALLAL vallalat)
        {
            // Static check on a company row rather than on a record: true for VTIPUS Egyeni2 or
            // Ostermelo3.
            return vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Egyeni2 ||
                   vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Ostermelo3;
        } // egyeniVallalkozoVagyMgOstermelo

        private bool SZJASzerintAdozik()
        {
            return szDB.EgyeniVallalkozoSZJASzamitasiMod == (string)Allando.EgyeniSZJAFizetesModja.VallalSZJA1;
        } // SZJASzerintAdozik

        private bool SzocSzovTag()
        {
            // Needs the membership flag and a start date on or before the period end. A null start
            // date is replaced by DateTime.MaxValue, so the check then fails.
            return szDB.SzocSzovetkezetTagja &&
                   (szDB.SzocSzovetkezetTagjaDatumtol ?? DateTime.MaxValue) <= SzamfejtesVeg;
        } // SzocSzovTag

        public bool Fofoglalkozasu()
        {
            // FoFoglalkozas1 always qualifies. MellekFoglalkozas2 qualifies only when there is
            // neither another 36-hour relationship nor membership elsewhere, so for
            // MellekFoglalkozas2 this and Mellekfoglalkozasu never hold together, and for any
            // other FOGMOD value both are false.
            return szDB.FOGMOD == (string)Allando.FoglalkoztatasModja.FoFoglalkozas1 ||
                   (!szDB.Mashol36orasJogviszony && !szDB.MasVallalkozasbanTag &&
                    szDB.FOGMOD == (string)Allando.FoglalkoztatasModja.MellekFoglalkozas2);
        }

        public bool Mellekfoglalkozasu()
        {
            return (szDB.Mashol36orasJogviszony || szDB.MasVallalkozasbanTag) &&
                   szDB.FOGMOD == (string)Allando.FoglalkoztatasModja.MellekFoglalkozas2;
        }

        public static bool Mellekfoglalkozasu(JOGVISZONY j)
        {
            // Static form that reads the relationship's nullable MASHOL36 and MASHOLTAG flags,
            // where null counts as false, instead of the record's flags.
            if (!Mashol36Oras(j) && !MasholTag(j))
                return false;

            return (j.FOGMOD == (string)Allando.FoglalkoztatasModja.MellekFoglalkozas2);

        } // Mellekfoglalkozasu

        private bool Mashol36Oras()
        {
            return Mashol36Oras(szDB);
        } // Mashol36Oras

        public static bool Mashol36Oras(SZAMFEJT sz)
        {
            // Reads the record's own flag; the instance overload above passes szDB.
            return sz.Mashol36orasJogviszony;

        }

        public static bool Mashol36Oras(JOGVISZONY j)
        {
            // Comparing the nullable flag with true maps null to false.
            return j.MASHOL36 == true;
        } // Mashol36Oras

        public static bool MasholTag(JOGVISZONY j)
        {
            return j.MASHOLTAG == true;
        } // MasholTag

        private bool Diak()
        {
            return szDB.Diak;
        } // Diak

        private bool KulfoldiSZOCHOKoteles()
        {
            // True only for FOGMOD KulfoldiSZKoteles5. The SZOCHO-exempt foreign variant is tested
            // separately by KulfoldiSZOCHOMentes.
            return szDB.FOGMOD == (string)Allando.FoglalkoztatasModja.KulfoldiSZKoteles5;
        }

        public static bool NegyedevesBevallo(JOGVISZONY j)
        {
            // Static, relationship-based: EVA together with another 36-hour relationship, or
            // MgOstermelo on its own.
            return (EVASzerintAdozoEgyeniVall(j) && Mashol36Oras(j)) || MgOstermelo(j);
        } // NegyedevesBevallo

        private bool Fofoglalkozasu_Kulfoldi_nincsMashol36(bool CsakSZOCHOKoteles)
        {
            // CsakSZOCHOKoteles decides whether SZOCHO-exempt foreigners also count. The SZOCHO
            // calculation passes true; the contribution bases pass false, so for them both foreign
            // variants without another 36-hour relationship are treated like Fofoglalkozasu.
            if (CsakSZOCHOKoteles)
                return Fofoglalkozasu() || (KulfoldiSZOCHOKoteles() && !Mashol36Oras());
            else
                return Fofoglalkozasu() || ((KulfoldiSZOCHOKoteles() || KulfoldiSZOCHOMentes()) && !Mashol36Oras());
        } // Fofoglalkozasu_Kulfoldi_nincsMashol36

        private bool Mellekfoglalkozasu_Kulfoldi_vanMashol36(bool CsakSZOCHOKoteles)
        {
            // Mirror of the predicate above for the case with another 36-hour relationship, with
            // the same meaning for CsakSZOCHOKoteles.
            if (CsakSZOCHOKoteles)
                return Mellekfoglalkozasu() || (KulfoldiSZOCHOKoteles() && Mashol36Oras());
            else
                return Mellekfoglalkozasu() || ((KulfoldiSZOCHOKoteles() || KulfoldiSZOCHOMentes()) && Mashol36Oras());
        } // Mellekfoglalkozasu_Kulfoldi_vanMashol36

        public decimal AtalanyadozoLegnagyobbArbevetele()
        {
            // Highest cumulative revenue over earlier months' current, non-HOKOZI records of this
            // JOGAZON. The cast to decimal? makes an empty set yield null, and so 0, instead of an
            // exception from Max.
            decimal Result = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(s => s.IDOSZAK < honap &&
                s.AKTUALIS == true &&
                s.HOKOZI == false &&
                s.JOGAZON == szDB.JOGAZON).Max(s => (decimal?)s.AltalanyAdoHalmozottArbevetel) ?? 0;

            return Result;
        }

        public decimal AtalanyadozoTargyhaviAdoalap()
        {
            // Non-Atalanyadozo cases get 0. Szamol stores this value before the contribution bases
            // run, because their Atalanyadozo branches read it back from szDB.
            if (!Atalanyadozo())
                return 0;

            // Sum of the monthly bases already recorded in elozoSzamfejtesek; the nullable cast
            // turns an empty set into 0.
            decimal Result = elozoSzamfejtesek.Sum(sz => (decimal?)sz.AtalanyAdoTargyhaviAdoalap) ?? 0;

            // This month's base is the year-to-date revenue after the cost ratio, minus what
            // earlier months already took. Example: 4000000 revenue and ratio 40 give 4000000 *
            // 0.6 = 2400000; with 1800000 already taken the result is 600000.
            return szDB.AltalanyAdoHalmozottArbevetel * ((100 - szDB.AltalanyAdoKoltseghanyad) / 100) - Result;
        }
        protected override decimal TermEgeszsegBiztJarulekAlap()
        {
            // The starting base is the MgOstermelo base, or OsszesBer plus individually
            // contributable other items. The regime chain below may keep, adjust, replace or zero
            // it.
            decimal ber = 0;

            if (MgOstermelo())
            {
                ber = MgOstermeloJarulekAlap(false, false);
            }
            else
            {
                ber = OsszesBer() + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
            }

            // The first regime that matches wins. Membership in SzocSzovTag or
            // NyugdijasSzovetkezetTag zeroes the base before any regime is checked.
            if (SzocSzovTag())
                ber = 0;
            else
                if (szDB.NyugdijasSzovetkezetTag == true)
                ber = 0;
            else
                    if ((TarsasVallalkozo() && !this.KATASzerintAdozik()) || (EgyeniVallalkozoSajatmaga() && SZJASzerintAdozik()))
            {
                // Fofoglalkozasu-like cases who are not students go through
                // Osszeg_LegalabbMinJarAlapTavolletIdoaranyos with factor 1.5. Students keep the
                // starting base.
                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(false))
                {
                    if (!Diak())
                        ber = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(ber, 1.5M);
                }
                else
                    if (!Mellekfoglalkozasu_Kulfoldi_vanMashol36(false))
                    if (Nyugdijas(false))
                        ber = 0;
            }
            else
                        if (TarsasVallalkozo() && this.KATASzerintAdozik())
                ber = 0;
            else
                            if (EgyeniVallalkozoSajatmaga() && Atalanyadozo())
            {
                // For Atalanyadozo the wage-derived start is discarded and replaced by the monthly
                // base stored earlier in Szamol; the same main/side/pensioner rules then apply to
                // it.
                ber = this.szDB.AtalanyAdoTargyhaviAdoalap;

                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(false))
                {
                    if (!Diak())
                        ber = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(ber, 1.5M);
                }
                else
                    if (!Mellekfoglalkozasu_Kulfoldi_vanMashol36(false))
                    if (Nyugdijas(false))
                        ber = 0;
            }
            else
                                if (EVASzerintAdozoEgyeniVall())
            {
                // For EVA the starting base is ignored. Students and side-occupation cases get
                // 0.04 times quarterly revenue, other main-occupation cases get
                // VallaltMagasabbEVATBAlap through the helper, and remaining pensioners get 0.
                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(false))
                {
                    if (Diak())
                        ber = szDB.EVANegyedevesBevetel * (decimal)0.04;
                    else
                        ber = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(szDB.VallaltMagasabbEVATBAlap, 1.5M);

                }


                else
                    if (Mellekfoglalkozasu_Kulfoldi_vanMashol36(false))
                    ber = szDB.EVANegyedevesBevetel * (decimal)0.04;
                else
                        if (Nyugdijas(false))
                        ber = 0;
            }
            else
                                    if (EgyeniVallalkozoSajatmaga() && this.KATASzerintAdozik())
                ber = 0;

            // These two zeroing rules run after the chain and so override any regime result.
            if (szDB.IskolaszovetkezetiTag)
                ber = 0;

            if (KulfoldiSZOCHOMentes())
                ber = 0;

            return ber;
        }

        protected override decimal NyugdijjarulekAlap()
        {
            decimal ber = 0;

            // Same starting base as the health base, plus TBEllatasokNyugdijJarulekAlap.
            if (MgOstermelo())
            {
                ber = MgOstermeloJarulekAlap(false, false);
            }
            else
            {
                ber = OsszesBer() + TBEllatasokNyugdijJarulekAlap() + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
            }

            // SzocSzovTag returns the starting base at once and skips the zeroing overrides at the
            // end of this method.
            if (SzocSzovTag())
                return ber;

            else
                if ((TarsasVallalkozo() && !this.KATASzerintAdozik()) || (EgyeniVallalkozoSajatmaga() && SZJASzerintAdozik()))
            {
                // Same regime structure as the health base, but the helper factor here is 1, and
                // pensioners who are neither main nor side keep their base rather than dropping to
                // 0.
                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(false))
                {
                    if (!Diak())
                        ber = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(ber, 1);
                }
                else
                    if (!Mellekfoglalkozasu_Kulfoldi_vanMashol36(false))
                    if (Nyugdijas(false))
                        ber = ber; // átlagkereseti, de vele végződik a számfejtés
            }
            else
                    if (TarsasVallalkozo() && this.KATASzerintAdozik())
                ber = 0;
            else
                        if (EgyeniVallalkozoSajatmaga() && Atalanyadozo())
            {
                ber = this.szDB.AtalanyAdoTargyhaviAdoalap;

                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(false))
                {
                    if (!Diak())
                        ber = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(ber, 1);
                }
                else
                    if (!Mellekfoglalkozasu_Kulfoldi_vanMashol36(false))
                    if (Nyugdijas(false))
                        ber = ber; // átlagkereseti, de vele végződik a számfejtés
            }
            else
                            if (EVASzerintAdozoEgyeniVall())
            {
                // EVA differs from the health base only in that remaining pensioners get 0.1 times
                // quarterly revenue instead of 0.
                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(false))
                {
                    if (Diak())
                        ber = szDB.EVANegyedevesBevetel * (decimal)0.04;
                    else
                        ber = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(szDB.VallaltMagasabbEVATBAlap, 1);

                }
                else
                    if (Mellekfoglalkozasu_Kulfoldi_vanMashol36(false))
                    ber = szDB.EVANegyedevesBevetel * (decimal)0.04;
                else
                        if (Nyugdijas(false))
                        ber = szDB.EVANegyedevesBevetel * (decimal)0.1;
            }
            else
                                if (EgyeniVallalkozoSajatmaga() && this.KATASzerintAdozik())
                ber = 0;

            // NyugdijasSzovetkezetTag is handled here after the chain, unlike the health base
            // where it sits at the head of the chain; the order does not change the result because
            // it always zeroes.
            if (szDB.IskolaszovetkezetiTag)
                ber = 0;

            if (szDB.NyugdijasSzovetkezetTag == true)
                ber = 0;

            if (KulfoldiSZOCHOMentes())
                ber = 0;

            return ber;
        }
        protected override decimal PenzEgeszsegBiztJarulekAlap()
        {
            decimal ber = 0;

            // The exclusions come first, then the MgOstermelo base with EgPenzbeli set. Every
            // other case recomputes TermEgeszsegBiztJarulekAlap from scratch and uses it as is.
            if (SzocSzovTag())
                ber = 0;
            else
                if (szDB.NyugdijasSzovetkezetTag == true)
                ber = 0;
            else if (KulfoldiSZOCHOMentes())
                ber = 0;
            else
                    if (MgOstermelo())
                ber = MgOstermeloJarulekAlap(false, true);
            else
                        ber = TermEgeszsegBiztJarulekAlap();
            return ber;
        }
        protected override decimal MunkaeropiaciJarulekAlap()
        {
            // The starting base is always wage-derived, even for MgOstermelo; the override at the
            // end zeroes it for that case.
            decimal ber = OsszesBer() + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;

            if (SzocSzovTag())
                ber = 0;
            else
                if ((TarsasVallalkozo() && !this.KATASzerintAdozik()) || (EgyeniVallalkozoSajatmaga() && SZJASzerintAdozik()))
            {
                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(false))
                {
                    // Students and records with MunkaviszonyNemFizetMPiaciJar get 0; other
                    // Fofoglalkozasu-like cases go through the helper with factor 1.5.
                    if (Diak() || szDB.MunkaviszonyNemFizetMPiaciJar)
                        ber = 0;
                    else
                        ber = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(ber, 1.5M);
                }

                // Runs after, not instead of, the block above. It zeroes the base for side cases
                // with another 36-hour relationship and for pensioners, unless the person is
                // Mellekfoglalkozasu with MasholTag set on the relationship.
                if (!Mellekfoglalkozasu() || !MasholTag(szDB.JOGVISZONY))
                {
                    if (Mellekfoglalkozasu_Kulfoldi_vanMashol36(false))
                        ber = 0;
                    else
                        if (Nyugdijas(false))
                        ber = 0;
                }
            }
            else
                    if (TarsasVallalkozo() && this.KATASzerintAdozik())
                ber = 0;
            else
                        if (EgyeniVallalkozoSajatmaga() && Atalanyadozo())
            {
                // Atalanyadozo uses the stored monthly base with the same student, opt-out and
                // side/pensioner zeroing as the branches around it.
                ber = this.szDB.AtalanyAdoTargyhaviAdoalap;

                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(false))
                {
                    if (Diak() || szDB.MunkaviszonyNemFizetMPiaciJar)
                        ber = 0;
                    else
                        ber = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(ber, 1.5M);
                }
                else
                    if (Mellekfoglalkozasu_Kulfoldi_vanMashol36(false))
                    ber = 0;
                else
                        if (Nyugdijas(false))
                        ber = 0;
            }
            else
                            if (EVASzerintAdozoEgyeniVall())
            {
                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(false))
                {
                    if (Diak() || szDB.MunkaviszonyNemFizetMPiaciJar)
                        ber = 0;
                    else
                        ber = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(szDB.VallaltMagasabbEVATBAlap, 1.5M);
                }
                else
                    if (Mellekfoglalkozasu_Kulfoldi_vanMashol36(false))
                    ber = 0;
                else
                        if (Nyugdijas(false))
                        ber = 0;
            }
            else
                                if (EgyeniVallalkozoSajatmaga() && this.KATASzerintAdozik())
                ber = 0;

            // Flat overrides applied after the chain: school cooperative members, MgOstermelo and
            // SZOCHO-exempt foreigners always end at 0.
            if (szDB.IskolaszovetkezetiTag)
                ber = 0;

            if (MgOstermelo())
                ber = 0;

            if (KulfoldiSZOCHOMentes())
                ber = 0;

            return ber;
        }

        /// <summary>
        /// Mezőgazdasági őstermelők adóalapja a járulék fizetési alap BÉRVEL LEDOLGOZOTT IDŐARÁNYOSAN
        /// TB TÁPPÉNZ ÉS FIZETÉS NÉLKÜLI szabadság (ld bérrendelet) pl. ki van véve az adóalapból, viszont a nem járulék köteles jutalmak és céljuttatások benne 
        /// vannak az adóalapban (bérrendelet 5.1-3.SZ.Számfejtés menüjén belül a nem jár köteles részlet
        /// </summary>
        private decimal MgOstermeloJarulekAlap(bool SZOCHO, bool EgPenzbeli)
        {
            // Non-MgOstermelo records get 0. SZOCHO and EgPenzbeli let the three callers share
            // this code while getting different results for the same record.
            decimal J;
            J = 0;

            if (!MgOstermelo())
                return J;

            // When contributions are not compulsory, only the SZOCHO caller receives the monthly
            // base; every other caller gets 0.
            if (szDB.MgOstJarulekfizNemKotelezett == true)
            {
                if (SZOCHO)
                    J = szDB.OstermeloHaviJarulekAlap;
                return J;

            }

            // The three categories are tested in order; if none matches, the result stays 0.
            if (MgOstermelo8millFolottNormalAlap())
            {
                // Fixed amount 149000 scaled by absence. Example: 3 absence days in a 30-day month
                // give 149000 / 30 * 27 = 134100.
                J = TavolletIdoaranyosOsszeg(149000);
            }
            else if (MgOstermelo8millAlattNormalAlap())
            {
                // In this category the SZOCHO and cash-health callers get 0, and only the
                // remaining callers get the record's own monthly base scaled by absence.
                if (SZOCHO || EgPenzbeli)
                    J = 0;
                else
                {
                    J = TavolletIdoaranyosOsszeg(szDB.OstermeloHaviJarulekAlap);
                }
            }
            else if (MgOstermeloMagasabbAlap())
            {
                // The own monthly base is raised to at least 149000 when MgOstermelo8millFolott
                // holds, then scaled by absence.
                if (MgOstermelo8millFolott())
                    J = Math.Max(szDB.OstermeloHaviJarulekAlap, 149000);
                else
                    J = szDB.OstermeloHaviJarulekAlap;

                J = TavolletIdoaranyosOsszeg(J);
            }
            return J;
        } // MgOstermeloJarulekAlap

        protected override decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny)
        {
            // All out values are set first because the method can return early.
            SzocHoBruttoAdoalap = 0;
            SzocHoAdoAlap = 0;
            SzocHoKedvezmeny = 0;

            // KIVA taxpayers and SZOCHO-exempt foreigners pay no SZOCHO here; their out values
            // stay 0.
            if (KIVASzerintAdozik())
                return 0;

            if (KulfoldiSZOCHOMentes())
                return 0;

            decimal ber;

            if (MgOstermelo())
            {
                ber = MgOstermeloJarulekAlap(true, false);
            }
            else
            {
                // Only items flagged as SZOCHO-liable are added, each with its manual tax base
                // when one is set.
                decimal OsszesSzocialisAdoJutalom = szDB.SZEJUT
                    .Where(n => n.SzocialisHozAdoKoteles == true)
                    .Sum(n => n.KeziAdoAlap ?? n.AdoAlap);

                ber = OsszesBer() + OsszesSzocialisAdoJutalom;
            }

            // Same regime chain as the contribution bases, but with CsakSZOCHOKoteles true and
            // helper factor 1.125, and with school cooperative membership handled at the head of
            // the chain.
            if (SzocSzovTag())
                ber = 0;
            else
                if (szDB.IskolaszovetkezetiTag)
                ber = 0;
            else
                    if (szDB.NyugdijasSzovetkezetTag == true)
                ber = 0;
            else
                        if ((TarsasVallalkozo() && !this.KATASzerintAdozik()) || (EgyeniVallalkozoSajatmaga() && SZJASzerintAdozik()))
            {
                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(true))
                {
                    if (!Diak())
                        ber = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(ber, 1.125M);
                }
                else
                    if (!Mellekfoglalkozasu_Kulfoldi_vanMashol36(true))
                    if (Nyugdijas(false))
                        ber = 0;
            }
            else
                        if (TarsasVallalkozo() && this.KATASzerintAdozik())
                ber = 0;
            else
                            if (EgyeniVallalkozoSajatmaga() && Atalanyadozo())
            {
                ber = this.szDB.AtalanyAdoTargyhaviAdoalap;

                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(true))
                {
                    if (!Diak())
                        ber = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(ber, 1.125M);
                }
                else
                    if (!Mellekfoglalkozasu_Kulfoldi_vanMashol36(true))
                    if (Nyugdijas(false))
                        ber = 0;
            }
            else
                            if (EVASzerintAdozoEgyeniVall())
            {
                if (Fofoglalkozasu_Kulfoldi_nincsMashol36(true))
                {
                    if (Diak())
                        ber = szDB.EVANegyedevesBevetel * (decimal)0.04;
                    else
                        ber = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(szDB.VallaltMagasabbEVATBAlap, 1.125M);

                }
                else
                    if (Mellekfoglalkozasu_Kulfoldi_vanMashol36(true))
                    ber = szDB.EVANegyedevesBevetel * (decimal)0.04;
                else
                        if (Nyugdijas(false))
                        ber = 0;
            }
            else
                                if (EgyeniVallalkozoSajatmaga() && this.KATASzerintAdozik())
                ber = 0;

            // The gross and net bases are reported as the same value; any discount is applied to
            // the amount, not to the base.
            SzocHoBruttoAdoalap = SzocHoAdoAlap = ber;

            // Despite its name this holds the gross amount at 19.5 percent. Example: base 200000
            // gives 39000.
            decimal SzocialisHozzajarul_KedvezmenyOsszesen = ber * 19.5M / 100;
            decimal SzocialisHozzajarul_MegvaltozottMunkakepessegKedv = 0;

            // SzocHoKedv_MegvaltozottMunkakepesseg fills the discount through a ref parameter from
            // the base.
            SzocHoKedv_MegvaltozottMunkakepesseg(ref SzocialisHozzajarul_MegvaltozottMunkakepessegKedv, ber);
            decimal SzocialisHozzajarul_Netto = SzocialisHozzajarul_KedvezmenyOsszesen - SzocialisHozzajarul_MegvaltozottMunkakepessegKedv;
            // A discount larger than the amount is capped. Example: 39000 due against a 50000
            // discount reports a 39000 discount and returns 0.
            if (SzocialisHozzajarul_Netto < 0)
            {
                SzocialisHozzajarul_MegvaltozottMunkakepessegKedv = SzocialisHozzajarul_KedvezmenyOsszesen;
                SzocialisHozzajarul_Netto = 0;
            }

            SzocHoKedvezmeny = SzocialisHozzajarul_MegvaltozottMunkakepessegKedv;
            return SzocialisHozzajarul_Netto;
        }

        private decimal LevonEgyeniJarulekok(decimal Kifizetendo)
        {
            decimal EgyeniJarulekOSszeg = 0;

            // EVA, KATA and MgOstermelo cases have nothing withheld. Others sum the four
            // contribution amounts Szamol has already stored on szDB, so this must run after they
            // are set.
            if (EVASzerintAdozoEgyeniVall())
                EgyeniJarulekOSszeg = 0;
            else
                if (this.KATASzerintAdozik())
                EgyeniJarulekOSszeg = 0;
            else
                    if (MgOstermelo())
                EgyeniJarulekOSszeg = 0;
            else
                EgyeniJarulekOSszeg =
                    szDB.TermEgeszsegBiztJarulekOsszeg +
                    szDB.PenzbeliEgeszsegBiztJarulekOsszeg +
                    szDB.MunkaeroPiaciJarulekOsszeg +
                    szDB.NyugdijjJarulekOsszeg;

            // Withholding is capped at the payable amount. Example: 50000 payable against 80000 of
            // contributions withholds 50000.
            if (Kifizetendo < EgyeniJarulekOSszeg)
                EgyeniJarulekOSszeg = Kifizetendo;

            return EgyeniJarulekOSszeg;
        } // LevonEgyeniJarulekok
        /// <summary>
        /// A vállalati jövedelem alapján kell számolni, ami a bevételekből
        /// (KATA kompenzáció!!), a költségekből, az elhatárolt veszteségből és az értékcsökkenésből adódik.
        /// </summary>
        /// <param name="VallalkozoiSZJAArbevetel"></param>
        /// <param name="VallalkozoiSZJAKoltseg"></param>
        /// <param name="VallalkozoiSZJAAthozottVeszteseg"></param>
        /// <param name="VallalkozoiSZJAErtekcsokkenes"></param>
        /// <param name="AtalanyadozoTargyhaviAlap"></param>
        /// <returns></returns>
        private decimal VallalkozoiSZJAEloleg(decimal VallalkozoiSZJAArbevetel, decimal VallalkozoiSZJAKoltseg, decimal VallalkozoiSZJAAthozottVeszteseg, decimal VallalkozoiSZJAErtekcsokkenes, decimal AtalanyadozoTargyhaviAlap)
        {
            decimal Result = 0;
            // Atalanyadozo pays 15 percent of the base passed in; Szamol passes the monthly base
            // minus the marriage and dependant allowances.
            if (Atalanyadozo())
                Result = (AtalanyadozoTargyhaviAlap) * (decimal)0.15;
            else
            {
                // Sum of the advances recorded in earlier current, non-HOKOZI months of this
                // JOGAZON. Because these are subtracted, the revenue, cost, loss and depreciation
                // figures are treated as year-to-date.
                decimal szJaElolegEddig = Adatbazis.DB.PellaLorBer.SZAMFEJT
                .Where(s => s.IDOSZAK < honap &&
                    s.AKTUALIS == true &&
                    s.HOKOZI == false &&
                    s.JOGAZON == szDB.JOGAZON)
                .Sum(s => (decimal?)s.VallalkozoiSZJAEloleg) ?? 0;

                // Year-to-date profit is floored at 0 before the 9 percent rate. Example: 5000000
                // − 2000000 − 500000 − 500000 = 2000000, giving 180000.
                Result = Math.Max(VallalkozoiSZJAArbevetel - VallalkozoiSZJAKoltseg -
                                           VallalkozoiSZJAAthozottVeszteseg - VallalkozoiSZJAErtekcsokkenes, 0) * (decimal)0.09;

                // Continuing the example, 120000 already paid leaves 60000. The floor below stops
                // an overpayment from turning negative.
                Result -= szJaElolegEddig;

                Result = Math.Max(Result, 0);
            }

            return Result;
        }

        public decimal EgyeniSZJASzerintAdozoLegnagyobbArbevetele()
        {
            // Highest year-to-date revenue recorded in earlier months; the next three methods use
            // the same filter on cost, loss and depreciation, and each returns 0 when there is no
            // earlier record.
            decimal Result = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(s => s.IDOSZAK < honap &&
                s.AKTUALIS == true &&
                s.HOKOZI == false &&
                s.JOGAZON == szDB.JOGAZON).Max(s => (decimal?)s.VallalkozoiSZJAArbevetel) ?? 0;

            return Result;
        }

        public decimal EgyeniSZJASzerintAdozoLegnagyobbKoltsege()
        {
            decimal Result = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(s => s.IDOSZAK < honap &&
                s.AKTUALIS == true &&
                s.HOKOZI == false &&
                s.JOGAZON == szDB.JOGAZON).Max(s => (decimal?)s.VallalkozoiSZJAKoltseg) ?? 0;

            return Result;
        }

        public decimal EgyeniSZJASzerintAdozoLegnagyobbVeszteseg()
        {
            decimal Result = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(s => s.IDOSZAK < honap &&
                s.AKTUALIS == true &&
                s.HOKOZI == false &&
                s.JOGAZON == szDB.JOGAZON).Max(s => (decimal?)s.VallalkozoiSZJAAthozottVeszteseg) ?? 0;

            return Result;
        }

        public decimal EgyeniSZJASzerintAdozoLegnagyobbErtekcsokkenes()
        {
            decimal Result = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(s => s.IDOSZAK < honap &&
                s.AKTUALIS == true &&
                s.HOKOZI == false &&
                s.JOGAZON == szDB.JOGAZON).Max(s => (decimal?)s.VallalkozoiSZJAErtekcsokkenes) ?? 0;

            return Result;
        }

        /// <summary>
        /// egyéni vállalkozó esetében nem számít bele az adóalapba.
        /// azért is, mert az az összes adóalanyi kiadásból kerül levonásra, többek között a szocho, yj alapból.
        /// </summary>
        protected override decimal OsszevontAdoalap()
        {
            // EVA and KATA cases contribute nothing to the combined tax base; every other case
            // uses the base calculation.
            if (EVASzerintAdozoEgyeniVall())
                return 0;
            if (this.KATASzerintAdozik())
                return 0;

            return base.OsszevontAdoalap();
        } // OsszevontAdoalap

        private decimal Kifizetendo()
        {
            decimal Kifz;
            Kifz = 0;
            // EVA and KATA are paid the full gross, MgOstermelo and Atalanyadozo nothing here, and
            // everyone else gross minus the contributions charged to the individual. Szamol adds
            // the benefit-related contributions on top.
            if (EVASzerintAdozoEgyeniVall())
                Kifz = OsszesBruttoBer();
            else
                if (this.KATASzerintAdozik())
                Kifz = OsszesBruttoBer();
            else
                    if (MgOstermelo())
                Kifz = 0;
            else if (Atalanyadozo())
                Kifz = 0;
            else
                        Kifz = OsszesBruttoBer() - MaganszemelytTerheloJarulekok();
            return Kifz;
        }

        private decimal EvaEloleg(decimal bevetel)
        {
            decimal Eva;
            Eva = 0;

            // 37 percent of the quarterly revenue passed in, for EVA only. Example: 1000000 gives
            // 370000.
            if (EVASzerintAdozoEgyeniVall())
                Eva = bevetel * (decimal)0.37;

            return Eva;
        }
        private bool KATATappnezMiattNincsAdo()
        {
            // Per-day marks indexed by day of year; slot 0 is unused, so the array holds one more
            // slot than the year has days.
            char[] t = new char[(DateTime.IsLeapYear(Globalis.SzamfejtesiEvInt) ? 366 : 365) + 1];
            // Saves first so that the query below sees this record's pending SZTAVOL rows.
            Adatbazis.DB.SaveDB(true, true, false);

            // Covers unpaid absences on current records of this JOGAZON up to and including this
            // month; HOKOZI records are not filtered out here.
            foreach (
                var r in Adatbazis.DB.PellaLorBer.SZTAVOL
.Where(s => s.SZAMFEJT.IDOSZAK <= honap &&
    s.SZAMFEJT.AKTUALIS == true &&
    s.SZAMFEJT.JOGAZON == szDB.JOGAZON && s.FIZETETT == false)
                     
                )
            {
                // Dates are rebuilt from the record's month and the stored day numbers; a missing
                // TOL or IG becomes day 1.
                DateTime H = new DateTime(Globalis.SzamfejtesiEvInt, r.SZAMFEJT.IDOSZAK, r.TOL ?? 1);
                DateTime I = new DateTime(Globalis.SzamfejtesiEvInt, r.SZAMFEJT.IDOSZAK, r.IG ?? 1);

                for (int i = H.DayOfYear; i <= I.DayOfYear; i++)
                {
                    // Days from earlier months whose record paid no KATA are marked 'N'. All other
                    // days, including every day of the current month, are marked 'T'.
                    if (r.SZAMFEJT.KATAOsszeg == 0 && r.SZAMFEJT.IDOSZAK != honap)
                    {
                        t[i] = 'N';
                    }
                    else
                    {
                        t[i] = 'T';
                    }
                }
            }

            // If every day of the month range from Segedeszkoz.HonapEleje() to HonapVege() is 'T',
            // no KATA is due.
            bool VanE30NapiSzuro = true;
            for (int i = Segedeszkoz.HonapEleje().DayOfYear; i <= Segedeszkoz.HonapVege().DayOfYear; i++)
            {
                if (t[i] != 'T')
                {
                    VanE30NapiSzuro = false; break;
                }
            }

            if (VanE30NapiSzuro)
                return true;

            short SzamfVanTappnapok = 0;
            int SzamfVanTappnapokenVegzodik = -1;
            // Walks backward from the period end. 'T' days add to the count, 'N' days extend the
            // run without adding, and an unmarked day inside the period resets the count. An
            // unmarked day before the period start ends the walk.
            for (int i = SzamfejtesVeg.DayOfYear; i > 0; i--)
            {
                // Example: 'T' from 10 February to 15 March with 16–31 March unmarked. The reset
                // happens inside March, then 15 + 19 = 34 days are counted back to 10 February, so
                // the result is true.
                if (t[i] == 'T') { SzamfVanTappnapok++; SzamfVanTappnapokenVegzodik = i; }
                else if (t[i] == 'N') { SzamfVanTappnapokenVegzodik = i; }
                else
                {
                    if (i < SzamfejtesKezdet.DayOfYear)
                        break;
                    SzamfVanTappnapok = 0;
                }
            }
            // When the run reaches 1 January, an earlier-year absence ending on ElozoEvUtolsoNapja
            // is also counted, from DatumTol to the end of DatumTol's month. Example: DatumTol 20
            // December adds 12 days.
            if (SzamfVanTappnapokenVegzodik == 1)
            {
                ElozoTavollet ET = szDB.JOGVISZONY.ElozoTavollet.Where(e => e.DatumIg == Allando.ElozoEvUtolsoNapja).
                        FirstOrDefault();
                if (ET != null)
                    if (ET.DatumTol.Day != 1 || ET.DatumIg.AddDays(1).Day != 1)
                    {
                        DateTime honapUtolsoNap = new DateTime(ET.DatumTol.Year, ET.DatumTol.Month, DateTime.DaysInMonth(ET.DatumTol.Year, ET.DatumTol.Month));
                        SzamfVanTappnapok += (short)((honapUtolsoNap - ET.DatumTol).TotalDays + 1);
                    }
            }

            return SzamfVanTappnapok >= 30;
        }
        private decimal KATAOsszeg()
        {
            decimal Kata;
            Kata = 0;
            // Only KATA taxpayers owe anything, and nothing when the absence check above returns
            // true. Otherwise the fixed monthly amount depends on Fofoglalkozasu and
            // KATAMagasabbAdoValasztasa.
            if (this.KATASzerintAdozik())
            {
                if (KATATappnezMiattNincsAdo())
                    Kata = 0;
                else
                    if (Fofoglalkozasu())
                {
                    if (szDB.KATAMagasabbAdoValasztasa)
                        Kata = 75000;
                    else
                        Kata = 50000;
                }
                else
                    Kata = 25000;

            }
            return Kata;
        }
        /// <summary>
        /// EVA esetén a vizsgált negyedévben van-e legalább 2 számfejtése.
        /// </summary>
        public bool EVAsNegyedevEllenorzes()
        {
            bool Result = false;

            if (EVASzerintAdozoEgyeniVall())
            {
                // First month of the quarter. Example: honap 5 gives (4 / 3) * 3 + 1 = 4, so
                // months 4–6 are checked.
                int elsoHonap = ((honap - 1) / 3 * 3) + 1;


                var NegyedevenbelSzamf = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(s => (s.IDOSZAK == elsoHonap ||
                                                                  s.IDOSZAK == elsoHonap + 1 ||
                                                                  s.IDOSZAK == elsoHonap + 2) &&
                                                                  s.AKTUALIS == true &&
                                                                  s.HOKOZI == false &&
                                                                  s.JOGAZON == szDB.JOGAZON);

                // True when more than one current, non-HOKOZI record of this JOGAZON falls in
                // those three months.
                if (NegyedevenbelSzamf != null && NegyedevenbelSzamf.Count() > 1)
                    Result = true;
            }

            return Result;
        } // EVAsNegyedevEllenorzes

        /// <summary>
        /// Ha negyedévkor olyan személyt számfejtünk, 
        /// akit a hónap közepén léptettünk ki (csak az EVAsoknál van ilyen) akkor nem kell negyedéves bevallást készíteni,
        /// mivel ilyenkor a negyedévnek sincs légyege.
        /// </summary>
        /// <returns></returns>
        public bool NegyedevesBevallasKell()
        {
            // True in the quarter's last month, or when the exit date falls in this month of the
            // calculation year. The negated expression reduces to Kilepes set, month equal to
            // honap and year equal to SzamfejtesiEvInt.
            var Nd = Segedeszkoz.NegyedEvKiszamol(0, null, true);

            //ha negyedévet számfejtünk és ki van léptetve, akkor a számfejtésnek vége van.
            if (Nd.NegyedevUtolsoHonapja || !(szDB.Kilepes == null || szDB.Kilepes.Value.Month != honap || szDB.Kilepes.Value.Year != Globalis.SzamfejtesiEvInt))
                return true;
            return false;
        } // NegyedevesBevallasKell


        public decimal ElozoAtalanyadozoKoltseghanyad()
        {
            // Cost ratio of the latest earlier record, or 0 when none exists.
            SZAMFEJT sz = elozoSzamfejtesek.OrderByDescending(s => s.IDOSZAK).FirstOrDefault();

            if (sz != null)
                return sz.AltalanyAdoKoltseghanyad;

            return 0;
        }

        private decimal? EUSzolgaltatasiJarulek(out decimal? kedvezmeny)
        {
            decimal? Result = null;
            kedvezmeny = null;

            // Only pensioners or SzocSzovTag members who are not KATA taxpayers go on; everyone
            // else gets null.
            if ((!Nyugdijas(false) && !SzocSzovTag()) || KATASzerintAdozik())
                return Result;


            if (szDB.NyugdijasSzovetkezetTag == true)
                return Result;

            // Pensioners with membership or a 36-hour relationship elsewhere also get null.
            if (Nyugdijas(false))
                if ((MasholTag(szDB.JOGVISZONY) || Mashol36Oras(szDB.JOGVISZONY)))
                    return Result;

            // 7500 with no absence, otherwise 250 per present day. Example: 4 absence days in a
            // 30-day month give 26 * 250 = 6500.
            decimal haviJarulek = 250;
            if (NincsTavollet())
                Result = 7500;
            else
                Result = (DateTime.DaysInMonth(SzamfejtesKezdet.Year, SzamfejtesKezdet.Month)
                    - OsszesTavolletNapokSzama()) * haviJarulek;

            if (SzocSzovTag())
            {
                // Reassigned after Result was computed. For the discount the daily rate becomes
                // 7500 spread over the month's actual days, for example 250 in a 30-day month.
                haviJarulek = 7500M / DateTime.DaysInMonth(SzamfejtesKezdet.Year, SzamfejtesKezdet.Month);

                // Each of the first four membership years is clipped to the period, reduced by
                // personal absence and lost days in that window, and floored at 0.
                DateTime felev = (szDB.SzocSzovetkezetTagjaDatumtol ?? DateTime.MaxValue).AddYears(1).AddDays(-1);

                DateTime elsoKezd = Segedeszkoz.Kesobbi(szDB.SzocSzovetkezetTagjaDatumtol ?? DateTime.MaxValue, SzamfejtesKezdet);
                decimal napokElsoEven = Segedeszkoz.NaptariNapokSzama(elsoKezd, Segedeszkoz.Korabbi(felev, SzamfejtesVeg));
                napokElsoEven = napokElsoEven - TavolletEsKiesoNapokSzamaSzemelyes(elsoKezd.Day, Segedeszkoz.Korabbi(felev, SzamfejtesVeg).Day);
                napokElsoEven = napokElsoEven.HaNegativLegyenNulla();

                DateTime masodikKezd = (szDB.SzocSzovetkezetTagjaDatumtol ?? DateTime.MaxValue).AddYears(1);
                DateTime masodikVeg = (szDB.SzocSzovetkezetTagjaDatumtol ?? DateTime.MaxValue).AddYears(2).AddDays(-1);
                decimal napokMasodikEve = Segedeszkoz.NaptariNapokSzama(
                    Segedeszkoz.Kesobbi(masodikKezd, SzamfejtesKezdet),
                    Segedeszkoz.Korabbi(masodikVeg, SzamfejtesVeg));

                napokMasodikEve = napokMasodikEve - TavolletEsKiesoNapokSzamaSzemelyes(Segedeszkoz.Kesobbi(masodikKezd, SzamfejtesKezdet).Day,
                    Segedeszkoz.Korabbi(masodikVeg, SzamfejtesVeg).Day);
                napokMasodikEve = napokMasodikEve.HaNegativLegyenNulla();

                DateTime harmadikKezd = (szDB.SzocSzovetkezetTagjaDatumtol ?? DateTime.MaxValue).AddYears(2);
                DateTime harmadikVeg = (szDB.SzocSzovetkezetTagjaDatumtol ?? DateTime.MaxValue).AddYears(3).AddDays(-1);
                decimal napokHarmadikEve = Segedeszkoz.NaptariNapokSzama(
                    Segedeszkoz.Kesobbi(harmadikKezd, SzamfejtesKezdet),
                    Segedeszkoz.Korabbi(harmadikVeg, SzamfejtesVeg));

                napokHarmadikEve = napokHarmadikEve - TavolletEsKiesoNapokSzamaSzemelyes(Segedeszkoz.Kesobbi(harmadikKezd, SzamfejtesKezdet).Day,
                    Segedeszkoz.Korabbi(harmadikVeg, SzamfejtesVeg).Day);
                napokHarmadikEve = napokHarmadikEve.HaNegativLegyenNulla();

                DateTime negyedikKezd = (szDB.SzocSzovetkezetTagjaDatumtol ?? DateTime.MaxValue).AddYears(3);
                DateTime negyedikVeg = (szDB.SzocSzovetkezetTagjaDatumtol ?? DateTime.MaxValue).AddYears(4).AddDays(-1);
                decimal napokNegyedikEve = Segedeszkoz.NaptariNapokSzama(
                    Segedeszkoz.Kesobbi(negyedikKezd, SzamfejtesKezdet),
                    Segedeszkoz.Korabbi(negyedikVeg, SzamfejtesVeg));

                napokNegyedikEve = napokNegyedikEve - TavolletEsKiesoNapokSzamaSzemelyes(Segedeszkoz.Kesobbi(negyedikKezd, SzamfejtesKezdet).Day,
                    Segedeszkoz.Korabbi(negyedikVeg, SzamfejtesVeg).Day);
                napokNegyedikEve = napokNegyedikEve.HaNegativLegyenNulla();

                // The weights fall from 1 to 0.25. Example: a whole 30-day month inside the second
                // year with no absence gives 30 * 250 * 0.75 = 5625, leaving 7500 − 5625 = 1875.
                kedvezmeny = 0;
                kedvezmeny += napokElsoEven * haviJarulek;
                kedvezmeny += napokMasodikEve * haviJarulek * 0.75M;
                kedvezmeny += napokHarmadikEve * haviJarulek * 0.5M;
                kedvezmeny += napokNegyedikEve * haviJarulek * 0.25M;

                kedvezmeny = kedvezmeny.Kerekit();

                Result = Result - kedvezmeny;
            }

            return Result;
        }

        //ugyanazok a szabályok igazak itt, mint az SZJA és a TB esetén
        protected override decimal? KIVASzemelyes(out decimal? Alap, out decimal? Kedvezmeny, decimal NyugdijJarulekAlap, decimal TermEgbiztAlap)
        {
            Alap = null;
            Kedvezmeny = null;

            // Null unless the record is taxed under KIVA; SZOCHO-exempt foreigners and pensioners
            // also get null.
            if (!KIVASzerintAdozik())
                return null;

            decimal? Result = null;
            if (KulfoldiSZOCHOMentes())
                return Result;
            if (Nyugdijas(false))
                return Result;

            decimal adoAlap;
            adoAlap = OsszesBer() + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;

            // Fofoglalkozasu non-students go through the helper with factor 1.125; everyone else
            // keeps the raw base.
            if (Fofoglalkozasu() && !Diak())
                Alap = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(adoAlap, 1.125M);
            else
                Alap = adoAlap;

            if (szDB.KIVAMagasabbAlap == true)
            {
                // With KIVAMagasabbAlap the base is raised to a floor: 195000 or 149000 depending
                // on MinimumJarulekAlap, times 112.5 percent, prorated by the 30-day rule.
                // Example: 167625 with 5 absence days in a 31-day month gives 5587.5 * 26 =
                // 145275.
                decimal MinimalerBealltisNem = szDB.MinimumJarulekAlap == (string)Allando.MinJarulekAlap.GarantaltMinimalberG ? 195000 : 149000;
                MinimalerBealltisNem = MinimalerBealltisNem * 112.5M / 100;

                if (!NincsTavollet())
                    MinimalerBealltisNem = (MinimalerBealltisNem / 30) * (Segedeszkoz.HonapVege(honap).Day - OsszesTavolletNapokSzama());

                Alap = Math.Max(Alap ?? 0, MinimalerBealltisNem);
            }

            // 13 percent of the base, rounded, before the discount is taken off.
            Result = (Alap * 13 / 100).Kerekit();

            // Counts the discount sources that applied; an error is logged if more than one did.
            int VanKedvezmeny = 0;
            if (KIVA_MegvaltozottMunkakepesseg(ref Kedvezmeny, Alap ?? 0))
                VanKedvezmeny++;

            if (VanKedvezmeny > 1)
                log.Error("Egymást kizáró KIVA kedvezmények igénybevétele!");

            return Result - (Kedvezmeny ?? 0);
        }
        /// <summary>
        /// A felmerülő azonnali és különbözeti bér után a KIVA összegével azonos mértékű Szakképzési hozzájárulási kedvezmény jár bérezettnél a munkaadónak. Nyugdíjasoknál nem jár.
        /// Ha a kedvezményezett SZOCHO kedvezménnyel rendelkezik akkor csak a SZOCHO kedvezménnyel együtt kerülhet felhasználásra. SZOCHO mentes foglalkoztatotaknak sem jár.
        /// </summary>
        /// <param name="Alap"></param>
        /// <param name="Kedvezmeny"></param>
        /// <param name="SzocHoAdoAlap"></param>
        /// <param name="SzocHoBruttoAdoalap"></param>
        /// <returns></returns>
        protected override decimal? SzakkepzesiHozzajarulas(out decimal? Alap, out decimal? EVAsAlap, out decimal? Kedvezmeny, decimal SzocHoAdoAlap, decimal SzocHoBruttoAdoalap)
        {
            // The base calculation runs first and supplies the base, EVA base, discount and amount
            // that the lines below adjust.
            decimal? Result = base.SzakkepzesiHozzajarulas(out Alap, out EVAsAlap, out Kedvezmeny, SzocHoAdoAlap, SzocHoBruttoAdoalap);

            // NyugdijasSzovetkezetTag zeroes the amount, base and discount. A null result from the
            // base calculation is passed through unchanged.
            if (szDB.NyugdijasSzovetkezetTag == true)
            {
                Alap = 0;
                Kedvezmeny = 0;
                Result = 0;
                return Result;
            }
            else
                if (Result == null)
                return Result;

            // The discount is computed from the gross SZOCHO base times the company's
            // SzakkepzesiAlapAranya.
            decimal szakkJarAlap = SzocHoBruttoAdoalap * Adatbazis.DB.vallalat.SzakkepzesiAlapAranya;

            int VanKedvezmeny = 0;
            if (SzakkepzesiHozzajarulas_MegvaltozottMunkakepesseg(ref Kedvezmeny, szakkJarAlap))
                VanKedvezmeny++;


            if (VanKedvezmeny > 1)
                log.Error("Egymást kizáró szakképzési hozzájárulási kedvezmények igénybevétele!");

            // The discount is subtracted and the result rounded; a null discount counts as 0.
            return (Result - (Kedvezmeny ?? 0)).Kerekit();
        }

        private decimal SZJAAlap(decimal alap)
        {
            // Zero when MgOstermelo contributions are not compulsory, otherwise the amount
            // unchanged.
            if (szDB.MgOstJarulekfizNemKotelezett == true)
                return 0;
            else
                return alap;
        }

        /// <summary>
        /// visszatérési érték, hogy végbement-e a számítás
        /// </summary>
        public override bool Szamol()
        {
            // Returns false without computing anything when ModositottakEAzAdatok reports changed
            // data.
            if (ModositottakEAzAdatok(szDB))
                return false;

            Adatbazis.DB.SaveDB(true, true, false);
           
            // An existing payment day is kept; only a missing one is derived.
            szDB.KIFNAP = szDB.KIFNAP ?? this.KifizetesNapja();
            // Also refreshes the unpaid-absence calendar, so it must run before the wage and
            // absence-based steps below.
            szDB.NemFizTavolletNapokSzama = NemFizetettTavolletNapokSzama();
            szDB.NemFizTavNapokAmiMunkanapCegesNaptarban = NemFizetettTavolletNapokSzamaAmiMunkanapCegesNaptarban();
            szDB.NemFizTavNapokAmiMunkanapSzemelyesNaptarban = NemFizetettTavolletNapokSzamaAmiMunkanapSzemelyesNaptarban();
            // AlapBer must be stored before OsszesBer, which reads KeziAlapBer and then AlapBer.
            szDB.AlapBer = LedolgozottIdoBere_BrJovedelem().Kerekit();
            szDB.OsszesBer = OsszesBer().Kerekit();

            // Clears the EKHO fields on every item, including the EUR-based ones the next loop
            // skips, which therefore end with zero EKHO.
            foreach (var SZEJ in szDB.SZEJUT)
            {
                SZEJ.EKHOsJovedelem = 0;
                SZEJ.EKHOEGTOsszeg = 0;
                SZEJ.EKHONyugdijasOssszeg = 0;
                SZEJ.EKHOSZJAMaganszemelyOszeg = 0;
                SZEJ.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
                SZEJ.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
                SZEJ.EKHOMunkaadoOsszeg = 0;
            }

            foreach (SZEJUT SZEJ in szDB.SZEJUT)
            {
                // Items with a EUR amount, or whose linked EGYEBJUT has a EUR hourly rate, keep
                // their OSSZEG and are not recalculated.
                if (SZEJ.LevonhatoEUR > 0)
                    continue;
                else if ((SZEJ.EGYEBJUT != null) && (SZEJ.EGYEBJUT.EUROradij > 0))
                    continue;

                SZEJ.EKHOsJovedelem = 0;
                // Recomputes the item amount from its mode and the relationship amount; a null
                // relationship amount counts as 0.
                SZEJ.OSSZEG = EgyebuttatasOsszegKiszamitasa(SZEJ.OsszegSzamitasiMod, SZEJ.JogviszonyOsszeg ?? 0);
                string EKHOseg;
                EKHOseg = "";

                EgyebJuttatasKiszamitas(SZEJ, ref EKHOseg);

                // Ekho5 items get their own EKHO split, with TermEKHO false, from the manual or
                // computed tax base.
                if (SZEJ.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.Ekho5)
                {
                    bool TermEKHO = false;

                    decimal EKHOsJovedelem,
                   EKHOEGTOsszeg,
                   EKHONyugdijasOssszeg,
                   EKHOSZJAMaganszemelyOszeg,
                   EKHONyugdijjarulekMaganszemelyOsszeg,
                   EKHOTermEgbiztJarulekMaganszemelyOsszeg,
                   EKHOMunkaadoOsszeg;

                    EKHOSzamfejtes(TermEKHO, SZEJ.KeziAdoAlap ?? SZEJ.AdoAlap,
                                    out EKHOsJovedelem,
                                    out EKHOEGTOsszeg,
                                    out EKHONyugdijasOssszeg,
                                    out EKHOSZJAMaganszemelyOszeg,
                                    out EKHONyugdijjarulekMaganszemelyOsszeg,
                                    out EKHOTermEgbiztJarulekMaganszemelyOsszeg,
                                    out EKHOMunkaadoOsszeg);

                    SZEJ.EKHOsJovedelem = EKHOsJovedelem.Kerekit();
                    SZEJ.EKHOEGTOsszeg = EKHOEGTOsszeg.Kerekit();
                    SZEJ.EKHONyugdijasOssszeg = EKHONyugdijasOssszeg.Kerekit();
                    SZEJ.EKHOSZJAMaganszemelyOszeg = EKHOSZJAMaganszemelyOszeg.Kerekit();
                    SZEJ.EKHONyugdijjarulekMaganszemelyOsszeg = EKHONyugdijjarulekMaganszemelyOsszeg.Kerekit();
                    SZEJ.EKHOTermEgbiztJarulekMaganszemelyOsszeg = EKHOTermEgbiztJarulekMaganszemelyOsszeg.Kerekit();
                    SZEJ.EKHOMunkaadoOsszeg = EKHOMunkaadoOsszeg.Kerekit();
                }
            }

            // Saves the item results before EgyebJuttatasokDija aggregates them.
            Adatbazis.DB.SaveDB(true, true, false);

            decimal a;
            decimal b;
            decimal c;
            decimal d;
            decimal e;
            EgyebJuttatasokDija(out a, out b, out c, out d, out e);

            szDB.EgyebJuttatasokDijaAdoAlap = a.Kerekit();
            // This individually contributable total feeds the contribution bases and KIVA below,
            // so it must be stored before they run.
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = b.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = c.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = d.Kerekit();
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = e.Kerekit();

            // First deduction pass, with true as the first argument, on the gross total.
            LevonasokSzamitasa(true, OsszesBruttoBer(), null, null, false);

            decimal f, g;
            // Only the tax-base part is kept here; the other output is recomputed after the second
            // deduction pass.
            LevonasokDija(out f, out g);
            szDB.LevonasokDijaAdoAlap = f.Kerekit();

            decimal h;
            decimal i;
            decimal j;
            decimal k;
            decimal l;
            decimal m;
            decimal n;
            // Record-level EKHO split over the sum of EKHO income, this time with TermEKHO true.
            EKHOSzamfejtes(true, OsszesEKHOsJovedelem(),
                out h,
                out i,
                out j,
                out k,
                out l,
                out m,
                out n);

            szDB.EKHOsJovedelem = h.Kerekit();
            szDB.EKHOEGTOsszeg = i.Kerekit();
            szDB.EKHONyugdijasOssszeg = j.Kerekit();
            szDB.EKHOSZJAMaganszemelyOszeg = k.Kerekit();
            szDB.EKHONyugdijjarulekMaganszemelyOsszeg = l.Kerekit();
            szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg = m.Kerekit();
            szDB.EKHOMunkaadoOsszeg = n.Kerekit();

            decimal? o;
            decimal? p;

            // The outputs come back in the order taxable (p), exempt (o), and are stored that way
            // below.
            KulfoldiMunkaSZJAKevezmeny(OsszevontAdoalap(), out p, out o);

            szDB.KulfoldonDolgozikAdomentesOsszeg = o.KerekitNull();
            szDB.KulfoldonDolgozikAdokotelesOsszeg = p.KerekitNull();
            // Must come before the contribution bases, whose Atalanyadozo branches read this
            // stored value.
            szDB.AtalanyAdoTargyhaviAdoalap = AtalanyadozoTargyhaviAdoalap().Kerekit();

            // The exempt foreign amount is taken off the combined base, floored at 0. Example:
            // 300000 − 350000 gives 0.
            decimal AdoAlap = OsszevontAdoalap() - (szDB.KulfoldonDolgozikAdomentesOsszeg ?? 0);
            if (AdoAlap < 0)
                AdoAlap = 0;
            szDB.OsszevontAdoAlap = AdoAlap.Kerekit();
            // Each base is stored rounded, and its amount is then computed from that stored value.
            szDB.TermEgeszsegBiztJarulekAlap = TermEgeszsegBiztJarulekAlap().Kerekit();
            szDB.TermEgeszsegBiztJarulekOsszeg = TermEgeszsegBiztositasiJarulek(szDB.TermEgeszsegBiztJarulekAlap).Kerekit();

            szDB.PenzbeliEgeszsegBiztJarulekAlap = PenzEgeszsegBiztJarulekAlap().Kerekit();
            szDB.PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztositasiJarulek(szDB.PenzbeliEgeszsegBiztJarulekAlap).Kerekit();

            szDB.NyugdijJarulekAlap = NyugdijjarulekAlap().Kerekit();
            szDB.NyugdijjJarulekOsszeg = Nyugdijjarulek(szDB.NyugdijJarulekAlap).Kerekit();

            decimal kedvezmenySzj;
            decimal kedvezemnyVeszt;
            decimal hazasKedv = ElsoHazasokKedvezmenye(out kedvezmenySzj).Kerekit();

            szDB.HazasKedvezmenyErteke = hazasKedv.Kerekit();
            szDB.HazasKedvIgenybeNemVettErteke = kedvezmenySzj.Kerekit();

            szDB.EltartottKedvezmenyErteke = EltartottKedv(out kedvezemnyVeszt).Kerekit();
            szDB.EltartottKedvIgenybeNemVettErteke = kedvezemnyVeszt.Kerekit();

            // The SZJA base is the combined base minus the marriage and dependant allowances;
            // SZJAAlap zeroes it when MgOstermelo contributions are not compulsory.
            szDB.SZJAAlap = SZJAAlap(szDB.OsszevontAdoAlap - szDB.HazasKedvezmenyErteke - szDB.EltartottKedvezmenyErteke).Kerekit();


            szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();

            szDB.VallalkozoiSZJAEloleg = VallalkozoiSZJAEloleg(szDB.VallalkozoiSZJAArbevetel,
                                                               szDB.VallalkozoiSZJAKoltseg,
                                                               szDB.VallalkozoiSZJAAthozottVeszteseg,
                                                               szDB.VallalkozoiSZJAErtekcsokkenes,
                                                               this.szDB.AtalanyAdoTargyhaviAdoalap - szDB.HazasKedvezmenyErteke - szDB.EltartottKedvezmenyErteke).Kerekit();

            szDB.SzemelyiKedvMerteke = SzemleyiKedvezmeny().Kerekit();

            // The personal allowance is taken off after the tax is computed, floored at 0.
            // Example: 45000 − 60000 gives 0.
            szDB.SZJAMerteke = szDB.SZJAMerteke - szDB.SzemelyiKedvMerteke;
            szDB.SZJAMerteke = Math.Max(szDB.SZJAMerteke, 0);

            if (Atalanyadozo())
            {
                szDB.VallalkozoiSZJAEloleg = szDB.VallalkozoiSZJAEloleg - szDB.SzemelyiKedvMerteke;
                szDB.VallalkozoiSZJAEloleg = Math.Max(szDB.VallalkozoiSZJAEloleg, 0);
            }

            // With SZJAElolegLevonasModja NemN, every SZJA-related field computed above is zeroed,
            // including the business advance.
            if (szDB.SZJAElolegLevonasModja == (string)Allando.SZJAFizetesModja.NemN)
            {
                szDB.SZJAAlap = 0;
                szDB.SZJAMerteke = 0;
                szDB.OsszevontAdoAlap = 0;
                szDB.HazasKedvezmenyErteke = 0;
                szDB.HazasKedvIgenybeNemVettErteke = 0;
                szDB.EltartottKedvezmenyErteke = 0;
                szDB.EltartottKedvIgenybeNemVettErteke = 0;
                szDB.SzemelyiKedvMerteke = 0;
                szDB.VallalkozoiSZJAEloleg = 0;
            }

            // Computed here but only used when the payable amount is formed below.
            decimal JarulekSzemelyhezKotodo = TBEllatasokJarulekaiTipusonkent();

            szDB.MunkaeroPiaciJarulekAlap = MunkaeropiaciJarulekAlap().Kerekit();
            szDB.MunkaeroPiaciJarulekOsszeg = MunkaeroPiaciJarulek(szDB.MunkaeroPiaciJarulekAlap).Kerekit();
            szDB.SzochjMaganszemelyOsszeg = 0;

            decimal SzocHoAdoAlap, SzocHoBruttoAdoalap, SzocHoKedvezmeny;
            // SZOCHO must be stored first, because the vocational contribution takes the rounded
            // stored SZOCHO bases.
            szDB.SzocHoOsszeg = SzocialisHozzajarulasAdo(out SzocHoAdoAlap, out SzocHoBruttoAdoalap, out SzocHoKedvezmeny).Kerekit();
            szDB.SzocHoAdoAlap = SzocHoAdoAlap.Kerekit();
            szDB.SzocHoAdoBruttoAlap = SzocHoBruttoAdoalap.Kerekit();
            szDB.SzocHoKedvezmeny = SzocHoKedvezmeny.Kerekit();

            decimal? SZJKJAAlap;
            decimal? SZJKJAEVASAlap;
            decimal? SZJAKedvOsszesen;
            szDB.SzakkepzesiJarulekOsszeg = SzakkepzesiHozzajarulas(out SZJKJAAlap, out SZJKJAEVASAlap, out SZJAKedvOsszesen, szDB.SzocHoAdoAlap, szDB.SzocHoAdoBruttoAlap).KerekitNull();
            szDB.SzakkepzesiJarulekAlap = SZJKJAAlap.KerekitNull();
            szDB.SzakkepzesiEVAsJarulekAlap = SZJKJAEVASAlap.KerekitNull();
            szDB.SzakkepzesiKedvOsszesOsszeg = SZJAKedvOsszesen.KerekitNull();

            decimal? EgUniosKedv;
            szDB.EUSzolgaltatasiJarulekOsszeg = EUSzolgaltatasiJarulek(out EgUniosKedv).KerekitNull();
            szDB.EUSzolgaltatasiJarulekKedvezmeny = EgUniosKedv.KerekitNull();

            // KifizetendoLevonasElott keeps the payable amount before deductions for the second
            // deduction pass.
            szDB.KifizetedoOsszeg = Kifizetendo() + JarulekSzemelyhezKotodo;
            KifizetendoLevonasElott = szDB.KifizetedoOsszeg;

            // Withheld individual contributions are capped at the payable amount; a null payable
            // amount is treated as 0.
            szDB.VallalkozoLevontEgyeniJarulekok = LevonEgyeniJarulekok(szDB.KifizetedoOsszeg ?? 0).Kerekit();

            // Second deduction pass, with false as the first argument, given gross, gross minus
            // personal contributions, and the payable amount before deductions.
            LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok(), KifizetendoLevonasElott, false);

            decimal LevonasokSzamsaHozPPAlap;
            LevonasokDija(out f, out LevonasokSzamsaHozPPAlap);
            szDB.LevonasokDijaNemAdoAlap = LevonasokSzamsaHozPPAlap.Kerekit();

            SZAMFEJT dij = this.szDB;

            // Both deduction totals come off the payable amount; if KifizetedoOsszeg is null the
            // result stays null.
            dij.KifizetedoOsszeg = ((szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap) - szDB.LevonasokDijaAdoAlap).KerekitNull();
            decimal EbberNemPenzbeli_SZJAMunkaltatoBerenKivuli;
            decimal EbberNemPenzbeli_SzochjMunkaltatoBerenKivuliOsszeg;
            decimal EbberNemPenzbeli_KIVAMunkaltatoBerenKivuliOsszeg;
            decimal EbberNemPenzbeli_SZJAMunkaltatoNemBerenKivuli;
            decimal EbberNemPenzbeli_SzochjMunkaltatoNEMBerenKivuliOsszeg;
            decimal EbberNemPenzbeli_KIVAMunkaltatoNEMBerenKivuliOsszeg;

            NemPenzbeliJutJarulek(out EbberNemPenzbeli_SZJAMunkaltatoBerenKivuli,
                                  out EbberNemPenzbeli_SzochjMunkaltatoBerenKivuliOsszeg,
                                  out EbberNemPenzbeli_KIVAMunkaltatoBerenKivuliOsszeg,
                                  out EbberNemPenzbeli_SZJAMunkaltatoNemBerenKivuli,
                                  out EbberNemPenzbeli_SzochjMunkaltatoNEMBerenKivuliOsszeg,
                                  out EbberNemPenzbeli_KIVAMunkaltatoNEMBerenKivuliOsszeg);

            szDB.SZJAMunkaltatoBerenKivuli = EbberNemPenzbeli_SZJAMunkaltatoBerenKivuli.Kerekit();
            szDB.SzochjMunkaltatoBerenKivuliOsszeg = EbberNemPenzbeli_SzochjMunkaltatoBerenKivuliOsszeg.Kerekit();
            szDB.KIVAMunkaltatoBerenKivuliOsszeg = EbberNemPenzbeli_KIVAMunkaltatoBerenKivuliOsszeg.Kerekit();
            szDB.SZJAMunkaltatoNemBerenKivuli = EbberNemPenzbeli_SZJAMunkaltatoNemBerenKivuli.Kerekit();
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = EbberNemPenzbeli_SzochjMunkaltatoNEMBerenKivuliOsszeg.Kerekit();
            szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = EbberNemPenzbeli_KIVAMunkaltatoNEMBerenKivuliOsszeg.Kerekit();
            decimal? MunkaltatoiSzochoHatarrekreacios;

            // The difference from BerenkKivuliSzochjKulonbozet is added to the stored employer
            // SZOCHO; its out value is stored without rounding.
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg + BerenkKivuliSzochjKulonbozet(out MunkaltatoiSzochoHatarrekreacios);
            szDB.HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg = MunkaltatoiSzochoHatarrekreacios;

            decimal NugdijJarulekAlapFelszDij, NugdijJarulekOsszegFelszDij;
            FelszolgalasiDijJarulek(out NugdijJarulekAlapFelszDij, out NugdijJarulekOsszegFelszDij);
            szDB.NugdijJarulekAlapFelszDij = NugdijJarulekAlapFelszDij.Kerekit();
            szDB.NugdijJarulekOsszegFelszDij = NugdijJarulekOsszegFelszDij.Kerekit();
            szDB.EvaElolegOsszeg = EvaEloleg(szDB.EVANegyedevesBevetel).Kerekit();
            // KATAOsszeg calls KATATappnezMiattNincsAdo, which saves the database, so the fields
            // set so far are persisted at this point.
            szDB.KATAOsszeg = KATAOsszeg().Kerekit();

            decimal? KIVASzemelyesBer;
            decimal? KIVASzemelyesBerEred;
            // KIVA receives the pension base including the service-fee pension base, plus the
            // health base.
            szDB.KIVAAdoOsszeg = KIVASzemelyes(out KIVASzemelyesBer, out KIVASzemelyesBerEred, szDB.NyugdijJarulekAlap + szDB.NugdijJarulekAlapFelszDij, szDB.TermEgeszsegBiztJarulekAlap).KerekitNull();
            szDB.KIVAAlap = KIVASzemelyesBer.KerekitNull();

            // Deductions are distributed last, after every amount on the record has been set.
            LevonasSzetosztas();
            return true;
        } // Szamol

        #endregion
    }
}
