/*
 * Builds the school-cooperative membership declaration for the company for the current month.
 * Letrehoz fills the header and main page and copies them into a single form first, then lists the
 * school-cooperative members whose entry date falls in the current month. For each member it
 * rewrites the personal page fields on the same element dictionary and copies them into the form
 * with that member's person. With no such member it returns an error without saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using log4net;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// 2019-ben van "13T1044" & "13T1044D" és a kettő különbözősége nem teljesen világos.
    /// </summary>
    class NyomtatvanyT1044D : NyomtatvanyAlap
    {

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        VALLAL vallalat;

        #region konstruktor
        public NyomtatvanyT1044D()
        {
            // Company data comes from the global database context.
            vallalat = Adatbazis.DB.vallalat;
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }
        #endregion

        /// <summary>
        /// Az iskolaszövetkezeti tagokról  kell benynújtani deklaráció, 
        /// ezért amikor nincs ilyen adatszolgáltatási kötelezettség, akkor hibaüzenet, hogy ez miatt
        /// </summary>
        /// <returns></returns>
        public override int Letrehoz()
        {
            NyomtatvanyElemDictionary ny = new NyomtatvanyElemDictionary(("19T1044D"), this);
            nyomtatvany en = new nyomtatvany();
            // The form is added to the list before members are checked, so it stays there even
            // when the no-member error is returned.
            nyomtatvanyLista.Add(en);
            this.FejlecKitoltes(en);
            this.LetrehozFoLap(ny);  // minden deklarációnál a fólapot feltöltjük, ami raksz a lstára
            // The main page is copied into the form before any personal page is filled.
            this.NyomtatvanybaFeltolt(ref en, ref ny, null, true);

            int PotlapSZ = 1;

            DateTime tolli = Segedeszkoz.HonapEleje();
            DateTime igli = Segedeszkoz.HonapVege();
            // Entry dates are compared to the first and last day of the month inclusively, so
            // members who entered in earlier months are excluded.
            List<JOGVISZONY> JVs = Adatbazis.DB.Jogviszonyok(false, false).Where(j => j.ISKSZOVTAG == true && j.BELEPES >= tolli && j.BELEPES <= igli).ToList();
            if (JVs.Count() == 0)
            {
                hibaLista.Add("Nincs a tárgyhónapban belépett iskolaszövetkezeti tag a cégben!");
                return hibaLista.Count();
            }
            // The supplement count is the number of matching members and is set after the main
            // page copy.
            ny["potlapszam"].Value = JVs.Count.ToString();  
            foreach (JOGVISZONY jogviszony in JVs)
            { 
                // Page numbers start at 1 and increase by one per member, in the order the query
                // returns them.
                this.LetrehozSzemelyesLap(ny, PotlapSZ++, jogviszony);
                this.NyomtatvanybaFeltolt(ref en, ref ny, jogviszony.SZEMELY, true);
            }        
            Adatbazis.DB.SaveDB(true, true, false);  
            return hibaLista.Count();
        }

        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEvNapi + "T1044D";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "1.0";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            // The individual tax identifier is written only when it is not empty.
            if (Segedeszkoz.EgyeniCegAdoazonosito(vallalat) != "") ny.nyomtatvanyinformacio.adozo.adoazonosito = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
        }
        /// <summary>
        /// A fólap törzsadatainak kitöltése.
        /// </summary>
        public int LetrehozFoLap(NyomtatvanyElemDictionary ny)
        {
            // 1 A cég megnevezése
            ny["adozo_neve"].Value = vallalat.VNEV;
            // 2 Adószám      
            ny["adoszam"].Value = vallalat.ADOSZAM;
            // 3 Ügyintézó neve
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;
            // 4 ügyintéző telefon
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            return hibaLista.Count();
        }

        /// <summary>
        /// Létrehozza a T1044D személyes lapjait, és ezeket a 13T1044DFejlec1This.Items-be tölti.  Hiba esetén 13T1044DFejlec1This.Items-be nem tölt.
        /// </summary>
        public int LetrehozSzemelyesLap(NyomtatvanyElemDictionary ny, int lapSorszam,JOGVISZONY jogviszony)
        {

            // The shared dictionary is reused for each member; setting the page number before
            // filling ties this call's fields to the current page.
            ny.JogviszonySorszam = lapSorszam;
            ny["lapsorszam_25"].ValueD = lapSorszam;
            ny["adozo_neve_25"].Value = vallalat.VNEV;
            ny["adoszam_25"].Value = vallalat.ADOSZAM;
            ny["bejelentes_tipus"].Value = "U";
            ny["szemely_neve"].Value = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            ny["szemely_adoazon_jel"].Value = jogviszony.SZEMELY.ADOAZON;
            ny["szemely_tajszam"].Value = jogviszony.SZEMELY.TAJ;
            ny["szemely_diakigszam"].Value = jogviszony.SZEMELY.DiakIgazolvanySzama; 
            // Missing entry or exit dates become empty strings instead of formatted dates.
            ny["belepes"].Value = jogviszony.BELEPES.HasValue ? datumforma(jogviszony.BELEPES.Value, false) : "";
            ny["kilepes"].Value = jogviszony.KILEPES.HasValue ? datumforma(jogviszony.KILEPES.Value, false) : "";
            return hibaLista.Count(); ;
        }
    }
}
