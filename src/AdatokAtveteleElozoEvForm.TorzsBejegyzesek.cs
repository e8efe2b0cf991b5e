/*
 * Merges master-data rows of several kinds (bérpótlék, nem rendszeres jövedelem, levonás, TB
 * ellátás, biztosító, egyéb juttatás) from an ElozoEviDB entity into the current PellaLorBer
 * context. For each row, HozzaadTorzsBejegyzes looks up the same code: a missing code is inserted
 * as is, an identical row is skipped, a row that is one field away from another row is remapped to
 * that row's code, and otherwise the row gets the next free code. Every code change is written as
 * an old-to-new pair into TorzsKodSzotar. TorzsAzonosito later reads those pairs to translate
 * references, such as the insurer code on an EGYEBJUT row. SorKulonbsegekSzama does the
 * field-by-field comparison by reflection, and the form also manages related checkbox states.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Reflection;

using ClassExtensions;

using Ber.Adatbazis;
using Ber.ElozoEviDB;
namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : Ber.OsForm
    {
        /// <summary>
        /// Az param elemet hozazadja a torzshoz. Ha olyan mar van akkor ossehasonlitja
        /// Maximum 1 elteres eseten talalt elemre torzsKodSzotar bejegyzest vesz fel
        /// 2 es tobb elteres eseten uj koddal hozzaadja
        /// </summary>
        /// <param name="elem">letrehozando torzsbejegyzes</param>
        /// <param name="tipus">torzsbejegyzes tipusa</param>
        /// <returns>visszateresi ertek: a betolteskor eredetileg megadott azonosito uj erteke.
        /// Ha nem kellett uj azonosito akkor 0 a visszateresi ertek </returns>
        public int HozzaadTorzsBejegyzes(EntityObject elem, Allando.TorzsTipus tipus)
        {
            // Stays 0 unless a brand-new code is allocated below, so 0 tells the caller that the
            // row kept its code, was skipped or was remapped to an existing code.
            int UjAzon = 0;
            // Every branch follows the same pattern: look up the code, compare, try to remap,
            // otherwise allocate max+1. Only the entity set, the key property and the messages
            // differ, so a change to the logic has to be repeated in all six branches.
            if (tipus == Allando.TorzsTipus.Berpotlek)
            {
                // nem elozo evbol vesszuk at csak bal joldalon allnak a mezok
                POTLEK ujElem = new POTLEK();
                ujElem.CopyDifferentType(elem);
                ujElem.VAzon = null; // "SCOPE_IDENTITY()" varos dologgal felulirodik

                // The lookup matches on the code alone. If several rows share the code, the first
                // one returned is used.
                POTLEK bal = (from e in DB.PellaLorBer.POTLEK where e.POTAZON == ujElem.POTAZON select e).FirstOrDefault();

                if (bal != null)
                {
                    string kulonbsegSzoveg = "";
                    // Passing true makes the comparison build the list of differing field names. A
                    // result of 0 means an identical row already exists, so nothing is added and
                    // the method returns 0.
                    if (SorKulonbsegekSzama(ujElem, bal, tipus, ref kulonbsegSzoveg, true) != 0)
                    { // ha a sor akkor azonos ha nem azonos akkor ujat hoz letre
                        bool vanUjBesorolas = false;
                        // The comparisons in this loop pass no flag, so kulonbsegSzoveg keeps the
                        // list built against the same-code row, and that list is what gets logged
                        // if a new code is allocated.
                        foreach (POTLEK jobb in DB.PellaLorBer.POTLEK)
                        {
                            int kuloSzam = SorKulonbsegekSzama(ujElem, jobb, tipus, ref kulonbsegSzoveg);
                            // A fully identical row under any code counts as already present. No
                            // row is added and no TorzsKodSzotar entry is written.
                            if (kuloSzam == 0)
                            {
                                vanUjBesorolas = true;
                                break;
                            }
                            // The code property is itself one of the compared fields, so one
                            // difference together with a different code means all other fields
                            // match. For example, incoming POTAZON 5 equals row 9 except for the
                            // code, so the pair 5→9 is recorded and nothing is inserted.
                            if (kuloSzam == 1 && ujElem.POTAZON != jobb.POTAZON)
                            {
                                TorzsKodSzotarUjElem(ujElem.POTAZON, jobb.POTAZON, tipus);
                                vanUjBesorolas = true;
                                break;
                            }
                        }

                        // Allocation example: incoming code 5 differs from row 5 in three fields,
                        // no row is within one difference, and the largest POTAZON is 12. The row
                        // is then saved with code 13, the pair 5→13 is recorded, and 13 is
                        // returned.
                        if (!vanUjBesorolas)
                        {
                            // Max over the nullable column gives null when there are no values,
                            // and the fallback then yields code 1.
                            int? azon = (from e in DB.PellaLorBer.POTLEK select e.POTAZON).Max();
                            UjAzon = (azon.HasValue ? azon.Value : 0) + 1;
                            // The user sees only the code change. The log line also carries the
                            // list of differing field names.
                            Uzenet("A(z) " + ujElem.POTAZON.ToString() + " kódú bérpótlék bejegyzés új kódja:" + UjAzon.ToString());
                            log.Info("A(z) " + ujElem.POTAZON.ToString() + " kódú bérpótlék bejegyzés új kódja:" + UjAzon.ToString() + kulonbsegSzoveg);
                            // The pair is recorded before ujElem.POTAZON is overwritten, because
                            // afterwards the original code is lost.
                            TorzsKodSzotarUjElem(ujElem.POTAZON, UjAzon, tipus);
                            ujElem.POTAZON = UjAzon;
                            // The add only attaches the row to the context. It is persisted by the
                            // SaveDB call at the end of the method.
                            DB.PellaLorBer.AddToPOTLEK(ujElem);
                        }
                    }
                }
                else
                {
                    // No row has this code, so the row keeps its own code, no TorzsKodSzotar entry
                    // is written, and the method returns 0.
                    DB.PellaLorBer.AddToPOTLEK(ujElem);
                }
            }
            else if (tipus == Allando.TorzsTipus.NemRendszeresJovedelem) // NemRend
            {
                // nem elozo evbol vesszuk at csak bal joldalon allnak a mezok
                NemRend ujElem = new NemRend();
                ujElem.CopyDifferentType(elem);
                ujElem.VAzon = null; // "SCOPE_IDENTITY()" varos dologgal felulirodik
                // ujKileposor currently returns its argument unchanged, so ADLAPSOR is carried
                // over as it was.
                ujElem.ADLAPSOR = ujKileposor(ujElem.ADLAPSOR);

                NemRend bal = (from e in DB.PellaLorBer.NemRend where e.NEMRAZ == ujElem.NEMRAZ select e).FirstOrDefault();

                if (bal != null)
                {
                    string kulonbsegSzoveg = "";
                    if (SorKulonbsegekSzama(ujElem, bal, tipus, ref kulonbsegSzoveg, true) != 0)
                    { // ha a sor akkor azonos ha nem azonos akkor ujat hoz letre
                        bool vanUjBesorolas = false;
                        foreach (NemRend jobb in DB.PellaLorBer.NemRend)
                        {
                            int kuloSzam = SorKulonbsegekSzama(ujElem, jobb, tipus, ref kulonbsegSzoveg);
                            if (kuloSzam == 0)
                            {
                                vanUjBesorolas = true;
                                break;
                            }
                            // Same remapping rule as for bérpótlék, keyed on NEMRAZ.
                            if (kuloSzam == 1 && ujElem.NEMRAZ != jobb.NEMRAZ)
                            {
                                TorzsKodSzotarUjElem(ujElem.NEMRAZ, jobb.NEMRAZ, tipus);
                                vanUjBesorolas = true;
                                break;
                            }
                        }

                        if (!vanUjBesorolas)
                        {
                            // Next free NEMRAZ is the current maximum + 1, or 1 if the column has
                            // no values.
                            int? azon = (from e in DB.PellaLorBer.NemRend select e.NEMRAZ).Max();
                            UjAzon = (azon.HasValue ? azon.Value : 0) + 1;
                            Uzenet("A(z) " + ujElem.NEMRAZ.ToString() + " kódú nem rendszeres juttatás bejegyzés új kódja:" + UjAzon.ToString());
                            log.Info("A(z) " + ujElem.NEMRAZ.ToString() + " kódú nem rendszeres juttatás bejegyzés új kódja:" + UjAzon.ToString() + kulonbsegSzoveg);
                            TorzsKodSzotarUjElem(ujElem.NEMRAZ, UjAzon, tipus);
                            ujElem.NEMRAZ = UjAzon;
                            DB.PellaLorBer.AddToNemRend(ujElem);
                        }
                    }
                }
                else
                {
                    // A new code value is inserted unchanged, and 0 is returned.
                    DB.PellaLorBer.AddToNemRend(ujElem);
                }
            }
            else if (tipus == Allando.TorzsTipus.Levonas) // Levonas
            {
                // nem elozo evbol vesszuk at csak bal joldalon allnak a mezok
                Levonas ujElem = new Levonas();
                ujElem.CopyDifferentType(elem);
                ujElem.VAzon = null; // "SCOPE_IDENTITY()" varos dologgal felulirodik
                // Like NemRend, a levonás row has VAzon cleared and ADLAPSOR passed through
                // ujKileposor.
                ujElem.ADLAPSOR = ujKileposor(ujElem.ADLAPSOR);

                Levonas bal = (from e in DB.PellaLorBer.Levonas where e.LEVAZON == ujElem.LEVAZON select e).FirstOrDefault();

                if (bal != null)
                {
                    string kulonbsegSzoveg = "";
                    if (SorKulonbsegekSzama(ujElem, bal, tipus, ref kulonbsegSzoveg, true) != 0)
                    { // ha a sor akkor azonos ha nem azonos akkor ujat hoz letre
                        bool vanUjBesorolas = false;
                        foreach (Levonas jobb in DB.PellaLorBer.Levonas)
                        {
                            int kuloSzam = SorKulonbsegekSzama(ujElem, jobb, tipus, ref kulonbsegSzoveg);
                            if (kuloSzam == 0)
                            {
                                vanUjBesorolas = true;
                                break;
                            }
                            // Same remapping rule as for bérpótlék, keyed on LEVAZON.
                            if (kuloSzam == 1 && ujElem.LEVAZON != jobb.LEVAZON)
                            {
                                TorzsKodSzotarUjElem(ujElem.LEVAZON, jobb.LEVAZON, tipus);
                                vanUjBesorolas = true;
                                break;
                            }
                        }

                        if (!vanUjBesorolas)
                        {
                            // Next free LEVAZON is computed the same way, as maximum + 1.
                            int? azon = (from e in DB.PellaLorBer.Levonas select e.LEVAZON).Max();
                            UjAzon = (azon.HasValue ? azon.Value : 0) + 1;
                            Uzenet("A(z) " + ujElem.LEVAZON.ToString() + " kódú levonás bejegyzés új kódja:" + UjAzon.ToString());
                            log.Info("A(z) " + ujElem.LEVAZON.ToString() + " kódú levonás bejegyzés új kódja:" + UjAzon.ToString() + kulonbsegSzoveg);
                            TorzsKodSzotarUjElem(ujElem.LEVAZON, UjAzon, tipus);
                            ujElem.LEVAZON = UjAzon;
                            DB.PellaLorBer.AddToLevonas(ujElem);
                        }
                    }
                }
                else
                {
                    // A new code value is inserted unchanged, and 0 is returned.
                    DB.PellaLorBer.AddToLevonas(ujElem);
                }
            }
            else if (tipus == Allando.TorzsTipus.TBellatas) // TbELLATAS
            {
                // nem elozo evbol vesszuk at csak bal joldalon allnak a mezok
                TBELLATAS ujElem = new TBELLATAS();
                // Unlike the branches above, TBELLATAS rows keep VAzon and have no ADLAPSOR step.
                ujElem.CopyDifferentType(elem);

                TBELLATAS bal = (from e in DB.PellaLorBer.TBELLATAS where e.ELLAZON == ujElem.ELLAZON select e).FirstOrDefault();

                if (bal != null)
                {
                    string kulonbsegSzoveg = "";
                    if (SorKulonbsegekSzama(ujElem, bal, tipus, ref kulonbsegSzoveg, true) != 0)
                    { // ha a sor akkor azonos ha nem azonos akkor ujat hoz letre
                        bool vanUjBesorolas = false;
                        foreach (TBELLATAS jobb in DB.PellaLorBer.TBELLATAS)
                        {
                            int kuloSzam = SorKulonbsegekSzama(ujElem, jobb, tipus, ref kulonbsegSzoveg);
                            if (kuloSzam == 0)
                            {
                                vanUjBesorolas = true;
                                break;
                            }
                            // Same remapping rule as for bérpótlék, keyed on ELLAZON.
                            if (kuloSzam == 1 && ujElem.ELLAZON != jobb.ELLAZON)
                            {
                                TorzsKodSzotarUjElem(ujElem.ELLAZON, jobb.ELLAZON, tipus);
                                vanUjBesorolas = true;
                                break;
                            }
                        }

                        if (!vanUjBesorolas)
                        {
                            // Next free ELLAZON is maximum + 1, or 1 if the column has no values.
                            int? azon = (from e in DB.PellaLorBer.TBELLATAS select e.ELLAZON).Max();
                            UjAzon = (azon.HasValue ? azon.Value : 0) + 1;
                            Uzenet("A(z) " + ujElem.ELLAZON.ToString() + " kódú TB ellátás bejegyzés új kódja:" + UjAzon.ToString());
                            log.Info("A(z) " + ujElem.ELLAZON.ToString() + " kódú TB ellátás bejegyzés új kódja:" + UjAzon.ToString() + kulonbsegSzoveg);
                            TorzsKodSzotarUjElem(ujElem.ELLAZON, UjAzon, tipus);
                            ujElem.ELLAZON = UjAzon;
                            DB.PellaLorBer.AddToTBELLATAS(ujElem);
                        }
                    }
                }
                else
                {
                    // A new code value is inserted unchanged, and 0 is returned.
                    DB.PellaLorBer.AddToTBELLATAS(ujElem);
                }
            }
            else if (tipus == Allando.TorzsTipus.Biztosito) // Biztosito
            {
                // nem elozo evbol vesszuk at csak bal joldalon allnak a mezok
                Biztosito ujElem = new Biztosito();
                // Biztosito rows are also copied without clearing VAzon or touching ADLAPSOR.
                ujElem.CopyDifferentType(elem);

                Biztosito bal = (from e in DB.PellaLorBer.Biztosito where e.Azon == ujElem.Azon select e).FirstOrDefault();

                if (bal != null)
                {
                    string kulonbsegSzoveg = "";
                    if (SorKulonbsegekSzama(ujElem, bal, tipus, ref kulonbsegSzoveg, true) != 0)
                    { // ha a sor akkor azonos ha nem azonos akkor ujat hoz letre
                        bool vanUjBesorolas = false;
                        foreach (Biztosito jobb in DB.PellaLorBer.Biztosito)
                        {
                            int kuloSzam = SorKulonbsegekSzama(ujElem, jobb, tipus, ref kulonbsegSzoveg);
                            if (kuloSzam == 0)
                            {
                                vanUjBesorolas = true;
                                break;
                            }
                            // Biztosito pairs recorded here are the ones TorzsAzonosito uses later
                            // to translate the Biztosito reference of EGYEBJUT rows.
                            if (kuloSzam == 1 && ujElem.Azon != jobb.Azon)
                            {
                                TorzsKodSzotarUjElem(ujElem.Azon, jobb.Azon, tipus);
                                vanUjBesorolas = true;
                                break;
                            }
                        }

                        if (!vanUjBesorolas)
                        {
                            int? azon = (from e in DB.PellaLorBer.Biztosito select e.Azon).Max();
                            UjAzon = (azon.HasValue ? azon.Value : 0) + 1;
                            Uzenet("A(z) " + ujElem.Azon.ToString() + " kódú biztosító bejegyzés új kódja:" + UjAzon.ToString());
                            log.Info("A(z) " + ujElem.Azon.ToString() + " kódú biztosító bejegyzés új kódja:" + UjAzon.ToString() + kulonbsegSzoveg);
                            TorzsKodSzotarUjElem(ujElem.Azon, UjAzon, tipus);
                            // After this assignment, the recorded pair is the only link between
                            // the old Azon and the new one.
                            ujElem.Azon = UjAzon;
                            DB.PellaLorBer.AddToBiztosito(ujElem);
                        }
                    }
                }
                else
                {
                    // A new code value is inserted unchanged, and 0 is returned.
                    DB.PellaLorBer.AddToBiztosito(ujElem);
                }
            }
            else if (tipus == Allando.TorzsTipus.EgyebJuttatas) // EgyebJut
            {
                // nem elozo evbol vesszuk at csak bal joldalon allnak a mezok
                EGYEBJUT ujElem = new EGYEBJUT();
                // The EGYEBJUT branch adjusts several fields before comparing, so the comparison
                // and any insert see the adjusted values.
                ujElem.CopyDifferentType(elem);
                ujElem.VAzon = null; // "SCOPE_IDENTITY()" varos dologgal felulirodik
                ujElem.ADLAPSOR = ujKileposor(ujElem.ADLAPSOR);

                // 138000Ft ot 149000Ft ra csereljuk
                if (ujElem.LevonhatoFT == 138000)
                    ujElem.LevonhatoFT = 149000;

                // osszevonodnak az SZÉP-kártya értékek (az eredeti 158-as oszlopa NEM kell)
                ujElem.SzochjJuttatasokUtaniMunkaltatoKoteles = ((Ber.ElozoEviDB.EGYEBJUT)elem).EUHKOT; //.EMK
                // These values are read from the source row itself, so elem must be a
                // Ber.ElozoEviDB.EGYEBJUT here, otherwise the cast throws InvalidCastException.
                ujElem.SzochjMaganszemelyKoteles = ((Ber.ElozoEviDB.EGYEBJUT)elem).EUH14KOT; //.ESZOCHMK 
                // Only rows whose source has SzamitasiMod NemPenzbeli3 together with
                // TermeszetbeniTipus "5" are converted. Their calculation mode, flags and amounts
                // are overwritten as below.
                if (((Ber.ElozoEviDB.EGYEBJUT)elem).SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 && ((Ber.ElozoEviDB.EGYEBJUT)elem).TermeszetbeniTipus == "5")
                {
                    ujElem.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1;
                    ujElem.TermeszetbeniTipus = "";
                    ujElem.SZOCHOKOT = true; //.ESZOCHOK
                    ujElem.NYJKOT = true;
                    ujElem.ADLAPSOR = "1";
                    ujElem.BerenKivuliErthatFT = 0;

                    // The list stores the code as it was before any renumbering further down, so
                    // it holds the incoming code even when the row later receives a new one.
                    KonvertaltJuttatotPenzosszegRegiKodok.Add(ujElem.EGYEBAZ);
                }

                // The lookup and comparison run after the adjustments above, so an adjusted row
                // can differ from an otherwise identical stored row.
                EGYEBJUT bal = (from e in DB.PellaLorBer.EGYEBJUT where e.EGYEBAZ == ujElem.EGYEBAZ select e).FirstOrDefault();

                if (bal != null)
                {
                    string kulonbsegSzoveg = "";
                    if (SorKulonbsegekSzama(ujElem, bal, tipus, ref kulonbsegSzoveg, true) != 0)
                    { // ha a sor akkor azonos ha nem azonos akkor ujat hoz letre
                        bool vanUjBesorolas = false;
                        foreach (EGYEBJUT jobb in DB.PellaLorBer.EGYEBJUT)
                        {
                            int kuloSzam = SorKulonbsegekSzama(ujElem, jobb, tipus, ref kulonbsegSzoveg);
                            if (kuloSzam == 0)
                            {
                                vanUjBesorolas = true;
                                break;
                            }
                            // Same remapping rule as for bérpótlék, keyed on EGYEBAZ.
                            if (kuloSzam == 1 && ujElem.EGYEBAZ != jobb.EGYEBAZ)
                            {
                                TorzsKodSzotarUjElem(ujElem.EGYEBAZ, jobb.EGYEBAZ, tipus);
                                vanUjBesorolas = true;
                                break;
                            }
                        }

                        if (!vanUjBesorolas)
                        {
                            // Next free EGYEBAZ is maximum + 1, or 1 if the column has no values.
                            int? azon = (from e in DB.PellaLorBer.EGYEBJUT select e.EGYEBAZ).Max();
                            UjAzon = (azon.HasValue ? azon.Value : 0) + 1;
                            Uzenet("A(z) " + ujElem.EGYEBAZ.ToString() + " kódú egyéb juttatás bejegyzés új kódja:" + UjAzon.ToString());
                            log.Info("A(z) " + ujElem.EGYEBAZ.ToString() + " kódú egyéb juttatás bejegyzés új kódja:" + UjAzon.ToString() + kulonbsegSzoveg);
                            TorzsKodSzotarUjElem(ujElem.EGYEBAZ, UjAzon, tipus);
                            ujElem.EGYEBAZ = UjAzon;

                            // The insurer reference is translated through TorzsKodSzotar only when
                            // the row is actually inserted. Skipped and remapped rows leave it as
                            // it is.
                            if (ujElem.Biztosito.HasValue)
                                ujElem.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, ujElem.Biztosito.Value);

                            DB.PellaLorBer.AddToEGYEBJUT(ujElem);
                        }
                    }
                }
                else
                {
                    // The same translation applies when the code is new. A missing Biztosito value
                    // is left as null.
                    if (ujElem.Biztosito.HasValue)
                        ujElem.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, ujElem.Biztosito.Value);

                    DB.PellaLorBer.AddToEGYEBJUT(ujElem);
                }
            }

            // The save runs once per call on every path, even when nothing was added. It commits
            // the TorzsKodSzotar pairs together with any new row.
            DB.SaveDB();
            return UjAzon;
        }

        /// <summary>
        /// Ha az elem azonosito a Torzskodszotarban van akkor uj azonositot add vissza
        /// </summary>
        /// <param name="tipus"></param>
        /// <param name="Azonosito"></param>
        /// <returns>tipushoz tartozo regi azonosito uj erteke</returns>
        private int TorzsAzonosito(Allando.TorzsTipus tipus, int Azonosito)
        {
            // Matches pairs by type and old code, so the same number can map differently for
            // different types.
            var vizsgaltak = DB.PellaLorBer.TorzsKodSzotar.Where(l => l.TorzsTipus == (int)tipus && l.RegiAzon == Azonosito);
            // A matching pair returns its UjAzon, or 0 when UjAzon is null. Without a pair the
            // code is returned unchanged: 7 with no entry gives 7, and 7 with a pair 7→15 gives
            // 15.
            if (vizsgaltak.Count() > 0)
                return (vizsgaltak.First().UjAzon.HasValue ? vizsgaltak.First().UjAzon.Value : 0);

            return Azonosito;
        }

        /// <summary>
        /// Ha olyan bejegyzest vesz fel amelynek az azonosito szama valtozik akkor van torzsKodSzotar bejegyzes
        /// </summary>
        /// <param name="eredetiAzon"></param>
        /// <param name="ujAzon"></param>
        private void TorzsKodSzotarUjElem(int eredetiAzon, int ujAzon, Allando.TorzsTipus tipus)
        {
            // The pair is only attached to the context here. HozzaadTorzsBejegyzes persists it at
            // its final save.
            TorzsKodSzotar elem = new TorzsKodSzotar();
            elem.TorzsTipus = (int)tipus;
            elem.RegiAzon = eredetiAzon;
            elem.UjAzon = ujAzon;
            DB.PellaLorBer.AddToTorzsKodSzotar(elem);
        }


        /// <summary>
        /// Ket entity object azonosnak erzekelheto-e
        /// </summary>
        /// <param name="bazis"></param>
        /// <param name="lehetoseg"></param>
        /// <returns>int.MaxValue: nem belathatoan a ket sor nem azonos; 0: azonosak, pozitiv szam: kulonbsegek szama</returns>
        private static int SorKulonbsegekSzama(EntityObject bazis, EntityObject lehetoseg, Allando.TorzsTipus tipus, ref string kulonbsegSzoveg, bool kellKulonbsegSzoveg = false)
        {
            // Counts differing scalar properties. With kellKulonbsegSzoveg false the caller's text
            // is left as it is, which lets repeated comparisons keep an earlier list.
            int elteres = 0;
            if (kellKulonbsegSzoveg)
                kulonbsegSzoveg = " Különbségek:";
            string page;
            string pageRegi;
            string primez;
            SorOsszehasonlito.TorzsInformacio(tipus, out page, out pageRegi, out primez);

            Type bazisTipus = bazis.GetType();
            Type lehetosegTipus = lehetoseg.GetType();

            // Rows of different entity types return int.MaxValue, which is neither 0 nor 1, so
            // callers never treat them as a match or a remap.
            if (bazisTipus != lehetosegTipus)
                return int.MaxValue;

            //BindingFlags.DeclaredOnly - leszármaztatott propertyje nem
            //BindingFlags.Instance - instace propertyje kell (nem static)
            //BindingFlags.Public - public kell
            //BindingFlags.GetProperty | BindingFlags.SetProperty -property kell
            foreach (PropertyInfo pi in bazisTipus.GetProperties(BindingFlags.DeclaredOnly |
                                                                BindingFlags.Instance | BindingFlags.Public |
                                                                BindingFlags.GetProperty | BindingFlags.SetProperty))
            {
                // Navigation properties (references, collections and related entities) are
                // skipped, so only the row's own columns are compared.
                if (pi.PropertyType.IsGenericType && pi.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Objects.DataClasses.EntityReference<>))
                    continue;

                if (pi.PropertyType.IsGenericType && pi.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Objects.DataClasses.EntityCollection<>))
                    continue;

                if (pi.PropertyType.IsSubclassOf(typeof(EntityObject)))
                    continue;

                // MODDATE and MODNEV are excluded, so differing modification stamps never make
                // rows count as different.
                if (pi.Name == "MODDATE")
                    continue;

                if (pi.Name == "MODNEV")
                    continue;

                if (!pi.CanRead)
                    continue;

                // The property is found by name on the other object. The type check above makes it
                // the same type here.
                PropertyInfo pi2 = lehetosegTipus.GetProperty(pi.Name);

                if (pi2 == null)
                    elteres++;

                object bazisErt = pi.GetValue(bazis, null);
                object lehetosegErt = pi2.GetValue(lehetoseg, null);

                // Values are compared with Equals on the boxed objects, so for example two boxed
                // ints with the same value are equal.
                if (bazisErt == null && lehetosegErt != null || bazisErt != null && !bazisErt.Equals(lehetosegErt))
                {
                    // For strings, null and empty count as equal. "" against null adds nothing,
                    // but "A" against "" counts one difference.
                    if (pi.PropertyType == typeof(string) && ((string)bazisErt).NullOrEmpty() && ((string)lehetosegErt).NullOrEmpty())
                    { }
                    else
                    {
                        // Each differing property adds exactly one, and its name is appended with
                        // ", " when the list is requested.
                        elteres++;
                        if (kellKulonbsegSzoveg)
                            kulonbsegSzoveg += pi.Name + ", ";
                    }
                }
            }
            // 0 means identical in every compared column, and 1 means exactly one column differs.
            return elteres;
        }

        private void cegTorzsadatChBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking clears and disables the three dependent boxes. SzamfejtesAdatokChBox is
            // left in its current state.
            if (!cegTorzsadatChBox.Checked)
            {
                TorzsadatokChBox.Checked = TorzsadatokChBox.Enabled = false;
                TorzsadatokTolreseChBox.Checked = TorzsadatokTolreseChBox.Enabled = false;
                EgyszFoglChBox.Checked = EgyszFoglChBox.Enabled = false;
            }
            else
            {
                // Checking re-enables the dependents and SzamfejtesAdatokChBox without checking
                // them.
                TorzsadatokChBox.Enabled = true;
                TorzsadatokTolreseChBox.Enabled = true;
                cegTorzsadatChBox.Enabled = true;
                SzamfejtesAdatokChBox.Enabled = true;
                EgyszFoglChBox.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the given ADLAPSOR value unchanged. It is called for NemRend, Levonas and
        /// EGYEBJUT rows.
        /// </summary>
        public static string ujKileposor(string regisor)
        {
            return regisor;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
