/*
 * Fills sheets 07 and 08 of a per-person return from one payroll record, writing into the person's
 * element dictionary szem. Lap08M_07 adds amounts onto sheet 07 fields and consumes matching
 * entries from the shared AtvettMgOstermelok list. Lap08M_08 decides whether sheet 08 applies and
 * splits the period into at most a few date blocks. It hands each block to Lap08M08_Ismetlodo,
 * which sets szem.JogviszonySorszam before writing that block's fields. Both sheet 08 paths call
 * Lap08M_08_NemfizetettTavollet to list unpaid absences inside a date range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Sheet 07 values are added to what the fields already hold, not overwritten, so calling
        /// this for several payroll records of the same person sums their amounts.
        /// </summary>
        private void Lap08M_07(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Simplified employment gets no sheet 07 data at all, so nothing is written, not even
            // the header.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                return;
            }

            // Sheet 07 is always written under relationship number 1, whatever jogviszonySzama is
            // passed in.
            szem.JogviszonySorszam = 1;

            MLapFejlec("07", sz, szem);

            NyomtatvanyElem ob = szem["ostermeloi_tev_kif_osszeg"];
            decimal OsszegElotte = ob.ValueD_Ures;
            // Each item counts its manual amount when one is set and its computed OSSZEG
            // otherwise. Example: items 100 (no manual) and 200 (manual 150) give 250.
            ob.ValueD_Ures = OsszegElotte + sz.SZEJUT.Where(ej => ej.N08Sor == Allando.Egyebjut08Sor.Sor_399).Sum(ej => ej.KeziOsszeg ?? ej.OSSZEG);

            // A nonzero producer amount forces reason code "1". Only when the total is zero can an
            // Egyeb5 record supply its own non-empty code instead.
            if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
                szem["ostermelo_adoeloleg_levon_elmarad_ok"].Value = "1";
            else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5 && sz.SZJALenemvonhatoKod.NotNullOrEmpty())
                szem["ostermelo_adoeloleg_levon_elmarad_ok"].Value = sz.SZJALenemvonhatoKod;

            if (MgOstermelokAtvetele)
            {
                // Only the first taken-over producer entry with the same tax ID is used per call.
                var torles = AtvettMgOstermelok.Where(o => o.Adoazonosito == sz.Adoazonosito);
                if (torles.Count() > 0)
                {
                    var ostermelo = torles.First();
                    szem["mg_adoszama"].Value = ostermelo.Adoszam;
                    szem["ostermelo_igszam"].Value = ostermelo.OstermeloIgazolvanySzam;
                    szem["csaladi_gazd_nyszam"].Value = ostermelo.CsaladiGazdNyilvSzama;
                    szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures += ostermelo.Osszeg;

                    if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
                        szem["ostermelo_adoeloleg_levon_elmarad_ok"].Value = "1";

                    // Removing the used entry means a later payroll record for the same person
                    // cannot add the same taken-over amount a second time.
                    AtvettMgOstermelok.Remove(torles.First());
                }
            }

            // Dividend advance amount and its tax are rounded by Kerekit before being added to the
            // running field values.
            szem["osztalekeloleg_osszege"].ValueD_Ures += sz.NemOsszevonandoOsztalekElolegOsszeg.Kerekit();
            szem["osztalekeloleg_levont_adoja"].ValueD_Ures += sz.NemOsszevonandoOsztalekElolegSZJA.Kerekit();

            // Sums the items per N08Sor line code with the same manual-over-computed rule, so each
            // code appears once with its total.
            var egyebekSor08 = from sej in sz.SZEJUT
                               group sej by new { sej.N08Sor } into g
                               select new { N08Sor = g.Key.N08Sor, Osszeg = g.Sum(e => e.KeziOsszeg ?? e.OSSZEG) };

            // Items with a null or empty line code are dropped; a code with no items simply
            // contributes 0 to the sums below.
            var N08egyebjutalmak = egyebekSor08.Where(g => g.N08Sor != "" && g.N08Sor != null).ToList();

            {
                NyomtatvanyElem li = szem["EU_szemely_tiszteletdij"];
                var h = li.ValueD_Ures;
                li.ValueD_Ures = h + N08egyebjutalmak.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_402).Sum(e => e.Osszeg);

                li = szem["EU_szemely_ingatlan"];
                h = li.ValueD_Ures;
                li.ValueD_Ures = h + N08egyebjutalmak.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_404).Sum(e => e.Osszeg);
            }

            {
                NyomtatvanyElem li = szem["EU_mastagallam_jovedelem"];
                var h = li.ValueD_Ures;
                li.ValueD_Ures = h + N08egyebjutalmak.Where(e => e.N08Sor == Allando.Egyebjut08Sor.Sor_401).Sum(e => e.Osszeg);
            }

            // The stored exempt amount is only added when the person is flagged as working abroad
            // and the amount is not null.
            if (sz.KulfoldonDolgozik)
            {
                if (sz.KulfoldonDolgozikAdomentesOsszeg != null)
                    szem["kulf_dolgozik_adomentes_osszeg"].ValueD += sz.KulfoldonDolgozikAdomentesOsszeg.Kerekit();
            }

            // Items marked for form row "57" are added to the same abroad-exempt field even
            // without the abroad flag. Sum over nullable decimals skips null entries and gives 0
            // when nothing matches, and a zero total adds nothing.
            decimal? kulfAdomentesOsszegEgyebSor = sz.SZEJUT.Where(e => e.AdatlapSor == "57").Sum(e => e.KeziOsszeg ?? e.OSSZEG);
            if (kulfAdomentesOsszegEgyebSor != null && kulfAdomentesOsszegEgyebSor != 0)
                szem["kulf_dolgozik_adomentes_osszeg"].ValueD += kulfAdomentesOsszegEgyebSor.Kerekit();
        }

        /// <summary>
        /// Decides whether sheet 08 is needed for this record and writes one or more blocks of it,
        /// each under its own relationship number.
        /// </summary>
        private void Lap08M_08(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Church persons and pensioner cooperative members get no sheet 08.
            if (sz.EgyhaziSzemely)
                return;
            if (sz.NyugdijasSzovetkezetTag == true)
                return;

            // The incoming jogviszonySzama is replaced by the first free sheet 08 number that
            // ElsoSzabadOldal returns, searching from 1.
            jogviszonySzama = ElsoSzabadOldal(szem, "08", 1);
            szem.JogviszonySorszam = jogviszonySzama;

            bool lapvan = false;
            // Apprentices get a single block covering the whole payroll period, and only when it
            // ends employment or has unpaid absence.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                // A non-insured apprentice is skipped unless the apprentice szocho amount field
                // was already filled.
                if (sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3 && !szem["szocho_tanuloszer_osszeg"].KiVanToltve)
                {
                    return;
                }

                lapvan = false;
                if (sz.Kilepes != null && sz.Kilepes.In(sz.SzamfejtesKezdet, sz.SzamfejtesVeg))
                {
                    lapvan = true;
                    szem["mukaviszony_megszunes_datum"].Value = datumforma(sz.Kilepes.Value);
                    szem["aranyos_szolgalati_ido"].Value = "N";
                }

                // Called with szakmunkas true, so absences of type 41 are left out for
                // apprentices.
                if (Lap08M_08_NemfizetettTavollet(sz, szem, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, true))
                {
                    lapvan = true;
                    szem["aranyos_szolgalati_ido"].Value = "N";
                }

                // The header and identification fields are written only after one of the two
                // triggers above set lapvan. Otherwise the absence and exit fields are the only
                // trace on this page.
                if (lapvan)
                {
                    MLapFejlec("08", sz, szem);
                    szem["biztositas_tol_fejlec8"].Value = datumforma(sz.SzamfejtesKezdet);
                    szem["biztositas_ig_fejlec8"].Value = datumforma(sz.SzamfejtesVeg);
                    szem["nyugdijkod8"].Value = sz.AlkMinNyugdijKod ?? "0";
                    szem["alk_minosege_azonosito8"].Value = AlkalmazasMinosegeKod(sz);
                    szem["jogviszony_tol_rovid_fejlec8"].Value = JogviszonyTolRovidFejelc(sz);
                    szem["jogviszony_sorszam8"].Value = jogviszonySzama.ToString("D3");
                }
            }
            else
            {
                // Student work contracts need a nonzero consolidated wage base at index 1,
                // otherwise no sheet 08 is written.
                if (sz.HallgatoiMunkaszerzodes)
                {
                    if (szem["osszevont_adoalap_berjovedelem", 1].ValueD == 0)
                    {
                        return;
                    }
                }

                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
                {
                    // For Egyeb5 only the first payment item is checked. A consolidated,
                    // contribution-liable item continues; a consolidated but not liable item
                    // stops; anything else continues only for developmental employment.
                    SZEJUT e = sz.SZEJUT.FirstOrDefault();
                    if (e != null && e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                    {
                        if (e.EgyeniJarulekKoteles)
                        {
                            if (sz.EgyebLeszeMasJovedelmeKerdes == false)
                                szem["nem_biztositott"].Value = "X";
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (sz.FejlesztoFoglalkoztatas != true)
                        {
                            return;
                        }
                    }
                }

                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                {
                    return;
                }
                // Foreign exempt employment and pensioner employees are marked not insured.
                // Lap08M08_Ismetlodo later forces proportional service time to "N" for them.
                if (sz.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4)
                    szem["nem_biztositott"].Value = "X";

                if (Szamfejtes.NyugdijasAlkalmazottF(sz))
                    szem["nem_biztositott"].Value = "X";

                // A pensioner Ostermelo_Vallakozo1 in a company not of type Ostermelo3 is skipped
                // when the relationship has no FEOR periods in the payroll period.
                if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && sz.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3 && vallalat.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3 && Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg).Count() == 0)
                {
                    return;
                }

                // This branch applies when the last working day falls in the same month and year
                // as the payroll period start; it may add blocks after the period.
                if (sz.UtolsoMunkanap != null && sz.UtolsoMunkanap.Value.Month == sz.SzamfejtesKezdet.Month && sz.UtolsoMunkanap.Value.Year == sz.SzamfejtesKezdet.Year)
                {
                    var munkaidok = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, false);
                    // At most two working time periods are written, each with the next
                    // relationship number.
                    int i = 0;
                    foreach (var munkaido in munkaidok)
                    {
                        Lap08M08_Ismetlodo(sz, szem, jogviszonySzama, munkaido.Kezdet, munkaido.Veg, munkaido.Kod, munkaido.Ertek);
                        jogviszonySzama++;
                        i++;
                        if (i == 2)
                            break;
                    }
                    // Steps back so jogviszonySzama points at the last number used; each extra
                    // block below increments it first.
                    jogviszonySzama--;

                    // When exit is after the period, one block runs from the next month's first
                    // day to the earlier of 31 December and the exit date. Example: March period,
                    // exit 15 August, block 1 April to 15 August. No block is added for a December
                    // period.
                    if (sz.Kilepes != null && sz.Kilepes > sz.SzamfejtesVeg)
                    {
                        if (sz.SzamfejtesVeg.Month < 12)
                        {
                            jogviszonySzama++;
                            var j = new DateTime(sz.SzamfejtesVeg.Year, sz.SzamfejtesVeg.Month + 1, 1);
                            var k = new DateTime(sz.SzamfejtesVeg.Year, 12, 31);
                            k = Segedeszkoz.Korabbi(k, sz.Kilepes.Value);
                            Lap08M08_Ismetlodo(sz, szem, jogviszonySzama, j, k, sz.JOGVISZONY.MUNKATR, sz.HETIMIDO);
                        }
                    }

                    // An exit in a later year adds a block for the next year, from 1 January to
                    // the earlier of 31 December and the exit date. Example: exit 10 February next
                    // year, block 1 January to 10 February.
                    if (sz.Kilepes != null && sz.Kilepes.Value.Year > Globalis.SzamfejtesiEvInt)
                    {
                        jogviszonySzama++;
                        var j = new DateTime(sz.SzamfejtesVeg.Year + 1, 1, 1);
                        var k = new DateTime(sz.SzamfejtesVeg.Year + 1, 12, 31);
                        k = Segedeszkoz.Korabbi(k, sz.Kilepes.Value);
                        Lap08M08_Ismetlodo(sz, szem, jogviszonySzama, j, k, sz.JOGVISZONY.MUNKATR, sz.HETIMIDO);
                    }
                }
                else
                {
                    // Otherwise only the working time periods of the payroll period itself are
                    // written, up to two.
                    var munkaidok = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, false);
                    int i = 0;
                    foreach (var munkaido in munkaidok)
                    {
                        Lap08M08_Ismetlodo(sz, szem, jogviszonySzama, munkaido.Kezdet, munkaido.Veg, munkaido.Kod, munkaido.Ertek);
                        jogviszonySzama++;
                        i++;
                        if (i == 2)
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes one sheet 08 block for the range kezdet to veg, using TeljesResz as the working
        /// time type and HetiMunkaido as weekly hours.
        /// </summary>
        private void Lap08M08_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, int jogviszonySzama, DateTime kezdet, DateTime veg, string TeljesResz, decimal HetiMunkaido)
        {
            // No block is written when an EU service contribution discount is set, and the caller
            // still advances its numbering.
            if (sz.EUSzolgaltatasiJarulekKedvezmeny != null)
                return;

            szem.JogviszonySorszam = jogviszonySzama;

            MLapFejlec("08", sz, szem);
            szem["biztositas_tol_fejlec8"].Value = datumforma(kezdet);
            szem["biztositas_ig_fejlec8"].Value = datumforma(veg);

            szem["nyugdijkod8"].Value = sz.AlkMinNyugdijKod ?? "0";
            szem["alk_minosege_azonosito8"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec8"].Value = JogviszonyTolRovidFejelc(sz);
            // The number is zero padded to three digits, for example 2 becomes "002".
            szem["jogviszony_sorszam8"].Value = jogviszonySzama.ToString("D3");

            // FEOR codes are skipped only for Egyeb type developmental employment. Up to three
            // FEOR periods inside the block are copied, and any further ones are ignored.
            if (!Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyeb).Contains(sz.FOGJEL) || sz.FejlesztoFoglalkoztatas != true)
            {
                var feorok = Segedeszkoz.OsszefuzFEOR(sz.JOGVISZONY, kezdet, veg);
                if (feorok.Count > 0)
                {
                    szem["FEOR1kod"].Value = feorok[0].Kod;
                    szem["FEOR1tol"].Value = datumforma(feorok[0].Kezdet);
                    szem["FEOR1ig"].Value = datumforma(feorok[0].Veg);
                }
                if (feorok.Count > 1)
                {
                    szem["FEOR2kod"].Value = feorok[1].Kod;
                    szem["FEOR2tol"].Value = datumforma(feorok[1].Kezdet);
                    szem["FEOR2ig"].Value = datumforma(feorok[1].Veg);
                }
                if (feorok.Count > 2)
                {
                    szem["FEOR3kod"].Value = feorok[2].Kod;
                    szem["FEOR3tol"].Value = datumforma(feorok[2].Kezdet);
                    szem["FEOR3ig"].Value = datumforma(feorok[2].Veg);
                }
            }
            // Weekly hours are written for employees, simplified employment, and developmental
            // Egyeb only. Full time ("TeljesT") goes to the full-time fields, and any other code
            // goes to the part-time fields.
            if (Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott).Contains(sz.FOGJEL) || Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyszerusitett).Contains(sz.FOGJEL) || (Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyeb).Contains(sz.FOGJEL) && sz.FejlesztoFoglalkoztatas == true))
            {
                if (TeljesResz == Allando.MunkaidoTipus.TeljesT)
                {
                    szem["heti_munkaido_teljes"].ValueD = HetiMunkaido;
                    szem["heti_munkaido_teljes_tol"].Value = datumforma(kezdet);
                    szem["heti_munkaido_teljes_ig"].Value = datumforma(veg);
                }
                else
                {
                    szem["heti_munkaido_resz"].ValueD = HetiMunkaido;
                    szem["heti_munkaido_resz_tol"].Value = datumforma(kezdet);
                    szem["heti_munkaido_resz_ig"].Value = datumforma(veg);
                }
            }

            // Absence rows are filled only when the block starts in the payroll month, so blocks
            // after the period get none.
            Lap08M_08_NemfizetettTavollet(sz, szem, kezdet, veg, false);

            // Except for an Ostermelo_Vallakozo1 in a Tarsas1 company, proportional service time
            // defaults to "N". It becomes "I" only for part-time work outside developmental Egyeb
            // when VanAranyosSzolgalatiIdoSzamitas agrees.
            if (sz.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 || vallalat.VTIPUS != Allando.VallalkozasTipusa.Tarsas1)
            {
                szem["aranyos_szolgalati_ido"].Value = "N";
                if (!Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Egyeb).Contains(sz.FOGJEL) || sz.FejlesztoFoglalkoztatas != true)
                {
                    if (TeljesResz != Allando.MunkaidoTipus.TeljesT)
                    {
                        if (Szamfejtes.VanAranyosSzolgalatiIdoSzamitas(sz, kezdet, veg))
                        {
                            szem["aranyos_szolgalati_ido"].Value = "I";
                        }
                    }
                }
            }

            // The exit date is written only on the block whose range contains it.
            if (sz.Kilepes != null && sz.Kilepes.In(kezdet, veg))
            {
                szem["mukaviszony_megszunes_datum"].Value = datumforma(sz.Kilepes.Value);
            }

            if (sz.JOGVISZONY.GYEDMelletiMunkavegzes)
            {
                // A missing start or end counts as open for the overlap test. The written range is
                // clipped to the block, for example block 1 January to 30 June with GYED from 10
                // March and no end gives 10 March to 30 June.
                if ((sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol ?? kezdet) <= veg)
                {
                    if ((sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg ?? veg) >= kezdet)
                    {
                        // Missing dates fall back to the year's first and last day before clipping
                        // to the block.
                        szem["GYED_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                        szem["GYED_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(veg, sz.JOGVISZONY.GYEDMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
                    }
                }

            }

            // Same overlap and clipping rule as GYED, applied to the GYES dates.
            if (sz.JOGVISZONY.GYESMelletiMunkavegzes)
            {
                if ((sz.JOGVISZONY.GYESMelletiMunkavegzesDatumTol ?? kezdet) <= veg)
                {
                    if ((sz.JOGVISZONY.GYESMelletiMunkavegzesDatumIg ?? veg) >= kezdet)
                    {
                        szem["GYES_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, sz.JOGVISZONY.GYESMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                        szem["GYES_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(veg, sz.JOGVISZONY.GYESMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
                    }
                }

            }

            if (sz.TbjszerintNemBiztositott == true)
                szem["nem_biztositott"].Value = "X";

            // Any not-insured mark, including one written by the caller, overrides the
            // proportional service time setting with "N".
            if (szem["nem_biztositott"].Value=="X")
                szem["aranyos_szolgalati_ido"].Value = "N";

        }

        /// <summary>
        /// Lists unpaid absences in the range into numbered slots and returns true when at least
        /// one slot was filled.
        /// </summary>
        private Boolean Lap08M_08_NemfizetettTavollet(SZAMFEJT sz, NyomtatvanyElemDictionary szem, DateTime kezdet, DateTime veg, bool szakmunkas)
        {
            // TOL and IG are days of the payroll month. The range must start in the payroll year
            // and in month IDOSZAK, and only days are compared against the range. A null TOL or IG
            // fails the comparison, so such absences are excluded. Type 42 is always left out.
            var nem_fizetett_tavollet =
             from SZTAVOL t in sz.SZTAVOL
             where t.FIZETETT == false && kezdet.Year == Globalis.SzamfejtesiEvInt && kezdet.Month == sz.IDOSZAK && t.TOL >= kezdet.Day && t.IG <= veg.Day && t.TAVOKAZ != 42
             orderby t.TOL
             select t;

            int i = 1;
            foreach (SZTAVOL t in nem_fizetett_tavollet)
            {
                // Slots run from 1 to 13, and later absences are dropped.
                if (i == 14) break;

                // A skipped absence does not use a slot number.
                if (szakmunkas && t.TAVOKAZ == 41)
                    continue;

                szem["nem_fizetett_kod_" + i.ToString()].Value = t.TAVOK.JOGSZABALY;
                // Dates are rebuilt from the payroll year, month IDOSZAK and the day number.
                // Example: IDOSZAK 3 with days 5 to 9 gives 5 March to 9 March.
                szem["nem_fizetett_tol_" + i.ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK, t.TOL ?? 0));
                szem["nem_fizetett_ig_" + i.ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK, t.IG ?? 0));
                i++;
            }
            // i starts at 1, so any value above 1 means a slot was written.
            return (i > 1);
        }
    }
}
