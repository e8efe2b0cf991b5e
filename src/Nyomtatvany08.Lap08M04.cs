/*
 * Fills one person's M sheet "04" from a single payroll record `sz`. It returns early for two
 * employment kinds. Otherwise it writes the sheet header, then groups the record's SZEJUT, SZLEVON
 * and SZNEMREND items by their AdatlapSor code. For each handled code it adds amounts to a B field
 * and tax-base values to a D field of `szem`. It then splits the rounded combined tax base between
 * the rows already filled and a remainder routed by employment kind. Last come discounts, withheld
 * advances, the C fields and the totals. Most fields are added to rather than overwritten, so
 * values already present in `szem` are kept.
 */
using System;
using System.Data;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    partial class Nyomtatvany08:NyomtatvanyAlap
    {
       
        /// <summary>
        /// Reads `sz` and adds into the field dictionary `szem`; `ceges` and `jogviszonySzama` are
        /// not read in this body. Call order inside matters: the C fields and totals at the end
        /// read the B and D fields filled earlier in the same call.
        /// </summary>
        void Lap08M_04(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // Returning here comes before MLapFejlec, so for this employment kind no sheet fields
            // at all are written or changed.
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;//2015-ben már nem lehet ilyen. Úgyhogy: 2016-tól ne hozzuk létre ezeket a lapokat
            // Compares with true explicitly, so only a true value skips the sheet; false leaves
            // the processing running.
            if (sz.FejlesztoFoglalkoztatas == true) return;

            // The sequence number is fixed at 1 here rather than taken from `jogviszonySzama`, and
            // is set before the header is written.
            szem.JogviszonySorszam = 1;
            MLapFejlec("04", sz, szem);

            // arra való,hogy számfejtési azonoítókhoz 
            //  összesítse a hozzájuk tartozió adatokat
            var osszesitNydlap04 = (from g in sz.SZEJUT
                                group g by new
                                {
                                    // Items are grouped only by their row code; groups whose code
                                    // is null or empty are dropped after summing, so such items
                                    // never reach any field.
                                    g.AdatlapSor,
                                } into key
                                select new
                                {
                                    AdatlapSor = key.Key.AdatlapSor,
                                    Osszeg = key.Sum(e => e.KeziOsszeg ?? e.OSSZEG),
                                    Adoalap = key.Sum(e => e.KeziAdoAlap ?? e.AdoAlap)
                                }).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();

            // SZLEVON-okból képzett összeg
            var tetelOsszesitNydlap04 = (from g in sz.SZLEVON
                                     group g by new
                                     {
                                         g.AdatlapSor,
                                     } into key
                                     select new
                                     {
                                         // The coalesce turns the nullable sum into a plain
                                         // decimal for the anonymous type; this collection has
                                         // only an amount, which later also serves as its tax
                                         // base.
                                         AdatlapSor = key.Key.AdatlapSor,
                                         Osszeg = key.Sum(e => e.TENYLEV) ?? decimal.Zero,
                                     }).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();
            // SZNEMREND-okból képzett összeg
            var ossztetelekK = (from g in sz.SZNEMREND
                            group g by new
                            {
                                g.AdatlapSor,
                            } into key
                            select new
                            {
                                // Like the SZLEVON summary, these groups carry only an amount, so
                                // every D-side sum below uses SZEJUT's Adoalap but these two
                                // collections' Osszeg.
                                AdatlapSor = key.Key.AdatlapSor,
                                Osszeg = key.Sum(e => e.KeziOsszeg ?? e.OSSZEG)
                            }).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();

            //6 bérkiegészítő - saját
            NyomtatvanyElem koltsegTeriteskent = szem["kilepo2_koltsegter_B"];//Költségtérítésként megjelenő összeg
            // The current B value is read first so that the new row "2" sums are added to whatever
            // is already there instead of replacing it.
            decimal koltsegterites = koltsegTeriteskent.ValueD_Ures;
            koltsegTeriteskent.ValueD_Ures = koltsegterites + (
                                            (osszesitNydlap04.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg)) +
                                            (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg)) +
                                            (ossztetelekK.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg)));
            // Example: SZEJUT row "2" with Osszeg 10000 and Adoalap 6000 plus an SZLEVON row "2"
            // of 2000 gives B +12000 and a tax base of 8000. That base is later subtracted from
            // the combined base.
            decimal koltsegteritesAdoalap = (osszesitNydlap04.Where(e => e.AdatlapSor == "2").Sum(e => e.Adoalap)) +
                                            (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg)) +
                                            (ossztetelekK.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg));

            // The declaration code A is set and D increased only when B, D or the new base is
            // nonzero. A row with nothing in it therefore stays unfilled, while earlier content
            // keeps it active.
            if (szem["kilepo2_koltsegter_B"].ValueD != decimal.Zero || szem["kilepo2_koltsegter_D"].ValueD != decimal.Zero || koltsegteritesAdoalap != decimal.Zero)
            {
                szem["kilepo2_koltsegter_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 4);
                // Added, not assigned, so D collects the base from every call on the same
                // dictionary.
                szem["kilepo2_koltsegter_D"].ValueD += koltsegteritesAdoalap;
            }

            //7 bérkiegészítő - cég
            NyomtatvanyElem kozszolgBerTerites = szem["kilepo3_kulszolg_B"];//Belföldi közszolgálati jogviszonyban munkavégzéssel kapcsolatos bérterhelési szabályok szerint figyelembe vehető költségtérítés ŐrizendőÉrték1
            // Same pattern as row "2", for row code "3", with 5 passed to
            // KoltsegelszNyilatkozatKod.
            decimal kozszolgBerTeritesKovetkezo = kozszolgBerTerites.ValueD_Ures;
            kozszolgBerTerites.ValueD_Ures = kozszolgBerTeritesKovetkezo + (
                                                    (osszesitNydlap04.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg)) +
                                                    (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg)) +
                                                    (ossztetelekK.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg)));

            decimal kozszolgBerTeritesAdoalap = (osszesitNydlap04.Where(e => e.AdatlapSor == "3").Sum(e => e.Adoalap)) +
                                                (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg)) +
                                                (ossztetelekK.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg));

            // Condition mirrors the row "2" block: any nonzero B, D or new base fills A and adds
            // to D.
            if (szem["kilepo3_kulszolg_B"].ValueD != decimal.Zero || szem["kilepo3_kulszolg_D"].ValueD != decimal.Zero || kozszolgBerTeritesAdoalap != decimal.Zero)
            {
                szem["kilepo3_kulszolg_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 5);
                szem["kilepo3_kulszolg_D"].ValueD += kozszolgBerTeritesAdoalap;
            }

            //8 bérk.2M1 - kiegészítő  //                                                         6 egyéb béren kívüli juttatás - tételesen
            decimal eselyogyOsztonyosztal = (osszesitNydlap04.Where(e => e.AdatlapSor == "4").Sum(e => e.Adoalap)) +
                                            (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "4").Sum(e => e.Osszeg)) +
                                            (ossztetelekK.Where(e => e.AdatlapSor == "4").Sum(e => e.Osszeg));

            // Row "4" only has a D side. There is no B field and no A code, so its base is added
            // unconditionally, and a zero sum simply adds zero.
            szem["kilepo4_masberjov_D"].ValueD_Ures += eselyogyOsztonyosztal;

            //9 bérk.2N - kiegészítő
            // 7  Ajándék tételes 
            decimal ajandek = (osszesitNydlap04.Where(e => e.AdatlapSor == "5").Sum(e => e.Adoalap)) +
                              (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "5").Sum(e => e.Osszeg)) +
                              (ossztetelekK.Where(e => e.AdatlapSor == "5").Sum(e => e.Osszeg));
            // For this employment kind combined with a Tarsas1 company type, the whole combined
            // tax base is also put on row "5". Because `ajandek` is subtracted in the
            // reconciliation below, that base then leaves the remainder that would go to the wage
            // row.
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Tarsas1)
                ajandek += sz.OsszevontAdoAlap;// Nem önálló Társas esetében Béren felül is ide kell írni
            // Row "5", like row "4", is D-only and added without a condition.
            szem["kilepo5_nemonnallo_ber_D"].ValueD_Ures += ajandek;

            //10 bérk.2O - kiegészítő
            NyomtatvanyElem nemonalloAlkKtgek = szem["kilepo6_nemonnallo_kolts_B"];//Nem önálló tevékenységgel kapcsolatos mindösszesen:ŐrizendőÉrték1
            // Row code "6" follows the same B/D/A pattern, with 8 passed to
            // KoltsegelszNyilatkozatKod.
            decimal nemonalloAlkKtgekKovi = nemonalloAlkKtgek.ValueD_Ures;
            nemonalloAlkKtgek.ValueD_Ures = nemonalloAlkKtgekKovi + (                
                                                     (osszesitNydlap04.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg)) +
                                                     (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg)) +
                                                     (ossztetelekK.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg)));

            decimal nemonalloAlkktgAdoalap = (osszesitNydlap04.Where(e => e.AdatlapSor == "6").Sum(e => e.Adoalap)) +
                                             (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg)) +
                                             (ossztetelekK.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg));

            // A is written only if any of B, D or the new base is nonzero.
            if (szem["kilepo6_nemonnallo_kolts_B"].ValueD != decimal.Zero || szem["kilepo6_nemonnallo_kolts_D"].ValueD != decimal.Zero || nemonalloAlkktgAdoalap != decimal.Zero)
            {
                szem["kilepo6_nemonnallo_kolts_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 8);
                szem["kilepo6_nemonnallo_kolts_D"].ValueD += nemonalloAlkktgAdoalap;
            }

            //11 bérk.2P - kiegészítő
            NyomtatvanyElem onnalloTevkermerk = szem["kilepo7_onnallo_tev_B"];// Önálló tevékenységgel kapcsolatos mindösszesen: KŐrizendőÉrték1
            // Rows "7" and "8" are merged into one B field and one D field here.
            decimal onnalloTevkermerkKovi = onnalloTevkermerk.ValueD_Ures;
            decimal onnalloTevkermerkKovi1 = (
                                                    (osszesitNydlap04.Where(e => e.AdatlapSor == "7").Sum(e => e.Osszeg)) +
                                                    (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "7").Sum(e => e.Osszeg)) +
                                                    (ossztetelekK.Where(e => e.AdatlapSor == "7").Sum(e => e.Osszeg)));

            // Row "8" items are summed here and again in the next block, so their amounts enter
            // both this B field and the next one.
            decimal onnalloTevkermerkKovi2 = (osszesitNydlap04.Where(e => e.AdatlapSor == "8").Sum(e => e.Osszeg)) +
                                            (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "8").Sum(e => e.Osszeg)) +
                                            (ossztetelekK.Where(e => e.AdatlapSor == "8").Sum(e => e.Osszeg));

            // B grows by both row sums, e.g. row "7" 4000 plus row "8" 1000 adds 5000.
            onnalloTevkermerk.ValueD_Ures = onnalloTevkermerkKovi + (onnalloTevkermerkKovi1 + onnalloTevkermerkKovi2);

            // The base likewise adds rows "7" and "8", SZEJUT by Adoalap and the other two
            // collections by amount.
            decimal onallotevkermerkerkezesAdoalap = (osszesitNydlap04.Where(e => e.AdatlapSor == "7").Sum(e => e.Adoalap)) +
                                                    (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "7").Sum(e => e.Osszeg)) +
                                                    (ossztetelekK.Where(e => e.AdatlapSor == "7").Sum(e => e.Osszeg)) +
                                                    (osszesitNydlap04.Where(e => e.AdatlapSor == "8").Sum(e => e.Adoalap)) +
                                                    (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "8").Sum(e => e.Osszeg)) +
                                                    (ossztetelekK.Where(e => e.AdatlapSor == "8").Sum(e => e.Osszeg));

            // Same filling rule as the earlier rows, with 9 passed for the A code.
            if (szem["kilepo7_onnallo_tev_B"].ValueD != decimal.Zero || szem["kilepo7_onnallo_tev_D"].ValueD != decimal.Zero || onallotevkermerkerkezesAdoalap != decimal.Zero)
            {
                szem["kilepo7_onnallo_tev_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 9);
                szem["kilepo7_onnallo_tev_D"].ValueD += onallotevkermerkerkezesAdoalap;
            }

            //25. Ingatlan átengedéséből származó jövedelem KŐrizendőÉrték1 Adóalap
            NyomtatvanyElem ingatlanAtengedes = szem["kilepo_ingatlanberbeadas_B"];//Ingatlanbérbeadásból származó jövedelmek: Adóalap
            // This block reads row "8" again and has no A field.
            decimal ingatlanatengedesKovetkezo = ingatlanAtengedes.ValueD_Ures;
            ingatlanAtengedes.ValueD_Ures = ingatlanatengedesKovetkezo + (
                                                    (osszesitNydlap04.Where(e => e.AdatlapSor == "8").Sum(e => e.Osszeg)) +
                                                    (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "8").Sum(e => e.Osszeg)) +
                                                    (ossztetelekK.Where(e => e.AdatlapSor == "8").Sum(e => e.Osszeg)));

            decimal ingatlanatengezIranybeAdoalap = (osszesitNydlap04.Where(e => e.AdatlapSor == "8").Sum(e => e.Adoalap)) +
                                                    (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "8").Sum(e => e.Osszeg)) +
                                                    (ossztetelekK.Where(e => e.AdatlapSor == "8").Sum(e => e.Osszeg));

            // Unlike the other rows, the condition checks only B and the new base, not D.
            if (szem["kilepo_ingatlanberbeadas_B"].ValueD != decimal.Zero || ingatlanatengezIranybeAdoalap != decimal.Zero)
            {

                // This D field is not part of the totals computed at the end, and its base is not
                // subtracted in the reconciliation.
                szem["kilepo_ingatlanberbeadas_D"].ValueD += ingatlanatengezIranybeAdoalap;
            }
            // 1 sor Müveszek, tudósok kettosado gyűjtő 1. Bevételi kizárás

            NyomtatvanyElem master1_kizar = szem["kilepo15_kettosado_kizar_B"];
            // Row code "16" feeds B and D; neither field has an A code or a condition.
            decimal master1_kizarKovi = master1_kizar.ValueD_Ures;
            master1_kizar.ValueD_Ures = master1_kizarKovi + (                                                   
                                                   (osszesitNydlap04.Where(e => e.AdatlapSor == "16").Sum(e => e.Osszeg)) +
                                                   (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "16").Sum(e => e.Osszeg)) +
                                                   (ossztetelekK.Where(e => e.AdatlapSor == "16").Sum(e => e.Osszeg)));
            decimal kettosadoKizarAdoalap = (osszesitNydlap04.Where(e => e.AdatlapSor == "16").Sum(e => e.Adoalap)) +
                                       (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "16").Sum(e => e.Osszeg)) +
                                       (ossztetelekK.Where(e => e.AdatlapSor == "16").Sum(e => e.Osszeg));

            // Added even when zero.
            szem["kilepo15_kettosado_kizar_D"].ValueD_Ures += kettosadoKizarAdoalap;

            NyomtatvanyElem master1_bevetelhiany = szem["kilepo16_kettosado_hiany_B"];
            decimal bevetelhiany = master1_bevetelhiany.ValueD_Ures;
            // Row code "17", same unconditional pattern as row "16".
            master1_bevetelhiany.ValueD_Ures = bevetelhiany +
                                               (osszesitNydlap04.Where(e => e.AdatlapSor == "17").Sum(e => e.Osszeg)) +
                                               (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "17").Sum(e => e.Osszeg)) +
                                               (ossztetelekK.Where(e => e.AdatlapSor == "17").Sum(e => e.Osszeg));

            decimal kettosadoHianyAdoalap = (osszesitNydlap04.Where(e => e.AdatlapSor == "17").Sum(e => e.Adoalap)) +
                                   (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "17").Sum(e => e.Osszeg)) +
                                   (ossztetelekK.Where(e => e.AdatlapSor == "17").Sum(e => e.Osszeg));
            // Added even when zero, like row "16".
            szem["kilepo16_kettosado_hiany_D"].ValueD_Ures += kettosadoHianyAdoalap;

            // Row "14" has no B field; its tax base goes straight into the other-income fields
            // below and into the reconciliation.
            decimal master1_bevetelhianySzamfejtesAdoalap = (osszesitNydlap04.Where(e => e.AdatlapSor == "14").Sum(e => e.Adoalap)) +
                                                            (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "14").Sum(e => e.Osszeg)) +
                                                            (ossztetelekK.Where(e => e.AdatlapSor == "14").Sum(e => e.Osszeg));

            // Only a nonzero base touches these fields, so they stay as they were for records
            // without row "14" items.
            if (master1_bevetelhianySzamfejtesAdoalap != decimal.Zero)
            {
                szem["egyeb_jovedlem_bevetel"].ValueD += master1_bevetelhianySzamfejtesAdoalap;
                // The cost field gets zero, so the accounted amount equals the income amount.
                szem["egyeb_jovedlem_koltseg"].ValueD += decimal.Zero;
                szem["egyeb_jovedlem_figyelembevett"].ValueD += master1_bevetelhianySzamfejtesAdoalap;
            }
            // The whole reconciliation, the row "55" deductions, the marriage discount and the
            // withheld advances run only when the rounded combined base is nonzero.
            if (sz.OsszevontAdoAlap.Kerekit() != decimal.Zero)
            {
                // The remainder is the rounded combined base minus each rounded row base. For
                // example, 300000 minus 8000 (row "2") minus 2000 (row "5") leaves 290000 to be
                // routed by employment kind.
                decimal adoAlapEllenorzo = sz.OsszevontAdoAlap.Kerekit() - (
                           master1_bevetelhianySzamfejtesAdoalap.Kerekit() +
                           koltsegteritesAdoalap.Kerekit() +
                           kozszolgBerTeritesAdoalap.Kerekit() +
                           eselyogyOsztonyosztal.Kerekit() +
                           ajandek.Kerekit() +
                           nemonalloAlkktgAdoalap.Kerekit() +
                           onallotevkermerkerkezesAdoalap.Kerekit() +
                           kettosadoKizarAdoalap.Kerekit() +
                           kettosadoHianyAdoalap.Kerekit()
                           
                           );
                // The second test repeats the outer condition, so any record with this flag sends
                // the full remainder to other income.
                if (sz.OsztonDijas && sz.OsszevontAdoAlap.Kerekit() != decimal.Zero) //Ösztöndíjas, és fallback
                {
                    szem["egyeb_jovedlem_bevetel"].ValueD += adoAlapEllenorzo;
                    szem["egyeb_jovedlem_koltseg"].ValueD += decimal.Zero;
                    szem["egyeb_jovedlem_figyelembevett"].ValueD += adoAlapEllenorzo;
                }
                else if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                {
                    // Example: a remainder of 290000 minus a tax-free amount of 100000 gives
                    // 190000. A result of exactly zero writes nothing.
                    decimal bervasznemhealepi = (adoAlapEllenorzo - sz.SzakmunkasTanuloAdomentesOsszegSZJA).Kerekit();
                    if (bervasznemhealepi != decimal.Zero)
                    {
                        szem["egyeb_jovedlem_bevetel"].ValueD += bervasznemhealepi;
                        szem["egyeb_jovedlem_koltseg"].ValueD += decimal.Zero;
                        szem["egyeb_jovedlem_figyelembevett"].ValueD += bervasznemhealepi;
                    }
                }
                else if (sz.HallgatoiMunkaszerzodes)
                {
                    // Unlike the apprentice branch, the result is added to the wage row even when
                    // it is zero.
                    decimal miajoaHulepi = (adoAlapEllenorzo - sz.HallgatoiMunkSzerzAdomentesOsszegSZJA).Kerekit();
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += miajoaHulepi;
                }
                else
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += adoAlapEllenorzo.Kerekit();

                NyomtatvanyElem jovNemCsokkentoOsszeg16 = szem["adoalapot_csokkento_levonasok"];// Adóalapot nem csökkentő
                decimal jovNemCsokkentoOsszesenAdoalap = jovNemCsokkentoOsszeg16.ValueD_Ures;
                // Row "55" adds only amounts, never tax bases, and only inside the nonzero-base
                // branch.
                jovNemCsokkentoOsszeg16.ValueD_Ures = jovNemCsokkentoOsszesenAdoalap + (
                                                        (osszesitNydlap04.Where(e => e.AdatlapSor == "55").Sum(e => e.Osszeg)) +
                                                        (tetelOsszesitNydlap04.Where(e => e.AdatlapSor == "55").Sum(e => e.Osszeg)) +
                                                        (ossztetelekK.Where(e => e.AdatlapSor == "55").Sum(e => e.Osszeg)));


                // The discount value is added rounded, and its cap unrounded; both accumulate
                // across calls.
                if (sz.HazasKedvezmenyErteke > decimal.Zero)
                {
                    szem["elsohazas_kedvezmeny"].ValueD += sz.HazasKedvezmenyErteke.Kerekit();
                    szem["elsohazas_kedvezmeny_keret"].ValueD += sz.HazasKedvMaxOsszeg;
                    // Spouse details are written only when a spouse type other than Nincs0 is
                    // recorded.
                    if (sz.JOGVISZONY.SZEMELY.HazasTTipus != (string)Allando.HazastarsTipus.Nincs0)
                    {
                        // The split code is "1" when HazasKedvMaxOsszeg equals exactly 33335, and
                        // "2" for any other value.
                        szem["elsohazas_kedvezmeny_megosztas"].Value = sz.HazasKedvMaxOsszeg == 33335 ? "1" : "2";
                        szem["elsohazas_kedv_tars_adoazon"].Value = sz.JOGVISZONY.SZEMELY.HazasTAdoazonosito;
                        // Trim removes the separating space when one name part is empty.
                        szem["elsohazas_kedv_tars_nev"].Value = (sz.JOGVISZONY.SZEMELY.HazasTVezeteknev + " " + sz.JOGVISZONY.SZEMELY.HazasTUtonev).Trim();
                        if (Tipus == BevallasTipus.helyesbites || Tipus == BevallasTipus.helyesbitesESOnellenorzes)
                        {
                            // The change date is filled only for the two correction declaration
                            // types.
                            szem["elsohazas_kedv_valtozas_datum"].Value = datumforma(sz.JOGVISZONY.SZEMELY.HazasTValtozasDatum, false);
                        }
                    }
                }
                // Each part is rounded separately, so levont = tenyleges + le_nem_vont. For
                // example, 50000 and 3000 give 53000, 50000 and 3000.
                szem["levont_adoeloleg"].ValueD += sz.SZJAMerteke.Kerekit() + sz.SZJALenemvonhatoOsszeg.Kerekit();
                szem["tenyleges_levont_adoeloleg"].ValueD += sz.SZJAMerteke.Kerekit();
                szem["le_nem_vont_SZJA"].ValueD_Ures += sz.SZJALenemvonhatoOsszeg.Kerekit();
                // Once "X" is set it is kept, so a later record with no personal discount does not
                // clear it.
                if (szem["szemelyi_kedvezemny"].Value != "X")
                {
                    szem["szemelyi_kedvezemny"].Value = sz.SzemelyiKedvMerteke > decimal.Zero ? "X" : "";
                }
            }

            // The block is entered if any of the four family-discount values makes the sum
            // positive, yet only EltartottKedvezmenyErteke is written to the discount field.
            if ((sz.EltartottKedvezmenyErteke + sz.CsaladiKedvNyugdijjarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvTermbenijarOsszeg) > decimal.Zero)
            {
                szem["csaladi_kedvezmeny"].ValueD += sz.EltartottKedvezmenyErteke.Kerekit();
                decimal maxel;
                // The cap is returned through the out parameter and added to the cap field.
                Szamfejtes.CsaladiKedvezmenyMaximuma(out maxel, sz);
                szem["csaladi_kedvezmeny_keret"].ValueD += maxel;
                // When the combined base was zero, the advance fields were skipped above. They are
                // filled with zero here so the sheet shows them whenever a family discount exists.
                if (!szem["levont_adoeloleg"].KiVanToltve)
                    szem["levont_adoeloleg"].ValueD = decimal.Zero;
                if (!szem["tenyleges_levont_adoeloleg"].KiVanToltve)
                    szem["tenyleges_levont_adoeloleg"].ValueD = decimal.Zero;
            }

            // C is assigned, not added, from the already accumulated B and D, e.g. B 12000 and D
            // 8000 give C 4000. C is only written when B is nonzero.
            if (szem["kilepo2_koltsegter_B"].ValueD!= decimal.Zero) 
                szem["kilepo2_koltsegter_C"].ValueD =
                                    szem["kilepo2_koltsegter_B"].ValueD.Kerekit() - szem["kilepo2_koltsegter_D"].ValueD.Kerekit();

            // Same C = B − D rule for row "3".
            if (szem["kilepo3_kulszolg_B"].ValueD != decimal.Zero)
                szem["kilepo3_kulszolg_C"].ValueD =
                                       szem["kilepo3_kulszolg_B"].ValueD.Kerekit() - szem["kilepo3_kulszolg_D"].ValueD.Kerekit();

            // Same rule for row "6".
            if (szem["kilepo6_nemonnallo_kolts_B"].ValueD != decimal.Zero) 
                szem["kilepo6_nemonnallo_kolts_C"].ValueD =
                                szem["kilepo6_nemonnallo_kolts_B"].ValueD.Kerekit() - szem["kilepo6_nemonnallo_kolts_D"].ValueD.Kerekit();

            // Same rule for the merged rows "7" and "8".
            if (szem["kilepo7_onnallo_tev_B"].ValueD != decimal.Zero)
                szem["kilepo7_onnallo_tev_C"].ValueD = szem["kilepo7_onnallo_tev_B"].ValueD.Kerekit() - szem["kilepo7_onnallo_tev_D"].ValueD.Kerekit();

            // Same rule for the rental field, using its B and D.
            if (szem["kilepo_ingatlanberbeadas_B"].ValueD != decimal.Zero)
                szem["kilepo_ingatlanberbeadas_C"].ValueD =
                                  szem["kilepo_ingatlanberbeadas_B"].ValueD.Kerekit() - szem["kilepo_ingatlanberbeadas_D"].ValueD.Kerekit();

            // Same rule for row "16".
            if (szem["kilepo15_kettosado_kizar_B"].ValueD != decimal.Zero)
                szem["kilepo15_kettosado_kizar_C"].ValueD = szem["kilepo15_kettosado_kizar_B"].ValueD.Kerekit() - szem["kilepo15_kettosado_kizar_D"].ValueD.Kerekit();

            // Same rule for row "17".
            if (szem["kilepo16_kettosado_hiany_B"].ValueD != decimal.Zero)
                szem["kilepo16_kettosado_hiany_C"].ValueD = szem["kilepo16_kettosado_hiany_B"].ValueD.Kerekit() - szem["kilepo16_kettosado_hiany_D"].ValueD.Kerekit();


            // The total is reassigned each call from the rounded wage row, the accounted other
            // income and the D fields of rows 2–7, 16 and 17. The rental D field is left out.
            szem["osszevont_adoalap_osszes"].ValueD_Ures =
            szem["osszevont_adoalap_berjovedelem"].ValueD.Kerekit() + szem["egyeb_jovedlem_figyelembevett"].ValueD.Kerekit() +
            szem["kilepo2_koltsegter_D"].ValueD.Kerekit() +
            szem["kilepo3_kulszolg_D"].ValueD.Kerekit() +
            szem["kilepo4_masberjov_D"].ValueD.Kerekit() +
            szem["kilepo5_nemonnallo_ber_D"].ValueD.Kerekit() +
            szem["kilepo6_nemonnallo_kolts_D"].ValueD.Kerekit() +
            szem["kilepo7_onnallo_tev_D"].ValueD.Kerekit() +
            szem["kilepo15_kettosado_kizar_D"].ValueD.Kerekit() +
            szem["kilepo16_kettosado_hiany_D"].ValueD.Kerekit();

            // The wage-like amount adds only the wage row and the D fields of rows "2", "3" and
            // "4".
            szem["bernek_minosulo_osszeg"].ValueD_Ures =
            szem["osszevont_adoalap_berjovedelem"].ValueD.Kerekit() +
            szem["kilepo2_koltsegter_D"].ValueD.Kerekit() +
            szem["kilepo3_kulszolg_D"].ValueD.Kerekit() +
            szem["kilepo4_masberjov_D"].ValueD.Kerekit();

            // Computed when the total is nonzero or a family discount is filled. The rounded
            // family discount and the marriage discount, which was already rounded when added, are
            // subtracted from the rounded total.
            if (szem["osszevont_adoalap_osszes"].ValueD != decimal.Zero || szem["csaladi_kedvezmeny"].KiVanToltve)
            {
                szem["adoeloleg_alapja"].ValueD = szem["osszevont_adoalap_osszes"].ValueD.Kerekit() - szem["csaladi_kedvezmeny"].ValueD.Kerekit() - szem["elsohazas_kedvezmeny"].ValueD;
            }
        }
    }
}
