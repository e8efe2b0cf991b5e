/*
 * Builds the 58 declaration form for a sole proprietor's company from the current database. The
 * constructor fixes the reporting period from the requested range, moved to the company's founding
 * or closing date when either falls inside it. Letrehoz then checks the relationship, narrows the
 * period around code-1000 absences or to a calendar quarter, and gathers the matching current
 * payroll records. It fills a NyomtatvanyElemDictionary keyed by field name: Lap58 and LapNY once,
 * Lap0101 or Lap0102 plus Lap2 per relationship, and Lap03/Lap04 only for self-revision types.
 * Every Lap method reads the shared KezdoDatum, VegDatum, Honap and vallalat fields, so it must
 * run after Letrehoz has settled the period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Ber;
using Ber.Konstans;
using ClassExtensions;
using log4net;

namespace Ber
{
    /// <summary>
    /// Fills the 58 form through the NyomtatvanyAlap base members Tipus, hibaLista, Nyomtatvanyok,
    /// nyomtatvanyLista, datumforma, AlkalmazasMinosegeKod and NyomtatvanybaFeltolt. Letrehoz and
    /// every Lap method return hibaLista.Count, so a zero result means no message was collected.
    /// </summary>
    class Nyomtatvany58 : NyomtatvanyAlap
    {
        //Az 58-as bevallás Letrehoz metódusához mindig kell egy jogviszony igazolvány azért, hogy el tudjuk dönteni,
        //hogy ha a vállalkozás negyedéves bevallást készít akkor a bevallás negyedév ultolsó hónapjighogy mikor kell
        //készítenem a bevallást. Hogyha nem negyedéves, akkor pedig elvileg január-decemberig csinálok egyetlen bevallást.
        VALLAL vallalat;
        /// <summary>
        /// Period start; set in the constructor and later moved forward by Letrehoz when a
        /// code-1000 absence ends inside the period, or replaced by the quarter start for quarterly
        /// filers.
        /// </summary>
        DateTime KezdoDatum;
        /// <summary>
        /// Period end; set in the constructor and later moved back by Letrehoz when a code-1000
        /// absence begins inside the period, or replaced by the quarter end for quarterly filers.
        /// </summary>
        DateTime VegDatum;
        /// <summary>
        /// Month of the requested end date; it picks the quarter in Letrehoz and is matched against
        /// the chosen quarter's months in LapNY.
        /// </summary>
        int Honap;
        /// <summary>
        /// Barcode copied into the vonalkod field by Lap58 only when it is non-empty; the
        /// constructor default is an empty string.
        /// </summary>
        string HibasVonalkod;
        /// <summary>
        /// Caller's choice that is written to szakkepz_megall_kot_nincs as "X" when true and as an
        /// empty string when false.
        /// </summary>
        bool JeloleSzakkepHozzKotNincs;

        /// <summary>
        /// The constructor only derives dates and creates empty containers; nothing is validated
        /// here, so a missing company surfaces only when Letrehoz runs.
        /// </summary>
        public Nyomtatvany58(DateTime tol, DateTime ig, BevallasTipus tipus, bool jeloleSzakkepHozzKotNincs, string hibasVonalkod = "")
        {
            // Read before the date checks because both of them depend on the company's ALAKUL and
            // CEGVEGE dates.
            vallalat = Adatbazis.DB.vallalat;

            // A company founded inside tol..ig (as judged by the In extension) starts its period
            // on the founding date instead of tol; with no company, or a founding date outside the
            // range, tol is kept.
            if (vallalat != null && vallalat.ALAKUL.In(tol, ig))
                KezdoDatum = vallalat.ALAKUL.Value;
            else
                KezdoDatum = tol;

            // Closing date mirrors the founding rule: a CEGVEGE inside the range becomes the end,
            // otherwise ig is used.
            if (vallalat != null && vallalat.CEGVEGE.In(tol, ig))
                VegDatum = vallalat.CEGVEGE.Value;
            else
                VegDatum = ig;

            // Taken from ig, not from VegDatum, so an earlier company closing date does not change
            // which quarter is chosen.
            Honap = ig.Month;
            Tipus = tipus;
            HibasVonalkod = hibasVonalkod;
            JeloleSzakkepHozzKotNincs = jeloleSzakkepHozzKotNincs;
            // Fresh containers per instance, so each Nyomtatvany58 object builds its own form
            // list.
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// Writes the form header: identifier, version, taxpayer name, tax number and tax id, and
        /// the period as KezdoDatum..VegDatum. It therefore shows the period as it stands when
        /// called, which in Letrehoz is after all date adjustments.
        /// </summary>
        private void FejlecKitoltes58(nyomtatvany ny, bool KellHiba, JOGVISZONY jogviszony)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            // Identifier is SzamfDatumEv followed by "58", the same string Letrehoz uses as the
            // key of the element dictionary.
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "58";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "1.0";

            ny.nyomtatvanyinformacio.adozo = new adozo();
            // Name comes from the relationship's person, but the tax number at the next line comes
            // from the company.
            ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.adozo.adoazonosito = jogviszony.SZEMELY.ADOAZON;

            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum, false);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum, false);

            // All three identity fields must be empty strings and KellHiba true for the message to
            // be added; Letrehoz calls this with false, so its header never produces this message.
            if ((ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "") && KellHiba == true)
            {
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }

        /// <summary>
        /// Parameterless entry point that takes the first relationship of type Vallalkozo in
        /// whatever order Jogviszonyok returns them, and passes false so that every relationship
        /// active in the period's months is loaded later.
        /// </summary>
        public override int Letrehoz()
        {
            JOGVISZONY jogviszony = Adatbazis.DB
                    .Jogviszonyok(Szamfejtes.Tipus.Vallalkozo)
                    .FirstOrDefault();

            // A null relationship from FirstOrDefault is reported by the overload rather than
            // here.
            return Letrehoz(jogviszony, false);
        }

        /// <summary>
        /// Runs the whole build. It first returns early with a message on a missing company, a
        /// missing relationship, a pensioner relationship or a suspension covering the period. Then
        /// it adjusts dates, collects payroll, fills the pages, uploads into the form and saves.
        /// With CsakEztaJogvisoznyHasznalja true only the given relationship gets 01/02 and 2
        /// pages; otherwise every matching relationship does.
        /// </summary>
        public int Letrehoz(JOGVISZONY jogviszony, bool CsakEztaJogvisoznyHasznalja)
        {
            // Becomes true only when a code-1000 absence starts inside the period and shortens its
            // end; Lap58 then marks the return type "S".
            bool CsokkentettKezdo = false;

            if (vallalat == null)
            {
                hibaLista.Add("Nincs cég megadva!");
                // Early returns leave nyomtatvanyLista empty and skip the database save, so the
                // caller sees only the message count.
                return hibaLista.Count();
            }

            if (jogviszony == null)
            {
                hibaLista.Add("Nincsen érvényes vállalkozói jogviszony az aktuális hónapban az egyéni vállalkozó cégben!");
                return hibaLista.Count();
            }

            // Relationships whose FOGMOD is Nyugdijas3 stop here with a message and no form.
            if (jogviszony.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
            {
                hibaLista.Add("Nyugdíjas vállalkozónak nem kell 58-as bevallást benyújtania!");
                return hibaLista.Count();
            }

            // Only absences with TAVOKAZ 1000 are considered; Lap2 drops the same code when
            // listing insurance-suspending factors, so these entries are never reported as page 2
            // rows.
            foreach (var item in jogviszony.HuzamosTavollet.Where(ht => ht.TAVOKAZ == 1000))
            {
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(item.DATUMTOL, item.DATUMIG, KezdoDatum, VegDatum))
                {//Ha a szüneteltetési időszak belemetszi a bevallási időszakot, akkor kezdődő vagy záródó szüneteltetésnek kell lennie.
                    // A suspension that starts on or before the period and has no end, or ends on
                    // or after VegDatum, covers the whole period and stops generation. Example:
                    // period Jan 1–Mar 31, suspension Dec 1–open: the open end counts as
                    // TavoliJovo, which is later than Mar 31.
                    if (item.DATUMTOL <= KezdoDatum)
                    {
                        if ((item.DATUMIG ?? Segedeszkoz.TavoliJovo) >= VegDatum)
                        {
                            hibaLista.Add("Az egyéni vállalkozás szüneteltetése alatt nem kell 58-as bevallást benyújtania!");
                            return hibaLista.Count();
                        }
                    }
                    // A suspension lying strictly inside the period on both sides is rejected. A
                    // null DATUMIG makes the comparison false, so an open-ended suspension
                    // starting mid-period passes to the trimming below.
                    if (item.DATUMTOL > KezdoDatum)
                    {
                        if (item.DATUMIG < VegDatum)
                        {
                            hibaLista.Add("Az egyéni vállalkozás szüneteltetése nem lehet rövidebb mint a bevallási periódus!");
                            return hibaLista.Count();
                        }
                    }
                    // Trim the start: the day after the suspension ends becomes the new start if
                    // it lies in (KezdoDatum, VegDatum]. Example: period Jan 1–Mar 31, suspension
                    // Dec 1–Jan 31 gives Feb 1; an open end yields a date past VegDatum and
                    // changes nothing.
                    DateTime KezdetJovoEsutani = (item.DATUMIG ?? Segedeszkoz.TavoliJovo).AddDays(1);
                    if (KezdetJovoEsutani > KezdoDatum && KezdetJovoEsutani <= VegDatum)
                    {
                        KezdoDatum = KezdetJovoEsutani;
                    }

                    // Trim the end: the day before the suspension starts becomes the new end if it
                    // lies in [KezdoDatum, VegDatum). Example: period Jan 1–Mar 31, suspension
                    // from Mar 1 gives Feb 28 (or Feb 29), and CsokkentettKezdo is set.
                    DateTime VegMegelozoIdejen = item.DATUMTOL.AddDays(-1);
                    if (VegMegelozoIdejen >= KezdoDatum && VegMegelozoIdejen < VegDatum)
                    {
                        VegDatum = VegMegelozoIdejen;
                        CsokkentettKezdo = true;
                    }
                }
            }

            // Created after the early returns, so the dictionary exists only for forms that will
            // be built; every Lap method writes into this one instance.
            NyomtatvanyElemDictionary vallalkozas = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "58", this);

            nyomtatvany ny = new nyomtatvany();
            // The form is added to the list before it is filled; the later calls fill that same
            // instance, which NyomtatvanybaFeltolt then receives.
            nyomtatvanyLista.Add(ny);

            #region --------------------Ellenőrzés, cég negyedév vizsgálat--------------------

            // Quarterly filers replace both dates, including any trimming done above, with the
            // quarter containing Honap in the payroll year. That quarter is clipped to the
            // relationship's BELEPES (later of the two) and KILEPES (earlier of the two); a null
            // entry or exit date leaves that side of the quarter unclipped.
            if (SzamfejtesVallakozo.NegyedevesBevallo(jogviszony))
            {
                var negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt, Honap, 1), true);
                KezdoDatum = Segedeszkoz.Kesobbi(negyedev.Kezdet, jogviszony.BELEPES ?? DateTime.MinValue);
                VegDatum = Segedeszkoz.Korabbi(negyedev.Veg, jogviszony.KILEPES ?? DateTime.MaxValue);

                // For a month that is not a quarter's last, the message is added but processing
                // continues, so the form is still generated for the whole quarter and the count is
                // non-zero.
                if (!negyedev.NegyedevUtolsoHonapja)
                {
                    hibaLista.Add("A vállalkozónak csak negyedévente kell bevallást készíteni!");
                }
            }
            #endregion

            #region --------------------Fejléc adatok--------------------

            // Built after the quarter adjustment, so the month filter below uses the final period.
            List<JOGVISZONY> jogviszonyok = null;
            if (CsakEztaJogvisoznyHasznalja)
            {
                jogviszonyok = new List<JOGVISZONY>();
                jogviszonyok.Add(jogviszony);
            }
            else
            {
                // Only the months of KezdoDatum and VegDatum are passed, cast to short; the year
                // is not part of this filter.
                jogviszonyok = Adatbazis.DB
                    .Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true, (short)KezdoDatum.Month, (short)VegDatum.Month)
                    .ToList();
            }

            // Keeps payroll rows whose month IDOSZAK lies between the period's start and end
            // months, that are flagged current, and that are not mid-month (HOKOZI) runs. Example:
            // Feb 1–Mar 31 keeps months 2 and 3 only.
            List<SZAMFEJT> szamfejtesek = jogviszonyok
                .SelectMany(j => j.SZAMFEJT)
                .Where(sz => sz.IDOSZAK >= KezdoDatum.Month && sz.IDOSZAK <= VegDatum.Month && sz.AKTUALIS == true && !sz.HOKOZI)
                .ToList();

            // Called with KellHiba false, so empty identity data adds no message here; the period
            // written is the final one.
            FejlecKitoltes58(ny, false, jogviszony);

            #endregion

            #region --------------------58-as lap, card 2.lap--------------------

            // The main page and the summary page are written once from the given relationship,
            // whatever the number of relationships in the loop below.
            Lap58(vallalkozas, ny, jogviszony, CsokkentettKezdo);
            LapNY(vallalkozas, ny, jogviszony, szamfejtesek);

            #endregion

            // Sequence numbers start at 1 and increase per relationship in list order; they label
            // the 01/02 and 2 pages of that relationship.
            int JogviszonySorszam = 1;
            foreach (var jogv in jogviszonyok)
            {
                // Each relationship gets only its own payroll rows, matched by JOGAZON.
                List<SZAMFEJT> szfj = szamfejtesek.Where(sz => sz.JOGAZON == jogv.JOGAZON).ToList();

                #region --------------------01-es lap--------------------

                // The branch is chosen from the outer relationship, not from jogv, so every
                // iteration takes the same branch. Page 01 and page 02 also read identity fields
                // from the outer relationship, while the payroll sums come from szfj.
                if (!Szamfejtes.MgOstermelo(jogviszony))
                {
                    Lap0101(vallalkozas, ny, szfj, JogviszonySorszam, jogviszony);

                    #region --------------------2-es lap--------------------

                    Lap2(vallalkozas, ny, szfj, JogviszonySorszam, jogviszony);

                    #endregion
                }

                #endregion
                #region --------------------01-02-es lap--------------------
                else
                {
                    Lap0102(vallalkozas, ny, szfj, JogviszonySorszam, jogviszony);

                    #region --------------------2-es lap--------------------

                    Lap2(vallalkozas, ny, szfj, JogviszonySorszam, jogviszony);

                    #endregion
                }

                #endregion
                JogviszonySorszam++;
            }

            #region --------------------Helyszíni vezérlőkód lekérése--------------------

            // The 03 and 04 pages are added only for the onellenorzes and
            // helyesbitesESOnellenorzes types; a plain helyesbites gets neither.
            if (Tipus == BevallasTipus.helyesbitesESOnellenorzes || Tipus == BevallasTipus.onellenorzes)
            {
                Lap03(vallalkozas, jogviszony);
                Lap04(vallalkozas, jogviszony);
            }

            #endregion

            // Runs after every page has written its fields, so the dictionary is complete when it
            // is transferred into the form.
            NyomtatvanybaFeltolt(ref ny, ref vallalkozas, null, false);

            // Saving happens on every path that reaches this point, including when messages such
            // as the non-quarter-end warning were collected.
            Adatbazis.DB.SaveDB(true, true, false);

            return hibaLista.Count;
        }

        /// <summary>
        /// Writes the main page: return kind, identity, names, birth data, seat and mailing
        /// address, contact, period, filing frequency, filer category and return type.
        /// EgyediVallakozoSzuneteltetesKezdete is the CsokkentettKezdo flag from Letrehoz.
        /// </summary>
        public int Lap58(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, JOGVISZONY jogviszonyFO, bool EgyediVallakozoSzuneteltetesKezdete)
        {
            #region --------------------Tájékoztató adatok--------------------

            // helyesbites maps to "H"; onellenorzes and the combined type both map to "O"; any
            // other type leaves bevallas_jelleg unset.
            if (this.Tipus == BevallasTipus.helyesbites)
            {
                vallalkozas["bevallas_jelleg"].Value = "H";
            }
            else if (this.Tipus == BevallasTipus.onellenorzes)
            {
                vallalkozas["bevallas_jelleg"].Value = "O";
            }
            else if (this.Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                vallalkozas["bevallas_jelleg"].Value = "O";
            }

            if (HibasVonalkod.NotNullOrEmpty())
            {
                vallalkozas["vonalkod"].Value = HibasVonalkod;
            }

            var szem = jogviszonyFO.SZEMELY;
            vallalkozas["adoszam"].Value = vallalat.ADOSZAM;
            vallalkozas["adoazonosito_jel"].Value = jogviszonyFO.SZEMELY.ADOAZON;

            vallalkozas["ostermelo_igszam"].Value = jogviszonyFO.OSTERMIG;
            vallalkozas["csaladigazd_ig_szama"].Value = jogviszonyFO.CSALGAZD; ;

            // Citizenship is looked up in the CSV country table by the person's ALLAMPOLG; with no
            // match the field stays unset.
            var orszag = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == jogviszonyFO.SZEMELY.ALLAMPOLG);
            if (orszag != null)
            {
                vallalkozas["allampolgarsag"].Value = orszag.ISO3166;
            }

            vallalkozas["csaladi_titulus"].Value = szem.TITULUS;
            vallalkozas["csaladi_vnev"].Value = szem.VEZNEV;
            vallalkozas["csaladi_knev"].Value = szem.UTONEV;

            // Previous names are written only when the name-change date is inside the final
            // period; a null NEVVALTDATUM makes both comparisons false, so nothing is written.
            if (szem.NEVVALTDATUM <= VegDatum && szem.NEVVALTDATUM >= KezdoDatum)
            {
                vallalkozas["elozo_titulus"].Value = szem.ETITULUS;
                vallalkozas["elozo_vnev"].Value = szem.EVEZNEV;
                vallalkozas["elozo_knev"].Value = szem.EUTONEV;
            }

            vallalkozas["szuletesi_vnev"].Value = szem.LVEZNEV;
            vallalkozas["szuletesi_knev"].Value = szem.LUTONEV;

            if (szem.NEME != null)
            {
                // Gender is coded "1" for true and "2" for false; a null NEME leaves the field
                // unset.
                vallalkozas["neme"].Value = szem.NEME == true ? "1" : "2";
            }
            vallalkozas["anyja_szuletesi_vnev"].Value = szem.AVEZNEV;
            vallalkozas["anyja_szuletesi_knev"].Value = szem.AUTONEV;
            vallalkozas["szuletesi_hely"].Value = szem.SZULHELY;
            // A missing birth date is formatted from DateTime.MinValue rather than left empty.
            vallalkozas["szuletesi_ido"].Value = datumforma(szem.SZULIDO ?? DateTime.MinValue, false);
            vallalkozas["tajszam"].Value = szem.TAJ;

            vallalkozas["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            vallalkozas["szekhely_varos"].Value = vallalat.HELYSEG;
            vallalkozas["szekhely_kozter_nev"].Value = vallalat.UTCA;
            vallalkozas["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            vallalkozas["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            vallalkozas["szekhely_epulet"].Value = vallalat.EPULET;
            vallalkozas["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            vallalkozas["szekhely_emelet"].Value = vallalat.EMELET;
            vallalkozas["szekhely_ajto"].Value = vallalat.AJTO;
            // Without a separate mailing address (VANLEVCIM not true, null included), the seat
            // address fields are copied into the mailing fields.
            if (vallalat.VANLEVCIM == true)
            {
                vallalkozas["levelezesi_iranyitoszam"].Value = vallalat.LIRSZAM;
                vallalkozas["levelezesi_varos"].Value = vallalat.LHELYSEG;
                vallalkozas["levelezesi_kozter_jelleg"].Value = vallalat.LKOZTER;
                vallalkozas["levelezesi_kozter_nev"].Value = vallalat.LUTCA;
                vallalkozas["levelezesi_hazszam"].Value = vallalat.LHAZSZAM;
                vallalkozas["levelezesi_epulet"].Value = vallalat.LEPULET;
                vallalkozas["levelezesi_lepcsohaz"].Value = vallalat.LLEPCSO;
                vallalkozas["levelezesi_emelet"].Value = vallalat.LEMELET;
                vallalkozas["levelezesi_ajto"].Value = vallalat.LAJTO;
            }
            else
            {
                vallalkozas["levelezesi_iranyitoszam"].Value = vallalat.IRSZAM;
                vallalkozas["levelezesi_varos"].Value = vallalat.HELYSEG;
                vallalkozas["levelezesi_kozter_jelleg"].Value = vallalat.KOZTER;
                vallalkozas["levelezesi_kozter_nev"].Value = vallalat.UTCA;
                vallalkozas["levelezesi_hazszam"].Value = vallalat.HAZSZAM;
                vallalkozas["levelezesi_epulet"].Value = vallalat.EPULET;
                vallalkozas["levelezesi_lepcsohaz"].Value = vallalat.LEPCSO;
                vallalkozas["levelezesi_emelet"].Value = vallalat.EMELET;
                vallalkozas["levelezesi_ajto"].Value = vallalat.AJTO;
            }

            vallalkozas["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            vallalkozas["ugyintezo_neve"].Value = vallalat.UGYINT;

            // These use the final dates after suspension trimming or quarter replacement, the same
            // ones used in the header.
            vallalkozas["kezdo_datum"].Value = datumforma(KezdoDatum, false);
            vallalkozas["veg_datum"].Value = datumforma(VegDatum, false);

            // Quarterly filers get "N" and one category mark; others get "H" and the
            // sole-proprietor mark. For agricultural producers the choice is: not obliged to pay
            // contributions first; then below the 8-million line without a higher base; otherwise
            // the plain producer mark.
            if (SzamfejtesVallakozo.NegyedevesBevallo(jogviszonyFO))
            {
                vallalkozas["bevallas_gyakorisag"].Value = "N";
                if (Szamfejtes.MgOstermelo(jogviszonyFO))
                {
                    if (jogviszonyFO.MgOstJarulekfizNemKotelezett == true)
                        vallalkozas["mg_járulék_nem"].Value = "X";
                    else if (!Szamfejtes.MgOstermelo8millFolott(jogviszonyFO) && !Szamfejtes.MgOstermeloMagasabbAlap(jogviszonyFO, Globalis.AktualisHonapInt))
                        vallalkozas["mgosterm_elozoev_8millio_alatt"].Value = "X";
                    else
                        vallalkozas["ostermelo"].Value = "X";
                }
                else
                {
                    vallalkozas["tobbes_evas_jogv"].Value = "X";
                }
            }
            else
            {
                vallalkozas["bevallas_gyakorisag"].Value = "H";
                vallalkozas["egyeni_vallakozo"].Value = "X";
            }

            // Priority order: a suspension starting inside the period wins; then the company's
            // FELVEG value picks "A", "E" or "S". With none of these the field stays unset.
            if (EgyediVallakozoSzuneteltetesKezdete)
            {
                vallalkozas["bevallas_tipus"].Value = "S";
            }
            else if (vallalat.FELVEG == Allando.FelszamolasTipus.AtalakulasA)
            {
                vallalkozas["bevallas_tipus"].Value = "A";
            }
            else if (vallalat.FELVEG == Allando.FelszamolasTipus.EgyeniVallakozoTevMegszuneseE)
                vallalkozas["bevallas_tipus"].Value = "E";
            else if (vallalat.FELVEG == Allando.FelszamolasTipus.SzuneteltetesS)
                vallalkozas["bevallas_tipus"].Value = "S";

            #endregion

            return hibaLista.Count;
        }

        /// <summary>
        /// Writes the summary page: identity, an EVA higher insurance base, contribution payment as
        /// a member elsewhere, the vocational-training flag and the producer's chosen higher base.
        /// It uses only the given relationship.
        /// </summary>
        public int LapNY(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, JOGVISZONY jogviszonyFO, List<SZAMFEJT> szamfejtesek)
        {
            vallalkozas["adoazonositoNY"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszamNY"].Value = vallalat.ADOSZAM;

            #region --------------------Korábbi magasabb Tbj alap tétele--------------------

            // The EVA check reads the company from Adatbazis.DB again rather than the cached
            // vallalat field.
            if (Szamfejtes.EVAsVallalkozas(Adatbazis.DB.vallalat))
            {
                if (jogviszonyFO.EVATBALAP > 0)
                {
                    // A relationship that began on or before HonapEleje(1, null) reports the base
                    // only in a form whose period starts in January, dated HonapEleje(1, null). A
                    // later start reports it only when BELEPES falls inside the period. A null
                    // BELEPES fails the first test and also the null check below, so nothing is
                    // written.
                    if (jogviszonyFO.BELEPES <= Segedeszkoz.HonapEleje(1, null))
                    {
                        if (KezdoDatum.Month == 1)
                        {
                            vallalkozas["eva_magasabb_TB_datum"].Value = datumforma(Segedeszkoz.HonapEleje(1, null), false);
                            vallalkozas["eva_magasabb_TB_osszeg"].ValueD = jogviszonyFO.EVATBALAP ?? 0;
                        }
                    }
                    else
                    {
                        if (jogviszonyFO.BELEPES != null && jogviszonyFO.BELEPES.In(KezdoDatum, VegDatum))
                        {
                            vallalkozas["eva_magasabb_TB_datum"].Value = datumforma(jogviszonyFO.BELEPES, false);
                            vallalkozas["eva_magasabb_TB_osszeg"].ValueD = jogviszonyFO.EVATBALAP ?? 0;
                        }
                    }
                }
            }
            #endregion

            #region --------------------Jövedelem adatok--------------------

            // When the relationship pays contributions as a member of another company, the mark
            // and that company's tax number are both written.
            if (SzamfejtesVallakozo.MasholTag(jogviszonyFO))
            {
                vallalkozas["jarulekfizetes_tarsas_vallakozokent"].Value = "X";
                vallalkozas["tarsas_vallakozas_adoszama"].Value = jogviszonyFO.MASHOLASZ;
            }

            vallalkozas["szakkepz_megall_kot_nincs"].Value = (this.JeloleSzakkepHozzKotNincs) ? "X" : "";

            if (Szamfejtes.MgOstermeloMagasabbAlap(jogviszonyFO, Globalis.AktualisHonapInt))
            {
                // The chosen quarter defaults to 1, and the three months q*3-2, q*3-1 and q*3 are
                // matched against Honap. Example: quarter 2 matches months 4, 5 and 6; a missing
                // quarter matches 1–3.
                if (jogviszonyFO.OstermeloMagasJarNegyedev.GetValueOrDefault(1) * 3 == Honap ||
                    jogviszonyFO.OstermeloMagasJarNegyedev.GetValueOrDefault(1) * 3 - 1 == Honap ||
                    jogviszonyFO.OstermeloMagasJarNegyedev.GetValueOrDefault(1) * 3 - 2 == Honap)
                {
                    if (jogviszonyFO.MgOstJarulekfizNemKotelezett != true)
                    {
                        // The quarterly amount is three times the monthly OSTHAVI, e.g. 200000
                        // gives 600000; a null monthly amount gives 0.
                        vallalkozas["mgosterm_magasab_alap_valaszt"].ValueD = (jogviszonyFO.OSTHAVI ?? 0) * 3;
                    }
                }
            }

            #endregion

            return hibaLista.Count;
        }

        /// <summary>
        /// Writes page 01 for one relationship's payroll rows. It derives the allowance base and
        /// the social contribution tax, then, only when the health insurance base is positive, the
        /// contribution amounts and family allowance figures. It returns without writing when the
        /// list is empty, so a relationship with no payroll rows in the period gets no page 01.
        /// </summary>
        public int Lap0101(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, List<SZAMFEJT> szamfejtesek, int sorszam, JOGVISZONY jogviszonyFO)
        {
            SZAMFEJT pldSzamfej = szamfejtesek.FirstOrDefault();
            if (pldSzamfej == null)
                return hibaLista.Count;

            // Set before the first field write of this page, as Lap0102 and Lap2 also do.
            vallalkozas.JogviszonySorszam = sorszam;

            #region --------------------Fejléc adatok--------------------

            vallalkozas["adoazonosito01"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszam01"].Value = vallalat.ADOSZAM;

            // The same sequence number fills both the relationship number and the page number.
            vallalkozas["jogviszony_sorszáma_01"].Value = (sorszam).ToString();
            vallalkozas["oldalszam01"].Value = (sorszam).ToString();

            #endregion

            #region --------------------Felsorolási adatok--------------------

            // Codes come from the first payroll row only; later rows in the period are assumed to
            // share them.
            vallalkozas["nyugdijas_kod"].Value = pldSzamfej.AlkMinNyugdijKod;
            vallalkozas["alk_minosege_azonosito"].Value = AlkalmazasMinosegeKod(pldSzamfej);

            // Insurance dates are the final period clipped to the relationship's entry and exit
            // dates through the two helpers.
            vallalkozas["bizt_tól_01_01"].Value = datumforma(IdoszakKezdoVagyJOGVKezdet(jogviszonyFO), false);
            vallalkozas["bizt_ig_01_01"].Value = datumforma(IdoszakVegVagyJOGVVege(jogviszonyFO), false);

            JOGVISZONY jogviszonyTOL = szamfejtesek.FirstOrDefault().JOGVISZONY;

            // "I" only when the first row's minimum contribution base is GarantaltMinimalberG,
            // otherwise "N".
            if (pldSzamfej.MinimumJarulekAlap == Allando.MinJarulekAlap.GarantaltMinimalberG)
                vallalkozas["vegzettseg"].Value = "I";
            else
                vallalkozas["vegzettseg"].Value = "N";

            // Unused family allowance summed over the rows: the per-row maximum minus the part
            // already taken as tax allowance. Example: maximum 50000 with 30000 used in one month
            // and 40000 in another gives 20000 + 10000 = 30000. A row with more used than its
            // maximum lowers the sum.
            decimal SzochoKedvozmenyRogzitett = 0;
            foreach (SZAMFEJT szamf in szamfejtesek)
            {
                //A nyilatkozott havonta_munkak-ból jövt számított kedvezményt kell vizsgálni
                decimal Maximum = 0;
                Szamfejtes.CsaladiKedvezmenyMaximuma(out Maximum, szamf);
                decimal eltarton = Maximum - szamf.EltartottKedvezmenyErteke;
                SzochoKedvozmenyRogzitett += eltarton;
            }

            // The family contribution allowance is marked as used only if the first row opts for
            // taking it from contributions and some unused amount remains.
            if ((pldSzamfej.CsaladiKedvJarulekokbol == true && SzochoKedvozmenyRogzitett > 0))
            {
                vallalkozas["csalad_jarkedv_igenybevetele"].Value = "I";
            }
            else
            {
                vallalkozas["csalad_jarkedv_igenybevetele"].Value = "N";
            }
            #endregion
            // Each sum is rounded by Kerekit after adding, not row by row.
            vallalkozas["szocho_ado_alap"].ValueD = szamfejtesek.Sum(sz => sz.SzocHoAdoAlap).Kerekit();

            // Computed tax is 19.5% of the rounded base, e.g. 100000 gives 19500 before rounding.
            vallalkozas["szamitott_szocho"].ValueD_Ures = ((vallalkozas["szocho_ado_alap"]).ValueD * 19.5M / 100).Kerekit();

            // Allowance amount, base and dates are filled only when the first row is flagged for
            // changed work capacity; the dates use the first row's relationship.
            if (pldSzamfej.MegvaltozottMunkakepesseg == true)
            {
                vallalkozas["szocho_kedv_osszeg"].ValueD_Ures = (szamfejtesek.Sum(sz => sz.MegvaltozottMunkakepessegKedvOsszeg) ?? 0).Kerekit();
                vallalkozas["szocho_kedv_alapja"].ValueD = (szamfejtesek.Sum(sz => sz.SzochoKedv000SzazAlap) ?? 0).Kerekit();
                vallalkozas["szocho_kedv_kezdet"].Value = datumforma(IdoszakKezdoVagyJOGVKezdet(jogviszonyTOL), false);
                vallalkozas["szocho_kedv_veg"].Value = datumforma(IdoszakVegVagyJOGVVege(jogviszonyTOL), false);
            }

            // The tax amount is written only when either the allowance amount or the computed tax
            // is non-zero, so a zero base with no allowance leaves it unset.
            if ((vallalkozas["szocho_kedv_osszeg"]).ValueD != 0 || (vallalkozas["szamitott_szocho"]).ValueD != 0)
            {
                vallalkozas["szocho_ado_osszeg"].ValueD = szamfejtesek.Sum(sz => sz.SzocHoOsszeg).Kerekit();
            }

            vallalkozas["egbizt_alap"].ValueD = szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekAlap).Kerekit();
            vallalkozas["nyugdijjarulek_alapja"].ValueD = szamfejtesek.Sum(sz => sz.NyugdijJarulekAlap).Kerekit();

            #region --------------------Egészségbiztosítási kötelezettség--------------------

            // Everything below, including the family allowance and the contribution totals, is
            // skipped when the health insurance base is zero or negative.
            if (vallalkozas["egbizt_alap"].ValueD > 0)
            {
                #region --------------------Családi járulékkedvezmény--------------------

                // Same test that set the "I" mark above, so this block runs exactly when the form
                // claims the family contribution allowance.
                if (pldSzamfej.CsaladiKedvJarulekokbol == true && SzochoKedvozmenyRogzitett > 0)
                {
                    vallalkozas["elsohazasok_nem_erv_osszeg"].ValueD = szamfejtesek.Sum(k => k.HazasKedvezmenyErteke).Kerekit();

                    // If any row uses the Atalanyado2 flat-rate method, the withdrawal is the
                    // flat-rate base of all rows; otherwise the consolidated tax base is summed.
                    if (szamfejtesek.Any(s => s.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2))
                    {
                        vallalkozas["vallalkozoi_kivet"].ValueD = szamfejtesek.Sum(sz => sz.AtalanyAdoTargyhaviAdoalap).Kerekit();
                    }
                    else
                    {
                        vallalkozas["vallalkozoi_kivet"].ValueD = szamfejtesek.Sum(sz => sz.OsszevontAdoAlap).Kerekit();
                    }

                    if (vallalkozas["csalad_jarkedv_igenybevetele"].Value == "I")
                        vallalkozas["vallakozoi_kivet_havi_adoeloleg"].ValueD = 0;
                    else
                        vallalkozas["vallakozoi_kivet_havi_adoeloleg"].ValueD = szamfejtesek.Sum(sz => sz.VallalkozoiSZJAEloleg).Kerekit();

                    vallalkozas["csaladi_jarkedv_alapja"].ValueD = SzochoKedvozmenyRogzitett;
                    // Remaining amount = allowance base + withdrawal − first-marriage allowance,
                    // e.g. 30000 + 200000 − 5000 = 225000.
                    vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg"].ValueD = vallalkozas["csaladi_jarkedv_alapja"].ValueD + vallalkozas["vallalkozoi_kivet"].ValueD - vallalkozas["elsohazasok_nem_erv_osszeg"].ValueD;

                    // The nominal allowance is 15% of its base without rounding, e.g. 30000 gives
                    // 4500.
                    vallalkozas["csaladi_jarkedv_osszege"].ValueD = vallalkozas["csaladi_jarkedv_alapja"].ValueD * new decimal(0.15);
                    // The claimable amount is the sum of the three separately rounded family
                    // allowance parts written just below.
                    vallalkozas["csaladi_jarkedv_ervenyesitheto_osszege"].ValueD = (szamfejtesek.Sum(sz => sz.CsaladiKedvNyugdijjarOsszeg).Kerekit() +
                                                                                    szamfejtesek.Sum(sz => sz.CsaladiKedvPenzbenijarOsszeg).Kerekit() +
                                                                                    szamfejtesek.Sum(sz => sz.CsaladiKedvTermbenijarOsszeg).Kerekit());

                    vallalkozas["term_egbizt_jar_cskedv_osszeg"].ValueD = szamfejtesek.Sum(sz => sz.CsaladiKedvTermbenijarOsszeg).Kerekit();
                    vallalkozas["penz_egbizt_jar_cskedv_osszeg"].ValueD = szamfejtesek.Sum(sz => sz.CsaladiKedvPenzbenijarOsszeg).Kerekit();
                    vallalkozas["nyugdijjarulek_cskedv_osszeg"].ValueD = szamfejtesek.Sum(sz => sz.CsaladiKedvNyugdijjarOsszeg).Kerekit();

                    // Actual allowance is the sum of the three rounded fields, so it equals the
                    // claimable amount above.
                    vallalkozas["csaladi_jarkedv_tenyleges_osszeg"].ValueD = vallalkozas["term_egbizt_jar_cskedv_osszeg"].ValueD + vallalkozas["penz_egbizt_jar_cskedv_osszeg"].ValueD + vallalkozas["nyugdijjarulek_cskedv_osszeg"].ValueD;
                }

                #endregion

                vallalkozas["term_egbizt_jar_befiz_osszeg"].ValueD = szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekOsszeg).Kerekit();
                // Each contribution total is the family allowance share plus the amount actually
                // paid; the same pattern repeats for cash health insurance and pension.
                vallalkozas["term_egbizt_jar_osszeg"].ValueD = vallalkozas["term_egbizt_jar_cskedv_osszeg"].ValueD + vallalkozas["term_egbizt_jar_befiz_osszeg"].ValueD;

                vallalkozas["penz_egbizt_jar_befiz_osszeg"].ValueD = szamfejtesek.Sum(sz => sz.PenzbeliEgeszsegBiztJarulekOsszeg).Kerekit();
                vallalkozas["penz_egbizt_jar_osszeg"].ValueD = vallalkozas["penz_egbizt_jar_cskedv_osszeg"].ValueD + vallalkozas["penz_egbizt_jar_befiz_osszeg"].ValueD;

                vallalkozas["nyugdijjarulek_befiz_osszeg"].ValueD = szamfejtesek.Sum(sz => sz.NyugdijjJarulekOsszeg).Kerekit();
                vallalkozas["nyugdijjarulek_osszeg"].ValueD = vallalkozas["nyugdijjarulek_cskedv_osszeg"].ValueD + vallalkozas["nyugdijjarulek_befiz_osszeg"].ValueD;

                // The labour-market contribution has no family allowance share and is written only
                // inside the positive health base branch.
                vallalkozas["munkaeropiac_jar_oszeg"].ValueD = szamfejtesek.Sum(sz => sz.MunkaeroPiaciJarulekOsszeg).Kerekit();
            }
            #endregion

            return hibaLista.Count;
        }

        /// <summary>
        /// Writes page 02, used for agricultural producers, with three layouts. One for those not
        /// obliged to pay contributions. One for those above 8 million or with a higher chosen
        /// base, using the "02" fields. One for the rest, using the "kis8m" fields. It returns
        /// without writing when there are no payroll rows.
        /// </summary>
        public int Lap0102(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, List<SZAMFEJT> szamfejtesek, int sorszam, JOGVISZONY jogviszonyFO)
        {
            SZAMFEJT pldSzamfej = szamfejtesek.FirstOrDefault();
            if (pldSzamfej == null)
                return hibaLista.Count;

            vallalkozas.JogviszonySorszam = sorszam;

            #region --------------------Fejléc adatok--------------------

            vallalkozas["adoazonosito02"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszam02"].Value = vallalat.ADOSZAM;

            vallalkozas["jogviszony_sorszáma_02"].Value = (sorszam).ToString();
            vallalkozas["oldalszam02"].Value = (sorszam).ToString();

            #endregion

            #region --------------------Felsorolási adatok--------------------

            vallalkozas["nyugdijas_kod02"].Value = pldSzamfej.AlkMinNyugdijKod;
            vallalkozas["alk_minosege_azonosito02"].Value = AlkalmazasMinosegeKod(pldSzamfej);

            // Producers not obliged to pay contributions get only the social contribution tax base
            // and amount, an "N" family allowance mark and no insurance dates.
            bool bctm = jogviszonyFO.MgOstJarulekfizNemKotelezett == true;
            if (bctm)
            {
                vallalkozas["csalad_jarkedv_igenybevetele02"].Value = "N";
                vallalkozas["szocho_ado_alap02"].ValueD = szamfejtesek.Sum(sz => sz.SzocHoAdoAlap).Kerekit();
                vallalkozas["szocho_ado_osszeg02"].ValueD_Ures = szamfejtesek.Sum(sz => sz.SzocHoOsszeg).Kerekit();
            }
            else
            {
                vallalkozas["bizt_tól_01_02"].Value = datumforma(IdoszakKezdoVagyJOGVKezdet(jogviszonyFO), false);
                vallalkozas["bizt_ig_01_02"].Value = datumforma(IdoszakVegVagyJOGVVege(jogviszonyFO), false);

                // Same unused family allowance sum as on page 01: per-row maximum minus the used
                // tax allowance.
                decimal SzochoKedvozmenyRogzitett = 0;
                foreach (SZAMFEJT szamf in szamfejtesek)
                {
                    //A nyilatkozott havonta_munkak-ból jövt számított kedvezményt kell vizsgálni
                    decimal Maximum = 0;
                    Szamfejtes.CsaladiKedvezmenyMaximuma(out Maximum, szamf);
                    decimal eltarton = Maximum - szamf.EltartottKedvezmenyErteke;
                    SzochoKedvozmenyRogzitett += eltarton;
                }

                if (pldSzamfej.CsaladiKedvJarulekokbol == true && SzochoKedvozmenyRogzitett > 0)
                {
                    vallalkozas["csalad_jarkedv_igenybevetele02"].Value = "I";
                }
                else
                {
                    vallalkozas["csalad_jarkedv_igenybevetele02"].Value = "N";
                }
                // Above 8 million or with a higher chosen base, the full contribution set is
                // written with the "02" suffix; otherwise the reduced "kis8m" set is used.
                if (Szamfejtes.MgOstermelo8millFolott(jogviszonyFO) || Szamfejtes.MgOstermeloMagasabbAlap(jogviszonyFO, Globalis.AktualisHonapInt))
                {
                    vallalkozas["szocho_ado_alap02"].ValueD = szamfejtesek.Sum(sz => sz.SzocHoAdoAlap).Kerekit();
                    vallalkozas["szocho_ado_osszeg02"].ValueD_Ures = szamfejtesek.Sum(sz => sz.SzocHoOsszeg).Kerekit();

                    vallalkozas["egbizt_alap02"].ValueD = szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekAlap).Kerekit();
                    vallalkozas["nyugdijjarulek_alapja02"].ValueD = szamfejtesek.Sum(sz => sz.NyugdijJarulekAlap).Kerekit();

                    #region --------------------Egészségbiztosítási kötelezettség--------------------

                    if (vallalkozas["egbizt_alap02"].ValueD > 0)
                    {
                        #region --------------------Családi járulékkedvezmény--------------------

                        //nem azt nézi hogy ki vett ki kedvezményt, hanem azt hogy szerepel-e az értéke a szzkj be
                        if (vallalkozas["csalad_jarkedv_igenybevetele02"].Value == "I")
                        {
                            vallalkozas["elsohazasok_nem_erv_osszeg_02"].ValueD = szamfejtesek.Sum(k => k.HazasKedvezmenyErteke).Kerekit();
                            // The producer's income here is always the consolidated tax base;
                            // unlike page 01, the flat-rate method is not checked.
                            vallalkozas["mgostermelo_jovedelem"].ValueD = szamfejtesek.Sum(sz => sz.OsszevontAdoAlap).Kerekit();

                            vallalkozas["csaladi_jarkedv_alapja02"].ValueD = SzochoKedvozmenyRogzitett;
                            vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg02"].ValueD = vallalkozas["mgostermelo_jovedelem"].ValueD + vallalkozas["csaladi_jarkedv_alapja02"].ValueD - vallalkozas["elsohazasok_nem_erv_osszeg_02"].ValueD;
                            vallalkozas["csaladi_jarkedv_osszege02"].ValueD = vallalkozas["csaladi_jarkedv_alapja02"].ValueD * new decimal(0.15);

                            vallalkozas["term_egbizt_jar_cskedv_osszeg02"].ValueD = szamfejtesek.Sum(sz => sz.CsaladiKedvTermbenijarOsszeg).Kerekit();
                            vallalkozas["penz_egbizt_jar_cskedv_osszeg02"].ValueD = szamfejtesek.Sum(sz => sz.CsaladiKedvPenzbenijarOsszeg).Kerekit();
                            vallalkozas["nyugdijjarulek_cskedv_osszeg02"].ValueD = szamfejtesek.Sum(sz => sz.CsaladiKedvNyugdijjarOsszeg).Kerekit();

                            vallalkozas["csaladi_jarkedv_tenyleges_osszeg02"].ValueD = vallalkozas["term_egbizt_jar_cskedv_osszeg02"].ValueD + vallalkozas["penz_egbizt_jar_cskedv_osszeg02"].ValueD + vallalkozas["nyugdijjarulek_cskedv_osszeg02"].ValueD;
                        }
                        #endregion

                        vallalkozas["term_egbizt_jar_befiz_osszeg02"].ValueD = szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekOsszeg).Kerekit();
                        vallalkozas["term_egbizt_jar_osszeg02"].ValueD = vallalkozas["term_egbizt_jar_cskedv_osszeg02"].ValueD + vallalkozas["term_egbizt_jar_befiz_osszeg02"].ValueD;

                        vallalkozas["penz_egbizt_jar_befiz_osszeg02"].ValueD = szamfejtesek.Sum(sz => sz.PenzbeliEgeszsegBiztJarulekOsszeg).Kerekit();
                        vallalkozas["penz_egbizt_jar_osszeg02"].ValueD = vallalkozas["penz_egbizt_jar_cskedv_osszeg02"].ValueD + vallalkozas["penz_egbizt_jar_befiz_osszeg02"].ValueD;

                        vallalkozas["nyugdijjarulek_befiz_osszeg02"].ValueD = szamfejtesek.Sum(sz => sz.NyugdijjJarulekOsszeg).Kerekit();
                        vallalkozas["nyugdijjarulek_osszeg02"].ValueD = vallalkozas["nyugdijjarulek_cskedv_osszeg02"].ValueD + vallalkozas["nyugdijjarulek_befiz_osszeg02"].ValueD;
                    }

                    #endregion
                }
                else
                {
                    // The lower band writes only the health insurance base; no tax base, tax
                    // amount or pension base is written in this branch.
                    vallalkozas["egbizt_alap_kis8m_02"].ValueD = szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekAlap).Kerekit();

                    #region --------------------Egészségbiztosítási kötelezettség--------------------

                    if (vallalkozas["egbizt_alap_kis8m_02"].ValueD > 0)
                    {
                        #region --------------------Családi járulékkedvezmény--------------------

                        // The lower band records only in-kind health and pension family allowance
                        // shares, so its actual total adds those two parts.
                        if (vallalkozas["csalad_jarkedv_igenybevetele02"].Value == "I")
                        {
                            vallalkozas["elsohazasok_nem_erv_osszeg_kis8m_02"].ValueD = szamfejtesek.Sum(k => k.HazasKedvezmenyErteke).Kerekit();
                            vallalkozas["mgostermelo_jovedelem_kis8m_02"].ValueD = szamfejtesek.Sum(sz => sz.OsszevontAdoAlap).Kerekit();

                            vallalkozas["csaladi_jarkedv_alapja_kis8m_02"].ValueD = SzochoKedvozmenyRogzitett;
                            vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg_kis8m_02"].ValueD = vallalkozas["mgostermelo_jovedelem_kis8m_02"].ValueD + vallalkozas["csaladi_jarkedv_alapja_kis8m_02"].ValueD - vallalkozas["elsohazasok_nem_erv_osszeg_kis8m_02"].ValueD;
                            vallalkozas["csaladi_jarkedv_osszege_kis8m_02"].ValueD = vallalkozas["csaladi_jarkedv_alapja_kis8m_02"].ValueD * new decimal(0.15);

                            vallalkozas["term_egbizt_jar_cskedv_osszeg_kis8m_02"].ValueD = szamfejtesek.Sum(sz => sz.CsaladiKedvTermbenijarOsszeg).Kerekit();
                            vallalkozas["nyugdijjarulek_cskedv_osszeg_kis8m_02"].ValueD = szamfejtesek.Sum(sz => sz.CsaladiKedvNyugdijjarOsszeg).Kerekit();

                            vallalkozas["csaladi_jarkedv_tenyleges_osszeg_kis8m_02"].ValueD = vallalkozas["term_egbizt_jar_cskedv_osszeg_kis8m_02"].ValueD + vallalkozas["nyugdijjarulek_cskedv_osszeg_kis8m_02"].ValueD;
                        }
                        #endregion

                        // Totals again are the family allowance share plus the paid amount; this
                        // band has no cash health insurance fields.
                        vallalkozas["term_egbizt_jar_befiz_osszeg_kis8m_02"].ValueD = szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekOsszeg).Kerekit();
                        vallalkozas["term_egbizt_jar_osszeg_kis8m_02"].ValueD = vallalkozas["term_egbizt_jar_cskedv_osszeg_kis8m_02"].ValueD + vallalkozas["term_egbizt_jar_befiz_osszeg_kis8m_02"].ValueD;

                        vallalkozas["nyugdijjarulek_befiz_osszeg_kis8m_02"].ValueD = szamfejtesek.Sum(sz => sz.NyugdijjJarulekOsszeg).Kerekit();
                        vallalkozas["nyugdijjarulek_osszeg_kis8m_02"].ValueD = vallalkozas["nyugdijjarulek_cskedv_osszeg_kis8m_02"].ValueD + vallalkozas["nyugdijjarulek_befiz_osszeg_kis8m_02"].ValueD;
                    }
                    #endregion
                }
            }

            #endregion

            return hibaLista.Count;
        }

        /// <summary>
        /// Összegyűjti, hogy a vállalkozás lapjaiból melyik a legkésőbbi kezdete és a legkorábbi vége, mivel szűkíteni 
        /// kell a bevallás időszakát nagyobb lapok megtalálása esetén (Pl.: Jogviszonyfő belépés:2017.10.01, ....
        /// Biztosított-beérkezett kilépése:2017.12.03)
        /// </summary>
        private DateTime IdoszakKezdoVagyJOGVKezdet(JOGVISZONY j)
        {
            // With a null BELEPES the comparison is false and KezdoDatum is returned. Example:
            // KezdoDatum Oct 1 and BELEPES Nov 15 give Nov 15.
            if (KezdoDatum < j.BELEPES)
            {
                return j.BELEPES ?? DateTime.MinValue;
            }
            return KezdoDatum;
        }

        /// <summary>
        /// Összegyűjti, hogy a vállalkozás lapjaiból melyik a legkésőbbi kezdete és a legkorábbi vége, mivel szűkíteni 
        /// kell a bevallás időszakát nagyobb lapok megtalálása esetén (Pl.: Jogviszonyfő belépés:2017.10.01, ....
        /// Biztosított-beérkezett kilépése:2017.12.03)
        /// </summary>
        private DateTime IdoszakVegVagyJOGVVege(JOGVISZONY j)
        {

            // With a null KILEPES the comparison is false and VegDatum is returned. Example:
            // VegDatum Dec 31 and KILEPES Dec 3 give Dec 3.
            if (VegDatum > j.KILEPES)
            {
                return j.KILEPES ?? DateTime.MaxValue;
            }
            return VegDatum;
        }

        /// <summary>
        /// Writes page 2 for one relationship: up to 14 insurance-suspending absences and the
        /// GYED/GYES work intervals. The page's identity and insurance period fields are written
        /// only if at least one of these entries was found, which is tracked by ValizIgaz.
        /// </summary>
        public int Lap2(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, List<SZAMFEJT> szamfejtesek, int sorszam, JOGVISZONY jogviszonyFO)
        {
            bool ValizIgaz = false;

            SZAMFEJT pldSzamfej = szamfejtesek.FirstOrDefault();
            if (pldSzamfej == null)
                return hibaLista.Count;

            vallalkozas.JogviszonySorszam = sorszam;

            // The insurance period below uses the relationship of the first payroll row, while the
            // GYED/GYES checks use jogviszonyFO.
            JOGVISZONY jogviszonyTOL = szamfejtesek.FirstOrDefault().JOGVISZONY;

            // Absences from all the relationship's payroll rows, excluding code 1000, sorted by
            // payroll month and then by start day.
            List<SZTAVOL> szuneteltetesek = szamfejtesek
                .SelectMany(sz => sz.SZTAVOL)
                .Where(t => !(t.TAVOKAZ == 1000))
                .OrderBy(t => t.SZAMFEJT.IDOSZAK)
                .ThenBy(t => t.TOL)
                .ToList();

            #region --------------------2-es lap, Biztosítást-szüneteltető tényezők--------------------

            // At most 14 rows fit; field keys are numbered 01..14 by the "D2" format, and any
            // further absences are dropped.
            for (int i = 0; i < szuneteltetesek.Count() && i < 14; i++)
            {
                ValizIgaz = true;
                vallalkozas["biztszun_kod_" + (i + 1).ToString("D2")].Value = szuneteltetesek[i].TAVOK.JOGSZABALY;
                // Dates are built from the payroll year, the row's month and the absence's day
                // number; a missing day becomes day 1. Example: month 3 with TOL 5 and IG 12 gives
                // Mar 5–Mar 12.
                vallalkozas["biztszun_tol_" + (i + 1).ToString("D2")].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, szuneteltetesek[i].SZAMFEJT.IDOSZAK, szuneteltetesek[i].TOL ?? 1), false);
                vallalkozas["biztszun_ig_" + (i + 1).ToString("D2")].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, szuneteltetesek[i].SZAMFEJT.IDOSZAK, szuneteltetesek[i].IG ?? 1), false);
            }

            if (jogviszonyFO.GYEDMelletiMunkavegzes == true)
            {
                // Overlap test between the GYED interval and the clipped period, with open ends
                // replaced by the period bounds; only an overlapping interval is written.
                if ((jogviszonyFO.GYEDMelletiMunkavegzesDatumTol ?? IdoszakKezdoVagyJOGVKezdet(jogviszonyFO)) <= IdoszakVegVagyJOGVVege(jogviszonyFO) &&
                    (jogviszonyFO.GYEDMelletiMunkavegzesDatumIg ?? IdoszakVegVagyJOGVVege(jogviszonyFO)) >= IdoszakKezdoVagyJOGVKezdet(jogviszonyFO))
                {
                    ValizIgaz = true;
                    // The written interval is the intersection: the later of the two starts and
                    // the earlier of the two ends. An open GYED start or end falls back to the
                    // first or last day of the year.
                    vallalkozas["GYED_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(IdoszakKezdoVagyJOGVKezdet(jogviszonyFO), jogviszonyFO.GYEDMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja), false);
                    vallalkozas["GYED_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(IdoszakVegVagyJOGVVege(jogviszonyFO), jogviszonyFO.GYEDMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja), false);
                }
            }
            if (jogviszonyFO.GYESMelletiMunkavegzes == true)
            {
                // Same overlap test and intersection as GYED, applied to the GYES interval.
                if ((jogviszonyFO.GYESMelletiMunkavegzesDatumTol ?? IdoszakKezdoVagyJOGVKezdet(jogviszonyFO)) <= IdoszakVegVagyJOGVVege(jogviszonyFO) &&
                    (jogviszonyFO.GYESMelletiMunkavegzesDatumIg ?? IdoszakVegVagyJOGVVege(jogviszonyFO)) >= IdoszakKezdoVagyJOGVKezdet(jogviszonyFO))
                {
                    ValizIgaz = true;
                    vallalkozas["GYES_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(IdoszakKezdoVagyJOGVKezdet(jogviszonyFO), jogviszonyFO.GYESMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja), false);
                    vallalkozas["GYES_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(IdoszakVegVagyJOGVVege(jogviszonyFO), jogviszonyFO.GYESMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja), false);
                }
            }

            // Header fields are written only when a row or interval exists, so an empty page 2
            // stays blank.
            if (ValizIgaz == true)
            {
                vallalkozas["adoazonositoL2"].Value = jogviszonyFO.SZEMELY.ADOAZON;
                vallalkozas["adoszamL2"].Value = vallalat.ADOSZAM;
                vallalkozas["oldalszamL2"].Value = (sorszam).ToString();

                vallalkozas["jogviszony_sorszáma_L2"].Value = (sorszam).ToString();

                vallalkozas["nyugdijas_kod_L2"].Value = pldSzamfej.AlkMinNyugdijKod;

                vallalkozas["alk_minosege_azonosito_L2"].Value = AlkalmazasMinosegeKod(pldSzamfej);

                vallalkozas["biztositas_tol"].Value = datumforma(IdoszakKezdoVagyJOGVKezdet(jogviszonyTOL), false);
                vallalkozas["biztositas_ig"].Value = datumforma(IdoszakVegVagyJOGVVege(jogviszonyTOL), false);
            }

            #endregion

            return hibaLista.Count;
        }

        /// <summary>
        /// Page 03 gets only the taxpayer's tax id and the company's tax number; Letrehoz adds it
        /// only for self-revision types.
        /// </summary>
        public int Lap03(NyomtatvanyElemDictionary vallalkozas, JOGVISZONY jogviszonyFO)
        {
            vallalkozas["adoazonosito03"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszam03"].Value = vallalat.ADOSZAM;

            return hibaLista.Count;
        }

        public int Lap04(NyomtatvanyElemDictionary vallalkozas, JOGVISZONY jogviszonyFO)
        {
            // Page 04 gets an empty page number, the identity fields and the person's current full
            // name.
            vallalkozas["oldalszam04"].Value = "";
            vallalkozas["adoazonosito04"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszam04"].Value = vallalat.ADOSZAM;
            vallalkozas["nev04"].Value = Segedeszkoz.TeljesNev(jogviszonyFO.SZEMELY, Segedeszkoz.NevTipus.Mostani);

            return hibaLista.Count;
        }


        /// <summary>
        /// Class-level log4net logger keyed by the declaring type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


    }
}
