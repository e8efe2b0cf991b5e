/*
 * Builds a monthly 08INT return for a single company: one 08INTA company sheet and one 08INTM
 * sheet for each person who has payroll entries in the selected month. The constructor fixes the
 * company, the period bounds and the month. Letrehoz validates the input, fills the company sheet,
 * and then walks the sorted person list. It sets aktualisSzemely before each person, because the
 * header and page fillers read that field rather than taking a parameter. Company totals come from
 * OsszesitoSzamitas only when at least one payroll entry exists, and only that path saves the
 * database.
 */
using Ber.Konstans;
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    class Nyomtatvany08INT : NyomtatvanyAlap
    {

        /// <summary>
        /// People sorted by surname, given name and tax id, so sheets are produced in that order.
        /// </summary>
        private List<SZEMELY> Szemelyek;
        /// <summary>
        /// Company taken from the first person of the input list. Every header and company field is
        /// read from it.
        /// </summary>
        private VALLAL vallalat;
        /// <summary>
        /// The person currently being processed by Letrehoz's loop. It is read by
        /// FejlecKitoltes08INTM, LetrehozSzemelyesSzamfejtes and Lap08INT_MP.
        /// </summary>
        private SZEMELY aktualisSzemely;
        /// <summary>
        /// Period start, which is either tol or the company founding date when that falls inside
        /// the range.
        /// </summary>
        private DateTime KezdoDatum;
        /// <summary>
        /// Period end, which is either ig or the company end date when that falls inside the range.
        /// </summary>
        private DateTime VegDatum;
        /// <summary>
        /// Month number taken from ig. It selects the payroll entries (IDOSZAK) and is printed
        /// two-digit in header remarks.
        /// </summary>
        private int Honap;
        /// <summary>
        /// Barcode written to the vonalkod field only when it is not empty.
        /// </summary>
        private string HibasVonalkod;

        /// <summary>
        /// Clamps the period to the company's lifetime. For example, with tol March 1, ig March 31
        /// and ALAKUL March 10, KezdoDatum becomes March 10, VegDatum stays March 31 and Honap is
        /// 3. An empty list leaves vallalat null, so neither date is clamped.
        /// </summary>
        public Nyomtatvany08INT(List<SZEMELY> szemelyek, DateTime tol, DateTime ig, BevallasTipus tipus, string hibasVonalkod = "")
        {
            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.UTONEV).ThenBy(sz => sz.ADOAZON).ToList();
            if (szemelyek.Count() > 0)
            {
                // Uses the unsorted input list, not Szemelyek. Letrehoz later rejects sets that
                // span more than one company.
                vallalat = szemelyek.First().VALLAL;
            }
            if (vallalat != null && vallalat.ALAKUL.In(tol, ig))
            {
                KezdoDatum = vallalat.ALAKUL.Value;
            }
            else
            {
                KezdoDatum = tol;
            }
            if (vallalat != null && vallalat.CEGVEGE.In(tol, ig))
            {
                VegDatum = vallalat.CEGVEGE.Value;
            }
            else
            {
                VegDatum = ig;
            }
            Honap = ig.Month;
            Tipus = tipus;
            HibasVonalkod = hibasVonalkod;
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// Fills the 08INTA form header. A KulfoldiCeg1 company is identified by name and tax
        /// number. Otherwise the company's first person supplies the tax id and full name. The
        /// period comes from the clamped KezdoDatum and VegDatum.
        /// </summary>
        private void FejlecKitoltes08INT_A(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "08INTA";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "1.0";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
                ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = vallalat.SZEMELY.First().ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(vallalat.SZEMELY.First());
            }
            // Remark is company name, month and ". hó". For example, Honap 3 gives "… 03. hó".
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV + " " + Honap.ToString("D2") + ". hó";
            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum, false);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum, false);
            // The check compares against empty strings and only records an error when KellHiba is
            // true. LetrehozCeges passes false.
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" &&
                ny.nyomtatvanyinformacio.adozo.adoazonosito == "" && KellHiba)
            {
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: " +
                    "Név,adószám,adóazonosító!");
            }
        }

        /// <summary>
        /// Fills the 08INTM header for aktualisSzemely, so that field must be set first. In the
        /// non-KulfoldiCeg1 branch the tax id still comes from the company's first person. The
        /// employee block carries the current person's name and tax id.
        /// </summary>
        private void FejlecKitoltes08INTM(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "08INTM";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
                ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = vallalat.SZEMELY.First().ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(aktualisSzemely);
            }
            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(aktualisSzemely) + " " + Honap.ToString("D2") + ". hó";
            munkavallalo m = new munkavallalo();
            m.nev = Segedeszkoz.TeljesNev(aktualisSzemely);
            m.adoazonosito = aktualisSzemely.ADOAZON;
            ny.nyomtatvanyinformacio.Item = m;
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" &&
               ny.nyomtatvanyinformacio.adozo.adoazonosito == "" && KellHiba)
            {
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: " +
                    "Név,adószám,adóazonosító!");
            }
        }

        /// <summary>
        /// Returns the number of collected errors, where zero means success. The checks run in
        /// order, and each one except the single-person rule stops generation immediately.
        /// </summary>
        public override int Letrehoz()
        {
            if (!Szamfejtes.TBJ56ASzerint())
            {
                hibaLista.Add("Nem TBJ56A szerint adózó cég!");
                return hibaLista.Count();
            }
            if (Szemelyek.Count == 0)
            {
                hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");
                return hibaLista.Count();
            }
            // This rule records an error but does not return, so sheets are still built and the
            // caller sees a non-zero count.
            if (Szemelyek.Count > 1 && vallalat.TBj56ATipus == Allando.Tbj56A.Munkavallalokent2)
            {
                hibaLista.Add("Ha munkavállalóként nyújtja be a bevallást, csak egy személy tartozhat a céghez!");
            }
            // Distinct compares VALLAL references, so every person must point to the same company
            // object.
            if (Szemelyek.Select(s => s.VALLAL).Distinct().Count() != 1)
            {
                hibaLista.Add("A dolgozók halmaza több céghez tartozik!");
                return hibaLista.Count();
            }
            // The clamped bounds must fall in the same month. For example, tol March 1 with ig
            // April 30 fails here.
            if (KezdoDatum.Month != VegDatum.Month)
            {
                hibaLista.Add("Az időszak határainak egy hónapon belül kell lenniük!");
                return hibaLista.Count();
            }
            Program.foForm.progressBar.Minimum = 0;
            // One step per person, plus one for the totals calculation at the end.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            // Shared company sheet dictionary. Person processing increments its
            // maganszemelyek_szama field, so it must exist before the loop.
            NyomtatvanyElemDictionary cegesNyomtatvany = new NyomtatvanyElemDictionary(
                Segedeszkoz.SzamfDatumEv + "08INTA",this);
            nyomtatvany ny08INTA = new nyomtatvany();
            nyomtatvanyLista.Add(ny08INTA);
            // The company sheet is added to nyomtatvanyLista before any person sheet, so it comes
            // first in the list.
            LetrehozCeges(cegesNyomtatvany,ny08INTA);

            foreach (SZEMELY szemely in Szemelyek)
            {
                // Must be set before LetrehozSzemelyes, whose header and page fillers read the
                // field instead of the parameter.
                aktualisSzemely = szemely;
                LetrehozSzemelyes(szemely, cegesNyomtatvany);
                Program.foForm.progressBar.Value++;
            }
            // All persons' matching payroll entries for Honap.
            IEnumerable<SZAMFEJT> osszes = Szamfejtesek();
            if (osszes == null || osszes.Count() == 0)
            {
                // With no entries at all, the company sheet is uploaded with identity data only.
                // Totals are skipped and the database is not saved.
                NyomtatvanybaFeltolt(ref ny08INTA, ref cegesNyomtatvany);
                Program.foForm.progressBar.Visible = false;
                return hibaLista.Count();
            }
            OsszesitoSzamitas ossz = new OsszesitoSzamitas();
            // Recalculates the totals over the same people.
            ossz.Szamol(false, "", Szemelyek);
            Program.foForm.progressBar.Value++;
            Program.foForm.progressBar.Visible = false;
            //Összesítés magyarázó sorai
            cegesNyomtatvany["szocho_ado_ossz"].ValueD_Ures = ossz.AdatLekerdez("TBJ56A_szochoado", 0).Kerekit();
            // The rounded-to-thousands total is divided by 1000, and a null total counts as 0. The
            // next line passes that figure and the unrounded total to EzresKerekitesKulonbseg to
            // fill the rounding-difference field.
            cegesNyomtatvany["szocho_ado_ossz_ezer"].ValueD_Ures = (ossz.AdatLekerdez("TBJ56A_szochoado_ker", 0) ?? 0) / 1000;
            cegesNyomtatvany["szocho_ado_ossz_ezer_kerekit"].Value =
                EzresKerekitesKulonbseg(cegesNyomtatvany["szocho_ado_ossz_ezer"].ValueD, ossz.AdatLekerdez("TBJ56A_szochoado", 0) ?? 0);
            cegesNyomtatvany["TBJ56AJarulek1_ossz"].ValueD_Ures = ossz.AdatLekerdez("TBJ56A_kulfbiztkotjar", 0).Kerekit();
            cegesNyomtatvany["TBJ56AJarulek2_ossz"].ValueD_Ures = ossz.AdatLekerdez("TBJ56A_kulfbiztkotjar", 0).Kerekit();
            cegesNyomtatvany["TBJ56AJarulek2_ossz_ezer"].ValueD_Ures = (ossz.AdatLekerdez("TBJ56A_kulfbiztkotjar_ker", 0)??0) / 1000;
            cegesNyomtatvany["TBJ56AJarulek2_ossz_ezer_kerekit"].Value =
                EzresKerekitesKulonbseg(cegesNyomtatvany["TBJ56AJarulek2_ossz_ezer"].ValueD,
                ossz.AdatLekerdez("TBJ56A_kulfbiztkotjar", 0) ?? 0);
            NyomtatvanybaFeltolt(ref ny08INTA, ref cegesNyomtatvany);
            // Saved only after the company sheet has been uploaded.
            Adatbazis.DB.SaveDB(true, true, false);
            return hibaLista.Count();
        }

        /// <summary>
        /// Fills the company sheet: the header, the return-type code, the optional barcode,
        /// identity fields that depend on TBj56ATipus, the seat address, the contact person, the
        /// period and the TB56A kind. Returns the current error count.
        /// </summary>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany ny08INTA)
        {
            FejlecKitoltes08INT_A(ny08INTA, false);
            // Return type maps helyesbites to "H", onellenorzes to "O" and
            // helyesbitesESOnellenorzes to lowercase "o". Any other type leaves the field unset.
            if (Tipus == BevallasTipus.helyesbites)
            {
                ceges["bevallas_jelleg"].Value = "H";
            }
            else if (Tipus == BevallasTipus.onellenorzes)
            {
                ceges["bevallas_jelleg"].Value = "O";
            }
            else if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                ceges["bevallas_jelleg"].Value = "o";
            }
            if (Tipus == BevallasTipus.helyesbites)
            {
                ceges["bevallas_jelleg"].Value = "H";
            }
            if ((HibasVonalkod).NotNullOrEmpty())
            {
                ceges["vonalkod"].Value = HibasVonalkod;
            }
            // A KulfoldiCeg1 company is given by name and tax number. Otherwise the company's
            // first person supplies the tax id and name parts, alongside the foreign state and
            // foreign identifier.
            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                ceges["vallalat_nev"].Value = vallalat.VNEV;
                ceges["adoszam"].Value = vallalat.ADOSZAM;
            }
            else
            {
                ceges["vallalat_nev"].Value = vallalat.VNEV;
                ceges["adoazonosito_jel"].Value = vallalat.SZEMELY.First().ADOAZON;
                ceges["kulfoldi_allam"].Value = vallalat.TBj56AAllam;
                ceges["kulfoldi_azonosito_szam"].Value = vallalat.TBj56AAzonosito;
                ceges["csaladi_titulus"].Value = vallalat.SZEMELY.First().TITULUS;
                ceges["csaladi_vnev"].Value = vallalat.SZEMELY.First().VEZNEV;
                ceges["csaladi_knev"].Value = vallalat.SZEMELY.First().UTONEV;
            }
            ceges["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ceges["szekhely_varos"].Value = vallalat.HELYSEG;
            ceges["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ceges["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ceges["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ceges["szekhely_epulet"].Value = vallalat.EPULET;
            ceges["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ceges["szekhely_emelet"].Value = vallalat.EMELET;
            ceges["szekhely_ajto"].Value = vallalat.AJTO;
            ceges["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ceges["ugyintezo_neve"].Value = vallalat.UGYINT;
            ceges["kezdo_datum"].Value = datumforma(KezdoDatum, false);
            ceges["veg_datum"].Value = datumforma(VegDatum, false);
            ceges["TB56A_jellege"].Value = vallalat.TBj56ATipus;
            return hibaLista.Count;
        }

        /// <summary>
        /// Builds one person's 08INTM sheet. A person without matching payroll entries gets no
        /// sheet and is not counted in maganszemelyek_szama. The first entry fills the main page,
        /// and each later entry fills a continuation page.
        /// </summary>
        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            IEnumerable<SZAMFEJT> sz = Szamfejtesek(szemely);
            if (sz == null || sz.Count() == 0)
            {
                return hibaLista.Count();
            }
            ceges["maganszemelyek_szama"].ValueD++;
            nyomtatvany ny08INTM = new nyomtatvany();
            nyomtatvanyLista.Add(ny08INTM);
            FejlecKitoltes08INTM(ny08INTM, false);
            
            int i = 0;
            NyomtatvanyElemDictionary szsz = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08INTM",this);
            
            // Page numbering: the first entry goes to the main page with i=1. The second goes to
            // continuation page 1 and the third to page 2, because Lap08INT_MP receives i-1.
            foreach (var szam in sz)
            {
                i++;
                if (i == 1)
                {
                    LetrehozSzemelyesSzamfejtes(szam, szsz, ceges, i, ny08INTM,szemely);
                }
                else
                {
                    Lap08INT_MP(szam, szsz, ceges, i - 1);
                }
            }
            // The person's dictionary is uploaded into the sheet together with the person after
            // all entries are written.
            NyomtatvanybaFeltolt(ref ny08INTM, ref szsz, szemely);
            return hibaLista.Count();
        }

        /// <summary>
        /// Fills the 08INTM main page from one payroll entry. It writes the company identity, the
        /// personal data of aktualisSzemely, the insurance dates, the first absence period, and the
        /// rounded social contribution tax and TBJ56A contribution bases and amounts. The
        /// jogviszonySzama, ceges, ny08M and szemely parameters are not read here.
        /// </summary>
        public int LetrehozSzemelyesSzamfejtes(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, nyomtatvany ny08M,SZEMELY szemely)
        {
            szem.JogviszonySorszam = 1;
            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                szem["vallalat_nev"].Value = vallalat.VNEV;
                szem["adoszam"].Value = vallalat.ADOSZAM;
            }
            else
            {
                szem["adozo_adoazonosito_jel"].Value = vallalat.SZEMELY.First().ADOAZON;
                szem["vallalat_nev"].Value = vallalat.VNEV;
                szem["adozo_kulfoldi_allam"].Value = vallalat.TBj56AAllam;
                szem["adozo_kulfoldi_azonosito_szam"].Value = vallalat.TBj56AAzonosito;
                szem["folap_titulus"].Value = vallalat.SZEMELY.First().TITULUS;
                szem["folap_csnev"].Value = vallalat.SZEMELY.First().VEZNEV;
                szem["folap_utonev"].Value = vallalat.SZEMELY.First().UTONEV;
            }
            szem["adoazonosito_jel"].Value = aktualisSzemely.ADOAZON;
            if (aktualisSzemely.NEME.HasValue)
            {
                // true maps to "1" and false to "2". When NEME has no value, the field is left
                // unset.
                szem["neme"].Value = (aktualisSzemely.NEME == true) ? "1" : "2";
            }
            // Citizenship is looked up in the CSV country list and written as the ISO3166 code. If
            // there is no match, the field is left empty.
            Orszag o = CSVReader.Orszag.FirstOrDefault(orszag => orszag.OrszagAzon == aktualisSzemely.ALLAMPOLG);
            if (o != null)
            {
                szem["allampolgarsag"].Value = o.ISO3166;
            }
            szem["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev"].Value = aktualisSzemely.UTONEV;
            szem["szuletesi_vnev"].Value = aktualisSzemely.LVEZNEV;
            szem["szuletesi_knev"].Value = aktualisSzemely.LUTONEV;
            szem["anyja_szuletesi_vnev"].Value = aktualisSzemely.AVEZNEV;
            szem["anyja_szuletesi_knev"].Value = aktualisSzemely.AUTONEV;
            szem["szuletesi_hely"].Value = aktualisSzemely.SZULHELY;
            // A missing birth date is formatted from DateTime.MinValue.
            szem["szuletesi_ido"].Value = datumforma(aktualisSzemely.SZULIDO ?? DateTime.MinValue, false);
            szem["tajszam"].Value = aktualisSzemely.TAJ;
            szem["biztositastol"].Value = datumforma(sz.SzamfejtesKezdet, false);
            szem["biztositasig"].Value = datumforma(sz.SzamfejtesVeg, false);
            // Keeps the last six characters of the formatted start date.
            szem["jogviszonytol"].Value = Segedeszkoz.Right(datumforma(sz.SzamfejtesKezdet, false), 6);
            szem["jogviszonysrsz"].Value = "001";
            // Only the earliest absence (lowest TOL) is used. Its TOL and IG are day numbers
            // combined with the payroll year and the entry's IDOSZAK month, and a missing day
            // becomes 1. For example, IDOSZAK 4, TOL 10 and IG 15 give April 10 to April 15 of the
            // payroll year.
            if (sz.SZTAVOL.OrderBy(t => t.TOL).FirstOrDefault() != null)
            {
                szem["jarulektol"].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK,
                    sz.SZTAVOL.OrderBy(t => t.TOL).FirstOrDefault().TOL ?? 1), false);
                szem["jarulekig"].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK,
                    sz.SZTAVOL.OrderBy(t => t.TOL).FirstOrDefault().IG ?? 1), false);
            }

            // The += adds the rounded amounts onto whatever the field already holds.
            szem["szocho_ado_alap"].ValueD_Ures += sz.SzocHoAdoAlap.Kerekit();
            szem["szocho_ado_osszeg"].ValueD_Ures += sz.SzocHoOsszeg.Kerekit();
            szem["TBJ56AJarulek_alap"].ValueD_Ures += sz.TBJA56BiztFoglJarulekAlap.Kerekit();
            szem["TBJ56AJarulek_osszeg"].ValueD_Ures += sz.TBJA56BiztFoglJarulekOsszeg.Kerekit();
            return hibaLista.Count;
        }

        /// <summary>
        /// Fills a continuation page with the same data as the main page, using fields suffixed
        /// _01. The page number is written two-digit, so 1 becomes "01". JogviszonySorszam is set
        /// before any field is written.
        /// </summary>
        private void Lap08INT_MP(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            szem.JogviszonySorszam = jogviszonySzama;
            szem["lapszam_01"].Value = jogviszonySzama.ToString("D2");
            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                szem["adozo_adoszam_01"].Value = vallalat.ADOSZAM;
            }
            else
            {
                szem["adozo_adoazonosito_jel_01"].Value = vallalat.SZEMELY.First().ADOAZON;
                szem["adozo_kulfoldi_allam_01"].Value = vallalat.TBj56AAllam;
                szem["kulfoldi_azonosito_szam_01"].Value = vallalat.TBj56AAzonosito;
            }
            szem["adoazonosito_jel_01"].Value = aktualisSzemely.ADOAZON;
            szem["csaladi_titulus_01"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev_01"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev_01"].Value = aktualisSzemely.UTONEV;
            szem["biztositastol_01"].Value = datumforma(sz.SzamfejtesKezdet, false);
            szem["biztositasig_01"].Value = datumforma(sz.SzamfejtesVeg, false);
            // As on the main page, the relationship start date here comes from the payroll entry's
            // start.
            szem["jogviszonytol_01"].Value = Segedeszkoz.Right(datumforma(sz.SzamfejtesKezdet, false), 6);
            szem["jogviszonysrsz_01"].Value = "001";
            if (sz.SZTAVOL.OrderBy(t => t.TOL).FirstOrDefault() != null)
            {
                szem["jarulektol_01"].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK,
                    sz.SZTAVOL.OrderBy(t => t.TOL).FirstOrDefault().TOL ?? 1), false);
                szem["jarulekig_01"].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK,
                    sz.SZTAVOL.OrderBy(t => t.TOL).FirstOrDefault().IG ?? 1), false);
            }

            // The amounts are rounded and added, as on the main page.
            szem["szocho_ado_alap_01"].ValueD_Ures += sz.SzocHoAdoAlap.Kerekit();
            szem["szocho_ado_osszeg_01"].ValueD_Ures += sz.SzocHoOsszeg.Kerekit();
            szem["TBJ56AJarulek_alap_01"].ValueD_Ures += sz.TBJA56BiztFoglJarulekAlap.Kerekit();
            szem["TBJ56AJarulek_osszeg_01"].ValueD_Ures += sz.TBJA56BiztFoglJarulekOsszeg.Kerekit();
        }

        /// <summary>
        /// With a person, only that person's relationships are searched; with null, all of
        /// Szemelyek is searched. Only Alkalmazott2 relationships are kept, and of their payroll
        /// entries only those that are not HOKOZI, are AKTUALIS and belong to Honap. Results are
        /// ordered by person id, then start date.
        /// </summary>
        private IEnumerable<SZAMFEJT> Szamfejtesek(SZEMELY szemely = null)
        {
            IEnumerable<SZAMFEJT> KeresettSzamfejtesek = null;
            IEnumerable<JOGVISZONY> KeresettJogviszonyok = null;
            if (szemely != null)
            {
                KeresettJogviszonyok = szemely.JOGVISZONY;
            }
            else
            {
                KeresettJogviszonyok = Szemelyek.SelectMany(s => s.JOGVISZONY);
            }
            KeresettJogviszonyok = KeresettJogviszonyok.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2);
            if (KeresettJogviszonyok != null)
            {
                IEnumerable<SZAMFEJT> szfk = KeresettJogviszonyok.SelectMany(j => j.SZAMFEJT).Where(j => !j.HOKOZI);
                if (szfk != null)
                {
                    // The result is a deferred LINQ query, so callers that call Count() and then
                    // enumerate evaluate it twice.
                    KeresettSzamfejtesek = szfk.Where(s => s.IDOSZAK == Honap && s.AKTUALIS).OrderBy(s => s.JOGVISZONY.SZEMELYAZ).ThenBy(s => s.SzamfejtesKezdet);
                }
            }
            return KeresettSzamfejtesek;
        }

        /// <summary>
        /// Uses the same filters as Szamfejtesek but over every relationship in the database for
        /// the given month. It returns each matching entry's relationship, so a relationship with
        /// several matching entries appears several times.
        /// </summary>
        public static IEnumerable<JOGVISZONY> JogviszonyokNyomtatvanyon(int honap)
        {
            return Adatbazis.DB.Jogviszonyok().Where(j => j.FoglalkozasJellege == ((string)Allando.FoglalkoztatasJellege.Alkalmazott2)).
                SelectMany(j => j.SZAMFEJT).Where(s => s.IDOSZAK == honap && s.AKTUALIS && !s.HOKOZI).OrderBy(s => s.JOGVISZONY.SZEMELYAZ).
                ThenBy(s => s.SzamfejtesKezdet).Select(sz => sz.JOGVISZONY);
        }

        /// <summary>
        /// Logger named after this class.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.
         GetCurrentMethod().DeclaringType);
    }
}
