/*
 * Fills pages 05 and 06 of the form for one payroll record (SZAMFEJT), writing into the per-person
 * field dictionary szem and, on page 06, also into the company-level dictionary ceges. Page 05
 * lists the dependants who count for the family allowance, together with the allowance summary.
 * Page 06 totals social contribution tax and four categories of separately taxed income. Both
 * methods return at once for simplified-employment records, and both call MLapFejlec to set the
 * page header. Many fields are added to with += and defaults are written only when a field is not
 * yet filled, so repeated calls with several records sum into the same fields. Validation problems
 * go into hibaLista instead of stopping the run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;

using System.Collections;
using ClassExtensions;

namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        // személyi jövedeletadó elõlegének megállapításához kapcsolódó változások bejelentése
        private void Lap08M_05(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Simplified-employment records produce no page 05.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;

            SZEMELY t_szemely = sz.JOGVISZONY.SZEMELY;

            // ToList makes a separate list, so the unborn-child placeholders added below do not
            // touch the person's own dependant collection.
            List<ELTARTOTT> eltartottLista = t_szemely.ELTARTOTT.ToList();

            // pótlólag kell hozzáadni a magzati gyermekeket, mert előfordulhat, hogy már megszületettek, és a családi kedvezmény után jár

            if (sz.JOGVISZONY.Magzat1Szam > 0 && (sz.JOGVISZONY.Magzat1Kezdet ?? DateTime.MinValue) <= sz.SzamfejtesVeg && (sz.JOGVISZONY.Magzat1Veg ?? DateTime.MaxValue) >= sz.SzamfejtesKezdet)
            {
                // A pregnancy period counts when its start is on or before the payroll end and its
                // end is on or after the payroll start. A missing start is treated as open from
                // the earliest date, and a missing end as open-ended. Each expected child becomes
                // a placeholder ELTARTOTT that carries only the Magzat7 entitlement code.
                for (int i = 0; i < sz.JOGVISZONY.Magzat1Szam; i++)
                {
                    ELTARTOTT elt = new ELTARTOTT();
                    elt.JogosultsagJogcim = Allando.EltartottJogJogcim.Magzat7;
                    eltartottLista.Add(elt);
                }
            }

            // The second pregnancy entry is handled the same way as the first, so its children are
            // added as further placeholders.
            if (sz.JOGVISZONY.Magzat2Szam > 0 && (sz.JOGVISZONY.Magzat2Kezdet ?? DateTime.MinValue) <= sz.SzamfejtesVeg && (sz.JOGVISZONY.Magzat2Veg ?? DateTime.MaxValue) >= sz.SzamfejtesKezdet)
            {
                for (int i = 0; i < sz.JOGVISZONY.Magzat2Szam; i++)
                {
                    ELTARTOTT elt = new ELTARTOTT();
                    elt.JogosultsagJogcim = Allando.EltartottJogJogcim.Magzat7;
                    eltartottLista.Add(elt);
                }
            }

            // az eltartottak között kiszűrjük azokat, amikre nem tartunk igényt

            List<ELTARTOTT> feltuntetesreKerulo = new List<ELTARTOTT>();

            // A dependant is listed if this month's code is anything other than NemSzamit0, or if
            // it differs from last month's code. For example, Kedvezmenyezett1 last month and
            // NemSzamit0 now is listed so the change is reported, while NemSzamit0 in both months
            // is dropped.
            foreach (ELTARTOTT el in eltartottLista)
            {
                string elh = el.ELTKODHonap(Honap, sz.JOGAZON);

                // a magzati gyerekeket kedvezményezett eltartottként vesszük figyelembe
                if (el.JogosultsagJogcim == Allando.EltartottJogJogcim.Magzat7) elh = Allando.EltartottTipus.Kedvezmenyezett1;

                if (elh != Allando.EltartottTipus.NemSzamit0 || el.ELTKODHonap(Honap - 1, sz.JOGAZON) != elh)
                {
                    feltuntetesreKerulo.Add(el);
                }
            }

            // The page is left out entirely when there is neither an allowance amount nor a
            // dependant to list.
            if (sz.EltartottKedvezmenyErteke == 0 && feltuntetesreKerulo.Count == 0) return;

            // The header and page number are set for sequence 1 before the summary fields are
            // written, so the summary lands on the first page even though the paging loop below
            // also rewrites that header.
            MLapFejlec("05", sz, szem);
            szem.JogviszonySorszam = 1;
            szem["oldalszam_05"].ValueD = 1;

            if (sz.EltartottKedvezmenyErteke + sz.CsaladiKedvNyugdijjarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvTermbenijarOsszeg != 0 || feltuntetesreKerulo.Count > 0)
            {
                szem["csaladi_kedvezemny_megosztas"].Value = (sz.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.Nincs1 || sz.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.OsszegSajatJogv4) ? "1" : "2";
                // Each default below is written only when the field is still unfilled, so values
                // set by an earlier record or step are kept.
                if (!szem["csaladi_kedvezmeny"].KiVanToltve) szem["csaladi_kedvezmeny"].ValueD = 0;
                if (!szem["csaladi_kedvezmeny_keret"].KiVanToltve)
                {
                    decimal tempKedv;
                    Szamfejtes.CsaladiKedvezmenyMaximuma(out tempKedv, sz);
                    szem["csaladi_kedvezmeny_keret"].ValueD += tempKedv;
                }
                if (!szem["adoeloleg_alapja"].KiVanToltve)
                {
                    // The tax advance base is the rounded consolidated base minus the rounded
                    // family allowance minus the first-marriage allowance, for example 300000 -
                    // 66670 - 0 = 233330.
                    szem["adoeloleg_alapja"].ValueD = szem["osszevont_adoalap_osszes"].ValueD.Kerekit() - szem["csaladi_kedvezmeny"].ValueD.Kerekit() - szem["elsohazas_kedvezmeny"].ValueD;
                }

                if (!szem["levont_adoeloleg"].KiVanToltve) szem["levont_adoeloleg"].ValueD = 0;
                if (!szem["tenyleges_levont_adoeloleg"].KiVanToltve) szem["tenyleges_levont_adoeloleg"].ValueD = 0;

                if (sz.EltartottKedvMegosztasMod.ToString() != Allando.EltartottMegosztasMod.Nincs1 && sz.EltartottKedvMegosztasMod.ToString() != Allando.EltartottMegosztasMod.OsszegSajatJogv4)
                {
                    szem["csaladik_hazast_adoazon"].Value = t_szemely.HazasTAdoazonosito;
                    szem["csaladik_hazast_nev"].Value = (t_szemely.HazasTVezeteknev + " " + t_szemely.HazasTUtonev).Trim();
                }
            }

            // The list is sorted by birth date. A single enumerator is shared across all pages, so
            // each dependant is placed exactly once.
            IEnumerator<ELTARTOTT> felt = feltuntetesreKerulo.OrderBy(el => el.SZULIDO).GetEnumerator();

            // The page count is the count divided by 5, rounded up. Seven dependants give (7+4)/5
            // = 2 pages, with rows 1-5 and then rows 1-2, while zero dependants give no pages.
            for (int p = 1; p <= (feltuntetesreKerulo.Count + 4) / 5; p++)
            {
                szem.JogviszonySorszam = p;
                MLapFejlec("05", sz, szem);
                szem["oldalszam_05"].ValueD = p;

                for (int r = 1; r <= 5; r++)
                {
                    // When the list runs out, the remaining rows on the last page are left empty.
                    if (!felt.MoveNext()) break;
                    ELTARTOTT el = felt.Current;
                    string elh = el.ELTKODHonap(Honap, sz.JOGAZON);

                    // a magzati gyerekeket kedvezményezett eltartottként vesszük figyelembe
                    if (el.JogosultsagJogcim == Allando.EltartottJogJogcim.Magzat7) elh = Allando.EltartottTipus.Kedvezmenyezett1;

                    // Row fields are keyed by the row number as a prefix, for example
                    // "3_csaladik_gyer_adoazon".
                    szem[r.ToString() + "_csaladik_gyer_adoazon"].Value = el.ADOAZON;
                    szem[r.ToString() + "_csaladik_gyer_nev"].Value = Segedeszkoz.TeljesNevEltarott(el, Segedeszkoz.NevTipus.Mostani);
                    szem[r.ToString() + "_csaladik_gyer_eltkod"].Value = elh;

                    // An entitlement code is written only for dependants that count and are not
                    // Eltartott2. An empty code falls back to GyermekUtan4.
                    if (elh != Allando.EltartottTipus.NemSzamit0 && elh != Allando.EltartottTipus.Eltartott2) szem[r.ToString() + "_csaladik_gyer_jogcim"].Value = el.JogosultsagJogcim.NullOrEmpty() ? Allando.EltartottJogJogcim.GyermekUtan4 : el.JogosultsagJogcim;

                    // The change check against the previous month is skipped for month 1.
                    if (Honap != 1)
                    {
                        string elTega = el.ELTKODHonap(Honap - 1, sz.JOGAZON);
                        if (elh != elTega)
                        {
                            // When the code differs from last month's, the date of change is
                            // required and its month must equal Honap; only the month is compared,
                            // not the year. If either condition fails, an error is appended and
                            // the date field stays empty.
                            if (sz.JOGVISZONY.EltartottKedvNyilatBekovDatum == null)
                            {
                                hibaLista.Add(Segedeszkoz.TeljesNev(sz) + ":ha az eltartotti minőség változik, akkor a változás bekövetkezésének időpontja kötelezően kitöltendő!");
                            }
                            else if (sz.JOGVISZONY.EltartottKedvNyilatBekovDatum.Value.Month != Honap)
                            {
                                hibaLista.Add(Segedeszkoz.TeljesNev(sz) + ":ha az eltartotti minőség változik, akkor a változás bekövetkezésének időpontja a tárgyhónapba kell essen!");
                            }
                            else
                            {
                                szem[r.ToString() + "_csaladik_gyer_valtozas_datum"].Value = datumforma(sz.JOGVISZONY.EltartottKedvNyilatBekovDatum, false);
                            }
                        }
                    }
                }
            }
        }

        // adó és járulékok bevallása (M03, M03Tan és M03PV)
        private void Lap08M_06(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Simplified-employment records produce no page 06.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;

            szem.JogviszonySorszam = 1;

            MLapFejlec("06", sz, szem);

            // 2018.01.01-tõl a magánszemélyre terhelt járulékot az M03-as címkék tartalmazzák
            szem["maganszamely_terhelo_szocho_alap"].ValueD_Ures += MyExtensions.Kerekit(sz.SzochjMaganszemelyAlap);
            szem["maganszamely_terhelo_szocho_osszeg"].ValueD_Ures += MyExtensions.Kerekit(sz.SzochjMaganszemelyOsszeg);

            // 2019-tõl a béren kívüli juttatások ÖA-ja P stb. nem terheli a munkáltatóit, ezért elkülönítve szerepeltetni kell, mert a részére a bevallásban kedvezményt biztosítanak
            if (!Szamfejtes.VaneIgenybevettSzochoKedv(sz))
            {
                // This block runs only when no social contribution tax allowance was used. The
                // four bases and the four amounts are each rounded separately before summing, so
                // the result can differ from rounding the total.
                szem["szocho_adoalap"].ValueD_Ures += MyExtensions.Kerekit(sz.SzocHoAdoAlap) +
                                                      MyExtensions.Kerekit(sz.SzochjMunkaltatoOsszevonandoAlap) + // 13.§ (4) - maga a munkavégzés helye szerinti munkáltató önkormányzat által nyújtott hozzájárulás, ami adó- és járulékmentes csak
                                                      MyExtensions.Kerekit(sz.SzochjMunkaltatoSzakmunkasTanuloAlap) + // 13.§ (3) e)
                                                      MyExtensions.Kerekit(sz.SzochjMaganszemelyAlap); // 9.§

                szem["szocho_osszeg"].ValueD_Ures += MyExtensions.Kerekit(sz.SzocHoOsszeg) +
                                                     MyExtensions.Kerekit(sz.SzochjMunkaltatoOsszevonandoOsszeg) +
                                                     MyExtensions.Kerekit(sz.SzochjMunkaltatoSzakmunkasTanuloOsszeg) +
                                                     MyExtensions.Kerekit(sz.SzochjMaganszemelyOsszeg);


                        // For apprentices in the first- or second-half payment modes, and when the
                        // company's tax mode is not KIVA5, the contribution amount is also added
                        // to the apprentice field and to the company total in ceges.
                        if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && (sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1 || sz.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2)) // 13§ (3) e)
                        {
                                if (vallalat.AdofizetesModja.ToString() != Allando.AdofizetesModja.KIVA5)
                                {
                                    szem["szocho_tanuloszer_osszeg"].ValueD += MyExtensions.Kerekit(sz.SzocHoOsszeg);
                                    ceges["tanulok_szocho_ado"].ValueD += MyExtensions.Kerekit(sz.SzocHoOsszeg);
                                }
                        }
            }

            // SZEJUT items are grouped by AdatlapSor. Within each item a manual amount or base,
            // when present, replaces the computed one, and an empty group sum becomes 0. Rows with
            // a null or empty AdatlapSor are discarded.
            var lapSumAdatlapSor = sz.SZEJUT.GroupBy(g => new { g.AdatlapSor }, (key, group) => new { AdatlapSor = key.AdatlapSor, Osszeg = group.Sum(g => (decimal?)(g.KeziOsszeg ?? g.OSSZEG)) ?? 0, Adoalap = group.Sum(g => (decimal?)(g.KeziAdoAlap ?? g.AdoAlap)) ?? 0, SZJAMerteke = group.Sum(g => (decimal?)g.SZJAMerteke) ?? 0 }).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();

            // The row codes 167, 168, 173 and 165 select the four separately taxed categories. The
            // tax fields of a category are filled only when its accumulated gross is nonzero and
            // this record has rows of that code, and they use the record-wide NemOsszevonandoSZJA_
            // and SZJALenemvonhatoOsszeg values.
            szem["osztalek_brutto_osszeg"].ValueD_Ures += MyExtensions.Kerekit(lapSumAdatlapSor.Where(e => e.AdatlapSor == "167").Sum(e => e.Osszeg));
            if (szem["osztalek_brutto_osszeg"].ValueD != 0)
            {
                if (lapSumAdatlapSor.Where(e => e.AdatlapSor == "167").Count() != 0)
                {
                    szem["osztalek_SZJA"].ValueD += MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg);
                    // The other dividend advance tax is subtracted from the deducted amount only
                    // when SZJALenemvonhatoKod is empty.
                    szem["osztalek_elolegkent_levont_SZJA"].ValueD += MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_) - (sz.SZJALenemvonhatoKod.NullOrEmpty() ? MyExtensions.Kerekit(sz.EgyebOsztalekElolegAdoja) : 0);
                }
            }

            // The 168 category also fills a tax base field, summed from the grouped Adoalap
            // values.
            szem["privatizacio_brutto_osszeg"].ValueD_Ures += MyExtensions.Kerekit(lapSumAdatlapSor.Where(e => e.AdatlapSor == "168").Sum(e => e.Osszeg));
            if (szem["privatizacio_brutto_osszeg"].ValueD != 0)
            {
                if (lapSumAdatlapSor.Where(e => e.AdatlapSor == "168").Count() != 0)
                {
                    szem["privatizacio_ado_alapja"].ValueD += MyExtensions.Kerekit(lapSumAdatlapSor.Where(e => e.AdatlapSor == "168").Sum(e => e.Adoalap));
                    szem["privatizacio_ado"].ValueD += MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg);
                    szem["privatizacio_levont_ado"].ValueD += MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_);
                }
            }

            // The 173 category has no tax base field, only the tax and the deducted tax.
            szem["vallakozasbol_kivont_brutto_osszeg"].ValueD_Ures += MyExtensions.Kerekit(lapSumAdatlapSor.Where(e => e.AdatlapSor == "173").Sum(e => e.Osszeg));
            if (szem["vallakozasbol_kivont_brutto_osszeg"].ValueD != 0)
            {
                if (lapSumAdatlapSor.Where(e => e.AdatlapSor == "173").Count() != 0)
                {
                    szem["vallakozasbol_kivont_ado"].ValueD += MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg);
                    szem["vallakozasbol_kivont_levont_ado"].ValueD += MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_);
                }
            }
            // The 165 category also fills a tax base field, summed from the grouped Adoalap
            // values.
            szem["arfolyam_nyer_brutto_osszeg"].ValueD_Ures += MyExtensions.Kerekit(lapSumAdatlapSor.Where(e => e.AdatlapSor == "165").Sum(e => e.Osszeg));
            if (szem["arfolyam_nyer_brutto_osszeg"].ValueD != 0)
            {
                if (lapSumAdatlapSor.Where(e => e.AdatlapSor == "165").Count() != 0)
                {
                    szem["arfolyam_nyer_ado_alapja"].ValueD += MyExtensions.Kerekit(lapSumAdatlapSor.Where(e => e.AdatlapSor == "165").Sum(e => e.Adoalap));
                    szem["arfolyam_nyer_ado"].ValueD += MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_ + sz.SZJALenemvonhatoOsszeg);
                    szem["arfolyam_nyer__levont_ado"].ValueD += MyExtensions.Kerekit(sz.NemOsszevonandoSZJA_);
                }
            }

            // The totals are assigned rather than added to. They are recomputed from the
            // accumulated category fields on every call, so they always reflect all records
            // processed so far.
            szem["kulon_adozo_osszeg_osszesen"].ValueD_Ures = szem["osztalek_brutto_osszeg"].ValueD + szem["privatizacio_brutto_osszeg"].ValueD + szem["vallakozasbol_kivont_brutto_osszeg"].ValueD + szem["arfolyam_nyer_brutto_osszeg"].ValueD;
            if (szem["kulon_adozo_osszeg_osszesen"].ValueD != 0)
            {
                szem["kulon_adozo_ado_osszesen"].ValueD = szem["osztalek_SZJA"].ValueD + szem["privatizacio_ado"].ValueD + szem["vallakozasbol_kivont_ado"].ValueD + szem["arfolyam_nyer_ado"].ValueD;
                // A base total exists only when the 168 or 165 category is present, since only
                // those two categories have base fields.
                if (szem["privatizacio_brutto_osszeg"].ValueD != 0 || szem["arfolyam_nyer_brutto_osszeg"].ValueD != 0)
                {
                    szem["kulon_adozo_alap_osszesen"].ValueD = szem["privatizacio_ado_alapja"].ValueD + szem["arfolyam_nyer_ado_alapja"].ValueD;
                }
                szem["kulon_adozo_levont_osszeg_osszesen"].ValueD = szem["osztalek_elolegkent_levont_SZJA"].ValueD + szem["privatizacio_levont_ado"].ValueD + szem["vallakozasbol_kivont_levont_ado"].ValueD + szem["arfolyam_nyer__levont_ado"].ValueD;
            }
        }
    }
}
