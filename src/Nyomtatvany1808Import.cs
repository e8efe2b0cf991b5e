/*
 * Imports a payroll declaration file, read as XML, into a new company record with its people,
 * their employment relationships and their dependants. Megnyit must run first: it fills
 * Nyomtatvanyok and checks that an "1808A" sheet exists. AdozoLista lists the people found on the
 * "1808M" sheets for selection, and Atvesz builds the company from the A sheet and then each
 * selected person from their M sheet. AktualisNyomtatvany is pointed at a sheet before that
 * sheet's fields are read, and the vallalat field carries the company from AtveszVallalat to the
 * person and relationship builders that attach to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using ClassExtensions;

namespace Ber
{
    class Nyomtatvany1808Import : NyomtatvanyImportAlap
    {
        /// <summary>
        /// The company being built. AtveszVallalat creates it, AtveszSzemely adds people to it,
        /// AtveszJogviszony can overwrite its TBKIFHELY, and Atvesz returns it.
        /// </summary>
        VALLAL vallalat;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Starts with an empty container, so Nyomtatvanyok is not null before Megnyit; the file
        /// itself is not read until Megnyit runs.
        /// </summary>
        public Nyomtatvany1808Import(string fileNev)
        {
            Nyomtatvanyok = new nyomtatvanyok();
            FileNev = fileNev;
        }

        /// <summary>
        /// Returns true with the taxpayer name and identifiers from the A sheet. If anything
        /// throws, the error is logged and shown, both out values are set to "" and false is
        /// returned.
        /// </summary>
        public override bool Megnyit(out string CegNev, out string Azonosito)
        {
            try
            {                
                XmlSerializer ser = new XmlSerializer(typeof(nyomtatvanyok));
                // DTDs in the file are skipped and no external resources are resolved while the
                // XML is read.
                XmlReaderSettings beallitasok = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (System.IO.FileStream stream = new System.IO.FileStream(FileNev, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (XmlReader reader = XmlReader.Create(stream, beallitasok))
                {
                    Nyomtatvanyok = ser.Deserialize(reader) as nyomtatvanyok;
                }
                // A null result is turned into an exception, so it ends up in the same catch path
                // as a parse failure.
                if (Nyomtatvanyok == null)
                {
                    throw new Exception("Nem nyitható meg az állomány!");
                }
                // Throws when there is no "1808A" sheet, so a file without one also makes Megnyit
                // return false.
                KijelolAsNyomtatavny();
                // The name is passed through Left(50), the same limit that AtveszVallalat applies
                // to VNEV.
                CegNev = AktualisNyomtatvany.nyomtatvanyinformacio.adozo.nev.Left(50);
                // The two identifiers are joined with one space. If either is empty, the result
                // still has that space at the start or the end.
                Azonosito = AktualisNyomtatvany.nyomtatvanyinformacio.adozo.adoszam + " " + AktualisNyomtatvany.nyomtatvanyinformacio.adozo.adoazonosito;
            }
            catch (Exception ex)
            {
                log.Error("Hiba a 08as import közben", ex);
                // The inner exception's message goes inside the parentheses. With no inner
                // exception, the text ends in "()".
                MsgBox.Show("Hiba a nyomtatvány betöltése közben!: " + ex.Message + "(" + (ex.InnerException != null ? ex.InnerException.Message :"") + ")", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                CegNev = Azonosito = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Takes the first sheet whose identifier is "1808A", so any later A sheets are ignored. It
        /// leaves AktualisNyomtatvany on that sheet, which Megnyit and AtveszVallalat then read
        /// from.
        /// </summary>
        private void KijelolAsNyomtatavny()
        {
            AktualisNyomtatvany = Nyomtatvanyok.nyomtatvany.FirstOrDefault(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito == "1808A");
            if (AktualisNyomtatvany == null)
            {
                throw new Exception("Az állomány nem tartalmaz A-s lapot!");
            }
        }

        /// <summary>
        /// Builds one entry per "1808M" sheet for the caller to choose from; the tax id is what
        /// Atvesz later matches on. As a side effect, AktualisNyomtatvany is left on the last M
        /// sheet.
        /// </summary>
        public override List<Adozo> AdozoLista()
        {
            List<Adozo> lista = new List<Adozo>();
            foreach (nyomtatvany nyomtatvany in Nyomtatvanyok.nyomtatvany.Where(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito == "1808M"))
            {
                AktualisNyomtatvany = nyomtatvany;
                Adozo adozo = new Adozo();
                // Family and given name are joined with a space, so a sheet where both are empty
                // yields " ".
                adozo.Nev = StringErtek("csaladi_vnev") + " " + StringErtek("csaladi_knev");
                adozo.Adozonosito = StringErtek("szemely_adoazon_jel");
                adozo.TAJ = StringErtek("tajszam");
                // The birth date is converted from the sheet's text and then formatted back to a
                // string for display.
                adozo.SzuletesiIdo = KonvertalDatum(StringErtek("szuletesi_ido")).toStringSpecHu();
                lista.Add(adozo);
            }
            return lista;
        }

        /// <summary>
        /// The tax ids in szemelyek select which M sheets become people. hibaLista is cleared
        /// first, so messages from an earlier run are not carried over.
        /// </summary>
        public override VALLAL Atvesz(List<string> szemelyek, string VAzon)
        {
            hibaLista.Clear();
            // This must come before the loop, because AtveszSzemely adds each person to vallalat.
            AtveszVallalat(VAzon);

            // ToList takes a snapshot of the M sheets. The loop below reassigns
            // AktualisNyomtatvany, but that does not change which sheets are visited.
            List<nyomtatvany> nyomtatvanyok = Nyomtatvanyok.nyomtatvany.Where(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito == "1808M").ToList();
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            // The bar's maximum is the number of requested ids, and it advances once for each
            // matching sheet.
            Program.foForm.progressBar.Maximum = szemelyek.Count();
            foreach (nyomtatvany nyomtatvany in nyomtatvanyok)
            {
                AktualisNyomtatvany = nyomtatvany;
                string adoAzon = StringErtek("szemely_adoazon_jel");
                // Sheets whose tax id is not in the list are skipped without touching the bar.
                if (szemelyek.Contains(adoAzon))
                {
                    AtveszSzemely();
                    Program.foForm.progressBar.Value++;
                }
            }
            Program.foForm.progressBar.Visible = false;

            // The company was already added to the data context in AtveszVallalat; nothing is
            // saved here.
            return vallalat;
        }

        /// <summary>
        /// Creates the company from the A sheet's fields plus fixed defaults. It registers the
        /// company with the data context and copies the sample company's calendar and account rows
        /// to the new VAzon.
        /// </summary>
        private void AtveszVallalat(string VAzon)
        {
            vallalat = new VALLAL();

            KijelolAsNyomtatavny();

            vallalat.VAzon = VAzon;
            // If the company name is empty, an individual entrepreneur's name is built instead.
            // For example, title "T", family name "V" and given name "K" give "T V K"; with no
            // title the result is "V K". This fallback is not cut by Left(50).
            vallalat.VNEV = StringErtek("vallalat_nev").Left(50);
            if (vallalat.VNEV == "")
            {
                vallalat.VNEV = (StringErtek("egyv_csaladi_titulus") == "" ? "" : StringErtek("egyv_csaladi_titulus") + " ") + StringErtek("egyv_csaladi_vnev") + " " + StringErtek("egyv_csaladi_knev");
            }
            // A blank personal tax identifier means a partnership type (Tarsas1); any value means
            // a sole-proprietor type (Egyeni2).
            vallalat.VTIPUS = (StringErtek("adoazonosito_jel") == "") ? Allando.VallalkozasTipusa.Tarsas1 : Allando.VallalkozasTipusa.Egyeni2;
            vallalat.MEP = "01";
            // Both choices are string constants parsed to int. An empty "kiva" field selects TAO1;
            // any other value selects KIVA5.
            vallalat.AdofizetesModja = StringErtek("kiva") == "" ? int.Parse(Allando.AdofizetesModja.TAO1) : int.Parse(Allando.AdofizetesModja.KIVA5);
            vallalat.VKEPV = "";
            vallalat.IRSZAM = StringErtek("szekhely_iranyitoszam");
            vallalat.HELYSEG = StringErtek("szekhely_varos");
            vallalat.UTCA = StringErtek("szekhely_kozter_nev");
            vallalat.KOZTER = StringErtek("szekhely_kozter_jelleg");
            vallalat.HAZSZAM = StringErtek("szekhely_hazszam");
            vallalat.EPULET = StringErtek("szekhely_epulet");
            vallalat.LEPCSO = StringErtek("szekhely_lepcsohaz");
            vallalat.EMELET = StringErtek("szekhely_emelet");
            vallalat.AJTO = StringErtek("szekhely_ajto");
            // A mailing address is flagged only when its postcode is filled in. The other mailing
            // fields are copied either way.
            vallalat.VANLEVCIM = StringErtek("levelezesi_iranyitoszam") == "" ? false: true;
            vallalat.LIRSZAM = StringErtek("levelezesi_iranyitoszam");
            vallalat.LHELYSEG = StringErtek("levelezesi_varos");
            vallalat.LUTCA = StringErtek("levelezesi_kozter_nev");
            vallalat.LKOZTER = StringErtek("levelezesi_kozter_jelleg");
            vallalat.LHAZSZAM = StringErtek("levelezesi_hazszam");
            vallalat.LEPULET = StringErtek("levelezesi_epulet");
            vallalat.LLEPCSO = StringErtek("levelezesi_lepcsohaz");
            vallalat.LEMELET = StringErtek("levelezesi_emelet");
            vallalat.LAJTO = StringErtek("levelezesi_ajto");
            vallalat.ADOSZAM = StringErtek("adoszam");
            vallalat.TBTORZSSZ = "";
            vallalat.KSHSZAM = "";
            vallalat.TELEFON = StringErtek("ugyintezo_telefonszama");
            vallalat.UGYINT = StringErtek("ugyintezo_neve");
            // Starts as "N". AtveszJogviszony replaces it for employee-type relationships, and the
            // last such relationship processed decides the final value.
            vallalat.TBKIFHELY = "N";
            vallalat.KELLKTG = "1";
            vallalat.TBFOLYO = "";
            vallalat.BETSZABSZ = 70;
            vallalat.ALAKUL = null;
            vallalat.NAPTARKUL = 1;
            vallalat.MAXTORA = 250;
            vallalat.EBNYILV = "";
            vallalat.FELVEG = "";
            vallalat.FELSZKOD = null;
            vallalat.CEGVEGE = null;
            vallalat.EMAIL = "";
            vallalat.MJNEV = "";
            vallalat.MJBEOSZT = "";
            vallalat.LEZARTHO = null;
            vallalat.TBj56ATipus = "";
            vallalat.TBj56AAzonosito = "";
            vallalat.TBj56AAllam = "";
            vallalat.VanBevEllenjegyz = false;
            vallalat.BevEllenjegyzNev = "";
            vallalat.BevEllenjegyzAdoszm = "";
            vallalat.BevEllenjegyzIgszam = "";
            vallalat.SzakkepzesiAlapAranya = 1;
            // Only "I" or "N" set KKVnakMinosul. Any other value leaves it at whatever VALLAL
            // holds by default.
            if (StringErtek("középvállalkozás") == "I")
            {
                vallalat.KKVnakMinosul = true;
            }
            else if (StringErtek("középvállalkozás") == "N")
            {
                vallalat.KKVnakMinosul = false;
            }
            // Starts at Egyiksem0 and is replaced by the sheet's reclaim code when that code is
            // non-empty.
            vallalat.SzakkepHjVisszFeltKod = Allando.SzakkephjvissaigenyFeltKod.Egyiksem0;
            if (StringErtek("visszaig_jogkód").NotNullOrEmpty())
            {
                vallalat.SzakkepHjVisszFeltKod = StringErtek("visszaig_jogkód");
            }
            vallalat.MODDATE = DateTime.Now;
            vallalat.MODNEV = Globalis.Felhasznalo.Nev;

            // The record is only added to the context here; persons attached later through
            // vallalat.SZEMELY travel with it.
            Adatbazis.DB.PellaLorBer.AddToVALLAL(vallalat);

            // NAPTAR rows of the sample company (PeldaCegVAzon) are cloned with their VAzon column
            // set to the new company's id. The next line does the same for KontirElemAdat, whose
            // key column is spelled "Vazon".
            Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.PellaLorBer.NAPTAR.Where(t => t.VAzon == Adatbazis.DB.PeldaCegVAzon), vallalat.VAzon, "VAzon");
            Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.PellaLorBer.KontirElemAdat.Where(t => t.Vazon == Adatbazis.DB.PeldaCegVAzon), (string)vallalat.VAzon, "Vazon");
        }

        /// <summary>
        /// Reads the current M sheet into a new person. Both address blocks are left blank with
        /// street type "utca", and pension periods are cleared. The person is added to vallalat
        /// before its relationships are read, so vallalat must already exist.
        /// </summary>
        private void AtveszSzemely()
        {
            SZEMELY szemelyAdat = new SZEMELY();

            szemelyAdat.VEZNEV = StringErtek("csaladi_vnev");
            szemelyAdat.UTONEV = StringErtek("csaladi_knev");
            szemelyAdat.TITULUS = StringErtek("csaladi_titulus");
            szemelyAdat.TAJ = StringErtek("tajszam");
            szemelyAdat.EVEZNEV = StringErtek("elozo_vnev");
            szemelyAdat.EUTONEV = StringErtek("elozo_knev");
            szemelyAdat.ETITULUS = StringErtek("elozo_titulus");
            szemelyAdat.NEVVALTDATUM = null;
            szemelyAdat.ADOAZON = StringErtek("szemely_adoazon_jel");
            szemelyAdat.LVEZNEV = StringErtek("szuletesi_vnev");
            szemelyAdat.LUTONEV = StringErtek("szuletesi_knev");
            szemelyAdat.AVEZNEV = StringErtek("anyja_szuletesi_vnev");
            szemelyAdat.AUTONEV = StringErtek("anyja_szuletesi_knev");
            szemelyAdat.SZULHELY = StringErtek("szuletesi_hely");
            szemelyAdat.SZULIDO = DatumErtek("szuletesi_ido");
            // Only the value "1" sets NEME to true; every other value, including empty, gives
            // false.
            szemelyAdat.NEME = StringErtek("neme") == "1" ? true : false;
            szemelyAdat.IRSZAM = "";
            szemelyAdat.HELYSEG = "";
            szemelyAdat.KOZTNEV = "";
            szemelyAdat.KOZTER = "utca";
            szemelyAdat.HAZSZAM = "";
            szemelyAdat.EPULET = "";
            szemelyAdat.LEPCSO = "";
            szemelyAdat.EMELET = "";
            szemelyAdat.AJTO = "";
            szemelyAdat.LEVVAN = false;
            szemelyAdat.LIRSZAM = "";
            szemelyAdat.LHELYSEG = "";
            szemelyAdat.LKOZTNEV = "";
            szemelyAdat.LKOZTER = "utca";
            szemelyAdat.LHAZSZAM = "";
            szemelyAdat.LEPULET = "";
            szemelyAdat.LLEPCSO = "";
            szemelyAdat.LEMELET = "";
            szemelyAdat.LAJTO = "";
            szemelyAdat.NYUGTSZ = "";
            szemelyAdat.NYUGDKOD = Allando.NyugdijKod08.NemReszesul0;
            szemelyAdat.NyugdijasIdoszakKezdet = null;
            szemelyAdat.NyugdijasIdoszakVeg = null;
            szemelyAdat.NyugdijasIdoszakSzuneteltetes = null;
            szemelyAdat.NyugdijasIdoszakSzunetKezdet = null;
            szemelyAdat.NyugdijasIdoszakSzunetVeg = null;
            string allampolg = StringErtek("allampolgarsag");
            // The citizenship's ISO 3166 code is looked up in the country list loaded by
            // CSVReader. If no entry matches, including when the field is empty, the fixed code
            // "348" is stored.
            Konstans.Orszag o = CSVReader.Orszag.FirstOrDefault(O => O.ISO3166 == allampolg);
            if (o != null)
            {
                szemelyAdat.ALLAMPOLG = o.OrszagAzon;
            }
            else
            {
                szemelyAdat.ALLAMPOLG = "348";
            }


            szemelyAdat.ISKVEGZ = Allando.IskolaiVegzettseg.Ismeretlen;
            szemelyAdat.TELEFON = "";
            szemelyAdat.EMAIL = "";
            szemelyAdat.BANKSZ = "";
            szemelyAdat.Diak = false;
            // Band "1", "2" or "3" sets the limit to 60,000,000, 250,000,000 or 500,000,000. Any
            // other value leaves it null, which later makes each relationship's EKHOValasztasa
            // false.
            string ekhoErtek = StringErtek("ekho_ertekhatar_10");
            if (ekhoErtek == "1")
            {
                szemelyAdat.EKHOMaximum = 60000000m;
            }
            else if (ekhoErtek == "2")
            {
                szemelyAdat.EKHOMaximum = 250000000m;
            }
            else if (ekhoErtek == "3")
            {
                szemelyAdat.EKHOMaximum = 500000000m;
            }
            else
            {
                szemelyAdat.EKHOMaximum = null;
            }

            // Any non-empty value in the EEA income field marks the person as insured in another
            // EEA state.
            szemelyAdat.EGTTagallambanBiztositott = StringErtek("EKHO_EGT_jovedelem") != "";

            szemelyAdat.HozottEKHO = null;
            szemelyAdat.MODDATE = DateTime.Now;
            szemelyAdat.MODNEV = Globalis.Felhasznalo.Nev;
            // The name is split into a surname (Nev1) and given names (Utonevek). The second field
            // is read after this one, so when both are filled its name wins.
            string hazasStr = StringErtek("elsohazas_kedv_tars_nev");
            if (hazasStr.NotNullOrEmpty())
            {
                szemelyAdat.HazasTVezeteknev = Segedeszkoz.Nev1(hazasStr);
                szemelyAdat.HazasTUtonev = Segedeszkoz.Utonevek(hazasStr);
            }
            hazasStr = StringErtek("csaladik_hazast_nev");
            if (hazasStr.NotNullOrEmpty())
            {
                szemelyAdat.HazasTVezeteknev = Segedeszkoz.Nev1(hazasStr);
                szemelyAdat.HazasTUtonev = Segedeszkoz.Utonevek(hazasStr);
            }
            // The spouse type is set only when a spouse surname was found; otherwise HazasTTipus
            // keeps its default.
            if (szemelyAdat.HazasTVezeteknev.NotNullOrEmpty())
            {
                szemelyAdat.HazasTTipus = Allando.HazastarsTipus.Hazastars1;
            }
            // For the tax id the priority is reversed compared with the name: the first-marriage
            // field wins, and the family-allowance spouse field is used only when it is empty.
            szemelyAdat.HazasTAdoazonosito = StringErtek("elsohazas_kedv_tars_adoazon");
            if (szemelyAdat.HazasTAdoazonosito.NullOrEmpty())
            {
                szemelyAdat.HazasTAdoazonosito = StringErtek("csaladik_hazast_adoazon");
            }
            szemelyAdat.HazasTValtozasDatum = DatumErtek("elsohazas_kedv_valtozas_datum");
            vallalat.SZEMELY.Add(szemelyAdat);

            // These are set before AtveszJogviszonyok, so any Hibauzenet call made while this
            // person's relationships are read already has them pointing at this person.
            FeldolgozottSzemelyNev = Segedeszkoz.TeljesNev(szemelyAdat, Segedeszkoz.NevTipus.Mostani);
            FeldolgozottSzemelyAdoszam = szemelyAdat.ADOAZON;

            AtveszJogviszonyok(szemelyAdat);
        }

        /// <summary>
        /// Scans all 99 relationship slots and does not stop at the first empty one. A slot with a
        /// code on the "8" fields becomes a normal relationship. Otherwise the "9" fields are
        /// checked, and only codes "46" and "53" are imported from them.
        /// </summary>
        private void AtveszJogviszonyok(SZEMELY szemely)
        {
            for (int i = 1; i <= 99; i++)
            {
                string alkmin = StringErtek("alk_minosege_azonosito8", i);

                if (alkmin == "")
                {
                    alkmin = StringErtek("alk_minosege_azonosito9", i);

                    // Slots with no "8" code and any other "9" code, including an empty one, are
                    // skipped.
                    if (alkmin == "46" || alkmin == "53")//szakmunkások
                    {
                        AtveszJogviszony(i, szemely, false, true);
                    }

                    continue;
                }

                AtveszJogviszony(i, szemely, false,false);
            }
            // A positive separately-taxed total adds one extra "other" relationship that reads
            // slot 1. A missing value compares as false, so nothing is added in that case.
            if (DecimalErtek("kulon_adozo_osszeg_osszesen") > 0)
            {
                AtveszJogviszony(1, szemely, true,false);
            }
        }

        /// <summary>
        /// Builds one relationship from slot jogviszonySzam and attaches it to the person.
        /// egyebJogviszobny forces the "other, secondary" type, and szakmunkas_nyugdijasv switches
        /// the field suffix from "8" to "9" and uses fixed defaults. A relationship that ended
        /// before the current year is dropped without being attached.
        /// </summary>
        private void AtveszJogviszony(int jogviszonySzam, SZEMELY szemely, bool egyebJogviszobny, bool szakmunkas_nyugdijasv)
        {
            JOGVISZONY jogviszony = new JOGVISZONY();

            // lapKod is appended to field names such as "alk_minosege_azonosito" and "nyugdijkod",
            // so the same code serves both sheet layouts.
            string lapKod = "8";
            if (szakmunkas_nyugdijasv)
            {
                lapKod = "9";
            }

            jogviszony.ALKMINAZON = StringErtek("alk_minosege_azonosito" + lapKod, jogviszonySzam);


            bool? tagMashol = null;
            bool? mashol36 = null;
            string fogJel = "", fogMod;
            if (!egyebJogviszobny)
            {
                // Only the normal path derives type and mode from the code. For the extra
                // relationship, tagMashol and mashol36 stay null.
                AlkminbolFogjelMod(jogviszony.ALKMINAZON, out fogJel, out fogMod, out tagMashol, out mashol36);
                jogviszony.FoglalkozasJellege = fogJel;
                jogviszony.FOGMOD = fogMod;
            }
            else
            {
                jogviszony.FoglalkozasJellege = Allando.FoglalkoztatasJellege.Egyeb5;
                jogviszony.FOGMOD = Allando.FoglalkoztatasModja.MellekFoglalkozas2;
            }

            // This is written on the person, not on the relationship, so each relationship
            // overwrites it and the last one processed decides the stored value.
            szemely.NYUGDKOD = StringErtek("nyugdijkod" + lapKod, jogviszonySzam);

            // Any value other than "0" switches the mode to pensioner and records a message.
            if (szemely.NYUGDKOD != "0")
            {
                jogviszony.FOGMOD = Allando.FoglalkoztatasModja.Nyugdijas3;
                Hibauzenet("Ellenőrizze a nyugdíjjal kapcsolatos beállításokat!");
            }

            // This check runs after the pension check, so a foreign-residency mark replaces a
            // pensioner mode set just above.
            if (StringErtek("kulfoldi_illetekessegu", jogviszonySzam) != "")
            {
                jogviszony.FOGMOD = Allando.FoglalkoztatasModja.KulfoldiSZMentes4;
            }

            // Only relationships whose type belongs to the employee group change the company's
            // payer flag. Codes "1" and "2" both map to AltalanosI, and anything else maps to
            // NemN.
            if (Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott).Contains(jogviszony.FoglalkozasJellege))
            {
                if (StringErtek("kifizetohely_0901", jogviszonySzam) == "1")
                {
                    vallalat.TBKIFHELY = Allando.TBKifizetoHely.AltalanosI;
                }
                else if (StringErtek("kifizetohely_0901", jogviszonySzam) == "2")
                {
                    vallalat.TBKIFHELY = Allando.TBKifizetoHely.AltalanosI;//Adózó rezidens M/002
                }
                else
                {
                    vallalat.TBKIFHELY = Allando.TBKifizetoHely.NemN;
                }
            }


            jogviszony.JOGCIMAZON = "";
            jogviszony.JOGCIMDAT = null;
            // The first two characters are taken as a two-digit year. Below 50, the field gets
            // "20" prepended, so "21..." becomes "2021..."; otherwise "19" is prepended, so
            // "85..." becomes "1985...".
            if (StringErtek("jogviszony_tol_rovid_fejlec" + lapKod, jogviszonySzam).Left(2).toDecimal() < 50)
            {
                jogviszony.BELEPES = KonvertalDatum("20" + StringErtek("jogviszony_tol_rovid_fejlec" + lapKod, jogviszonySzam));
            }
            else
            {
                jogviszony.BELEPES = KonvertalDatum("19" + StringErtek("jogviszony_tol_rovid_fejlec" + lapKod, jogviszonySzam));
            }
            // When the date cannot be converted, HonapEleje(1) is used and a message asks the user
            // to check it.
            if (jogviszony.BELEPES == null)
            {
                Hibauzenet("Nincs belépés dátum, az alapértelmezettként az év eleje lett beállítva!");
                jogviszony.BELEPES = Segedeszkoz.HonapEleje(1);
            }

            // Apprentice and pensioner relationships from the "9" fields get no exit date, no job
            // code, 40 hours of full-time work, and a monthly wage taken from the insurance base
            // (0 if missing).
            if (szakmunkas_nyugdijasv)
            {
                jogviszony.KILEPES = null;
                jogviszony.UTMUNKNAP = null;
                jogviszony.FEORREGI = "";
                jogviszony.MUNKAKOR = "";
                jogviszony.FEORSZAM = "";
                jogviszony.MUNKATR = Allando.MunkaidoTipus.TeljesT;
                jogviszony.HETIMIDO = 40;
                jogviszony.ELTERO = true;
                jogviszony.ORABER = null;
                jogviszony.HAVIBER = DecimalErtek("term_egbizt_alap_09", jogviszonySzam) ?? 0;
                jogviszony.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2;
                jogviszony.KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
                jogviszony.KERETHO = 1;
            }
            else
            {
                // An exit date before Allando.EvElsoNapja ends the method before the relationship
                // is attached. Messages already raised for it, such as the pension or entry-date
                // ones, stay in the list.
                jogviszony.KILEPES = KonvertalDatum(StringErtek("mukaviszony_megszunes_datum", jogviszonySzam));

                if (jogviszony.KILEPES != null && jogviszony.KILEPES < Allando.EvElsoNapja)//ide 2020.év kilépési anyagok nem jönnek
                {
                    return;
                }

                if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                {
                    if (jogviszony.KILEPES == null)
                    {
                        Hibauzenet("Közfoglalkoztatás határozott időre jöhet létre, a kilépés dátuma nincs kitöltve.");
                    }
                }

                if (jogviszony.KILEPES != null)
                {
                    Hibauzenet("Töltse ki a kilépés okát és ellenőrizze az utolsó munkanapot!");
                }

                jogviszony.KILEPOK = null;

                // The last working day is copied from the exit date, and the message above asks
                // the user to verify it.
                jogviszony.UTMUNKNAP = jogviszony.KILEPES;

                string feor3 = StringErtek("FEOR3kod", jogviszonySzam);
                string feor2 = StringErtek("FEOR2kod", jogviszonySzam);
                string feor1 = StringErtek("FEOR1kod", jogviszonySzam);
                // The third FEOR field takes priority, then the second, then the first. If all
                // three are empty, FEORSZAM is not set, and the FEOR lookup at the end finds no
                // job name.
                if (feor3 != "")
                {
                    jogviszony.FEORSZAM = feor3;
                }
                else if (feor2 != "")
                {
                    jogviszony.FEORSZAM = feor2;
                }
                else if (feor1 != "")
                {
                    jogviszony.FEORSZAM = feor1;
                }

                jogviszony.FEORREGI = "";
                jogviszony.MUNKAKOR = "";
                if (StringErtek("nem_fizetett_kod_1", jogviszonySzam) != "")
                {
                    Hibauzenet("Ellenőrizze a huzamos távollét beállításait!");
                }

                decimal? hMTel = DecimalErtek("heti_munkaido_teljes", jogviszonySzam);
                DateTime? hMTelIg = DatumErtek("heti_munkaido_teljes_ig", jogviszonySzam);
                decimal? hMRes = DecimalErtek("heti_munkaido_resz", jogviszonySzam);
                DateTime? hMReszIg = DatumErtek("heti_munkaido_resz_ig", jogviszonySzam);

                // Full time is the default. When both until-dates exist, full time wins only if
                // its date is later: for example, full time until 06-30 and part time until 12-31
                // gives part time with the part-time hours. A part-time until-date alone also
                // selects part time.
                bool teljesEhet = true;
                if (hMTelIg != null && hMReszIg != null)
                {
                    teljesEhet = hMTelIg > hMReszIg;
                }
                else if (hMReszIg != null)
                {
                    teljesEhet = false;
                }
                if (teljesEhet)
                {
                    jogviszony.MUNKATR = Allando.MunkaidoTipus.TeljesT;
                    jogviszony.HETIMIDO = hMTel ?? 0;
                }
                else
                {
                    jogviszony.MUNKATR = Allando.MunkaidoTipus.ReszR;
                    jogviszony.HETIMIDO = hMRes ?? 0;
                }

                // Zero hours becomes 40, except for apprentices, who may keep 0.
                if (jogviszony.HETIMIDO == 0 && jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                {
                    jogviszony.HETIMIDO = 40;
                }

                jogviszony.ELTERO = false;
                // Primary-producer and entrepreneur relationships take their wage from a different
                // field than the others. A missing amount becomes 0.
                if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                {
                    jogviszony.HAVIBER = DecimalErtek("kilepo5_nemonnallo_ber_D", jogviszonySzam) ?? 0;
                }
                else
                {
                    jogviszony.HAVIBER = DecimalErtek("osszevont_adoalap_berjovedelem", jogviszonySzam) ?? 0;
                }
                jogviszony.ORABER = null;
                if (jogviszony.HAVIBER == null && jogviszony.ORABER == null)
                {
                    jogviszony.HAVIBER = 0;
                }

                string koltsegTeritesA = StringErtek("kilepo2_koltsegter_A", jogviszonySzam);//Nyilatkozat apagazdálkodásban részt vevő személy részére megállapított-folyósítottkiadási kedvezménnyel csökkentett TB terhek
                string beruhaz = StringErtek("kilepo6_nemonnallo_kolts_A", jogviszonySzam);//Nyilatkozat saját erős építőipari nemzetgazdasági ágban végzett beszerzés, untermelés, beruházásra fordított kifizetéseivel csökkentett TB terhek.
                string kulValalVall = StringErtek("kilepo7_onnallo_tev_A", jogviszonySzam);//Nyilatkozat A külszolgálatot teljesítő külföldi vállalkozó részéről a magyarországi gazdálkodó szervezetek versenyképeségével kapcsolatos TB terhek alól mentesített személyekkel.
                string kulszolgTelj = StringErtek("kilepo3_kulszolg_A", jogviszonySzam);//Nyilatkozat külszolgálatot teljesítő foglalkoztatott magyarországi gazdálkodó szervezetek versenyképessége érdekében megállapított TB disz és egyéb ktsg mentesség alatt álló személyekkel kapcsolatos TB fiz ktgelsz tartalmában.

                // The first non-empty declaration among the four fields, in this order, becomes
                // the cost-accounting code. If none is filled, NincsNyil0 is used.
                if (koltsegTeritesA != "")
                {
                    jogviszony.KTGELSZ = koltsegTeritesA;
                }
                else if (beruhaz != "")
                {
                    jogviszony.KTGELSZ = beruhaz;
                }
                else if (kulValalVall != "")
                {
                    jogviszony.KTGELSZ = kulValalVall;
                }
                else if (kulszolgTelj != "")
                {
                    jogviszony.KTGELSZ = kulszolgTelj;
                }
                else
                {
                    jogviszony.KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
                }
                // KERETHO is 0 here and 1 on the apprentice/pensioner path.
                jogviszony.KERETHO = 0;
            }



            jogviszony.NAPKEZD = "";
            jogviszony.NAPVEG = "";
            jogviszony.BeosztasNelkOrakKezelese = true;
            jogviszony.KTGHELY = null;
            jogviszony.KIFNAP = "";
            jogviszony.BERFORM = Allando.BerezesiForma.Ido1;
            jogviszony.ELLEVONMOD = Allando.SZJAFizetesModja.IgenI;
            jogviszony.MASHOLTAG = tagMashol;
            jogviszony.MASHOLASZ = "";
            jogviszony.MASHOLNEV = "";
            jogviszony.MASHOL36 = mashol36;

            jogviszony.MVISZONY = null;
            jogviszony.ONALLSZAZ = null;
            jogviszony.EVSZJAMOD = "";
            jogviszony.EVATBALAP = null;
            jogviszony.OSTNEMH = null;
            jogviszony.OSTMAGAS = null;
            jogviszony.OstermeloMagasJarNegyedev = null;
            jogviszony.OSTHAVI = null;
            jogviszony.TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT;
            // The tax-allowance code sets at most one of the allowance flags below. Every
            // allowance it starts is dated from the entry date; unknown codes set none of them.
            string szoKod = StringErtek("szocho_adokedvezmeny", jogviszonySzam);
            if (szoKod == "02")
            {
                jogviszony.KOZCELUFOGL = true;
            }

            jogviszony.KULFDOLG = null;
            jogviszony.KULFDOLGTOL = null;
            jogviszony.KULFDOLGIG = null;
            jogviszony.ISKSZOVTAG = null;
            jogviszony.OSZTONDIJAS = null;
            // Code "91" marks a church person and "81" a development employment.
            jogviszony.EGYHAZISZEM = jogviszony.ALKMINAZON == "91";
            jogviszony.FejlesztoFoglalkoztatas = jogviszony.ALKMINAZON == "81";

            jogviszony.SZAKKEPZKOT = true;

            jogviszony.TAVDIJNAP = 0;
            jogviszony.TAVDIJORA = 0;
            // The base leave days come from the birth date and the employment type. IALAPSZAB is
            // true exactly when that number is non-zero.
            jogviszony.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, jogviszony.FoglalkozasJellege);
            if (jogviszony.ALAPSZAB != 0)
            {
                jogviszony.IALAPSZAB = true;
            }
            else
            {
                jogviszony.IALAPSZAB = false;
            }
            jogviszony.SZABELEV = 0;
            jogviszony.SZABGYER = 0;
            jogviszony.SZABEGY = 0;
            // Proportional leave is computed from the base days with the extra leave set to zero,
            // spread between the entry and exit dates.
            jogviszony.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(jogviszony, jogviszony.ALAPSZAB, jogviszony.SZABGYER, jogviszony.SzabadsagEgyebAranyositando, jogviszony.SZABELEV, jogviszony.SZABEGY, jogviszony.BELEPES, jogviszony.KILEPES);
            jogviszony.OSTERMIG = StringErtek("ostermelo_igszam", jogviszonySzam);
            jogviszony.REGSZAM = "";
            jogviszony.MGADOSZ = StringErtek("mg_adoszama", jogviszonySzam);
            jogviszony.MEGJ = "";
            jogviszony.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;
            jogviszony.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.NemBiztositott3;
            jogviszony.BESZKOVET = true;
            jogviszony.MunkKeretKezdete = null;
            jogviszony.VanHozottSzochjMaganszemely = false;
            jogviszony.JarSzemelyiKedv = StringErtek("szemelyi_kedvezemny", jogviszonySzam) != "";
            jogviszony.SzemelyiKedvKezdete = null;
            jogviszony.SzemelyiKedvVege = null;
            // A numeric amount in the first-marriage allowance field only triggers the check
            // message. The flag below depends on the field's text being non-empty.
            if (DecimalErtek("elsohazas_kedvezmeny", jogviszonySzam).HasValue)
            {
                Hibauzenet("Ellenőrizze az első házasok kedvezményének beállításait!");
            }
            jogviszony.JarHazasKedvezmeny = StringErtek("elsohazas_kedvezmeny", jogviszonySzam) != "";
            // The allowance is capped at 33335 and runs from HonapEleje(1) to one year after
            // HonapVege(12).
            if (jogviszony.JarHazasKedvezmeny)
            {
                jogviszony.HazasKedvMaxOsszeg = 33335m;
                jogviszony.HazasKedvKezdete = Segedeszkoz.HonapEleje(1);
                jogviszony.HazasKedvVege = Segedeszkoz.HonapVege(12).AddYears(1);
            }
            jogviszony.SzakkepzettsegetNemIgenyloMunkakor = null;

            if (szoKod == "09")//tartós munkanélküli
            {
                jogviszony.TartosAllaskeresoKedv = true;
                jogviszony.TartosAllaskeresoKedvDatumtol = jogviszony.BELEPES;
            }
            if (szoKod == "10")//gyed,gyes
            {
                jogviszony.GyedetKovetoKedv = true;
                jogviszony.GyedetKovetoKedvDatumtol = jogviszony.BELEPES;
            }
            if (szoKod == "11")//Szabad vállalkozási zóna 3/4-6/21 vagy 6/22
            {
                jogviszony.SzabadValZonaKedv = true;
                jogviszony.SzabadValZonaKedvDatumtol = jogviszony.BELEPES;
            }
            if (szoKod == "12")//Kutatói,kutatás-fejlesztési fogl.
            {
                jogviszony.KutatokUtaniKedv = true;
                jogviszony.KutatokUtaniKedvDatumtol = jogviszony.BELEPES;
            }
            if (szoKod == "06")//25 év alatti pályakezdő szocho adókedv
            {
                jogviszony.Alatt25PalyakezdoKedv = true;
                jogviszony.Alatt25PalyakezdoKedvDatumtol = jogviszony.BELEPES;
            }
            jogviszony.NemEKHOSzerintAdozoOsszeg = null;

            jogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;
            if (szoKod == "04")
            {
                jogviszony.MegvaltozottMunkakepesseg = true;
                jogviszony.MegvaltozottMunkakepessegDatumtol = jogviszony.BELEPES;
                jogviszony.MegvaltozottMunkakepessegDatumig = null;
                jogviszony.MunkakepessegCsokkenesSzazalek = 0;
            }
            jogviszony.KATAValasztasa = null;
            // EKHO is chosen for the relationship exactly when the person has an EKHO limit from
            // AtveszSzemely.
            jogviszony.EKHOValasztasa = szemely.EKHOMaximum != null;
            jogviszony.MasikTagallambanBiztositott = StringErtek("cegyszfog_masik_allamban_biztositott", jogviszonySzam) == "1";
            jogviszony.HozottElozolegKivettBetegszabadsagNapok = 0;
            jogviszony.HozottEddigiEgyszFoglNapok = 0;
            jogviszony.UtolsoBiztBejelentesDatum = null;
            jogviszony.HallgatoiMunkaszerzodes = false;
            // Any numeric value in this field marks social cooperative membership from the entry
            // date.
            if (DecimalErtek("eu_szolgaltatasi_jarulek_kedv", jogviszonySzam) != null)
            {
                jogviszony.SzocSzovetkezetTagja = true;
                jogviszony.SzocSzovetkezetTagjaDatumtol = jogviszony.BELEPES;
            }
            jogviszony.MinimumJarulekAlapTagSzocho = "N";



            jogviszony.MODDATE = DateTime.Now;
            jogviszony.MODNEV = Globalis.Felhasznalo.Nev;
            // The relationship is attached before GyermekekAtvesz, which fills its monthly
            // dependant rows.
            szemely.JOGVISZONY.Add(jogviszony);

            // GyermekekAtvesz is the left operand, so it always runs. Swapping the operands would
            // skip importing dependants whenever a family allowance amount is present.
            if (GyermekekAtvesz(szemely, jogviszony) || DecimalErtek("csaladi_kedvezmeny", jogviszonySzam) != null)
            {
                Hibauzenet("Ellenőrizze a családi kedvezmény beállításait(eltartottak, magzatok, megosztás)!");
            }

            // The job title is taken from the FEOR list entry matching FEORSZAM and cut to 50
            // characters. With no match, MUNKAKOR stays "".
            Konstans.FEOR feor = CSVReader.FEOR.FirstOrDefault(f => f.FEORSZAM == jogviszony.FEORSZAM);
            if (feor != null)
            {
                jogviszony.MUNKAKOR = feor.FEORNEV.Left(50);
            }
            // Only "X" marks a professional athlete.
            jogviszony.EKHOHivatasosSportolo = StringErtek("sportoló_jelölése_10", jogviszonySzam) == "X";
        }

        /// <summary>
        /// Returns whether any dependant was found. It returns false at once for "other"
        /// relationships, which therefore never get dependants. For the rest, it adds monthly
        /// dependant rows and, when dependants exist, twelve monthly allowance rows.
        /// </summary>
        private bool GyermekekAtvesz(SZEMELY szemely, JOGVISZONY jogviszony)
        {
            if (jogviszony.FoglalkozasJellege == Ber.Allando.FoglalkoztatasJellege.Egyeb5)
            {
                return false;
            }

            bool volt = false;
            // Dependants are read from every sheet 1 to 99, not just the one belonging to this
            // relationship. The person is new in this import, so the children it already holds
            // were read from the same slots, in the same order, for an earlier relationship: they
            // are reused, and each relationship gets its own monthly rows.
            int gyerekSorszam = 0;
            for (int i = 1; i <= 99; i++)
            {
                // Each sheet holds up to five children. The first child slot with both code and
                // title empty ends that sheet, and any later slots on it are not read.
                for (int j = 1; j <= 5; j++)
                {
                    string eltKod = StringErtek(j.ToString() + "_csaladik_gyer_eltkod", i);
                    string jogcim = StringErtek(j.ToString() + "_csaladik_gyer_jogcim", i);
                    if (eltKod.NullOrEmpty() && jogcim.NullOrEmpty())
                    {
                        break;
                    }

                    volt = true;
                    // When a later relationship finds more children than an earlier one did,
                    // ElementAtOrDefault returns null and a new record is created for each extra
                    // child.
                    ELTARTOTT gyer = szemely.ELTARTOTT.ElementAtOrDefault(gyerekSorszam++) ?? new ELTARTOTT();
                    gyer.ADOAZON = StringErtek(j.ToString() + "_csaladik_gyer_adoazon", i);
                    string gyerNev = StringErtek(j.ToString() + "_csaladik_gyer_nev", i);
                    gyer.VNEV = Segedeszkoz.Nev1(gyerNev);
                    gyer.KNEV = Segedeszkoz.Utonevek(gyerNev);
                    gyer.ELTKOD = eltKod;
                    gyer.JogosultsagJogcim = jogcim;
                    gyer.MODDATE = DateTime.Now;
                    gyer.MODNEV = Globalis.Felhasznalo.Nev;
                    // A reused child is already in the collection, so this check keeps it from
                    // being added twice.
                    if (!szemely.ELTARTOTT.Contains(gyer))
                    {
                        szemely.ELTARTOTT.Add(gyer);
                    }

                    // One row per month, 1 to 12, linking the child to this relationship with its
                    // dependant code.
                    for (int k = 1; k <= 12; k++)
                    {
                        JOGEltartott jEltartott = new JOGEltartott();
                        jEltartott.Honap = k;
                        jEltartott.ELTARTOTT = gyer;
                        jogviszony.JOGEltartott.Add(jEltartott);
                        jEltartott.Tipus = eltKod;
                        jEltartott.MODDATE = DateTime.Now;
                        jEltartott.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                }
            }

            if (volt)
            {
                // The allowance rows are created only when at least one dependant was found. The
                // fields they read take no slot index.
                for (int i = 1; i <= 12; i++)
                {
                    JOGEltartottKedvezmeny jogedked = new JOGEltartottKedvezmeny();
                    jogedked.Honap = i;
                    jogviszony.JOGEltartottKedvezmeny.Add(jogedked);
                    // "I" enables the allowance from contributions. "N" enables it only when the
                    // wage-like amount is positive. Any other value leaves it false.
                    jogedked.CsaladiKedvJarulekokbol = StringErtek("csalad_jarkedv_igenybevetele_09") == "I";//berbe bekerülő jár,hjáru
                    if (StringErtek("csalad_jarkedv_igenybevetele_09") == "N")//TBjárulékok
                    {
                        if (DecimalErtek("bernek_minosulo_osszeg") > 0)
                        {
                            jogedked.CsaladiKedvJarulekokbol = true;
                        }
                    }
                    jogedked.KedvMegosztasMod = StringErtek("csaladi_kedvezemny_megosztas");
                    jogedked.MODDATE = DateTime.Now;
                    jogedked.MODNEV = Globalis.Felhasznalo.Nev;
                }
            }

            return volt;
        }

        /// <summary>
        /// Maps an employment-quality code to a type and a mode, starting from the
        /// employee/main-job defaults with both flags null. Codes not listed keep these defaults.
        /// </summary>
        private void AlkminbolFogjelMod(string alkmin, out string fogjel, out string fogmod, out bool? tagMashol, out bool? mashol36ora)
        {
            fogjel = Allando.FoglalkoztatasJellege.Alkalmazott2;
            fogmod = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            tagMashol = null;
            mashol36ora = null;

            if (alkmin == "16" || alkmin == "17" ||  alkmin == "30")
            {
                fogjel = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
            }
            else if (alkmin == "35" || alkmin == "37" || alkmin == "39" || alkmin == "34")
            {
                fogjel = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
                fogmod = Allando.FoglalkoztatasModja.MellekFoglalkozas2;
                if (alkmin == "34")
                {
                    tagMashol = true;
                }
                if (alkmin == "35" || alkmin == "37")
                {
                    mashol36ora = true;
                }

                Hibauzenet("Ellenőrizze a mellékfoglalkozással kapcsolatos beállításokat!");
            }
            else if (alkmin == "53")
            {
                fogjel = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
                fogmod = Allando.FoglalkoztatasModja.Nyugdijas3;
            }
            else if (alkmin == "46")
            {
                fogjel = Allando.FoglalkoztatasJellege.SzakmunkasTanulo3;
            }
            else if (alkmin == "23")
            {
                fogjel = Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4;
            }
            else if (alkmin == "41" || alkmin == "65" || alkmin == "75" || alkmin == "76" || alkmin == "77" || alkmin == "24")
            {
                fogjel = Allando.FoglalkoztatasJellege.Egyeb5;
            }
            else if (alkmin == "60")
            {
                fogjel = Allando.FoglalkoztatasJellege.Egyeb5;//felnőttképzésben részvevő személy
            }
            else if (alkmin == "47")
            {
                fogjel = Allando.FoglalkoztatasJellege.Bedolgozo7;
            }


        }
    }
}
