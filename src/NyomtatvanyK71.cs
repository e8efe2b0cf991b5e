/*
 * Produces the K71 submission: one company-level 13K71A form and one 13K71M form for each person
 * with an SZJA record. The company form is filled first and uploaded last, so it carries the final
 * person count. For each person, up to three coded entries from the SZJA record are laid out on
 * pages. The entries are sorted by Kovetoen and Atalakit, and M01Lap fills one page per call,
 * starting a new page whenever that pair changes. The page count is written to lapszam before the
 * person's form is uploaded, and the database is saved once after all people.
 */
namespace Ber
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    internal class NyomtatvanyK71 : NyomtatvanyAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Sorted by family name, then by tax ID; this order fixes the order of the per-person
        /// forms.
        /// </summary>
        private List<SZEMELY> Szemelyek;
        private VALLAL vallalat;
        /// <summary>
        /// Letrehoz sets this before each LetrehozSzemelyes call. The header, identity and page
        /// methods read it, since they take no person parameter.
        /// </summary>
        private SZEMELY aktualisSzemely;
        /// <summary>
        /// When true, adatszolg_jellege on the company form is set to "H".
        /// </summary>
        private bool Helyesbites;


        // Nyomtatvány kitöltés kezdete

        public NyomtatvanyK71(List<SZEMELY> szemelyek, bool helyesbites)
        {
            Helyesbites = helyesbites;
            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.ADOAZON).ToList();

            // vallalat comes from the first element of the unsorted input and stays null for an
            // empty list; Letrehoz then returns before reading it.
            if (szemelyek.Count() > 0)
            {
                vallalat = szemelyek.First().VALLAL;
            }

            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        // K71 számú nyomtatvány feltöltése

        private void FejlecKitoltesK71A(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "13K71A"; // XSD szerint Adóbevallási kódok

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;

            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV;
        }

        private void FejlecKitoltesK71M(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "13K71M"; // XSD szerint Adóbevallási kódok

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;

            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            munkavallalo mv = new munkavallalo();
            mv.nev = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            mv.adoazonosito = aktualisSzemely.ADOAZON;
            ny.nyomtatvanyinformacio.Item = mv;

            if ((ny.nyomtatvanyinformacio.adozo.nev == ""
                 && ny.nyomtatvanyinformacio.adozo.adoszam == ""
                 && ny.nyomtatvanyinformacio.adozo.adoazonosito == "") && KellHiba)
            {
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }

        // Új adófajták Ber19
        // Rekordok kitöltése

        public override int Letrehoz()
        {
            // With no people, only an error message is recorded; no form is created and nothing is
            // saved.
            if (Szemelyek.Count == 0)
            {
                hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");
                return hibaLista.Count;
            }
            // Progress indítása
            Program.foForm.progressBar.Minimum = 0;
            // Maximum is the number of people plus one: Value steps once per person and once more
            // after the loop. For example, 3 people end at Value 4, which equals Maximum.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            // Cégnyomtatványok létrehozása
            NyomtatvanyElemDictionary ceges = new NyomtatvanyElemDictionary("13K71A", this);
            nyomtatvany nyK71A = new nyomtatvany();
            nyomtatvanyLista.Add(nyK71A);
            LetrehozCeges(ceges, nyK71A);

            foreach (SZEMELY szemely in Szemelyek)
            {
                aktualisSzemely = szemely;
                LetrehozSzemelyes(szemely, ceges);
                Program.foForm.progressBar.Value++;
            }

            // Progress bezárása
            Program.foForm.progressBar.Value++;
            Program.foForm.progressBar.Visible = false;

            // Uploaded only after all people, because each counted person increments
            // maganszemelyek_szama on this dictionary.
            NyomtatvanybaFeltolt(ref nyK71A, ref ceges, null, false);

            Adatbazis.DB.SaveDB(true, true, false);
            return hibaLista.Count;
        }

        // Nyomtatvány kitöltésének egyéb részei
        // Cég feltöltése
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany nyK71A)
        {
            FejlecKitoltesK71A(nyK71A, false);

            if (Helyesbites)
            {
                ceges["adatszolg_jellege"].Value = "H";
            }

            ceges["vallalat_nev"].Value = vallalat.VNEV;
            ceges["adoszam"].Value = vallalat.ADOSZAM;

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
            // Reset here so the count built by LetrehozSzemelyes starts from zero.
            ceges["maganszemelyek_szama"].ValueD = 0M;

            // With a separate mailing address the L-prefixed fields are used; otherwise the seat
            // address is copied into the mailing fields.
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
            return hibaLista.Count;
        }

        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            // Alaplétszám

            SzemelySZJAAdat sjad = szemely.SzemelySZJAAdat.FirstOrDefault();
            // Without an SZJA record the person gets no form and is not counted.
            if (sjad == null)
            {
                return hibaLista.Count;
            }

            ceges["maganszemelyek_szama"].ValueD += 1;

            // Magánszemély nyomtatványok

            nyomtatvany sz = new nyomtatvany();
            nyomtatvanyLista.Add(sz);

            FejlecKitoltesK71M(sz, false);
            NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary("13K71M", this);
            // Starts at 0 for the form-level fields. M01Lap sets it to the current page number
            // before writing that page's fields; with no entries it stays 0.
            szem.JogviszonySorszam = 0;
            szem["vallalat_nev"].Value = vallalat.VNEV;
            szem["adoszam"].Value = vallalat.ADOSZAM;
            szem["m_helyesbites"].Value = sjad.K71Helyesbit ? "H" : "";
            szem["adoazonosito_jel"].Value = aktualisSzemely.ADOAZON;
            szem["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev"].Value = aktualisSzemely.UTONEV;

            // Áfaalanyok különös szabályai 1. oldal

            List<Ertekek> ertekek = new List<Ertekek>();
            // Only slots with a non-empty code become entries, so 0 to 3 entries are paged; a null
            // (never saved) code is empty too.
            if (!string.IsNullOrEmpty(sjad.K71Kod1))
            {
                Ertekek ert = new Ertekek();
                ert.Kod = sjad.K71Kod1;
                ert.Nev = sjad.K71Nev1;
                ert.Neveretk = sjad.K71Nevertek1;
                ert.Kovetoen = sjad.K71Kovetoen1;
                ert.Atalakit = sjad.K71Atalakit1;
                ertekek.Add(ert);
            }

            if (!string.IsNullOrEmpty(sjad.K71Kod2))
            {
                Ertekek ert = new Ertekek();
                ert.Kod = sjad.K71Kod2;
                ert.Nev = sjad.K71Nev2;
                ert.Neveretk = sjad.K71Nevertek2;
                ert.Kovetoen = sjad.K71Kovetoen2;
                ert.Atalakit = sjad.K71Atalakit2;
                ertekek.Add(ert);
            }

            if (!string.IsNullOrEmpty(sjad.K71Kod3))
            {
                Ertekek ert = new Ertekek();
                ert.Kod = sjad.K71Kod3;
                ert.Nev = sjad.K71Nev3;
                ert.Neveretk = sjad.K71Nevertek3;
                ert.Kovetoen = sjad.K71Kovetoen3;
                ert.Atalakit = sjad.K71Atalakit3;
                ertekek.Add(ert);
            }

            int lapszam = 0;
            // Sorting by Kovetoen, then Atalakit (false before true), places entries that share
            // both values next to each other. M01Lap relies on this to keep each group on one
            // page.
            IEnumerator<Ertekek> ertlista = ertekek.OrderBy(l => l.Kovetoen).ThenBy(l => l.Atalakit).GetEnumerator();
            // MoveNext is called once here so that M01Lap always finds Current on a valid entry;
            // with no entries the loop never runs and lapszam stays 0. Each M01Lap call returns
            // true when another page is needed, with the enumerator already on that page's first
            // entry.
            if (ertlista.MoveNext())
                do
                { }
                while (M01Lap(szem, ref ertlista, ref lapszam));

            // The total number of pages filled. For example, entries with Kovetoen/Atalakit of
            // (A,false), (A,false) and (B,true) give 2 pages: the first holds two entries, the
            // second holds one.
            szem["lapszam"].ValueD = lapszam;

            NyomtatvanybaFeltolt(ref sz, ref szem, szemely, false);
            return hibaLista.Count;
        }

        /// <summary>
        /// Fills one page from an enumerator that must already be on an entry. The page header and
        /// slot 1 come from Current. Up to two more entries go into slots 2 and 3 while their
        /// Kovetoen and Atalakit match the page's teljok and adattelj. Returns true when the next
        /// entry does not match, leaving the enumerator on it, and false when entries run out or
        /// slot 3 is filled.
        /// </summary>
        private bool M01Lap(NyomtatvanyElemDictionary szem, ref IEnumerator<Ertekek> ertek, ref int lapszam)
        {
            // lapszam is passed by ref so the caller's count stays in step across calls. The page
            // number also becomes JogviszonySorszam and oldalszam_01.
            lapszam = lapszam + 1;
            szem.JogviszonySorszam = lapszam;
            szem["oldalszam_01"].ValueD = lapszam;
            szem["adozo_adoszam_01"].Value = vallalat.ADOSZAM;
            szem["adoazonosito_jel_01"].Value = aktualisSzemely.ADOAZON;
            szem["csaladi_titulus_01"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev_01"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev_01"].Value = aktualisSzemely.UTONEV;

            // teljok and adattelj hold the page's grouping values. Atalakit is stored as "1" or an
            // empty string, and later entries are compared in that same form.
            szem["teljok"].Value = ertek.Current.Kovetoen;
            szem["adattelj"].Value = ertek.Current.Atalakit ? "1" : "";
            szem["kod1"].Value = ertek.Current.Kod;
            szem["fajta1"].Value = ertek.Current.Nev;
            szem["nevertek1"].ValueD = ertek.Current.Neveretk;

            if (!ertek.MoveNext())
            {
                return false;
            }

            // A different group ends this page. Returning true without advancing keeps this entry
            // as the first entry of the next page.
            if (ertek.Current.Kovetoen != szem["teljok"].Value
                || (ertek.Current.Atalakit ? "1" : "") != szem["adattelj"].Value)
            {
                return true;
            }

            szem["kod2"].Value = ertek.Current.Kod;
            szem["fajta2"].Value = ertek.Current.Nev;
            szem["nevertek2"].ValueD = ertek.Current.Neveretk;

            if (!ertek.MoveNext())
            {
                return false;
            }

            if (ertek.Current.Kovetoen != szem["teljok"].Value
                || (ertek.Current.Atalakit ? "1" : "") != szem["adattelj"].Value)
            {
                return true;
            }

            szem["kod3"].Value = ertek.Current.Kod;
            szem["fajta3"].Value = ertek.Current.Nev;
            szem["nevertek3"].ValueD = ertek.Current.Neveretk;
            // Slot 3 is the last slot; since LetrehozSzemelyes builds at most three entries, no
            // entry can remain after it.
            return false;
        }

        /// <summary>
        /// One coded entry taken from a numbered K71 slot of the SZJA record; Kovetoen and Atalakit
        /// decide the page grouping, and the other fields fill a page slot.
        /// </summary>
        private struct Ertekek
        {
            public string Kod;
            public string Nev;
            public decimal Neveretk;
            public string Kovetoen;
            public bool Atalakit;
        }
    }
}
