/*
 * Prepares the current payroll record szDB of a Szamfejtes for one month before the calculation
 * runs. It first copies the settings of the employment held in szDB.JOGVISZONY, and of its person
 * and company, onto the record. It then clears the computed allowance amounts to null and most
 * tax, contribution and attendance totals to zero. After that it loads the company calendar for
 * the month when needed, fixes the payroll start and end, recomputes weekly hours and the monthly
 * and hourly wage, and carries forward unused family and marriage allowances from
 * elozoSzamfejtesek. The record is saved to the database only as the last step, so an exception
 * earlier means this method saves nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;



namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// Honap is written to szDB.IDOSZAK as the payroll period. TeljesenUj marks a brand-new
        /// record: only then are the status flags, the quick-payroll identifier and TeljesitmenyBer
        /// reset, and only then is the company calendar reloaded even when the record uses its own.
        /// Being virtual, derived payroll types can override or extend the copying.
        /// </summary>
        protected virtual void SzamfejtesAdatokMasolasa(Int16 Honap, Boolean TeljesenUj)
        {
            //MasolasJogviszonyszintu
            if (TeljesenUj)
            {
                // A new record starts as the current one (AKTUALIS) with ONELL off, and takes its
                // quick-payroll identifier from Globalis.AktualisVAzon.
                szDB.AKTUALIS = true;
                szDB.ONELL = false;
                szDB.GyorsVAzon = Globalis.AktualisVAzon;
                // Only non-SzamfejtesAlkalmazott payroll types get HOKOZI cleared here; for
                // SzamfejtesAlkalmazott the flag is left as it already stands.
                if (!(this is SzamfejtesAlkalmazott))
                    szDB.HOKOZI = false; //A KÖZI-re a GyorsSZAMFEJTESEK szólnak
            }
            // These two values are refreshed on every call, new or not, so a rerun picks up a
            // changed payment method on the employment.
            szDB.IDOSZAK = Honap;
            szDB.BERFIZMOD = szDB.JOGVISZONY.BERFIZMOD;

            // A zero weekly working time falls back to 40 hours. The field is assigned again from
            // HetiMunkaido() once the payroll start and end are known, so the 40 only holds for
            // the steps that run before that.
            if (szDB.HETIMIDO == 0)
                szDB.HETIMIDO = 40;
                
            
            
            //Nullázni nem kell, amit nem kap meg ez a függvény egyszerűen nem másolódik általa.

            
            szDB.ELTEROMUNK = szDB.JOGVISZONY.ELTERO;
            szDB.BeosztasNelkOrakKezelese = szDB.JOGVISZONY.BeosztasNelkOrakKezelese;
            szDB.SZJAElolegLevonasModja = szDB.JOGVISZONY.ELLEVONMOD;
            szDB.KERETHO = szDB.JOGVISZONY.KERETHO;
            szDB.MunkKeretKezdete = szDB.JOGVISZONY.MunkKeretKezdete;
            szDB.FOGJEL = szDB.JOGVISZONY.FoglalkozasJellege;
            szDB.FOGMOD = szDB.JOGVISZONY.FOGMOD;
            szDB.BerezesiForma = szDB.JOGVISZONY.BERFORM;
            szDB.NevTitulus = szDB.JOGVISZONY.SZEMELY.TITULUS;
            szDB.NevVezeteknev = szDB.JOGVISZONY.SZEMELY.VEZNEV;
            szDB.NevUtonev = szDB.JOGVISZONY.SZEMELY.UTONEV;
            szDB.Adoazonosito = szDB.JOGVISZONY.SZEMELY.ADOAZON;
            // A missing entry date is stored as DateTime.MinValue, so later steps see the earliest
            // possible date instead of null.
            szDB.Belepes = szDB.JOGVISZONY.BELEPES ?? DateTime.MinValue;
            szDB.Kilepes = szDB.JOGVISZONY.KILEPES;
            szDB.NincsSzochoEsEgyeniJarulek = szDB.JOGVISZONY.NincsSzochoEsEgyeniJarulek;
            szDB.TbjszerintNemBiztositott = szDB.JOGVISZONY.TbjszerintNemBiztositott;
            szDB.KozfoglMunkszunDijazas = szDB.JOGVISZONY.KozfoglMunkszunDijazas;
            // When no last working day is recorded, the exit date is used instead; if both are
            // null the field stays null.
            szDB.UtolsoMunkanap = szDB.JOGVISZONY.UTMUNKNAP ?? szDB.JOGVISZONY.KILEPES;
            szDB.KifizetesNapjaString = szDB.JOGVISZONY.KIFNAP ?? "";
            // The sick-leave multiplier is read from the company (VALLAL) of the person, not from
            // the employment, and defaults to 0 when unset.
            szDB.BetegszabadsagSzorzo = szDB.JOGVISZONY.SZEMELY.VALLAL.BETSZABSZ ?? 0;
            szDB.EgyszKotelezoenFizBer = szDB.JOGVISZONY.EgyszKotelezoenFizBer;
            szDB.EltartottakSzama = szDB.JOGVISZONY.EltartottakSzama;
            szDB.KedvezEltartottakSzama = szDB.JOGVISZONY.KedvezEltartottakSzama;
            szDB.CsaladiKedvJarulekokbol = szDB.JOGVISZONY.CsaladiKedvJarulekokbol;
            szDB.EltartottKedvMegosztasMod = szDB.JOGVISZONY.EltartottKedvMegosztasMod;
            szDB.EltartottKedvMegosztasErteke = szDB.JOGVISZONY.EltartottKedvMegosztasErteke;
            // Nullable flags on the employment are mapped with ?? false, so an unset allowance
            // claim counts as not claimed. The matching from and to dates are copied as they are,
            // nulls included.
            szDB.JarSzemelyiKedv = szDB.JOGVISZONY.JarSzemelyiKedv ?? false;
            szDB.SzemelyiKedvKezdete = szDB.JOGVISZONY.SzemelyiKedvKezdete;
            szDB.SzemelyiKedvVege = szDB.JOGVISZONY.SzemelyiKedvVege;
            szDB.JarHazasKedvezmeny = szDB.JOGVISZONY.JarHazasKedvezmeny;
            szDB.HazasKedvKezdete = szDB.JOGVISZONY.HazasKedvKezdete;
            szDB.HazasKedvVege = szDB.JOGVISZONY.HazasKedvVege;
            szDB.HazasKedvMaxOsszeg = szDB.JOGVISZONY.HazasKedvMaxOsszeg;
            // This flag is not copied from the employment; every run of this method sets it to
            // false.
            szDB.EltartottKedvOEPErvenyesiti = false;
            szDB.TavolletiDijSzamitasiMod = szDB.JOGVISZONY.TavolletiDijSzamitasiMod;
            szDB.KeziTavolletiDijNapra = szDB.JOGVISZONY.TAVDIJNAP ?? 0;
            szDB.KeziTavolletiDijOrara = szDB.JOGVISZONY.TAVDIJORA ?? 0;
            szDB.SzakkepzettsegetNemIgenyloMunkakor = szDB.JOGVISZONY.SzakkepzettsegetNemIgenyloMunkakor;
            szDB.FEOR9VEletkoerAlapjanTiltas = szDB.JOGVISZONY.FEOR9VEletkoerAlapjanTiltas ?? false;
            szDB.TartosAllaskeresoKedv = szDB.JOGVISZONY.TartosAllaskeresoKedv ?? false;
            szDB.TartosAllaskeresoKedvDatumtol = szDB.JOGVISZONY.TartosAllaskeresoKedvDatumtol;
            szDB.GyedetKovetoKedv = szDB.JOGVISZONY.GyedetKovetoKedv ?? false;
            szDB.GyedetKovetoKedvDatumtol = szDB.JOGVISZONY.GyedetKovetoKedvDatumtol;
            szDB.GyedetKovetoKedvDatumig = szDB.JOGVISZONY.GyedetKovetoKedvDatumig;
            szDB.GyedetKoveto3GYKedv = szDB.JOGVISZONY.GyedetKoveto3GYKedv ?? false;
            szDB.GyedetKoveto3GYKedvDatumtol = szDB.JOGVISZONY.GyedetKoveto3GYKedvDatumtol;
            szDB.GyedetKoveto3GYKedvDatumig = szDB.JOGVISZONY.GyedetKoveto3GYKedvDatumig;
            szDB.SzabadValZonaKedv = szDB.JOGVISZONY.SzabadValZonaKedv ?? false;
            szDB.SzabadValZonaKedvDatumtol = szDB.JOGVISZONY.SzabadValZonaKedvDatumtol;
            szDB.KutatokUtaniKedv = szDB.JOGVISZONY.KutatokUtaniKedv ?? false;
            szDB.KutatokUtaniKedvDatumtol = szDB.JOGVISZONY.KutatokUtaniKedvDatumtol;
            szDB.DoktorjeloltUtaniKedv = szDB.JOGVISZONY.DoktorjeloltUtaniKedv ?? false;
            szDB.DoktorjeloltUtaniKedvDatumtol = szDB.JOGVISZONY.DoktorjeloltUtaniKedvDatumtol;
            szDB.VedettKoruKedv = szDB.JOGVISZONY.VedettKoruKedv ?? false;
            szDB.VedettKoruKedvDatumtol = szDB.JOGVISZONY.VedettKoruKedvDatumtol;
            szDB.MunkaeroPiacraKedv = szDB.JOGVISZONY.MunkaeroPiacraKedv ?? false;
            szDB.MunkaeroPiacraKedvDatumtol = szDB.JOGVISZONY.MunkaeroPiacraKedvDatumtol;
            szDB.MunkaeroPiacraKedvDatumig = szDB.JOGVISZONY.MunkaeroPiacraKedvDatumig;
            szDB.MunkaeroPiacra3GyerKedv = szDB.JOGVISZONY.MunkaeroPiacra3GyerKedv ?? false;
            szDB.MunkaeroPiacra3GyerKedvDatumtol = szDB.JOGVISZONY.MunkaeroPiacra3GyerKedvDatumtol;
            szDB.MunkaeroPiacra3GyerKedvDatumig = szDB.JOGVISZONY.MunkaeroPiacra3GyerKedvDatumig;
            // A missing birth date becomes DateTime.MinValue and a missing pension code becomes an
            // empty string.
            szDB.SzuletesiIdo = szDB.JOGVISZONY.SZEMELY.SZULIDO ?? DateTime.MinValue;
            szDB.AlkMinNyugdijKod = szDB.JOGVISZONY.SZEMELY.NYUGDKOD ?? "";
            szDB.AlkMinAzonosito = szDB.JOGVISZONY.ALKMINAZON;
            szDB.NemEKHOSzerintAdozoOsszeg = szDB.JOGVISZONY.NemEKHOSzerintAdozoOsszeg;
            szDB.EKHOsKozteherTeljesites = szDB.JOGVISZONY.EKHOsKozteherTeljesites;
            szDB.EKHOHivatasosSportolo = szDB.JOGVISZONY.EKHOHivatasosSportolo;
            szDB.EKHO36Oras = szDB.JOGVISZONY.EKHO36Oras;
            // EKHOMaximum, the pension-period dates and HozottEKHO come from the person rather
            // than from the employment.
            szDB.EKHOFelsoHatara = szDB.JOGVISZONY.SZEMELY.EKHOMaximum;
            szDB.NyugdijasIdoszakKezdet = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakKezdet;
            szDB.NyugdijasIdoszakVeg = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakVeg;
            szDB.NyugdijasIdoszakSzuneteltetes = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakSzuneteltetes ?? false;
            szDB.NyugdijasIdoszakSzunetKezdet = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakSzunetKezdet;
            szDB.NyugdijasIdoszakSzunetVeg = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakSzunetVeg;
            szDB.EGTTag = szDB.JOGVISZONY.SZEMELY.EGTTagallambanBiztositott ?? false;
            szDB.IskolaszovetkezetiTag = szDB.JOGVISZONY.ISKSZOVTAG ?? false;
            szDB.KulfoldonDolgozik = szDB.JOGVISZONY.KULFDOLG ?? false;
            szDB.KulfoldonDolgozikKezdet = szDB.JOGVISZONY.KULFDOLGTOL;
            szDB.KulfoldonDolgozikVeg = szDB.JOGVISZONY.KULFDOLGIG;
            szDB.EgyhaziSzemely = szDB.JOGVISZONY.EGYHAZISZEM ?? false;
            szDB.FejlesztoFoglalkoztatas = szDB.JOGVISZONY.FejlesztoFoglalkoztatas;
            szDB.NyugdijasSzovetkezetTag = szDB.JOGVISZONY.NyugdijasSzovetkezetTag;
            szDB.HallgatoiMunkaszerzodes = szDB.JOGVISZONY.HallgatoiMunkaszerzodes;
            szDB.OsztonDijas = szDB.JOGVISZONY.OSZTONDIJAS ?? false;
            // Unset numeric settings here and below, such as this cost ratio,
            // VallaltMagasabbEVATBAlap and OstermeloHaviJarulekAlap, default to 0.
            szDB.OnalloTevKoltseghanyad = szDB.JOGVISZONY.ONALLSZAZ ?? 0;
            szDB.MegvaltozottMunkakepesseg = szDB.JOGVISZONY.MegvaltozottMunkakepesseg ?? false;
            szDB.MegvaltozottMunkakepessegDatumtol = szDB.JOGVISZONY.MegvaltozottMunkakepessegDatumtol;
            szDB.MegvaltozottMunkakepessegDatumig = szDB.JOGVISZONY.MegvaltozottMunkakepessegDatumig;
            szDB.KozutiArufuvarozo = szDB.JOGVISZONY.KozutiArufuvarozo ?? false; //NULL nem lehet
            szDB.Alatt25PalyakezdoKedv = szDB.JOGVISZONY.Alatt25PalyakezdoKedv ?? false;
            szDB.Alatt25PalyakezdoKedvDatumtol = szDB.JOGVISZONY.Alatt25PalyakezdoKedvDatumtol;
            szDB.KozfoglalkoztatasiKedv = szDB.JOGVISZONY.KOZCELUFOGL ?? false;
            // Unlike the other flags, an unset SZAKKEPZKOT defaults to true, so the record counts
            // as liable for the vocational training contribution unless the employment says
            // otherwise.
            szDB.SzakkepzesiHozzajarulasKoteles = szDB.JOGVISZONY.SZAKKEPZKOT ?? true;
            szDB.Alapitvany = szDB.JOGVISZONY.SZEMELY.VALLAL.Alapitvany;
            szDB.HozottEKHO = szDB.JOGVISZONY.SZEMELY.HozottEKHO ?? 0;
            szDB.KoltsegelszNyilatkozatKod = szDB.JOGVISZONY.KTGELSZ;
            szDB.SzocSzovetkezetTagja = szDB.JOGVISZONY.SzocSzovetkezetTagja ?? false;
            szDB.SzocSzovetkezetTagjaDatumtol = szDB.JOGVISZONY.SzocSzovetkezetTagjaDatumtol;
            szDB.VallalatAdofizetesModja = szDB.JOGVISZONY.SZEMELY.VALLAL.AdofizetesModja;
            szDB.EKHOSzerintAdozik = szDB.JOGVISZONY.EKHOValasztasa ?? false;
            szDB.MinimumJarulekAlap = szDB.JOGVISZONY.MinimumJarulekAlap;
            szDB.MinimumJarulekAlapTagSzocho = szDB.JOGVISZONY.MinimumJarulekAlapTagSzocho;
            szDB.VallalatTipus = szDB.JOGVISZONY.SZEMELY.VALLAL.VTIPUS;
            szDB.EgyeniVallalkozoSZJASzamitasiMod = szDB.JOGVISZONY.EVSZJAMOD ?? "";
            szDB.Mashol36orasJogviszony = szDB.JOGVISZONY.MASHOL36 ?? false;
            szDB.MunkaviszonyNemFizetMPiaciJar = szDB.JOGVISZONY.MVISZONY ?? false;
            szDB.MasVallalkozasbanTag = szDB.JOGVISZONY.MASHOLTAG ?? false;
            szDB.Diak = szDB.JOGVISZONY.SZEMELY.Diak;
            szDB.VallaltMagasabbEVATBAlap = szDB.JOGVISZONY.EVATBALAP ?? 0;
            szDB.SzakmTanJarulekFizMod = szDB.JOGVISZONY.SZAKMTEBE;
            szDB.SzakmunkasTanuloKepzseiIdeje = szDB.JOGVISZONY.SzakmunkasTanuloKepzseiIdeje;
            szDB.FEORSzam = szDB.JOGVISZONY.FEORSZAM;
            szDB.FEORSzamRegi = szDB.JOGVISZONY.FEORREGI;
            szDB.IskolaiVegzettseg = szDB.JOGVISZONY.SZEMELY.ISKVEGZ;
            szDB.OstermeloHaviJarulekAlap = szDB.JOGVISZONY.OSTHAVI ?? 0;
            szDB.MgOstJarulekfizNemKotelezett = szDB.JOGVISZONY.MgOstJarulekfizNemKotelezett;
            szDB.MasikTagallambanBiztositott = szDB.JOGVISZONY.MasikTagallambanBiztositott;
            szDB.KATA = szDB.JOGVISZONY.KATAValasztasa ?? false;
            szDB.KATAMagasabbAdoValasztasa = szDB.JOGVISZONY.KATAMagasabbAdoValasztasa;
            szDB.KIVAMagasabbAlap = szDB.JOGVISZONY.KIVAMagasabbAlap;
            //!TeljesenUj eseten ezek a számfejtésen belül kerülnek kiszámolásra
            szDB.SzakkepzNemIgenyloMunkKedvOsszeg = null;
            szDB.FEOR9esKedvezmeny = null;
            szDB.TartosAllaskeresoKedvOsszeg = null;
            szDB.Alatt25PalyakezdoKedvOsszeg = null;
            szDB.GyedetKovetoKedvOsszeg = null;
            szDB.GyedetKoveto3GYKedvOsszeg = null;
            szDB.SzabadValZonaKedvOsszeg = null;
            szDB.KutatokUtaniKedvOsszeg = null;
            szDB.DoktorjeloltUtaniKedvOsszeg = null;
            szDB.MegvaltozottMunkakepessegKedvOsszeg = null;
            szDB.MunkaeroPiacraKedvOsszeg = null;
            szDB.MunkaeroPiacra3GyerKedvOsszeg = null;
            szDB.VedettKoruKedvOsszeg = null;
            szDB.SzochoKedv_KozfoglalkoztatasiKedvOsszeg = null;
            szDB.SzochoKedvDatumtol = null;
            szDB.SzochoKedvDatumig = null;
            szDB.SzochoKedv000SzazAlap = null;
            szDB.SzochoKedv050SzazAlap = null;
            szDB.KIVAAlatt25PalyakezdoKedvOsszeg = null;
            szDB.KIVATartosAllaskereso1Ev2EvKedvOsszeg = null;
            szDB.KIVATartosAllaskereso3EvKedvOsszeg = null;
            szDB.KIVAGyedetKoveto1Ev2EvKedvOsszeg = null;
            szDB.KIVAGyedetKoveto3EvKedvOsszeg = null;
            szDB.KIVAGyedetKoveto3GY2EvKedvOsszeg = null;
            szDB.KIVAGyedetKoveto3GY3EvKedvOsszeg = null;
            szDB.KIVASzakkepzNemIgenyloMunkKedvOsszeg = null;
            szDB.KIVAKutatokUtaniKedvOsszeg = null;
            szDB.KIVAMunkaeroPiacraKedv1Osszeg = null;
            szDB.KIVAMunkaeroPiacraKedv2Osszeg = null;
            szDB.KIVAMunkaeroPiacra3Gyer1KedvOsszeg = null;
            szDB.KIVAMunkaeroPiacra3Gyer2KedvOsszeg = null;
            szDB.KIVAMegvaltozottMunkakepessegKedvOsszeg = null;
            szDB.KIVADoktorjeloltUtaniKedvOsszeg = null;
            szDB.KIVAKedvAlap = null;
            szDB.SzakkepzesiJarulekKedvAlap = null;

            // Tax, contribution and EKHO totals restart from zero on every call, discarding values
            // left from an earlier run of the same record.
            szDB.SzochjMaganszemelyOsszeg = 0;
            szDB.SzochjMaganszemelyAlap = 0;
            szDB.SzochjMunkaltatoOsszevonandoOsszeg = 0;
            szDB.SzochjMunkaltatoOsszevonandoAlap = 0;
            // This difference is cleared to null, not zero, unlike the totals around it.
            szDB.HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg = null;
            szDB.SZJAMerteke = 0;
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = 0;
            szDB.SZJAMunkaltatoBerenKivuli = 0;
            szDB.SzochjMunkaltatoBerenKivuliOsszeg = 0;
            szDB.SzochjMunkaltatoSzakmunkasTanuloAlap = 0;
            szDB.SzochjMunkaltatoSzakmunkasTanuloOsszeg = 0;
            szDB.KIVAMunkaltatoBerenKivuliOsszeg = 0;
            szDB.SZJAMunkaltatoNemBerenKivuli = 0;
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = 0;
            szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = 0;
            szDB.NugdijJarulekAlapFelszDij = 0;
            szDB.NugdijJarulekOsszegFelszDij = 0;
            szDB.EKHOEGTOsszeg = 0;
            szDB.EKHONyugdijasOssszeg = 0;
            szDB.EKHOSZJAMaganszemelyOszeg = 0;
            szDB.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
            szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
            szDB.EKHOMunkaadoOsszeg = 0;
            szDB.OsztondijasAdomentesOsszeg = 0;
            szDB.KulfoldonDolgozikAdomentesOsszeg = 0;
            // The carry-over fields of this record are zeroed here. The amounts brought in from
            // earlier payrolls are summed near the end of the method from elozoSzamfejtesek.
            szDB.EltartottKedvIgenybeNemVettErteke = 0;
            szDB.ElozoekbolFelhasnzaltEltartottKedv = 0;
            szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = 0;
            szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi = false;
            szDB.CsaladiKedvNyugdijjarAlap = 0;
            szDB.CsaladiKedvNyugdijjarOsszeg = 0;
            szDB.CsaladiKedvPenzbenijarAlap = 0;
            szDB.CsaladiKedvPenzbenijarOsszeg = 0;
            szDB.CsaladiKedvTermbenijarAlap = 0;
            szDB.CsaladiKedvTermbenijarOsszeg = 0;
            szDB.CsaladiKedvSZJAIgenybeNemVett = 0;
            szDB.HazasKedvIgenybeNemVettErteke = 0;
            szDB.ElozoekbolFelhasnzaltHazasKedv = 0;
            szDB.ElozoekbolFelNEMhasnzaltHazasKedv = 0;
            szDB.SzocHoAdoAlap = 0;
            szDB.SzocHoAdoBruttoAlap = 0;
            szDB.SZJALenemvonhatoOsszeg = 0;
            szDB.EgyebLeszeMasJovedelmeKerdes = false;
            szDB.NemOsszevonandoAdoalap = 0;
            szDB.NemOsszevonandoSZJA_ = 0;
            szDB.NemOsszevonandoOsztalekElolegOsszeg = 0;
            szDB.NemOsszevonandoOsztalekElolegSZJA = 0;
            szDB.NemOsszevonandoOsztalekOsszeg = 0;
            szDB.NemOsszevonandoOsztalekSZJA = 0;
            // TeljesitmenyBer is reset only for a new record; on a rerun of an existing one its
            // value stays.
            if (TeljesenUj) 
                szDB.TeljesitmenyBer = 0; //Már a számfejtés végén van feltöltve erre az ösztönzőn alapuló bér, de lehet, hogy az ORA-s TeljesenUj-jal is meghívódik és ezt felül is irja nullára


            // Paid-absence, sick-leave and worked days and hours restart from zero on each call.
            szDB.FizTavolletNapokSzama = 0;
            szDB.FizTavolletOrakSzama = 0;
            szDB.FizTavolletBere = 0;
            szDB.BetegSzabEllatasDija = 0;
            szDB.LedolgozottNapokSzama = 0;
            szDB.LedolgozottOrakSzama = 0;

            // Non-regular income amounts, including the parts liable to pension and health
            // contributions, restart from zero.
            szDB.NemRendszeresJovedelemDija = 0;
            szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = 0;
            szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles = 0;
            szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = 0;

            szDB.OsztondijasAdomentesOsszeg = 0;
            szDB.KATAOsszeg = 0;

            // The company calendar is loaded for a new record, or for any record where
            // EgyediNaptarHasznalata() is false. A record with its own calendar keeps its
            // szDB.NAPTAR on reruns.
            if (TeljesenUj || !EgyediNaptarHasznalata())
            {
                // The calendar entry is looked up by matching HONAP against honap; FirstOrDefault
                // takes the first match if several exist.
                NAPTAR n = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(nn => nn.HONAP == honap);
                // Without a calendar for the month the method throws before SaveDB is reached, so
                // this call persists nothing.
                if (n == null)
                    throw new Exception("Nincs céges naptár!");
                // The calendar row is stored on the record in string form via
                // NaptarForm.NaptarStringbe.
                szDB.NAPTAR = NaptarForm.NaptarStringbe(n);
            }
            // The payroll start and end are determined on the object first and then copied onto
            // the record. HetiMunkaido, NaptarMasolasa, HaviBer and OraBer are called only after
            // this.
            SzamfejtesKezdetEsVegMeghatarozasa();
            szDB.SzamfejtesKezdet = this.SzamfejtesKezdet;
            szDB.SzamfejtesVeg = this.SzamfejtesVeg;
            szDB.HETIMIDO = HetiMunkaido();
            NaptarMasolasa();
            // For the Teljesitmeny3 wage form the monthly and hourly wages are set to zero instead
            // of being computed by HaviBer() and OraBer().
            if (szDB.BerezesiForma != Allando.BerezesiForma.Teljesitmeny3)
            {
                szDB.HaviBer = HaviBer();
                szDB.OraBer = OraBer();
            }
            else
            {
                szDB.HaviBer = 0;
                szDB.OraBer = 0;
            }
            // This ratio for the first period is reset to 1 on every call.
            szDB.TeljesReszMunkValtasJarulekAranyElsoIdoszak = 1;
            // Each previous payroll adds its unused dependant allowance minus the parts already
            // settled from earlier ones, used or not. Example: records with 10000 − 4000 − 1000
            // and 3000 − 0 − 3000 give 5000 + 0 = 5000. The nullable cast with ?? 0 yields 0 when
            // there is nothing to add.
            szDB.ElozolegIgenybeNemVettEltartottKedv = elozoSzamfejtesek.Sum(k => (decimal?)(k.EltartottKedvIgenybeNemVettErteke - k.ElozoekbolFelhasnzaltEltartottKedv - k.ElozoekbolFelNEMhasnzaltEltartottKedv)) ?? 0;
            // The marriage allowance carry-over is summed the same way from the three matching
            // marriage fields.
            szDB.ElozolegIgenybeNemVettHazasKedv = elozoSzamfejtesek.Sum(k => (decimal?)(k.HazasKedvIgenybeNemVettErteke - k.ElozoekbolFelhasnzaltHazasKedv - k.ElozoekbolFelNEMhasnzaltHazasKedv)) ?? 0;

            // Everything set above is written to the database in one save at the end; the meaning
            // of the three flags is defined by Adatbazis.DB.SaveDB.
            Adatbazis.DB.SaveDB(true, true, false);
        }


    }
}
