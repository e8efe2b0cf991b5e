/*
 * Builds the per-person data of the 08 return. JogviszonyokNyomtatvanyon picks, for one month, the
 * JOGVISZONY of each payroll record that belongs on the form. Two helpers turn stored
 * cost-statement codes and entry or start dates into form values. For each entry of
 * AtvettMgOstermelok, a new 08M form is created and its front page is filled; its 06 page is also
 * filled unless TJeloles is set. The members share instance state such as vallalat, Tipus,
 * TJeloles, KezdoDatum, VegDatum, hibaLista and nyomtatvanyLista.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ber;

namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {

        /// <summary>
        /// AktualisSzamfejtesek runs for the single month honap, used as both start and end. The
        /// where clauses are applied when the result is enumerated, yielding one JOGVISZONY per
        /// remaining record. A record is dropped when it is KATA, or is Egyeni2 with KATA4 as its
        /// SZJA mode (a null mode compares as ""). It is also dropped when it is Egyeni2 or
        /// Ostermelo3 with FOGJEL Ostermelo_Vallakozo1, or is SzakmunkasTanulo3 with
        /// NemBiztositott3 and a zero SZJAAlap.
        /// </summary>
        public static IEnumerable<JOGVISZONY> JogviszonyokNyomtatvanyon(int honap)
        {
            return from sz in Adatbazis.DB.AktualisSzamfejtesek((short)honap, (short)honap, false, false)
                   where ((sz.EgyeniVallalkozoSZJASzamitasiMod ?? "") != (string)Allando.EgyeniSZJAFizetesModja.KATA4
                          || sz.VallalatTipus != (string)Allando.VallalkozasTipusa.Egyeni2)
                          && sz.KATA != true
                   where sz.VallalatTipus != (string)Allando.VallalkozasTipusa.Egyeni2
                          || sz.FOGJEL != (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                   where sz.VallalatTipus != (string)Allando.VallalkozasTipusa.Ostermelo3
                          || sz.FOGJEL != (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                   where sz.FOGJEL != (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3
                          || sz.SzakmTanJarulekFizMod != (string)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3
                          || sz.SZJAAlap != 0
                   select sz.JOGVISZONY;
        }


        /// <summary>
        /// Maps a stored cost-statement code to the value printed on form row sor; only rows 5 and
        /// 9 get special treatment. For example, BizNelkulA4 gives "1" on row 5 and "2" elsewhere,
        /// while BizonylatNelkul2 becomes "3" on row 5. Kolteseghanyad10_1 appears only on row 9,
        /// and any code not listed yields "".
        /// </summary>
        private string KoltsegelszNyilatkozatKod(string AdatbazisKod, int sor)
        {
            string retVisszeteres = "";

            if (AdatbazisKod == (string)Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0)
            {
                if (sor == 5)
                    retVisszeteres = "";
                else
                    retVisszeteres = AdatbazisKod;
            }
            else if (AdatbazisKod == (string)Allando.KoltsegelszamoloasiNyilatkozat.Kolteseghanyad10_1)
            {
                if (sor == 9)
                    retVisszeteres = AdatbazisKod;
                else
                    retVisszeteres = "";

            }
            else if (AdatbazisKod == (string)Allando.KoltsegelszamoloasiNyilatkozat.BizonylatNelkul2)
            {
                if (sor == 5)
                    retVisszeteres = "3";
                else
                    retVisszeteres = AdatbazisKod;
            }
            else if (AdatbazisKod == (string)Allando.KoltsegelszamoloasiNyilatkozat.Teteles3)
            {
                if (sor == 5)
                    retVisszeteres = "";
                else
                    retVisszeteres = AdatbazisKod;

            }
            else if (AdatbazisKod == (string)Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulA4)
            {
                if (sor == 5)
                    retVisszeteres = "1";
                else
                    retVisszeteres = "2";                
            }
            else if (AdatbazisKod == (string)Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulB5)
            {
                retVisszeteres = "2";                
            }
            return retVisszeteres;
        }
    
        /// <summary>
        /// Returns the last six characters of a datumforma date. Only for FOGJEL Egyeb5 without
        /// RendszeresJovedelem (null counts as false, given the == true test) is SzamfejtesKezdet
        /// used; every other case uses Belepes.
        /// </summary>
        private string JogviszonyTolRovidFejelc(SZAMFEJT sz)
        {
            string retFejlec = "";

            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.Egyeb5)
            {
                if (sz.JOGVISZONY.RendszeresJovedelem == true)
                    retFejlec = Segedeszkoz.Right(datumforma(sz.Belepes), 6);
                else
                    retFejlec = Segedeszkoz.Right(datumforma(sz.SzamfejtesKezdet), 6);
            }
            else
                retFejlec = Segedeszkoz.Right(datumforma(sz.Belepes), 6);

            return retFejlec;
        }

        /// <summary>
        /// For each imported producer, the private-person count on the company page is raised by
        /// one and a separate 08M form is created. The form is added to nyomtatvanyLista before it
        /// is filled. Its header is set by FejlecKitoltes08M, then its fields go into a fresh
        /// dictionary, and NyomtatvanybaFeltolt receives both by ref.
        /// </summary>
        public void MgOstermelokEgyebJogviszonyainakAtvetele(NyomtatvanyElemDictionary ceges)
        {
            foreach (MgOStermelokAtvetele.Ostermelo mgostermelo in AtvettMgOstermelok)
            {
                ceges["maganszemelyek_szama"].ValueD++;
                nyomtatvany ny08M = new nyomtatvany();
                nyomtatvanyLista.Add(ny08M);
                
                FejlecKitoltes08M(ny08M, false, mgostermelo.CsaladiVezetekNev, mgostermelo.CsaladiUtoNev, mgostermelo.Adoazonosito);
                NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "08M", this);
                
                //1. oldal szemelyi adatai 
                MgOStermeloAtvetelMElolap(mgostermelo, szem, 1, ny08M);
                // With TJeloles set, the 06 page is left empty, matching the early return on the
                // front page.
                if (!TJeloles)
                {
                    //1. oldal szemelye mezőgazdasági 06-os laphoz
                    MgOStermeloAtvetelM_06(mgostermelo, szem, ceges, 1);
                }
                NyomtatvanybaFeltolt(ref ny08M, ref szem, null, false);
            }
        }

        /// <summary>
        /// Fills the front page for one producer and returns the current number of entries in
        /// hibaLista.
        /// </summary>
        public int MgOStermeloAtvetelMElolap(MgOStermelokAtvetele.Ostermelo ostermelo, NyomtatvanyElemDictionary szem, int jogviszonySzama, nyomtatvany ny08M)
        {            
            szem.JogviszonySorszam = 1;
            szem["kezdo_datum"].Value = datumforma(KezdoDatum);
            szem["veg_datum"].Value = datumforma(VegDatum);

            szem["adoszam"].Value = vallalat.ADOSZAM;

            // When EgyeniCegFoJogviszony finds a record, the sender is given as that person's tax
            // ID and name. Otherwise only vallalat_nev is set.
            var cegKuldo = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);
            if (cegKuldo != null)
            {
                szem["adozo_adoazonosito_jel"].Value = cegKuldo.SZEMELY.ADOAZON;
                szem["adozo_csaladi_titulus"].Value = cegKuldo.SZEMELY.TITULUS;
                szem["adozo_csaladi_vnev"].Value = cegKuldo.SZEMELY.VEZNEV;
                szem["adozo_csaladi_knev"].Value = cegKuldo.SZEMELY.UTONEV;
            }
            else
                szem["vallalat_nev"].Value = vallalat.VNEV;

            szem["szemely_adoazon_jel"].Value = ostermelo.Adoazonosito;
            szem["mg_adoszama"].Value = ostermelo.Adoszam;
            szem["ostermelo_igszam"].Value = ostermelo.OstermeloIgazolvanySzam;
            szem["csaladi_gazd_nyszam"].Value = ostermelo.CsaladiGazdNyilvSzama;

            // A true Neme is written as "1" and false as "2". Citizenship is always "HU" and the
            // title is always empty.
            szem["neme"].Value = ostermelo.Neme ? "1" : "2";
            szem["allampolgarsag"].Value = "HU";
            szem["csaladi_titulus"].Value = "";
            szem["csaladi_vnev"].Value = ostermelo.CsaladiVezetekNev;
            szem["csaladi_knev"].Value = ostermelo.CsaladiUtoNev;
            szem["szuletesi_vnev"].Value = ostermelo.SzuletesiVezetekNev;
            szem["szuletesi_knev"].Value = ostermelo.SzuletesiUtoNev;
            szem["anyja_szuletesi_vnev"].Value = ostermelo.AnyjaVezetekNev;
            szem["anyja_szuletesi_knev"].Value = ostermelo.AnyjaUtoNev;
            szem["szuletesi_hely"].Value = ostermelo.SzuletesiHely;
            // With no birth date, szuletesi_ido is not written at all.
            if (ostermelo.SzuletesiIdo.HasValue)
                szem["szuletesi_ido"].Value = datumforma(ostermelo.SzuletesiIdo.Value);
            

            // Both helyesbites and helyesbitesESOnellenorzes mark the page "H"; only plain
            // helyesbites with TJeloles also writes "T".
            if (Tipus == BevallasTipus.helyesbites)
            {
                szem["jelolje_helyesbites"].Value = "H";
                if (TJeloles)
                {
                    szem["TJeloles"].Value = "T";
                    return (this.hibaLista.Count);
                }
            }
            else if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
                szem["jelolje_helyesbites"].Value = "H";

            return (this.hibaLista.Count);
        }

        /// <summary>
        /// Fills the 06 page with the company's tax number and ID and the producer's name and tax
        /// ID.
        /// </summary>
        private void MgOStermeloAtvetelM_06(MgOStermelokAtvetele.Ostermelo ostermelo, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            szem.JogviszonySorszam = 1;
            szem["adozo_adoszam_06"].Value = vallalat.ADOSZAM;
            szem["adozo_adoazonosito_jel_06"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);

            //a magánszemély rendelkezhet adóazonosító jellel        
            szem["adoazonosito_jel_06"].Value = ostermelo.Adoazonosito;

            szem["csaladi_titulus_06"].Value = "";
            szem["csaladi_vnev_06"].Value = ostermelo.CsaladiVezetekNev;
            szem["csaladi_knev_06"].Value = ostermelo.CsaladiUtoNev;

            // The amount goes through ValueD_Ures. The reason field is set to "1" only when the
            // stored ValueD is nonzero, so a zero amount leaves it blank.
            szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures = ostermelo.Osszeg;
            if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
                szem["ostermelo_adoeloleg_levon_elmarad_ok"].Value = "1";
        }


        /// <summary>
        /// Searches indexes from jogviszonySzama up to 98 for the first one whose csaladi_vnev_
        /// field for lapSzam is not KiVanToltve. For example, starting at 1 with indexes 1 and 2
        /// filled returns 3. If every index is filled, the starting value is returned unchanged.
        /// </summary>
        private int ElsoSzabadOldal(NyomtatvanyElemDictionary szem, string lapSzam, int jogviszonySzama = 1)
        {
            for (int i = jogviszonySzama; i < 99; i++)
            {
                if (!szem["csaladi_vnev_" + lapSzam, i].KiVanToltve)
                {
                    jogviszonySzama = i;
                    break;
                }
            }
            return jogviszonySzama;
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
