/*
 * Fills the fields of a leaver's data sheet report from payroll data. Szamol loads the selected
 * employment records and their current, non-interim payroll runs, then fills two inherited stores:
 * Mezok, which holds text fields, and MezoErtekek, which holds decimal amounts. It first resets
 * fields and sets base totals, then adds carried-in leaver data, irregular income, other benefits,
 * deductions and social insurance benefits, and finally derives the C columns, the totals and the
 * text flags. Letrehoz only calls the inherited document writer, so Szamol has to run before it
 * for the sheet to hold computed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Report whose field keys ("1-D", "IV_3-B", "175-A" and so on) are built as a row number plus
    /// a column letter, or as "IV_" plus a month number plus a column letter for the monthly
    /// section.
    /// </summary>
    public class KilepoAdatlapRiport : RTFRiportAlap
    {
        /// <summary>
        /// Keys of the employment records to report on; an empty list makes Szamol stop after
        /// clearing the amounts.
        /// </summary>
        private List<int> JogviszonyAzonositok;

        public KilepoAdatlapRiport(List<int> jogviszonyAzonositok)
        {
            // The caller's list object is kept as it is, not copied, so later changes the caller
            // makes to it are seen by Szamol.
            JogviszonyAzonositok = jogviszonyAzonositok;
            RiportFileNev = @"Adatlap.rtf";
        }

        /// <summary>
        /// Folds the leaver data carried in on each employment record into the fields; hozottTagdij
        /// receives the carried-in total under label 55-B so that Szamol can add it back after
        /// subtracting the full 55-B total from 1-D.
        /// </summary>
        private void HozottKilepoAdatokatHozzaad(List<JOGVISZONY> jogviszonyok, ref decimal hozottTagdij)
        {
            // Sums SzamErtek per Cimke across all selected employment records, so the same label
            // on two records becomes one row, for example 55-B values of 3000 and 1000 become
            // 4000.
            var csoportositottTablaAdatok = jogviszonyok
                .SelectMany(j => j.KilepoAdatlapAdat)
                .GroupBy(hk => new { hk.Cimke },
                    (key, group) => new
                    {
                        Cimke = key.Cimke,
                        Osszeg = group.Sum(hk => hk.SzamErtek)
                    })
                .ToList();
            // Text for 175-A is read from the ungrouped rows, so two non-empty rows, even with the
            // same text, make Mezo175ABeallit store "többféle".
            foreach (var sor in jogviszonyok.SelectMany(j => j.KilepoAdatlapAdat).Where(k => k.Cimke == "175-A" && k.StringErtek != null && k.StringErtek != ""))
            {
                Mezo175ABeallit(sor.StringErtek);
            }
            foreach (var sor in csoportositottTablaAdatok)
            {
                // For these labels the summed number is formatted with no decimals and stored as a
                // text code in Mezok, not added to the amounts.
                if (sor.Cimke == "2" || sor.Cimke == "3" || sor.Cimke == "6" || sor.Cimke == "7")
                {
                    Mezok[sor.Cimke] = KoltsegelszNyilatkozatKod(sor.Osszeg.toStringHu(0,0));
                }
                else if (sor.Cimke == "n")
                {
                    // A zero or missing sum leaves the flag as Szamol reset it; otherwise the
                    // formatted sum is compared with the sharing-mode constants to choose between
                    // alone and shared.
                    if ((sor.Osszeg ?? 0) != 0)
                    {
                        Mezok[sor.Cimke] = sor.Osszeg.toStringHu(0, 0) == Allando.EltartottMegosztasMod.Nincs1
                           || sor.Osszeg.toStringHu(0, 0) == Allando.EltartottMegosztasMod.OsszegSajatJogv4
                               ? Allando.CsaladVHazasMegosztasAdatlap.Egyedul1
                               : Allando.CsaladVHazasMegosztasAdatlap.Megosztva2;
                    }
                }
                else if (sor.Cimke == "h")
                {
                    if ((sor.Osszeg ?? 0) != 0)
                    {
                        Mezok[sor.Cimke] = sor.Osszeg.toStringHu(0, 0) == Allando.EltartottMegosztasMod.Nincs1
                            || sor.Osszeg.toStringHu(0, 0) == Allando.EltartottMegosztasMod.OsszegSajatJogv4
                                ? Allando.CsaladVHazasMegosztasAdatlap.Egyedul1
                                : Allando.CsaladVHazasMegosztasAdatlap.Megosztva2;
                    }
                }
                else
                {
                    // Every label not handled above, including 55-B, is added to the amount with
                    // the same key.
                    MezoErtekek[sor.Cimke] += sor.Osszeg ?? 0;
                }

                // 55-B is also reported back to the caller, on top of being added to MezoErtekek
                // above.
                if (sor.Cimke == "55-B")
                {
                    hozottTagdij += sor.Osszeg ?? 0;
                }
            }
        }

        /// <summary>
        /// Computes nothing itself; it only passes fixed arguments to the inherited
        /// OsszegekDokumentumba.
        /// </summary>
        public override void Letrehoz()
        {
            OsszegekDokumentumba(0, true, true);
        }

        /// <summary>
        /// Fills every field of the sheet; the order of steps matters because later totals read
        /// amounts that earlier steps and helper methods accumulate.
        /// </summary>
        public void Szamol(bool Ujratoltessel)
        {
            if (Ujratoltessel)
            {
                // With Ujratoltessel true, the base tables and payroll runs are refreshed in the
                // database before any reading.
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            }
            vallalat = Adatbazis.DB.vallalat;
            // Only the amounts are cleared here, before the empty-list check, so an empty
            // selection still leaves no stale amounts; text fields are overwritten one by one
            // further down.
            MezoErtekek.dict.Clear();
            if (JogviszonyAzonositok.Count == 0)
            {
                return;
            }
            var jogviszonyok = Adatbazis.DB.PellaLorBer.JOGVISZONY.Where(j => JogviszonyAzonositok.Contains(j.JOGAZON)).ToList();
            // Only runs marked AKTUALIS and not HOKOZI are counted, and every sum below uses this
            // list.
            var szamfejtesek = jogviszonyok.SelectMany(j => j.SZAMFEJT).Where(sz => sz.AKTUALIS && !sz.HOKOZI).ToList();
            JOGVISZONY jogviszony = null;
            // An employment record whose FoglalkozasJellege is an employee type is preferred;
            // otherwise the first record is used, and with no records at all the method stops.
            // Dates, allowance settings and KTGELSZ are read from this one record.
            jogviszony = jogviszonyok.FirstOrDefault(j => Szamfejtes.AlkalmazottJellegek.Contains(j.FoglalkozasJellege));
            if (jogviszony == null)
            {
                jogviszony = jogviszonyok.FirstOrDefault();
                if (jogviszony == null)
                {
                    return;
                }
            }
            szemely = jogviszony.SZEMELY;
            Mezok[@"MUNKAVISZONY_MEGSZUN_DATUM"] = jogviszony.KILEPES.toStringSpecHu();
            Mezok[@"KORABBI_JOV"] = "N";
            // KORABBI_JOV becomes "I" only when the chosen record itself has carried-in leaver
            // data, whatever the other records hold.
            if (jogviszony.KilepoAdatlapAdat != null && jogviszony.KilepoAdatlapAdat.Count > 0)
            {
                Mezok[@"KORABBI_JOV"] = "I";
            }
            // Row 1-D leaves out stipend runs, SzakmunkasTanulo3 runs and Ostermelo_Vallakozo1
            // runs of a Tarsas1 company; these go to 14-B and 5-D below instead. The base pay uses
            // KeziAlapBer when it is set and AlapBer otherwise.
            MezoErtekek["1-D"] = szamfejtesek.Where(sz => !sz.OsztonDijas && sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && !(sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)).Sum(sz => (sz.KeziAlapBer ?? sz.AlapBer) + sz.FizTavolletBere + sz.TeljesitmenyBer + sz.BerpotlekokBere + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz - sz.EKHOsJovedelem - sz.HallgatoiMunkSzerzAdomentesOsszegSZJA - (sz.KulfoldonDolgozikAdomentesOsszeg ?? 0) - sz.OsztondijasAdomentesOsszeg);
            MezoErtekek["1-D"] = MezoErtekek["1-D"].HaNegativLegyenNulla();
            // These text fields are reset to empty before the helpers run, because
            // HozottKilepoAdatokatHozzaad may set 2, 3, 6 and 7 and the final section fills them
            // only when their B amount is nonzero.
            Mezok["2"] = string.Empty;
            Mezok["2-B"] = Mezok["2-C"] = Mezok["2-D"] = "";
            Mezok["3"] = string.Empty;
            Mezok["3-B"] = Mezok["3-C"] = Mezok["3-D"] = "";
            Mezok["4-D"] = "";
            MezoErtekek["5-D"] = szamfejtesek.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1).Sum(sz => sz.KeziAlapBer ?? sz.AlapBer);
            Mezok["6"] = ""; Mezok["6-B"] = Mezok["6-C"] = Mezok["6-D"] = "";
            Mezok["7"] = ""; Mezok["7-B"] = Mezok["7-C"] = Mezok["7-D"] = "";
            Mezok["8-B"] = Mezok["8-C"] = Mezok["8-D"] = "";
            Mezok["14-C"] = Mezok["14-D"] = "";

            MezoErtekek["14-B"] = szamfejtesek
                .Where(sz => sz.OsztonDijas)
                .Sum(sz => (sz.KeziAlapBer ?? sz.AlapBer) + sz.FizTavolletBere + sz.TeljesitmenyBer + sz.BerpotlekokBere + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz - sz.EKHOsJovedelem);

            // SzakmunkasTanulo3 runs are added to the same 14-B total, with their tax-free part
            // taken off; 14-D then copies this total.
            MezoErtekek["14-B"] += szamfejtesek
                .Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                .Sum(sz => (sz.KeziAlapBer ?? sz.AlapBer) + sz.FizTavolletBere + sz.TeljesitmenyBer + sz.BerpotlekokBere + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz - sz.EKHOsJovedelem - sz.SzakmunkasTanuloAdomentesOsszegSZJA);

            MezoErtekek["14-D"] = MezoErtekek["14-B"];
            Mezok["16-B"] = Mezok["16-C"] = Mezok["16-D"] = "";
            Mezok["17-B"] = Mezok["17-C"] = Mezok["17-D"] = "";
            MezoErtekek["610-B"] = szamfejtesek.Sum(sz => sz.EltartottKedvezmenyErteke);
            MezoErtekek["611-B"] = szamfejtesek.Sum(sz => sz.HazasKedvezmenyErteke);
            MezoErtekek["45-B"] = szamfejtesek.Sum(sz => sz.SzemelyiKedvMerteke);
            // The allowance start and end dates are shown only when some allowance was summed.
            if (MezoErtekek["45-B"] != 0)
            {
                Mezok["45_JOG_KEZD_DATUM"] = jogviszony.SzemelyiKedvKezdete.toStringSpecHu();
                Mezok["45_JOG_VEGE_DATUM"] = jogviszony.SzemelyiKedvVege.toStringSpecHu();
            }
            else
            {
                Mezok["45_JOG_KEZD_DATUM"] = Mezok["45_JOG_VEGE_DATUM"] = "";
            }
            MezoErtekek["65-B"] = szamfejtesek.Sum(sz => sz.SZJAMerteke);
            Mezok["165-B"] = "";
            Mezok["165-C"] = "";
            Mezok["165-D"] = "";
            Mezok["165-E"] = "";
            Mezok["167-B"] = "";
            Mezok["167-C"] = "";
            Mezok["167-D"] = "";
            Mezok["167-E"] = "";
            Mezok["168-B"] = "";
            Mezok["168-C"] = "";
            Mezok["168-D"] = "";
            Mezok["168-E"] = "";
            Mezok["173-B"] = "";
            Mezok["173-C"] = "";
            Mezok["173-D"] = "";
            Mezok["173-E"] = "";
            // 175-A has to be empty here, because Mezo175ABeallit treats any non-empty value as a
            // label that is already taken.
            Mezok["175-A"] = "";
            Mezok["175-B"] = "";
            Mezok["175-C"] = "";
            Mezok["175-D"] = "";
            Mezok["175-E"] = "";
            Mezok["55-B"] = "";
            MezoErtekek["56-A"] = szamfejtesek.Sum(sz => sz.NemOsszevonandoOsztalekElolegSZJA);
            MezoErtekek["56-B"] = szamfejtesek.Sum(sz => sz.NemOsszevonandoOsztalekElolegOsszeg);
            MezoErtekek["57-B"] = szamfejtesek.Where(sz => !sz.OsztonDijas 
                && sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 
                && !(sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)).Sum(sz=>sz.KulfoldonDolgozikAdomentesOsszeg) ?? 0;
            
            // The yearly totals start at zero because the loop near the end adds each rounded
            // month onto them.
            MezoErtekek["IV_13-A"] = 0;
            MezoErtekek["IV_13-B"] = 0;
            MezoErtekek["IV_13-C"] = 0;
            MezoErtekek["IV_13-D"] = 0;
            // For each month, A starts with the combined tax base of Ostermelo_Vallakozo1 runs and
            // B is 0.17 times that amount; only then are the pension base and contributions of the
            // other runs added. For example, 100000 gives B = 17000; other runs with base 200000
            // and contributions of 37000 give A = 300000 and B = 54000.
            for (int honap = 1; honap <= 12; honap++)
            {
                var hoSzamfejtesek = szamfejtesek.Where(sz => sz.IDOSZAK == honap);
                MezoErtekek["IV_" + honap + "-A"] = hoSzamfejtesek.Where(s=>s.FOGJEL==Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(sz => sz.OsszevontAdoAlap);
                MezoErtekek["IV_" + honap + "-B"] = MezoErtekek["IV_" + honap + "-A"] * (decimal)0.17;
                MezoErtekek["IV_" + honap + "-A"] += hoSzamfejtesek.Where(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1).Sum(sz => sz.NyugdijJarulekAlap);
                MezoErtekek["IV_" + honap + "-B"] += hoSzamfejtesek.Where(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                    .Sum(sz => sz.NyugdijjJarulekOsszeg + sz.TermEgeszsegBiztJarulekOsszeg + sz.PenzbeliEgeszsegBiztJarulekOsszeg + sz.CsaladiKedvTermbenijarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvNyugdijjarOsszeg);
                // C takes the family-allowance amounts from all runs of the month, and D = B − C,
                // so in the example above a C of 5000 gives D = 49000.
                MezoErtekek["IV_" + honap + "-C"] = hoSzamfejtesek.Sum(sz => sz.CsaladiKedvTermbenijarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvNyugdijjarOsszeg);
                MezoErtekek["IV_" + honap + "-D"] = MezoErtekek["IV_" + honap + "-B"] - MezoErtekek["IV_" + honap + "-C"];
            }
            // The flags are reset before the carried-in data can set them from its n and h labels;
            // lines further down may still overwrite them from the chosen record.
            Mezok["h"] = "";
            Mezok["n"] = "";
            var hozottOsszetGombokErteke = 0.0m;
            HozottKilepoAdatokatHozzaad(jogviszonyok, ref hozottOsszetGombokErteke);

            // The four helpers add into the B, C, D and E amounts by row number and must run
            // before the C columns and totals below are derived.
            NemRendszeresJovedelmekHozzaadasa(szamfejtesek);
            EgyebJuttatasokHozzaadasa(szamfejtesek);
            LevonasokHozzaadasa(szamfejtesek);
            TBEllatasokHozzaadasa(szamfejtesek);

            // 55-B now holds the total from every source, including the carried-in part; 1-D drops
            // the whole of it and gets the carried-in part back. For example, 500000 − 12000 +
            // 4000 = 492000 when 4000 of 12000 was carried in.
            MezoErtekek["1-D"] = MezoErtekek["1-D"] - MezoErtekek["55-B"] + hozottOsszetGombokErteke;

            // Each C column is B minus D, for example 2-B 80000 and 2-D 50000 give 2-C 30000.
            MezoErtekek["2-C"] = MezoErtekek["2-B"] - MezoErtekek["2-D"];
            MezoErtekek["3-C"] = MezoErtekek["3-B"] - MezoErtekek["3-D"];
            MezoErtekek["6-C"] = MezoErtekek["6-B"] - MezoErtekek["6-D"];
            MezoErtekek["7-C"] = MezoErtekek["7-B"] - MezoErtekek["7-D"];
            MezoErtekek["8-C"] = MezoErtekek["8-B"] - MezoErtekek["8-D"];
            MezoErtekek["14-C"] = MezoErtekek["14-B"] - MezoErtekek["14-D"];

            MezoErtekek["16-C"] = MezoErtekek["16-B"] - MezoErtekek["16-D"];
            MezoErtekek["17-C"] = MezoErtekek["17-B"] - MezoErtekek["17-D"];
            // 18-D adds up the D column of the income rows, after 1-D has been adjusted above.
            MezoErtekek["18-D"] = MezoErtekek["1-D"] + MezoErtekek["2-D"] + MezoErtekek["3-D"] + MezoErtekek["4-D"] + MezoErtekek["5-D"] + MezoErtekek["6-D"] + MezoErtekek["7-D"] + MezoErtekek["14-D"] + MezoErtekek["16-D"] + MezoErtekek["17-D"];
            MezoErtekek["176-B"] = MezoErtekek["165-B"] + MezoErtekek["167-B"] + MezoErtekek["173-B"] + MezoErtekek["168-B"] + MezoErtekek["175-B"];
            MezoErtekek["176-C"] = MezoErtekek["165-C"] + MezoErtekek["167-C"] + MezoErtekek["173-C"] + MezoErtekek["168-C"] + MezoErtekek["175-C"];
            MezoErtekek["176-D"] = MezoErtekek["165-D"] + MezoErtekek["167-D"] + MezoErtekek["173-D"] + MezoErtekek["168-D"] + MezoErtekek["175-D"];
            MezoErtekek["176-E"] = MezoErtekek["165-E"] + MezoErtekek["167-E"] + MezoErtekek["173-E"] + MezoErtekek["168-E"] + MezoErtekek["175-E"];
            // 67-E repeats the E total of the separately taxed rows.
            MezoErtekek["67-E"] = MezoErtekek["176-E"];
            // Each month is passed through Kerekit before it is added, so the yearly row is a sum
            // of the rounded monthly values.
            for (int i = 1; i <= 12; i++)
            {
                MezoErtekek["IV_13-A"] += (MezoErtekek["IV_" + i + "-A"]).Kerekit();
                MezoErtekek["IV_13-B"] += (MezoErtekek["IV_" + i + "-B"]).Kerekit();
                MezoErtekek["IV_13-C"] += (MezoErtekek["IV_" + i + "-C"]).Kerekit();
                MezoErtekek["IV_13-D"] += (MezoErtekek["IV_" + i + "-D"]).Kerekit();
            }

            Mezok["FELJEGYZESEK"] = "";
            // Non-cash benefits with a nonzero amount are grouped by benefit name, using the
            // manual amount when it is set.
            var bereni = szamfejtesek
                .SelectMany(sz => sz.SZEJUT)
                .Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 && (ej.KeziOsszeg ?? ej.OSSZEG) != 0)
                .GroupBy(g => new { g.EGYEBJUT.EGYEBNEV },
                    (key, group) => new
                    {
                        Jogcim = key.EGYEBNEV,
                        Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG)
                    }).ToList();
            if (bereni.Count() > 0)
            {
                Mezok["FELJEGYZESEK"] += "Béren kívüli juttatások összege jogcímenként:" + "\n";
            }
            foreach (var sor in bereni)
            {
                // Appending 30 spaces before Left(30) pads short names, so each label gets the
                // same width before the colon.
                Mezok["FELJEGYZESEK"] += (sor.Jogcim + "                              ").Left(30) + ":" + sor.Osszeg.toStringHu(12) + "\n";
            }

            // The earlier pension base carried over from before is included only when
            // HozottJarulekAdatokIgazolasra is set on the chosen record; a null earlier base
            // counts as 0.
            Mezok["FELJEGYZESEK"] += "nyugdíjjárulék alap:" + (szamfejtesek.Sum(sz => sz.NyugdijJarulekAlap) + (!jogviszony.HozottJarulekAdatokIgazolasra ? 0 : jogviszony.HozottElozoNyugdijJarulekAlap ?? 0) ).toStringHu(0, 0)+"   ";
            Mezok["FELJEGYZESEK"] += "egészségbiztosítási járulék alap:" + (szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekAlap) + (!jogviszony.HozottJarulekAdatokIgazolasra ? 0 : jogviszony.HozottElozoEgbiztJarulekAlap ?? 0)).toStringHu(0, 0) + "\n";

            // When an allowance was summed, the sharing flag from the chosen record replaces any
            // flag set from the carried-in n label.
            if (MezoErtekek["610-B"] != 0)
            {
                Mezok["n"] = jogviszony.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.Nincs1
                    || jogviszony.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.OsszegSajatJogv4
                    ? Allando.CsaladVHazasMegosztasAdatlap.Egyedul1
                    : Allando.CsaladVHazasMegosztasAdatlap.Megosztva2;
            }
            if (MezoErtekek["611-B"] != 0)
            {
                // Marks the spouse allowance as claimed alone only when HazasKedvMaxOsszeg is
                // exactly 33335; any other value, including a different maximum, gives shared.
                Mezok["h"] = jogviszony.HazasKedvMaxOsszeg == 33335
                    ? Allando.CsaladVHazasMegosztasAdatlap.Egyedul1
                    : Allando.CsaladVHazasMegosztasAdatlap.Megosztva2;
            }
            // A zero amount is removed from the numeric store and written as the text "0" in its
            // place.
            if (MezoErtekek["1-D"] == 0)
            {
                MezoErtekek.dict.Remove("1-D");
                Mezok["1-D"] = "0";
            }
            if (MezoErtekek["18-D"] == 0)
            {
                MezoErtekek.dict.Remove("18-D");
                Mezok["18-D"] = "0";
            }
            if (MezoErtekek["65-B"] == 0)
            {
                MezoErtekek.dict.Remove("65-B");
                Mezok["65-B"] = "0";
            }
            if (MezoErtekek["67-E"] == 0)
            {
                MezoErtekek.dict.Remove("67-E");
                Mezok["67-E"] = "0";
            }
            // A zero D amount becomes the text "0" only when its B amount is nonzero, so rows with
            // nothing in them are not given a "0".
            if (MezoErtekek["2-D"] == 0 && MezoErtekek["2-B"] != 0)
            {
                MezoErtekek.dict.Remove("2-D");
                Mezok["2-D"] = "0";
            }
            if (MezoErtekek["3-D"] == 0 && MezoErtekek["3-B"] != 0)
            {
                MezoErtekek.dict.Remove("3-D");
                Mezok["3-D"] = "0";
            }
            if (MezoErtekek["6-D"] == 0 && MezoErtekek["6-B"] != 0)
            {
                MezoErtekek.dict.Remove("6-D");
                Mezok["6-D"] = "0";
            }
            if (MezoErtekek["7-D"] == 0 && MezoErtekek["7-B"] != 0)
            {
                MezoErtekek.dict.Remove("7-D");
                Mezok["7-D"] = "0";
            }
            if (MezoErtekek["8-D"] == 0 && MezoErtekek["8-B"] != 0)
            {
                MezoErtekek.dict.Remove("8-D");
                Mezok["8-D"] = "0";
            }
            if (MezoErtekek["14-D"] == 0 && MezoErtekek["14-B"] != 0)
            {
                MezoErtekek.dict.Remove("14-D");
                Mezok["14-D"] = "0";
            }
            if (MezoErtekek["16-D"] == 0 && MezoErtekek["16-B"] != 0)
            {
                MezoErtekek.dict.Remove("16-D");
                Mezok["16-D"] = "0";
            }
            if (MezoErtekek["17-D"] == 0 && MezoErtekek["17-B"] != 0)
            {
                MezoErtekek.dict.Remove("17-D");
                Mezok["17-D"] = "0";
            }
            if (MezoErtekek["2-B"] != 0)
            {
                // The code for 2, 6 and 7 is overwritten from KTGELSZ whenever B is nonzero. Field
                // 3 is filled only while still empty, so a value set from carried-in data stays.
                Mezok["2"] = KoltsegelszNyilatkozatKod(jogviszony.KTGELSZ);
            }
            if (MezoErtekek["3-B"] != 0 && Mezok["3"] == "")
            {
                Mezok["3"] = KoltsegelszNyilatkozatKod(jogviszony.KTGELSZ);
            }
            if (MezoErtekek["6-B"] != 0)
            {
                Mezok["6"] = KoltsegelszNyilatkozatKod(jogviszony.KTGELSZ);
            }
            if (MezoErtekek["7-B"] != 0)
            {
                Mezok["7"] = KoltsegelszNyilatkozatKod(jogviszony.KTGELSZ);
            }
        }

        /// <summary>
        /// Adds irregular income items to the amount of the sheet row named by each item's
        /// AdatlapSor, using the manual amount when it is set.
        /// </summary>
        private void NemRendszeresJovedelmekHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            var csoportositottSzamfejtesSorok = szamfejtesek
                .SelectMany(sz => sz.SZNEMREND)
                .GroupBy(g => new { g.AdatlapSor },
                    (key, group) =>
                        new
                        {
                            AdatlapSor = key.AdatlapSor,
                            Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG)
                        })
                .Where(g=>g.AdatlapSor != "" && g.AdatlapSor != null).ToList();
            foreach (var sor in csoportositottSzamfejtesSorok)
            {
                int isor = 0;
                // A value that is not a number parses to 0 and matches none of the branches, so
                // the group is dropped. The keys are built from the stored text, so the parsed
                // number only picks the branch.
                int.TryParse(sor.AdatlapSor, out isor);
                // Most listed rows get the amount in column B; the separately taxed rows 165 to
                // 175 get it in column C as well.
                if (isor == 2 || isor == 3 || isor == 6 || isor == 7 || isor == 14 || isor == 16 || isor == 17 || isor == 55 || isor == 56 || isor == 165 || isor == 167 || isor == 168 || isor == 173 || isor == 175)
                {
                    MezoErtekek[sor.AdatlapSor + "-B"] += sor.Osszeg;
                    if (isor == 165 || isor == 167 || isor == 168 || isor == 173 || isor == 175)
                    {
                        MezoErtekek[sor.AdatlapSor + "-C"] += sor.Osszeg;
                    }
                }
                // Rows 2, 3, 6, 7, 14, 16 and 17 get the same amount in both B and D, while rows
                // 1, 4 and 5 get it in D only.
                if (isor == 1 || isor == 2 || isor == 3 || isor == 4 || isor == 5 || isor == 6 || isor == 7 || isor == 14 || isor == 16 || isor == 17)
                {
                    MezoErtekek[sor.AdatlapSor + "-D"] += sor.Osszeg;
                }
            }
        }


        /// <summary>
        /// Adds other benefit items per sheet row. Columns B take the paid amount, D and C take the
        /// tax base, and for the separately taxed rows D and E take tax amounts from the payroll
        /// run.
        /// </summary>
        private void EgyebJuttatasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            var csoportositottSzamfejtesSorok = szamfejtesek
                .SelectMany(sz => sz.SZEJUT)
                .GroupBy(g => new { g.AdatlapSor, g.SZAMFEJT, g.EGYEBJUT.EGYEBNEV },
                    (key, group) =>
                        new
                        {
                            AdatlapSor = key.AdatlapSor,
                            Szamfejtes = key.SZAMFEJT,
                            Nev = key.EGYEBNEV,
                            Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG),
                            Adoalap = group.Sum(g => g.KeziAdoAlap ?? g.AdoAlap)
                        })
                .Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();
            foreach (var sor in csoportositottSzamfejtesSorok)
            {
                int isor = 0;
                int.TryParse(sor.AdatlapSor, out isor);
                if (isor == 2 || isor == 3 || isor == 6 || isor == 7 || isor == 14 || isor == 16 || isor == 17)
                {
                    MezoErtekek[sor.AdatlapSor + "-B"] += sor.Osszeg;
                    MezoErtekek[sor.AdatlapSor + "-D"] += sor.Adoalap;
                }
                if (isor == 55 || isor == 57)
                {
                    MezoErtekek[sor.AdatlapSor + "-B"] += sor.Osszeg;
                }
                // Row 8 amounts are also added into row 7, so 7-B and 7-D include row 8 as well.
                if (isor == 8)
                {
                    MezoErtekek[sor.AdatlapSor + "-B"] += sor.Osszeg;
                    MezoErtekek[sor.AdatlapSor + "-D"] += sor.Adoalap;
                    MezoErtekek["7-B"] += sor.Osszeg;
                    MezoErtekek["7-D"] += sor.Adoalap;
                }
                if (isor == 1 || isor == 4 || isor == 5)
                {
                    MezoErtekek[sor.AdatlapSor + "-D"] += sor.Adoalap;
                }
                if (isor == 165 || isor == 168 || isor == 173 || isor == 175)
                {
                    MezoErtekek[sor.AdatlapSor + "-B"] += sor.Osszeg;
                    MezoErtekek[sor.AdatlapSor + "-C"] += sor.Adoalap;
                    // These tax amounts come from the payroll run and not from the group, so they
                    // are added once for each group that run forms on these rows.
                    MezoErtekek[sor.AdatlapSor + "-D"] += sor.Szamfejtes.NemOsszevonandoSZJA_ + sor.Szamfejtes.SZJALenemvonhatoOsszeg;
                    MezoErtekek[sor.AdatlapSor + "-E"] += sor.Szamfejtes.NemOsszevonandoSZJA_;
                }
                if (isor == 167)
                {
                    MezoErtekek[sor.AdatlapSor + "-B"] += sor.Osszeg;
                    MezoErtekek[sor.AdatlapSor + "-C"] += sor.Adoalap;
                    MezoErtekek[sor.AdatlapSor + "-D"] += sor.Szamfejtes.NemOsszevonandoSZJA_ + sor.Szamfejtes.SZJALenemvonhatoOsszeg;
                    // For row 167, E leaves out EgyebOsztalekElolegAdoja when the run has no
                    // SZJALenemvonhatoKod.
                    MezoErtekek[sor.AdatlapSor + "-E"] += sor.Szamfejtes.NemOsszevonandoSZJA_ - (sor.Szamfejtes.SZJALenemvonhatoKod.NullOrEmpty() ? sor.Szamfejtes.EgyebOsztalekElolegAdoja : 0);
                }
                if (isor == 175)
                {
                    // Each row 175 group passes its benefit name, so a second group of any name
                    // turns 175-A into "többféle".
                    Mezo175ABeallit(sor.Nev);
                }
            }
        }


        /// <summary>
        /// Adds the actual deducted amounts (TENYLEV) per sheet row; a group whose sum is null
        /// counts as 0.
        /// </summary>
        private void LevonasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            var csoportositottSzamfejtesSorok = szamfejtesek
                .SelectMany(sz => sz.SZLEVON)
                .GroupBy(g => new { g.AdatlapSor },
                    (key, group) =>
                        new
                        {
                            AdatlapSor = key.AdatlapSor,
                            Osszeg = group.Sum(g => g.TENYLEV) ?? 0
                        })
                .Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();
            foreach (var sor in csoportositottSzamfejtesSorok)
            {
                int isor = 0;
                int.TryParse(sor.AdatlapSor, out isor);
                if (isor == 2 || isor == 3 || isor == 6 || isor == 7 || isor == 14 || isor == 16 || isor == 17 || isor == 55 || isor == 56 || isor == 165 || isor == 167 || isor == 168 || isor == 173 || isor == 175)
                {
                    MezoErtekek[sor.AdatlapSor + "-B"] += sor.Osszeg;
                    if (isor == 165 || isor == 167 || isor == 168 || isor == 173 || isor == 175)
                    {
                        MezoErtekek[sor.AdatlapSor + "-C"] += sor.Osszeg;
                    }
                }
                // Unlike income items, deductions reach column D only for rows 1, 4 and 5.
                if (isor == 1 || isor == 4 || isor == 5)
                {
                    MezoErtekek[sor.AdatlapSor + "-D"] += sor.Osszeg;
                }

            }
        }

        /// <summary>
        /// Stores the first label given, shortened by Left(20); any later call, even with the same
        /// text, replaces it with "többféle". Szamol resets the field to "" before the first call.
        /// </summary>
        private void Mezo175ABeallit(string szoveg)
        {
            if (Mezok["175-A"] == "")
            {
                Mezok["175-A"] = szoveg.Left(20);
            }
            else
            {
                Mezok["175-A"] = "többféle";
            }
        }


        /// <summary>
        /// Sums the benefit amounts of all social insurance entries of the runs into 1-D, before
        /// Szamol subtracts 55-B from that row.
        /// </summary>
        private void TBEllatasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            var csoportositottSzamfejtesSorok = szamfejtesek
               .SelectMany(sz => sz.SZTBEL)
               .Sum(tb => tb.ELLATAS);
            MezoErtekek["1-D"] += csoportositottSzamfejtesSorok;

        }

        /// <summary>
        /// Returns the database code unchanged; both KTGELSZ and the formatted carried-in sums pass
        /// through here before being stored in fields 2, 3, 6 and 7.
        /// </summary>
        private string KoltsegelszNyilatkozatKod(string AdatbazisKod)
        {
            return AdatbazisKod;
        }
    }
}
