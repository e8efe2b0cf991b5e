/*
 * Copies one company from the previous year's database (elozoEviDB, entity types under eedb) into
 * the current one (Adatbazis.DB.PellaLorBer, types under ady), all inside one transaction. With
 * torzsadatokat set, the company, its settings, cost centers, user links, persons, dependents and
 * employment relations are created anew. Master-data codes are remapped through TorzsAzonosito,
 * and rows that point at codes missing this year are dropped with a message. Without
 * torzsadatokat, the company, persons and relations must already exist. With szamfejtesAdatokat,
 * last year's payroll runs feed the carried-over leave, deduction and header figures of each
 * relation. Any exception rolls the transaction back, resets the context and reports that the
 * company's takeover failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using ady = Ber;
using eedb = Ber.ElozoEviDB;
using ClassExtensions;

namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        /// <summary>
        /// torzsadatokat alone copies the master data, szamfejtesAdatokat alone refreshes
        /// payroll-derived figures on rows that already exist, and both together do the full
        /// takeover. egyszerusitettSzemelyekIs decides whether casual and simplified-employment
        /// relations are included. The method returns early without committing when the company
        /// code already exists (master mode) or is missing (payroll-only mode). Problems are shown
        /// through Uzenet rather than thrown to the caller.
        /// </summary>
        private void VallaltAtvetele(eedb.VALLAL vallalat, bool torzsadatokat, bool szamfejtesAdatokat, bool egyszerusitettSzemelyekIs)
        {
            // The transaction wraps the whole takeover. The only commit comes after the final save
            // at the end, so a return from inside the using block leaves it uncommitted when it is
            // disposed.
            using (DbTransaction tran = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                try
                {
                    // Set either to a newly created company (master mode) or to the existing
                    // company with the same VAzon; every person and relation below is attached to
                    // it.
                    ady.VALLAL ujVallalat = null;
                    // Maps an old KTGHELYAZON to the new cost-center row. It is filled once the
                    // copied cost centers have been saved, and it is read when a copied relation's
                    // KTGHELY1 is rewired; both steps run only in master mode.
                    Dictionary<int, ady.KTGHELY> koltsegHelyekHasonlitasa = new Dictionary<int, ady.KTGHELY>();
                    // Status-bar prefix, reused with each person's name while the person loop
                    // runs.
                    string mozgas = string.Format("{0} kódú cég átvétele", Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon));
                    Program.foForm.InfoSav = mozgas + "...";
                    // Pumps the message queue so the status text is painted before the long
                    // synchronous work starts.
                    Application.DoEvents();
                    if (torzsadatokat)
                    {
                        //Ha szerepel ilyen VAzon, akkor nem vesszuk át
                        if (Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault((v) => v.VAzon == vallalat.VAzon) != null)
                        {
                            // Shown as an error and the method returns before anything has been
                            // added, so there is nothing to undo.
                            Uzenet(String.Format("A(z) {0} kódú cég átvétele nem lehetséges, mert van már az adatbázisban cég megegyező kóddal! Ha át akarja venni a céget, akkor előtte törölje vagy sorszámozza át az azonos kódú céget az ügyféltörzsben.", Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon)), true);
                            return;
                        }
                        ujVallalat = new ady.VALLAL();
                        // After the copy, LEZARTHO is cleared and UtolsoLekezeltUzenetSzama starts
                        // again at 0 for the new company row.
                        ujVallalat.CopyDifferentType(vallalat);
                        ujVallalat.LEZARTHO = null;
                        ujVallalat.UtolsoLekezeltUzenetSzama = 0;
                        Adatbazis.DB.PellaLorBer.AddToVALLAL(ujVallalat);
                        // The company is inserted first, so the VAzon assignments and child rows
                        // that follow refer to a saved company row.
                        Adatbazis.DB.SaveDB(false, true, false);
                        // Other-benefit master rows that belonged to this company last year are
                        // located in the current database through the code returned by
                        // TorzsAzonosito and given this company's VAzon. If no current row has the
                        // mapped code, FirstOrDefault returns null and the property assignment
                        // throws, which ends in the catch block and rolls the whole takeover back.
                        foreach (var egyebJut in elozoEviDB.EGYEBJUT.Where((v) => v.VAzon == ujVallalat.VAzon))
                        {
                            int ujAzon = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, egyebJut.EGYEBAZ);
                            Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault((e) => e.EGYEBAZ == ujAzon).VAzon = ujVallalat.VAzon;
                        }
                        // Same reassignment for deduction master rows, matched by the mapped
                        // LEVAZON.
                        foreach (var levon in elozoEviDB.Levonas.Where((v) => v.VAzon == ujVallalat.VAzon))
                        {
                            int ujAzon = TorzsAzonosito(Allando.TorzsTipus.Levonas, levon.LEVAZON);
                            Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault((e) => e.LEVAZON == ujAzon).VAzon = ujVallalat.VAzon;
                        }
                        // Same reassignment for non-regular income master rows, matched by the
                        // mapped NEMRAZ.
                        foreach (var ber in elozoEviDB.NemRend.Where((v) => v.VAzon == ujVallalat.VAzon))
                        {
                            int ujAzon = TorzsAzonosito(Allando.TorzsTipus.NemRendszeresJovedelem, ber.NEMRAZ);
                            Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault((n) => n.NEMRAZ == ujAzon).VAzon = ujVallalat.VAzon;
                        }
                        // Same reassignment for wage-supplement master rows, matched by the mapped
                        // POTAZON.
                        foreach (var potlek in elozoEviDB.POTLEK.Where((v) => v.VAzon == ujVallalat.VAzon))
                        {
                            int ujAzon = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, potlek.POTAZON);
                            Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault((n) => n.POTAZON == ujAzon).VAzon = ujVallalat.VAzon;
                        }

                        // The calendar is not taken from last year: the NAPTAR rows of the sample
                        // company PeldaCegVAzon are cloned, with the new company's VAzon passed
                        // for the "VAzon" column.
                        Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.PellaLorBer.NAPTAR.Where((t) => t.VAzon == Adatbazis.DB.PeldaCegVAzon), ujVallalat.VAzon, "VAzon");

                        // Accounting element data is kept only when its KontirAzon exists as a
                        // KontirElem in the current database; other rows are dropped without a
                        // message.
                        foreach (var kontirElemAdat in vallalat.KontirElemAdat)
                        {
                            if (Adatbazis.DB.PellaLorBer.KontirElem.FirstOrDefault((k) => k.Azonosito == kontirElemAdat.KontirAzon) != null)
                                ujVallalat.KontirElemAdat.Add((ady.KontirElemAdat)SorMasolasa(kontirElemAdat, typeof(ady.KontirElemAdat), false));
                        }
                        // SorMasolasa builds a row of the given current-year type from the old
                        // row, and the result is attached through the new company's navigation
                        // collection; the same pattern repeats for the collections below.
                        foreach (var bankSzamla in vallalat.BANKSZAM)
                            ujVallalat.BANKSZAM.Add((ady.BANKSZAM)SorMasolasa(bankSzamla, typeof(ady.BANKSZAM), false));
                        foreach (var berStatBeallitas in vallalat.BerstatisztikaBellaitas)
                            ujVallalat.BerstatisztikaBellaitas.Add((ady.BerstatisztikaBellaitas)SorMasolasa(berStatBeallitas, typeof(ady.BerstatisztikaBellaitas), false));
                        foreach (var olmImportBeallitas in vallalat.OLMImportBeallitas)
                        {
                            // Each OLM import setting is copied first, then checked for a
                            // wage-supplement reference.
                            var uj = (ady.OLMImportBeallitas)SorMasolasa(olmImportBeallitas, typeof(ady.OLMImportBeallitas), false);
                            if (uj.POTAZON != null)
                            {
                                // A non-null POTAZON is remapped. If the mapped code has no POTLEK
                                // row this year, the whole setting is left out, reported and
                                // logged. Settings with a null POTAZON are added unchanged.
                                uj.POTAZON = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, (int)uj.POTAZON);
                                if (Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault((te) => te.POTAZON == uj.POTAZON) == null)
                                {
                                    string uzenetStr = "A vállalat OLM import beállítása olyan bérpótlékra hivatkozik (kód:" + uj.POTAZON + "), ami nincs benne az idei adatbázisban, a hivtkozást a program törölte!( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(ujVallalat.VAzon) + ")";
                                    Uzenet(uzenetStr, false);
                                    log.Info(uzenetStr);
                                }
                                else
                                    ujVallalat.OLMImportBeallitas.Add(uj);
                            }
                            else
                                ujVallalat.OLMImportBeallitas.Add(uj);
                        }
                        // Only car-tax rows whose own VAzon equals the company's code are copied.
                        foreach (var cegAutoAdo in vallalat.CegAutoAdo.Where((cad) => cad.VAzon == vallalat.VAzon))
                            ujVallalat.CegAutoAdo.Add((ady.CegAutoAdo)SorMasolasa(cegAutoAdo, typeof(ady.CegAutoAdo), false));

                        // Cost centers are added and then saved, so the new rows can be read back
                        // from the database in the next loop.
                        foreach (var kltghely in vallalat.KTGHELY)
                            ujVallalat.KTGHELY.Add((ady.KTGHELY)SorMasolasa(kltghely, typeof(ady.KTGHELY), false));
                        Adatbazis.DB.SaveDB(false, false, false);
                        foreach (var kltghely in vallalat.KTGHELY)
                        {
                            var eredetiKoltsegHely = kltghely;
                            // The new row is found by name, code and VAzon because it has a newly
                            // assigned key. First throws when nothing matches, and if two cost
                            // centers share all three values, both old ids map to the same new
                            // row.
                            ady.KTGHELY ujKoltsegHely = Adatbazis.DB.PellaLorBer.KTGHELY.First((k) => k.KTGNEV == eredetiKoltsegHely.KTGNEV && k.Kod == eredetiKoltsegHely.Kod && k.VAzon == eredetiKoltsegHely.VAzon);
                            koltsegHelyekHasonlitasa[eredetiKoltsegHely.KTGHELYAZON] = ujKoltsegHely;
                        }

                        //FELHASZNALO atvetel
                        //kell a FelhasznaloCsoport-nak létezni, mert van hivatkozás a JogosultsagCsoport mezo miatt
                        foreach (var regiFelhasznalo in elozoEviDB.Felhasznalo)
                        {
                            // Each previous-year user must exist this year with the same name and
                            // permission group; First throws otherwise. The matched user gains
                            // copies of only its links to this company.
                            ady.Felhasznalo ujFelhasznalo = Adatbazis.DB.PellaLorBer.Felhasznalo.First((f) => f.FelhasznaloNev == regiFelhasznalo.FelhasznaloNev && f.JogosultsagCsoport == regiFelhasznalo.JogosultsagCsoport);
                            foreach (var felhasznaloCege in regiFelhasznalo.FelhasznaloCege.Where((fc) => fc.VAzon == ujVallalat.VAzon))
                                ujFelhasznalo.FelhasznaloCege.Add((ady.FelhasznaloCege)SorMasolasa(felhasznaloCege, typeof(ady.FelhasznaloCege), false));
                        }
                    }
                    else
                    {
                        // Payroll-only mode works on the company already in the current database,
                        // found by the same VAzon.
                        ujVallalat = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault((v) => v.VAzon == vallalat.VAzon);
                        if (ujVallalat == null)
                        {
                            // Shown as an error, and the method returns without touching any data.
                            Uzenet(String.Format("A(z) {0} kódú cég adatainak átvétele nem lehetséges,mert nem szerepel az idei adatbázisban!", Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon)), true);
                            return;
                        }
                    }

                    // Last year's payroll runs for this company's persons, limited to rows with
                    // AKTUALIS true and HOKOZI false. The list is materialized once and shared by
                    // every person below for leave, deduction and header calculations.
                    List<eedb.SZAMFEJT> elozoEviSzamfejtesek = elozoEviDB.SZAMFEJT.Include("JOGVISZONY").Where((j) => j.JOGVISZONY.SZEMELY.VAzon == vallalat.VAzon && j.AKTUALIS == true && j.HOKOZI == false).ToList();
                    // Flattens the per-person deduction totals of those runs; these feed
                    // KiszamitElozoEviOszesLevonando and LevonasokUjraszamitasa.
                    List<eedb.SZLEVON> elozoEviSzemelyenkentiOsszlevonasok = elozoEviSzamfejtesek.SelectMany((j) => j.SZLEVON).ToList();

                    IEnumerable<eedb.JOGVISZONY> egyszerusitettekElozoEviJogviszonyai;
                    // With the flag set, every relation of every person is taken over.
                    if (egyszerusitettSzemelyekIs)
                        egyszerusitettekElozoEviJogviszonyai = vallalat.SZEMELY.SelectMany((eled) => eled.JOGVISZONY);
                    else
                        egyszerusitettekElozoEviJogviszonyai = vallalat.SZEMELY.SelectMany((eled) => eled.JOGVISZONY).Where((jv) => !(jv.FOGMOD == (string)Allando.FoglalkoztatasModja.Alkalmi6 || jv.FOGMOD == (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9 &&
                           (jv.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 || jv.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)));

                    // Persons are taken from the selected relations, so a person whose relations
                    // were all filtered out is not taken over. Distinct gives a person with
                    // several relations a single pass.
                    foreach (var elozeviSzemely in egyszerusitettekElozoEviJogviszonyai.Select((j) => j.SZEMELY).Distinct())
                    {
                        // Shows which person is being processed; no DoEvents follows, so
                        // repainting depends on the message loop.
                        Program.foForm.InfoSav = mozgas + " - " + elozeviSzemely.VEZNEV + " " + elozeviSzemely.UTONEV + "...";
                        ady.SZEMELY ujSzemely = null;
                        // Pairs each new dependent with its old row. It is used to read last
                        // year's dependent type and to translate dependent ids on TB benefit rows.
                        var elozoEviEltartottFej = new Dictionary<ady.ELTARTOTT, eedb.ELTARTOTT>();
                        if (torzsadatokat)
                        {
                            //Törzsadatok, Személy + eltartott, emlékeztető, csatolmány
                            ujSzemely = new ady.SZEMELY();
                            // The new person is attached to the new company before its child rows
                            // are copied.
                            ujSzemely.CopyDifferentType(elozeviSzemely);
                            ujVallalat.SZEMELY.Add(ujSzemely);
                            foreach (var eredetiEltartott in elozeviSzemely.ELTARTOTT)
                            {
                                // Each dependent is copied, attached and recorded in the pairing
                                // map in the same step, so every dependent of the new person has a
                                // map entry.
                                ady.ELTARTOTT ujEltartott = (ady.ELTARTOTT)SorMasolasa(eredetiEltartott, typeof(ady.ELTARTOTT), false);
                                ujSzemely.ELTARTOTT.Add(ujEltartott);
                                elozoEviEltartottFej.Add(ujEltartott, eredetiEltartott);
                            }
                            // Only reminders flagged Visszaallitando carry over.
                            foreach (var emlekeztetes in elozeviSzemely.EMLEKEZ.Where((e) => e.Visszaallitando))
                                ujSzemely.EMLEKEZ.Add((ady.EMLEKEZ)SorMasolasa(emlekeztetes, typeof(ady.EMLEKEZ), false));
                            foreach (var csatoltany in elozeviSzemely.Csatolmany)
                                ujSzemely.Csatolmany.Add((ady.Csatolmany)SorMasolasa(csatoltany, typeof(ady.Csatolmany), false));
                            foreach (var vegzettseg in elozeviSzemely.Vegzettseg)
                                ujSzemely.Vegzettseg.Add((ady.Vegzettseg)SorMasolasa(vegzettseg, typeof(ady.Vegzettseg), false));
                        }
                        else
                        {
                            // In payroll-only mode the person is matched by Azonosito among the
                            // existing company's persons. A person that is missing is reported and
                            // skipped, together with all of their relations.
                            ujSzemely = ujVallalat.SZEMELY.FirstOrDefault((sz) => sz.Azonosito == elozeviSzemely.Azonosito);
                            if (ujSzemely == null)
                            {
                                Uzenet(elozeviSzemely.VEZNEV + " " + elozeviSzemely.UTONEV + " személy nem vehető át mert nem szerepel az idei adatbázisban! ( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(elozeviSzemely.VALLAL.VAzon) + ")", false);
                                continue;
                            }
                        }

                        ady.JOGVISZONY ujJogviszony = null;
                        // The relations of this person among the selected ones, matched by
                        // Azonosito rather than by reference.
                        foreach (var elozoViJV in egyszerusitettekElozoEviJogviszonyai.Where((jov) => jov.SZEMELY.Azonosito == elozeviSzemely.Azonosito))
                        {
                            // Reset for each relation, so a row built for the previous relation is
                            // never reused in this relation's payroll step.
                            ujJogviszony = null;
                            //JOGVISZONY
                            //végtelen hurok miatt előbb a jogviszonyt másol és add hozzá a személyhez és csak ezután másolom a további altáblákat
                            if (torzsadatokat)
                            {
                                ujJogviszony = new ady.JOGVISZONY();
                                ujJogviszony.CopyDifferentType(elozoViJV);

                                // Leave entitlement is zeroed for simplified employment that is
                                // casual or film-extra, and for the Ostermelo_Vallakozo1 and
                                // Egyeb5 kinds whatever the mode.
                                if (ujJogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 &&
                                    (ujJogviszony.FOGMOD == (string)Allando.FoglalkoztatasModja.Alkalmi6 || ujJogviszony.FOGMOD == (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9) ||
                                    ujJogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 || ujJogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Egyeb5)
                                {
                                    ujJogviszony.ALAPSZAB = 0;
                                    ujJogviszony.SZABGYER = 0;
                                    ujJogviszony.SZABEGY = 0;
                                    ujJogviszony.SZABELEV = 0;
                                    ujJogviszony.SZABTENYL = 0;
                                }
                                else
                                {
                                    // Base leave is computed from the person's birth date and
                                    // employment kind, then narrowed to short.
                                    ujJogviszony.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(ujSzemely.SZULIDO, ujJogviszony.FoglalkozasJellege);
                                    ujJogviszony.SZABELEV = elozoViJV.SZABTENYL ?? 0; //eredeti tartozikomot átveszük, s lejjebb beállítjuk a kivettre

                                    // Carried leave is last year's SZABTENYL minus the days taken
                                    // according to OsszesKivettSzabadsag, floored at zero. For
                                    // example, 25 entitled and 22 taken carries 3; with 28 taken
                                    // the result is -3, which is set to 0.
                                    decimal szabadsagKivetel = OsszesKivettSzabadsag(elozoViJV, elozoEviSzamfejtesek);
                                    ujJogviszony.SZABELEV = (ujJogviszony.SZABELEV ?? 0) - szabadsagKivetel;
                                    if (ujJogviszony.SZABELEV < 0)
                                        ujJogviszony.SZABELEV = 0;

                                    // SZABTENYL is then recomputed pro rata by IdoaranyosSzabadsag
                                    // from this year's leave components and the entry and exit
                                    // dates.
                                    ujJogviszony.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(ujJogviszony,
                                        ujJogviszony.ALAPSZAB, ujJogviszony.SZABGYER, ujJogviszony.SzabadsagEgyebAranyositando,
                                        ujJogviszony.SZABELEV, ujJogviszony.SZABEGY, ujJogviszony.BELEPES, ujJogviszony.KILEPES);
                                }
                                // Carried-in contribution bases, allowances, deductions and day
                                // counts are cleared on the new relation.
                                // VanHozottSzochjMaganszemely takes last year's HozottEHO value.
                                ujJogviszony.HozottElozolegKivettBetegszabadsagNapok = null;
                                ujJogviszony.HozottEddigiEgyszFoglNapok = null;
                                ujJogviszony.HozottElozoNyugdijJarulekAlap = null;
                                ujJogviszony.HozottNyugdijJarulekKedv = null;
                                ujJogviszony.HozottNyugdijJarulekLevont = null;
                                ujJogviszony.HozottElozoEgbiztJarulekAlap = null;
                                ujJogviszony.HozottTermEgbiztJarulekKedv = null;
                                ujJogviszony.HozottTermEgbiztJarulekLevont = null;
                                ujJogviszony.HozottPenzbEgbiztJarulekKedv = null;
                                ujJogviszony.HozottPenzbEgbiztJarulekLevont = null;
                                ujJogviszony.HozottMunkaPiaciJarLevont = null;
                                ujJogviszony.HozottJarulekAdatokIgazolasra = false;
                                ujJogviszony.OstermeloMagasJarNegyedev = null;
                                ujJogviszony.VanHozottSzochjMaganszemely = elozoViJV.HozottEHO;

                                // For each allowance flag that is set, a missing start date
                                // defaults to the entry date BELEPES; start dates already present
                                // are kept.
                                if (ujJogviszony.Alatt25PalyakezdoKedv == true)
                                    if (ujJogviszony.Alatt25PalyakezdoKedvDatumtol == null)
                                        ujJogviszony.Alatt25PalyakezdoKedvDatumtol = ujJogviszony.BELEPES;
                                if (ujJogviszony.TartosAllaskeresoKedv == true)
                                    if (ujJogviszony.TartosAllaskeresoKedvDatumtol == null)
                                        ujJogviszony.TartosAllaskeresoKedvDatumtol = ujJogviszony.BELEPES;
                                if (ujJogviszony.SzabadValZonaKedv == true)
                                    if (ujJogviszony.SzabadValZonaKedvDatumtol == null)
                                        ujJogviszony.SzabadValZonaKedvDatumtol = ujJogviszony.BELEPES;
                                if (ujJogviszony.GyedetKovetoKedv == true)
                                    if (ujJogviszony.GyedetKovetoKedvDatumtol == null)
                                        ujJogviszony.GyedetKovetoKedvDatumtol = ujJogviszony.BELEPES;
                                if (ujJogviszony.GyedetKoveto3GYKedv == true)
                                    if (ujJogviszony.GyedetKoveto3GYKedvDatumtol == null)
                                        ujJogviszony.GyedetKoveto3GYKedvDatumtol = ujJogviszony.BELEPES;
                                if (ujJogviszony.KutatokUtaniKedv == true)
                                    if (ujJogviszony.KutatokUtaniKedvDatumtol == null)
                                        ujJogviszony.KutatokUtaniKedvDatumtol = ujJogviszony.BELEPES;
                                if (ujJogviszony.DoktorjeloltUtaniKedv == true)
                                    if (ujJogviszony.DoktorjeloltUtaniKedvDatumtol == null)
                                        ujJogviszony.DoktorjeloltUtaniKedvDatumtol = ujJogviszony.BELEPES;
                                if (ujJogviszony.MegvaltozottMunkakepesseg == true)
                                    if (ujJogviszony.MegvaltozottMunkakepessegDatumtol == null)
                                        ujJogviszony.MegvaltozottMunkakepessegDatumtol = ujJogviszony.BELEPES;

                                ujSzemely.JOGVISZONY.Add(ujJogviszony);

                                // Each dependent gets twelve monthly JOGEltartott rows for this
                                // relation. Their type comes from last year's "Fejlec_Konvert" row
                                // with the highest Honap. If no such row exists, the type is
                                // NemSzamit0 and an error is logged. A person with several
                                // relations gets a separate set of twelve per relation.
                                foreach (var eltartott in ujSzemely.ELTARTOTT)
                                {
                                    eedb.JOGEltartott elozoEviJogEltartot = elozoEviEltartottFej[eltartott].JOGEltartott.Where((jl) => jl.MODNEV == "Fejlec_Konvert").OrderByDescending((jl) => jl.Honap).FirstOrDefault();
                                    string tipus = (string)Allando.EltartottTipus.NemSzamit0;
                                    if (elozoEviJogEltartot != null)
                                        tipus = elozoEviJogEltartot.Tipus;
                                    else
                                        log.ErrorFormat("Nincs JOGELTARTOTT {0},{1}, (fogjell:{3},fogjmod:{2}) - {4}", Segedeszkoz.TeljesNev(ujSzemely, Segedeszkoz.NevTipus.Mostani), Segedeszkoz.TeljesNevEltarott(eltartott, Segedeszkoz.NevTipus.Mostani), ujJogviszony.FOGMOD, ujJogviszony.FoglalkozasJellege, ujVallalat.VAzon);
                                    for (int i = 1; i <= 12; i++)
                                    {
                                        var ujJogviszonyEltartott = new ady.JOGEltartott();
                                        ujJogviszonyEltartott.Tipus = tipus;
                                        ujJogviszonyEltartott.Honap = i;
                                        ujJogviszonyEltartott.ELTARTOTT = eltartott;
                                        ujJogviszonyEltartott.MODDATE = DateTime.Now;
                                        ujJogviszonyEltartott.MODNEV = Globalis.Felhasznalo.Nev;

                                        ujJogviszony.JOGEltartott.Add(ujJogviszonyEltartott);
                                    }
                                }
                                //csak meghivjuk a linq expresiont az order by-okkal, mert csak azt ertekeljuk ki, ha van eltartott
                                eedb.JOGEltartottKedvezmeny elozoJogEltartottKedvezmeny = elozoViJV.JOGEltartottKedvezmeny.OrderByDescending((jek) => jek.Honap).FirstOrDefault();
                                // Twelve monthly allowance rows are created only when the person
                                // has dependents. They copy the sharing settings from last year's
                                // latest row; if that row is missing, they fall back to no
                                // sharing, a value of 0 and no contribution use, with an error
                                // logged.
                                if (ujSzemely.ELTARTOTT.Count() != 0)
                                {
                                    for (int i = 1; i <= 12; i++)
                                    {
                                        var ujJogEltartottKedv = new ady.JOGEltartottKedvezmeny();
                                        ujJogEltartottKedv.Honap = i;
                                        if (elozoJogEltartottKedvezmeny != null)
                                        {
                                            ujJogEltartottKedv.CsaladiKedvJarulekokbol = elozoJogEltartottKedvezmeny.CsaladiKedvJarulekokbol;
                                            ujJogEltartottKedv.KedvMegosztasMod = elozoJogEltartottKedvezmeny.KedvMegosztasMod;
                                            ujJogEltartottKedv.KedvMegosztasErteke = elozoJogEltartottKedvezmeny.KedvMegosztasErteke;
                                        }
                                        else
                                        {
                                            log.ErrorFormat("Nincs JOGELTARTOTTKEDVEZMENY ({0}{1}) az átvetélnél! (fogjell:{3},fogjmod:{2})", Segedeszkoz.TeljesNev(ujSzemely, Segedeszkoz.NevTipus.Mostani), ujVallalat.VAzon, ujJogviszony.FOGMOD, ujJogviszony.FoglalkozasJellege);
                                            ujJogEltartottKedv.CsaladiKedvJarulekokbol = false;
                                            ujJogEltartottKedv.KedvMegosztasMod = (string)Allando.EltartottMegosztasMod.Nincs1;
                                            ujJogEltartottKedv.KedvMegosztasErteke = 0;
                                        }

                                        ujJogEltartottKedv.MODDATE = DateTime.Now;
                                        ujJogEltartottKedv.MODNEV = Globalis.Felhasznalo.Nev;

                                        ujJogviszony.JOGEltartottKedvezmeny.Add(ujJogEltartottKedv);
                                    }
                                }

                                if (elozoViJV.KTGHELY1 != null) //A KTGHELY-eket nem adjuk az ember jogviszonyahoz, hanem a munkaltatohoz
                                    ujJogviszony.KTGHELY1 = koltsegHelyekHasonlitasa[elozoViJV.KTGHELY1.KTGHELYAZON];

                                // Long-absence, monthly wage, working-time and job history rows
                                // are copied without remapping.
                                foreach (var huzTavollet in elozoViJV.HuzamosTavollet)
                                    ujJogviszony.HuzamosTavollet.Add((ady.HuzamosTavollet)SorMasolasa(huzTavollet, typeof(ady.HuzamosTavollet), false));

                                foreach (var eHavibER in elozoViJV.EHAVIBER)
                                    ujJogviszony.EHAVIBER.Add((ady.EHAVIBER)SorMasolasa(eHavibER, typeof(ady.EHAVIBER), false));

                                foreach (var eMunkaido in elozoViJV.EMUNKAIDO)
                                    ujJogviszony.EMUNKAIDO.Add((ady.EMUNKAIDO)SorMasolasa(eMunkaido, typeof(ady.EMUNKAIDO), false));

                                foreach (var eMunkaKor in elozoViJV.EMUNKAKOR)
                                    ujJogviszony.EMUNKAKOR.Add((ady.EMUNKAKOR)SorMasolasa(eMunkaKor, typeof(ady.EMUNKAKOR), false));

                                // Other-benefit assignments get the mapped EGYEBAZ. One with no
                                // current EGYEBJUT row is reported, logged and left out.
                                foreach (var jogEJUT in elozoViJV.JOGEJUT)
                                {
                                    var ujJogEJUT = new ady.JOGEJUT();
                                    ujJogEJUT.CopyDifferentType(jogEJUT);
                                    ujJogEJUT.EGYEBAZ = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, ujJogEJUT.EGYEBAZ);

                                    var egyebJut = Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault((te) => te.EGYEBAZ == ujJogEJUT.EGYEBAZ);
                                    if (egyebJut == null)
                                    {
                                        string uzenetStr = elozeviSzemely.VEZNEV + " " + elozeviSzemely.UTONEV + " egyik jogviszonya olyan egyéb juttatásra hivatkozik (kód:" + jogEJUT.EGYEBAZ + "), ami nincs benne az idei adatbázisban, a hivtkozást a program törölte!( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(elozeviSzemely.VALLAL.VAzon) + ")";
                                        Uzenet(uzenetStr, false);
                                        log.Info(uzenetStr);
                                    }
                                    else
                                    {
                                        bool beszurhato = true;
                                        // Insert rule: old codes listed in
                                        // KonvertaltJuttatotPenzosszegRegiKodok are kept only when
                                        // KellJuttatottPenzOsszevonando is set. Non-cash SZEP card
                                        // benefits need KellSZEPKartya, non-cash
                                        // EgyesMeghatarozott3 benefits need KellEgyesmeghat, and
                                        // any other benefit found this year is inserted. The list
                                        // is checked with the old code.
                                        if (KonvertaltJuttatotPenzosszegRegiKodok.Contains(jogEJUT.EGYEBAZ))
                                        {
                                            if (!KellJuttatottPenzOsszevonando)
                                                beszurhato = false;
                                        }
                                        else if (egyebJut.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
                                        {
                                            if (egyebJut.TermeszetbeniTipus == (string)Allando.TermeszetbeniTipus.SZEPKartya2)
                                            {
                                                if (!KellSZEPKartya)
                                                    beszurhato = false;
                                            }
                                            else if (egyebJut.TermeszetbeniTipus == (string)Allando.TermeszetbeniTipus.EgyesMeghatarozott3)
                                            {
                                                if (!KellEgyesmeghat)
                                                    beszurhato = false;
                                            }
                                        }
                                        if (beszurhato)
                                            ujJogviszony.JOGEJUT.Add(ujJogEJUT);
                                    }
                                }

                                foreach (var jogLev in elozoViJV.JOGLEVON)
                                {
                                    // Capped deductions (LEVMAX above 0) carry only the remainder
                                    // after last year's deducted total. A fully paid one is
                                    // skipped. For example, a cap of 100000 with 60000 deducted
                                    // becomes a new LEVMAX of 40000.
                                    if (jogLev.LEVMAX != null && jogLev.LEVMAX > 0)
                                    {
                                        decimal regiNettoOsszesLevvedOsszeg = KiszamitElozoEviOszesLevonando(jogLev, elozoEviSzemelyenkentiOsszlevonasok);
                                        if (jogLev.LEVMAX - regiNettoOsszesLevvedOsszeg <= 0)
                                            continue; //Csak azokat a levonast vesszuk at, ahova eleve tovabbi utalasrol dontottek, s nem azokat melyet visszakoszunk ( = lezartak)

                                        var ujJogLevon = new ady.JOGLEVON();
                                        ujJogLevon.CopyDifferentType(jogLev);
                                        // Remapped first, then checked against this year's
                                        // deduction master rows; a missing code drops the row with
                                        // a message and a log entry.
                                        ujJogLevon.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, ujJogLevon.LEVAZON);
                                        ujJogLevon.LEVMAX -= regiNettoOsszesLevvedOsszeg;

                                        var levon = Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault((te) => te.LEVAZON == ujJogLevon.LEVAZON);
                                        if (levon == null)
                                        {
                                            string uzenetStr = elozeviSzemely.VEZNEV + " " + elozeviSzemely.UTONEV + " egyik jogviszonya olyan levonásra hivatkozik (kód:" + jogLev.LEVAZON + "), ami nincs benne az idei adatbázisban, a hivtkozást a program törölte!( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(elozeviSzemely.VALLAL.VAzon) + ")";
                                            Uzenet(uzenetStr, false);
                                            log.Info(uzenetStr);
                                        }
                                        else
                                        {
                                            ujJogviszony.JOGLEVON.Add(ujJogLevon);

                                            // A single detail row with Sorszam 1 records the
                                            // remaining amount as OsszesLevonandoOsszeg and last
                                            // year's total as ElozoEvekKifizetettOsszeg, which is
                                            // set only when that total is nonzero. In the example
                                            // above these are 40000 and 60000.
                                            var elozoEviJogLev = new ady.JOGLevonasReszlet();
                                            elozoEviJogLev.Sorszam = 1;
                                            elozoEviJogLev.BehajtasiJutalekAlapja = false;
                                            elozoEviJogLev.Megnevezes = jogLev.Levonas.LEVNEV ?? "";
                                            elozoEviJogLev.Jogosult = jogLev.LEVKEDV ?? "";
                                            elozoEviJogLev.JogosultCim = jogLev.LEVKCIM;
                                            elozoEviJogLev.Bankszamlaszam = jogLev.LEVBANK ?? "";
                                            elozoEviJogLev.OsszesLevonandoOsszeg = ujJogLevon.LEVMAX ?? 0;
                                            if (regiNettoOsszesLevvedOsszeg != 0)
                                                elozoEviJogLev.ElozoEvekKifizetettOsszeg = regiNettoOsszesLevvedOsszeg;
                                            elozoEviJogLev.ElozoEvekJutalekOsszeg = 0;
                                            elozoEviJogLev.MODNEV = jogLev.MODNEV;
                                            elozoEviJogLev.MODDATE = jogLev.MODDATE;
                                            ujJogLevon.JOGLevonasReszlet.Add(elozoEviJogLev);
                                            // When a decision number is filled, a warning is shown
                                            // if the beneficiary's name is empty or if both the
                                            // bank account and the address are empty. The
                                            // deduction itself is still kept.
                                            if (ujJogLevon.LEVHAT.NotNullOrEmpty())
                                            {
                                                if (elozoEviJogLev.Jogosult.NullOrEmpty() || (elozoEviJogLev.Bankszamlaszam.NullOrEmpty() && elozoEviJogLev.JogosultCim.NullOrEmpty()))
                                                {
                                                    string uzenetStr = elozeviSzemely.VEZNEV + " " + elozeviSzemely.UTONEV + " egyik jogviszonyban rögzített levonásaban a határozatszám kitöltött, de a jogosult neve és/vagy bankszámlaszáma/címe nem! (levonás kód:" + jogLev.LEVAZON + ", cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(elozeviSzemely.VALLAL.VAzon) + ")";
                                                    Uzenet(uzenetStr, false);
                                                    log.Info(uzenetStr);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Uncapped deductions (LEVMAX null or not positive) are
                                        // copied whole with the mapped LEVAZON.
                                        var ujJogLevon = new ady.JOGLEVON();
                                        ujJogLevon.CopyDifferentType(jogLev);
                                        ujJogLevon.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, ujJogLevon.LEVAZON);

                                        var levon = Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault((te) => te.LEVAZON == ujJogLevon.LEVAZON);
                                        if (levon == null)
                                        {
                                            string uzenetStr = elozeviSzemely.VEZNEV + " " + elozeviSzemely.UTONEV + " egyik jogviszonya olyan levonásra hivatkozik (kód:" + jogLev.LEVAZON + "), ami nincs benne az idei adatbázisban, a hivtkozást a program törölte!( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(elozeviSzemely.VALLAL.VAzon) + ")";
                                            Uzenet(uzenetStr, false);
                                            log.Info(uzenetStr);
                                        }
                                        else
                                        {
                                            ujJogviszony.JOGLEVON.Add(ujJogLevon);

                                            //Csak azokhoz szamolok atvitt osszeget, amelynek van allando atutalasi szamlaja
                                            if (jogLev.LEVBANK.NotNullOrEmpty())
                                            {
                                                var elozoEviJogLev = new ady.JOGLevonasReszlet();
                                                elozoEviJogLev.Sorszam = 1;
                                                elozoEviJogLev.BehajtasiJutalekAlapja = false;
                                                elozoEviJogLev.Megnevezes = jogLev.Levonas.LEVNEV ?? "";
                                                elozoEviJogLev.Jogosult = jogLev.LEVKEDV ?? "";
                                                elozoEviJogLev.JogosultCim = jogLev.LEVKCIM;
                                                elozoEviJogLev.Bankszamlaszam = jogLev.LEVBANK ?? "";
                                                // Here OsszesLevonandoOsszeg is LEVMAX, or 0 when
                                                // LEVMAX is null, and no earlier payment is
                                                // recorded.
                                                elozoEviJogLev.OsszesLevonandoOsszeg = ujJogLevon.LEVMAX ?? 0;
                                                elozoEviJogLev.ElozoEvekKifizetettOsszeg = 0;
                                                elozoEviJogLev.ElozoEvekJutalekOsszeg = 0;
                                                elozoEviJogLev.MODNEV = jogLev.MODNEV;
                                                elozoEviJogLev.MODDATE = jogLev.MODDATE;
                                                ujJogLevon.JOGLevonasReszlet.Add(elozoEviJogLev);
                                                if (ujJogLevon.LEVHAT.NotNullOrEmpty())
                                                {
                                                    if (elozoEviJogLev.Jogosult.NullOrEmpty() || (elozoEviJogLev.Bankszamlaszam.NullOrEmpty() && elozoEviJogLev.JogosultCim.NullOrEmpty()))
                                                    {
                                                        string uzenetStr = elozeviSzemely.VEZNEV + " " + elozeviSzemely.UTONEV + " egyik jogviszonyban rögzített levonásaban a határozatszám kitöltött, de a jogosult neve és/vagy bankszámlaszáma/címe nem! (levonás kód:" + jogLev.LEVAZON + ", cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(elozeviSzemely.VALLAL.VAzon) + ")";
                                                        Uzenet(uzenetStr, false);
                                                        log.Info(uzenetStr);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Wage-supplement assignments follow the same remap, check and
                                // drop steps, checked against POTLEK.
                                foreach (var potlek in elozoViJV.JOGPOTLEK)
                                {
                                    var ujJogPOTLEK = new ady.JOGPOTLEK();
                                    ujJogPOTLEK.CopyDifferentType(potlek);
                                    ujJogPOTLEK.POTAZON = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, ujJogPOTLEK.POTAZON);

                                    if (Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault((te) => te.POTAZON == ujJogPOTLEK.POTAZON) == null)
                                    {
                                        string uzenetStr = elozeviSzemely.VEZNEV + " " + elozeviSzemely.UTONEV + " egyik jogviszonya olyan bérpótlékra hivatkozik (kód:" + potlek.POTAZON + "), ami nincs benne az idei adatbázisban, a hivtkozást a program törölte!( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(elozeviSzemely.VALLAL.VAzon) + ")";
                                        Uzenet(uzenetStr, false);
                                        log.Info(uzenetStr);
                                    }
                                    else
                                        ujJogviszony.JOGPOTLEK.Add(ujJogPOTLEK);
                                }

                                // TB benefit assignments are checked against TBELLATAS. Their
                                // copied ELTARTAZ still holds last year's dependent id at this
                                // point.
                                foreach (var jogTBell in elozoViJV.JOGTBELL)
                                {
                                    var ujJogTBell = new ady.JOGTBELL();
                                    ujJogTBell.CopyDifferentType(jogTBell);
                                    ujJogTBell.ELLAZON = TorzsAzonosito(Allando.TorzsTipus.TBellatas, ujJogTBell.ELLAZON);

                                    if (Adatbazis.DB.PellaLorBer.TBELLATAS.FirstOrDefault((te) => te.ELLAZON == ujJogTBell.ELLAZON) == null)
                                    {
                                        string uzenetStr = elozeviSzemely.VEZNEV + " " + elozeviSzemely.UTONEV + " egyik jogviszonya olyan TB ellátásra hivatkozik (kód:" + jogTBell.ELLAZON + "), ami nincs benne az idei adatbázisban, a hivtkozást a program törölte!( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(elozeviSzemely.VALLAL.VAzon) + ")";
                                        Uzenet(uzenetStr, false);
                                        log.Info(uzenetStr);
                                    }
                                    else
                                        ujJogviszony.JOGTBELL.Add(ujJogTBell);
                                }

                                // Saved before dependent ids are translated, so the new dependents
                                // exist as saved rows when their ELTARTAZ is read. The translated
                                // values are written by the next save.
                                Adatbazis.DB.SaveDB(false, false, false);
                                foreach (var jogTBell in ujJogviszony.JOGTBELL)
                                {
                                    if (jogTBell.ELTARTAZ != null)
                                    {
                                        // The old dependent is found by id. Its new counterpart is
                                        // then found by matching VNEV and KNEV among this person's
                                        // pairs, and the first match wins when names repeat. A
                                        // default pair from FirstOrDefault has a null Key, which
                                        // marks no match.
                                        eedb.ELTARTOTT regiEltartott = elozoEviDB.ELTARTOTT.FirstOrDefault((elt) => elt.ELTARTAZ == jogTBell.ELTARTAZ);
                                        if (regiEltartott != null)
                                        {
                                            var regiujEltartottPar = elozoEviEltartottFej.FirstOrDefault((krl) => krl.Value.VNEV == regiEltartott.VNEV && krl.Value.KNEV == regiEltartott.KNEV);
                                            if (regiujEltartottPar.Key != null)
                                                jogTBell.ELTARTAZ = regiujEltartottPar.Key.ELTARTAZ; //csak beallitjuk az uj kodjat, hogy az adatbazis imposrtalja a kapcsolotablat
                                            else
                                            {
                                                jogTBell.ELTARTAZ = null; //csak, hogy fussion a SaveDB-be
                                                log.ErrorFormat("Hiányzik az új eltartott a JOGTBELL-ből! {0}, {1} {2}", Segedeszkoz.TeljesNev(ujSzemely, Segedeszkoz.NevTipus.Mostani), regiEltartott.VNEV + " " + regiEltartott.KNEV, ujVallalat.VAzon);
                                            }
                                        }
                                        else
                                        {
                                            // A reference to an old dependent that does not exist
                                            // is logged and cleared.
                                            log.ErrorFormat("Hiányzik az régi eltartott a JOGTBELL-ből! {0}, ELTARTAZ: {1} {2}", Segedeszkoz.TeljesNev(ujSzemely, Segedeszkoz.NevTipus.Mostani), jogTBell.ELTARTAZ, ujVallalat.VAzon);
                                            jogTBell.ELTARTAZ = null; //csak, hogy fussion a SaveDB-be, mert az eredeti nem letezik
                                        }
                                    }
                                }
                            }

                            // Saved once per relation, also in payroll-only mode, where nothing
                            // was copied.
                            Adatbazis.DB.SaveDB(false, false, false);
                            if (szamfejtesAdatokat)
                            {
                                if (ujJogviszony == null) //Ha a szama fejtestberi adatokat csak atvonok (azaz nem torzsadatokkal egysutt), akkor azt kene feltelezzuk, hogy letezik a jogviszony
                                    ujJogviszony = IdeiJogviszonyMeghatrozasa(elozoViJV, ujVallalat);

                                // If there is no relation this year, a message is shown and the
                                // payroll figures are skipped for that relation only.
                                if (ujJogviszony == null)
                                    Uzenet(elozoViJV.SZEMELY.VEZNEV + " " + elozoViJV.SZEMELY.UTONEV + " jogviszonya nem vehető át mert nem szerepel az idei adatbázisban! ( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(elozoViJV.SZEMELY.VALLAL.VAzon) + ")", false);
                                else
                                {
                                    // In payroll-only mode, carried leave is recomputed on the
                                    // existing row in the same way as in master mode, keeping its
                                    // current ALAPSZAB and other components, and its deductions
                                    // are recalculated by LevonasokUjraszamitasa.
                                    if (!torzsadatokat)
                                    {
                                        ujJogviszony.SZABELEV = elozoViJV.SZABTENYL ?? 0;
                                        decimal szabadsagKivetel = OsszesKivettSzabadsag(elozoViJV, elozoEviSzamfejtesek);
                                        ujJogviszony.SZABELEV = (ujJogviszony.SZABELEV ?? 0) - szabadsagKivetel;
                                        if (ujJogviszony.SZABELEV < 0)
                                            ujJogviszony.SZABELEV = 0;

                                        ujJogviszony.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(ujJogviszony,
                                            ujJogviszony.ALAPSZAB, ujJogviszony.SZABGYER, ujJogviszony.SzabadsagEgyebAranyositando,
                                            ujJogviszony.SZABELEV, ujJogviszony.SZABEGY, ujJogviszony.BELEPES, ujJogviszony.KILEPES);

                                        LevonasokUjraszamitasa(elozoEviSzemelyenkentiOsszlevonasok, ujJogviszony, elozoViJV);
                                    }

                                    //Fejlécadatok
                                    List<eedb.SZAMFEJT> szamfejtesekEmberenkent = elozoEviSzamfejtesek.Where((j) => j.JOGVISZONY == elozoViJV).ToList();
                                    // Each of the five calculators gets the old relation, the new
                                    // one and only that relation's payroll runs, matched by
                                    // reference, and fills header figures for the new year.
                                    EGBiztJarulekElozoEvSzamol(elozoViJV, ujJogviszony, szamfejtesekEmberenkent);
                                    NemRendszeresElozoEvSzamol(elozoViJV, ujJogviszony, szamfejtesekEmberenkent);
                                    ElozoTavolletSzamol(elozoViJV, ujJogviszony, szamfejtesekEmberenkent);
                                    MunkPJarulekNegyedevekSzamol(elozoViJV, ujJogviszony, szamfejtesekEmberenkent);
                                    TavolletAdatokSzamol(elozoViJV, ujJogviszony, szamfejtesekEmberenkent);
                                }
                            }
                        }
                    }

                    Program.foForm.InfoSav = "";
                    // The final save and the commit are reached only when no exception occurred.
                    Adatbazis.DB.SaveDB(false, true, false);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // The rollback undoes what the earlier saves wrote. The shared context is then
                    // reset, so entities added before the failure are not left in it for a later
                    // save. The exception is logged and a failure message names the company code.
                    tran.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    log.Error(ex);
                    Uzenet(string.Format("Hiba a(z) {0} kódú cég átvétele közben, az átvétel nem sikeres!", Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon)), true);
                }
                finally
                {
                    // Clears the status bar after success, after an early return and after a
                    // failure.
                    Program.foForm.InfoSav = "";
                }
            }
        }
    }
}
