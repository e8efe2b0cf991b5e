/*
 * Fills one person's personal payroll section of the form, returning the error count. It writes
 * the period and the employer's identity, then the person's identity, names and correction
 * markers, then calls the Lap08M_* page builders in sequence. Last, it flags foreign residency
 * from fields those builders fill. Results go into the szem dictionary, ceges is passed through to
 * the builders, and errors are read from the shared hibaLista field.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using Ionic.Zip;
using System.Xml.Linq;
using System.Linq;

namespace Ber
{
    using ClassExtensions;

    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        public int LetrehozSzemelyesSzamfejtes(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, nyomtatvany ny08M, SZEMELY szemely, ref int egyszerusitettJogviszonySzam)
        {
            szem.JogviszonySorszam = 1;
            szem["kezdo_datum"].Value = datumforma(KezdoDatum, false);
            szem["veg_datum"].Value = datumforma(VegDatum, false);
            szem["adoszam"].Value = vallalat.ADOSZAM;
            // When this returns a record, the owner's tax ID and names are written as the filer;
            // otherwise only the company name is written.
            JOGVISZONY fojogviszony = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);
            if (fojogviszony != null)
            {
                szem["adozo_adoazonosito_jel"].Value = fojogviszony.SZEMELY.ADOAZON;
                szem["adozo_csaladi_titulus"].Value = fojogviszony.SZEMELY.TITULUS;
                szem["adozo_csaladi_vnev"].Value = fojogviszony.SZEMELY.VEZNEV;
                szem["adozo_csaladi_knev"].Value = fojogviszony.SZEMELY.UTONEV;
            }
            else
            {
                szem["vallalat_nev"].Value = vallalat.VNEV;
            }

            if (vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Ostermelo3)
            {
                szem["ostermelo_igszam"].Value = sz.JOGVISZONY.OSTERMIG;
            }

            if (sz.JOGVISZONY.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // Only the first SZEJUT entry is checked, so a matching row further down the list
                // does not trigger these fields.
                SZEJUT szejut = sz.SZEJUT.FirstOrDefault();
                if (szejut != null && szejut.N08Sor == (string)Allando.Egyebjut08Sor.Sor_399)
                {
                    szem["mg_adoszama"].Value = sz.JOGVISZONY.MGADOSZ;
                    szem["ostermelo_igszam"].Value = sz.JOGVISZONY.OSTERMIG;
                    szem["csaladi_gazd_nyszam"].Value = sz.JOGVISZONY.CSALGAZD;
                }
            }
            szem["szemely_adoazon_jel"].Value = aktualisSzemely.ADOAZON;
            if (aktualisSzemely.NEME.HasValue)
            {
                // True maps to "1" and false to "2"; a null value leaves the field unset.
                szem["neme"].Value = (aktualisSzemely.NEME == true ? "1" : "2");
            }
            // The country found here is reused for the foreign-residency state at the end, so it
            // is looked up once.
            var orszag = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == aktualisSzemely.ALLAMPOLG);
            if (orszag != null)
            {
                szem["allampolgarsag"].Value = orszag.ISO3166;
            }
            szem["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev"].Value = aktualisSzemely.UTONEV;

            // A missing change date becomes DateTime.MinValue, so it passes only if KezdoDatum is
            // also MinValue. With a period of 2023-01-01 to 2023-01-31, a change on 2023-01-15
            // writes the previous names.
            if ((aktualisSzemely.NEVVALTDATUM ?? DateTime.MinValue) <= VegDatum && (aktualisSzemely.NEVVALTDATUM ?? DateTime.MinValue) >= KezdoDatum)
            {
                szem["elozo_titulus"].Value = aktualisSzemely.ETITULUS;
                szem["elozo_vnev"].Value = aktualisSzemely.EVEZNEV;
                szem["elozo_knev"].Value = aktualisSzemely.EUTONEV;
            }
            // If either birth name part is empty, both birth fields fall back to the current
            // names, so the two are never mixed.
            if (aktualisSzemely.LVEZNEV.NullOrEmpty() || aktualisSzemely.LUTONEV.NullOrEmpty())
            {
                szem["szuletesi_vnev"].Value = aktualisSzemely.VEZNEV;
                szem["szuletesi_knev"].Value = aktualisSzemely.UTONEV;
            }
            else
            {
                szem["szuletesi_vnev"].Value = aktualisSzemely.LVEZNEV;
                szem["szuletesi_knev"].Value = aktualisSzemely.LUTONEV;
            }
            szem["anyja_szuletesi_vnev"].Value = aktualisSzemely.AVEZNEV;
            szem["anyja_szuletesi_knev"].Value = aktualisSzemely.AUTONEV;
            szem["szuletesi_hely"].Value = aktualisSzemely.SZULHELY;
            szem["tajszam"].Value = aktualisSzemely.TAJ;
            // A missing birth date is formatted as DateTime.MinValue rather than left blank.
            szem["szuletesi_ido"].Value = datumforma(aktualisSzemely.SZULIDO ?? DateTime.MinValue, false);
            if (Tipus == BevallasTipus.helyesbites)
            {
                szem["jelolje_helyesbites"].Value = "H";
                // With TJeloles set, the method returns right after the "T" mark. Membership, the
                // TBJ marker, every page builder and the foreign-residency check are skipped.
                if (TJeloles)
                {
                    szem["TJeloles"].Value = "T";
                    return hibaLista.Count;
                }
            }
            else if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                szem["jelolje_helyesbites"].Value = "H";
            }

            if (sz.JOGVISZONY.MASHOLTAG == true)
            {
                szem["tarsas_vallalk_adoszam"].Value = sz.JOGVISZONY.MASHOLASZ;
                szem["tarsas_vallalk_nev"].Value = sz.JOGVISZONY.MASHOLNEV;
            }
            if (Szamfejtes.TBJ56ASzerint())
            {
                szem["Tbj_56_M"].Value = "X";
            }

            // Lap08M_13 may update egyszerusitettJogviszonySzam through ref, so the caller's
            // counter reflects this person.
            Lap08M_04(sz, szem, ceges, jogviszonySzama);
            Lap08M_05(sz, szem, ceges, jogviszonySzama);
            Lap08M_06(sz, szem, ceges, jogviszonySzama);
            Lap08M_07(sz, szem, ceges, jogviszonySzama);
            Lap08M_08(sz, szem, ceges, jogviszonySzama);
            Lap08M_09(sz, szem, ceges, jogviszonySzama);
            Lap08M_10(sz, szem, ceges, jogviszonySzama);
            Lap08M_12(sz, szem, ceges, jogviszonySzama);
            Lap08M_13(sz, szem, ceges, jogviszonySzama, ref egyszerusitettJogviszonySzam);

            // This check must run after the page builders, since they fill the EU fields it reads.
            if (szem["EU_szemely_tiszteletdij"].KiVanToltve || szem["EU_szemely_ingatlan"].KiVanToltve || szem["EU_mastagallam_jovedelem"].KiVanToltve)
            {
                szem["kulfoldi_illetekessegu"].Value = "X";
                // With no matching country, the flag is still set but the state stays empty.
                if (orszag != null)
                {
                    szem["kulfoldi_illetekessegu_allam"].Value = orszag.ISO3166;
                }
            }

            // The result is hibaLista's current count, not just the errors added during this call.
            return hibaLista.Count;
        }
    }
}
