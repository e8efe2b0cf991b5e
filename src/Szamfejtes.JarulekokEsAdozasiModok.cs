/*
 * Calculates contribution bases, payroll taxes and classification flags for one payroll record
 * held in szDB, for the billing month honap and the period szamfejtesKezdet–szamfejtesVeg. Many
 * instance predicates forward to static overloads that take a SZAMFEJT, JOGVISZONY or VALLAL, so
 * the same rule can be checked without a payroll object. The amount methods combine these
 * predicates: a chain of exemption checks runs first, and each one either returns early or sets
 * the base to zero before any rate is applied. KiesoNapokSzama and the absence helpers feed the
 * prorated minimum-base calculation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using static Ber.Allando;
using log4net;
using ClassExtensions;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// Returns the excess of non-cash benefits over a prorated yearly limit, scaled by fixed
        /// factors. The out value mirrors the result but is null when it is zero. Worked example:
        /// benefits of 500000 against a limit of 450000 give 50000 * 118 / 100 = 59000, then * 0.1
        /// / 100 = 59.
        /// </summary>
        protected decimal BerenkKivuliSzochjKulonbozet(out decimal? HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg)
        {
            decimal BerenkKivul = 0;
            HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg = null;
            decimal KorlatozottOsszegUt;
            decimal KorlatozonKivuliOsszeg;

            // Returns 0 early when an exit date exists, the exit reason is not Elhunyt11, and that
            // exit date does not fall inside the calculation period. A deceased employee is
            // therefore still evaluated even if the exit date lies outside the period.
            if (szDB.Kilepes != null && (szDB.JOGVISZONY.KILEPOK ?? 0) + "" != KilepesOk.Elhunyt11 && szDB.Kilepes.Value.In(szamfejtesKezdet, szamfejtesVeg) == false)
            {
                return BerenkKivul;
            }

            // Sums prior and current other benefits computed as NemPenzbeli3. The manually entered
            // amount wins over the computed one. The cast to decimal? makes an empty set sum to
            // null, which ?? turns into 0.
            KorlatozottOsszegUt = elozoEsEhaviEgyebJuttatasok.Where(ej => (ej.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.NemPenzbeli3)).Sum(ej => (decimal?)(ej.KeziBerenKivuliOsszeg ?? ej.BerenKivuliOsszeg)) ?? 0;

            // The limit is 450000 scaled by the calendar-day share of the year between entry and
            // exit, so a partial-year relationship gets a proportionally smaller allowance.
            KorlatozonKivuliOsszeg = Segedeszkoz.NaptariNapAranyEv(szDB.Belepes, szDB.Kilepes) * 450000;

            HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg = (KorlatozottOsszegUt - KorlatozonKivuliOsszeg) * 118M / 100 * 0.1M / 100;
            // A benefit total below the limit gives a negative difference, which
            // HaNegativLegyenNulla is applied to before the value becomes the return amount.
            HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg = (HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg ?? 0).HaNegativLegyenNulla();
            BerenkKivul = HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg ?? 0;
            // Only the out parameter becomes null on zero; the return value stays 0, so callers
            // can test the out value for "nothing to report".
            if (HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg == 0) HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg = null;

            return BerenkKivul;
        }

        /// <summary>
        /// Totals the service-charge items (FelszolgalasiDij4) of szDB.SZEJUT into a pension
        /// contribution base and its 15% contribution. Both outs are 0 when no such item exists.
        /// </summary>
        protected void FelszolgalasiDijJarulek(out decimal NugdijJarulekAlapFelszDij, out decimal NugdijJarulekOsszegFelszDij)
        {
            NugdijJarulekAlapFelszDij = 0;
            NugdijJarulekOsszegFelszDij = 0;

            foreach (var ej in szDB.SZEJUT.Where(e => e.SzamitasiMod == EgyebjutSzamitasiMod.FelszolgalasiDij4))
            {
                NugdijJarulekAlapFelszDij = NugdijJarulekAlapFelszDij + (ej.KeziAdoAlap ?? ej.AdoAlap);
                // The manual tax base overrides the computed one per item, the same way it does
                // for the base on the previous line. Example: a base of 10000 adds 10000 to the
                // base and 1500 to the contribution.
                NugdijJarulekOsszegFelszDij = NugdijJarulekOsszegFelszDij + ((ej.KeziAdoAlap ?? ej.AdoAlap) * 15M / 100);
            }
        }

        /// <summary>
        /// Builds the cash health-insurance contribution base and then zeroes it for every exempt
        /// status. Since each check only ever sets 0, the order of the checks does not change the
        /// result. The method is virtual, so subclasses can replace the whole rule.
        /// </summary>
        protected virtual decimal PenzEgeszsegBiztJarulekAlap()
        {
            decimal PenzbEgeszBiztJarulekAlapja;
            // Wages plus sick-leave pay, its correction, contribution-liable irregular income and
            // contribution-liable other benefits, minus the EKHO-taxed income.
            PenzbEgeszBiztJarulekAlapja = OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - szDB.EKHOsJovedelem;
            if (szDB.IskolaszovetkezetiTag == true) PenzbEgeszBiztJarulekAlapja = 0;
            if (szDB.HallgatoiMunkaszerzodes == true) PenzbEgeszBiztJarulekAlapja = 0;
            if (szDB.EgyhaziSzemely == true) PenzbEgeszBiztJarulekAlapja = 0;
            if (Nyugdijas(true) == true) PenzbEgeszBiztJarulekAlapja = 0;
            if (SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == SzakmunkasTanJarulekFiz.NemBiztositott3) PenzbEgeszBiztJarulekAlapja = 0;
            if (TBJ56ASzerint() == true) { PenzbEgeszBiztJarulekAlapja = 0; }
            if (KulfoldiSZOCHOMentes() == true) { PenzbEgeszBiztJarulekAlapja = 0; }
            // This check and the next one apply only when the runtime object is a
            // SzamfejtesAlkalmazott. Other subclasses keep the base even when these flags are set.
            if ((szDB.NincsSzochoEsEgyeniJarulek ?? false) == true && this is SzamfejtesAlkalmazott) { PenzbEgeszBiztJarulekAlapja = 0; }
            if (NyugdijasAlkalmazott && this is SzamfejtesAlkalmazott) { PenzbEgeszBiztJarulekAlapja = 0; }
            if ((szDB.FejlesztoFoglalkoztatas ?? false) == true) { PenzbEgeszBiztJarulekAlapja = 0; }
            if ((szDB.NyugdijasSzovetkezetTag ?? false) == true) { PenzbEgeszBiztJarulekAlapja = 0; }
            return PenzbEgeszBiztJarulekAlapja;
        }

        /// <summary>
        /// Nyugdíjjárulék: 10%
        /// </summary>
        public static decimal Nyugdijjarulek(decimal NyugdijJarulekAlap)
        {
            // Example: a base of 200000 gives 20000.
            return NyugdijJarulekAlap * 10 / 100;
        }

        public void FelhalmozottEltartottKedvezmenyFelhasznalasa(bool felhasznaljuk)
        {
            // Stores the choice directly on the payroll record; nothing is recomputed here.
            szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi = felhasznaljuk;
        }

        public bool VaneFelhalmozottEltartottKedvezmeny()
        {
            // True when either the unused dependant allowance or the unused married-couple
            // allowance carried over from earlier is positive.
            if (szDB.ElozolegIgenybeNemVettEltartottKedv > 0 || szDB.ElozolegIgenybeNemVettHazasKedv > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps a type to its list of employment-character codes. A null type gives null, and a
        /// type with no branch gives an empty list.
        /// </summary>
        public static List<String> JellegekTipusbol(Tipus? tipus)
        {
            if (tipus == null) return null;
            List<String> Jellegek = new List<string>();
            if (tipus == Tipus.Vallalkozo)
            {
                // Assigns the static list itself, not a copy, so callers receive the shared
                // instance.
                Jellegek = VallakozoJellegek;
            }
            else if (tipus == Tipus.Alkalmazott)
            {
                Jellegek = AlkalmazottJellegek;
            }
            else if (tipus == Tipus.Egyeb)
            {
                Jellegek = EgyebJellegek;
            }
            else if (tipus == Tipus.Egyszerusitett)
            {
                Jellegek = EgyszerusitettJellegek;
            }
            return Jellegek;
        }

        /// <summary>
        /// Builds an SQL WHERE fragment that matches the employment-character codes of a type.
        /// jogviszonthoz selects the JOGVISZONY column instead of SZAMFEJT.FOGJEL. A null type
        /// yields an empty string, with no AND and no parentheses.
        /// </summary>
        public static string JellegekTipusbolSQL(Tipus? tipus, bool kellAND, bool jogviszonthoz)
        {
            String sqlWhere = "";

            if (tipus == null) return sqlWhere;

            string FOGJEL = "SZAMFEJT.FOGJEL";
            if (jogviszonthoz) { FOGJEL = "JOGVISZONY.FoglalkozasJellege"; }

            if (tipus == Tipus.Vallalkozo)
            {
                sqlWhere = FOGJEL + " = '" + (string)FoglalkoztatasJellege.Ostermelo_Vallakozo1 + "'";
            }
            else if (tipus == Tipus.Alkalmazott)
            {
                // The employee type covers four codes joined by OR: employee, home worker,
                // apprentice and public worker.
                sqlWhere = FOGJEL + " = '" + (string)FoglalkoztatasJellege.Alkalmazott2 + "'";
                sqlWhere += " OR " + FOGJEL + " = '" + (string)FoglalkoztatasJellege.Bedolgozo7 + "'";
                sqlWhere += " OR " + FOGJEL + " = '" + (string)FoglalkoztatasJellege.SzakmunkasTanulo3 + "'";
                sqlWhere += " OR " + FOGJEL + " = '" + (string)FoglalkoztatasJellege.Kozfoglalkoztatott4 + "'";
            }
            else if (tipus == Tipus.Egyeb)
            {
                sqlWhere = FOGJEL + " = '" + (string)FoglalkoztatasJellege.Egyeb5 + "'";
            }
            else if (tipus == Tipus.Egyszerusitett)
            {
                sqlWhere = FOGJEL + " = '" + (string)FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 + "'";
            }
            // The parentheses keep the OR alternatives grouped when the fragment is appended after
            // other conditions. Example: Vallalkozo with kellAND true gives " AND (
            // SZAMFEJT.FOGJEL = '<code>') ".
            return (kellAND ? " AND" : "") + " ( " + sqlWhere + ") ";

        }

        /// <summary>
        /// Reverse of JellegekTipusbol. The lists are checked in a fixed order (employee, other,
        /// entrepreneur, simplified), so the first list containing the code decides.
        /// </summary>
        public static Tipus TipusJellegbol(String jelleg)
        {
            if (AlkalmazottJellegek.Contains(jelleg))
            {
                return Tipus.Alkalmazott;
            }
            if (EgyebJellegek.Contains(jelleg))
            {
                return Tipus.Egyeb;
            }
            if (VallakozoJellegek.Contains(jelleg))
            {
                return Tipus.Vallalkozo;
            }

            if (EgyszerusitettJellegek.Contains(jelleg))
            {
                return Tipus.Egyszerusitett;
            }
            // An unknown code is logged and still classified as simplified employment rather than
            // raising an exception.
            log.Error("Nem értelmezhető jelleg (" + jelleg + ") a TipusJellegbol hívásban!");
            return Tipus.Egyszerusitett;
        }

        /// <summary>
        /// Counts the days of the billing month that lie before szamfejtesKezdet or after
        /// szamfejtesVeg. Example: if the month start is the 1st and the period starts on the 11th
        /// and runs to month end, the result is 10 + 0 = 10.
        /// </summary>
        public decimal KiesoNapokSzama()
        {
            // hány nap esik  a havon kívülre belépéskor, és hány napon kilépéskor
            Decimal Belepve = (Decimal)(szamfejtesKezdet - Segedeszkoz.HonapEleje(honap)).TotalDays;
            // A period starting before the month start would give a negative difference, so it is
            // floored at 0; the same happens for the exit side below.
            if (Belepve < 0) { Belepve = 0; }
            Decimal Kilepve = ((Decimal)(Segedeszkoz.HonapVege(honap) - szamfejtesVeg).TotalDays);
            if (Kilepve < 0) { Kilepve = 0; }

            return Belepve + Kilepve;
        }


        /// <summary>
        /// A sole trader acting for themselves is KATA-taxed by their personal income tax method.
        /// Anyone else is KATA-taxed only if the KATA flag is set and the employment character is
        /// Ostermelo_Vallakozo1.
        /// </summary>
        public static bool KATASzerintAdozik(SZAMFEJT szDB)
        {
            bool KATA = false;
            if (EgyeniVallalkozoSajatmaga(szDB))
            {
                KATA = szDB.EgyeniVallalkozoSZJASzamitasiMod == (string)Allando.EgyeniSZJAFizetesModja.KATA4;
            }
            else
            {
                KATA = ((szDB.KATA && szDB.FOGJEL == FoglalkoztatasJellege.Ostermelo_Vallakozo1));
            }
            return KATA;
        }

        public bool KATASzerintAdozik()
        {
            return KATASzerintAdozik(szDB);
        }

        public static bool KIVASzerintAdozik(SZAMFEJT sz)
        {
            // The string concatenation lets a value that may not be a string be compared with the
            // string constant.
            if (sz.VallalatAdofizetesModja + "" == (string)AdofizetesModja.KIVA5) return true;
            return false;
        }


        public static bool KIVASzerintAdozik(VALLAL v)
        {
            if (v.AdofizetesModja + "" == (string)AdofizetesModja.KIVA5) return true;
            return false;
        }

        public bool KIVASzerintAdozik()
        {
            return KIVASzerintAdozik(szDB);
        }


        /// <summary>
        /// Adds up every KIVA allowance amount on the record, treating each null amount as 0.
        /// </summary>
        public static decimal KIVAKedvezmenyOsszege(SZAMFEJT sz)
        {
            return (sz.KIVASzakkepzNemIgenyloMunkKedvOsszeg ?? 0) + (sz.KIVAKutatokUtaniKedvOsszeg ?? 0)
                + (sz.KIVAMunkaeroPiacraKedv1Osszeg ?? 0) + (sz.KIVAMunkaeroPiacraKedv2Osszeg ?? 0) + (sz.KIVAMunkaeroPiacra3Gyer2KedvOsszeg ?? 0)
                + (sz.KIVAKutatasFejlTevKedvOsszeg ?? 0) + (sz.KIVAMegvaltozottMunkakepessegKedvOsszeg ?? 0) + (sz.KIVADoktorjeloltUtaniKedvOsszeg ?? 0)
                + (sz.KIVAAlatt25PalyakezdoKedvOsszeg ?? 0) + (sz.KIVAGyedetKoveto1Ev2EvKedvOsszeg ?? 0) + (sz.KIVAGyedetKoveto3EvKedvOsszeg ?? 0)
                + (sz.KIVAGyedetKoveto3GY3EvKedvOsszeg ?? 0) + (sz.KIVAGyedetKoveto3GY2EvKedvOsszeg ?? 0) + (sz.KIVATartosAllaskereso1Ev2EvKedvOsszeg ?? 0)
                + (sz.KIVATartosAllaskereso3EvKedvOsszeg ?? 0);
        }

        public bool SzakmunkasTanulo()
        {
            if (szDB.FOGJEL == FoglalkoztatasJellege.SzakmunkasTanulo3) return true;
            return false;
        }

        /// <summary>
        /// True for an agricultural primary producer who did not choose the higher base for honap
        /// and whose OSTNEMH flag is not true, whether it is false or null.
        /// </summary>
        public bool MgOstermelo8millAlattNormalAlap()
        {
            if (this.MgOstermelo() == false) return false;

            if (szDB.JOGVISZONY.OstermeloMAgasabbAlapotValasztott(honap) == false && szDB.JOGVISZONY.OSTNEMH != true)
            {
                return true;
            }
            return false;
        }

        public bool MgOstermeloMagasabbAlap()
        {
            return MgOstermeloMagasabbAlap(szDB);
        }

        public static bool MgOstermeloMagasabbAlap(SZAMFEJT sz)
        {
            if (MgOstermelo(sz) == false) return false;

            // This overload checks the period stored on the record (IDOSZAK) rather than the
            // instance's honap.
            if (sz.JOGVISZONY.OstermeloMAgasabbAlapotValasztott(sz.IDOSZAK))
            {
                return true;
            }
            return false;
        }

        public static bool MgOstermeloMagasabbAlap(JOGVISZONY j, int honap)
        {
            if (MgOstermelo(j) == false) return false;

            // The month is narrowed to short for OstermeloMAgasabbAlapotValasztott.
            if (j.OstermeloMAgasabbAlapotValasztott((short)honap))
            {
                return true;
            }
            return false;
        }
        public bool MgOstermelo8millFolott()
        {
            return MgOstermelo8millFolott(szDB);
        }

        public static bool MgOstermelo8millFolott(SZAMFEJT sz)
        {
            if (MgOstermelo(sz) == false) return false;

            if (sz.JOGVISZONY.OSTNEMH == true)
            {
                return true;
            }
            return false;
        }

        public static bool MgOstermelo8millFolott(JOGVISZONY j)
        {
            if (MgOstermelo(j) == false) return false;

            if (j.OSTNEMH == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Counterpart of MgOstermelo8millAlattNormalAlap: the normal base, but with OSTNEMH
        /// explicitly true.
        /// </summary>
        public bool MgOstermelo8millFolottNormalAlap()
        {
            if (this.MgOstermelo() == false) return false;

            if (szDB.JOGVISZONY.OstermeloMAgasabbAlapotValasztott(honap) == false && szDB.JOGVISZONY.OSTNEMH == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True for every record of a primary-producer company, whatever the employment character.
        /// MgOstermelo additionally requires the producer's own employment character.
        /// </summary>
        public bool MgOstermeloEsFoglalkoztattottai()
        {
            if (szDB.VallalatTipus == VallalkozasTipusa.Ostermelo3)
            {
                return true;
            }
            return false;
        }

        public bool Alapitvany()
        {
            if (szDB.VallalatTipus == VallalkozasTipusa.Tarsas1 && szDB.Alapitvany == true)
            {
                return true;
            }
            return false;
        }

        public static bool MgOstermelo(JOGVISZONY j)
        {
            // The JOGVISZONY overload reaches the company type through SZEMELY.VALLAL, while the
            // SZAMFEJT overload reads the VallalatTipus stored on the record.
            if (j.SZEMELY.VALLAL.VTIPUS == VallalkozasTipusa.Ostermelo3 &&
                j.FoglalkozasJellege == FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                return true;
            return false;
        }

        public static bool MgOstermelo(SZAMFEJT sz)
        {
            if (sz.VallalatTipus == VallalkozasTipusa.Ostermelo3 &&
                sz.FOGJEL == FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                return true;
            return false;
        }

        public bool MgOstermelo()
        {
            return MgOstermelo(szDB);
        }

        protected bool NincsTavollet()
        {
            // No absence means neither unpaid absence days nor days outside the billing month.
            return (szDB.NemFizTavolletNapokSzama + KiesoNapokSzama()) == 0;
        }

        protected decimal OsszesTavolletNapokSzama()
        {
            return szDB.NemFizTavolletNapokSzama + KiesoNapokSzama();
        }

        /// <summary>
        /// Picks the monthly minimum base from MinimumJarulekAlap: 149000 when it equals
        /// MinimalberM, 195000 otherwise. It then delegates to the prorating overload below.
        /// </summary>
        protected decimal Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(decimal alap, decimal MinimumSzorzo = 1)
        {
            decimal MinimalberHo = 0;

            if (szDB.MinimumJarulekAlap + "" == MinJarulekAlap.MinimalberM)
            {
                MinimalberHo = 149000;
            }
            else
            {
                MinimalberHo = 195000;
            }
            return Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(alap, MinimalberHo, MinimumSzorzo);
        }

        protected decimal Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(decimal alap, decimal minAlap, decimal MinimumSzorzo = 1)
        {
            // The multiplier is applied before prorating. When there is no absence, the full
            // minimum is compared with alap.
            minAlap = minAlap * MinimumSzorzo;
            if (!NincsTavollet())
            {
                // Prorates on a 30-day basis times the days actually present in the month.
                // Example: with 195000, a 31-day month and 10 absence days, 195000 / 30 = 6500, *
                // 21 = 136500, so an alap of 100000 is raised to 136500.
                minAlap = (minAlap / 30) * (Segedeszkoz.HonapVege(honap).Day - OsszesTavolletNapokSzama());
            }
            return Math.Max(alap, minAlap);
        }

        public static bool VaneIgenybevettSzochoKedv(SZAMFEJT sz)
        {
            // Only records with a non-zero social contribution tax base count. Any single
            // allowance amount that is non-null, even 0, makes the result true.
            if (sz.SzocHoAdoAlap != 0)
            {
                if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null || sz.TartosAllaskeresoKedvOsszeg != null || sz.GyedetKovetoKedvOsszeg != null ||
                sz.GyedetKoveto3GYKedvOsszeg != null || sz.SzabadValZonaKedvOsszeg != null || sz.KutatokUtaniKedvOsszeg != null ||
                sz.DoktorjeloltUtaniKedvOsszeg != null || sz.MegvaltozottMunkakepessegKedvOsszeg != null || sz.Alatt25PalyakezdoKedvOsszeg != null ||
                sz.MunkaeroPiacraKedvOsszeg != null || sz.MunkaeroPiacra3GyerKedvOsszeg != null || sz.VedettKoruKedvOsszeg != null ||
                sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
                {
                    return true;
                }
            }
            return false;
        }

        protected bool KulfoldiSZOCHOMentes()
        {
            return szDB.FOGMOD == FoglalkoztatasModja.KulfoldiSZMentes4;
        }

        public bool EgyeniVallalkozoSajatmaga()
        {
            return EgyeniVallalkozoSajatmaga(szDB);
        }

        public static bool EgyeniVallalkozoSajatmaga(SZAMFEJT szDB)
        {
            // True only for a sole-trader company where the person is the entrepreneur themselves,
            // not one of their employees.
            return (szDB.VallalatTipus == VallalkozasTipusa.Egyeni2 && szDB.FOGJEL == FoglalkoztatasJellege.Ostermelo_Vallakozo1);
        }

        public static bool EgyeniVallalkozoSajatmaga(JOGVISZONY jogviszony)
        {
            // A null relationship counts as not a sole trader. A relationship without SZEMELY or
            // VALLAL is not guarded against on the next line.
            if (jogviszony == null) return false;
            return (jogviszony.SZEMELY.VALLAL.VTIPUS == VallalkozasTipusa.Egyeni2 && jogviszony.FoglalkozasJellege == FoglalkoztatasJellege.Ostermelo_Vallakozo1);
        }

        public bool EVASzerintAdozoEgyeniVall()
        {
            return EVASzerintAdozoEgyeniVall(szDB);
        }

        public static bool EVASzerintAdozoEgyeniVall(SZAMFEJT sz)
        {
            // Requires all three: a sole-trader company, the EVA personal income tax method, and
            // the entrepreneur's own employment character.
            return (sz.VallalatTipus == VallalkozasTipusa.Egyeni2 && sz.EgyeniVallalkozoSZJASzamitasiMod == EgyeniSZJAFizetesModja.EVA3 && sz.FOGJEL == FoglalkoztatasJellege.Ostermelo_Vallakozo1);
        }

        public static bool EVASzerintAdozoEgyeniVall(JOGVISZONY j)
        {
            return (j.SZEMELY.VALLAL.VTIPUS == VallalkozasTipusa.Egyeni2 && j.EVSZJAMOD == EgyeniSZJAFizetesModja.EVA3 && j.FoglalkozasJellege == FoglalkoztatasJellege.Ostermelo_Vallakozo1);
        }

        public bool EVAsVallalkozas()
        {
            return szDB.VallalatAdofizetesModja + "" == AdofizetesModja.EVA3;
        }

        public static bool EVAsVallalkozas(VALLAL v)
        {
            return v.AdofizetesModja + "" == AdofizetesModja.EVA3;
        }

        public bool Atalanyadozo()
        {
            return szDB.EgyeniVallalkozoSZJASzamitasiMod == EgyeniSZJAFizetesModja.Atalanyado2;
        }

        /// <summary>
        /// Computes the vocational training contribution at 1.5%. All out values and the result
        /// stay null for each exempt status, and Kedvezmeny is never set. The method is virtual so
        /// subclasses can override it.
        /// </summary>
        protected virtual decimal? SzakkepzesiHozzajarulas(out decimal? Alap, out decimal? EVAsAlap, out decimal? Kedvezmeny, decimal SzocHoAdoAlap, decimal SzocHoBruttoAdoalap)
        {
            Alap = null;
            EVAsAlap = null;
            Kedvezmeny = null;
            decimal? SzakkepzesiHozzjarulas = null;

            if (MgOstermeloEsFoglalkoztattottai() == true) return SzakkepzesiHozzjarulas;
            if (Alapitvany() == true) return SzakkepzesiHozzjarulas;
            if (TBJ56ASzerint() == true) { return SzakkepzesiHozzjarulas; }

            // nyugdíjas szövetkezeti tag
            if (szDB.NyugdijasSzovetkezetTag ?? false == true) { return SzakkepzesiHozzjarulas; }

            if (this.KATASzerintAdozik() == true) return SzakkepzesiHozzjarulas;
            if (this.KIVASzerintAdozik() == true) return SzakkepzesiHozzjarulas;
            if (Atalanyadozo() == true) return SzakkepzesiHozzjarulas;
            // An EVA company's non-employees are exempt; its employees fall through to the
            // fixed-base branch further down.
            if (this.EVAsVallalkozas() == true && TipusJellegbol(szDB.FOGJEL) != Tipus.Alkalmazott) return SzakkepzesiHozzjarulas;
            if (this.EgyeniVallalkozoSajatmaga() == true) return SzakkepzesiHozzjarulas;
            if (SzakmunkasTanulo()) return SzakkepzesiHozzjarulas;
            // Only records explicitly flagged as liable reach the calculation; both false and null
            // exit here.
            if (szDB.SzakkepzesiHozzajarulasKoteles != true) return SzakkepzesiHozzjarulas;

            if (this.EVAsVallalkozas() == true && szDB.FOGJEL == FoglalkoztatasJellege.Alkalmazott2)
            {
                // An EVA company's employee uses the fixed base of 298000 regardless of wages,
                // giving 298000 * 1.5 / 100 = 4470.
                EVAsAlap = 298000;
                SzakkepzesiHozzjarulas = EVAsAlap.Value * 1.5M / 100;
            }
            else
            {
                // Otherwise the base is the social contribution tax base times the company's
                // ratio, read from the global Adatbazis.DB.vallalat rather than from szDB.
                // Example: 400000 with a ratio of 1 gives 6000.
                Alap = SzocHoAdoAlap * Adatbazis.DB.vallalat.SzakkepzesiAlapAranya;
                SzakkepzesiHozzjarulas = Alap.Value * 1.5M / 100;
            }

            // The foreign-exempt check runs after the calculation and overwrites Alap and the
            // result with 0 rather than null. EVAsAlap, if it was set, is left unchanged.
            if (this.KulfoldiSZOCHOMentes() == true)
            {
                decimal t = 0;
                Alap = t;
                SzakkepzesiHozzjarulas = t;
            }
            return SzakkepzesiHozzjarulas;
        }

        /// <summary>
        /// Computes the KIVA personal tax at 13% of the larger of the pension base and the health
        /// base. Example: 300000 and 250000 give 39000. It returns null when the record is not
        /// KIVA-taxed, is foreign-exempt, or is in developmental employment.
        /// </summary>
        protected virtual decimal? KIVASzemelyes(out decimal? Alap, out decimal? Kedvezmeny, decimal NyugdijJarulekAlap, decimal TermEgbiztAlap)
        {
            Alap = null;
            Kedvezmeny = null;
            if (this.KIVASzerintAdozik() == false) return null;

            decimal? KIVASzemelyKozvetlenAdo = null;

            if (this.KulfoldiSZOCHOMentes()) return KIVASzemelyKozvetlenAdo;

            if ((szDB.FejlesztoFoglalkoztatas ?? false) == true) return null;

            Alap = Math.Max(NyugdijJarulekAlap, TermEgbiztAlap);
            KIVASzemelyKozvetlenAdo = Alap * 13M / 100;
            return KIVASzemelyKozvetlenAdo;
        }

        protected decimal TBEllatasokSZJAAlap()
        {
            // Sums the social insurance benefits that are subject to personal income tax. The
            // decimal? cast turns an empty sum into null, which becomes 0.
            return szDB.SZTBEL.Where(tb => tb.SZJATipus == TBellSZJAKoteles.Igen1).Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
        }

        protected decimal TBEllatasokNyugdijJarulekAlap()
        {
            // Same summation, but for benefits flagged as liable for pension contribution.
            return szDB.SZTBEL.Where(tb => tb.NyugdijJarKoteles).Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
        }
    }
}
