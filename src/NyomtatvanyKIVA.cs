/*
 * Builds the single KIVA form for the company held in the database, either as a quarterly return
 * or as an annual settlement, depending on the period code given to the constructor. The
 * constructor fixes the reporting window from that code and clips it to the company's ALAKUL and
 * CEGVEGE dates. Letrehoz then runs an OsszesitoSzamitas, fills the header and the main page, and
 * fills either page 01 or page 02 from the summary's monthly values over the window's months. On
 * those pages, amounts are summed month by month, divided by 1000 and combined into derived
 * fields, then the dictionary is uploaded into the form and the database is saved. Every page
 * method returns the current hibaLista count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using log4net;
using ClassExtensions;

namespace Ber
{
    class NyomtatvanyKIVA : NyomtatvanyAlap
    {
        VALLAL vallalat;
        /// <summary>
        /// Start of the reporting window; its Month bounds the monthly loops.
        /// </summary>
        DateTime KezdoDatum;
        /// <summary>
        /// End of the reporting window; its Month is the last month summed.
        /// </summary>
        DateTime VegDatum;
        /// <summary>
        /// Period code; Eves_E selects the annual page, and the quarter codes select the quarterly
        /// page and its window.
        /// </summary>
        string Gyakorisag;
        /// <summary>
        /// Created and computed in Letrehoz; Lap01 and Lap02 read monthly values from it, so they
        /// must run after Szamol.
        /// </summary>
        OsszesitoSzamitas Osszesito;

        /// <summary>
        /// Konstruktor, beállítva bevallások gyakoriságát is
        /// </summary>
        public NyomtatvanyKIVA(string gyakorisag)
        {
            vallalat = Adatbazis.DB.vallalat;
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
            Gyakorisag = gyakorisag;
            // Each quarter code maps to three months (N1 to 1–3, N2 to 4–6, N3 to 7–9, N4 to
            // 10–12); any other code, the annual one included, gets months 1–12.
            if (Gyakorisag == Allando.KIVABevallasIdoszak.Negyedev_N1)
            {
                KezdoDatum = Segedeszkoz.HonapEleje(1);
                VegDatum = Segedeszkoz.HonapVege(3);
            }
            else if (Gyakorisag == Allando.KIVABevallasIdoszak.Negyedev_N2)
            {
                KezdoDatum = Segedeszkoz.HonapEleje(4);
                VegDatum = Segedeszkoz.HonapVege(6);
            }
            else if (Gyakorisag == Allando.KIVABevallasIdoszak.Negyedev_N3)
            {
                KezdoDatum = Segedeszkoz.HonapEleje(7);
                VegDatum = Segedeszkoz.HonapVege(9);
            }
            else if (Gyakorisag == Allando.KIVABevallasIdoszak.Negyedev_N4)
            {
                KezdoDatum = Segedeszkoz.HonapEleje(10);
                VegDatum = Segedeszkoz.HonapVege(12);
            }
            else
            {
                KezdoDatum = Segedeszkoz.HonapEleje(1);
                VegDatum = Segedeszkoz.HonapVege(12);
            }
            // For example, a company founded in month 5 under N2 has its window start at the
            // founding date instead of the start of month 4, so the loops begin at month 5.
            if (vallalat.ALAKUL.In(KezdoDatum, VegDatum))
                KezdoDatum = vallalat.ALAKUL.Value;
            if (vallalat.CEGVEGE.In(KezdoDatum, VegDatum))
                VegDatum = vallalat.CEGVEGE.Value;
        }

        /// <summary>
        /// Nyomtatvány létrehozása eljárás
        /// </summary>
        /// <returns>Hibák száma</returns>
        public override int Letrehoz()
        {
            // Form code from the year's last two digits: 2013 formats as "2013" and gives
            // "13KIVA"; D4 padding turns year 5 into "0005" and "05KIVA".
            NyomtatvanyElemDictionary ny = new NyomtatvanyElemDictionary(Segedeszkoz.Right(Globalis.SzamfejtesiEvInt.ToString("D4"),2) + "KIVA", this);
            nyomtatvany nyomtatvany = new nyomtatvany();
            nyomtatvanyLista.Add(nyomtatvany);

            Osszesito = new OsszesitoSzamitas(null);
            // Computed before the pages are filled, since Lap01 and Lap02 query it.
            Osszesito.Szamol(false, "", null, null);
            
            FejlecKitoltes(nyomtatvany);
            LapFoOldal(ny);
            // Every code other than Eves_E, including an unrecognised one, fills the quarterly
            // page.
            if (Gyakorisag != Allando.KIVABevallasIdoszak.Eves_E)
                Lap01(ny);
            else
                Lap02(ny);
            
            NyomtatvanybaFeltolt(ref nyomtatvany, ref ny, null, true);

            Adatbazis.DB.SaveDB(true, true, false);
            return hibaLista.Count;
        }

        /// <summary>
        /// Header with the same form code, version "1.0", the company as taxpayer and the clipped
        /// window as the period.
        /// </summary>
        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.Right(Globalis.SzamfejtesiEvInt.ToString("D4"),2) + "KIVA";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "1.0";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum, false);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum, false);
        }

        /// <summary>
        /// Main page: seat address, mailing address, contact details, the window, and the return
        /// kind.
        /// </summary>
        public int LapFoOldal(NyomtatvanyElemDictionary ny)
        {
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["adozo_neve"].Value = vallalat.VNEV;
            ny["szhely_irszam"].Value = vallalat.IRSZAM;
            ny["szhely_varos"].Value = vallalat.HELYSEG;
            ny["szhely_kozteruletneve"].Value = vallalat.UTCA;
            ny["szhely_kozteruletjelleg"].Value = vallalat.KOZTER;
            ny["szhely_hsz"].Value = vallalat.HAZSZAM;
            ny["szhely_ep"].Value = vallalat.EPULET;
            ny["szhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ny["szhely_em"].Value = vallalat.EMELET;
            ny["szhely_ajto"].Value = vallalat.AJTO;
            // Without a separate mailing address (any value other than true), the seat address
            // fills the mailing fields.
            if (vallalat.VANLEVCIM == true)
            {
                ny["lev_irszam"].Value = vallalat.LIRSZAM;
                ny["lev_varos"].Value = vallalat.LHELYSEG;
                ny["lev_kozteruletneve"].Value = vallalat.LUTCA;
                ny["lev_kozteruletjelleg"].Value = vallalat.LKOZTER;
                ny["lev_hsz"].Value = vallalat.LHAZSZAM;
                ny["lev_ep"].Value = vallalat.LEPULET;
                ny["lev_lepcsohaz"].Value = vallalat.LLEPCSO;
                ny["lev_em"].Value = vallalat.LEMELET;
                ny["lev_ajto"].Value = vallalat.LAJTO;
            }
            else
            {
                ny["lev_irszam"].Value = vallalat.IRSZAM;
                ny["lev_varos"].Value = vallalat.HELYSEG;
                ny["lev_kozteruletneve"].Value = vallalat.UTCA;
                ny["lev_kozteruletjelleg"].Value = vallalat.KOZTER;
                ny["lev_hsz"].Value = vallalat.HAZSZAM;
                ny["lev_ep"].Value = vallalat.EPULET;
                ny["lev_lepcsohaz"].Value = vallalat.LEPCSO;
                ny["lev_em"].Value = vallalat.EMELET;
                ny["lev_ajto"].Value = vallalat.AJTO;
            }
            ny["ugyintezo_telszama"].Value = vallalat.TELEFON;
            ny["ugyinzetezo_neve"].Value = vallalat.UGYINT;
            ny["bevtól"].Value = datumforma(KezdoDatum, false);
            ny["bevig"].Value = datumforma(VegDatum, false);
            // Exactly one of the two kind boxes is marked.
            if (Gyakorisag == Allando.KIVABevallasIdoszak.Eves_E)
                ny["elszamolas"].Value = "X";
            else
                ny["negyedeves"].Value = "X";
            ny["bev_tipus"].Value = Adatbazis.DB.vallalat.FELVEG;

            return hibaLista.Count;
        }

        /// <summary>
        /// Quarterly page: sums the summary's monthly values over the window, converts them to
        /// thousands and derives KIVA_alap.
        /// </summary>
        public int Lap01(NyomtatvanyElemDictionary ny)
        {
            ny["adoszam_01"].Value = vallalat.ADOSZAM;
            ny["adozo_nev_01"].Value = vallalat.VNEV;

            // Loops over month numbers within one year; a month with no value adds 0, and the sums
            // build on whatever the fields already hold.
            for (int k = KezdoDatum.Month; k <= VegDatum.Month; k++)
            {
                ny["KIVA_alap_teljes"].ValueD += Osszesito.AdatLekerdez("jarulekalap_jov_K", k) ?? 0;
                ny["KIVA_kedvezmeny"].ValueD += Osszesito.AdatLekerdez("KIVA_kedv_K", k) ?? 0;
                ny["KIVA_jova_fiz_oszt"].ValueD += Osszesito.AdatLekerdez("jova_fiz_oszt_KIVA_K", k) ?? 0;
                ny["KIVA_bev_elsza_oszt"].ValueD += Osszesito.AdatLekerdez("bev_elsza_oszt_KIVA_K", k) ?? 0;
                ny["KIVA_osszeg"].ValueD += Osszesito.AdatLekerdez("KIVA_osszeg_k", k) ?? 0;
            }

            // Plain division without rounding, so 1,234,567 becomes 1234.567.
            ny["KIVA_alap_teljes"].ValueD = ny["KIVA_alap_teljes"].ValueD / 1000.0M;
            ny["KIVA_kedvezmeny"].ValueD = ny["KIVA_kedvezmeny"].ValueD / 1000.0M;
            ny["KIVA_jova_fiz_oszt"].ValueD = ny["KIVA_jova_fiz_oszt"].ValueD / 1000.0M;
            ny["KIVA_bev_elsza_oszt"].ValueD = ny["KIVA_bev_elsza_oszt"].ValueD / 1000.0M;
            // For example, full base 5000, allowance 1000, added 200 and deducted 50 (all in
            // thousands) give 5000 − 1000 + 200 − 50 = 4150.
            ny["KIVA_alap"].ValueD = ny["KIVA_alap_teljes"].ValueD - ny["KIVA_kedvezmeny"].ValueD + ny["KIVA_jova_fiz_oszt"].ValueD - ny["KIVA_bev_elsza_oszt"].ValueD;
            
            ny["KIVA_osszeg"].ValueD = ny["KIVA_osszeg"].ValueD / 1000.0M;

            return hibaLista.Count;
        }

        /// <summary>
        /// Annual page: same monthly sums in thousands, then the reduced base, the adjustment, the
        /// two base variants, the count of favoured employments and the average headcount.
        /// </summary>
        public int Lap02(NyomtatvanyElemDictionary ny)
        {
            ny["adoszam_02"].Value = vallalat.ADOSZAM;
            ny["adozo_nev_02"].Value = vallalat.VNEV;

            for (int k = KezdoDatum.Month; k <= VegDatum.Month; k++)
            {
                ny["KIVA_alap_teljes_E"].ValueD += Osszesito.AdatLekerdez("jarulekalap_jov_K", k) ?? 0;
                ny["KIVA_kedvezmeny_E"].ValueD += Osszesito.AdatLekerdez("KIVA_kedv_K", k) ?? 0;
                ny["KIVA_jova_fiz_oszt_E"].ValueD += Osszesito.AdatLekerdez("jova_fiz_oszt_KIVA_K", k) ?? 0;
                ny["KIVA_bev_elsza_oszt_E"].ValueD += Osszesito.AdatLekerdez("bev_elsza_oszt_KIVA_K", k) ?? 0;
                ny["KIVA_osszeg_E"].ValueD += Osszesito.AdatLekerdez("KIVA_osszeg_k", k) ?? 0;
            }

            ny["KIVA_alap_teljes_E"].ValueD = ny["KIVA_alap_teljes_E"].ValueD / 1000.0M;
            ny["KIVA_kedvezmeny_E"].ValueD = ny["KIVA_kedvezmeny_E"].ValueD / 1000.0M;
            ny["KIVA_jova_fiz_oszt_E"].ValueD = ny["KIVA_jova_fiz_oszt_E"].ValueD / 1000.0M;
            ny["KIVA_bev_elsza_oszt_E"].ValueD = ny["KIVA_bev_elsza_oszt_E"].ValueD / 1000.0M;
            ny["KIVA_osszeg_E"].ValueD = ny["KIVA_osszeg_E"].ValueD / 1000.0M;
            // Base after the allowance, e.g. 5000 − 1000 = 4000.
            ny["KIVA_kedv_csokk_alap"].ValueD = ny["KIVA_alap_teljes_E"].ValueD - ny["KIVA_kedvezmeny_E"].ValueD;
            // Net adjustment, which can be negative, e.g. 200 − 350 = −150.
            ny["KIVA_mod_tetel_osszeg"].ValueD = ny["KIVA_jova_fiz_oszt_E"].ValueD - ny["KIVA_bev_elsza_oszt_E"].ValueD;
            // A positive adjustment raises E1 and a negative or zero one is dropped: with 4000 and
            // −150, E1 stays 4000; with +200 it becomes 4200.
            if (ny["KIVA_mod_tetel_osszeg"].ValueD > 0)
                ny["KIVA_alap_E1"].ValueD = ny["KIVA_kedv_csokk_alap"].ValueD + ny["KIVA_mod_tetel_osszeg"].ValueD;
            else
                ny["KIVA_alap_E1"].ValueD = ny["KIVA_kedv_csokk_alap"].ValueD;
            ny["KIVA_elhatarolt_veszt"].ValueD = ny["KIVA_kedv_csokk_alap"].ValueD;
            ny["KIVA_szem_kif"].ValueD = ny["KIVA_kedv_csokk_alap"].ValueD + ny["KIVA_mod_tetel_osszeg"].ValueD;
            // The larger of the reduced base and the base plus adjustment, so with 4000 and −150
            // it is max(4000, 3850) = 4000; the result then passes through HaNegativLegyenNulla.
            ny["KIVA_alap_E2"].ValueD = Math.Max(ny["KIVA_elhatarolt_veszt"].ValueD, ny["KIVA_szem_kif"].ValueD);
            ny["KIVA_alap_E2"].ValueD = ny["KIVA_alap_E2"].ValueD.HaNegativLegyenNulla();
            ny["KIVA_eloleg_bevallott"].ValueD = ny["KIVA_osszeg_E"].ValueD;
            ny["KIVA_elszamolando"].ValueD = ny["KIVA_osszeg_E"].ValueD - ny["KIVA_eloleg_bevallott"].ValueD;
            // Counts the payroll entries for months 1–12 whose KIVAKedvAlap is positive,
            // regardless of the window.
            ny["KIVA_kezd_fogl_szama"].ValueD = Adatbazis.DB.AktualisSzamfejtesek(1, 12, false, false).Count(sz => sz.KIVAKedvAlap > 0);

            // Whole-year statistics with no decimals, no cost-centre split and no cost-centre
            // filter; only the average statistical headcount is used.
            Berstatisztika berstat = new Berstatisztika();
            berstat.HonapTol = 1;
            berstat.HonapIg = 12;
            berstat.Tizedesjegy = 0;
            berstat.Koltseghelyenkent = false;
            berstat.KoltseghelySzuresKodok = null;
            berstat.Letrehoz();

            ny["KIVA_stat_letszam"].ValueD = berstat.AtlagosStatisztikaiLetszam();

            return hibaLista.Count;
        }

        /// <summary>
        /// Logger named after this class.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    }
}
