using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Reflection;
using log4net;

namespace Ber
{
    /// <summary>
    /// M29   éves összesítés és M29M munkáltatói export
    /// Ceges CB13M29A nyomtatvány, negyedévente, vagy évente kell benyújtani,ILLETVE
    /// Dolgozónkénti M29M munkáltatói export készül magánnyomdásan
    /// Megjegyzés! csak a Hibajelentő nyomatványokat (M29_13HIBA.XML nem használja HTMLM29)
    /// </summary>
    class NyomtatvanyM29  : NyomtatvanyAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        List<SZEMELY> Szemelyek;       
        VALLAL vallalat;

        SZEMELY aktualisSzemely;
        bool Helyesbites;
        /// <param name="szemelyek">Összevonva adazonos-, allomany-,hazassagi allapot-,lakcimtipus-,jaradekkotelezettseg  szerint(! Nem tipusa szerint )</param>
        public NyomtatvanyM29(List<SZEMELY> szemelyek, bool helyesbites)
        {
            Helyesbites = helyesbites;
            // Sheets are sorted by family name, then by tax ID, so the output order stays the same
            // between runs for the same people.
            this.Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.ADOAZON).ToList();
            
            // With an empty list vallalat stays null, so Letrehoz must stop on the empty check
            // before any header is filled.
            if (szemelyek.Count() > 0) vallalat = szemelyek.First().VALLAL;
            Nyomtatvanyok = new nyomtatvanyok();
            this.nyomtatvanyLista = new List<nyomtatvany>();            
        }

        private void FejlecKitoltesM29A(nyomtatvany ny, bool KellHiba)
        {

            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29A";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV;
        }
        private void FejlecKitoltesM29M(nyomtatvany ny, bool KellHiba)
        {

            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29M";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            munkavallalo m = new munkavallalo();
            m.nev = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            m.adoazonosito = aktualisSzemely.ADOAZON;
            ny.nyomtatvanyinformacio.Item = m;
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "" && KellHiba) hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");

        }
        
        /// <summary>
        /// Nyomtatvany összeállítása: M29 + záró lépésként a végeredmény entity nyomtatványba elhelyezése!
        /// </summary>
        /// <returns>A hibalista elemszáma. Ha nYOmtatvány összeállításakor, vagy betöltésakor probléma van, akkor egyéb érték, v. Exception akc. Az Issuebe Emailba küldendő hiba.</returns>
        public override int Letrehoz()
        {
            if (Szemelyek.Count == 0)
            {
                hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");
                return hibaLista.Count();
            }

            // a vonalkodhoz szükséges a darab szám
            Program.foForm.progressBar.Minimum = 0;
            // The extra step is for the final upload after the per-person loop, which gets the bar
            // to Maximum exactly: one step per person plus one.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            NyomtatvanyElemDictionary ceges = (new NyomtatvanyElemDictionary(Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29A", this));
            // CÉGES összesítő nyomtatvány felépítése           
            nyomtatvany ny = new nyomtatvany();
            // The company summary goes into the list first, so it comes before every per-person
            // sheet. It is filled only after the loop, from the shared ceges dictionary.
            this.nyomtatvanyLista.Add(ny);
            this.LetrehozCeges(ceges, ny);
            // Személyes nyomtatványok összeálítása
            foreach (SZEMELY szem in Szemelyek)
            {
                // FejlecKitoltesM29M reads aktualisSzemely, so it must be set before
                // LetrehozSzemelyes is called.
                aktualisSzemely = szem;
                this.LetrehozSzemelyes(szem, ceges);                
                Program.foForm.progressBar.Value++;
            }
            Program.foForm.progressBar.Value++;
            Program.foForm.progressBar.Visible = false;           
            // No person is passed here, so this upload fills the company-level summary.
            this.NyomtatvanybaFeltolt(ref ny, ref ceges, null, false);
            Adatbazis.DB.SaveDB(true, true, false);
            return hibaLista.Count();
        }

        /// <summary>
        /// Egy céges nyomtatvány összeállítása az aktuális cég számára.
        /// </summary>
        /// <param name="ceges">CEGES ny dictiorary objektuma</param>
        /// <param name="ny">A cégleváloga eredmény rá épül</param>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany nyM29A)
        {
            FejlecKitoltesM29A(nyM29A, false);
            return hibaLista.Count();
        }

        /// <summary>
        /// Egy dolgozó nyomatványák összeállításáért felel.
        /// Itt készülnek a szemelyeg nyomtatványok, de a vállalkozas (CEGES nyomtatvány) is itt van
        /// </summary>
        /// <param name="szemely"> dolgozó</param>
        /// <param name="ceges">CEGES ny dictiorary objektuma</param>        
        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
			// A person with no SZJA data gets no M29M sheet but still advances the progress bar.
			// This is not counted as an error.
			if (szemely.SzemelySZJAAdat.FirstOrDefault() == null)
                return hibaLista.Count();

            // MUNKAVÁLLALÓNKÉNT 1 NyomtatvanyM29M
            nyomtatvany ny = new nyomtatvany();
            this.nyomtatvanyLista.Add(ny);
            FejlecKitoltesM29M(ny, false);

            NyomtatvanyElemDictionary szemelyes = new NyomtatvanyElemDictionary(Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29M", this);
            // Each per-person dictionary is new and holds only one sheet, so its sheet number is
            // always 1.
            szemelyes.JogviszonySorszam = 1;

            this.NyomtatvanybaFeltolt(ref ny, ref szemelyes, szemely, false);            
            return hibaLista.Count();
        }


    }
}
