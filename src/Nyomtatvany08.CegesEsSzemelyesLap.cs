/*
 * Fills the 08 return's company-level element dictionary and builds one personal sub-form per
 * included person. LetrehozCeges writes the company header, period, addresses and return type.
 * Lap08A_01_03 lists employment relations with a labour-market benefit starting in the period,
 * three per page. The two 03 sheets copy the month's stored self-check entries. LetrehozSzemelyes
 * filters a person's payroll records, counts the person on the company sheet, fills a new form
 * appended to nyomtatvanyLista, and returns hibaLista.Count like LetrehozCeges. These methods
 * share the ceges dictionary, KezdoDatum/VegDatum and Honap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {

        /// <summary>
        /// Munkaerőpiacra lépők kedvezményével kapcsolatos
        /// </summary>
        void Lap08A_01_03(NyomtatvanyElemDictionary ceges)
        {
            // Selects relations with a benefit request whose three-child benefit start date lies
            // between KezdoDatum and VegDatum, both ends inclusive, sorted by family then given
            // name.
            List<JOGVISZONY> jogviszonyokKedvezményes1 = Adatbazis.DB.Jogviszonyok()
                .Where(j => j.MunkaeroPiacraAdokedvKerelem == true
                    && j.MunkaeroPiacra3GyerKedvDatumtol != null
                    && j.MunkaeroPiacra3GyerKedvDatumtol >= KezdoDatum
                    && j.MunkaeroPiacra3GyerKedvDatumtol <= VegDatum).OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV).ToList();
            // Same selection and sort as above, but by the other benefit start date.
            List<JOGVISZONY> jogviszonyokTobbiKedvezmenyes = Adatbazis.DB.Jogviszonyok()
                .Where(j => j.MunkaeroPiacraAdokedvKerelem == true
                    && j.MunkaeroPiacraKedvDatumtol != null
                    && j.MunkaeroPiacraKedvDatumtol >= KezdoDatum
                    && j.MunkaeroPiacraKedvDatumtol <= VegDatum).OrderBy(j => j.SZEMELY.VEZNEV).ThenBy(j => j.SZEMELY.UTONEV).ToList();

            //( 0103-as nyomtatvány )
            List<JOGVISZONY> jogviszonyokOsszes = jogviszonyokKedvezményes1.Union(jogviszonyokTobbiKedvezmenyes).ToList();
            // Union drops relations that match both date filters, using the default equality
            // comparer, so none is listed twice. The result keeps the first list's order, then
            // appends the new items from the second. One enumerator serves all pages, so each page
            // continues where the previous page stopped.
            IEnumerator<JOGVISZONY> xy = jogviszonyokOsszes.GetEnumerator();

            // Ceiling division for three rows per page: 7 relations give (7+2)/3 = 3 pages, 3 give
            // 1 page, and 0 give no 0103 sheet at all.
            for (int i = 1; i <= (jogviszonyokOsszes.Count + 2) / 3; i++)
            {
                // The page number is stored on the dictionary before the header for this page is
                // filled.
                ceges.JogviszonySorszam = i;
                ALapFejlec("0103", ceges);
                ceges["lapszam_0103"].ValueD = i;

                // Row slots use the suffixes _1 to _3. When the enumerator runs out, the break
                // leaves the remaining slots unwritten; with 7 relations, page 3 fills only slot
                // 1.
                for (int j = 1; j <= 3; j++)
                {
                    if (!xy.MoveNext())
                        break;
                    JOGVISZONY jogv = xy.Current;
                    ceges["adoazon0103_" + j].Value = jogv.SZEMELY.ADOAZON;
                    ceges["taj0103_" + j].Value = jogv.SZEMELY.TAJ;
                    ceges["csaladi_titulus0103_" + j].Value = jogv.SZEMELY.TITULUS;
                    ceges["csaladi_vnev0103_" + j].Value = jogv.SZEMELY.VEZNEV;
                    ceges["csaladi_knev0103_" + j].Value = jogv.SZEMELY.UTONEV;
                    ceges["szuletesi_vnev0103_" + j].Value = jogv.SZEMELY.LVEZNEV;
                    ceges["szuletesi_knev0103_" + j].Value = jogv.SZEMELY.LUTONEV;
                    ceges["anyja_szuletesi_vnev0103_" + j].Value = jogv.SZEMELY.AVEZNEV;
                    ceges["anyja_szuletesi_knev0103_" + j].Value = jogv.SZEMELY.AUTONEV;
                    ceges["szuletesi_hely0103_" + j].Value = jogv.SZEMELY.SZULHELY;
                    // A missing birth date is formatted as DateTime.MinValue rather than left
                    // empty.
                    ceges["szuletesi_ido0103_" + j].Value = datumforma(jogv.SZEMELY.SZULIDO ?? DateTime.MinValue);
                    ceges["alkmin0103_" + j].Value = jogv.ALKMINAZON;
                    // When the three-child flag is true, that start date is shown and the request
                    // mark is X; otherwise the other start date is shown and the mark is cleared.
                    if (jogv.MunkaeroPiacra3GyerKedv == true)
                    {
                        ceges["kedvemzeny_kezdet0103_" + j].Value = datumforma(jogv.MunkaeroPiacra3GyerKedvDatumtol ?? DateTime.MinValue);
                        ceges["kerelmezi0103_" + j].Value = "X";
                    }
                    else
                    {
                        ceges["kedvemzeny_kezdet0103_" + j].Value = datumforma(jogv.MunkaeroPiacraKedvDatumtol ?? DateTime.MinValue);
                        ceges["kerelmezi0103_" + j].Value = "";
                    }

                }
            }

        }

        void Lap08A_03_01(NyomtatvanyElemDictionary ceges)
        {
            ALapFejlec("0301", ceges);
            // Writes every Ny08 self-check entry for month Honap into the field named by its
            // Cimke. A numeric value takes precedence over the string, and entries with neither
            // value are skipped.
            foreach (OnellenorzesAdatlapAdat onAdat in vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak == Honap && o.Nyomtatvany == Allando.NyomtatvanyTipus.Ny08))
            {
                if (onAdat.SzamErtek != null)
                    ceges[onAdat.Cimke].ValueD = onAdat.SzamErtek ?? 0;
                else if (onAdat.StringErtek != null)
                    ceges[onAdat.Cimke].Value = onAdat.StringErtek;
            }
        }

        void Lap08A_03_02(NyomtatvanyElemDictionary ceges)
        {
            ALapFejlec("0302", ceges);
            // Uses the same filter as the 0301 sheet, so the same entries are written again into
            // the same dictionary keys.
            foreach (OnellenorzesAdatlapAdat onAdat in vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak == Honap && o.Nyomtatvany == Allando.NyomtatvanyTipus.Ny08))
            {
                if (onAdat.SzamErtek != null)
                    ceges[onAdat.Cimke].ValueD = onAdat.SzamErtek ?? 0;
                else if (onAdat.StringErtek != null)
                    ceges[onAdat.Cimke].Value = onAdat.StringErtek;
            }
        }

        /// <summary>
        /// Visszaad egy cég fejlécét kitöltött 08-as nyomtatványt.
        /// </summary>
        /// <returns>0: rendben lefutott, minden másr kód: hibakód</returns>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany ny08A)
        {
            // The header of the passed form is filled first, before any company field is set.
            FejlecKitoltes08A(ny08A);

            // Correction gives H; self-check and the combined correction-with-self-check both give
            // O; any other type leaves bevallas_jelleg untouched.
            if (Tipus == BevallasTipus.helyesbites)
                ceges["bevallas_jelleg"].Value = "H";
            else if (Tipus == BevallasTipus.onellenorzes)
                ceges["bevallas_jelleg"].Value = "O";
            else if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
                ceges["bevallas_jelleg"].Value = "O";
            
            // The barcode field is written only when HibasVonalkod has content, so an empty value
            // never overwrites it.
            if (HibasVonalkod.NotNullOrEmpty())
            {
                ceges["vonalkod"].Value = HibasVonalkod;
            }
            
            ceges["bev_tipus"].Value = Adatbazis.DB.vallalat.FELVEG;
            // A missing FELSZKOD becomes an empty string instead of a null.
            ceges["bev_fajta"].Value = !Adatbazis.DB.vallalat.FELSZKOD.HasValue ? "" : Adatbazis.DB.vallalat.FELSZKOD.ToString();

            // When a main relation for an individual enterprise exists, personal name fields and a
            // tax ID are written; otherwise the company name is written.
            JOGVISZONY jogvCsaladfo = Segedeszkoz.EgyeniCegFoJogviszony(vallalat);
            if (jogvCsaladfo != null)
            {
                ceges["egyv_csaladi_titulus"].Value = jogvCsaladfo.SZEMELY.TITULUS;
                ceges["egyv_csaladi_vnev"].Value = jogvCsaladfo.SZEMELY.VEZNEV;
                ceges["egyv_csaladi_knev"].Value = jogvCsaladfo.SZEMELY.UTONEV;

                // A name change dated within the period replaces the names just written with the
                // E-prefixed new ones. A null date becomes DateTime.MinValue and passes only if
                // KezdoDatum is itself MinValue.
                if ((jogvCsaladfo.SZEMELY.NEVVALTDATUM ?? DateTime.MinValue) <= VegDatum
                    && (jogvCsaladfo.SZEMELY.NEVVALTDATUM ?? DateTime.MinValue) >= KezdoDatum)
                {
                    ceges["egyv_csaladi_titulus"].Value = jogvCsaladfo.SZEMELY.ETITULUS;
                    ceges["egyv_csaladi_vnev"].Value = jogvCsaladfo.SZEMELY.EVEZNEV;
                    ceges["egyv_csaladi_knev"].Value = jogvCsaladfo.SZEMELY.EUTONEV;
                }
                ceges["adoazonosito_jel"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
                // The family-farming registration number is written only for the Ostermelo3
                // enterprise type.
                if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                {
                    ceges["csaladi_gazdalkodas_nyilvantartasi_szam"].Value = jogvCsaladfo.CSALGAZD;
                }
            }
            else
            {
                ceges["vallalat_nev"].Value = vallalat.VNEV;
            }
            ceges["adoszam"].Value = vallalat.ADOSZAM;

            ceges["kezdo_datum"].Value = datumforma(KezdoDatum);
            ceges["veg_datum"].Value = datumforma(VegDatum);

            ceges["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ceges["szekhely_varos"].Value = vallalat.HELYSEG;
            ceges["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ceges["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ceges["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ceges["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ceges["ugyintezo_neve"].Value = vallalat.UGYINT;
            // With a separate mailing address, the L-prefixed fields are used; otherwise the
            // mailing block repeats the registered-office address field by field.
            if (vallalat.VANLEVCIM == true)
            {
                ceges["levelezesi_iranyitoszam"].Value = vallalat.LIRSZAM;
                ceges["levelezesi_varos"].Value = vallalat.LHELYSEG;
                ceges["levelezesi_kozter_jelleg"].Value = vallalat.LKOZTER;
                ceges["levelezesi_kozter_nev"].Value = vallalat.LUTCA;
                ceges["levelezesi_hazszam"].Value = vallalat.LHAZSZAM;
                ceges["levelezesi_epulet"].Value = vallalat.LEPULET;
                ceges["levelezesi_lepcsohaz"].Value = vallalat.LLEPCSO;
                ceges["levelezesi_emelet"].Value = vallalat.LEMELET;
                ceges["levelezesi_ajto"].Value = vallalat.LAJTO;
            }
            else
            {
                ceges["levelezesi_iranyitoszam"].Value = vallalat.IRSZAM;
                ceges["levelezesi_varos"].Value = vallalat.HELYSEG;
                ceges["levelezesi_kozter_jelleg"].Value = vallalat.KOZTER;
                ceges["levelezesi_kozter_nev"].Value = vallalat.UTCA;
                ceges["levelezesi_hazszam"].Value = vallalat.HAZSZAM;
                ceges["levelezesi_epulet"].Value = vallalat.EPULET;
                ceges["levelezesi_lepcsohaz"].Value = vallalat.LEPCSO;
                ceges["levelezesi_emelet"].Value = vallalat.EMELET;
                ceges["levelezesi_ajto"].Value = vallalat.AJTO;
            }
            ceges["szekhely_epulet"].Value = vallalat.EPULET;
            ceges["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ceges["szekhely_emelet"].Value = vallalat.EMELET;
            ceges["szekhely_ajto"].Value = vallalat.AJTO;

            // tbj56a is written only when TBJ56ASzerint returns true.
            if (Szamfejtes.TBJ56ASzerint())
                ceges["tbj56a"].Value = vallalat.TBj56ATipus;

            // The result is the number of accumulated errors, so 0 means none were recorded.
            return hibaLista.Count;
        }

        /// <summary>
        /// Visszaad egy személyt tartalmazó 08-as nyomtatványt.
        /// </summary>
        /// <param name="szemely">Személy, aki magánszemélyként kifizetőként szerepel a céges 08-on</param>
        /// <returns>0: rendben lefutott, minden másr kód: hibakód</returns>
        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            // A null or empty record list returns before ceges is touched and before any sub-form
            // is created.
            IEnumerable<SZAMFEJT> szamfejtesLista = Szamfejtesek(Szemelyek, Honap, szemely);
            if (szamfejtesLista == null || szamfejtesLista.Count() == 0)
                return hibaLista.Count;

            //Ha mind hallgatói mk-s, akkor bele se tesszük a 08-ba.
            if (szamfejtesLista.All(sz => sz.HallgatoiMunkaszerzodes) &&
                szamfejtesLista.Sum(sz => sz.OsszevontAdoAlap - sz.HallgatoiMunkSzerzAdomentesOsszegSZJA) == 0)
            {
                // Example: a student contract with a tax base of 100000 and an exempt amount of
                // 100000 sums to 0, so the person is skipped, not counted and gets no sub-form.
                return hibaLista.Count;
            }

            //Ha mind olyan, hogy a KIÓ=Ezt..és az ADOALAP=0 és 0-ás a közteher, és ehhez nincs AlkMin, 
            //akkor nem kell a 08-ba belevenni
            if (szamfejtesLista.All(sz => sz.NincsSzochoEsEgyeniJarulek == true
                && sz.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN && (sz.AlkMinAzonosito == null || sz.AlkMinAzonosito == "")))
            {
                // A null AlkMinAzonosito and an empty one both count as missing.
                return hibaLista.Count;
            }

            //Ha minden foglalkoztatási jellege egyéb , és a bevalló jövedelem mező értéke 0 ÉS 
            //az Alkalmi munkavégzés nincs beállítva rajta, akkor nem kell a 08-ba belevenni
            if (!szamfejtesLista.Any(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Egyeb5) &&
                szamfejtesLista.SelectMany(s => s.SZEJUT).Sum(szej => szej.KeziAdoAlap ?? szej.AdoAlap) == 0 &&
                !szamfejtesLista.SelectMany(s => s.SZEJUT).Any(szej => szej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1))
            {
                // KeziAdoAlap overrides AdoAlap for each item when set; items with a manual 0 and
                // a computed 5000 add 0. The sum runs over the items of all records together.
                return hibaLista.Count;
            }

            // Counts only persons who passed every filter above; the increment happens before
            // their sub-form exists.
            ceges["maganszemelyek_szama"].ValueD++;

            // The new form is added to nyomtatvanyLista before it is filled, then gets its 08M
            // header.
            nyomtatvany ny08sz = new nyomtatvany();
            nyomtatvanyLista.Add(ny08sz);
            FejlecKitoltes08M(ny08sz);

            // szamlalo is the record position passed to the per-record filler. It does not advance
            // after a simplified-employment record, so the next record reuses the same position.
            // blokksz is updated through ref across records.
            int szamlalo = 1;
            int blokksz = 0;
            // The element dictionary's key combines the payroll year with "08M".
            NyomtatvanyElemDictionary szNytElemek08M = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08M", this);

            bool VanNyugdijMellett = false;

            foreach (SZAMFEJT s in szamfejtesLista)
            {
                LetrehozSzemelyesSzamfejtes(s, szNytElemek08M, ceges, szamlalo, ny08sz, szemely, ref blokksz);

                // After each record, the pension codes in nyugdijkod8 to nyugdijkod13 are checked.
                // Once one matching code is found, the loop condition skips further checks for all
                // later records.
                for (int i = 8; i <= 13 && !VanNyugdijMellett; i++)
                {
                    if (szNytElemek08M["nyugdijkod" + i].Value == Allando.NyugdijKod08.Rehabilitacios2011_3 ||
                        szNytElemek08M["nyugdijkod" + i].Value == Allando.NyugdijKod08.NokKedvezmenyes7 ||
                        szNytElemek08M["nyugdijkod" + i].Value == Allando.NyugdijKod08.KorhatertBetoltott8)
                        VanNyugdijMellett = true;
                }
                if (s.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                    szamlalo++;
            }

            // A person is counted once here, however many records carried a matching pension code.
            if (VanNyugdijMellett)
                ceges["nyugdij_mellett_fogl_szama"].ValueD_Ures++;

            // Moves the collected 08M elements into the form created above, passing both by ref.
            NyomtatvanybaFeltolt(ref ny08sz, ref szNytElemek08M, szemely);

            return hibaLista.Count;
        }
    }
}
