/*
 * Produces the K37 submission: one company-level 13K37A form plus one 13K37M form for each person
 * who has an SZJA record. Letrehoz first fills the company fields, then walks the sorted people.
 * Before each LetrehozSzemelyes call it sets aktualisSzemely, because the per-person header and
 * identity fields read that field. Each person with a record raises the company's
 * maganszemelyek_szama, so the company form is uploaded only after the loop. A progress bar on the
 * main form tracks the loop, and the database is saved once at the end.
 */
namespace Ber
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    internal class NyomtatvanyK37 : NyomtatvanyAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// A sorted copy of the constructor's list, ordered by family name and then by tax ID; this
        /// fixes the order of the per-person forms.
        /// </summary>
        private List<SZEMELY> Szemelyek;
        private VALLAL vallalat;
        /// <summary>
        /// Shared state: Letrehoz sets it to the person being processed just before
        /// LetrehozSzemelyes, and FejlecKitoltesK37M and the identity fields read it.
        /// </summary>
        private SZEMELY aktualisSzemely;
        /// <summary>
        /// When true, the company form's adatszolg_jellege is set to "H".
        /// </summary>
        private bool Helyesbites;


        // Nyomtatvány kitöltés kezdete

        public NyomtatvanyK37(List<SZEMELY> szemelyek, bool helyesbites)
        {
            Helyesbites = helyesbites;
            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.ADOAZON).ToList();

            // The company comes from the first element of the unsorted input. With an empty list
            // vallalat stays null, and Letrehoz returns before anything reads it.
            if (szemelyek.Count() > 0)
            {
                vallalat = szemelyek.First().VALLAL;
            }

            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        // K37 számú nyomtatvány feltöltése

        private void FejlecKitoltesK37A(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "13K37A"; // XSD szerint Adóbevallási kódok

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;

            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV;
        }

        private void FejlecKitoltesK37M(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "13K37M"; // XSD szerint Adóbevallási kódok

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
            // With an empty set, one message is added and no form, progress bar or save follows.
            if (Szemelyek.Count == 0)
            {
                hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");
                return hibaLista.Count;
            }
            // Progress indítása
            Program.foForm.progressBar.Minimum = 0;
            // There is one step per person plus one final step after the loop, so Value ends
            // exactly at Maximum. For example, 4 people give Maximum 5, Value 4 after the loop and
            // 5 after the extra increment.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            // Cégnyomtatványok létrehozása
            NyomtatvanyElemDictionary ceges = new NyomtatvanyElemDictionary("13K37A", this);
            nyomtatvany nyK37A = new nyomtatvany();
            // The company form goes into the list before any person's form, but its fields are
            // uploaded into it only at the end.
            nyomtatvanyLista.Add(nyK37A);
            LetrehozCeges(ceges, nyK37A);

            foreach (SZEMELY szemely in Szemelyek)
            {
                aktualisSzemely = szemely;
                LetrehozSzemelyes(szemely, ceges);
                Program.foForm.progressBar.Value++;
            }

            // Progress bezárása
            Program.foForm.progressBar.Value++;
            Program.foForm.progressBar.Visible = false;

            // This runs after the loop because LetrehozSzemelyes increments maganszemelyek_szama.
            // For example, 5 people of whom 2 lack an SZJA record upload a count of 3.
            NyomtatvanybaFeltolt(ref nyK37A, ref ceges, null, false);

            Adatbazis.DB.SaveDB(true, true, false);
            return hibaLista.Count;
        }

        // Nyomtatvány kitöltésének egyéb részei
        // Cég feltöltése
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany nyK37A)
        {
            FejlecKitoltesK37A(nyK37A, false);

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
            // Reset to zero here so the per-person increments start from a known value.
            ceges["maganszemelyek_szama"].ValueD = 0M;

            // With a separate mailing address the L-prefixed fields are used; any other value
            // copies the seat address into the mailing fields.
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
            // A person without an SZJA record is skipped entirely: no form is made and they are
            // not counted in maganszemelyek_szama.
            if (sjad == null)
            {
                return hibaLista.Count;
            }

            ceges["maganszemelyek_szama"].ValueD += 1;

            // Magánszemély nyomtatványok

            nyomtatvany sz = new nyomtatvany();
            nyomtatvanyLista.Add(sz);

            FejlecKitoltesK37M(sz, false);
            NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary("13K37M", this);
            // Every person's 13K37M data uses record number 1.
            szem.JogviszonySorszam = 1;
            szem["vallalat_nev"].Value = vallalat.VNEV;
            szem["adoszam"].Value = vallalat.ADOSZAM;
            szem["m_helyesbites"].Value = sjad.K37Helyesbit ? "X" : "";
            szem["osszeg"].ValueD = sjad.K37Osszeg;
            // The identity fields come from aktualisSzemely, which Letrehoz sets to this same
            // person before the call.
            szem["adoazonosito_jel"].Value = aktualisSzemely.ADOAZON;
            szem["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev"].Value = aktualisSzemely.UTONEV;
            NyomtatvanybaFeltolt(ref sz, ref szem, szemely, false);
            return hibaLista.Count;
        }
    }
}
