
/*
 * Imports one person's previous-year payroll figures from the ALKTB18 and TAGTB18 tables at
 * vallalatPath into a JOGVISZONY entity, and handles a few form events.
 * TP_AllaskerJarAdatokAtvetele clears and rebuilds the relationship's monthly contribution bases,
 * quarterly bases and irregular income items from ALKTB18. It then adds TAGTB18 bases onto the
 * same monthly records, so the ALKTB18 part must run first. KeresetiAdatokAtvetele fills monthly
 * absence pay. EltartotakAtveszt copies expected-child data and creates twelve monthly dependent
 * and allowance rows. Every query passes the person id through SqlSzoveg before concatenating it.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2018Form : Ber.OsForm
    {
        /// <summary>
        /// Rebuilds the relationship's prior-year monthly bases, quarterly bases and month counts,
        /// and its irregular income items, for one person. An exception in the ALKTB18 block is
        /// logged and the method returns, so the TAGTB18 block never runs. An exception in the
        /// TAGTB18 block is only logged.
        /// </summary>
        void TP_AllaskerJarAdatokAtvetele(JOGVISZONY jogviszony,string SZEMSZAM)
        {
            try
            {
                // Maps each NEMRKOD to its NEMRJELL so that Jelleg can be filled without a query
                // per item. A duplicate NEMRKOD makes Add throw, which lands in the catch and
                // skips the whole import.
                Dictionary<string, string> nemRendTablaCache=new Dictionary<string, string>();
                foreach (System.Data.DataRow nemRendRow in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM NEMREND").Rows)
                {
                    nemRendTablaCache.Add(nemRendRow["NEMRKOD"].ToString(), nemRendRow["NEMRJELL"].ToString());
                }

                // EZREGI IS NULL keeps only rows that do not carry that mark.
                System.Data.DataTable table3 = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,HONAP,EBALAP,NEMRKOD1,NEMRKOD2,NEMRKOD3,NEMRKOD4,NEMRKOD5,NEMRKOD6,NEMREND1,NEMREND2,NEMREND3,NEMREND4,NEMREND5,NEMREND6,EUJARP,EUJARM,TAVOL FROM ALKTB18 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SqlSzoveg(SZEMSZAM) + "'");



                // Existing records are removed before the rows are read, so a repeated import
                // replaces the sums instead of doubling them. ToList copies each collection first,
                // because DeleteObject may change it during the loop.
                foreach (MunkPJarulekNegyedevek del in jogviszony.MunkPJarulekNegyedevek.ToList())
                {
                    Adatbazis.DB.PellaLorBer.DeleteObject(del);
                }
                foreach (EGBiztJarulekElozoEv del in jogviszony.EGBiztJarulekElozoEv.ToList())
                {
                    Adatbazis.DB.PellaLorBer.DeleteObject(del);
                }
                foreach (ElozoEvNemRend del in jogviszony.ElozoEvNemRend.ToList())
                {
                    Adatbazis.DB.PellaLorBer.DeleteObject(del);
                }


                foreach (DataRow dr in table3.Rows)
                {
                    // A missing or unparsable month becomes 0 and then fails the 1–12 check, so
                    // that row is reported and skipped.
                    int? ho = KonvertalInt(dr["HONAP"].ToString(), "TP adat");
                    if (ho == null) ho = 0;
                    if (ho < 1 || ho > 12)
                    {
                        Hibauzenet("Érvénytelen hónap a ALKTB táblában!");
                        continue;
                    }

                    decimal ebalap = KonvertalDecimal(dr["EBALAP"].ToString(), "TP adat") ?? 0;
                    // Both bases start from EBALAP. ebalap feeds the monthly split and is zeroed
                    // when EUJARP is 0. nbalap feeds the quarterly total and is zeroed when EUJARM
                    // is 0.
                    decimal nbalap = ebalap;
                    if ((KonvertalDecimal(dr["EUJARP"].ToString(), "TP adat") ?? 0) == 0) ebalap = 0;
                    if ((KonvertalDecimal(dr["EUJARM"].ToString(), "TP adat") ?? 0) == 0) nbalap = 0;
                    decimal tavol = KonvertalDecimal(dr["TAVOL"].ToString(), "TP adat") ?? 0;
                    decimal NemRendOsszeg = 0;

                    for (int i = 1; i <= 6; i++)   //nem rendszeres jövedelmek vannak itt
                    {
                        // Every NEMRENDi amount counts toward NemRendOsszeg, but only non-zero
                        // amounts become ElozoEvNemRend items. Jelleg stays null when the code is
                        // not in the cache.
                        decimal osszeg = KonvertalDecimal(dr["NEMREND" + i.ToString()].ToString(), "TP adat") ?? 0;
                        NemRendOsszeg += osszeg;
                        if (osszeg != 0)
                        {
                            string kod = dr["NEMRKOD" + i.ToString()].ToString();
                            ElozoEvNemRend ner = new ElozoEvNemRend()
                            {
                                Ev = Globalis.ElozoSzamfejtesiEvInt,
                                Honap = ho.Value,
                                IdoszakKezdete = Segedeszkoz.HonapEleje(ho),
                                IdoszakVege = Segedeszkoz.HonapVege(ho),
                                KifizetesNapja = Segedeszkoz.HonapVege(ho),
                                Osszeg = osszeg,
                                JogCim=Segedeszkoz.toInt(kod),
                                Jelleg=nemRendTablaCache.ContainsKey(kod.ToString())?nemRendTablaCache[kod.ToString()]:null,
                                MODDATE = DateTime.Now,
                                MODNEV = Globalis.Felhasznalo.Nev
                            };
                            jogviszony.ElozoEvNemRend.Add(ner);
                        }
                    }
                    // Rows for the same month merge into one record. The irregular part is capped
                    // at ebalap and the remainder is regular. With ebalap 300000 and NemRendOsszeg
                    // 50000, the record gets 50000 and 250000; with NemRendOsszeg 400000 it gets
                    // 300000 and 0.
                    var n = jogviszony.EGBiztJarulekElozoEv.FirstOrDefault(eg => eg.Ho == ho);
                    if (n == null) { n = new EGBiztJarulekElozoEv() { Ho = ho.Value }; jogviszony.EGBiztJarulekElozoEv.Add(n); }
                    n.NemRendszeresJarulekAlap = n.NemRendszeresJarulekAlap + Math.Min(NemRendOsszeg, ebalap);
                    n.RendszeresJarulekAlap = n.RendszeresJarulekAlap + (ebalap - Math.Min(NemRendOsszeg, ebalap));


                    // All months that fall in the same quarter of the previous year add their
                    // nbalap into one MunkPJarulekNegyedevek record.
                    Segedeszkoz.NegyedEv ne = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt - 1, ho.Value, 1), false);
                    var m = jogviszony.MunkPJarulekNegyedevek.FirstOrDefault(mu => mu.Ev == Globalis.SzamfejtesiEvInt-1 && mu.Negyed == ne.Negyed);
                    if (m == null) { m = new MunkPJarulekNegyedevek() { Ev = Globalis.SzamfejtesiEvInt-1, Negyed = ne.Negyed }; jogviszony.MunkPJarulekNegyedevek.Add(m); }
                    m.JarulekAlap = m.JarulekAlap + nbalap;

                    // Absence days reduce the month's weight. TAVOL 10 in a 31-day month gives 1 -
                    // 10/31 ≈ 0.677, and TAVOL 0 gives a full 1. The weight is counted only when
                    // nbalap is non-zero, so months without EUJARM do not raise HonapokSzama.
                    decimal honapokszama = 1 - tavol / Segedeszkoz.NaptariNapokSzama(Globalis.SzamfejtesiEvInt-1, ho.Value);

                    if (nbalap != 0) m.HonapokSzama = m.HonapokSzama + honapokszama;

                }
            }
            catch
            {
                // Any failure is logged as a missing table. Deletions and additions made before
                // the failure stay on the entity.
                log.InfoFormat("Nincs meg a ALKTB tabla (SZEMSZAM: {0})", SZEMSZAM);
                return;
            }

            try
            {
                // Adds TAGTB18 bases onto the monthly records left by the ALKTB18 block, and
                // creates a month record where none exists.
                System.Data.DataTable TAGTB18 = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,HONAP,EBALAP,EUJARP,KATA FROM TAGTB18 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SqlSzoveg(SZEMSZAM) + "'");
                foreach (System.Data.DataRow dr in TAGTB18.Rows)
                {
                    int? ho = KonvertalInt(dr["HONAP"].ToString(), "TP adat");
                    if (ho == null) ho = 0;
                    decimal ebalap = KonvertalDecimal(dr["EBALAP"].ToString(), "TP adat") ?? 0;
                    if ((KonvertalDecimal(dr["EUJARP"].ToString(), "TP adat") ?? 0) == 0) ebalap = 0;
                    decimal kata = KonvertalDecimal(dr["KATA"].ToString(), "TP adat") ?? 0;
                    if (ho < 1 || ho > 12)
                    {
                        Hibauzenet("Érvénytelen hónap a ALKTB táblában!");
                        continue;
                    }

                    var n = jogviszony.EGBiztJarulekElozoEv.FirstOrDefault(eg => eg.Ho == ho);
                    if (n == null) { n = new EGBiztJarulekElozoEv() { Ho = ho.Value }; jogviszony.EGBiztJarulekElozoEv.Add(n); }
                    n.RendszeresJarulekAlap = n.RendszeresJarulekAlap + ebalap;



                    // Only a KATA of exactly 50000 or 75000 adds a fixed amount to the regular
                    // base; any other value adds nothing extra.
                    if (kata == 50000)
                    {
                        n.RendszeresJarulekAlap = n.RendszeresJarulekAlap + 94400;
                    }
                    else if (kata == 75000)
                    {
                        n.RendszeresJarulekAlap = n.RendszeresJarulekAlap + 158400;
                    }
                }
            }
            catch
            {
                log.InfoFormat("Nincs meg a TAGTB tabla (SZEMSZAM: {0})", SZEMSZAM);
            }
        }
        /// <summary>
        /// Sets NettoBerOsszeg of the previous year's monthly TavolletAdatok to LEVONAS plus KIFIZ,
        /// creating the month's record when it is missing. The value is assigned, not added, so a
        /// later row for the same month overwrites an earlier one.
        /// </summary>
        void KeresetiAdatokAtvetele(JOGVISZONY jogviszony, string SZEMSZAM)
        {
            try
            {
                System.Data.DataTable AlkTablaTavollet = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,HONAP,LEVONAS,KIFIZ FROM ALKTB18 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SqlSzoveg(SZEMSZAM) + "'");
                foreach (System.Data.DataRow dr in AlkTablaTavollet.Rows)                    //keresetek import
                {
                    int ho = KonvertalInt(dr["HONAP"].ToString(), "TP adat") ?? 0;

                    // A month outside 1–12, including an unparsable one turned into 0, makes this
                    // constructor throw. The catch then logs the error, and the remaining rows are
                    // not processed.
                    DateTime datum = new DateTime(Globalis.SzamfejtesiEvInt - 1, ho, 1);
                    decimal levonasTibankMegfizet = KonvertalDecimal(dr["LEVONAS"].ToString(), "TP adat") ?? 0;
                    decimal levonasTibankNemFizet = KonvertalDecimal(dr["KIFIZ"].ToString(), "TP adat") ?? 0;
                    var adat = jogviszony.TavolletAdatok.FirstOrDefault(t => t.Idoszak == datum);
                    if (adat == null)
                    {
                        adat = new TavolletAdatok();
                        jogviszony.TavolletAdatok.Add(adat);
                        adat.Idoszak = datum;
                    }
                    adat.NettoBerOsszeg = levonasTibankNemFizet + levonasTibankMegfizet;
                }
            }
            catch (Exception ex)
            {
                log.Error("Nincs meg a ALKTB tábla", ex);
            }
        }

        private void AtutalLevonasKodTextBox_Enter(object sender, EventArgs e)
        {
            // Shown each time the field gets focus, placed below the text box at a vertical offset
            // equal to its height.
            toolTip.Show("Ha kitölti, akkor az ilyen kódú levonás esetén a jogviszonyoknál átutalásos bérfizetést jelöl és beírja a bankszámlaszámot.", AtutalLevonasKodTextBox, 0, AtutalLevonasKodTextBox.Height);

        }

        private void TesztUjVAzonTextBox_Validated(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only sets or clears the error icon. e.Cancel is never set, so a zero value does not
            // keep focus in the field. The empty message below clears the icon.
            if (TesztUjVAzonTextBox.ValueDecimal == 0)
            {
                errorProviderAll.SetError(TesztUjVAzonTextBox, "Nem lehet nulla!");
            }
            else
            {
                errorProviderAll.SetError(TesztUjVAzonTextBox, "");
            }
        }
        #region adatbeolvasó segédfüggvények

        /// <summary>
        /// idoarànyos szabadság kerekítés PROD-874
        /// </summary>
        short IdoaranyosSzabadsagIdeiglenes(short? Alap, DateTime? Belepes)
        {
            // Scales Alap by the share of the previous year from entry to December 31 inclusive,
            // divided by 365. An entry on July 1 of a non-leap year gives 184/365 ≈ 0.504, so Alap
            // 20 becomes 10.08 and rounds to 10. A null entry, or one outside that year, counts as
            // January 1 and gives the full Alap. A null Alap gives 0.
            DateTime ev1 = new DateTime(Globalis.SzamfejtesiEvInt - 1, 1, 1);
            DateTime ev2 = new DateTime(Globalis.SzamfejtesiEvInt - 1, 12, 31);
            
            if (Belepes < ev1 || Belepes > ev2)
            { Belepes = ev1; }
            var teljes = ev2 - (Belepes ?? ev1);
            decimal hanyadresz = ((decimal)teljes.TotalDays + 1).HaNegativLegyenNulla() / 365;

            // Midpoint values round away from zero, so 10.5 becomes 11 rather than the banker's
            // 10.
            return (short)Math.Round((hanyadresz * (Alap ?? 0)).HaNegativLegyenNulla(), MidpointRounding.AwayFromZero);
        }


        /// <summary>
        /// Copies expected-child counts and dates from the old relationship row. It then creates
        /// twelve monthly JOGEltartott rows for each of the person's dependents, and twelve monthly
        /// JOGEltartottKedvezmeny rows if the person has any dependent. It only adds rows, so
        /// calling it twice on one relationship adds duplicates.
        /// </summary>
        private void EltartotakAtveszt(DataRow regiJogviszony, JOGVISZONY jogviszony,SZEMELY szemely)
        {
            // A count of 0 is stored as null, which also skips the dates. With a count but no
            // start date, an error is shown and the start becomes HonapEleje(1).
            jogviszony.Magzat1Szam = (int?)KonvertalDecimal(regiJogviszony["MAGZAT1"].ToString(), "Magzatok száma(1)");
            if (jogviszony.Magzat1Szam == 0) jogviszony.Magzat1Szam = null;
            if (jogviszony.Magzat1Szam != null)
            {
                jogviszony.Magzat1Kezdet = KonvertalDatum(regiJogviszony["VARAND1K"].ToString(), "VARAND1K");
                if (jogviszony.Magzat1Kezdet == null)
                {
                    Hibauzenet("Ha a magzatok száma meg van adva, akkor kötelező kitölteni a kezdődátumot is! (Az év eleje lett beállítva)");
                    jogviszony.Magzat1Kezdet = Segedeszkoz.HonapEleje(1);
                }
                jogviszony.Magzat1Veg = KonvertalDatum(regiJogviszony["VARAND1V"].ToString(), "VARAND1V");
            }

            jogviszony.Magzat2Szam = (int?)KonvertalDecimal(regiJogviszony["MAGZAT2"].ToString(), "Magzatok száma(2)");
            if (jogviszony.Magzat2Szam == 0) jogviszony.Magzat2Szam = null;
            if (jogviszony.Magzat2Szam != null)
            {
                jogviszony.Magzat2Kezdet = KonvertalDatum(regiJogviszony["VARAND2K"].ToString(), "VARAND2K");
                if (jogviszony.Magzat2Kezdet == null)
                {
                    Hibauzenet("Ha a magzatok száma meg van adva, akkor kötelező kitölteni a kezdődátumot is! (Az év eleje lett beállítva)");
                    jogviszony.Magzat2Kezdet = Segedeszkoz.HonapEleje(1);
                }
                jogviszony.Magzat2Veg = KonvertalDatum(regiJogviszony["VARAND2V"].ToString(), "VARAND2V");
            }
            // DateTime.MinValue in these form fields means no value, and the relationship's dates
            // are then left unchanged.
            if (eltartottNyilatkozatValtozasDatum != DateTime.MinValue)
            { jogviszony.EltartottKedvNyilatDatum = eltartottNyilatkozatValtozasDatum; }
            if (eltartottNyilatkozatNyilatkozatDatum != DateTime.MinValue)
            { jogviszony.EltartottKedvNyilatBekovDatum = eltartottNyilatkozatNyilatkozatDatum; }

            // True for any NOCSALK other than exactly "N", including an empty value. Only when it
            // is true are dependent types taken from the cache and the sharing settings read.
            bool nemSzamitenAdoKedv = regiJogviszony["NOCSALK"].ToString() != "N";

            foreach (ELTARTOTT jEltartott in szemely.ELTARTOTT)
            {
                for (int ho = 1; ho <= 12; ho++)
                {
                    JOGEltartott ujJogviszonyEltartott = new JOGEltartott();
                    ujJogviszonyEltartott.Honap = ho;
                    ujJogviszonyEltartott.ELTARTAZ = jEltartott.ELTARTAZ;
                    // The type comes from element 11 of the cached entry for the dependent's
                    // ELTARTAZ, and every month gets the same type.
                    if (nemSzamitenAdoKedv)
                        ujJogviszonyEltartott.Tipus = eltartottKodokCache[ujJogviszonyEltartott.ELTARTAZ][11];
                    else
                        ujJogviszonyEltartott.Tipus = Allando.EltartottTipus.NemSzamit0;

                    jogviszony.JOGEltartott.Add(ujJogviszonyEltartott);
                    ujJogviszonyEltartott.MODDATE = DateTime.Now;
                    ujJogviszonyEltartott.MODNEV = Globalis.Felhasznalo.Nev;
                }
            }

            if (szemely.ELTARTOTT.Count() > 0)
            {
                for (int ho = 1; ho <= 12; ho++)
                {
                    JOGEltartottKedvezmeny jogEKED = new JOGEltartottKedvezmeny();
                    jogEKED.Honap = ho;
                    jogviszony.JOGEltartottKedvezmeny.Add(jogEKED);

                    // Each month reads the same ...12 columns, so all twelve rows get identical
                    // settings. A non-zero GYERKAT12 sets the shared amount, and GYERKJV12 "X"
                    // selects OsszegSajatJogv4 instead of Osszeg2. A missing or zero amount means
                    // no sharing.
                    if (nemSzamitenAdoKedv)
                    {
                        jogEKED.CsaladiKedvJarulekokbol = regiJogviszony["CSJKNEM12"].ToString() != "N";
                        decimal? csjrat = KonvertalDecimal(regiJogviszony["GYERKAT12"].ToString(), "eltartott kedvezmény megosztás mértéke");
                        if (csjrat.HasValue && csjrat != 0)
                        {
                            if (regiJogviszony["GYERKJV12"].ToString() == "X")  //egyested megosztás esetén az X az, ha a szemelyes jogviszonyba kerüljön csak beállításra
                            {
                                jogEKED.KedvMegosztasMod = Allando.EltartottMegosztasMod.OsszegSajatJogv4;
                                jogEKED.KedvMegosztasErteke = csjrat ?? 0;
                            }
                            else
                            {
                                jogEKED.KedvMegosztasMod = Allando.EltartottMegosztasMod.Osszeg2;
                                jogEKED.KedvMegosztasErteke = csjrat ?? 0;
                            }
                        }
                        else
                        {
                            jogEKED.KedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1;
                            jogEKED.KedvMegosztasErteke = 0;
                        }
                    }
                    else
                    {
                        jogEKED.CsaladiKedvJarulekokbol = false;
                        jogEKED.KedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1;
                        jogEKED.KedvMegosztasErteke = 0;
                    }
                    jogEKED.MODDATE = DateTime.Now;
                    jogEKED.MODNEV = Globalis.Felhasznalo.Nev;
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, not from a
        /// finalizer, and then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



    }
}
