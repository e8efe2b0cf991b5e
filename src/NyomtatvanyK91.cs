/*
 * Builds one company-level 13K91A form, then one 13K91M form for each listed person who has a
 * SzemelySZJAAdat record, and finally saves the database. Letrehoz drives the flow: it fills the
 * company values first, then walks the sorted people, setting aktualisSzemely before each
 * LetrehozSzemelyes call because the personal header and name fields read that field rather than
 * the parameter. Each personal form increments the company's maganszemelyek_szama, so the company
 * dictionary is uploaded into its form only after the loop, even though that form was added to
 * nyomtatvanyLista first. Errors collect in hibaLista, and every public method returns their
 * count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;

namespace Ber
{
    class NyomtatvanyK91 : NyomtatvanyAlap
    {
        /// <summary>
        /// People ordered by family name, then by tax identifier; this order decides the order of
        /// the personal forms.
        /// </summary>
        List<SZEMELY> Szemelyek;
        /// <summary>
        /// Taken from the first person in the list as passed in, not from the sorted list; it stays
        /// null when that list is empty.
        /// </summary>
        VALLAL vallalat;
        /// <summary>
        /// Set by Letrehoz before each LetrehozSzemelyes call; the personal header and name fields
        /// depend on it.
        /// </summary>
        SZEMELY aktualisSzemely;
        /// <summary>
        /// Company-level correction flag; it marks only the 13K91A form, while each person's flag
        /// comes from their SZJA data.
        /// </summary>
        bool Helyesbites;

        public NyomtatvanyK91(List<SZEMELY> szemelyek,bool helyesbites)
        {
            Helyesbites = helyesbites;
            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.ADOAZON).ToList();
            // With an empty list vallalat is never set, but Letrehoz returns before any method
            // reads it.
            if (szemelyek.Count() > 0)
                vallalat = szemelyek.First().VALLAL;
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// Header of the company form: the identifier, the company as taxpayer, and the company
        /// name as the remark.
        /// </summary>
        private void FejlecKitoltesK91A(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "13K91A";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV;
        }

        /// <summary>
        /// Header of a personal form: the company is the taxpayer, and the current person's name
        /// and tax identifier go into the employee item, so aktualisSzemely must already be set.
        /// </summary>
        private void FejlecKitoltesK91M(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "13K91M";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            munkavallalo m = new munkavallalo();
            m.nev = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            m.adoazonosito = aktualisSzemely.ADOAZON;
            ny.nyomtatvanyinformacio.Item = m;
            // Adds the error only when the caller asks for checking and name, tax number and
            // identifier are all empty strings.
            if ((ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "") && KellHiba)
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
        }

        /// <summary>
        /// Returns the number of errors; an empty person list yields one error and creates no
        /// forms.
        /// </summary>
        public override int Letrehoz()
        {
            if (Szemelyek.Count == 0)
            {
                hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");
                return hibaLista.Count();
            }

            Program.foForm.progressBar.Minimum = 0;
            // One step per person plus the final step after the loop; for 3 people Maximum is 4,
            // the loop brings Value to 3 and the last increment to 4.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            // The company form is created and listed first, so it comes before every personal form
            // in nyomtatvanyLista.
            NyomtatvanyElemDictionary ceges = new NyomtatvanyElemDictionary("13K91A", this);
            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);
            LetrehozCeges(ceges, ny);

            foreach (SZEMELY sz in Szemelyek)
            {
                aktualisSzemely = sz;
                // Progress advances even when the person is skipped for lacking SZJA data.
                LetrehozSzemelyes(sz, ceges);
                Program.foForm.progressBar.Value++;
            }

            Program.foForm.progressBar.Value++;
            Program.foForm.progressBar.Visible = false;

            // Uploaded only now, because maganszemelyek_szama is still being counted during the
            // loop.
            NyomtatvanybaFeltolt(ref ny, ref ceges, null, false);

            Adatbazis.DB.SaveDB(true, true, false);
            return hibaLista.Count;
        }

        /// <summary>
        /// Fills the company form's header and its values except the person count, which starts at
        /// zero here and is increased by LetrehozSzemelyes.
        /// </summary>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany nyK91A)
        {
            FejlecKitoltesK91A(nyK91A, false);

            if (Helyesbites)
                ceges["adatszolg_jellege"].Value = "H";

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
            ceges["maganszemelyek_szama"].ValueD = 0;
            // Without a separate mailing address (any value other than true), the registered seat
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

        /// <summary>
        /// Creates and uploads one person's form from that person's first SZJA record; the return
        /// value is the running error count.
        /// </summary>
        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            SzemelySZJAAdat szja = szemely.SzemelySZJAAdat.FirstOrDefault();
            // A person without SZJA data gets no form and is not counted in maganszemelyek_szama.
            if (szja == null)
                return hibaLista.Count;
            
            ceges["maganszemelyek_szama"].ValueD++;

            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);
            FejlecKitoltesK91M(ny, false);

            NyomtatvanyElemDictionary szemelyes = new NyomtatvanyElemDictionary("13K91M", this);
            // Every personal form is filled as relationship number 1.
            szemelyes.JogviszonySorszam = 1;

            szemelyes["vallalat_nev"].Value = vallalat.VNEV;
            szemelyes["adoszam"].Value = vallalat.ADOSZAM;
            // Per-person correction mark, independent of the company-level Helyesbites.
            szemelyes["m_helyesbites"].Value = szja.K91Helyesbit ? "H" : "";
            szemelyes["adoazonosito_jel"].Value = aktualisSzemely.ADOAZON;
            szemelyes["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szemelyes["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szemelyes["csaladi_knev"].Value = aktualisSzemely.UTONEV;
            // Twelve fields, n1 to n4 each with 25, 50 and 100, take the matching K91Hatar values
            // through ValueD_Ures.
            szemelyes["n1_25"].ValueD_Ures = szja.K91Hatar25N1;
            szemelyes["n1_50"].ValueD_Ures = szja.K91Hatar50N1;
            szemelyes["n1_100"].ValueD_Ures = szja.K91Hatar100N1;
            szemelyes["n2_25"].ValueD_Ures = szja.K91Hatar25N2;
            szemelyes["n2_50"].ValueD_Ures = szja.K91Hatar50N2;
            szemelyes["n2_100"].ValueD_Ures = szja.K91Hatar100N2;
            szemelyes["n3_25"].ValueD_Ures = szja.K91Hatar25N3;
            szemelyes["n3_50"].ValueD_Ures = szja.K91Hatar50N3;
            szemelyes["n3_100"].ValueD_Ures = szja.K91Hatar100N3;
            szemelyes["n4_25"].ValueD_Ures = szja.K91Hatar25N4;
            szemelyes["n4_50"].ValueD_Ures = szja.K91Hatar50N4;
            szemelyes["n4_100"].ValueD_Ures = szja.K91Hatar100N4;

            // The person is passed along with the form, unlike the company upload, which passes
            // null.
            NyomtatvanybaFeltolt(ref ny, ref szemelyes, szemely, false);

            return hibaLista.Count;
        }

        /// <summary>
        /// Logger named after this class.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        
    }
}
