/*
 * Builds one form record from the selected workers and their payroll data, then saves it and
 * returns hibaLista.Count. Two guards run first: all workers must share one VALLAL value, and the
 * period must not cross a month boundary. Each failed guard adds one error and returns at once.
 * After the guards, the form's element dictionary is filled in stages: per-person sheets, page
 * headers through ALapFejlec, and totals read from one OsszesitoSzamitas object. Tipus, TJeloles
 * and an only-simplified-employment check choose which pages are written and which exit is taken.
 * Each exit fills nyomtatvanyDb from the dictionary and saves the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        public override int Letrehoz()
        {
            // An empty Szemelyek skips the company check. For example, workers with VALLAL values
            // {7, 7, 9} give two distinct values, so the error is added and the method returns
            // before any form data exists.
            if (Szemelyek.Count != 0)
            {
                //céglekérdezés
                if (Szemelyek.Select(s => s.VALLAL).Distinct().Count()  != 1)
                {
                    hibaLista.Add("A dolgozók halmaza több céghez tartozik!");
                    return hibaLista.Count;
                }
            }

            // Only the Month parts of the two dates are compared. For example, 3 March and 28
            // March pass, while 31 March and 1 April fail.
            if (KezdoDatum.Month != VegDatum.Month)
            {
                hibaLista.Add("Az időszak határainak egy hónapon belül kell lenniük!");
                return hibaLista.Count;
            }

            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;

            // The element dictionary is keyed by the year from Segedeszkoz.SzamfDatumEv plus
            // "08A". It receives this instance and is the one object that every later page and
            // total step writes into.
            NyomtatvanyElemDictionary nyomtElemLista = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08A", this);
            nyomtatvany nyomtatvanyDb = new nyomtatvany();
            // The record is added to nyomtatvanyLista while still empty; it is filled later
            // through the ref argument of NyomtatvanybaFeltolt at each exit.
            nyomtatvanyLista.Add(nyomtatvanyDb);
            LetrehozCeges(nyomtElemLista, nyomtatvanyDb);
            bool csakEgyszerusitettFoglalkoztatott = false;
            MgOStermelokAtvetele mgAtvettLista;

            // Per-person sheets and the MgOstermelok steps run for every Tipus except
            // onellenorzes.
            if (Tipus != BevallasTipus.onellenorzes)
            {
                if (MgOstermelokAtvetele)
                {
                    mgAtvettLista = new MgOStermelokAtvetele();
                    Program.foForm.InfoSav = "Mg. őstermelők adatainak átvétele...";
                    // The takeover runs before the per-person loop, and
                    // MgOstermelokEgyebJogviszonyainakAtvetele runs after it. Both are gated by
                    // the same MgOstermelokAtvetele flag. Any errors go straight into hibaLista.
                    AtvettMgOstermelok = mgAtvettLista.Atvesz(ref hibaLista, MgOstermelokAtvetelTipus);
                    Program.foForm.InfoSav = "";
                }
                foreach (SZEMELY dolgozo in Szemelyek)
                {
                    // aktualisSzemely is set before LetrehozSzemelyes for each worker. After the
                    // loop it still holds the last worker.
                    aktualisSzemely = dolgozo;
                    LetrehozSzemelyes(dolgozo, nyomtElemLista);
                    Program.foForm.progressBar.Value++;                   
                }

                if (MgOstermelokAtvetele)
                {
                    MgOstermelokEgyebJogviszonyainakAtvetele(nyomtElemLista);
                }
            }

            // OsszesSzemelyek is used when it is not null; otherwise the settlements come from
            // Szemelyek.
            IEnumerable<SZAMFEJT> szamfejtLista = Szamfejtesek(OsszesSzemelyek ?? Szemelyek, Honap);

            if (vallalat.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5)
            {
                nyomtElemLista["kiva"].Value = "X";
            }

            OsszesitoSzamitas checkBoxTetelek = new OsszesitoSzamitas();
            checkBoxTetelek.Szamol(false, "");

            // The first two terms together mean the settlement list is non-empty and every FOGJEL
            // equals EgyszerusitettFoglalkoztats6. A list with one such item and one other item
            // fails the first term; an empty list fails the second. The k_szjamlev expression must
            // also be zero, and the company must be KIVA5 or Alapitvany.
            if (!szamfejtLista.Any(s => s.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                && szamfejtLista.Any(s => s.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                && checkBoxTetelek.AdatLekerdez("k_szjamlev").Kerekit() / 1000 == 0
                && (vallalat.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5 || vallalat.Alapitvany))
            {
                csakEgyszerusitettFoglalkoztatott = true;
            }
            else
            {
                csakEgyszerusitettFoglalkoztatott = false;
            } 

            // In onellenorzes, headers 0201 to 0203 and Lap08A_03_01 are written only when the
            // form is not only-simplified. Lap08A_03_02 and header 0303 are written in both cases.
            // helyesbitesESOnellenorzes writes the 03 pages without the 02 headers. Any other
            // Tipus writes nothing here.
            if (Tipus == BevallasTipus.onellenorzes)
            {
                if (!csakEgyszerusitettFoglalkoztatott)
                {
                    ALapFejlec("0201", nyomtElemLista);
                    ALapFejlec("0202", nyomtElemLista);
                    ALapFejlec("0203", nyomtElemLista);
                    Lap08A_03_01(nyomtElemLista);
                }
                Lap08A_03_02(nyomtElemLista);
                ALapFejlec("0303", nyomtElemLista, true);
            }
            else if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                Lap08A_03_01(nyomtElemLista);
                Lap08A_03_02(nyomtElemLista);
                ALapFejlec("0303", nyomtElemLista, true);
            }
            

            Program.foForm.progressBar.Value++;

            // The only-simplified path ends here. It sets the X marker and, outside onellenorzes
            // and TJeloles, writes header 0203 with the g_efkh total. The 01 and 02 page totals
            // below are never written on this path.
            if (csakEgyszerusitettFoglalkoztatott)
            {
                nyomtElemLista["csak_egysz_fogl_beval"].Value = "X";

                if (Tipus != BevallasTipus.onellenorzes && !TJeloles)
                {
                    ALapFejlec("0203", nyomtElemLista);
                    nyomtElemLista["egyszerusitett_kozteher_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_efkh").Kerekit();
                }

                NyomtatvanybaFeltolt(ref nyomtatvanyDb, ref nyomtElemLista, null);
                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                Adatbazis.DB.SaveDB(true, true);
                Program.foForm.progressBar.Visible = false;

                return hibaLista.Count;
            }

            // TJeloles saves the form before any 01 page is written. Header 0101 is written only
            // when this flag is false.
            if (TJeloles)
            {
                NyomtatvanybaFeltolt(ref nyomtatvanyDb, ref nyomtElemLista, null);
                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                Adatbazis.DB.SaveDB(true, true);
                Program.foForm.progressBar.Visible = false;

                return hibaLista.Count;
            }
            else
                ALapFejlec("0101", nyomtElemLista);

            nyomtElemLista["mgszem_nkot_SZJA_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("k_szjanmg").Kerekit() / 1000;
            nyomtElemLista["mgszem_nkot_SZJA_egyesmeghat_jut_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("k_szjaterm").Kerekit() / 1000;
            nyomtElemLista["mgszem_nkot_SZJA_berenkivuli_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("k_term25").Kerekit() / 1000;
            nyomtElemLista["mgszem_nkot_SZJA_repi_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("k_repi").Kerekit() / 1000;
            nyomtElemLista["mgszem_nkot_SZJA_kifiz_terh_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("k_maskift").Kerekit() / 1000;
            nyomtElemLista["mgszam_levont_SZJA_ossz_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("k_szjamlev").Kerekit() / 1000;
            nyomtElemLista["mgszam_levont_SZJA_kulfo_osztalek_ossz_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("k_kulfoszt").Kerekit() / 1000;
            nyomtElemLista["mgszam_levont_SZJA_femker_ossz_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("k_femker").Kerekit() / 1000;
            nyomtElemLista["mgszam_levont_SZJA_vadongyujt_ossz_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("k_vadongyujt").Kerekit() / 1000;
            nyomtElemLista["mgszam_levont_SZJA_kamatjovado_ossz_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("k_kamatjovado").Kerekit() / 1000;
            nyomtElemLista["mgszam_levont_SZJA_tarsashaz_ossz_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("k_tarshaz").Kerekit() / 1000;
            nyomtElemLista["kutat_tev_szocho_kedv"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_kutat_tev_szocho_kedv").Kerekit() / 1000;
            nyomtElemLista["kutat_tev_szocho_kedv_2019"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_kutat_tev_szocho_kedv_2019").Kerekit() / 1000;
            nyomtElemLista["term_szem_nem_kot_szocho_kedv_ossz"].ValueD_Ures = nyomtElemLista["kutat_tev_szocho_kedv"].ValueD
                                                                               + nyomtElemLista["kutat_tev_szocho_kedv_2019"].ValueD;
            nyomtElemLista["term_szem_nem_kotheto_szocho_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("k_eho_ossz_adozo").Kerekit() / 1000;
            nyomtElemLista["term_szem_nem_kotheto_szocho_osszesen"].ValueD_Ures += nyomtElemLista["term_szem_nem_kot_szocho_kedv_ossz"].ValueD;
            


            ALapFejlec("0102", nyomtElemLista);
            

            // The block below is skipped when the company is EVA, Ostermelo3, KIVA5 or Alapitvany,
            // leaving those fields unwritten.
            if (!(Szamfejtes.EVAsVallalkozas(vallalat)) && vallalat.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3
                && vallalat.AdofizetesModja.ToString() != Allando.AdofizetesModja.KIVA5 && !vallalat.Alapitvany)
            {
                // KKVnakMinosul is nullable: true writes "I", false writes "N", and null leaves
                // the field untouched.
                if (vallalat.KKVnakMinosul == true)
                {
                    nyomtElemLista["középvállalkozás"].Value = "I";
                }
                else if (vallalat.KKVnakMinosul == false)
                {
                    nyomtElemLista["középvállalkozás"].Value = "N";
                }

                // The code is written only when it is not empty and not Egyiksem0.
                if (vallalat.SzakkepHjVisszFeltKod != Allando.SzakkephjvissaigenyFeltKod.Egyiksem0 && vallalat.SzakkepHjVisszFeltKod.NotNullOrEmpty())
                {
                    nyomtElemLista["visszaig_jogkód"].Value = vallalat.SzakkepHjVisszFeltKod;
                }
                // The cumulative branch is chosen for month 12, or when CEGVEGE has the same month
                // number as Honap; only the month is compared, not the year. The && binds tighter
                // than ||, so a null CEGVEGE is checked only on the second alternative. This
                // branch writes "2" and sums months 1 through Honap using AdatLekerdez(key, i).
                if (Honap == 12 || vallalat.CEGVEGE != null && vallalat.CEGVEGE.Value.Month == Honap)
                {
                    nyomtElemLista["szakkepzesi_hozz_mi_miatt_bevallas"].Value = "2";
                    for (int i = 1; i <= Honap; i++)
                    {
                        nyomtElemLista["szakkepzesi_hozz_alap_ezer_osszes"].ValueD += checkBoxTetelek.AdatLekerdez("k_szakkal", i).Kerekit() / 1000;
                        nyomtElemLista["szakkepzesi_hozz_kedv_ezer_osszes"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("szakkap_hja_kedv_kerek", i).Kerekit() / 1000;
                        // The base-minus-allowance difference is computed and passed through
                        // Kerekit() per month before being added. With 3 months of base 2000 and
                        // allowance 500, the field grows by 1500 each month, ending at 4500.
                        nyomtElemLista["szakkepzesi_hozz_alap_kedv_ezer_osszes"].ValueD +=
                            ((checkBoxTetelek.AdatLekerdez("k_szakkal", i).Kerekit() / 1000)
                            - (checkBoxTetelek.AdatLekerdez("szakkap_hja_kedv_kerek", i).Kerekit() / 1000)).Kerekit();
                        // A month whose AdatLekerdez value is null adds 0 through the ?? operator.
                        nyomtElemLista["szakkepzesi_hozz_csokkento_tetel_ezer_osszes"].ValueD_Ures +=
                            (checkBoxTetelek.AdatLekerdez("szakkap_hj_csok_osszes_ker", i) / 1000) ?? 0;
                        nyomtElemLista["szakkep_csokk_egyutmuk_ezer"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("g_szakkcs1", i).Kerekit() / 1000;
                        nyomtElemLista["szakkep_csokk_egyutmuk_fo"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("i_szakkfo1", i).Kerekit();
                        nyomtElemLista["szakkep_csokk_tanuloszerz_ezer"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("g_szakkcs2", i).Kerekit() / 1000;
                        nyomtElemLista["szakkep_csokk_tanuloszerz_kapcs_fo"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("i_szakkfo2_kapcs", i).Kerekit();
                        nyomtElemLista["szakkep_csokk_oktkieg_ezer"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("g_szakk_okt", i).Kerekit() / 1000;
                        nyomtElemLista["szakkep_csokk_tanmuhely_ezer"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("g_szakk_tan", i).Kerekit() / 1000;
                        nyomtElemLista["szakkep_csokk_beruhaz_ezer"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("g_szakk_ber", i).Kerekit() / 1000;
                        nyomtElemLista["szakkep_csokk_dual_ezer"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("szakkap_hj_dualkepz_ker", i).Kerekit() / 1000;
                        nyomtElemLista["szakkep_csokk_dual_fo"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("szakkap_hj_dualkepz_fo", i).Kerekit();
                        nyomtElemLista["szakkep_csokk_tanuloszerz_fo"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("i_szakkfo2", i).Kerekit();
                        nyomtElemLista["szakkep_csokk_gyakig_alapk_ezer"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("szakkap_hj_gyakkepz_ker", i).Kerekit() / 1000;
                        nyomtElemLista["szakkep_csokk_gyakig_alapk_fo"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("szakkap_hj_gyakkepz_fo", i).Kerekit();
                        nyomtElemLista["szakkep_csokk_sajat_munk_kep_ezer"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("szakkap_hj_munkvkep_ker", i).Kerekit() / 1000;
                        nyomtElemLista["szakkep_csokk_sajat_munk_kep_fo"].ValueD_Ures += checkBoxTetelek.AdatLekerdez("szakkap_hj__fo", i).Kerekit();
                    }
                    // The levy is 1.5% of the base minus allowances, in thousands. For example, a
                    // base of 2000 thousand gives 30. This branch rounds the result, as the
                    // monthly branch does.
                    nyomtElemLista["szakkepzesi_hozz_ezer_osszes"].ValueD = (nyomtElemLista["szakkepzesi_hozz_alap_kedv_ezer_osszes"].ValueD * 1.5m / 100m).Kerekit();
                    // The net amount is the levy minus the summed reductions. For example, a levy
                    // of 30 and reductions of 10 give 20.
                    nyomtElemLista["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD = nyomtElemLista["szakkepzesi_hozz_ezer_osszes"].ValueD 
                                                                                        - nyomtElemLista["szakkepzesi_hozz_csokkento_tetel_ezer_osszes"].ValueD_Ures;
                    // In the cumulative branch, the thousands rounding-difference field is left as
                    // an empty string.
                    nyomtElemLista["szakkepzesi_hozz_netto_ooszeg_osszes_ezer_kerekit"].Value = "";
                }
                else
                {
                    // The monthly branch writes "1" and reads every value with index 0. Each field
                    // is assigned with = rather than accumulated.
                    nyomtElemLista["szakkepzesi_hozz_mi_miatt_bevallas"].Value = "1";
                    nyomtElemLista["szakkepzesi_hozz_alap_ezer_osszes"].ValueD = checkBoxTetelek.AdatLekerdez("k_szakkal", 0).Kerekit() / 1000;
                    nyomtElemLista["szakkepzesi_hozz_kedv_ezer_osszes"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szakkap_hja_kedv_kerek", 0).Kerekit() / 1000;
                    // This subtraction uses the ValueDKerekit values of the two fields just set,
                    // not the raw AdatLekerdez results.
                    nyomtElemLista["szakkepzesi_hozz_alap_kedv_ezer_osszes"].ValueD = nyomtElemLista["szakkepzesi_hozz_alap_ezer_osszes"].ValueDKerekit - nyomtElemLista["szakkepzesi_hozz_kedv_ezer_osszes"].ValueDKerekit;

                    nyomtElemLista["szakkep_csokk_egyutmuk_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_szakkcs1", 0).Kerekit() / 1000;
                    nyomtElemLista["szakkep_csokk_egyutmuk_fo"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("i_szakkfo1", 0).Kerekit();
                    nyomtElemLista["szakkep_csokk_tanuloszerz_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_szakkcs2", 0).Kerekit() / 1000;
                    nyomtElemLista["szakkep_csokk_tanuloszerz_kapcs_fo"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("i_szakkfo2_kapcs", 0).Kerekit();
                    nyomtElemLista["szakkep_csokk_oktkieg_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_szakk_okt", 0).Kerekit() / 1000;
                    nyomtElemLista["szakkep_csokk_tanmuhely_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_szakk_tan", 0).Kerekit() / 1000;
                    nyomtElemLista["szakkep_csokk_beruhaz_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_szakk_ber", 0).Kerekit() / 1000;
                    nyomtElemLista["szakkep_csokk_dual_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szakkap_hj_dualkepz_ker", 0).Kerekit() / 1000;
                    nyomtElemLista["szakkep_csokk_dual_fo"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szakkap_hj_dualkepz_fo", 0).Kerekit();
                    nyomtElemLista["szakkep_csokk_tanuloszerz_fo"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("i_szakkfo2", 0).Kerekit();
                    nyomtElemLista["szakkep_csokk_gyakig_alapk_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szakkap_hj_gyakkepz_ker", 0).Kerekit() / 1000;
                    nyomtElemLista["szakkep_csokk_gyakig_alapk_fo"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szakkap_hj_gyakkepz_fo", 0).Kerekit();
                    nyomtElemLista["szakkep_csokk_sajat_munk_kep_ezer"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szakkap_hj_munkvkep_ker", 0).Kerekit() / 1000;
                    nyomtElemLista["szakkep_csokk_sajat_munk_kep_fo"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szakkap_hj__fo", 0).Kerekit();
                    nyomtElemLista["szakkepzesi_hozz_ezer_osszes"].ValueD = (nyomtElemLista["szakkepzesi_hozz_alap_kedv_ezer_osszes"].ValueD * 1.5m / 100m).Kerekit();
                    nyomtElemLista["szakkepzesi_hozz_csokkento_tetel_ezer_osszes"].ValueD_Ures = (checkBoxTetelek.AdatLekerdez("szakkap_hj_csok_osszes_ker", 0) / 1000) ?? 0;
                    // Here the net amount comes straight from k_szakkepz, not from levy minus
                    // reductions as in the cumulative branch.
                    nyomtElemLista["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD = (checkBoxTetelek.AdatLekerdez("k_szakkepz", 0) / 1000) ?? 0;
                    // The difference is computed between the k_szakkepz-based net and the levy
                    // minus reductions, both scaled back by 1000. It is stored as a string and
                    // parsed again on the next line.
                    nyomtElemLista["szakkepzesi_hozz_netto_ooszeg_osszes_ezer_kerekit"].Value = EzresKerekitesKulonbseg(
                                                                                                   nyomtElemLista["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD,
                                                                                                   nyomtElemLista["szakkepzesi_hozz_ezer_osszes"].ValueD * 1000
                                                                                                   - nyomtElemLista["szakkepzesi_hozz_csokkento_tetel_ezer_osszes"].ValueD * 1000);
                    decimal kerekitesKulonbseg = Segedeszkoz.toDecimal(nyomtElemLista["szakkepzesi_hozz_netto_ooszeg_osszes_ezer_kerekit"].Value);

                    // The difference is clamped to the range -1 to 1 by shifting the net amount.
                    // For example, -3 gives osszeg = 2, so the net rises by 2 and the field
                    // becomes "-1". A difference of 2.5 gives osszeg = -1.5 and the field "1".
                    // Values from -1 to 1 are left unchanged.
                    if (kerekitesKulonbseg < -1)
                    {
                        decimal osszeg = -1 - kerekitesKulonbseg;
                        nyomtElemLista["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD = nyomtElemLista["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD + osszeg;
                        nyomtElemLista["szakkepzesi_hozz_netto_ooszeg_osszes_ezer_kerekit"].Value = "-1";
                    }
                    else if (kerekitesKulonbseg > 1)
                    {
                        decimal osszeg = 1 - kerekitesKulonbseg;
                        nyomtElemLista["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD = nyomtElemLista["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD + osszeg;
                        nyomtElemLista["szakkepzesi_hozz_netto_ooszeg_osszes_ezer_kerekit"].Value = "1";
                    }
                }
            }            

            // onellenorzes stops here after the 01 pages, so the 02 page totals and Lap08A_01_03
            // are never filled for it.
            if (Tipus == BevallasTipus.onellenorzes)
            {
                NyomtatvanybaFeltolt(ref nyomtatvanyDb, ref nyomtElemLista, null);
                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                Adatbazis.DB.SaveDB(true, true);
                Program.foForm.progressBar.Visible = false;

                return hibaLista.Count;
            }

            // Lap08A_01_03 runs only on this path, that is, for a Tipus other than onellenorzes
            // without TJeloles or only-simplified.
            Lap08A_01_03(nyomtElemLista);

            if (Tipus == BevallasTipus.helyesbites || Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                // For helyesbites types, totals are recomputed with Szemelyes passed in. Fields
                // from 0201 onward read this second calculation, while the 01 pages above keep
                // values from the first.
                checkBoxTetelek.Szamol(false, "", Szemelyek);
            }

            ALapFejlec("0201", nyomtElemLista);

            nyomtElemLista["osszevont_levont_adoeloleg"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_szjavont").Kerekit();
            nyomtElemLista["kulon_adozo_ado_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_szjakula").Kerekit();
            nyomtElemLista["osztalekeloleg_ado_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_osztelo").Kerekit();

            // The total is the sum of the three fields set just above. For example, 100, 20 and 0
            // give 120.
            nyomtElemLista["osszes_SZJA_kotelezettseg"].ValueD_Ures = nyomtElemLista["osszevont_levont_adoeloleg"].ValueD + nyomtElemLista["kulon_adozo_ado_osszesen"].ValueD
                                                                      + nyomtElemLista["osztalekeloleg_ado_osszesen"].ValueD;
            if (nyomtElemLista["osszes_SZJA_kotelezettseg"].ValueD != 0 || (checkBoxTetelek.AdatLekerdez("k_szjamag") ?? 0) != 0)
            {
                nyomtElemLista["osszes_SZJA_kotelezettseg_ezer"].ValueD = (checkBoxTetelek.AdatLekerdez("k_szjamag") ?? 0) / 1000;
                nyomtElemLista["osszes_SZJA_kotelezettseg_ezer_kerekit"].Value = EzresKerekitesKulonbseg(nyomtElemLista["osszes_SZJA_kotelezettseg_ezer"].ValueD, nyomtElemLista["osszes_SZJA_kotelezettseg"].ValueD);
            }
            nyomtElemLista["egbizt_munkjar_osszeg_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_egal293").Kerekit();
            if (nyomtElemLista["egbizt_munkjar_osszeg_osszesen"].ValueD != 0 || (checkBoxTetelek.AdatLekerdez("k_egal293") ?? 0) != 0)
            {
                nyomtElemLista["egbizt_munkjar_osszeg_osszesen_ezer"].ValueD = (checkBoxTetelek.AdatLekerdez("k_egal293") ?? 0) / 1000;
                nyomtElemLista["egbizt_munkjar_osszeg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(
                                                                                nyomtElemLista["egbizt_munkjar_osszeg_osszesen_ezer"].ValueD,
                                                                                checkBoxTetelek.AdatLekerdez("g_egal293") ?? 0);
            }
            nyomtElemLista["nyugdijjarulek_adonem_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_nyualap").Kerekit();
            if (nyomtElemLista["nyugdijjarulek_adonem_osszesen"].ValueD != 0 || (checkBoxTetelek.AdatLekerdez("k_nyualap") ?? 0) != 0)
            {
                nyomtElemLista["nyugdijjarulek_adonem_osszesen_ezer"].ValueD = (checkBoxTetelek.AdatLekerdez("k_nyualap") ?? 0) / 1000;
                nyomtElemLista["nyugdijjarulek_adonem_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(
                                                                                nyomtElemLista["nyugdijjarulek_adonem_osszesen_ezer"].ValueD,
                                                                                checkBoxTetelek.AdatLekerdez("g_nyualap") ?? 0);
            }

            // This total gets no thousands or rounding-difference field.
            nyomtElemLista["nyugdijjarulek_osszes"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_nyujar").Kerekit();

            ALapFejlec("0202", nyomtElemLista);
            
            nyomtElemLista["szocho_ado_osseg_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_szocho").Kerekit();
            nyomtElemLista["osszes_szocho_ado_nem_kedv"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_szochokn").Kerekit();
            nyomtElemLista["SzochoKedvOsszeg_110Szaz_23_osszes"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_kckedv").Kerekit();
            //110%-os kedvezmény szociálpolitikai
            nyomtElemLista["SzochoKedvOsszeg_110Szaz_10_osszes"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szoch_kedv_anyasagi").Kerekit() + checkBoxTetelek.AdatLekerdez("szoch_kedv_anyasagi3gy").Kerekit();
            nyomtElemLista["SzochoKedvOsszeg_110Szaz_11_osszes"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szoch_kedv_szbad_v").Kerekit();
            nyomtElemLista["SzochoKedvOsszeg_110Szaz_25_osszes"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szoch_kedv_doktorjelolt").Kerekit();
            nyomtElemLista["SzochoKedvOsszeg_110Szaz_09_osszes"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szoch_kedv__tartos_allask").Kerekit();
            nyomtElemLista["SzochoKedvOsszeg_110Szaz_18_osszes"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szoch_kedv_FEOR").Kerekit();
            nyomtElemLista["SzochoKedvOsszeg_110Szaz_19_osszes"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("szoch_kedv_Mgmunk").Kerekit();

            nyomtElemLista["szocho_ado_osseg_osszesen_ezer"].ValueD_Ures = (checkBoxTetelek.AdatLekerdez("k_szocho") ?? 0) / 1000;
            nyomtElemLista["szocho_ado_osseg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(
                nyomtElemLista["szocho_ado_osseg_osszesen_ezer"].ValueD, checkBoxTetelek.AdatLekerdez("g_szocho") ?? 0);
            nyomtElemLista["felszdij_nyujar_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_felsznyj").Kerekit();
            nyomtElemLista["felszdij_nyujar_osszesen_ezer"].ValueD_Ures = (checkBoxTetelek.AdatLekerdez("k_felsznyj") ?? 0) / 1000;
            nyomtElemLista["felszdij_nyujar_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(
                nyomtElemLista["felszdij_nyujar_osszesen_ezer"].ValueD, checkBoxTetelek.AdatLekerdez("g_felsznyj") ?? 0);

            ALapFejlec("0203", nyomtElemLista);

            nyomtElemLista["term_egbizt_osszeg_osszes"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_egjarmt").Kerekit();
            nyomtElemLista["penzbeli_egbizt_osszeg_osszes"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_egjarmp").Kerekit();
            nyomtElemLista["munkaerpiaci_jar_osszeg_osszes"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_egjarmm").Kerekit();

            nyomtElemLista["maganszem_nyugjar_munkanelkuli"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_nyujarm").Kerekit();

            nyomtElemLista["maganszem_nyugjar_GYES_GYED_utan"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_nyujarg").Kerekit();

            nyomtElemLista["EKHO_EGT_osszeg_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_ekhoegt").Kerekit();
            nyomtElemLista["EKHO_EGT_osszeg_osszesen_ezer"].ValueD_Ures = (checkBoxTetelek.AdatLekerdez("k_ekhoegt") ?? 0) / 1000;
            nyomtElemLista["EKHO_EGT_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(
                                                                            nyomtElemLista["EKHO_EGT_osszeg_osszesen_ezer"].ValueD,
                                                                            checkBoxTetelek.AdatLekerdez("g_ekhoegt") ?? 0);

            nyomtElemLista["EKHO_munkaado_osszeg_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_ekhofogl").Kerekit();
            nyomtElemLista["EKHO_munkaado_osszeg_osszesen_ezer"].ValueD_Ures = (checkBoxTetelek.AdatLekerdez("k_ekhofogl") ?? 0) / 1000;
            nyomtElemLista["EKHO_munkaado_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(
                nyomtElemLista["EKHO_munkaado_osszeg_osszesen_ezer"].ValueD, checkBoxTetelek.AdatLekerdez("g_ekhofogl") ?? 0);

            nyomtElemLista["EKHO_nyugdijas_osszeg_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_ekhonyug").Kerekit();
            nyomtElemLista["EKHO_nyugdijas_osszeg_osszesen_ezer"].ValueD_Ures = (checkBoxTetelek.AdatLekerdez("k_ekhonyug") ?? 0) / 1000;
            nyomtElemLista["EKHO_nyugdijas_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(
                nyomtElemLista["EKHO_nyugdijas_osszeg_osszesen_ezer"].ValueD, checkBoxTetelek.AdatLekerdez("g_ekhonyug") ?? 0);

            nyomtElemLista["EKHO_maganszemely_osszeg_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_ekhomag").Kerekit();
            nyomtElemLista["EKHO_maganszemely_osszeg_osszesen_ezer"].ValueD_Ures = (checkBoxTetelek.AdatLekerdez("k_ekhomag") ?? 0) / 1000;
            nyomtElemLista["EKHO_maganszemely_osszeg_osszesen_kerekit"].Value = EzresKerekitesKulonbseg(
                nyomtElemLista["EKHO_maganszemely_osszeg_osszesen_ezer"].ValueD, checkBoxTetelek.AdatLekerdez("g_ekhomag") ?? 0);

            nyomtElemLista["EKHO_maganszemely_nyugjar_osszeg_ossz"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_ekhomagn").Kerekit();
            nyomtElemLista["EKHO_maganszemely_termegbizt_ossszeg_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_ekhomage").Kerekit();

            nyomtElemLista["EHO_mukaado_osszeg_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_euszj").Kerekit();
            nyomtElemLista["EHO_mukaado_osszeg_osszesen_ezer"].ValueD_Ures = (checkBoxTetelek.AdatLekerdez("k_euszj") ?? 0) / 1000;
            nyomtElemLista["EHO_mukaado_osszeg_osszesen_ezer_kerekit"].Value = EzresKerekitesKulonbseg(
                nyomtElemLista["EHO_mukaado_osszeg_osszesen_ezer"].ValueD, checkBoxTetelek.AdatLekerdez("g_euszj") ?? 0);

            nyomtElemLista["egyszerusitett_kozteher_osszesen"].ValueD_Ures = checkBoxTetelek.AdatLekerdez("g_efkh").Kerekit();

            // This sum reads three csaladi_jarkedv fields that this method never assigns. Their
            // values are whatever earlier calls wrote into nyomtElemLista. Each is passed through
            // Kerekit() before being added.
            nyomtElemLista["csaladi_jarkedv_osszeg_osszesen"].ValueD_Ures = nyomtElemLista["csaladi_jarkedv_termegb_osszeg_osszesen"].ValueD.Kerekit()
                                                                            + nyomtElemLista["csaladi_jarkedv_penzegb_osszeg_osszesen"].ValueD.Kerekit()
                                                                            + nyomtElemLista["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD.Kerekit();
            // The thousands field is written only for a nonzero total. For example, 12345 gives
            // 12345 / 1000 passed through Kerekit().
            if (nyomtElemLista["csaladi_jarkedv_osszeg_osszesen"].ValueD != 0)
                nyomtElemLista["csaladi_jarkedv_osszeg_osszesen_ezer"].ValueD = (nyomtElemLista["csaladi_jarkedv_osszeg_osszesen"].ValueD / 1000).Kerekit();

            NyomtatvanybaFeltolt(ref nyomtatvanyDb, ref nyomtElemLista, null);
            Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
            Adatbazis.DB.SaveDB(true, true);
            Program.foForm.progressBar.Visible = false;

            return hibaLista.Count;
        }       
    }
}
