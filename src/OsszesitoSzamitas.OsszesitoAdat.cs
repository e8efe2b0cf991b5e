/*
 * Holds monthly amounts for accounting entries, keyed by a string identifier, and turns them into
 * report text. OsszesitoAdatDictionary keeps one OsszesitoAdat per key. Its indexer reads and
 * writes the slot for the month set through AktualisHonap, and creates the entry on the first
 * write. Creating a dictionary fills the static lists that each OsszesitoAdat constructor
 * searches, so one must exist before any entry is built. EzerreKerekit stores values rounded to
 * thousands and carries the rounding remainder per key in KerekitesGongyoleg, so the rounded
 * amounts track the exact running total.
 */
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Linq;
using System.Reflection;

namespace Ber
{
    partial class OsszesitoSzamitas
    {
        class OsszesitoAdat
        {
            /// <summary>
            /// Shared by all instances and filled only by ListakFrissitese; until then they are
            /// null and the constructor's lookups cannot run.
            /// </summary>
            static List<KontirElem> elemek;
            static List<KontirElemAdat> adatok;

            public KontirElem kontirElem;
            public string Megnevezes;
            public string Konyveles;
            public string Tartozik;
            public string Kovetel;

            /// <summary>
            /// Csak a kötelező, de 0-ra állított sorok rejtésére használjuk, hogy ne jelenjenek meg sem sárgán, sem fehéren.
            /// </summary>
            public bool FeltetellelLatszik_mostLatszik { get; set; }

            public string Sorrend
            {
                get
                {
                    // Entries whose identifier matched no element yield an empty sort key.
                    if (kontirElem == null) return "";
                    return kontirElem.KepernyoSorrend;
                }
            }

            string DinamikusAzonosito;

            public static void ListakFrissitese()
            {
                elemek = Adatbazis.DB.DbGalnoDor.KontirElem.ToList();
                adatok = Adatbazis.DB.vallalat.KontirElemAdat.ToList();
            }

            /// <summary>
            /// Looks up the element by identifier and falls back to an error caption if none
            /// matches. Only for non-dynamic elements (Dinamikus false or null) is the booking text
            /// built as journal plus " T:debit/K:credit", and only when both accounts are
            /// non-empty; otherwise Konyveles, Tartozik and Kovetel stay null.
            /// </summary>
            public OsszesitoAdat(string KontirAzonosito)
            {
                kontirElem = elemek.FirstOrDefault(e => e.Azonosito == KontirAzonosito);
                if (kontirElem != null)
                    Megnevezes = kontirElem.Megnevezes;
                else
                    Megnevezes = "Hiba! Nincs kitöltve!";
                if (kontirElem != null && kontirElem.Dinamikus != true)
                {
                    KontirElemAdat adat = adatok.FirstOrDefault(a => a.KontirAzon == kontirElem.Azonosito);
                    if (adat != null && adat.TartozikSzamla != "" && adat.KovetelSzamla != "")
                    {
                        Konyveles = adat.KonyvNaplo + " T:" + adat.TartozikSzamla + "/K:" + adat.KovetelSzamla;
                        Tartozik = adat.TartozikSzamla;
                        Kovetel = adat.KovetelSzamla;
                    }
                }
                // Conditionally visible rows start hidden; callers must set the flag to show a
                // zero.
                FeltetellelLatszik_mostLatszik = false;
            }

            const string Bekezdes = " -";

            public enum MindigLatszik
            {
                Nem = 0,
                Igen = 1,
                Feltetellel = 2
            }

            /// <summary>
            /// One slot per month, index = month - 1; null means no value was set for that month.
            /// </summary>
            decimal?[] Ertek = new decimal?[12];

            public void ErtekBeallit(int honap, decimal? ertek)
            {
                // Out-of-range months are ignored silently, so nothing is stored.
                if (honap < 1 || honap > 12) return;
                Ertek[honap - 1] = ertek;
            }

            public decimal? ErtekLekerdez(int honap)
            {
                if (honap < 1 || honap > 12) return null;
                return Ertek[honap - 1];
            }

            /// <summary>
            /// Sums months tol through ig inclusive, e.g. tol=1, ig=3 adds slots 0, 1 and 2, with
            /// null counted as 0 and each value rounded by Kerekit first. A nonzero sum is
            /// formatted. A zero sum shows "0" only for always-visible elements, or for conditional
            /// ones whose flag is set; otherwise it gives an empty string so the cell stays blank.
            /// </summary>
            public string OsszegLekerdez(int tol, int ig)
            {
                decimal Osszeg = 0;
                for (int i = tol - 1; i < ig; i++) Osszeg += (Ertek[i] ?? 0).Kerekit();
                if (Osszeg != 0) return Osszeg.toStringHu(0, 0, false);
                if (kontirElem.MindigLatszik == (int)MindigLatszik.Igen) return "0";
                if (kontirElem.MindigLatszik == (int)MindigLatszik.Feltetellel
                    && FeltetellelLatszik_mostLatszik == true) return "0";
                return "";
            }

            public bool VanNemNullErtek(int honapTol, int honapIg)
            {
                // A range outside 1..12 counts as having values, so callers keep the row.
                if (honapTol < 1 || honapIg > 12) return true;
                for (int i = honapTol - 1; i <= honapIg - 1; i++)
                    if (Ertek[i] != null && Ertek[i] != 0) return true;
                return false;
            }

            /// <summary>
            /// Same visibility rule as OsszegLekerdez, but for a single month and without the
            /// Kerekit rounding; an invalid month yields the text "Hiba!".
            /// </summary>
            public string ErtekLekerdezRiport(int honap)
            {
                if (honap < 1 || honap > 12) return "Hiba!";
                if (Ertek[honap - 1] != null && Ertek[honap - 1] != 0)
                    return Ertek[honap - 1].toStringHu(0, 0, false);
                if (kontirElem.MindigLatszik == (int)MindigLatszik.Igen) return "0";
                if (kontirElem.MindigLatszik == (int)MindigLatszik.Feltetellel
                    && FeltetellelLatszik_mostLatszik == true) return "0";
                return "";
            }

            /// <summary>
            /// Does nothing for entries without an element. A booking row matching both the element
            /// and the dynamic id replaces Konyveles; Tartozik and Kovetel are left as they were.
            /// </summary>
            public void DinamikusAzonositoBeallit(int Azonosito)
            {
                if (kontirElem == null) return;
                DinamikusAzonosito = Azonosito.ToString();
                KontirElemAdat adat = adatok.FirstOrDefault(a => a.KontirAzon == kontirElem.Azonosito
                            && a.DinamukisAzon == DinamikusAzonosito);
                if (adat != null)
                    Konyveles = adat.KonyvNaplo + " T:" + adat.TartozikSzamla + "/K:" + adat.KovetelSzamla;
                // For these element identifiers, the caption becomes the indented " -" prefix plus
                // the name of the table row whose key equals the integer id.
                if (kontirElem.Azonosito == "alk_berpot" || kontirElem.Azonosito == "kozf_berpot" ||
                    kontirElem.Azonosito == "egysz_berpot")
                {
                    POTLEK pot = Adatbazis.DB.DbGalnoDor.POTLEK.FirstOrDefault(e => e.POTAZON == Azonosito);
                    Megnevezes = Bekezdes + pot.POTNEV;
                }
                else if (kontirElem.Azonosito == "alk_nemrendsz" || kontirElem.Azonosito == "kozf_nemrendsz")
                {
                    NemRend rend = Adatbazis.DB.DbGalnoDor.NemRend.FirstOrDefault(e => e.NEMRAZ == Azonosito);
                    Megnevezes = Bekezdes + rend.NEMRNEV;
                }
                else if (kontirElem.Azonosito == "egyeb_egyebjut" || kontirElem.Azonosito == "alkval_egyebjut")
                {
                    EGYEBJUT jut = Adatbazis.DB.DbGalnoDor.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == Azonosito);
                    Megnevezes = Bekezdes + jut.EGYEBNEV;
                }
                else if (kontirElem.Azonosito == "tb")
                {
                    TBELLATAS tb = Adatbazis.DB.DbGalnoDor.TBELLATAS.FirstOrDefault(e => e.ELLAZON == Azonosito);
                    Megnevezes = Megnevezes = Bekezdes + tb.ELLNEV;
                }
                else if (kontirElem.Azonosito == "levon")
                {
                    Levonas lev = Adatbazis.DB.DbGalnoDor.Levonas.FirstOrDefault(e => e.LEVAZON == Azonosito);
                    // Deduction captions also show their id in parentheses, e.g. " -Name(12)".
                    Megnevezes = Megnevezes = Bekezdes + lev.LEVNEV + "(" + lev.LEVAZON + ")";
                }
            }
        }

        /// <summary>
        /// Wraps a string-keyed map of entries and routes every read and write through the current
        /// month.
        /// </summary>
        class OsszesitoAdatDictionary
        {
            public Dictionary<string, OsszesitoAdat> Elements
            {
                get
                {
                    return dict;
                }
            }

            Dictionary<string, OsszesitoAdat> dict = new Dictionary<string, OsszesitoAdat>();
            /// <summary>
            /// Defaults to 0, which is out of range. Until it is set, reads return null and writes
            /// create the entry but store nothing.
            /// </summary>
            int _AktualisHonap;

            public int AktualisHonap
            {
                set
                {
                    _AktualisHonap = value;
                }
            }

            /// <summary>
            /// Each new dictionary reloads the static lists, and those lists are shared by every
            /// entry.
            /// </summary>
            public OsszesitoAdatDictionary()
            {
                OsszesitoAdat.ListakFrissitese();
            }

            public decimal? this[string FixAzonosito]
            {
                get
                {
                    // A missing key reads as null rather than throwing.
                    if (!dict.ContainsKey(FixAzonosito)) return null;
                    return dict[FixAzonosito].ErtekLekerdez(_AktualisHonap);
                }
                set
                {
                    // First write for a key constructs the entry, which looks up its element and
                    // booking data.
                    if (!dict.ContainsKey(FixAzonosito))
                    {
                        //Adott fix azonosítójú elem még nem létezik,hozzuk létre:
                        OsszesitoAdat adat = new OsszesitoAdat(FixAzonosito);
                        adat.ErtekBeallit(_AktualisHonap, value);
                        dict[FixAzonosito] = adat;
                    }
                    else dict[FixAzonosito].ErtekBeallit(_AktualisHonap, value);
                }
            }

            /// <summary>
            /// Refiles the fixed entry under the combined key FixAzonosito + id, e.g. "levon" and
            /// 12 give "levon12"; it returns false if the fixed key is absent.
            /// </summary>
            public bool DinamikusAzonositoBealit(string FixAzonosito, int DinamikusAzonosito)
            {
                if (!dict.ContainsKey(FixAzonosito)) return false;
                string kulcs = FixAzonosito + DinamikusAzonosito.ToString();
                // If the combined entry exists, only the current month's value is copied into it;
                // its caption and booking are kept.
                if (dict.ContainsKey(kulcs))
                    dict[FixAzonosito + DinamikusAzonosito.ToString()].ErtekBeallit(_AktualisHonap, dict[FixAzonosito].ErtekLekerdez(_AktualisHonap));
                else
                {
                    // Otherwise the same object is re-registered under the combined key and
                    // renamed for the dynamic id.
                    dict[FixAzonosito + DinamikusAzonosito.ToString()] = dict[FixAzonosito];
                    dict[FixAzonosito + DinamikusAzonosito.ToString()].DinamikusAzonositoBeallit(DinamikusAzonosito);
                }
                // Removing the fixed key means the next write to it builds a fresh entry, so each
                // dynamic id gets its own object.
                dict.Remove(FixAzonosito);
                return true;
            }

            public void Clear()
            {
                dict.Clear();
            }
        }

        static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// One rounding step for a key: the exact value and the thousand-rounded value stored for
        /// it.
        /// </summary>
        struct KerekitesAdat
        {
            public decimal PontosErtek;
            public decimal KerekitettErtek;
        }

        /// <summary>
        /// Null or zero stores 0 and records no history, so it does not shift later remainders.
        /// </summary>
        void EzerreKerekit(decimal? ertek, ref OsszesitoAdatDictionary ossz, string Azonosito)
        {
            if (ertek == null || ertek == 0)
            {
                ossz[Azonosito] = 0;
                ossz.Elements[Azonosito].FeltetellelLatszik_mostLatszik = false;
                return;
            }
            if (!KerekitesGongyoleg.ContainsKey(Azonosito)) KerekitesGongyoleg[Azonosito] = new List<KerekitesAdat>();
            decimal PontosErtek = KerekitesGongyoleg[Azonosito].Sum(k => k.PontosErtek);
            decimal KerekitettErtek = KerekitesGongyoleg[Azonosito].Sum(k => k.KerekitettErtek);
            // Adds the remainder carried from earlier steps before rounding. Example: 1,499 gives
            // 1,000 and records (1499, 1000). Then 1,600 becomes 1,600 + 1,499 - 1,000 = 2,099,
            // which gives 2,000, so the exact total 3,099 maps to 3,000. Midpoints round away from
            // zero, so 1,500 gives 2,000.
            ossz[Azonosito] = (Math.Round((Convert.ToDecimal(ertek) + PontosErtek - KerekitettErtek)
                / 1000, MidpointRounding.AwayFromZero) * 1000);
            ossz.Elements[Azonosito].FeltetellelLatszik_mostLatszik = false;
            KerekitesAdat kerekites;
            kerekites.PontosErtek = Convert.ToDecimal(ertek);
            // Reads back the value just stored for the current month, which is the rounded result.
            kerekites.KerekitettErtek = (decimal)ossz[Azonosito];
            KerekitesGongyoleg[Azonosito].Add(kerekites);
        }

        /// <summary>
        /// Returns the lesser of the sum of all eight items and a cap. The cap is brutto plus item
        /// groups chosen by the company's KKV status and by whether tanuloszerzodes or dualkepzes
        /// is positive. Example: brutto 10, tanuloszerzodes 5, tanmuhely 20: for a non-KKV the cap
        /// is 15 and the total 25, so 15.
        /// </summary>
        private decimal SzakkepHjCsokkentoTetelekOsszesit(decimal brutto, decimal egyuttmukodesiSzakkep,
            decimal tanuloszerzodes, decimal oktatoi, decimal tanmuhely, decimal beruhazaskieg, decimal gyakorlatigenyes,
            decimal dualkepzes, decimal sajatkepzes)
        {
            decimal SzakkepesitesiHJLevonasElmeleti = egyuttmukodesiSzakkep + tanuloszerzodes + oktatoi +
                tanmuhely + beruhazaskieg + gyakorlatigenyes + dualkepzes + sajatkepzes;
            decimal kkvLevonhator = tanuloszerzodes + oktatoi + dualkepzes;
            decimal nemkkvLevonhator = tanmuhely + beruhazaskieg + sajatkepzes;
            decimal fogyatLevonhator = egyuttmukodesiSzakkep + gyakorlatigenyes;
            decimal maxLevonhatoHJ = brutto;
            if (vallalat.KKVnakMinosul == true && (tanuloszerzodes > 0 || dualkepzes > 0))
            {
                maxLevonhatoHJ = brutto + kkvLevonhator + nemkkvLevonhator + fogyatLevonhator;
            }
            else if (vallalat.KKVnakMinosul == true)
            {
                maxLevonhatoHJ = brutto + kkvLevonhator + nemkkvLevonhator;
            }
            else maxLevonhatoHJ = brutto + kkvLevonhator;
            return Math.Min(SzakkepesitesiHJLevonasElmeleti, maxLevonhatoHJ);
        }

        /// <summary>
        /// Ezer Ft -ra kerekített érték, és a kerekítés eltérése
        /// </summary>
        private string EzresKerekitesKulonbseg(decimal Ezeres, decimal pontosErtek)
        {
            string ke = "";
            // Compares the thousand-rounded figure with the exact value rounded to thousands, e.g.
            // Ezeres 5 and exact 4,400 give 5 - 4 = 1, shown as "+1". Negatives keep their own
            // sign, and zero gives an empty string.
            decimal kul = Ezeres - Math.Round(pontosErtek / 1000, MidpointRounding.AwayFromZero);
            if (kul < 0) ke = kul.toStringHu(0, 0, false);
            else if (kul > 0) ke = "+" + kul.toStringHu(0, 0, false);
            return ke;
        }
    }
}
