/*
 * Builds the electronic health-insurance benefit claim form for a sole-proprietor relationship.
 * The abstract base keeps the relationship, the current company loaded from the database, the
 * person, and that relationship's payroll records for months 1 to 12. It also exposes lists of
 * periods with and without income, which callers assign through public properties. The derived
 * class's Letrehoz creates one form and fills its header, then writes three main pages and a
 * supplement into a single shared element dictionary, copies that dictionary into the form and
 * saves the database. The supplement may compute a contractual income inside a transaction that is
 * rolled back on both the success and failure paths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.Common;
using log4net;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// OEP nyomtatványok alapjait adja, a két lényegi leszármazottjával együtt tartja fenn az OEP nyomtatványok feltoltését.
    /// Özvegyi és árva nyugdíj esetén nem az OEP-nek kell küldeni.
    /// </summary>
    abstract class NyomtatvanyOEPAlap: NyomtatvanyAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Employment relationship the form is about; every page builder reads its dates,
        /// employment mode and allowance flags.
        /// </summary>
        protected JOGVISZONY Jogviszony;
        /// <summary>
        /// Company record taken from the database context, not from the relationship; supplies the
        /// tax number, founding date, tax regime and clerk data.
        /// </summary>
        protected VALLAL vallalat;
        /// <summary>
        /// Person owning the relationship; set only when a relationship is given.
        /// </summary>
        protected SZEMELY szemely;
        /// <summary>
        /// Payroll records of the relationship for months 1 to 12, used by LetrehozPotlap for
        /// absence dates and monthly KATA amounts.
        /// </summary>
        protected IQueryable<SZAMFEJT> szamfejtesek;
        /// <summary>
        /// Claim type passed to the constructor; written to ellatas_tipus and used to decide
        /// whether the supplement is filled and whether the accident mark is set.
        /// </summary>
        protected string OEPIgazolasTipus;
                
        public List<OEPIgazolas.JovEllatott> JovedelemmelEllatott  { get; set; }
        /// <summary>
        /// Periods not covered by income; must be assigned before Letrehoz when the claim type
        /// passes the supplement filter, because LetrehozPotlap enumerates it.
        /// </summary>
        public List<OEPIgazolas.JovNemEllatott> JovElNemlatottAdatok { get; set; }
        public List<OEPPotlapRiport.NemRendsz> NemRendszJov { get; set; }

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="jogviszony"></param>
        /// <param name="tipus">Pl: OEP_igenybejel_munka</param>
        public NyomtatvanyOEPAlap(JOGVISZONY jogviszony, string tipus)
        {
            // The claim type is stored as given and is not checked here.
            this.Jogviszony = jogviszony;
            OEPIgazolasTipus = tipus;
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();

            // Company data comes from the global database context, so it reflects the currently
            // opened company.
            vallalat = Adatbazis.DB.vallalat;
            if (jogviszony != null) szemely = jogviszony.SZEMELY;

            // A szerződést az OEP az évközi munkakezdés és kilépés esetén is egyben kezeli (A GUI értelmében)
            szamfejtesek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogviszony.JOGAZON, 1, 12, false);
            

        }

    }

    /// <summary>
    /// OEP Vállalkozói nyomtatyány
    /// </summary>
    class NyomtatvanyOEPVallalkozo : NyomtatvanyOEPAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="jogviszony">Kell a létfontosságú adata</param>
        /// <param name="tipus">Csak információ OEPAzonalos_1_5 megérdemelnék a pontos typolatot, itt pedig csak ezt lehet kiírni.</param>
        public NyomtatvanyOEPVallalkozo(JOGVISZONY jogviszony, string tipus) : base(jogviszony, tipus)
        {            
            
        }

        /// <summary>
        /// Order matters: the header goes on the form object, all four pages fill the same
        /// dictionary, and only then is the dictionary copied into the form.
        /// </summary>
        public override int Letrehoz()
        {
          
            // One shared element dictionary holds the fields of every page, which is why the page
            // methods repeat the name and TAJ under suffixed keys.
            NyomtatvanyElemDictionary ny = new NyomtatvanyElemDictionary("OEP_igenybejel_vallal", this);
            
            // OEP ALAPUGRÁS készítése, ez a nyomtatvany, amit a liszthez adunk!
            nyomtatvany alapNY = new nyomtatvany();
            // Only one form is added to the list, whatever the claim type.
            this.nyomtatvanyLista.Add(alapNY);
            this.FejlecKitoltes(alapNY);
            // Az OEP ALAPUGRÁS számára 1 darab nyomtatvány szükséges !
            LetrehozFoLap01(ny);
            LetrehozFoLap02(ny);
            LetrehozFoLap03(ny);
            LetrehozPotlap(ny);
            
            // Copies every field collected by the four page builders into the single form, with no
            // person and no per-person upload.
            NyomtatvanybaFeltolt(ref alapNY, ref ny, null, false);

            // Saves after building; returns the error count collected by all page builders, 0
            // meaning no problem.
            Adatbazis.DB.SaveDB(true, true, false);
            return hibaLista.Count();
        }

        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            // The form identifier and version are fixed strings, unlike the year-prefixed
            // identifiers of other forms.
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "ONYFEBPENZ_MAK_igbej_vallalk";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "3.2";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            // The filer name is the person's current full name, not the company name.
            ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
        }


        /// <summary>
        /// OEP Alapugrás: olyan nyomtatvány amelyben szerepelnek a vállalkozó keletkezésével kapcsolatos adatok, a nyilatkozat és igényelt ellátás típusának jelölése.
        /// </summary>
        /// <returns>A hibalista.Count, ha 0, akkor minden rendben van.</returns>
        public int LetrehozFoLap01(NyomtatvanyElemDictionary ny)
        {
            ny["ellatas_tipus"].Value = OEPIgazolasTipus;
            // Branches are tested in order and the first match wins; if nothing matches,
            // jogviszony_tipusa is left unset.
            if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
            {
                ny["jogviszony_tipusa"].Value = "Mezőgazdasági őstermelő";
            }
            else
            {                 
                // Pensioner mode is checked before the other modes, so a pensioner always gets the
                // supplementary-activity text.
                if (Jogviszony.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
                {
                    ny["jogviszony_tipusa"].Value = "Kiegészítő tevékenységet folytató egyéni vállalkozó";
                }
                else if (Jogviszony.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 && vallalat.AdofizetesModja.ToString() == Allando.AdofizetesModja.KATA4)
                {
                    ny["jogviszony_tipusa"].Value = "Főállású kisadózó egyéni vállalkozó";
                    ny["kata_volt"].Value = "X";
                }
                else if (Jogviszony.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && (Jogviszony.MASHOL36 == true && szemely.Diak==false))
                {
                    ny["jogviszony_tipusa"].Value = "Heti 36 órás munkaidő mellett egyéni vállalkozó";
                }
                else if (Jogviszony.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && (Jogviszony.MASHOL36 == true && szemely.Diak ==true))
                {
                    ny["jogviszony_tipusa"].Value = "Közép vagy f.fokú okt.intézmény nappali tagozatán tanulm.mellett egyéni vállalkozó";
                }
                else if (Jogviszony.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && Jogviszony.MASHOLTAG == true )
                {
                    ny["jogviszony_tipusa"].Value = "Társas vállalkozás mellett egyéni vállalkozó";
                }
                else if (Jogviszony.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 || Jogviszony.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4 || Jogviszony.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5)
                {
                    ny["jogviszony_tipusa"].Value = "Főfoglalkozású egyéni vállalkozó";
                }
            }
            
           
            ny["elektron_be"].Value = "X";
            ny["teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny["taj"].Value = szemely.TAJ;
            ny["szul_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue, false);
            ny["adoazonosito"].Value = szemely.ADOAZON;
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["helyseg"].Value = szemely.HELYSEG;
            ny["irszam"].Value = szemely.IRSZAM;
            ny["utca"].Value = szemely.KOZTNEV;
            ny["kozterulet_jelleg"].Value = szemely.KOZTER;
            ny["hazszam"].Value = szemely.HAZSZAM;
            ny["epulet"].Value = szemely.EPULET;
            ny["lepcso"].Value = szemely.LEPCSO;
            ny["emelet"].Value = szemely.EMELET;
            ny["ajto"].Value = szemely.AJTO;
            // Transfer data is written only when payment is by transfer and the account number is
            // not empty; otherwise the home address is repeated as the payment address.
            if (Jogviszony.BERFIZMOD == Allando.BerfizetesModja.Atutalas2 && szemely.BANKSZ != "")
            {
                ny["utalassal_keri"].Value = "X";
                // Padding with 24 zeros lets the two slices always have enough characters: for a
                // 16-digit account, the first field gets its first 8 digits and the second gets
                // the last 8 digits followed by 8 zeros.
                string bankszamlaszam = szemely.BANKSZ + "000000000000000000000000";
                ny["bankszamlaszam_elso_r"].Value = bankszamlaszam.Left(8);
                ny["bankszamlaszam_masodik_harm_r"].Value = bankszamlaszam.Substring(8, 16);
            }
            else
            {
                ny["utalassal_keri"].Value = "";
                ny["helyseg_foly"].Value = szemely.HELYSEG;
                ny["irszam_foly"].Value = szemely.IRSZAM;
                ny["utca_foly"].Value = szemely.KOZTNEV;
                ny["kozterulet_jelleg_foly"].Value = szemely.KOZTER;
                ny["hazszam_foly"].Value = szemely.HAZSZAM;
                ny["epulet_foly"].Value = szemely.EPULET;
                ny["lepcso_foly"].Value = szemely.LEPCSO;
                ny["emelet_foly"].Value = szemely.EMELET;
                ny["ajto_foly"].Value = szemely.AJTO;
            }

            // A missing entry date is passed on as DateTime.MinValue.
            ny["bizt_jogv_kezdet"].Value = this.datumforma(Jogviszony.BELEPES ?? DateTime.MinValue, false);
            // The end date is written only when an exit date exists, leaving the field empty for
            // ongoing relationships.
            if (Jogviszony.KILEPES!=null) ny["bizt_jogv_vege"].Value = this.datumforma(Jogviszony.KILEPES ?? DateTime.MinValue, false);

            ny["ebiztk"].Value = datumforma(vallalat.ALAKUL, false);

            ny["eva1"].Value = (vallalat.AdofizetesModja.ToString() == Allando.AdofizetesModja.EVA3) ? "X" : "";
            if (Jogviszony.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
            {
                // For pensioners the supplementary-activity period repeats the relationship's
                // start and end dates.
                ny["kiegk"].Value = datumforma(Jogviszony.BELEPES, false);
                ny["kiegv"].Value = datumforma(Jogviszony.KILEPES, false);
            }
            // The GYED start date is written only when the work-during-GYED flag is set.
            if (Jogviszony.GYEDMelletiMunkavegzes) ny["gyed_mellett_kezdet"].Value = datumforma(Jogviszony.GYEDMelletiMunkavegzesDatumTol, false);                                            
            return hibaLista.Count();
        }

        /// <summary>
        /// OEP Alapugrás: olyan nyomtatvány amelyben szerepelnek a vállalkozó keletkezésével kapcsolatos adatok, a nyilatkozat és igényelt ellátás típusának jelölése.
        /// Dolgozónként 1 db készül, de itt induása, azaz ez kerül a listbe.
        /// </summary>        
        /// <returns>A hibalista.Count, ha 0, akkor minden rendben van.</returns>
        public int LetrehozFoLap02(NyomtatvanyElemDictionary ny)
        {
            // Ismételt elemek kitöltése
            ny["teljes_nev_2"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny["taj_2"].Value = szemely.TAJ;

            // The accident supplement mark needs both the BTP claim type and pensioner employment
            // mode.
            if (this.OEPIgazolasTipus == Allando.OEPIgazolasTipus.BTP && this.Jogviszony.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
            {
                ny["baleset_kieg"].Value = "X";
            }
            
            return hibaLista.Count();
        }

        public int LetrehozFoLap03(NyomtatvanyElemDictionary ny)
        {
            // Ismételt elemek kitöltése
            ny["teljes_nev_3"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny["taj_3"].Value = szemely.TAJ;

            // Each allowance box is X or empty; the family box is X when at least one dependant is
            // entitled to the allowance.
            ny["elsohazasok_kedvezmeny"].Value = (Jogviszony.JarHazasKedvezmeny) ? "X" : "";
            ny["szemelyi_kedvezmeny"].Value = (Jogviszony.JarSzemelyiKedv == true) ? "X" : "";
            ny["csaladi_kedvezemny"].Value = (Jogviszony.KedvezEltartottakSzama > 0) ? "X" : "";
            ny["eltartottak_szama"].ValueD =(decimal) Jogviszony.EltartottakSzama;
            ny["kedv_eltartottak_szama"].ValueD = Jogviszony.KedvezEltartottakSzama;
            decimal osszesKCsJO = 0;
            // The total family allowance comes back through the out parameter and is written as a
            // decimal value.
            Szamfejtes.CsaladiKedvezmenyMaximuma(out osszesKCsJO, Jogviszony);
            ny["csaladi_kedv_osszege"].ValueD = osszesKCsJO;
            int db = 1;
            // Only dependant records of the current month are listed, in stored order, into slots
            // 1 to 4; the break stops at the fifth record.
            foreach (JOGEltartott el in this.Jogviszony.JOGEltartott.Where(el1 => el1.Honap == Globalis.AktualisHonapInt))
            {
                if (db > 4) break; // elvben 4 db kedvezményre jogosult is van csak,           
                ny["eltartott" + db.ToString()].Value = (el.Tipus == Allando.EltartottTipus.Kedvezmenyezett1) ? "X" : "";
                ny["eltartott_nev" + db.ToString()].Value = Segedeszkoz.TeljesNevEltarott(el.ELTARTOTT, Segedeszkoz.NevTipus.Mostani);
                ny["eltartott_adoazon" + db.ToString()].Value = el.ELTARTOTT.ADOAZON;
                db++;
            }
            // The box is marked when the family allowance is not taken from contributions.
            ny["ado_nemker"].Value = Jogviszony.CsaladiKedvJarulekokbol ? "" : "X";
            ny["van_tb_kiskonyv"].Value = "X";
            ny["van_jov_igazolas"].Value = "X";
            ny["kelthely"].Value = vallalat.HELYSEG;
            ny["keltido"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum, false);
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            return hibaLista.Count();
        }

        /// <summary>
        /// CSED, TARR, tappenz, BTP, GYES esetén kell töltőnk a nyomtatványt.
        /// Itt pedig akkor is kell tölteni mindenképpen ha nem adtak meg végesidőponltot. 
        /// </summary>
        public int LetrehozPotlap(NyomtatvanyElemDictionary ny)
        {
            //ebben összességében 10 db, dolgozónként
            int jo = 1;
            // For any claim type other than the five listed, the supplement stays empty and the
            // current error count is returned.
            if (this.OEPIgazolasTipus != Allando.OEPIgazolasTipus.Tappenz && this.OEPIgazolasTipus != Allando.OEPIgazolasTipus.Gyap && this.OEPIgazolasTipus != Allando.OEPIgazolasTipus.GYED && this.OEPIgazolasTipus != Allando.OEPIgazolasTipus.BTP && this.OEPIgazolasTipus != Allando.OEPIgazolasTipus.CSED)
                return hibaLista.Count();
            ny["csnev_potlap"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny["taj_potlap"].Value = szemely.TAJ;

            // Absence records with type 16 from all of the year's payroll records, ordered by
            // month and then by start day; at most the first 10 fill slots 1 to 10.
            List<SZTAVOL> tav = szamfejtesek.SelectMany(s => s.SZTAVOL).Where(t => t.TAVOK.TAVOKAZ == 16).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL).ToList();
            for (int i = 0; i < tav.Count() && i < 10; i++)
            {
                // Dates are built from the calculation year, the payroll month and the day, using
                // day 1 when the day is missing: month 3 with TOL null gives 1 March.
                ny["pot1_bkezd" + (i + 1).ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, tav[i].SZAMFEJT.IDOSZAK, (tav[i].TOL == null ? 1 : (int)tav[i].TOL)), false);
                ny["pot1_bvege" + (i + 1).ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, tav[i].SZAMFEJT.IDOSZAK, (tav[i].IG == null ? 1 : (int)tav[i].IG)), false);
            }

            int huzo = 0;
            // Periods without income are listed by start date; the 41st period adds an error and
            // stops, so at most 40 slots are filled.
            foreach (var lng in JovElNemlatottAdatok.OrderBy(e => e.DatumTolDatum))
            {
                huzo++;
                if (huzo == 41)
                {
                    HibaLista.Add("Betelt a jövedelemmel el nem látott időszakok számára fenntartott hely!");
                    break;
                }
                ny["pot1_hkezd" + huzo.ToString()].Value = datumforma(lng.DatumTolDatum, false);
                ny["pot1_hvege" + huzo.ToString()].Value = datumforma(lng.DatumIgDatum, false);
                // The health-insurance title is used when set, otherwise the general title.
                ny["pot1_hok"+huzo.ToString()].Value = lng.JogcimOEP==""?lng.Jogcim:lng.JogcimOEP;
            }



            // Szerződéses bejelentés
            decimal keresmeny = 0;
            // A primary-producer or sole-proprietor relationship in a partnership company gets a
            // fixed amount: 2235000 with scale 1, that is 223500.0.
            if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            {
                keresmeny = new decimal(2235000, 0, 0, false, 1);
            }
            else if (Szamfejtes.TipusJellegbol(Jogviszony.FoglalkozasJellege) == Szamfejtes.Tipus.Alkalmazott)
            {

                // Both factors start at 0, so a failed calculation leaves the contractual income
                // at 0.
                decimal egydij = 0, nm = 0;
                // A temporary payroll record and calculator are built for the current month to get
                // the absence-pay rate and the company working hours.
                using (DbTransaction tr = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
                {
                    try
                    {

                        SZAMFEJT sz = new SZAMFEJT();
                        sz.JOGAZON = Jogviszony.JOGAZON;
                        sz.GyorsVAzon = Globalis.AktualisVAzon;
                        sz.JOGVISZONY = Jogviszony;
                        SzamfejtesAlkalmazott sza = new SzamfejtesAlkalmazott(sz, (short)Globalis.AktualisHonapInt, false);

                        // The rate comes from the calculator with the fixed arguments shown; jo is
                        // 1.
                        egydij =
                            sza.TavolletiDij(null, jo, 17);
                        // Company working days times daily working time, e.g. 21 days times 8
                        // hours gives 168.
                        nm = sz.MunkanapokSzamaCeges * sza.NapiMunkaido();
                        // részidösöknél a teljes munkaidőre bejelentett munkaszerződés esetén is napi munkaidő * munkanapsz
                        tr.Rollback();
                        Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    }
                    catch (Exception ex)
                    {
                        tr.Rollback();
                        log.Error("Szerződéses jövedelem számítása sikertelen", ex);
                        // The failure is logged and returned through the error list, so form
                        // building continues with 0 income.
                        HibaLista.Add("A szerződéses jövedelem számítása sikertelen: " + ex.Message);
                        Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    }
                }

                // Rate times hours: a rate of 1000 with 168 hours gives 168000.
                keresmeny = egydij * nm;
                // részidösöknél a teljes munkaidőre bejelentett munkaszerződés esetén is napi munkaidő * munkanapsztam
            }
            ny["szerzodeses_jovedelem"].ValueD = keresmeny;


            // Egyéni vállalkozóknál KATÁS esetben van a 75000,-Ft pótdíj. 
            // A pótdíjat hiába kellene a katasan megállapítani, a vállalkozó oda nyilatkozott 2020.02.14.-vel, hogy a hivatalból való megállapítást kéri 
            // Jelenleg e-szocban sem vagyunk rfelkészítve rasa a 75000,- HUF-os pótdíjra
            if (Jogviszony.EVSZJAMOD == Allando.EgyeniSZJAFizetesModja.KATA4 && Jogviszony.KATAMagasabbAdoValasztasa)
            {
                // Previous-year months whose base equals the fixed amount get an X in kata_emelt
                // plus the month number.
                ny["kata_ev1"].Value = (Globalis.SzamfejtesiEvInt - 1).ToString();
                foreach (var pdij in this.Jogviszony.EGBiztJarulekElozoEv)
                {
                    if (pdij.RendszeresJarulekAlap == 136250) ny["kata_emelt" + pdij.Ho].Value = "X";
                }
                ny["kata_ev2"].Value = Globalis.SzamfejtesiEvInt.ToString();
                // Current-year months are marked from this year's payroll records when their KATA
                // amount equals the fixed amount.
                foreach (var pdij in this.szamfejtesek)
                {
                    if (pdij.KATAOsszeg == 75000) ny["kata_emeltm" + pdij.IDOSZAK.ToString()].Value = "X";
                }
            }
            return hibaLista.Count();
        }
    }
}
