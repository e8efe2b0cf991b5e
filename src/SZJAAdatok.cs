/*
 * Builds a person's annual SZJA certificate data from their employment relationships. Letrehoz
 * first deletes the person's earlier SzemelySZJAAdat entries and then keeps only the relationships
 * that count. It decides the certificate type, runs a KilepoAdatlapRiport over those
 * relationships, and turns its string fields into new SZJAAdatlapAdat rows by copying or summing
 * them. KilepobolMasol and AdatlapMezoHozzaad both append to the szemely field, so Letrehoz sets
 * that field first. The kilepo report must be calculated and built before any copy, and before
 * AdoNyilatkozatraJogosult reads it. A copied field that cannot be read as a number is stored as
 * an error text instead of a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using System.Reflection;

namespace Ber
{
    using ClassExtensions;

    /// <summary>
    /// A kilépő adatlap adataiból generálja az SZJA igazoláshoz szükséges adatmezőket
    /// </summary>
    class SZJAAdatok
    {
        /// <summary>
        /// Logger named after this class; only KilepobolMasol writes to it, when a field cannot be
        /// converted.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Person being processed; set at the start of Letrehoz and read by both helper methods
        /// that append rows to its SZJAAdatlapAdat collection.
        /// </summary>
        private SZEMELY szemely;
        /// <summary>
        /// Exit-sheet report built in Letrehoz; its Mezok dictionary of string values keyed by
        /// labels such as "1-D" is the source of every copied or summed figure.
        /// </summary>
        private KilepoAdatlapRiport kilepo;
        /// <summary>
        /// Adatlap felépítése
        /// </summary>
        public void Letrehoz(SZEMELY sz)
        {
            // Must be assigned before any helper call, since AdatlapMezoHozzaad and KilepobolMasol
            // add rows to this person.
            szemely = sz;

            //van már SZJA bejegyzés?
            if (sz.SzemelySZJAAdat.Count != 0)
            {
                //régi törlése
                foreach (SzemelySZJAAdat SzjaRegi in sz.SzemelySZJAAdat.ToList())
                    Adatbazis.DB.PellaLorBer.DeleteObject(SzjaRegi);
            }

            //Csak a nem egyszerűsített foglalkoztatású, az év elején még élő jogviszonyok számítanak
            IEnumerable<JOGVISZONY> jogviszonyok = sz.JOGVISZONY.Where(j => j.FoglalkozasJellege != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && (j.KILEPES == null || j.KILEPES >= Allando.EvElsoNapja));

            //Egyéni vállalkozó és őstermelő esetén az őstermelő/vállalkozó jellegű jogviszony kimarad
            if (sz.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Egyeni2|| sz.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
            {
                // Deferred LINQ filter stacked on the earlier one; both are evaluated again by
                // every later Count, FirstOrDefault, Any or Select over jogviszonyok.
                jogviszonyok = jogviszonyok.Where(j => j.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);
            }
            // With no qualifying relationship the method returns here. By then the old
            // SzemelySZJAAdat entries are already deleted, but the old SZJAAdatlapAdat rows are
            // untouched and no new entry is added.
            if (jogviszonyok.Count() == 0) return;

            #region Új SZJA bejegyzés létrehozása

            // New annual entry; it is attached to the person only at the very end, after all field
            // rows exist.
            SzemelySZJAAdat ujKiegeszites = new SzemelySZJAAdat();
            ujKiegeszites.AdomegallapitasHonapja = (int)Allando.AdomegallapitasHonapja.Ev;

            //Beállítja az Igazolas Típusát 
            //Ha van nem egyéb jellegű jogviszony
            if (jogviszonyok.FirstOrDefault(j => j.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5) != null)
            {
                // Type M as soon as one relationship is not of the Egyeb5 kind; type K only when
                // every relationship is Egyeb5.
                ujKiegeszites.IgazolasTipus = Allando.SZJAIgazolasTipus.Munkaltatoi_M;
            }
            else
            {
                //Ha csak egyéb jellegű van akkor 
                ujKiegeszites.IgazolasTipus = Allando.SZJAIgazolasTipus.Kifizetoi_K;
            }
            //Ha egyik jogviszony sem él az év végén
            if (jogviszonyok.FirstOrDefault(j => j.KILEPES == null || j.KILEPES > Allando.EvUtolsoNapja) == null)
            {
                // This overrides the choice above. If every relationship ends on or before the
                // last day of the year, the type is E, whatever their kind. For example, two
                // relationships that both end mid-year give E, and then both 653-B and 654-B stay
                // 0 further down.
                ujKiegeszites.IgazolasTipus = Allando.SZJAIgazolasTipus.Egyeb_E;
            }

            ujKiegeszites.MunkaltatoiElszamolas = false;
            ujKiegeszites.Jelleg = Allando.SZJASzolgaltatasJelleg.Eredeti_E;

            //Van olyan jogviszony, amihez tartozik kilépőlap?
            if (jogviszonyok.Any(j => j.KilepoAdatlapAdat.Count > 0))
                ujKiegeszites.VanHozottAdat = true;
            else
                ujKiegeszites.VanHozottAdat = false;

            #endregion

            #region Régi Személyi jövedelemadó adatlap bejegyzések törlése

            //régi törlése
            foreach (SZJAAdatlapAdat szRegisza in sz.SZJAAdatlapAdat.ToList())
                Adatbazis.DB.PellaLorBer.DeleteObject(szRegisza);

            #endregion

            #region Adatlap 30-asok kitöltése

            // Report over the identifiers of the filtered relationships only, so excluded
            // relationships contribute no figures.
            kilepo = new KilepoAdatlapRiport(jogviszonyok.Select(j => j.JOGAZON).ToList());

            // Szamol and then Letrehoz are called in this order before any Mezok lookup.
            kilepo.Szamol(false);
            kilepo.Letrehoz();

            // Same-label copies: each non-empty exit-sheet field becomes a row with the same
            // label, and an empty field produces no row.
            KilepobolMasol("1-D");
            KilepobolMasol("2-B");
            KilepobolMasol("2-C");
            KilepobolMasol("2-D");
            KilepobolMasol("3-B");
            KilepobolMasol("3-C");
            KilepobolMasol("3-D");
            KilepobolMasol("4-D");
            KilepobolMasol("5-D");
            KilepobolMasol("6-B");
            KilepobolMasol("6-C");
            KilepobolMasol("6-D");
            KilepobolMasol("7-B");
            KilepobolMasol("7-C");
            KilepobolMasol("7-D");
            KilepobolMasol("13-D");
            KilepobolMasol("15-B");
            KilepobolMasol("15-C");
            KilepobolMasol("15-D");
            KilepobolMasol("16-B");
            KilepobolMasol("16-C");
            KilepobolMasol("16-D");

            //Összes adóelőleg-köteles kifizetés
            decimal SzamM17 = kilepo.Mezok["1-D"].toDecimal() + kilepo.Mezok["2-D"].toDecimal() + kilepo.Mezok["3-D"].toDecimal() + kilepo.Mezok["4-D"].toDecimal() + kilepo.Mezok["5-D"].toDecimal() + kilepo.Mezok["6-D"].toDecimal() + kilepo.Mezok["7-D"].toDecimal() + kilepo.Mezok["13-D"].toDecimal() + kilepo.Mezok["15-D"].toDecimal() + kilepo.Mezok["16-D"].toDecimal();
            // 17-D is the sum of the D column of rows 1, 2, 3, 4, 5, 6, 7, 13, 15 and 16. Unlike
            // the copies it is always added as a row, and it is reused in 650-B.
            AdatlapMezoHozzaad("17-D", SzamM17);

            // 55: the tax advance withheld, row 65-B of the exit sheet (its 55-B is the membership fee).
            decimal SzamM55B = kilepo.Mezok["65-B"].toDecimal();
            // The same value also feeds 652-B.
            AdatlapMezoHozzaad("55-D", SzamM55B);

            // Shifted copies: rows 165, 167, 168 and 173 each move one column to the right, e.g.
            // exit-sheet 165-A becomes 165-B and 165-D becomes 165-E.
            KilepobolMasol("165-A", "165-B");
            KilepobolMasol("165-B", "165-C");
            KilepobolMasol("165-C", "165-D");
            KilepobolMasol("165-D", "165-E");

            KilepobolMasol("167-A", "167-B");
            KilepobolMasol("167-B", "167-C");
            KilepobolMasol("167-C", "167-D");
            KilepobolMasol("167-D", "167-E");

            KilepobolMasol("168-A", "168-B");
            KilepobolMasol("168-B", "168-C");
            KilepobolMasol("168-C", "168-D");
            KilepobolMasol("168-D", "168-E");

            KilepobolMasol("173-A", "173-B");
            KilepobolMasol("173-B", "173-C");
            KilepobolMasol("173-C", "173-D");
            KilepobolMasol("173-D", "173-E");

            decimal SzamM176C = kilepo.Mezok["176-B"].toDecimal();
            // Row 176 shifts one column as well, from 176-B to 176-C; it is always written and is
            // added into 650-B.
            AdatlapMezoHozzaad("176-C", SzamM176C);

            //SZJA előleg alapját csökkentő tételek sor összesítés
            decimal M57E = kilepo.Mezok["165-D"].toDecimal() + kilepo.Mezok["167-D"].toDecimal() + kilepo.Mezok["168-D"].toDecimal() + kilepo.Mezok["173-D"].toDecimal();
            // 57-E totals the exit-sheet D column of the four shifted rows, i.e. the same values
            // that were just written as their E fields.
            AdatlapMezoHozzaad("57-E", M57E);

            decimal M21B = kilepo.Mezok["21-D"].toDecimal();
            // The exit sheet's 21-D is stored as 21-B and is subtracted from the base of 651-B.
            AdatlapMezoHozzaad("21-B", M21B);

            // így helyes, nem D-s mezőből vesszük
            decimal SzamM34B = kilepo.Mezok["34-B"].toDecimal();
            AdatlapMezoHozzaad("34-B", SzamM34B);

            // Plain copies of the remaining same-label fields; empty ones are skipped.
            KilepobolMasol("41-B");
            KilepobolMasol("42-A");
            KilepobolMasol("42-B");
            KilepobolMasol("44-B");
            KilepobolMasol("600-B");
            KilepobolMasol("601-B");
            KilepobolMasol("602-B");
            KilepobolMasol("603-B");

            decimal SzamM650B = SzamM17 + SzamM176C;
            // 650-B is 17-D plus 176-C, e.g. 1 000 000 + 200 000 = 1 200 000.
            AdatlapMezoHozzaad("650-B", SzamM650B);

            decimal SzamM651B = ((SzamM650B - M21B) * new decimal(0.15)).Kerekit() - SzamM34B;
            // 651-B is 15% of (650-B minus 21-B), rounded by Kerekit, minus 34-B. For example, (1
            // 200 000 − 200 000) × 0.15 = 150 000, and with a 34-B of 10 000 the result is 140
            // 000.
            AdatlapMezoHozzaad("651-B", SzamM651B);

            decimal M652B = SzamM55B + M57E;
            // 652-B is the withheld advance from 55-D plus the 57-E total.
            AdatlapMezoHozzaad("652-B", M652B);

            // Both stay 0 unless the type is M or K; at most one of them is set, to 652-B minus
            // 651-B.
            decimal M653B = 0;
            decimal M654B = 0;

            //Ha a munkaltató állítja ki a SZJA igazolást.
            if (ujKiegeszites.IgazolasTipus == Allando.SZJAIgazolasTipus.Munkaltatoi_M)
            {
                // E.g. a 652-B of 140 500 against a 651-B of 140 000 gives 500 here, which still
                // passes the ±1000 limit of the declaration check.
                M653B = M652B - SzamM651B;
            }
            else if (ujKiegeszites.IgazolasTipus == Allando.SZJAIgazolasTipus.Kifizetoi_K)
            {
                M654B = M652B - SzamM651B;
            }

            AdatlapMezoHozzaad("653-B", M653B);
            AdatlapMezoHozzaad("654-B", M654B);

            // The code for entitled or not entitled to the tax declaration; the same value is
            // written under the -SZAMOLT label and under the plain 655-B label.
            decimal? SzamM655 = AdoNyilatkozatraJogosult(jogviszonyok, ujKiegeszites, M653B, M654B) ? (decimal?)Allando.SZJAM30Adonyilatkozat.Jogosult_2.toDecimal() : (decimal?)Allando.SZJAM30Adonyilatkozat.NemJogosult_1.toDecimal();
            AdatlapMezoHozzaad("655-B-SZAMOLT", SzamM655);
            AdatlapMezoHozzaad("655-B", SzamM655);

            ujKiegeszites.N08EvesAdo = 0;
            ujKiegeszites.K91Jogviszony = Allando.SZJAK91Jogviszony.SZJAK91_Szemelyes_1;

            #endregion

            // The new entry joins the person only here, after every field row has been added.
            sz.SzemelySZJAAdat.Add(ujKiegeszites);
        }

        /// <summary>
        /// Appends one numeric row with the given label to szemely. Labels are not checked, so the
        /// same label used twice yields two rows.
        /// </summary>
        private void AdatlapMezoHozzaad(string cimke, decimal? szamErtek)
        {
            SZJAAdatlapAdat a = new SZJAAdatlapAdat();
            a.Cimke = cimke;
            a.SzamErtek = szamErtek;
            szemely.SZJAAdatlapAdat.Add(a);
        }

        /// <summary>
        /// Van-e nyilatkozatban az adónyilatkozat jogos mező, vagy a feltételek alapján lehetséges?
        /// </summary>
        private bool AdoNyilatkozatraJogosult(IEnumerable<JOGVISZONY> jogviszonyok, SzemelySZJAAdat adat, decimal M653, decimal M654)
        {
            //1. Feltétel: M653 mező abszolút értéke nem haladja meg az 1000 Ft-ot.
            if (M653 > 1000 || M653 < -1000)
            {
                // Example: 1000 and -1000 still pass, 1001 fails.
                return false;
            }
            //2. Feltétel: M654 mezőben szereplő érték 0 Ft.
            if (M654 != 0)
            {
                return false;
            }
            //3. Feltétel: tételes költségelszámolás esetén nem alkalmazható.
            if (jogviszonyok.Any(j => j.KTGELSZ == Allando.KoltsegelszamoloasiNyilatkozat.Teteles3))
            {
                return false;
            }
            //4. Feltétel: a számfejtések EKHO összegei nem nagyobbak 0-nál.
            //Csak aktuális, nem hóközi számfejtések mellett
            var szamfejtesek = jogviszonyok.SelectMany(j => j.SZAMFEJT).Where(sz => sz.AKTUALIS && !sz.HOKOZI);
            // The filtered sequence is deferred and is enumerated again by the next check over its
            // juttatások.
            if (szamfejtesek.Any(sz => sz.EKHOsJovedelem + sz.EKHOEGTOsszeg + sz.EKHONyugdijasOssszeg + sz.EKHONyugdijjarulekMaganszemelyOsszeg + sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg > 0))
            {
                return false;
            }
            //5. Feltétel: a számfejtésekhez tartozó juttatások EKHO összegei nem nagyobbak 0-nál.
            if (szamfejtesek.SelectMany(s => s.SZEJUT).Any(e => e.EKHOEGTOsszeg + e.EKHOSZJAMaganszemelyOszeg > 0))
            {
                return false;
            }
            //6. feltétel: a 167-A mező nem tartalmazhat adatot.
            if (kilepo.Mezok["167-A"] != "")
            {
                // Any non-empty text in 167-A blocks entitlement, even "0", because the test
                // compares strings rather than amounts.
                return false;
            }
            //7. Feltétel: nincs eltartotti kedvezmény megosztás.

            if (jogviszonyok.Any(j => j.EltartottKedvMegosztasMod.ToString() != Allando.EltartottMegosztasMod.Nincs1))
                return false;

            // Reached only when all seven conditions pass.
            return true;

        }

        /// <summary>
        /// A kilépőlap mezőjét másolja át a Szja30-as mezőbe számként;
        /// ha nem alakítható számmá, hibajelzést ír be
        /// </summary>
        /// <param name="kilepoMezoNev"></param>
        /// <param name="SZJAM30Nev"></param>
        private void KilepobolMasol(string kilepoMezoNev, string SZJAM30Nev = "")
        {
            // An empty source field adds nothing at all, so the target label can be absent from
            // the result.
            if (kilepo.Mezok[kilepoMezoNev] != "")
            {
                // Default target: the same label as the source.
                if (SZJAM30Nev == "")
                    SZJAM30Nev = kilepoMezoNev;

                SZJAAdatlapAdat szJaAz = new SZJAAdatlapAdat();
                szJaAz.Cimke = SZJAM30Nev;

                // If tryToDecimal rejects the text, the row is still added, but with the text
                // "HIBA!" and no number, and the field name is logged.
                if (Segedeszkoz.tryToDecimal(kilepo.Mezok[kilepoMezoNev]))
                    szJaAz.SzamErtek = kilepo.Mezok[kilepoMezoNev].toDecimal();
                else
                {
                    log.Error("Nem sikerult a kilepo adatlap mezo atalakitasa:" + kilepoMezoNev);
                    szJaAz.StringErtek = "HIBA!";
                }

                szemely.SZJAAdatlapAdat.Add(szJaAz);
            }

        }
    }
}
