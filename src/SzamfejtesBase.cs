/*
 * Computes a payroll run's per-record benefit split and its contribution and tax figures. The
 * split covers the amount, the tax base and the portion kept outside wages. The figures cover the
 * health and pension contribution bases, social contribution tax at 19.5%, a 15% income tax, a
 * foreign-work exempt split and employer taxes on non-cash benefits. All members read the current
 * payroll record through szDB. The benefit split also uses elozoEsEhaviEgyebJuttatasok and honap.
 * EgyebJuttatasKiszamitas writes OSSZEG, AdoAlap and BerenKivuliOsszeg back onto each SZEJUT
 * record, and NemPenzbeliJutJarulek later reads those fields unless manual Kezi values override
 * them.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Windows.Forms;
using System.Transactions;
using ClassExtensions;
using log4net;
using System.ServiceModel;
using System.Web;
using System.Security.Principal;
using System.Security;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// Splits one benefit record by its SzamitasiMod, stores the rounded results on the record
        /// and returns the rounded amount.
        /// </summary>
        public decimal EgyebJuttatasKiszamitas(SZEJUT szejut, ref string JuttatottOszegHiba)
        {
            // A null record is only logged; zero is returned and nothing is written.
            if (szejut == null)
            {
                log.Debug("EgyebJuttatasKiszamitas hívás null EGYEBJUT-al");
                return decimal.Zero;
            }
            // Manual Kezi values win over the stored computed ones, and the results are written
            // back only into the computed fields, so the manual overrides survive recalculation.
            decimal OSSZEG = szejut.KeziOsszeg ?? szejut.OSSZEG;
            decimal ADOALAP = szejut.KeziAdoAlap ?? szejut.AdoAlap;
            decimal BERENKIVULI = szejut.KeziBerenKivuliOsszeg ?? szejut.BerenKivuliOsszeg;

            if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
            {
                // a járulékalapból ki kell vonni a már kifizetett nem pénzbeli juttatásnál lévő adóalapot
                decimal kifizetettNemPenzbeli = 0;
                // For non-monthly records, the portion already paid is the running total over
                // earlier records of the same EGYEBAZ, earlier by ID or by an earlier period than
                // honap. Each earlier record contributes its amount minus its tax base.
                if (szejut.HaviBerenkivuli == false)
                {
                    if (szejut.GongyolitettBerenKivuliOsszeg == null)
                    {
                        // The total is cached on the record, so once set (even to zero) later
                        // calls reuse it instead of summing again.
                        szejut.GongyolitettBerenKivuliOsszeg = elozoEsEhaviEgyebJuttatasok.Where(e => e.EGYEBAZ == szejut.EGYEBAZ && (e.ID < szejut.ID || e.SZAMFEJT.IDOSZAK < honap)).Sum(e => (decimal?)((e.KeziOsszeg ?? e.OSSZEG) - (e.KeziAdoAlap ?? e.AdoAlap))) ?? 0;
                    }

                    kifizetettNemPenzbeli = szejut.GongyolitettBerenKivuliOsszeg ?? 0;
                }
                else
                {
                    // Monthly records only count earlier records (by ID) of the same EGYEBAZ
                    // within the current period, queried directly from szDB.SZEJUT.
                    kifizetettNemPenzbeli =
                        szDB.SZEJUT
                            .Where(e => e.EGYEBAZ == szejut.EGYEBAZ
                                && e.ID < szejut.ID
                                && e.SZAMFEJT.IDOSZAK == szDB.IDOSZAK)
                            .Sum(e => (decimal?)((e.KeziOsszeg ?? e.OSSZEG) - (e.KeziAdoAlap ?? e.AdoAlap))) ?? 0;
                }

                // kedvezményes rész
                if (szejut.TermeszetbeniTipus == Allando.TermeszetbeniTipus.EgyesMeghatarozott3 || szejut.TermeszetbeniTipus == Allando.TermeszetbeniTipus.Egyeb4)
                {
                    // These two types get no preferential portion, so the whole amount ends up as
                    // tax base.
                    BERENKIVULI = 0;
                }
                else
                {
                    //min( 1.718.182; 33,33 %) - már kifizetett kedvezményes

                    // 1. min( 1.718.182; 33,33 %)
                    decimal kif1 = Math.Min(szejut.BerenKivuliErthatFT ?? 0, 1718182) - kifizetettNemPenzbeli;
                    if (kif1 < 0) kif1 = 0;
                    // 2. 33,33 %
                    decimal kif2 = 1718182 * (szejut.BerenKivuliErthatSzaz ?? 0) / 100 - kifizetettNemPenzbeli;
                    if (kif2 < 0) kif2 = 0;

                    // An unset limit on one side means that side imposes no limit, so the other is
                    // used. E.g. no forint limit and kif2 = 572,670 gives 572,670.
                    if ((szejut.BerenKivuliErthatFT ?? 0) == 0)
                    {
                        BERENKIVULI = kif2;
                    }
                    else if ((szejut.BerenKivuliErthatSzaz ?? 0) == 0)
                    {
                        BERENKIVULI = kif1;
                    }
                    else
                    {
                        // With both limits set, the stricter one applies.
                        BERENKIVULI = Math.Min(kif1, kif2);
                    }

                    // The out-of-wage portion can never exceed the benefit amount itself.
                    if (BERENKIVULI > OSSZEG)
                    {
                        BERENKIVULI = OSSZEG;
                    }
                }

                // The 450,000 cap is prorated by NaptariNapAranyEv between Belepes and Kilepes. It
                // stays whole only when an exit exists and its reason is Elhunyt11.
                decimal NemkotelezoOsszhatar = 450000;
                if (szDB.Kilepes == null || szDB.JOGVISZONY.KILEPOK.ToString() != Allando.KilepesOk.Elhunyt11)
                {
                    decimal napArany = Segedeszkoz.NaptariNapAranyEv(szDB.Belepes, szDB.Kilepes);
                    NemkotelezoOsszhatar = (NemkotelezoOsszhatar * napArany).Kerekit();
                }

                // Sums the out-of-wage portions of all earlier NemPenzbeli3 records except
                // SZEPKartya2, regardless of EGYEBAZ; ToList pulls the records into memory before
                // summing.
                decimal nemkotelezoOsszeg = elozoEsEhaviEgyebJuttatasok.Where(sze =>
                        sze.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3
                        && sze.TermeszetbeniTipus != Allando.TermeszetbeniTipus.SZEPKartya2
                        && (sze.ID < szejut.ID || sze.SZAMFEJT.IDOSZAK < honap)
                ).ToList().Sum(sze => (decimal?)((sze.KeziOsszeg ?? sze.OSSZEG) - (sze.KeziAdoAlap ?? sze.AdoAlap))) ?? 0;

                // Example: cap 450,000, used 400,000 and BERENKIVULI 80,000 give 50,000. When the
                // used total already exceeds the cap, the negative remainder becomes zero.
                if ((NemkotelezoOsszhatar - nemkotelezoOsszeg) < BERENKIVULI)
                {
                    BERENKIVULI = NemkotelezoOsszhatar - nemkotelezoOsszeg;
                    BERENKIVULI = BERENKIVULI.HaNegativLegyenNulla();
                }

                // Whatever is not out-of-wage becomes tax base.
                ADOALAP = OSSZEG - BERENKIVULI;
                if (ADOALAP < 0) ADOALAP = 0;
            }
            else if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2 || szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4 || szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
            {
                // The whole amount is tax base; BERENKIVULI keeps its incoming manual or stored
                // value.
                ADOALAP = OSSZEG;
            }
            else if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6)
            {
                // Tax-free records have a zero base, while the amount and the out-of-wage portion
                // pass through unchanged.
                ADOALAP = 0;
            }
            else if (szejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
            {
                // A euro deduction recomputes the amount as ARFOLYAM × EURO, replacing even a
                // manual amount. Example: 400 × 1,000 = 400,000. With NAP 10 and LevonhatoEUR 15,
                // ossz1 is 340,000. A 10% LevonhatoSzazalek gives ossz2 360,000, and the larger
                // base, 360,000, is kept.
                if (szejut.LevonhatoEUR != null && szejut.LevonhatoEUR > 0)
                {
                    OSSZEG = (szejut.ARFOLYAM ?? 0) * (szejut.EURO ?? 0);
                    decimal ossz1 = OSSZEG - (szejut.NAP ?? 0) * (szejut.ARFOLYAM ?? 0) * (szejut.LevonhatoEUR ?? 0);
                    decimal ossz2 = OSSZEG - (OSSZEG * (szejut.LevonhatoSzazalek ?? 0) / 100);
                    if ((szejut.LevonhatoSzazalek ?? 0) != 0)
                    {
                        ADOALAP = (ossz1 > ossz2 ? ossz1 : ossz2);
                    }
                    else
                    {
                        ADOALAP = ossz1;
                    }
                }
                else if (szejut.LevonhatoFT != null && szejut.LevonhatoFT > 0)
                {
                    // A flat forint deduction competes with the percentage deduction the same way,
                    // and the larger remaining base wins.
                    decimal ossz1 = OSSZEG - (szejut.LevonhatoFT ?? 0);
                    decimal ossz2 = OSSZEG - (OSSZEG * (szejut.LevonhatoSzazalek ?? 0) / 100);
                    if ((szejut.LevonhatoSzazalek ?? 0) != 0)
                    {
                        ADOALAP = (ossz1 > ossz2 ? ossz1 : ossz2);
                    }
                    else
                    {
                        ADOALAP = ossz1;
                    }
                }
                else if (szejut.LevonhatoSzazalek != null && szejut.LevonhatoSzazalek > 0)
                {
                    // Only a percentage deduction applies here. Example: 200,000 at 10% leaves
                    // 180,000.
                    ADOALAP = OSSZEG - (OSSZEG * (szejut.LevonhatoSzazalek ?? 0) / 100);
                }
                else
                {
                    // With no deduction set, records computed by SzamfejtesEgyeb subtract the
                    // OnalloTevKoltseghanyad percentage of their SZAMFEJT; other payroll types tax
                    // the full amount.
                    if (this is SzamfejtesEgyeb)
                    {
                        ADOALAP = OSSZEG - (OSSZEG * szejut.SZAMFEJT.OnalloTevKoltseghanyad / 100);
                    }
                    else
                    {
                        ADOALAP = OSSZEG;
                    }
                }

                // Deductions larger than the amount would give a negative base, so it is clamped.
                if (ADOALAP < 0) ADOALAP = 0;

                // Combined-income records never carry an out-of-wage portion.
                BERENKIVULI = 0;
            }
            else
            {
                // An unknown mode only logs. The incoming, possibly manual, values are still
                // rounded and written into the computed fields below.
                log.DebugFormat("Nem értelmezhető egyéb juttatás számítási mód:{0}", szejut.SzamitasiMod);
            }

            // All three stored values are rounded with Kerekit, and the return value is the
            // rounded amount.
            szejut.OSSZEG = OSSZEG.Kerekit();
            szejut.AdoAlap = ADOALAP.Kerekit();
            szejut.BerenKivuliOsszeg = BERENKIVULI.Kerekit();

            return szejut.OSSZEG;
        }

        /// <summary>
        /// Splits the current record's deductions by AdoalapotCsokkenti and totals TENYLEV for each
        /// side; a null sum becomes zero.
        /// </summary>
        protected void LevonasokDija(out decimal AdoAlapDij, out decimal NemAdoAlapDij)
        {
            AdoAlapDij = szDB.SZLEVON.Where(l => l.AdoalapotCsokkenti).Sum(l => l.TENYLEV) ?? 0;
            NemAdoAlapDij = szDB.SZLEVON.Where(l => !l.AdoalapotCsokkenti).Sum(l => l.TENYLEV) ?? 0;
        }

        /// <summary>
        /// 4% of the given base, unrounded. Example: 300,000 gives 12,000.
        /// </summary>
        protected virtual decimal TermEgeszsegBiztositasiJarulek(decimal TermEgeszsegBiztositasiJarulekAlap)
        {
            return TermEgeszsegBiztositasiJarulekAlap * 4m / 100m;
        }

        /// <summary>
        /// 3% of the given base, unrounded. Example: 300,000 gives 9,000.
        /// </summary>
        protected virtual decimal PenzbeliEgeszsegBiztositasiJarulek(decimal PenzbeliEgeszsegBiztositasiJarulekAlap)
        {
            return PenzbeliEgeszsegBiztositasiJarulekAlap * 3m / 100m;
        }

        /// <summary>
        /// Starts from wages plus sick-related pay, health-liable irregular income and individually
        /// contribution-liable benefits, minus EKHOsJovedelem. The checks after that run in order,
        /// so later ones override earlier ones. A non-pensioner EgyhaziSzemely gets 149,000 even if
        /// an earlier flag zeroed the base, but every later zeroing check still wins.
        /// </summary>
        protected virtual decimal TermEgeszsegBiztJarulekAlap()
        {
            decimal alap = OsszesBer()
                            + szDB.BetegSzabEllatasDija
                            + szDB.BetegszabadsagKorrekcioPenz
                            + szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles
                            + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
                            - szDB.EKHOsJovedelem;

            if (szDB.IskolaszovetkezetiTag) alap = 0;
            if (szDB.HallgatoiMunkaszerzodes) alap = 0;

            if (szDB.EgyhaziSzemely)
            {
                if (Nyugdijas())
                {
                    alap = 0;
                }
                else
                {
                    alap = 149000;
                }
            }

            if (SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
             {
                 alap = 0;
             }

            if (TBJ56ASzerint()) alap = 0;
            if (KulfoldiSZOCHOMentes()) alap = 0;
            if (szDB.NincsSzochoEsEgyeniJarulek == true && this is SzamfejtesAlkalmazott) alap = 0;
            if (NyugdijasAlkalmazott && this is SzamfejtesAlkalmazott) alap = 0;
            // Unlike the pension base, FejlesztoFoglalkoztatas zeroes this base whether or not the
            // person is a pensioner.
            if (szDB.FejlesztoFoglalkoztatas == true) alap = 0;
            if (szDB.NyugdijasSzovetkezetTag == true) alap = 0;


            return alap;
        }

        /// <summary>
        /// Gross pay counts all irregular income and only the benefits marked as shown in the
        /// payable amount.
        /// </summary>
        public virtual decimal OsszesBruttoBer()
        {
            return OsszesBer()
                + szDB.BetegSzabEllatasDija
                + szDB.BetegszabadsagKorrekcioPenz
                + szDB.NemRendszeresJovedelemDija
                + szDB.EgyebJuttatasokDijaKifizetendobenMegj;
        }

        /// <summary>
        /// Net pay is gross minus the employee-borne contributions and the private-person social
        /// contribution amount.
        /// </summary>
        public virtual decimal OsszesNettoBer()
        {
            return OsszesBruttoBer() - MaganszemelytTerheloJarulekok() - szDB.SzochjMaganszemelyOsszeg;
        }

        /// <summary>
        /// Returns the tax unrounded. Early exits return zero with all out values zero, and only
        /// SzocHoAdoAlap is ever set to a nonzero value.
        /// </summary>
        protected virtual decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny)
        {
            SzocHoBruttoAdoalap = 0;
            SzocHoAdoAlap = 0;
            SzocHoKedvezmeny = 0;

            decimal SzocHoAdo = 0;

            if (KIVASzerintAdozik()) return SzocHoAdo;
            if (KulfoldiSZOCHOMentes()) return SzocHoAdo;
            if (szDB.HallgatoiMunkaszerzodes) return SzocHoAdo;

            // Liable irregular income adds its amount and liable benefits add their tax base, each
            // preferring the manual value.
            decimal NSzjaNemAdoalapNem = szDB.SZNEMREND.Where(n => n.SzocHoKoteles)
                .Sum(n => n.KeziOsszeg ?? n.OSSZEG);

            decimal NEmAdoalapNem = szDB.SZEJUT.Where(n => n.SzocialisHozAdoKoteles)
                .Sum(n => n.KeziAdoAlap ?? n.AdoAlap);

            if (szDB.EgyhaziSzemely)
            {
                if (Nyugdijas())
                {
                    SzocHoAdoAlap = 0;
                }
                else
                {
                    SzocHoAdoAlap = 149000;

                    // A partial period is prorated on a 30-day month, whatever the month's real
                    // length. Example: days 1 to 15 give 149,000 / 30 × 15 = 74,500.
                    if (!(SzamfejtesKezdet.Day == 1 && SzamfejtesVeg.Day == Segedeszkoz.HonapVege(honap).Day))
                    {
                        SzocHoAdoAlap = SzocHoAdoAlap / 30 * (Int32)(SzamfejtesVeg.Day - szamfejtesKezdet.Day + 1);
                    }
                }
            }
            else
            {
                SzocHoAdoAlap = (OsszesBer()
                                + szDB.BetegSzabEllatasDija
                                + szDB.BetegszabadsagKorrekcioPenz
                                + NSzjaNemAdoalapNem
                                + NEmAdoalapNem - szDB.EKHOsJovedelem);
            }

            // For Alkalmazott2 with setting G or M, the base is passed through
            // Osszeg_LegalabbMinJarAlapTavolletIdoaranyos. It gets a minimum of 195,000 for G or
            // 149,000 for M, together with the factor 1.125.
            if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2)
            {
                if (szDB.MinimumJarulekAlapTagSzocho == Allando.MinJarulekAlapTagSzocho.GarantaltMinimalberG || szDB.MinimumJarulekAlapTagSzocho == Allando.MinJarulekAlapTagSzocho.MinimalberM)
                {
                    decimal minimalber = 195000;
                    if (szDB.MinimumJarulekAlapTagSzocho == Allando.MinJarulekAlapTagSzocho.MinimalberM)
                    {
                        minimalber = 149000;
                    }
                    SzocHoAdoAlap = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(SzocHoAdoAlap, minimalber, 1.125m);
                }
            }


            // Example: a base of 200,000 gives 39,000.
            SzocHoAdo = SzocHoAdoAlap * 19.5m / 100m;
            return SzocHoAdo;
        }

        /// <summary>
        /// The same sum as gross pay but without any other benefits.
        /// </summary>
        protected decimal OsszesEKHOsJovedelem()
        {
            return OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDija;
        }

        /// <summary>
        /// Taxable benefits and the TBEllatasokSZJAAlap part are added, while tax-base-reducing
        /// deductions and EKHO income are subtracted.
        /// </summary>
        protected virtual decimal OsszevontAdoalap()
        {
            return OsszesBer()
                + szDB.BetegSzabEllatasDija
                + szDB.BetegszabadsagKorrekcioPenz
                + szDB.NemRendszeresJovedelemDija
                + szDB.EgyebJuttatasokDijaAdoAlap
                - szDB.LevonasokDijaAdoAlap
                - szDB.EKHOsJovedelem
                + TBEllatasokSZJAAlap();
        }

        /// <summary>
        /// Both outputs are null unless work abroad overlaps the payroll period. A partial overlap,
        /// where the abroad start or end falls inside the period, keeps
        /// KulfoldonDolgozikAdokotelesOsszeg taxable and exempts the rest. Example: 500,000 with
        /// 200,000 taxable exempts 300,000. A full overlap exempts everything.
        /// </summary>
        protected void KulfoldiMunkaSZJAKevezmeny(decimal AdoAlap, out decimal? KulfoldonDolgozikAdokotelesOsszeg, out decimal? KulfoldonDolgozikAdomentesOsszeg)
        {
            if (szDB.KulfoldonDolgozik && Segedeszkoz.VanAtfedesazIdoszakokKozott(szamfejtesKezdet, SzamfejtesVeg, szDB.KulfoldonDolgozikKezdet, szDB.KulfoldonDolgozikVeg))
            {
                if (szDB.KulfoldonDolgozikKezdet.In(SzamfejtesKezdet, SzamfejtesVeg) || szDB.KulfoldonDolgozikVeg.In(SzamfejtesKezdet, SzamfejtesVeg))
                {
                    KulfoldonDolgozikAdomentesOsszeg = AdoAlap - (szDB.KulfoldonDolgozikAdokotelesOsszeg ?? 0);

                    if (KulfoldonDolgozikAdomentesOsszeg < 0)
                    {
                        KulfoldonDolgozikAdomentesOsszeg = 0;
                    }
                    KulfoldonDolgozikAdokotelesOsszeg = szDB.KulfoldonDolgozikAdokotelesOsszeg ?? 0;

                    return;
                }
                else
                {
                    KulfoldonDolgozikAdomentesOsszeg = AdoAlap;
                    KulfoldonDolgozikAdokotelesOsszeg = 0;
                    return;
                }
            }

            KulfoldonDolgozikAdokotelesOsszeg = null;
            KulfoldonDolgozikAdomentesOsszeg = null;
        }

        /// <summary>
        /// Flat 15%, unrounded. Example: 100,000 gives 15,000.
        /// </summary>
        protected decimal SZJA(decimal Alap)
        {
            return Alap * 15m / 100m;
        }

        /// <summary>
        /// Mirrors the health base but uses pension-liable irregular income and adds
        /// TBEllatasokNyugdijJarulekAlap; the override checks likewise run in order.
        /// </summary>
        protected virtual decimal NyugdijjarulekAlap()
        {
            decimal alap = OsszesBer()
                            + szDB.BetegSzabEllatasDija
                            + szDB.BetegszabadsagKorrekcioPenz
                            + szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles
                            + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
                            - szDB.EKHOsJovedelem
                            + TBEllatasokNyugdijJarulekAlap();

            if (szDB.IskolaszovetkezetiTag) alap = 0;
            if (szDB.HallgatoiMunkaszerzodes) alap = 0;

            if (szDB.EgyhaziSzemely)
            {
                if (Nyugdijas())
                {
                    alap = 0;
                }
                else
                {
                    alap = 149000;
                }
            }

            if (SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
            {
                alap = 0;
            }

            if (TBJ56ASzerint()) alap = 0;
            if (KulfoldiSZOCHOMentes()) alap = 0;
            if (szDB.NincsSzochoEsEgyeniJarulek == true && this is SzamfejtesAlkalmazott) alap = 0;
            if (NyugdijasAlkalmazott && this is SzamfejtesAlkalmazott) alap = 0;
            // Here FejlesztoFoglalkoztatas zeroes the base only for pensioners.
            if (szDB.FejlesztoFoglalkoztatas == true && Nyugdijas()) alap = 0;
            if (szDB.NyugdijasSzovetkezetTag == true) alap = 0;


            return alap;
        }

        /// <summary>
        /// Null unless TBJ56ASzerint applies; otherwise a null base counts as zero and 18.5% is
        /// rounded. Example: 100,000 gives 18,500.
        /// </summary>
        protected virtual System.Nullable<decimal> TBJ56ABiztKotJogvJarulek(System.Nullable<decimal> AdoAlap)
        {
            System.Nullable<decimal> ret = null;

            if (TBJ56ASzerint())
            {
                ret = ((AdoAlap ?? 0) * 18.5m / 100).Kerekit();
            }
            
            return ret;
        }

        /// <summary>
        /// Totals employer taxes over the NemPenzbeli3 benefits of the current record, using the
        /// split stored by EgyebJuttatasKiszamitas or its manual overrides.
        /// </summary>
        protected void NemPenzbeliJutJarulek(out decimal SZJAMunkaltatoBerenKivuli,
            out decimal SzochjMunkaltatoBerenKivuliOsszeg,
            out decimal KIVAMunkaltatoBerenKivuliOsszeg,
            out decimal SZJAMunkaltatoNEMBerenKivuli,
            out decimal SzochjMunkaltatoNEMBerenKivuliOsszeg,
            out decimal KIVAMunkaltatoNEMBerenKivuliOsszeg)
        {
            SZJAMunkaltatoBerenKivuli = 0;
            SzochjMunkaltatoBerenKivuliOsszeg = 0;
            KIVAMunkaltatoBerenKivuliOsszeg = 0;
            SZJAMunkaltatoNEMBerenKivuli = 0;
            SzochjMunkaltatoNEMBerenKivuliOsszeg = 0;
            KIVAMunkaltatoNEMBerenKivuliOsszeg = 0;

            foreach (SZEJUT sze in szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3))
            {
                decimal osszeg = sze.KeziBerenKivuliOsszeg ?? sze.BerenKivuliOsszeg;
                decimal adoAlap = sze.KeziAdoAlap ?? sze.AdoAlap;

                // The out-of-wage portion is taxed as is, while the tax-base portion is first
                // grossed up by 118/100. Example: a base of 100,000 becomes 118,000 and yields
                // 17,700.
                SZJAMunkaltatoBerenKivuli += osszeg * 15 / 100;
                SZJAMunkaltatoNEMBerenKivuli += adoAlap * 118 / 100 * 15 / 100;

                // Each benefit feeds either the KIVA totals at 13% or the social contribution
                // totals at 19.5%, never both. Example: 118,000 gives 15,340 or 23,010.
                if (KIVASzerintAdozik())
                {
                    KIVAMunkaltatoBerenKivuliOsszeg += osszeg * 13 / 100;
                    KIVAMunkaltatoNEMBerenKivuliOsszeg += adoAlap * 118 / 100 * 13 / 100;
                }
                else
                {
                    SzochjMunkaltatoBerenKivuliOsszeg += osszeg * 19.5m / 100;
                    SzochjMunkaltatoNEMBerenKivuliOsszeg += adoAlap * 118 / 100 * 19.5m / 100;
                }
            }
        }
    }
}
