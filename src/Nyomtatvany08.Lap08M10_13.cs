/*
 * Fills the per-employee monthly form pages 10, 12 and 13 from one payroll record (SZAMFEJT) and
 * selects which payroll records feed the form. Pages 10 and 12 split the month into working-time
 * periods with Segedeszkoz.OsszefuzMunkaido and write at most two blocks, numbered from the first
 * free slot that ElsoSzabadOldal returns. Their amounts pass through AranytSzamol with the
 * first-period ratio. Page 13 packs simplified-employment records sixteen to a page, driven by a
 * counter the caller passes by ref across records. MLapFejlec reads the class fields vallalat and
 * aktualisSzemely, so those must be set before any page is written.
 */
using System;
using ClassExtensions;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Writes nothing for simplified employment or for a relationship that ended before the
        /// payroll start, and writes only when the record has an EKHO-taxed part. jogviszonySzama
        /// is passed by value, so its increments here do not reach the caller.
        /// </summary>
        private void Lap08M_10(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;
            if ((sz.UtolsoMunkanap != null) && (sz.UtolsoMunkanap < sz.SzamfejtesKezdet)) return;
            jogviszonySzama = ElsoSzabadOldal(szem, "10", jogviszonySzama);
            if (SzamfejtesAlkalmazott.VanEKHOSzerintAdozoResz(sz))
            {
                var ekhoIdoszakok = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, false);
                int ekhoCiklusSzam = 0;
                // This is a class-level flag, set before any block is written. It becomes true
                // only when the month has more than one working-time period.
                TobbMunkaidoHonapbanVagyNullasFelmIdo = ekhoIdoszakok.Count > 1;
                foreach (Segedeszkoz.OsszefuzottHistory kor in ekhoIdoszakok)
                {
                    // True for the last period or the second one, and passed on as utolso. With
                    // one period, index 0 equals Count-1, so it is true. With two periods, the
                    // first gets false and the second true.
                    bool masodikIdoszak = ((ekhoCiklusSzam == ekhoIdoszakok.Count() - 1) || (ekhoCiklusSzam == 1));
                    Lap08M_10_Ismetlodo(sz, szem, ceges, jogviszonySzama, kor.Kezdet, kor.Veg, sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak, masodikIdoszak);
                    jogviszonySzama++;
                    // Stops after the second period, so a third or later period is never written.
                    if (++ekhoCiklusSzam == 2) return;
                }
            }
        }

        /// <summary>
        /// Writes one page-10 block for the period kezdet..veg. Every amount is apportioned by
        /// AranytSzamol with the same ratio, last-period flag and sequence number.
        /// </summary>
        private void Lap08M_10_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany, bool utolso)
        {
            szem.JogviszonySorszam = jogviszonySzama;
            MLapFejlec("10", sz, szem);
            szem["biztositas_tol_fejlec10"].Value = datumforma(kezdet, false);
            szem["biztositas_ig_fejlec10"].Value = datumforma(veg, false);
            szem["nyugdijkod10"].Value = sz.AlkMinNyugdijKod ?? "0";
            szem["alk_minosege_azonosito10"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec10"].Value = JogviszonyTolRovidFejelc(sz);
            // The sequence number is zero-padded to three digits, for example 7 becomes "007".
            szem["jogviszony_sorszam10"].Value = jogviszonySzama.ToString("D3");
            // A missing upper limit counts as 60000000. Any value other than the three listed
            // leaves the limit-code field unset.
            decimal felsohatar = sz.EKHOFelsoHatara ?? 60000000M;
            if (felsohatar == 60000000M) szem["ekho_ertekhatar_10"].Value = "1";
            else if (felsohatar == 250000000M) szem["ekho_ertekhatar_10"].Value = "2";
            else if (felsohatar == 500000000M) szem["ekho_ertekhatar_10"].Value = "3";
            // Each total is the record's own amount plus the same amount summed over SZEJUT; a
            // null sum counts as 0. This apportioned income is reused as the income figure in
            // every contribution block below.
            decimal egtJovedelem = AranytSzamol(sz.EKHOsJovedelem + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOsJovedelem) ?? 0), arany, utolso, jogviszonySzama);
            decimal egtOsszeg = AranytSzamol(sz.EKHOEGTOsszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOEGTOsszeg) ?? 0), arany, utolso, jogviszonySzama);
            // Each contribution block is written only when its apportioned amount is nonzero, so
            // zero amounts leave the form fields untouched.
            if (egtOsszeg != 0)
            {
                szem["EKHO_EGT_jovedelem"].ValueD = egtJovedelem;
                szem["EKHO_EGT_osszeg"].ValueD = egtOsszeg;
            }
            decimal munkaadoOsszeg = AranytSzamol(sz.EKHOMunkaadoOsszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOMunkaadoOsszeg) ?? 0), arany, utolso, jogviszonySzama);
            if (munkaadoOsszeg != 0)
            {
                szem["EKHO_munkaado_jovedelem"].ValueD = egtJovedelem;
                szem["EKHO_munkaado_osszeg"].ValueD = munkaadoOsszeg;
            }
            decimal nyugdijasOsszeg = AranytSzamol(sz.EKHONyugdijasOssszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHONyugdijasOssszeg) ?? 0), arany, utolso, jogviszonySzama);
            if (nyugdijasOsszeg != 0)
            {
                szem["EKHO_nyugdijas_jovedelem"].ValueD = egtJovedelem;
                szem["EKHO_nyugdijas_osszeg"].ValueD = nyugdijasOsszeg;
            }
            decimal szjaOsszeg = AranytSzamol(sz.EKHOSZJAMaganszemelyOszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOSZJAMaganszemelyOszeg) ?? 0), arany, utolso, jogviszonySzama);
            decimal nyugjarOsszeg = AranytSzamol(sz.EKHONyugdijjarulekMaganszemelyOsszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHONyugdijjarulekMaganszemelyOsszeg) ?? 0), arany, utolso, jogviszonySzama);
            decimal termEgbiztOsszeg = AranytSzamol(sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg + (sz.SZEJUT.Sum(s => (decimal?)s.EKHOTermEgbiztJarulekMaganszemelyOsszeg) ?? 0), arany, utolso, jogviszonySzama);
            // The private-person block is written when the sum of its three parts is nonzero, even
            // if one part alone is zero. For example, 10 + 0 + 5 = 15 writes all five fields.
            decimal maganszemelyOsszeg = szjaOsszeg + nyugjarOsszeg + termEgbiztOsszeg;
            if (maganszemelyOsszeg != 0)
            {
                szem["EKHO_maganszemely_jovedelem"].ValueD = egtJovedelem;
                szem["EKHO_maganszemely_osszeg"].ValueD = maganszemelyOsszeg;
                szem["EKHO_maganszemely_SZJA_osszeg"].ValueD = szjaOsszeg;
                szem["EKHO_maganszemely_nyugjar_osszeg"].ValueD = nyugjarOsszeg;
                szem["EKHO_maganszemely_termegbizt_osszeg"].ValueD = termEgbiztOsszeg;
            }
            // Only an explicit true gives "X"; both false and null give an empty string.
            szem["ekho_tv_3_jelolese"].Value = sz.EKHOsKozteherTeljesites == true ? "X" : "";
            if (sz.EKHOHivatasosSportolo == true)
            {
                szem["sportoló_jelölése_10"].Value = "X"; 
                // For athletes the employer income field is set whenever the income is nonzero,
                // even if the employer amount above was zero and skipped its block.
                if (egtJovedelem != 0) szem["EKHO_munkaado_jovedelem"].ValueD = egtJovedelem;
            }
        }

        /// <summary>
        /// Same period loop as page 10, but it also skips pensioner employees and does not require
        /// an EKHO part. Whether anything is written is decided per period inside
        /// Lap08M_12_Ismetlodo.
        /// </summary>
        private void Lap08M_12(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;
            if ((sz.UtolsoMunkanap !=null) && (sz.UtolsoMunkanap < sz.SzamfejtesKezdet)) return;
            if ((Szamfejtes.NyugdijasAlkalmazottF(sz))) return;
            jogviszonySzama = ElsoSzabadOldal(szem, "12", jogviszonySzama);
            var szocHOIdoszakok = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg, false);
            int szocHOCiklusSzam = 0;
            TobbMunkaidoHonapbanVagyNullasFelmIdo = szocHOIdoszakok.Count > 1;
            foreach (Segedeszkoz.OsszefuzottHistory kor in szocHOIdoszakok)
            {
                bool masodikIdoszak = ((szocHOCiklusSzam == szocHOIdoszakok.Count() - 1) || (szocHOCiklusSzam == 1));
                Lap08M_12_Ismetlodo(sz, szem, jogviszonySzama, kor.Kezdet, kor.Veg, sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak, masodikIdoszak);
                jogviszonySzama++;
                if (++szocHOCiklusSzam == 2) return;
            }
        }

        /// <summary>
        /// Writes a page-12 block only when the record claims a social contribution tax discount.
        /// Otherwise nothing is written, not even the header.
        /// </summary>
        private void Lap08M_12_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, int jogviszonySzama, DateTime kezdet, DateTime veg, decimal arany, bool utolso)
        {
            szem.JogviszonySorszam = jogviszonySzama;
            decimal adoAlap = sz.SzocHoAdoAlap;
            if (Szamfejtes.VaneIgenybevettSzochoKedv(sz))
            {
                MLapFejlec("12", sz, szem);
                szem["biztositas_tol_fejlec12"].Value = datumforma(kezdet, false);
                szem["biztositas_ig_fejlec12"].Value = datumforma(veg, false);
                szem["nyugdijkod12"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito12"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec12"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam12"].Value = jogviszonySzama.ToString("D3");
                // Clamps the discount interval into the period: the later of the two starts and
                // the earlier of the two ends. A discount from the 5th in a period from the 1st
                // gives the 5th. Both discount dates must be non-null here, because .Value is
                // read.
                szem["szocho_kedvezmeny_kezdet"].Value = datumforma(sz.SzochoKedvDatumtol.Value > kezdet ? sz.SzochoKedvDatumtol.Value : kezdet, false);
                szem["szocho_kedvezmeny_veg"].Value = datumforma(sz.SzochoKedvDatumig.Value < veg ? sz.SzochoKedvDatumig.Value : veg, false);
                szem["szocho_adoalap_kedv"].ValueD = AranytSzamol(adoAlap, arany, utolso, jogviszonySzama);
                // The tax is 19.5 percent of the base before apportioning, so a base of 100000
                // gives 19500.
                szem["szocho_osszeg_kedv"].ValueD = AranytSzamol(adoAlap * 19.5M / 100, arany, utolso, jogviszonySzama);
                // Each discount-base block is written only when its base is non-null, so an absent
                // base leaves its fields unset.
                if (sz.SzochoKedv000SzazAlap != null)
                {
                    szem["szocho_22szaz_kedv_alap"].ValueD =AranytSzamol(sz.SzochoKedv000SzazAlap ?? 0, arany, utolso, jogviszonySzama);
                    szem["szocho_22szaz_kedv_osszeg"].ValueD = AranytSzamol((sz.SzochoKedv000SzazAlap ?? 0) * 0.195M, arany, utolso, jogviszonySzama);
                    szem["szocho_000szaz_kotelez_alap"].ValueD = AranytSzamol(sz.SzochoKedv000SzazAlap ?? 0, arany, utolso, jogviszonySzama);
                    szem["szocho_000szaz_kotelez_osszeg"].ValueD = 0;
                }
                if (sz.SzochoKedv050SzazAlap != null)
                {
                    szem["szocho_110szaz_kedv_alap"].ValueD = AranytSzamol(sz.SzochoKedv050SzazAlap ?? 0, arany, utolso, jogviszonySzama);
                    szem["szocho_110szaz_kedv_osszeg"].ValueD = AranytSzamol((sz.SzochoKedv050SzazAlap ?? 0) * 0.0975M, arany, utolso, jogviszonySzama);
                    szem["szocho_110szaz_kotelez_alap"].ValueD = AranytSzamol(sz.SzochoKedv050SzazAlap ?? 0, arany, utolso, jogviszonySzama);
                    // The remaining obligation is the rounded full rate minus the rounded
                    // half-rate amount. A base of 200000 gives 39000 - 19500 = 19500.
                    szem["szocho_110szaz_kotelez_osszeg"].ValueD = AranytSzamol(MyExtensions.Kerekit((sz.SzochoKedv050SzazAlap ?? 0) * 19.5M / 100) - MyExtensions.Kerekit((sz.SzochoKedv050SzazAlap ?? 0) * 0.0975M), arany, utolso, jogviszonySzama);
                }
                // Each apportioned term is rounded before subtracting, so the remainder agrees
                // with the rounded fields. For example, 300000 - 200000 - 0 = 100000.
                szem["szocho_figy_nem_vehet_alap"].ValueD = MyExtensions.Kerekit(AranytSzamol(adoAlap, arany, utolso, jogviszonySzama)) - MyExtensions.Kerekit(AranytSzamol(sz.SzochoKedv000SzazAlap ?? 0, arany, utolso, jogviszonySzama)) - MyExtensions.Kerekit(AranytSzamol(sz.SzochoKedv050SzazAlap ?? 0, arany, utolso, jogviszonySzama));
                // Reads back field values already in the dictionary. Fields this call did not set
                // contribute whatever value they currently hold.
                szem["szocho_figy_nem_vehet_osszeg"].ValueD = AranytSzamol(MyExtensions.Kerekit(sz.SzocHoOsszeg), arany, utolso, jogviszonySzama) - (MyExtensions.Kerekit(szem["szocho_000szaz_kotelez_osszeg"].ValueD) + MyExtensions.Kerekit(szem["szocho_110szaz_kotelez_osszeg"].ValueD) + MyExtensions.Kerekit(szem["szocho_150szaz_kotelez_osszeg"].ValueD)) - MyExtensions.Kerekit(szem["szocho_osszeg"].ValueD);

                // The first non-null discount amount in this order decides the code. Both
                // GYED-following variants give "10". If none is present, the field is left
                // unchanged.
                if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null) szem["szocho_adokedvezmeny"].Value = "23";
                else if (sz.MegvaltozottMunkakepessegKedvOsszeg != null) szem["szocho_adokedvezmeny"].Value = "22";
                else if (sz.Alatt25PalyakezdoKedvOsszeg != null) szem["szocho_adokedvezmeny"].Value = "06";
                else if (sz.TartosAllaskeresoKedvOsszeg != null) szem["szocho_adokedvezmeny"].Value = "09";
                else if (sz.GyedetKovetoKedvOsszeg != null) szem["szocho_adokedvezmeny"].Value = "10";
                else if (sz.SzabadValZonaKedvOsszeg != null) szem["szocho_adokedvezmeny"].Value = "11";
                else if (sz.KutatokUtaniKedvOsszeg != null) szem["szocho_adokedvezmeny"].Value = "24";
                else if (sz.DoktorjeloltUtaniKedvOsszeg != null) szem["szocho_adokedvezmeny"].Value = "25";
                else if (sz.GyedetKoveto3GYKedvOsszeg != null) szem["szocho_adokedvezmeny"].Value = "10";
                else if (sz.VedettKoruKedvOsszeg != null) szem["szocho_adokedvezmeny"].Value = "17";
                else if (sz.MunkaeroPiacraKedvOsszeg != null) szem["szocho_adokedvezmeny"].Value = "20";
                else if (sz.MunkaeroPiacra3GyerKedvOsszeg != null) szem["szocho_adokedvezmeny"].Value = "21";
                else if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null)
                {
                    // Only an explicit true gives "18"; false or null gives "19".
                    if (sz.FEOR9esKedvezmeny == true) szem["szocho_adokedvezmeny"].Value = "18";
                    else szem["szocho_adokedvezmeny"].Value = "19"; // másmilyen állásra járó
                }
            }
        }

        /// <summary>
        /// Handles simplified employment only. Each record fills one of sixteen suffixed slots. The
        /// page is counter / 16 + 1 and the slot is counter % 16, so a counter of 17 gives page 2,
        /// slot 1 and suffix "_01".
        /// </summary>
        private void Lap08M_13(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, ref int egyszerusitettJogviszonySzam)
        {
            if (sz.FOGJEL != (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;
            int egyszerusitettJogvLapaSzam = egyszerusitettJogviszonySzam / 16 + 1;
            int egyszerusitettJogvAktualisSorszam = egyszerusitettJogviszonySzam % 16;
            string postFixString = "_" + egyszerusitettJogvAktualisSorszam.ToString("D2");
            szem.JogviszonySorszam = egyszerusitettJogvLapaSzam;


            // The header is written only for slot 0, the first record on each page.
            if (egyszerusitettJogvAktualisSorszam == 0)
            {
                MLapFejlec("13", sz, szem);
                szem["nyugdijkod13"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito13"].Value = "60";
                szem["jogviszony_tol_rovid_fejlec13"].Value = "000000";
                szem["jogviszony_sorszam13"].Value = "000";
                szem["cegyszfog_masik_allamban_biztositott"].Value = sz.MasikTagallambanBiztositott == true ? "X" : "";
            }

            // Maps the employment mode to a type code. Modes not listed leave the type field
            // unset.
            if (sz.FOGMOD == (string)Allando.FoglalkoztatasModja.Alkalmi6) szem["egyszfog_jellege" + postFixString].Value = "06";
            else if (sz.FOGMOD == (string)Allando.FoglalkoztatasModja.MezogazdIdeny7) szem["egyszfog_jellege" + postFixString].Value = "03";
            else if (sz.FOGMOD == (string)Allando.FoglalkoztatasModja.TurisztIdeny8) szem["egyszfog_jellege" + postFixString].Value = "05";
            else if (sz.FOGMOD == (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9) szem["egyszfog_jellege" + postFixString].Value = "07";
            szem["egyszfog_tol" + postFixString].Value = datumforma(sz.SzamfejtesKezdet, true);
            szem["egyszfog_ig" + postFixString].Value = datumforma(sz.SzamfejtesVeg, true);
            // A manually entered day count overrides the computed one when present.
            szem["egyszfog_napok" + postFixString].ValueD = MyExtensions.Kerekit(sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama);
            szem["egyszfog_netto_osszeg" + postFixString].ValueD = MyExtensions.Kerekit(sz.OsszesBer + sz.BetegszabadsagKorrekcioPenz + sz.BetegSzabEllatasDija + sz.EgyebJuttatasokDijaAdoAlap + sz.NemRendszeresJovedelemDija);
            szem["egyszfog_kozteher_osszeg" + postFixString].ValueD = MyExtensions.Kerekit(sz.EgyszerusitettKozteher);
            // Not written for film extras. Otherwise "I" when the mandatory wage is the guaranteed
            // minimum, and "N" in every other case.
            if (sz.FOGMOD != (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9) szem["egyszfog_kozteher_garmin" + postFixString].Value = sz.EgyszKotelezoenFizBer == (string)Allando.KotelezoenFizetendoBer.GarantalberminimumG ? "I" : "N";

            // The total keys have no slot suffix, so they accumulate over every record written
            // into this dictionary.
            szem["egyszfog_netto_osszeg_osszesen"].ValueD += MyExtensions.Kerekit(sz.OsszesBer + sz.BetegszabadsagKorrekcioPenz + sz.BetegSzabEllatasDija + sz.EgyebJuttatasokDijaAdoAlap + sz.NemRendszeresJovedelemDija);
            szem["egyszfog_kozteher_osszeg_osszesen"].ValueD += MyExtensions.Kerekit(sz.EgyszerusitettKozteher);

            // Advances the shared counter. The caller must pass the same variable on the next call
            // to reach the next slot.
            egyszerusitettJogviszonySzam = egyszerusitettJogviszonySzam + 1;

        }

        /// <summary>
        /// Writes the company tax number and identifier, and the current person's identifier and
        /// name, with the page number as key suffix. For example, page "10" gives the key
        /// "adozo_adoszam_10".
        /// </summary>
        private void MLapFejlec(string lapSzam, SZAMFEJT sz, NyomtatvanyElemDictionary szem)
        {
            szem["adozo_adoszam_" + lapSzam].Value = vallalat.ADOSZAM;
            szem["adozo_adoazonosito_jel_" + lapSzam].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            szem["adoazonosito_jel_" + lapSzam].Value = aktualisSzemely.ADOAZON;
            szem["csaladi_titulus_" + lapSzam].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev_" + lapSzam].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev_" + lapSzam].Value = aktualisSzemely.UTONEV;
        }

        /// <summary>
        /// Writes the company header into the company-level dictionary. The company name is added
        /// only when NEvIsKell is true.
        /// </summary>
        private void ALapFejlec(string lapSzam, NyomtatvanyElemDictionary ceges, bool NEvIsKell = false)
        {
            ceges["adoszam_" + lapSzam].Value = vallalat.ADOSZAM;
            ceges["adoazonosito_jel_" + lapSzam].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            if (NEvIsKell) ceges["nev_" + lapSzam].Value = vallalat.VNEV;
        }

        /// <summary>
        /// With szemely null, every person's relationships are used; otherwise only that person's.
        /// The result is a deferred query, evaluated when enumerated.
        /// </summary>
        IEnumerable<SZAMFEJT> Szamfejtesek(List<SZEMELY> szemelyek, int honap, SZEMELY szemely = null)
        {
            IEnumerable<SZAMFEJT> szamfejtesekListaja = null;
            IEnumerable<JOGVISZONY> jogviszonyok = null;
            if (szemely != null) jogviszonyok = szemely.JOGVISZONY;
            else jogviszonyok = szemelyek.SelectMany(s => s.JOGVISZONY);
            // Keeps relationships whose type is one of the seven listed values.
            jogviszonyok = jogviszonyok.Where(j => j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 || j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Alkalmazott2 || j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 || j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 || j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Egyeb5 || j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Bedolgozo7 || j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
            if (jogviszonyok != null)
            {
                // Removes records for individual entrepreneurs on the KATA4 method, KATA or
                // interim records, and type-1 records of Egyeni2 or Ostermelo3 companies. It also
                // removes uninsured apprentices whose SZJAAlap is zero.
                IEnumerable<SZAMFEJT> specfeltetelesLista = jogviszonyok.SelectMany(j => j.SZAMFEJT)
                    .Where(j => (j.EgyeniVallalkozoSZJASzamitasiMod ?? "") != (string)Allando.EgyeniSZJAFizetesModja.KATA4 || j.VallalatTipus != (string)Allando.VallalkozasTipusa.Egyeni2)
                    .Where(j => j.KATA == false)
                    .Where(j => j.HOKOZI == false)
                    .Where(j => j.VallalatTipus != (string)Allando.VallalkozasTipusa.Egyeni2 || j.FOGJEL != (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                    .Where(j => j.VallalatTipus != (string)Allando.VallalkozasTipusa.Ostermelo3 || j.FOGJEL != (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                    .Where(sz => sz.FOGJEL != (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 || sz.SzakmTanJarulekFizMod != (string)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3 || sz.SZJAAlap != 0);

                if (specfeltetelesLista != null)
                {
                    if (szemely == null)
                    {
                        // For all people, keeps the month's current, non-interim records, ordered
                        // by person identifier and then by relationship type.
                        szamfejtesekListaja = specfeltetelesLista
                            .Where(s => s.IDOSZAK == honap && s.AKTUALIS == true && s.HOKOZI == false)
                            .OrderBy(s => s.JOGVISZONY.SZEMELYAZ)
                            .ThenBy(s => s.FOGJEL);
                    }
                    else
                    {
                        // For one person, the first group holds the three listed relationship
                        // types, ordered by type and then by entry date.
                        szamfejtesekListaja = specfeltetelesLista
                            .Where(s => s.IDOSZAK == honap && s.AKTUALIS == true && s.HOKOZI == false)
                            .Where(s => s.FOGJEL == (string)Allando.FoglalkoztatasJellege.Alkalmazott2 || s.FOGJEL == (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 || s.FOGJEL == (string)Allando.FoglalkoztatasJellege.Bedolgozo7)
                            .OrderBy(s => s.FOGJEL)
                            .ThenBy(s => s.Belepes);

                        // Union yields the first group's records first, then the other types not
                        // already present, with duplicates removed. The three listed types
                        // therefore come before the rest.
                        szamfejtesekListaja = szamfejtesekListaja
                            .Union(specfeltetelesLista
                            .Where(s => s.IDOSZAK == honap && s.AKTUALIS == true && s.HOKOZI == false)
                            .Where(s => s.FOGJEL != (string)Allando.FoglalkoztatasJellege.Alkalmazott2 && s.FOGJEL != (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && s.FOGJEL != (string)Allando.FoglalkoztatasJellege.Bedolgozo7)
                            .OrderBy(s => s.FOGJEL)
                            .ThenBy(s => s.Belepes));
                    }
                }
            }
            return szamfejtesekListaja;
        }
    }
}
