/*
 * Builds the header blocks of monthly 08 return forms: a company-level "08A" header and
 * per-employee "08M" headers, each with taxpayer data, a remark and the reporting period. The
 * constructor sorts the given people, picks the company, clips the period to the company's start
 * and end dates and stores the options. The two header fillers then read these fields, and 08M
 * also reads aktualisSzemely. Both add a message to hibaLista when the taxpayer's name, tax number
 * and tax id are all empty strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ClassExtensions;
#pragma warning disable 1591

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        List<SZEMELY> Szemelyek;
        List<SZEMELY> OsszesSzemelyek;
        VALLAL vallalat;
        SZEMELY aktualisSzemely;
        List<MgOStermelokAtvetele.Ostermelo> AtvettMgOstermelok;
        bool TobbMunkaidoHonapbanVagyNullasFelmIdo;

        DateTime KezdoDatum;
        DateTime VegDatum;
        int Honap;
        String HibasVonalkod;
        bool TJeloles;
        bool MgOstermelokAtvetele;
        MgOStermelokAtvetele.AtvetelTipus MgOstermelokAtvetelTipus;
        
        public Nyomtatvany08(List<SZEMELY> szemelyek,DateTime tol,DateTime ig,BevallasTipus tipus, string hibasVonalkod = "", bool tJeloles = false, bool mgOstermelokAtvetele = false,MgOStermelokAtvetele.AtvetelTipus mgOstermelokDOSAtvetel = MgOStermelokAtvetele.AtvetelTipus.DOS, List<SZEMELY> osszesSzemelyek = null)
        {
            // Sorting by family name, then given name, then tax id gives a fixed order even among
            // people with the same name.
            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.UTONEV).ThenBy(sz => sz.ADOAZON).ToList();
            // When the list is empty, or the first person has no VALLAL, the company falls back to
            // Adatbazis.DB.vallalat below.
            if (szemelyek.Count() > 0) vallalat = szemelyek.First().VALLAL;
            if (vallalat == null)
            {
                vallalat = Adatbazis.DB.vallalat;
            }
            OsszesSzemelyek = osszesSzemelyek;

            // The period is narrowed to the company's lifetime: with tol 1 March, ig 31 March and
            // ALAKUL 10 March (if In accepts it), the header period starts on 10 March.
            if (vallalat.ALAKUL.In(tol, ig)) KezdoDatum = vallalat.ALAKUL.Value; else KezdoDatum = tol;
            if (vallalat.CEGVEGE.In(tol, ig)) VegDatum = vallalat.CEGVEGE.Value; else VegDatum = ig;
            // The month is taken from the end date only, and is used in the remark text of both
            // headers.
            Honap = ig.Month;
            Tipus = tipus;
            HibasVonalkod = hibasVonalkod;
            TJeloles = tJeloles;
            MgOstermelokAtvetele = mgOstermelokAtvetele;
            MgOstermelokAtvetelTipus = mgOstermelokDOSAtvetel;

            // These collections are created empty here and filled later.
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        private void FejlecKitoltes08A(nyomtatvany ny, bool KellHiba = true)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            // The form id is the year prefix from Segedeszkoz followed by "08A".
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "08A";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "2.0";
            ny.nyomtatvanyinformacio.adozo = new adozo();

            // When a main legal relation is found for the company, the taxpayer is that person,
            // identified by tax id and current full name; otherwise only the company name is set.
            JOGVISZONY jogviszony = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);
            if(jogviszony != null)
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = jogviszony.SZEMELY.ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            }
            
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            // Honap is zero-padded to two digits, so month 3 gives the company name followed by "
            // 03. hó".
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV + " " + Honap.ToString("D2") + ". hó";
            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum, false);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum, false);
            // Passing KellHiba as false suppresses the error even when all three identifiers are
            // empty.
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "" && KellHiba)
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet "
                    + "meg kell adni: Név,adószám,adóazonosító!");
        }

        /// <summary>
        /// Unlike 08A, no form version is set here. When both name parts are empty, or the tax id
        /// argument is empty, values come from aktualisSzemely, which must be set before the call.
        /// </summary>
        private void FejlecKitoltes08M(nyomtatvany ny, bool KellHiba = true, string VezNev="",string UtoNev="",string adoazonosito="")
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "08M";
            ny.nyomtatvanyinformacio.adozo = new adozo();

            JOGVISZONY jogviszony = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);
            if(jogviszony != null)
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = jogviszony.SZEMELY.ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            }

            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            munkavallalo munkavallalo = new munkavallalo();
            // A given family or given name takes precedence over the current person's name, and no
            // title is added in that case.
            if (VezNev != "" || UtoNev != "")
            {
                munkavallalo.nev = VezNev+" "+UtoNev;
            }
            else
            {
                // A non-empty TITULUS is put in front of the name, followed by one space.
                munkavallalo.nev = (aktualisSzemely.TITULUS == ""? "" : aktualisSzemely.TITULUS+" ")+aktualisSzemely.VEZNEV+" "+ aktualisSzemely.UTONEV;
            }
            ny.nyomtatvanyinformacio.megjegyzes = munkavallalo.nev+" "+Honap.ToString("D2") + ". hó";
            // An explicit tax id overrides the current person's, so a caller can pass a name and
            // an id without setting aktualisSzemely.
            munkavallalo.adoazonosito = adoazonosito == "" ? aktualisSzemely.ADOAZON : adoazonosito;
            ny.nyomtatvanyinformacio.Item = munkavallalo;
            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum, false);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum, false);
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "" && KellHiba)
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet "
                    + "meg kell adni: Név,adószám,adóazonosító!");
        }
    }
}
