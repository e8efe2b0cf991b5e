/*
 * Calculates a payroll record whose gross is not a wage but the payment total stored from its
 * SZEJUT rows. The constructor fills a record that has no MODDATE from its employment relationship
 * and saves it. Szamol then runs the full calculation in a fixed order and writes rounded results
 * onto szDB: row amounts and EKHO, payment totals, a first deduction pass, income tax and
 * allowances, contributions, social contribution taxes, the payout, a second deduction pass and
 * KIVA. Many steps read values that earlier steps stored on szDB in the same run, so reordering
 * them changes results. Under a usage contract, several bases are split by
 * FelhasznalioSzerzodesDijarany, and the foreign exemption zeroes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using System.Reflection;
using ClassExtensions;
using System.ServiceModel;

namespace Ber
{
    /// <summary>
    /// Overrides the Szamfejtes steps that differ for this record type; everything else comes from
    /// the base class.
    /// </summary>
    public class SzamfejtesEgyeb : Szamfejtes
    {
        /// <summary>
        /// Lazy cache for the month's contribution-liable base; null means not yet computed.
        /// </summary>
        private decimal? _eHaviJarKotEgyebJutAdoalapOsszege;
        /// <summary>
        /// Resetting to null makes the next read query the database again; without it, the first
        /// computed sum keeps being returned for the life of the object.
        /// </summary>
        public void InitializaleHaviJarKotEgyebJutAdoalapOsszege() 
        {
            _eHaviJarKotEgyebJutAdoalapOsszege = null;
        }
        private decimal? eHaviJarKotEgyebJutAdoalapOsszege
        {
            get
            {
                // Sums every current record of the same person for month honap, taking only rows
                // with EgyeniJarulekKoteles true and preferring KeziAdoAlap over AdoAlap. An empty
                // result becomes 0, so after one read the cache stays non-null until reset.
                if (_eHaviJarKotEgyebJutAdoalapOsszege == null)
                    _eHaviJarKotEgyebJutAdoalapOsszege = (from s in
                                                              Adatbazis.DB.AktualisSzamfejtesekSzemely(szDB.JOGVISZONY.SZEMELYAZ, honap, honap).SelectMany(s => s.SZEJUT)
                                                          where s.EgyeniJarulekKoteles == true
                                                          select s.KeziAdoAlap != null ? s.KeziAdoAlap : s.AdoAlap).Sum() ?? 0;
                return _eHaviJarKotEgyebJutAdoalapOsszege;
            }
        }

        public SzamfejtesEgyeb(SZAMFEJT Szamfejtes, short Honap)
            : base(Szamfejtes, Honap)
        {
            // A record without MODDATE is treated as new. The general copy runs first with
            // TeljesenUj true, then the new-only copy. A record that already has MODDATE keeps its
            // stored data untouched.
            if (szDB.MODDATE == null)
            {
                SzamfejtesAdatokMasolasa(Honap, true);
                UjSzamfejtesAdatokMasolasa();
            }
        }

        protected override void SzamfejtesAdatokMasolasa(short Honap, bool TeljesenUj)
        {
            base.SzamfejtesAdatokMasolasa(Honap, TeljesenUj);

            // These assignments follow the base copy, so they override whatever it set on the
            // relationship: the five counters become 0 and both vocational-training flags become
            // true.
            szDB.JOGVISZONY.ALAPSZAB = 0;  
            szDB.JOGVISZONY.SZABEGY = 0;  
            szDB.JOGVISZONY.SZABELEV = 0;  
            
            szDB.JOGVISZONY.SZABGYER = 0;  
            szDB.JOGVISZONY.SZABTENYL = 0;
            szDB.SzakkepzesiHozzajarulasKoteles = true;

            szDB.JOGVISZONY.SZAKKEPZKOT = new Nullable<bool>(true);

            // Clears the carried-forward out-of-wage amount on every row so no earlier value
            // survives into the new record; the save persists these changes together.
            foreach (SZEJUT s in szDB.SZEJUT)
            {
                s.GongyolitettBerenKivuliOsszeg = null;
            }
            Adatbazis.DB.SaveDB(true, true, false);
        }

        /// <summary>
        /// Új számfejtésnél masolja át adatbázisból a "csak új" adatokat ami a jogviszonyban van az SZAMFEJT táblába.
        /// </summary>
        protected override void UjSzamfejtesAdatokMasolasa()
        {
            // The cost centre is copied from the relationship unless the company setting KELLKTG
            // is Nincs1.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
            }

            // Guarantees at least one SZEJUT row. If rows already exist, none of the template
            // copying below happens.
            SZEJUT dotElso = szDB.SZEJUT.FirstOrDefault();
            if (dotElso == null)
            {
                dotElso = new SZEJUT();
                szDB.SZEJUT.Add(dotElso);
                //jogviszonyhoz rendelt alap másolatot létrehozunk, ha van
                JOGEJUT dotJog = szDB.JOGVISZONY.JOGEJUT.FirstOrDefault();
                // The relationship's first JOGEJUT is preferred as a template. Otherwise the row
                // gets a zero amount, an empty calculation mode and the first EGYEBJUT catalogue
                // entry. If the catalogue is empty, the row keeps no EGYEBAZ.
                if (dotJog != null)
                {
                    Szamfejtes.MasolEgyebJutJog2Szamf(dotJog, ref dotElso);
                }
                else
                {
                    dotElso.JogviszonyOsszeg = 0;
                    dotElso.OsszegSzamitasiMod = "";

                    EGYEBJUT dejDotEgyebJut = Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault();
                    if (dejDotEgyebJut != null)
                    {
                        dotElso.EGYEBAZ = dejDotEgyebJut.EGYEBAZ;
                        Szamfejtes.MasolEgyebJut2Szamf(dotElso.EGYEBJUT, ref dotElso);
                    }
                }
            }

            //levonások másolása
            foreach (JOGLEVON jlj in szDB.JOGVISZONY.JOGLEVON)
            {
                // Each relationship deduction gets its own new SZLEVON. The row is added to the
                // record before MasolLevonasJog2Szamf fills it by ref.
                SZLEVON sz = new SZLEVON();
                szDB.SZLEVON.Add(sz);
                Szamfejtes.MasolLevonasJog2Szamf(jlj, ref sz, true);
            }

            //adatszolgáltatás nélküli TerBizt másolása
            if (Adatbazis.DB.vallalat.TBKIFHELY != Allando.TBKifizetoHely.NemN)
            {
                // Benefit entries are copied only when the company's TBKIFHELY is not NemN.
                foreach (JOGTBELL jtb in szDB.JOGVISZONY.JOGTBELL)
                {
                    SZTBEL sz = new SZTBEL();
                    szDB.SZTBEL.Add(sz);
                    MasolTBEllJog2Szamf(jtb, ref sz);
                }
            }

            Adatbazis.DB.SaveDB(true, true, false);
        }

        /// <summary>
        /// Returns the stored field that Szamol writes from EgyebJuttatasokDija. Any call before
        /// that assignment in Szamol sees the previous run's value.
        /// </summary>
        public override decimal OsszesBruttoBer()
        {
            return szDB.EgyebJuttatasokDijaKifizetendobenMegj;
        }

        /// <summary>
        /// Social contribution tax of this record at 19.5%. The gross-base and discount outputs
        /// stay 0 on every path; only the base and the returned tax can be non-zero.
        /// </summary>
        protected override decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny)
        {
            SzocHoAdoAlap = 0;
            SzocHoBruttoAdoalap= 0; 
            SzocHoKedvezmeny= 0;

            // KIVA taxation, the foreign exemption, FejlesztoFoglalkoztatas and
            // NyugdijasSzovetkezetTag each give zero tax and zero base, checked in this order.
            if (KIVASzerintAdozik()) //akkor ne legyen
                return 0;

            if (KulfoldiSZOCHOMentes()) //akkor ne legyen
                return 0;

            if (szDB.FejlesztoFoglalkoztatas==true)
            {
                SzocHoAdoAlap = 0;
                SzocHoBruttoAdoalap = 0;
                SzocHoKedvezmeny = 0;
                return 0;
            }

            if (szDB.NyugdijasSzovetkezetTag == true)
            {
                SzocHoAdoAlap = 0;
                SzocHoBruttoAdoalap = 0;
                SzocHoKedvezmeny = 0;
                return 0;
            }

            decimal SzochjSzemelyAdoAlap = 0;
            // Sums rows flagged SzocialisHozAdoKoteles, using KeziAdoAlap when set. Under a usage
            // contract only the SzerzoiDij share is taxed: a 100000 base with ratio 40 becomes
            // 40000, giving 7800 tax. Osszevonando handles the remaining 60000.
            SzocHoAdoAlap = szDB.SZEJUT.Where(n => n.SzocialisHozAdoKoteles).Sum(n => (decimal?)(n.KeziAdoAlap ?? n.AdoAlap)) ?? 0;
            if (VanEFelhasznalasiSzerzodes())
            {
                SzocHoAdoAlap = SzerzoiDij(SzocHoAdoAlap);
                SzochjSzemelyAdoAlap = SzocHoAdoAlap * 19.5M / 100;
            }
            else
                SzochjSzemelyAdoAlap = SzocHoAdoAlap * 19.5M / 100;
            
            return SzochjSzemelyAdoAlap;
        }

        //sosem számolódik 
        protected override decimal OsszesBer()
        {
            return 0;
        }

        /// <summary>
        /// Az egyéb számfejtésnél ez mindig nulla mert csak levonások tehetők rá
        /// </summary>
        /// <returns>Nulla.</returns>
        public override decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap)
        {
            return 0;
        }

        /// <summary>
        /// Private individual's social contribution. It is capped so that the year's earlier bases
        /// plus this payment are taxed only up to the fixed 3576000 limit. The base it reports is
        /// the tax divided back by 19.5%.
        /// </summary>
        private decimal SzochjMaganszemely(out decimal SzochjMaganszemelyAlap)
        {
            SzochjMaganszemelyAlap = 0;
            decimal SzochjSzemelyAdo = 0;

            // Student-cooperative members, foreign-exempt persons, records with no row and records
            // whose first row lacks SzochjMaganszemelyKoteles all return 0 with a zero base.
            if (szDB.IskolaszovetkezetiTag == true)  //akkor ne legyen
            {
                return 0;
            }
            if (KulfoldiSZOCHOMentes()) //akkor ne legyen
                return 0;
            SZEJUT ph = szDB.SZEJUT.FirstOrDefault();
            if (ph == null)
                return 0;

            if (ph.SzochjMaganszemelyKoteles != true)
                return 0;

            // Earlier records of the same person: current, not HOKOZI, period up to honap, and
            // SZAMFAZON below this record's. Records with a higher SZAMFAZON in the same period
            // are left out of the total.
            List<SZAMFEJT> sohtOsszesHavi = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(s => s.AKTUALIS == true && s.HOKOZI == false && s.JOGVISZONY.SZEMELYAZ == szDB.JOGVISZONY.SZEMELYAZ && s.IDOSZAK <= honap && s.SZAMFAZON < szDB.SZAMFAZON).ToList();
            decimal SzochjAdoAlap = sohtOsszesHavi.SelectMany(s => s.SZEJUT).Where(sze => sze.SzochjMaganszemelyKoteles).Sum(sze => (decimal?)(sze.KeziAdoAlap ?? sze.AdoAlap)) ?? 0;
            // Adds the employer's combined and apprentice bases from earlier records, but only
            // where the matching tax amount was positive.
            SzochjAdoAlap = SzochjAdoAlap + (sohtOsszesHavi.Where(s => s.SzochjMunkaltatoOsszevonandoOsszeg > 0).Sum(s => (decimal?)s.SzochjMunkaltatoOsszevonandoAlap) ?? 0);
            SzochjAdoAlap = SzochjAdoAlap + (sohtOsszesHavi.Where(s => s.SzochjMunkaltatoSzakmunkasTanuloOsszeg > 0).Sum(s => (decimal?)s.SzochjMunkaltatoSzakmunkasTanuloAlap) ?? 0);

            // For EVA businesses, earlier Ostermelo_Vallakozo1 records are excluded. Otherwise
            // every earlier record with a positive SzocHoAdoAlap adds its combined, deduction,
            // scholarship-exempt and flat-rate bases.
            if (EVAsVallalkozas())
            {
                SzochjAdoAlap = SzochjAdoAlap + (sohtOsszesHavi.Where(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && s.SzocHoAdoAlap > 0).Sum(s => (decimal?)(s.OsszevontAdoAlap + s.LevonasokDijaAdoAlap + s.OsztondijasAdomentesOsszeg + s.AtalanyAdoTargyhaviAdoalap)) ?? 0);
            }
            else
            {
                SzochjAdoAlap = SzochjAdoAlap + (sohtOsszesHavi.Where(s => s.SzocHoAdoAlap > 0).Sum(s => (decimal?)(s.OsszevontAdoAlap + s.LevonasokDijaAdoAlap + s.OsztondijasAdomentesOsszeg + s.AtalanyAdoTargyhaviAdoalap)) ?? 0);
            }

            // Earlier pensioner records of the employee, outworker or public-worker kinds add
            // their SZJAAlap.
            SzochjAdoAlap = SzochjAdoAlap + (sohtOsszesHavi.Where(s => s.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && (s.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == Allando.FoglalkoztatasJellege.Bedolgozo7 || s.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)).Sum(s => (decimal?)s.SZJAAlap) ?? 0);

            SzochjAdoAlap += szDB.MashonnanHozottSzochjMaganszemelyOsszeg;

            // Under KIVA taxation, earlier KIVA bases also count toward the limit.
            if (KIVASzerintAdozik())
                    SzochjAdoAlap = SzochjAdoAlap + (sohtOsszesHavi.Sum(sz => sz.KIVAAlap) ?? 0);


            decimal EgyebSZJAAdoAlap = ph.KeziAdoAlap ?? ph.AdoAlap;
            
            // Example: earlier total 3500000 and this payment 100000 give 24000 over the limit.
            // The taxable part is 76000 and the tax 14820. With an earlier total of 4000000 the
            // difference is negative and the tax clamps to 0.
            decimal AdoAlapMegemelveKedvezmennyel = SzochjAdoAlap + EgyebSZJAAdoAlap - 3576000;
            AdoAlapMegemelveKedvezmennyel = AdoAlapMegemelveKedvezmennyel.HaNegativLegyenNulla();
            decimal SzochjAdoAlap2 = (EgyebSZJAAdoAlap - AdoAlapMegemelveKedvezmennyel);
            SzochjSzemelyAdo = SzochjAdoAlap2 * 19.5M / 100;
            SzochjSzemelyAdo = SzochjSzemelyAdo.HaNegativLegyenNulla();

            SzochjMaganszemelyAlap = SzochjSzemelyAdo / 19.5M * 100;

            return SzochjSzemelyAdo;
        }

        /// <summary>
        /// Separately taxed income of the record. Only the first row is read, and only when its
        /// SzamitasiMod is NemOsszevon2; otherwise all seven outputs stay 0.
        /// </summary>
        private void NemOsszevonando(out decimal NemOsszevonandoAdoalap, out decimal NemOsszevonandoSZJA, out decimal NemOsszevonandoOsztalekElolegOsszeg, out decimal NemOsszevonandoOsztalekElolegSZJA, out decimal BevittOsztalekElolegAdoja, out decimal NemOsszevonandoOsztalekOsszeg, out decimal NemOsszevonandoOsztalekSZJA)
        {
            NemOsszevonandoAdoalap = 0;
            NemOsszevonandoSZJA = 0;
            NemOsszevonandoOsztalekElolegOsszeg = 0;
            NemOsszevonandoOsztalekElolegSZJA = 0;
            BevittOsztalekElolegAdoja = 0;
            NemOsszevonandoOsztalekOsszeg = 0;
            NemOsszevonandoOsztalekSZJA = 0;

            SZEJUT oSze = szDB.SZEJUT.FirstOrDefault(); //csak egy soruk lehet
            if (oSze == null)
                return;
            if (oSze.SzamitasiMod != Allando.EgyebjutSzamitasiMod.NemOsszevon2)
                return;

            NemOsszevonandoAdoalap = oSze.KeziAdoAlap ?? oSze.AdoAlap;
            // A missing SZJAMerteke counts as 0%. A 200000 base at 15 gives 30000.
            NemOsszevonandoSZJA = NemOsszevonandoAdoalap * (oSze.SZJAMerteke ?? 0) / 100;

            // The dividend-advance flag takes precedence: when it is set, OsztalekTipus is not
            // examined.
            if (oSze.OsztalekElolegTipus)
            {
                NemOsszevonandoOsztalekElolegOsszeg = NemOsszevonandoAdoalap;
                NemOsszevonandoOsztalekElolegSZJA = NemOsszevonandoSZJA;
                return;
            }
            if (oSze.OsztalekTipus)
            {
                // For a dividend, the advance tax already stored on the record is passed back out
                // so Szamol can store it rounded.
                BevittOsztalekElolegAdoja = szDB.EgyebOsztalekElolegAdoja;
                NemOsszevonandoOsztalekOsszeg = NemOsszevonandoAdoalap;
                NemOsszevonandoOsztalekSZJA = NemOsszevonandoSZJA;
            }
        }

        private bool VanEFelhasznalasiSzerzodes()
        {
            // The nullable contract type, defaulting to 0, is compared as text with the
            // usage-contract constant.
            return (szDB.EgyebSzerzodesTipusa ?? 0).ToString() == Allando.SzerzodesTipusaEgyebSzamf.Felhasznalasi2;
        }

        private decimal SzerzoiDij(decimal Alap)
        {
            // SzerzoiDij and FelhasznalasiDij split a base by the same ratio and always add back
            // to it: ratio 30 turns 100000 into 30000 and 70000.
            return Alap * szDB.FelhasznalioSzerzodesDijarany / 100;
        }

        private decimal FelhasznalasiDij(decimal Alap)
        {
            return Alap * (100 - szDB.FelhasznalioSzerzodesDijarany) / 100;
        }

        /// <summary>
        /// Employer's social contribution tax at 19.5% on rows that are combined (Osszevon1) and
        /// employer-liable. The outputs are ordered amount first, then base.
        /// </summary>
        private void Osszevonando(out decimal SzochjMunkaltatoOsszevonandoOsszeg, out decimal SzochjMunkaltatoOsszevonandoAlap)
        {
            SzochjMunkaltatoOsszevonandoAlap = 0;
            SzochjMunkaltatoOsszevonandoOsszeg = 0;
            foreach (SZEJUT sze in szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 && e.SzochjJuttatasokUtaniMunkaltatoKoteles))
            {
                // A row counts when it is not already liable to the social contribution tax, or
                // when a usage contract exists. In the contract case only the FelhasznalasiDij
                // share is used, complementing the SzerzoiDij share taxed in
                // SzocialisHozzajarulasAdo.
                if (!sze.SzocialisHozAdoKoteles || VanEFelhasznalasiSzerzodes()) //ez szerepel a rendeletben
                {
                    decimal AdoAlap = sze.KeziAdoAlap ?? sze.AdoAlap;
                    if (VanEFelhasznalasiSzerzodes())
                        AdoAlap = FelhasznalasiDij(AdoAlap);
                    // For pensioner-cooperative members, qualifying rows add nothing, so both
                    // outputs remain 0.
                    if (szDB.NyugdijasSzovetkezetTag != true)
                    {
                        SzochjMunkaltatoOsszevonandoAlap = SzochjMunkaltatoOsszevonandoAlap + AdoAlap;
                        SzochjMunkaltatoOsszevonandoOsszeg = SzochjMunkaltatoOsszevonandoOsszeg + AdoAlap * 19.5M / 100;
                    }
                }
            }
        }

        /// <summary>
        /// True when the record's contribution-liable rows stay below the monthly minimum. If there
        /// is no row, or the first row is not contribution-liable, it returns false.
        /// </summary>
        public bool BiztositasJarulekHatarAlatt()
        {
            SZEJUT dB = szDB.SZEJUT.FirstOrDefault();
            if (dB == null || dB.EgyeniJarulekKoteles != true)
                return false;

            decimal SzamfMinimumBer = 44700M;
            // When the period is not the whole month, the minimum is prorated over 30 days: a
            // 15-day period gives 44700 * 15 / 30 = 22350.
            if (szamfejtesKezdet != Segedeszkoz.HonapEleje(honap, null) || SzamfejtesVeg != Segedeszkoz.HonapVege(honap, null))
            {
                double evenNapjaiOssz = (szamfejtesVeg - szamfejtesKezdet).TotalDays + 1;
                SzamfMinimumBer = 44700M * (decimal)evenNapjaiOssz / 30;
            }
           
            if ((szDB.SZEJUT.Where(s => s.EgyeniJarulekKoteles).Sum(k => (decimal?)(k.KeziAdoAlap ?? k.AdoAlap))??0) < SzamfMinimumBer)
                return true;

            return false;
        }

        /// <summary>
        /// Contributions are skipped only when EgyebLeszeMasJovedelmeKerdes is explicitly false and
        /// the amount is below the limit; a null answer still requires them.
        /// </summary>
        private bool KellJarulekotFizetni()
        {
            if (szDB.EgyebLeszeMasJovedelmeKerdes == false && BiztositasJarulekHatarAlatt())
                return false;
            return true;
        }

        /// <summary>
        /// Kiszámítja a természetbeni egészségbiztosítási járulék alapját.
        /// </summary>
        /// <returns>A TBJ alap.</returns>
        protected override decimal TermEgeszsegBiztJarulekAlap()
        {
            // Same pattern in all three contribution-base overrides: the base class value is cut
            // to the SzerzoiDij share under a usage contract. The foreign exemption is checked
            // last, so it zeroes the base even then.
            decimal OsszAlap = base.TermEgeszsegBiztJarulekAlap();
            
            if (VanEFelhasznalasiSzerzodes())
                OsszAlap = SzerzoiDij(OsszAlap);
            if (KulfoldiSZOCHOMentes()) //akkor ne legyen
                OsszAlap = 0;
            return OsszAlap;
        }

        protected override decimal PenzEgeszsegBiztJarulekAlap()
        {
            decimal OsszAlap = base.PenzEgeszsegBiztJarulekAlap();

            if (VanEFelhasznalasiSzerzodes())
                OsszAlap = SzerzoiDij(OsszAlap);
            if (KulfoldiSZOCHOMentes()) //akkor ne legyen
                OsszAlap = 0;
            return OsszAlap;
        }

        protected override decimal NyugdijjarulekAlap()
        {
            decimal OsszAlap = base.NyugdijjarulekAlap();
        
            if (VanEFelhasznalasiSzerzodes())
                OsszAlap = SzerzoiDij(OsszAlap);
            if (KulfoldiSZOCHOMentes()) //akkor ne legyen
                OsszAlap = 0;

            return OsszAlap;
        }

        /// <summary>
        /// Számfejti a SzamfejtesEgyeb osztály példány adatait
        /// </summary>
        /// <returns>False, ha az adatokat közben módosították, egyébként true.</returns>
        public override bool Szamol()
        {
            // Stops before changing anything when another change to the record is detected; the
            // save that follows persists any pending edits before the calculation starts.
            if (Szamfejtes.ModositottakEAzAdatok(szDB) == true)
                return false;
            Adatbazis.DB.SaveDB(true, true, false);
            // A missing payout date defaults to the global current payroll date.
            szDB.KIFNAP = szDB.KIFNAP ?? Globalis.AktualisSzamfejtesiDatum;

            // All EKHO fields on every row are zeroed first, so rows that are skipped or not EKHO
            // keep no stale values.
            foreach (SZEJUT sze in szDB.SZEJUT)
            {
                sze.EKHOsJovedelem = 0;
                sze.EKHOEGTOsszeg = 0;
                sze.EKHONyugdijasOssszeg = 0;
                sze.EKHOSZJAMaganszemelyOszeg = 0;
                sze.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
                sze.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
                sze.EKHOMunkaadoOsszeg = 0;
            }
            
            foreach (SZEJUT sze in szDB.SZEJUT)
            {
                // Rows with a deductible EUR amount, or whose catalogue entry has an EUR rate, are
                // not recalculated here.
                if (!(sze.LevonhatoEUR > 0 || sze.EGYEBJUT != null && sze.EGYEBJUT.EUROradij > 0))
                {
                    sze.EKHOsJovedelem = 0;
                    string SzamitasiMod = "";
                    EgyebJuttatasKiszamitas(sze, ref SzamitasiMod);

                    if (sze.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
                    {
                        decimal SorKedvBer, SorEFOTosszeg, SorNyjar, SorMaganszemelyekSzJARe, SorMaganszemelyekNyjarulekRe, SorMaganszemelyekTBjarulekRe, SorMunkaltatoketTerhelo;
                        // Per-row EKHO runs with false as its first flag on the row's own base;
                        // the totals later use true.
                        EKHOSzamfejtes(false, sze.KeziAdoAlap ?? sze.AdoAlap, out SorKedvBer, out SorEFOTosszeg, out SorNyjar, out SorMaganszemelyekSzJARe, out SorMaganszemelyekNyjarulekRe, out SorMaganszemelyekTBjarulekRe, out SorMunkaltatoketTerhelo);
                        sze.EKHOsJovedelem = SorKedvBer.Kerekit();
                        sze.EKHOEGTOsszeg = SorEFOTosszeg.Kerekit();
                        sze.EKHONyugdijasOssszeg = SorNyjar.Kerekit();
                        sze.EKHOSZJAMaganszemelyOszeg = SorMaganszemelyekSzJARe.Kerekit();
                        sze.EKHONyugdijjarulekMaganszemelyOsszeg = SorMaganszemelyekNyjarulekRe.Kerekit();
                        sze.EKHOTermEgbiztJarulekMaganszemelyOsszeg = SorMaganszemelyekTBjarulekRe.Kerekit();
                        sze.EKHOMunkaadoOsszeg = SorMunkaltatoketTerhelo.Kerekit();
                    }
                }
            }

            // Rows are saved before EgyebJuttatasokDija aggregates them.
            Adatbazis.DB.SaveDB(true, true, false);
            decimal EgyebJuttatasokDijaAdoAlap, EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, EgyebJuttatasokDijaNemAdoAlap, EgyebJuttatasokDijaKifizetendobenMegj;
            EgyebJuttatasokDija(out EgyebJuttatasokDijaAdoAlap, out EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles,
                out EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, out EgyebJuttatasokDijaNemAdoAlap, out EgyebJuttatasokDijaKifizetendobenMegj);

            szDB.EgyebJuttatasokDijaAdoAlap = EgyebJuttatasokDijaAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = EgyebJuttatasokDijaNemAdoAlap.Kerekit();
            // This stored value is what OsszesBruttoBer returns, so it must be set before the
            // first deduction pass below.
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = EgyebJuttatasokDijaKifizetendobenMegj.Kerekit();
            

            decimal LevonasokDijaAdoAlap, LevonasokDijaNemAdoAlap;
            bool LeVonExHaNemVanPenz = true;
            // First deduction pass, with LeVonExHaNemVanPenz true and no net or payout limits.
            // Only the taxable deduction amount is stored here; the second pass later in this
            // method stores the non-taxable one.
            LevonasokSzamitasa(LeVonExHaNemVanPenz, OsszesBruttoBer(), null, null, true);
            LevonasokDija(out LevonasokDijaAdoAlap,out LevonasokDijaNemAdoAlap);
            szDB.LevonasokDijaAdoAlap = LevonasokDijaAdoAlap.Kerekit();

            decimal KedvBer,EFOTosszeg, Nyjar, MaganszemelyekSzJARe, MaganszemelyekNyjarulekRe, MaganszemelyekTBjarulekRe, MunkaltatoketTerhelo;
            // Record-level EKHO over all rows' EKHO income, overwriting any earlier record-level
            // values.
            EKHOSzamfejtes(true, OsszesEKHOsJovedelem(), out KedvBer, out EFOTosszeg, out Nyjar, out MaganszemelyekSzJARe, out MaganszemelyekNyjarulekRe, out MaganszemelyekTBjarulekRe, out MunkaltatoketTerhelo);
            szDB.EKHOsJovedelem = KedvBer.Kerekit();
            szDB.EKHOEGTOsszeg = EFOTosszeg.Kerekit();
            szDB.EKHONyugdijasOssszeg = Nyjar.Kerekit();
            szDB.EKHOSZJAMaganszemelyOszeg = MaganszemelyekSzJARe.Kerekit();
            szDB.EKHONyugdijjarulekMaganszemelyOsszeg = MaganszemelyekNyjarulekRe.Kerekit();
            szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg = MaganszemelyekTBjarulekRe.Kerekit();
            szDB.EKHOMunkaadoOsszeg = MunkaltatoketTerhelo.Kerekit();


            decimal? Alapnull, KedvezmenyOsszevont;
            // Foreign-work relief is computed on the combined base minus the scholarship
            // exemption, and the exempt part is then also subtracted. Example: 300000 combined,
            // 20000 scholarship and 50000 relief give a 230000 base. A negative result is floored
            // to 0.
            KulfoldiMunkaSZJAKevezmeny(OsszevontAdoalap() - szDB.OsztondijasAdomentesOsszeg, out Alapnull, out KedvezmenyOsszevont);

            szDB.KulfoldonDolgozikAdomentesOsszeg = ((decimal?)KedvezmenyOsszevont).KerekitNull();
            szDB.KulfoldonDolgozikAdokotelesOsszeg = ((decimal?)Alapnull).KerekitNull();

            decimal ad = OsszevontAdoalap() - szDB.OsztondijasAdomentesOsszeg - (szDB.KulfoldonDolgozikAdomentesOsszeg ?? 0);
            if (ad < 0)
                ad = 0;

            szDB.OsszevontAdoAlap = ad.Kerekit();

            // One decision governs all three contribution bases. When contributions are not
            // required each base is 0, and the amount methods then receive 0.
            bool KellJarulekotFizetni = this.KellJarulekotFizetni();

            szDB.TermEgeszsegBiztJarulekAlap = KellJarulekotFizetni ? TermEgeszsegBiztJarulekAlap().Kerekit() : 0;
            szDB.TermEgeszsegBiztJarulekOsszeg = TermEgeszsegBiztositasiJarulek(szDB.TermEgeszsegBiztJarulekAlap).Kerekit();

            szDB.PenzbeliEgeszsegBiztJarulekAlap = KellJarulekotFizetni ? PenzEgeszsegBiztJarulekAlap().Kerekit() : 0;
            szDB.PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztositasiJarulek(szDB.PenzbeliEgeszsegBiztJarulekAlap).Kerekit(); 
            
            szDB.NyugdijJarulekAlap = KellJarulekotFizetni ? NyugdijjarulekAlap().Kerekit() : 0;
            szDB.NyugdijjJarulekOsszeg = Nyugdijjarulek(szDB.NyugdijJarulekAlap).Kerekit(); 

            decimal HaKedvVolnaHazan;
            decimal HazAD = ElsoHazasokKedvezmenye(out HaKedvVolnaHazan).Kerekit();
            szDB.HazasKedvezmenyErteke = HazAD.Kerekit(); 
            szDB.HazasKedvIgenybeNemVettErteke = HaKedvVolnaHazan.Kerekit();
            decimal EltartottKedvIgenybeVetele;
            decimal EltKed = EltartottKedv(out EltartottKedvIgenybeVetele).Kerekit(); 
            szDB.EltartottKedvezmenyErteke = EltKed.Kerekit();
            szDB.EltartottKedvIgenybeNemVettErteke = EltartottKedvIgenybeVetele.Kerekit(); 
            
            // The tax base is the floored combined base minus the marriage and dependant
            // allowances; FejlesztoFoglalkoztatas forces it to 0.
            szDB.SZJAAlap = ad - szDB.HazasKedvezmenyErteke - szDB.EltartottKedvezmenyErteke;
            
            if (szDB.FejlesztoFoglalkoztatas == true)
            {
                szDB.SZJAAlap = 0;
                
            }
            szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();


            szDB.SzemelyiKedvMerteke = SzemleyiKedvezmeny().Kerekit();
            // Personal allowance is taken from the tax, never below 0. When SZJAElolegLevonasModja
            // is NemN, every SZJA figure and allowance is cleared instead.
            szDB.SZJAMerteke -= szDB.SzemelyiKedvMerteke;
            if (szDB.SZJAMerteke < 0)
            {
                szDB.SZJAMerteke = 0;
            }
            if (szDB.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN)
            {
                szDB.SZJAAlap = 0;
                szDB.SZJAMerteke = 0;
                szDB.OsszevontAdoAlap = 0;
                szDB.HazasKedvezmenyErteke = 0;
                szDB.HazasKedvIgenybeNemVettErteke = 0;
                szDB.EltartottKedvezmenyErteke = 0;
                szDB.EltartottKedvIgenybeNemVettErteke = 0;
                szDB.SzemelyiKedvMerteke = 0;
            }


            decimal TBEllatasokMaganszemelyeJarulek = TBEllatasokJarulekaiTipusonkent();
            // The private social contribution reads the earlier records of the same person, as
            // described at SzochjMaganszemely.
            szDB.SzochjMaganszemelyOsszeg = SzochjMaganszemely(out decimal SzochjMaganszemelyAlap).Kerekit();
            szDB.SzochjMaganszemelyAlap = SzochjMaganszemelyAlap.Kerekit();

            szDB.SzocHoOsszeg = SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoAdoBruttoAlap, out decimal SzocHoKedvezmeny).Kerekit();
            szDB.SzocHoAdoAlap = SzocHoAdoAlap.Kerekit();
            szDB.SzocHoKedvezmeny = SzocHoKedvezmeny.Kerekit();

            // Vocational-training contribution uses the social contribution tax base stored just
            // above.
            szDB.SzakkepzesiJarulekOsszeg = SzakkepzesiHozzajarulas(out decimal? SzakkepzesiJarulekAlap, out decimal? SzakkepzesiEVAsJarulekAlap, out decimal? SzakkepzesiKedvOsszesOsszeg, szDB.SzocHoAdoAlap, szDB.SzocHoAdoBruttoAlap).KerekitNull();
            szDB.SzakkepzesiJarulekAlap = SzakkepzesiJarulekAlap.KerekitNull();
            szDB.SzakkepzesiEVAsJarulekAlap = SzakkepzesiEVAsJarulekAlap.KerekitNull();
            szDB.SzakkepzesiKedvOsszesOsszeg = SzakkepzesiKedvOsszesOsszeg.KerekitNull();

            // Payout starts from gross plus the individual's benefit contributions, minus the
            // individual's contributions and the private social contribution.
            szDB.KifizetedoOsszeg = OsszesBruttoBer() + TBEllatasokMaganszemelyeJarulek - MaganszemelytTerheloJarulekok() - szDB.SzochjMaganszemelyOsszeg;
            

            decimal SZJAMunkaltatoBerenKivuli,SzochjMunkaltatoBerenKivuliOsszeg, KIVAMunkaltatoBerenKivuliAlap;
            decimal SZJAMunkaltatoNemBerenKivuli, SzochjMunkaltatoNEMBerenKivuliOsszeg, KIVAMunkaltatoNEMBerenKivuliAlap;
            NemPenzbeliJutJarulek(out SZJAMunkaltatoBerenKivuli, out SzochjMunkaltatoBerenKivuliOsszeg, out KIVAMunkaltatoBerenKivuliAlap, out SZJAMunkaltatoNemBerenKivuli, out SzochjMunkaltatoNEMBerenKivuliOsszeg, out KIVAMunkaltatoNEMBerenKivuliAlap);
            szDB.SZJAMunkaltatoBerenKivuli = SZJAMunkaltatoBerenKivuli.Kerekit(); 
            szDB.SzochjMunkaltatoBerenKivuliOsszeg = SzochjMunkaltatoBerenKivuliOsszeg.Kerekit();
            szDB.KIVAMunkaltatoBerenKivuliOsszeg = KIVAMunkaltatoBerenKivuliAlap.Kerekit();

            szDB.SZJAMunkaltatoNemBerenKivuli = SZJAMunkaltatoNemBerenKivuli.Kerekit(); 
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = SzochjMunkaltatoNEMBerenKivuliOsszeg.Kerekit();
            szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = KIVAMunkaltatoNEMBerenKivuliAlap.Kerekit();

            // The out-of-wage difference is added onto the employer's non-out-of-wage social
            // contribution amount computed just before.
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg += BerenkKivuliSzochjKulonbozet(out decimal? HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg);
            szDB.HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg = HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg;

            decimal NemOsszevonandoAdoalap = 0, NemOsszevonandoSZJA = 0, NemOsszevonandoOsztalekElolegOsszeg = 0, NemOsszevonandoOsztalekElolegSZJA = 0, BevittOsztalekElolegAdoja = 0, NemOsszevonandoOsztalekOsszeg = 0, NemOsszevonandoOsztalekSZJA = 0;
            NemOsszevonando(out NemOsszevonandoAdoalap, out NemOsszevonandoSZJA, out NemOsszevonandoOsztalekElolegOsszeg, out NemOsszevonandoOsztalekElolegSZJA, out BevittOsztalekElolegAdoja, out NemOsszevonandoOsztalekOsszeg, out NemOsszevonandoOsztalekSZJA);
            szDB.NemOsszevonandoAdoalap = NemOsszevonandoAdoalap.Kerekit();
            szDB.NemOsszevonandoSZJA_ = NemOsszevonandoSZJA.Kerekit();
            szDB.NemOsszevonandoOsztalekElolegOsszeg = NemOsszevonandoOsztalekElolegOsszeg.Kerekit();
            szDB.NemOsszevonandoOsztalekElolegSZJA = NemOsszevonandoOsztalekElolegSZJA.Kerekit();
            szDB.EgyebOsztalekElolegAdoja = BevittOsztalekElolegAdoja.Kerekit();
            szDB.NemOsszevonandoOsztalekOsszeg = NemOsszevonandoOsztalekOsszeg.Kerekit();
            szDB.NemOsszevonandoOsztalekSZJA = NemOsszevonandoOsztalekSZJA.Kerekit();
            
            
            decimal SzochjMunkaltatoOsszevonandoOsszegAlap = 0;
            decimal SzochjMunkaltatoOsszevonandoOsszeg = 0;
            Osszevonando(out SzochjMunkaltatoOsszevonandoOsszeg, out SzochjMunkaltatoOsszevonandoOsszegAlap);

            szDB.SzochjMunkaltatoOsszevonandoAlap = SzochjMunkaltatoOsszevonandoOsszegAlap;
            szDB.SzochjMunkaltatoOsszevonandoOsszeg = SzochjMunkaltatoOsszevonandoOsszeg.Kerekit();
            // With a non-deductible code set, both income tax figures move into
            // SZJALenemvonhatoOsszeg and are zeroed. The payout adjustment below then reads the
            // zeroed separate tax.
            if (szDB.SZJALenemvonhatoKod.NotNullOrEmpty())
            {
                szDB.SZJALenemvonhatoOsszeg = szDB.SZJAMerteke + szDB.NemOsszevonandoSZJA_;
                szDB.KifizetedoOsszeg -= szDB.NemOsszevonandoSZJA_;
                szDB.SZJAMerteke = 0;
                szDB.NemOsszevonandoSZJA_ = 0;
            }
            else
            {
                szDB.SZJALenemvonhatoOsszeg = 0;
            }


            // Without a code, the separate tax is subtracted and the stored dividend advance tax
            // is added back; with a code, the non-deductible total is added instead.
            szDB.KifizetedoOsszeg = szDB.KifizetedoOsszeg - szDB.NemOsszevonandoSZJA_ + (szDB.SZJALenemvonhatoKod.NullOrEmpty() ? szDB.EgyebOsztalekElolegAdoja : 0) + szDB.SZJALenemvonhatoOsszeg;

            KifizetendoLevonasElott = szDB.KifizetedoOsszeg;
            // Second deduction pass, now limited by gross, by the net after individual charges,
            // and by the payout before deductions saved just above.
            LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok() - szDB.SzochjMaganszemelyOsszeg, KifizetendoLevonasElott, true);


            LevonasokDija(out LevonasokDijaAdoAlap, out LevonasokDijaNemAdoAlap);
            szDB.LevonasokDijaNemAdoAlap = LevonasokDijaNemAdoAlap.Kerekit();
            // Both deduction amounts are taken from the payout.
            szDB.KifizetedoOsszeg = (szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap - szDB.LevonasokDijaAdoAlap).KerekitNull();

            decimal IdegenF = 0, IdegenR = 0;
            FelszolgalasiDijJarulek(out IdegenF, out IdegenR);
            szDB.NugdijJarulekAlapFelszDij = IdegenF.Kerekit();
            szDB.NugdijJarulekOsszegFelszDij = IdegenR.Kerekit();

            decimal? KivaAlap;
            // KIVA uses the pension base including the service-fee base computed above, plus the
            // health base.
            decimal? KIVAOsszeg = KIVASzemelyes(out KivaAlap, out decimal? MaganszemelyeIlleteJarulek, szDB.NyugdijJarulekAlap + szDB.NugdijJarulekAlapFelszDij, szDB.TermEgeszsegBiztJarulekAlap);
            szDB.KIVAAdoOsszeg = ((decimal?)KIVAOsszeg).KerekitNull();
            szDB.KIVAAlap = ((decimal?)KivaAlap).KerekitNull();

            // Deductions are distributed only after every amount on the record is final.
            LevonasSzetosztas();

            return true;
        }

        /// <summary>
        /// Logger named after the declaring class via reflection, shared by all instances.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger
            (MethodBase.GetCurrentMethod().DeclaringType);

    }
}
