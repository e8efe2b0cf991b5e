/*
 * Copies master and employee-level data onto the rows of a payroll calculation: deductions, other
 * benefits and TB benefits. It computes the SZJA advance and pension contribution of TB benefits
 * per type, capped by the payroll's own totals. It also clears the modified-data list, finds the
 * predecessor of a self-check payroll, and computes proportional service time against a 149 000 Ft
 * monthly threshold. Instance methods work on the shared szDB payroll object and the honap month.
 * Static ones use Adatbazis.DB and Globalis. TBEllatasokJarulekaiTipusonkent reads
 * szDB.SZJAMerteke and szDB.NyugdijjJarulekOsszeg, so those totals must be set before it is
 * called.
 */
using System;
using System.Linq;
using ClassExtensions;
using log4net;

namespace Ber {
    public abstract partial class Szamfejtes {

        #region Béréből levonódó TB ellátások kalkulálása
        /// <summary>A TB ellátások SZJA előlegét és nyugdíjjárulékát típusonként kiszámolja, az SZJA és a nyugdíjjárulék mértékéig korlátozva.</summary>
        /// <returns>A számfejtés TB ellátásainak összege.</returns>
        public decimal TBEllatasokJarulekaiTipusonkent() {
            // Resets the five accumulators first, so a repeated call recomputes them instead of
            // adding onto the previous result.
            szDB.TBEllatas_TGYESSZJAEloleg = 0M;
            szDB.TBEllatas_TappenzSZJAEloleg = 0M;
            szDB.TBEllatas_BTappenzSZJAEloleg = 0M;
            szDB.TBEllatas_GYEDSZJAEloleg = 0M;
            szDB.TBEllatas_GYEDNyugdijjarulekOsszeg = 0M;
            // Only SZJA-liable rows add 15% of their amount to the bucket of their linked absence
            // code. For example, ELLATAS 100000 with code "1" adds 15000 to TappenzSZJAEloleg. A
            // code other than "2", "1", "8" or "3" adds to no bucket.
            foreach(SZTBEL tb in szDB.SZTBEL) {
                if (tb.SZJATipus == Allando.TBellSZJAKoteles.Igen1) {
                    if (tb.KapcsolodoTavolletKod == "2") {
                        szDB.TBEllatas_TGYESSZJAEloleg += tb.ELLATAS * 0.15M;
                    } else if (tb.KapcsolodoTavolletKod == "1") {
                        szDB.TBEllatas_TappenzSZJAEloleg += tb.ELLATAS * 0.15M;
                    } else if (tb.KapcsolodoTavolletKod == "8") {
                        szDB.TBEllatas_BTappenzSZJAEloleg += tb.ELLATAS * 0.15M;
                    } else if (tb.KapcsolodoTavolletKod == "3") {
                        szDB.TBEllatas_GYEDSZJAEloleg += tb.ELLATAS * 0.15M;
                    }
                }
                // The pension part is 10% of the amount and does not depend on the SZJA flag or
                // the absence code. Every liable row goes into the single GYED pension field, so
                // 50000 adds 5000.
                if (tb.NyugdijJarKoteles) {
                    szDB.TBEllatas_GYEDNyugdijjarulekOsszeg += tb.ELLATAS * 10M / 100M;
                }

            }

            // The payroll's SZJA amount is the upper limit for the summed TB advances.
            var szjaKorlatEltereseMiatt = szDB.SZJAMerteke;
            var TbEllatasokEloreValoSzjajas = szDB.TBEllatas_TGYESSZJAEloleg +
                                              szDB.TBEllatas_TappenzSZJAEloleg +
                                              szDB.TBEllatas_BTappenzSZJAEloleg +
                                              szDB.TBEllatas_GYEDSZJAEloleg;
            // The excess over the limit is removed bucket by bucket in the fixed order TGYES,
            // Tappenz, BTappenz, GYED. Each bucket absorbs at most its own value. For example,
            // limit 20000 with TGYES 5000, Tappenz 15000 and GYED 9000 gives an excess of 9000.
            // TGYES drops to 0 and 4000 remains. Tappenz drops to 11000 and the remainder becomes
            // 0. GYED stays 9000, so the total is 20000.
            if (szjaKorlatEltereseMiatt < TbEllatasokEloreValoSzjajas) {
                var kulonbseg = TbEllatasokEloreValoSzjajas - szjaKorlatEltereseMiatt;
                // The comparison is strict, so a bucket equal to the remaining excess goes through
                // the else branch and ends at exactly zero.
                if (szDB.TBEllatas_TGYESSZJAEloleg < kulonbseg) {
                    kulonbseg -= szDB.TBEllatas_TGYESSZJAEloleg;
                    szDB.TBEllatas_TGYESSZJAEloleg = Decimal.Zero;
                } else {
                    szDB.TBEllatas_TGYESSZJAEloleg -= kulonbseg;
                    kulonbseg = 0;
                }

                // Once kulonbseg is 0, each later else branch subtracts zero and leaves its bucket
                // unchanged.
                if (szDB.TBEllatas_TappenzSZJAEloleg < kulonbseg) {
                    kulonbseg -= szDB.TBEllatas_TappenzSZJAEloleg;
                    szDB.TBEllatas_TappenzSZJAEloleg = Decimal.Zero;
                } else {
                    szDB.TBEllatas_TappenzSZJAEloleg -= kulonbseg;
                    kulonbseg = 0;

                }

                if (szDB.TBEllatas_BTappenzSZJAEloleg < kulonbseg) {
                    kulonbseg -= szDB.TBEllatas_BTappenzSZJAEloleg;
                    szDB.TBEllatas_BTappenzSZJAEloleg = Decimal.Zero;
                } else {
                    szDB.TBEllatas_BTappenzSZJAEloleg -= kulonbseg;
                    kulonbseg = 0;

                }

                if (szDB.TBEllatas_GYEDSZJAEloleg < kulonbseg) {
                    kulonbseg -= szDB.TBEllatas_GYEDSZJAEloleg;
                    szDB.TBEllatas_GYEDSZJAEloleg = Decimal.Zero;
                } else {
                    szDB.TBEllatas_GYEDSZJAEloleg -= kulonbseg;
                    kulonbseg = 0;

                }


            }

            // Korlátra áttétel a nyugd-járulék korlátja miatt..ha túlléptük.
            if (szDB.NyugdijjJarulekOsszeg < szDB.TBEllatas_GYEDNyugdijjarulekOsszeg) {
                // The pension contribution of the benefits is clamped to the payroll's pension
                // total. Unlike SZJA, it is a single field, so no distribution is needed.
                szDB.TBEllatas_GYEDNyugdijjarulekOsszeg = szDB.NyugdijjJarulekOsszeg;
            }
            // Returns the gross sum of all TB rows, whatever their SZJA or pension flags and
            // regardless of the capping above.
            return szDB.SZTBEL.Sum(tb => tb.ELLATAS);
        }
        #endregion

        
        #region Módosított adatok lista kezelése

        /// <summary>Visszaadja, hogy változtak-e a számfejtés előbbi megnyitása óta az munkavállaló adatai</summary>
        /// <returns>A változtak vagy nemlogikai érték.</returns>
        public static bool ModositottakEAzAdatok(SZAMFEJT szamfejtes) {
            // Any modified-data record at all counts as changed data.
            if (szamfejtes.SzamfejtModositottAdat.Count > 0) {
                return true;
            }
            return false;
        }

        /// <summary>A számfejtéshez tartozó módosított adatok objektumait törli.</summary>
        /// <remarks>Akkor kell ezt meghívni, ha a módosításra visszaálltak</remarks>
        /// <param name="szamfejtes">A számfejtés amihez tartoznak</param>
        public static void ModositottAdatokTorlese(SZAMFEJT szamfejtes) {
            // Iterates over a list copy, so the loop does not enumerate the navigation collection
            // while its objects are being deleted from the context.
            foreach (var ma in szamfejtes.SzamfejtModositottAdat.ToList()) {
                Adatbazis.DB.DbGalnoDor.DeleteObject(ma);
            }
            // Saves once after all deletions rather than once per object.
            Adatbazis.DB.SaveDB(true, true, false);

        }
        #endregion

        #region Levonások kalkulálása


        /// <summary>Levonásról számfejtés objektumára rámásolása</summary>
        /// <param name="joglevon">Levonás a munkavállalónál</param>
        /// <param name="szlevon">Levonás a számfejtésnél</param>
        /// <param name="SorrendetIsMasol">Kell e a sorszámot másolni is!(Új létrehozásánál)</param>
        public static void MasolLevonasJog2Szamf(JOGLEVON joglevon, ref SZLEVON szlevon, bool SorrendetIsMasol = true) {
            // Field names differ between the employee deduction and the payroll deduction, for
            // example LEVMAX becomes OsszesenLevonando and SZAZMAX becomes MaxLevonhato, so each
            // one is mapped explicitly.
            szlevon.LEVAZON = joglevon.LEVAZON;
            szlevon.LEVFT = joglevon.LEVFT;                     
            szlevon.LEVSZAZ= joglevon.LEVSZAZ;
            szlevon.OsszesenLevonando = joglevon.LEVMAX;
            szlevon.MinLevonando = joglevon.LEVSZMIN;
            szlevon.HaviOsszesLevonhatoNettoSzaz = joglevon.LEVTILTMER;
            szlevon.MaxLevonhato = joglevon.SZAZMAX;
            // With false, the payroll row keeps its current Sorrend and so its position in the
            // deduction order.
            if (SorrendetIsMasol) {
                szlevon.Sorrend = joglevon.Sorrend;                
            }
            // These come from the related Levonas master row, and its nullable flags default to
            // false.
            szlevon.NemKevesebbOregNyugdij = joglevon.Levonas.KIFKORLAT ?? false;
            szlevon.BruttoNettoKifiz = joglevon.Levonas.BRUNET;
            szlevon.AdoalapotCsokkenti = joglevon.Levonas.ADOACSOKK ?? false;
            szlevon.AdatlapSor = joglevon.Levonas.ADLAPSOR;
            // Keeps the link back to the employee-level deduction the values were copied from.
            szlevon.JOGLEVON = joglevon;
            // Every copy method stamps the current time and the logged-in user's name as the
            // modifier.
            szlevon.MODDATE = DateTime.Now;
            szlevon.MODNEV = Globalis.Felhasznalo.Nev;


        }
        /// <summary>Számfejtésben a levonás-listába a következő érték sorszáma</summary>
        public int KovetkezoSorrendErtek() {
            // Takes the highest existing Sorrend and adds 1000, so rows 1000 and 3000 give 4000.
            // An empty list gives 1000.
            var levonasUtolso = szDB.SZLEVON.OrderByDescending(l => l.Sorrend).FirstOrDefault();
            if (levonasUtolso != null) {
                return levonasUtolso.Sorrend + 1000;
            }
            return 1000;
        }

        #endregion

        #region Egyeb Jutatások kalkulálása
        /// <summary>egyéb jutalék adatainak rámásolása a számfejtés</summary>
        /// <param name="jogejut">Munkaviszonyhoz kötött jutalék</param>
        /// <param name="egyebjut">Aktuális számfejtés</param>
        protected static void MasolEgyebJutJog2Szamf(JOGEJUT jogejut, ref SZEJUT egyebjut) {
            egyebjut.EGYEBAZ = jogejut.EGYEBAZ;
            egyebjut.LevonhatoEUR = jogejut.EGYEBJUT.LevonhatoEUR;
            egyebjut.LevonhatoFT = jogejut.EGYEBJUT.LevonhatoFT;
            egyebjut.LevonhatoSzazalek = jogejut.EGYEBJUT.LevonhatoSzazalek;

            // The calculation mode and amount come from the employment-level record, while the
            // remaining fields come from the EGYEBJUT master.
            egyebjut.OsszegSzamitasiMod = jogejut.OsszegSzamitasiMod;
            egyebjut.JogviszonyOsszeg = jogejut.OSSZEG;

            egyebjut.SZJAMerteke = jogejut.EGYEBJUT.SZJAMerteke;
            egyebjut.KifizetendoOsszegben = jogejut.EGYEBJUT.KifizetendoOsszegben;
            egyebjut.BerenKivuliErthatFT = jogejut.EGYEBJUT.BerenKivuliErthatFT;
            egyebjut.BerenKivuliErthatSzaz = jogejut.EGYEBJUT.BerenKivuliErthatSzaz;
            egyebjut.SzamitasiMod = jogejut.EGYEBJUT.SzamitasiMod;
            egyebjut.HaviBerenkivuli = jogejut.EGYEBJUT.HaviBerenKivuli;
            egyebjut.EgyeniJarulekKoteles = jogejut.EGYEBJUT.NYJKOT ?? false;
            egyebjut.TermeszetbeniTipus = jogejut.EGYEBJUT.TermeszetbeniTipus;
            egyebjut.SzocialisHozAdoKoteles = jogejut.EGYEBJUT.SZOCHOKOT ?? false;
            egyebjut.SzochjJuttatasokUtaniMunkaltatoKoteles = jogejut.EGYEBJUT.SzochjJuttatasokUtaniMunkaltatoKoteles ?? false;
            // Three cases decide where the amount goes. If EUROradij is non-zero, both EURO and
            // OSSZEG are zero. If LevonhatoEUR is non-zero, the amount goes to EURO and OSSZEG is
            // zero. Otherwise it goes to OSSZEG and EURO is left as it was. A null
            // JogviszonyOsszeg counts as 0.
            if (jogejut.EGYEBJUT != null && jogejut.EGYEBJUT.EUROradij != null && jogejut.EGYEBJUT.EUROradij != 0) {
                egyebjut.EURO = 0M;
                egyebjut.OSSZEG = 0M;
            } else if (jogejut.EGYEBJUT != null && jogejut.EGYEBJUT.LevonhatoEUR != null &&
                     jogejut.EGYEBJUT.LevonhatoEUR != 0M) {
                egyebjut.EURO = egyebjut.JogviszonyOsszeg ?? 0M;
                egyebjut.OSSZEG = 0M;
            } else {
                egyebjut.OSSZEG = egyebjut.JogviszonyOsszeg ?? 0M;
            }
            egyebjut.SzochjMaganszemelyKoteles = jogejut.EGYEBJUT.SzochjMaganszemelyKoteles ?? false;
            // Both type flags come from comparing ADLAPSOR with fixed codes. Any other code,
            // including null, leaves both false.
            egyebjut.OsztalekTipus = jogejut.EGYEBJUT.ADLAPSOR == "167";
            egyebjut.OsztalekElolegTipus = jogejut.EGYEBJUT.ADLAPSOR == "56";
            egyebjut.N08Sor = jogejut.EGYEBJUT.N08Sor;
            egyebjut.AdatlapSor = jogejut.EGYEBJUT.ADLAPSOR;
            egyebjut.Rendszeres = jogejut.EGYEBJUT.TAPIGNR ?? false;
            egyebjut.Biztosito = jogejut.EGYEBJUT.Biztosito;
            egyebjut.Bankszamlaszam = jogejut.Bankszamlaszam;
            egyebjut.MODDATE = DateTime.Now;
            egyebjut.MODNEV = Globalis.Felhasznalo.Nev;

        }
        /// <summary>
        /// <para>egyéb jutalék adatainak rámásolása a számfejtés</para>
        /// </summary>
        /// <param name="egyebjut">Cégben maradó Egyéb jutatról adatok</param>
        /// <param name="szegyebjut">Aktuális számfejtés Egyéb jutatása</param>
        public static void MasolEgyebJut2Szamf(EGYEBJUT egyebjut, ref SZEJUT szegyebjut) {
            // Copies the same master fields as MasolEgyebJutJog2Szamf. It does not touch EGYEBAZ,
            // the amounts, EURO, the calculation mode or the bank account number, so those keep
            // whatever the payroll row already holds.
            szegyebjut.LevonhatoEUR = egyebjut.LevonhatoEUR;
            szegyebjut.LevonhatoFT = egyebjut.LevonhatoFT;
            szegyebjut.LevonhatoSzazalek = egyebjut.LevonhatoSzazalek;

            szegyebjut.SZJAMerteke = egyebjut.SZJAMerteke;
            szegyebjut.KifizetendoOsszegben = egyebjut.KifizetendoOsszegben;
            szegyebjut.BerenKivuliErthatFT = egyebjut.BerenKivuliErthatFT;
            szegyebjut.BerenKivuliErthatSzaz = egyebjut.BerenKivuliErthatSzaz;
            szegyebjut.SzamitasiMod = egyebjut.SzamitasiMod;
            szegyebjut.EgyeniJarulekKoteles = egyebjut.NYJKOT ?? false;
            szegyebjut.TermeszetbeniTipus = egyebjut.TermeszetbeniTipus;
            szegyebjut.HaviBerenkivuli = egyebjut.HaviBerenKivuli;

            szegyebjut.SzocialisHozAdoKoteles = egyebjut.SZOCHOKOT ?? false;
            szegyebjut.SzochjJuttatasokUtaniMunkaltatoKoteles = egyebjut.SzochjJuttatasokUtaniMunkaltatoKoteles ?? false;
            szegyebjut.SzochjMaganszemelyKoteles = egyebjut.SzochjMaganszemelyKoteles ?? false;

            szegyebjut.OsztalekTipus = egyebjut.ADLAPSOR == "167";
            szegyebjut.OsztalekElolegTipus = egyebjut.ADLAPSOR == "56";
            szegyebjut.N08Sor = egyebjut.N08Sor;
            szegyebjut.AdatlapSor = egyebjut.ADLAPSOR;
            szegyebjut.Rendszeres = egyebjut.TAPIGNR ?? false;
            szegyebjut.Biztosito = egyebjut.Biztosito;
            szegyebjut.MODDATE = DateTime.Now;
            szegyebjut.MODNEV = Globalis.Felhasznalo.Nev;
        }

        #endregion

        #region TB ellátás jutalék kalkulálása

        /// <summary>
        /// <para>TB ellátás a munkavállalónál adatainak rámásolása a számfejtés</para>
        /// </summary>
        /// <param name="jogtbell">Munkavavállalony tbjutalék</param>
        /// <param name="sztbell">aktuális számfejtés tb jutalék</param>

        public void MasolTBEllJog2Szamf(JOGTBELL jogtbell, ref SZTBEL sztbell) {
            // A null benefit amount is stored as 0.
            sztbell.ELLAZON = jogtbell.ELLAZON;
            sztbell.ELTARTAZ = jogtbell.ELTARTAZ;
            sztbell.ELLATAS = jogtbell.ELLATAS ?? 0M;
            // EVHO is the last two characters of szamfejtesiEv followed by a two-digit month. For
            // honap 3, "03" is cut from index 0, giving "03". For honap 11, "011" is cut from
            // index 1, giving "11".
            sztbell.EVHO = Globalis.szamfejtesiEv.Substring(Globalis.szamfejtesiEv.Length - 2) + ("0" + honap.ToString()).Substring(honap.ToString().Length - 1);
            // The classification fields come from the TBELLATAS master linked to the employee's
            // benefit. ELLNYJ is compared with true, so null counts as not liable.
            sztbell.SZJATipus = jogtbell.TBELLATAS.ELLADO;
            sztbell.NyugdijJarKoteles = jogtbell.TBELLATAS.ELLNYJ == true;
            sztbell.BevallasKod = jogtbell.TBELLATAS.BEVKOD;
            sztbell.EBJelentesSora = jogtbell.TBELLATAS.EBJHSOR;
            sztbell.TappenzJellege = jogtbell.TBELLATAS.TAPPJELL;
            sztbell.KapcsolodoTavolletKod = jogtbell.TBELLATAS.TAVOKAZON;
            sztbell.MODDATE = DateTime.Now;
            sztbell.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// <para>TB ellátás törzsben adatainak rámásolása a számfejtés tb ellátás feltöltéséhez</para>
        /// </summary>
        /// <param name="tbell">Törzs tb ellátása</param>
        /// <param name="sztbell">számfejtés tb ellátás feltöltéséhez</param>
        public static void MasolTBEll2Szamf(TBELLATAS tbell, ref SZTBEL sztbell) {
            // Master-only variant that does not set ELLATAS, ELTARTAZ or EVHO, so it needs no
            // month and can be static.
            sztbell.ELLAZON = tbell.ELLAZON;
            sztbell.SZJATipus = tbell.ELLADO;
            sztbell.NyugdijJarKoteles = tbell.ELLNYJ == true;
            sztbell.BevallasKod = tbell.BEVKOD;
            sztbell.EBJelentesSora = tbell.EBJHSOR;
            sztbell.TappenzJellege = tbell.TAPPJELL;
            sztbell.KapcsolodoTavolletKod = tbell.TAVOKAZON;
            sztbell.MODDATE = DateTime.Now;
            sztbell.MODNEV = Globalis.Felhasznalo.Nev;
        }

        #endregion

        #region ortak ígrgyak a számfejtés objektum számára

        /// <summary>Visszaadja, hogy a vállalat nem az általános munkanaptárt használja és a számfejtés eltérő munkarendű</summary>
        /// <returns>Vissza ad boolean logikai és érétket</returns>
        public bool EgyediNaptarHasznalata() {
            // A null NAPTARKUL becomes 0 before it is compared, as a string, with the general
            // calendar constant. Both the company-level and the payroll-level condition must hold,
            // and a null ELTEROMUNK counts as false.
            if ((szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTARKUL ?? 0).ToString() != Allando.NaptarTipus.Altalanos1 && szDB.ELTEROMUNK == true) {
                return true;
            }
            return false;
        }

        /// <summary>Vissza adja, hogy a TBj bevallásban a 56-s soron előleg van e.</summary>
        /// <returns>A vállalat TBj bevallási tipusa alapján hogy előleg van e kiköte vagy nem</returns>
        public static bool TBJ56ASzerint() {
            // Without a loaded company the answer is false.
            if (Adatbazis.DB.vallalat == null) {
                return false;
            }
            // Any non-empty type value counts as true; the content itself is not checked.
            return !string.IsNullOrEmpty(Adatbazis.DB.vallalat.TBj56ATipus);
        }

        /// <summary>MegKeresi a hibáshoz tartozó első számfejtésnél korábbi számfejtés objektumot</summary>
        /// <param name="sz">Számfejtés aktuális</param>
        /// <returns>visszaadja az érvénytelenített számfejtés</returns>
        public static SZAMFEJT MegkeresElodSzamfjetes(SZAMFEJT sz) {
            //keresi a hibáshoz tartozó első számfejtésnél korábbi számfejtést..
            if (!sz.ONELL) {
                // Only self-check payrolls have a predecessor; others return null.
                return null;
            }
            // First tries the direct reference stored in ONELLSZAMF.
            var elod = Adatbazis.DB.DbGalnoDor.SZAMFEJT.FirstOrDefault(e => e.SZAMFAZON == sz.ONELLSZAMF);
            if (elod != null) {
                return elod;
            }

            // The fallback looks among non-current payrolls for one that matches on employment,
            // interim flag, period, start, end and payable amount. The match with the highest
            // SZAMFAZON wins.
            elod = Adatbazis.DB.DbGalnoDor
                    .SZAMFEJT.Where(e =>
                                    e.JOGAZON == sz.JOGAZON &&
                                    e.HOKOZI == sz.HOKOZI &&
                                    e.IDOSZAK == sz.IDOSZAK &&
                                    e.SzamfejtesKezdet == sz.SzamfejtesKezdet &&
                                    e.SzamfejtesVeg == sz.SzamfejtesVeg &&
                                    e.KifizetedoOsszeg == sz.KifizetedoOsszeg &&
                                    e.AKTUALIS == false)
                                    .OrderByDescending(e => e.SZAMFAZON).ToList().FirstOrDefault();

            if (elod != null) {
                // Logs both identifiers when the predecessor was found only through the fallback
                // search.
                log.Debug("Specialis onellenorzes kereses volt" + sz.SZAMFAZON.ToString() + "/" +
                          elod.SZAMFAZON.ToString());
                return elod;
            }

            return null;
        }

        #region Arányos szolgálati idő

        /// <summary>Bi.szüneteltetőnapok száma a számfejtésben</summary>
        /// <param name="sz">Aktauális számfejtés</param>
        /// <returns>Vissza adja a biztosítás szünetelésével járó távollétek napjainak számát a számfejtésben</returns>
        public static decimal BiztositasSzunetelNapokSzama(SZAMFEJT sz) {
            // Sums the days of absences whose code is 6, 5, 9, 11, 40 or 43.
            return sz.SZTAVOL.Where(t => t.TAVOKAZ == 6 || t.TAVOKAZ == 5 || t.TAVOKAZ == 9 || t.TAVOKAZ == 11 || t.TAVOKAZ == 40 || t.TAVOKAZ == 43).Sum(t => t.NapokSzama);
        }

        /// <summary>A kieső időnek számító távollétek napjainak száma a számfejtésben</summary>
        /// <param name="sz">aktuális számjtés</param>
        /// <returns>visszaadja a kieső napok számát</returns>
        public static decimal KiesoNapokSzama(SZAMFEJT sz) {
            // An absence code in neither this list nor the suspension list counts toward neither
            // total.
            return sz.SZTAVOL.Where(t => t.TAVOKAZ == 1 ||
                                         t.TAVOKAZ == 2 ||
                                         t.TAVOKAZ == 3 ||
                                         t.TAVOKAZ == 4 ||
                                         t.TAVOKAZ == 7 ||
                                         t.TAVOKAZ == 8 ||
                                         t.TAVOKAZ == 13 ||
                                         t.TAVOKAZ == 14 ||
                                         t.TAVOKAZ == 15 ||
                                         t.TAVOKAZ == 41 ||
                                         t.TAVOKAZ == 42 ||
                                         t.TAVOKAZ == 46 ||
                                         t.TAVOKAZ == 10)
                                .Sum(t => t.NapokSzama);
        }

        /// <summary>Arányos szolgálati idő nem teljes munkaidős jogviszonynál, ha a nyugdíjjárulék alap nem éri el a 149 000 Ft-ot.</summary>
        /// <param name="sz">számfejtés aktuális</param>
        /// <returns>Az arányos szolgálati idő napokban, a kieső napokkal növelve.</returns>
        public static decimal AranyosSzolgalatiIdo(SZAMFEJT sz) {
            // teljes munkaidő esetén nincs arányos szolgálati idő
            if (sz.JOGVISZONY.MUNKATR == Allando.MunkaidoTipus.TeljesT) {
                // Returns zero for a full-time employment.
                return Decimal.Zero;
            }  

            // A pension base at or above 149 000 also gives zero.
            if (sz.NyugdijJarulekAlap >= 149000)
                return Decimal.Zero;
            var aranyos = 0m;
            var tizedOsszeg = 149000M;

            var biztositasSzunetelNapokSzama = BiztositasSzunetelNapokSzama(sz);
            var kiesoNapokSzama = KiesoNapokSzama(sz);
            // Any lost or suspension day, or a payroll that does not cover the whole month,
            // switches to a threshold proportional to days.
            if (kiesoNapokSzama > 0 || biztositasSzunetelNapokSzama > 0 ||
                sz.SzamfejtesKezdet > Segedeszkoz.HonapEleje(sz.IDOSZAK) || sz.SzamfejtesVeg < Segedeszkoz.HonapVege(sz.IDOSZAK)) { //napokkal arányosan kerül kiszámításra
                // For a 30-calendar-day period with 5 lost days and no suspension, the threshold
                // is 149000 / 30 × 25 ≈ 124166.67.
                tizedOsszeg = 149000M / 30M * (Segedeszkoz.NaptariNapokSzama(sz.SzamfejtesKezdet, sz.SzamfejtesVeg) - kiesoNapokSzama - biztositasSzunetelNapokSzama);
            }
            // Avoids dividing by zero when every day of the period is lost or suspended.
            if (tizedOsszeg != 0) {
                // The base's share of the threshold is scaled to the counted days. With a base of
                // 74500 over a full 30-day month without absences, the result is 0.5 × 30 = 15.
                // With a base of 62083.33 and 5 lost days, it is 0.5 × 25 = 12.5.
                aranyos = (sz.NyugdijJarulekAlap / tizedOsszeg) * (Segedeszkoz.NaptariNapokSzama(sz.SzamfejtesKezdet, sz.SzamfejtesVeg) - kiesoNapokSzama - biztositasSzunetelNapokSzama);
            }
            // Lost days are added on top, so the second example above ends at 17.5.
            aranyos += kiesoNapokSzama;
            return aranyos;
        }




        /// <summary>Visszaadja, hogy a megadott időszakban a nyugdíjjárulék alap a napokkal arányos 149 000 Ft-os határ alatt van-e</summary>
        /// <param name="sz">Aktuális számfejtés</param>
        /// <param name="kezdet">Az időszak kezdete</param>
        /// <param name="veg">Az időszak vége</param>
        /// <returns>Visszatér logikai értékével, hogy van e arányos szolgálati idő számítés.</returns>
        public static bool VanAranyosSzolgalatiIdoSzamitas(SZAMFEJT sz, DateTime kezdet, DateTime veg) {
           
            var van = false;
            // The full pension base is used unless the payroll is split between two working-time
            // periods.
            var mb = sz.NyugdijJarulekAlap;
            // Nyugd.járulék alap megosztása
            if (sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak != 1) {
                if (veg == sz.SzamfejtesVeg) {
                    mb = ((1.0M - sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak) * sz.NyugdijJarulekAlap).Kerekit(); 
                }
                else {
                    mb = (sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak * sz.NyugdijJarulekAlap).Kerekit();
                }


            }

            // a nem fizetett távollétek napjai a megadott időszakban
            var kimentesNapok = sz.SZTAVOL.Where(t => t.FIZETETT == false && t.IG >= kezdet.Day && t.TOL <= veg.Day).Sum(t => t.NapokSzama);
            // The total day count is taken between HonapEleje(null) and HonapVege(null), not from
            // sz.IDOSZAK.
            var napokSzama = Segedeszkoz.NaptariNapokSzama(Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null));
            var napok = Segedeszkoz.NaptariNapokSzama(kezdet, veg);
            // The threshold is reduced by 149000/30 for each day outside the range and for each
            // unpaid day. For a 30-day month, a 10-day range and 2 unpaid days, it drops by about
            // 109266.67 to about 39733.33.
            var sum = 149000M / 30M * (napokSzama - napok + kimentesNapok);
            var nyugdijJarulekalap = 149000M - sum;
            // The comparison is strict, so a base exactly equal to the reduced threshold returns
            // false.
            if (mb < nyugdijJarulekalap)
                van = true;
            return van;

        }
        #endregion






        #endregion

    }
}
