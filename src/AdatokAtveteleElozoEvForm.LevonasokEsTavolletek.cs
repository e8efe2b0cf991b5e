/*
 * Moves one employment relationship's deduction limits and absence history from records in
 * Ber.ElozoEviDB into the matching current-database entities. For deductions, the cap on the new
 * deduction is reduced by what earlier payroll runs actually deducted. The user may confirm each
 * change through a popup. Deductions without a cap get a detail record if they carry a bank
 * account. For absences, the target's stored absences are deleted and rebuilt from unpaid source
 * absence rows, with month-split rows merged into continuous periods first. The levonasAtvetelForm
 * field is shared across calls, so a "Mindig" choice on one dialog answers every later prompt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ber.ElozoEviDB;
using System.Data.SqlClient;
using System.Data;


using System.Data.Objects.SqlClient;

using System.Data.Objects;
using ClassExtensions;

namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        /// <summary>
        /// Source deductions with a positive LEVMAX have their remaining cap recomputed. All other
        /// deductions only get a detail record created. Both paths find the target deduction by the
        /// same four key fields and report an unmatched one through Uzenet.
        /// </summary>
        private void LevonasokUjraszamitasa(List<Ber.ElozoEviDB.SZLEVON> osszesLevonas, JOGVISZONY ujJogviszony, Ber.ElozoEviDB.JOGVISZONY jogviszony)
        {
            foreach (var levonas in jogviszony.JOGLEVON)
            {
                if (levonas.LEVMAX != null && levonas.LEVMAX>0)
                {
                    // Sums TENYLEV over the payroll deduction rows with the same four keys, which
                    // gives the amount already deducted against this cap.
                    decimal osszesLevonando = KiszamitElozoEviOszesLevonando(levonas, osszesLevonas);
                    // For example, LEVMAX 100000 with 30000 already deducted leaves 70000 to carry
                    // over. If the sum reaches or passes the cap, nothing is changed and the loop
                    // skips to the next deduction.
                    if (levonas.LEVMAX - osszesLevonando > 0)
                    {
                        // FirstOrDefault takes the first target deduction whose LEVFT, LEVTILTMER,
                        // LEVKOZL and LEVHAT all match. Any further matches are ignored.
                        JOGLEVON ujLevonas = ujJogviszony.JOGLEVON.FirstOrDefault(jl => jl.LEVFT == levonas.LEVFT && jl.LEVTILTMER == levonas.LEVTILTMER && jl.LEVKOZL == levonas.LEVKOZL && jl.LEVHAT == levonas.LEVHAT);

                        if (ujLevonas == null)
                        {
                            Uzenet(string.Concat(jogviszony.SZEMELY.VEZNEV, " ", jogviszony.SZEMELY.UTONEV, " jogviszony ", levonas.LEVAZON, " kódú rögzített levonása nem azonosítható az újraszámításhoz!(" + " cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(jogviszony.SZEMELY.VALLAL.VAzon) + ")"), false);
                            continue;
                        }
                        // If the target already holds the remaining amount, neither the dialog nor
                        // the write happens.
                        if (ujLevonas.LEVMAX == levonas.LEVMAX - osszesLevonando)
                        {
                            continue;
                        }
                        // Once a dialog has been closed with Mindig set, no new dialog is built.
                        // Every later deduction then reuses that dialog's Atir answer.
                        if (!this.levonasAtvetelForm.Mindig)
                        {
                            this.levonasAtvetelForm = new LevonasAtvetelForm();
                            this.levonasAtvetelForm.AdatokBetolt(levonas.LEVMAX.GetValueOrDefault() - osszesLevonando, ujLevonas);
                            // The owner form stays disabled while VarAmigKeszenlesz blocks, so the
                            // user can act only on the popup until it finishes.
                            this.Enabled = false;

                            PopupFormBeallitas(levonasAtvetelForm, MegjelenitesiMod.Lentrol, false);
                            levonasAtvetelForm.VarAmigKeszenlesz();

                            this.Enabled = true;
                        }
                        // If Atir is false, the target deduction is left untouched.
                        if (!this.levonasAtvetelForm.Atir)
                        {
                            continue;
                        }
                        // Following the example, the target LEVMAX becomes 70000.
                        ujLevonas.LEVMAX = levonas.LEVMAX - osszesLevonando;
                        JOGLevonasReszlet levonasRekord = ujLevonas.JOGLevonasReszlet.FirstOrDefault();

                        // Only the first detail record is updated. Its total is set to the new
                        // cap, and the previously paid amount (30000 in the example) is written
                        // only when something was actually deducted.
                        if (levonasRekord != null)
                        {
                            levonasRekord.OsszesLevonandoOsszeg = ujLevonas.LEVMAX ?? 0;
                            if (osszesLevonando > 0)
                            {
                                levonasRekord.ElozoEvekKifizetettOsszeg = osszesLevonando;
                            }
                        }
                        continue;
                    }
                    continue;
                }

                // This path is reached for deductions whose LEVMAX is null or not positive.
                JOGLEVON ujLevonas2 = ujJogviszony.JOGLEVON.FirstOrDefault(jl => jl.LEVFT == levonas.LEVFT && jl.LEVTILTMER == levonas.LEVTILTMER && jl.LEVKOZL == levonas.LEVKOZL && jl.LEVHAT == levonas.LEVHAT);
                if (ujLevonas2 == null)
                {
                    Uzenet(string.Concat(jogviszony.SZEMELY.VEZNEV, " ", jogviszony.SZEMELY.UTONEV, " jogviszony ", levonas.LEVAZON, " kódú rögzített levonása nem azonosítható az újraszámításhoz!(" + " cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(jogviszony.SZEMELY.VALLAL.VAzon) + ")"), false);
                    continue;
                }

                #region Levonásra levitel
                // A detail record is created only when the source has a bank account and the
                // target has no detail records yet. Because of that check, running the import
                // again does not add a second record.
                if (levonas.LEVBANK.NotNullOrEmpty() && ujLevonas2.JOGLevonasReszlet.Count() == 0)
                {
                    JOGLevonasReszlet levonasRekord = new JOGLevonasReszlet();
                    levonasRekord.Sorszam = 1;
                    levonasRekord.BehajtasiJutalekAlapja = false;
                    levonasRekord.Megnevezes = levonas.Levonas.LEVNEV ?? "";
                    levonasRekord.Jogosult = levonas.LEVKEDV ?? "";
                    levonasRekord.JogosultCim = levonas.LEVKCIM;
                    levonasRekord.Bankszamlaszam = levonas.LEVBANK ?? "";
                    levonasRekord.OsszesLevonandoOsszeg = ujLevonas2.LEVMAX ?? 0;
                    levonasRekord.ElozoEvekKifizetettOsszeg = 0;
                    levonasRekord.ElozoEvekJutalekOsszeg = 0;
                    levonasRekord.MODNEV = levonas.MODNEV;
                    levonasRekord.MODDATE = levonas.MODDATE;
                    ujLevonas2.JOGLevonasReszlet.Add(levonasRekord);

                    #region Határozatszám mellett a jogosult adatainak ellenőrzése
                    // When a decision number (LEVHAT) is present, a missing beneficiary name is
                    // reported and logged. So is a record that has neither a bank account nor an
                    // address.
                    if (ujLevonas2.LEVHAT.NotNullOrEmpty())
                    {
                        if (levonasRekord.Jogosult.NullOrEmpty() || (levonasRekord.Bankszamlaszam.NullOrEmpty() && levonasRekord.JogosultCim.NullOrEmpty()))
                        {
                            string uzenet = ujLevonas2.JOGVISZONY.SZEMELY.VEZNEV + " " + ujLevonas2.JOGVISZONY.SZEMELY.UTONEV + " egyik jogviszonyban rögzített levonásaban a határozatszám kitöltött, de a jogosult neve és/vagy bankszámlaszáma/címe nem! (levonás kód:" + levonas.LEVAZON.ToString() + ", cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(ujLevonas2.JOGVISZONY.SZEMELY.VALLAL.VAzon) + ")";
                            Uzenet(uzenet, false);
                            log.Info(uzenet);
                        }
                    }
                    #endregion
                }
                #endregion
            }
        }

        /// <summary>
        /// Matches on FT, TILTMER, KOZL and HAT, and counts null TENYLEV as 0. An empty or
        /// unmatched list yields 0.
        /// </summary>
        private decimal KiszamitElozoEviOszesLevonando(Ber.ElozoEviDB.JOGLEVON levonas, List<Ber.ElozoEviDB.SZLEVON> levonasok)
        {
            return (from ek in levonasok
                    where ek.FT == levonas.LEVFT && ek.TILTMER == levonas.LEVTILTMER && ek.KOZL == levonas.LEVKOZL && ek.HAT == levonas.LEVHAT
                    select ek.TENYLEV ?? 0).Sum();

        }

        /// <summary>
        /// Uses only the payroll runs belonging to this employment, matched by JOGAZON.
        /// </summary>
        private decimal OsszesKivettSzabadsag(Ber.ElozoEviDB.JOGVISZONY jogviszony, List<Ber.ElozoEviDB.SZAMFEJT> szamfejtesek)
        {
            var jogviszonyszamfejtesek = szamfejtesek.Where(s => s.JOGVISZONY.JOGAZON == jogviszony.JOGAZON).ToList();

            decimal tavollet = (from ek in jogviszonyszamfejtesek.SelectMany(s => s.SZTAVOL)
                                where ek.TAVOKAZ == ((int)SzamfejtesTavollet.Tavollet.FizSzabadsag)
                                select ek.NapokSzama).Sum();

            decimal tulvettSzabadsagEgyenleg = (from ek in jogviszonyszamfejtesek.SelectMany(s => s.SZNEMREND)
                                                where ek.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7
                                                select ek.NAPOK).Sum() ?? 0;

            decimal szabadsagMegvaltas = (from ek in jogviszonyszamfejtesek.SelectMany(s => s.SZNEMREND)
                                          where ek.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5
                                          select ek.NAPOK).Sum() ?? 0;

            // Paid-leave absence days plus leave-compensation days, minus over-taken leave days.
            // For example, 12 + 3 − 2 = 13.
            return tavollet + szabadsagMegvaltas - tulvettSzabadsagEgyenleg;
        }

        private void ElozoTavolletSzamol(Ber.ElozoEviDB.JOGVISZONY jogviszony, JOGVISZONY ujJogviszony, List<Ber.ElozoEviDB.SZAMFEJT> szamfejtesek)
        {
            //régi adatok törlése
            foreach (var item in ujJogviszony.ElozoTavollet.ToList())
            {
                // Existing absences are only marked for deletion in the context. They are written
                // by the first SaveDB call in the loop below. ToList lets the collection change
                // while it is being iterated.
                Adatbazis.DB.PellaLorBer.DeleteObject(item);
            }

            //új adatok bevitele
            var fizetettEsBetegsegesTavollet = from t in szamfejtesek.SelectMany(j => j.SZTAVOL)
                                               where t.FIZETETT == false
                                               orderby t.SZAMFEJT.IDOSZAK, t.TOL
                                               select t;

            // Only rows whose FIZETETT is false are kept; null and true are left out. The merge
            // sorts the rows again by period and start day.
            var tavollet = ElozoEviTavolletekOsszefuzese(fizetettEsBetegsegesTavollet.ToList());

            foreach (Segedeszkoz.OsszefuzottTavollet ot in tavollet)
            {
                // A merged absence whose code has no TAVOK row in the current database is reported
                // and skipped rather than stored.
                if ((from t in Adatbazis.DB.PellaLorBer.TAVOK where t.TAVOKAZ == ot.TAVOKAZ select t).FirstOrDefault() == null)
                {
                    Uzenet(string.Concat(jogviszony.SZEMELY.VEZNEV, " ", jogviszony.SZEMELY.UTONEV,
                             " jogviszony egyik távollét kódja(", ot.TAVOKAZ.ToString(), ") nem szerepel az idei adatbázisban! (" +
                             " cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(jogviszony.SZEMELY.VALLAL.VAzon) + ")"));
                    continue;
                }

                var ujTavollet = new ElozoTavollet();
                ujTavollet.TavolletOKAzonosito = ot.TAVOKAZ;
                ujTavollet.DatumTol = ot.Kezdet;
                ujTavollet.DatumIg = ot.Veg;
                ujJogviszony.ElozoTavollet.Add(ujTavollet);
                // Saves after each added absence. An earlier addition therefore stays stored even
                // if a later iteration fails.
                Adatbazis.DB.SaveDB(false, false, false);
            }
        }

        /// <summary>
        /// Joins consecutive absence rows of the same code across month boundaries. Dates are built
        /// from the ElozoSzamfejtesiEvInt year, the IDOSZAK month and the TOL/IG days, and a null
        /// day counts as 1.
        /// </summary>
        private List<Segedeszkoz.OsszefuzottTavollet> ElozoEviTavolletekOsszefuzese(List<Ber.ElozoEviDB.SZTAVOL> tavolletek)
        {
            List<Segedeszkoz.OsszefuzottTavollet> ot = new List<Segedeszkoz.OsszefuzottTavollet>();

            var sorban = from t in tavolletek
                         orderby t.SZAMFEJT.IDOSZAK, t.TOL
                         select t;

            // This flag is true while akt ends on the last day of its month and could still be
            // continued by the next row.
            bool vizsgaltVegeNavNapja = false;
            Segedeszkoz.OsszefuzottTavollet akt = new Segedeszkoz.OsszefuzottTavollet();

            foreach (var t in sorban)
            {
                //jelenlegi és az utolsó hozzáadott rekord egyezik-e
                if (vizsgaltVegeNavNapja)
                {
                    // Continuation needs the same code and a start exactly one day after akt ends,
                    // which means the 1st of the next month. A row that ends on 31 December can
                    // never be continued.
                    if (akt.TAVOKAZ == t.TAVOKAZ && akt.Veg.AddDays(1) == new DateTime(Globalis.ElozoSzamfejtesiEvInt, t.SZAMFEJT.IDOSZAK, t.TOL ?? 1))
                    {
                        akt = new Segedeszkoz.OsszefuzottTavollet()
                        {
                            Fizetett = t.FIZETETT ?? false,
                            Veg = new DateTime(Globalis.ElozoSzamfejtesiEvInt, t.SZAMFEJT.IDOSZAK, t.IG ?? 1),
                            Kezdet = akt.Kezdet,
                            MunkaNapokSzama = akt.MunkaNapokSzama + t.NapokSzama,
                            MunkaOrakSzama = akt.MunkaOrakSzama + (t.OrakSzama ?? 0),
                            TAVOKAZ = akt.TAVOKAZ,
                        };

                        //teljes hónapot végigvizsgáltuk?
                        if (akt.Veg.Day == DateTime.DaysInMonth(Globalis.ElozoSzamfejtesiEvInt, t.SZAMFEJT.IDOSZAK))
                        {
                            // The extended period again ends on a month's last day, so it stays
                            // open for the following row.
                            continue;
                        }
                        else
                        {
                            ot.Add(akt);
                            akt = new Segedeszkoz.OsszefuzottTavollet();
                            vizsgaltVegeNavNapja = false;
                            continue;
                        }
                    }
                    else
                    {
                        // The open period cannot be continued, so it is closed. The current row
                        // then starts a new period below.
                        ot.Add(akt);
                        akt = new Segedeszkoz.OsszefuzottTavollet();
                        vizsgaltVegeNavNapja = false;
                    }
                }

                akt.Fizetett = t.FIZETETT ?? false;
                akt.Veg = new DateTime(Globalis.ElozoSzamfejtesiEvInt, t.SZAMFEJT.IDOSZAK, t.IG ?? 1);
                akt.Kezdet = new DateTime(Globalis.ElozoSzamfejtesiEvInt, t.SZAMFEJT.IDOSZAK, t.TOL ?? 1);
                akt.MunkaNapokSzama = t.NapokSzama;
                akt.MunkaOrakSzama = t.OrakSzama ?? 0;
                akt.TAVOKAZ = t.TAVOKAZ;
                // A row ending before its month's last day is closed at once. A null IG compares
                // unequal and is closed as well.
                if (t.IG == DateTime.DaysInMonth(Globalis.ElozoSzamfejtesiEvInt, t.SZAMFEJT.IDOSZAK))
                {
                    vizsgaltVegeNavNapja = true;
                }
                else
                {
                    ot.Add(akt);
                    akt = new Segedeszkoz.OsszefuzottTavollet();
                    vizsgaltVegeNavNapja = false;
                }
            }

            // Closes a period still open when the rows run out.
            if (vizsgaltVegeNavNapja)
            {
                ot.Add(akt);
            }

            //naptári napok számának hozzáadása
            for (int i = 0; i < ot.Count; i++)
            {
                Segedeszkoz.OsszefuzottTavollet tmpT = ot[i];
                // Counts both ends inclusively. For example, 20 January to 10 February gives 21 +
                // 1 = 22 calendar days. The updated element is then written back into the list.
                tmpT.NaptariNapokSzama = (int)(ot[i].Veg - ot[i].Kezdet).TotalDays + 1;
                ot[i] = tmpT;
            }

            return ot;
        }
    }
}
