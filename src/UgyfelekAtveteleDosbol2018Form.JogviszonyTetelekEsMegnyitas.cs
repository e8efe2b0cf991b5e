/*
 * Takes over employment relationships from an older payroll database, stored as one folder per
 * company, into new entity objects, and holds the form handlers that open that data.
 * UtvonalMegnyitButton_Click lists the companies under the chosen path. MegnyitButton_Click sets
 * vallalatPath and lists the people, and every later query reads through that shared path, so a
 * company must be opened before any take-over method runs. The Atvesz methods read one tagalk row,
 * turn each numbered code slot into a new id through TorzsUjKod and azonCsereLista, and add child
 * items to the JOGVISZONY. The Konvertal helpers and Levag report bad input through Hibauzenet
 * into HibaGridView and fall back to a default instead of throwing.
 */
using ClassExtensions;
using System;
using System.Data;
using System.Data.Objects.DataClasses;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2018Form : OsForm
    {

        //visszatöltésre vonatkozó eltérések miatti azonosító csere
        bool TorzsUjKod(string regiKod, string tipusNev, Allando.TorzsTipus tipus, out int? ujKod)
        {
            // Every false return leaves ujKod null, so callers that check only the bool still see
            // a consistent out value.
            ujKod = null;
            string kod = regiKod;
            // An empty code means an unused slot, so it is skipped without any error message.
            if (kod == "")
                return false;

            int regiAzonosito = 0;

            // A non-numeric code is reported but the method goes on; TryParse has set
            // regiAzonosito to 0, so the lookup below runs for id 0.
            if (int.TryParse(kod, out regiAzonosito) == false)
                Hibauzenet("Hibás " + tipusNev + " azonosító (" + kod + "), nem átvehető " + tipusNev + " a jogviszonyban!");

            // The match uses both the old id and the master type, so an old number maps only
            // within its own kind of master data.
            var qq = azonCsereLista.Where(a => a.cserelendoAzonosito == regiAzonosito && a.Tipus == tipus);
            if (qq.Count() == 0)
            {
                Hibauzenet("Hibás új " + tipusNev + " azonosító (" + kod + "), nem átvehető " + tipusNev + " a jogviszonyban!");
                return false;
            }

            // If several replacement entries match, only the first one is used.
            ujKod = qq.First().ujAzonosito;

            return true;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal in the hand-built
        /// queries, and turns null into an empty string; for example a'b becomes a''b.
        /// </summary>
        string SqlErtek(string ertek)
        {
            return (ertek ?? "").Replace("'", "''");
        }

        DataTable RegiTagalkTablaMegnyitas(string oszlopok, string regiSzemelyId, string regiFogJel, string regiFogMod)
        {
            // The row is found by the old person id, FOGJEL and FOMENY together, with only the
            // columns the caller asks for.
            DataTable dtjog = Segedeszkoz.BeolvasDFBTable(vallalatPath,
                  "select " + oszlopok +
                  " FROM tagalk WHERE SZEMSZAM = '" + SqlErtek(regiSzemelyId) + "' AND FOGJEL = '" + SqlErtek(regiFogJel) + "' AND FOMENY = '" + SqlErtek(regiFogMod) + "';");


            // Callers read only Rows[0], so when several rows match, the first is taken over, as
            // the message says; with zero rows the message is also shown and the table comes back
            // empty.
            if (dtjog.Rows.Count != 1)
                Hibauzenet("Hiba a DOS-os TAGALK táblában, több olyan személynek van megegyező adóazonosítója, akinek eltérés van a személyi adatai között,csak az első kerül átvételre!");

            return dtjog;
        }

        void AtveszJogviszonyLevonas(JOGVISZONY jogviszony, string regiSzemelyId, string regiFogJel, string regiFogMod, SZEMELY szemely)
        {
            // Reads the twelve deduction slots of the old row, whose column names end in the slot
            // number, e.g. LEVKOD3 and LEVFT3 for slot 3.
            DataTable dtjog = RegiTagalkTablaMegnyitas(JogviszonyLevonasOszlopok, regiSzemelyId, regiFogJel, regiFogMod);
            DataRow drJog = dtjog.Rows[0];

            for (int i = 1; i <= 12; i++)
            {
                JOGLEVON ujElem = new JOGLEVON();

                int? ujLevonasKod;
                string regiLevonasKod = drJog["LEVKOD" + i.ToString()].ToString();
                // A slot with an empty or unmapped code adds nothing.
                if (TorzsUjKod(regiLevonasKod, "levonás", Allando.TorzsTipus.Levonas, out ujLevonasKod))
                {

                    if (ujLevonasKod.HasValue)
                    {
                        ujElem.LEVAZON = ujLevonasKod.Value;
                        // The bank account is read before the branch below because the transfer
                        // case and the beneficiary record both use it; its maximum length comes
                        // from the JOGLEVON entity.
                        string bankSzamlaSzam = Levag(drJog["LEVBANK" + i.ToString()].ToString(), "LEVBANK", ujElem, true);

                        //számjegyes
                        ujElem.LEVFT = KonvertalDecimal(drJog["LEVFT" + i.ToString()].ToString(), "Levonás forintban", 0);
                        ujElem.LEVSZAZ = KonvertalDecimal(drJog["LEVSZAZ" + i.ToString()].ToString(), "Levonás százalékban", 0);
                        ujElem.LEVSZMIN = KonvertalDecimal(drJog["LEVSZMI" + i.ToString()].ToString(), "Minimum levonandó összeg", 0);
                        ujElem.LEVMAX = KonvertalDecimal(drJog["LEVMAX" + i.ToString()].ToString(), "Összes levonandó összeg", 0);
                        // LEVMAXFT and SZAZMAX have no source column and are explicitly left null.
                        ujElem.LEVMAXFT = null;

                        ujElem.LEVKOZL = Levag(drJog["LEVKOZL" + i.ToString()].ToString(), "LEVKOZL", ujElem, true);
                        ujElem.LEVHAT = Levag(drJog["LEVHAT" + i.ToString()].ToString(), "LEVHAT", ujElem, true);

                        //számjegyes
                        ujElem.LEVTILTMER = KonvertalDecimal(drJog["LETILT" + i.ToString()].ToString(), "Havi összes levonható a nettó összeg százalékában", 0);
                        ujElem.SZAZMAX = null;

                        // Sorrend keeps the old slot number, so the deductions keep their original
                        // order.
                        ujElem.Sorrend = i;
                        ujElem.MODDATE = DateTime.Now;
                        ujElem.MODNEV = Globalis.Felhasznalo.Nev;



                        // Zero amounts become null, so an old 0 and an old empty field both end up
                        // as not set.
                        if (ujElem.LEVFT == 0) ujElem.LEVFT = null;
                        if (ujElem.LEVSZAZ == 0) ujElem.LEVSZAZ = null;
                        if (ujElem.LEVSZMIN == 0) ujElem.LEVSZMIN = null;
                        if (ujElem.LEVMAX == 0) ujElem.LEVMAX = null;
                        if (ujElem.LEVTILTMER == 0) ujElem.LEVTILTMER = null;

                        bool kellJogosulthoz = true;
                        decimal? elozoEvRegiBerKifizetett = null;
                        // A total cap is reduced by what was already deducted under the same old
                        // code in this year's monthly data. Example: cap 100000, already 30000,
                        // leaves 70000. Already 120000 clamps to 0, and then the deduction is not
                        // taken over.
                        if (ujElem.LEVMAX != null && ujElem.LEVMAX > 0)
                        {
                            elozoEvRegiBerKifizetett = MarLevontDolgokOsszesitese(regiSzemelyId, regiLevonasKod);
                            ujElem.LEVMAX = ujElem.LEVMAX - elozoEvRegiBerKifizetett.Value;
                            if (ujElem.LEVMAX < 0) ujElem.LEVMAX = 0;
                            if (ujElem.LEVMAX == 0) kellJogosulthoz = false;
                        }

                        // When the old code equals the one entered in AtutalLevonasKodTextBox, the
                        // slot is not a deduction: the relationship is marked as paid by transfer,
                        // the account is copied to the person when one is given, and no JOGLEVON
                        // is added.
                        if (AtutalLevonasKodTextBox.Text.Trim() != "" && regiLevonasKod.Trim() == AtutalLevonasKodTextBox.Text.Trim())
                        {
                            jogviszony.BERFIZMOD = (string)Allando.BerfizetesModja.Atutalas2;
                            if (szemely != null) szemely.BANKSZ = bankSzamlaSzam;
                        }
                        else if (kellJogosulthoz)
                        {
                            // Only deductions with no cap or with a remaining cap above zero reach
                            // the new relationship.
                            jogviszony.JOGLEVON.Add(ujElem);

                            #region Jogosult

                            JOGLevonasReszlet ujJogosult = new JOGLevonasReszlet();

                            // Each deduction gets exactly one beneficiary record, with number 1.
                            ujJogosult.Sorszam = 1;
                            ujJogosult.BehajtasiJutalekAlapja = false; //ez már nem megy át (nincs a pellalorberbe oszlop)

                            //nevet levonás törzsből kérjük, mert ezt nem adja vissza a dos
                            var levonas = Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(l => l.LEVAZON == ujElem.LEVAZON);
                            // The name comes from the new Levonas master table by the mapped id,
                            // with the literal "Levonás" when that id is not found there.
                            if (levonas != null)
                                ujJogosult.Megnevezes = levonas.LEVNEV ?? "";
                            else
                                ujJogosult.Megnevezes = "Levonás";
                            ujJogosult.Jogosult = Levag(drJog["LEVKEDV" + i.ToString()].ToString(), "LEVKEDV", ujElem, true) ?? "";
                            ujJogosult.JogosultCim = Levag(drJog["LEVKCIM" + i.ToString()].ToString(), "LEVKCIM", ujElem, true);
                            ujJogosult.Bankszamlaszam = bankSzamlaSzam ?? "";
                            // The beneficiary total is the already reduced cap, or 0 when there is
                            // no cap.
                            ujJogosult.OsszesLevonandoOsszeg = ujElem.LEVMAX ?? 0;
                            // The amount paid in earlier periods is set only when it is nonzero,
                            // so otherwise the property keeps its initial value.
                            if ((elozoEvRegiBerKifizetett ?? 0) != 0)
                                ujJogosult.ElozoEvekKifizetettOsszeg = elozoEvRegiBerKifizetett ?? 0;

                            ujJogosult.ElozoEvekJutalekOsszeg = 0;
                            ujJogosult.MODNEV = Globalis.Felhasznalo.Nev;
                            ujJogosult.MODDATE = DateTime.Now;

                            ujElem.JOGLevonasReszlet.Add(ujJogosult);

                            // Warns when a decision number is filled in but the beneficiary name
                            // is missing, or when the bank account and the address are both
                            // missing.
                            if (ujElem.LEVHAT.NotNullOrEmpty() && (ujJogosult.Jogosult.NullOrEmpty() || (ujJogosult.Bankszamlaszam.NullOrEmpty() && ujJogosult.JogosultCim.NullOrEmpty())))
                            {
                                var uzenet = $"{szemely.VEZNEV} {szemely.UTONEV} egyik jogviszonyban rögzített levonásában a határozatszám kitöltött, de a jogosult " +
                                    $"neve és/vagy bankszámlaszáma/címe nem! (levonás kód:{ujElem.LEVAZON}, cég kód:{Segedeszkoz.VAzonMegjelenitFormara(szemely.VALLAL.VAzon)})";
                                Hibauzenet(uzenet);
                                log.Info(uzenet);
                            }


                            #endregion
                        }
                    }
                }

            }
        }

        //annak az összegeknek a szumma összege, amikor a levonás kód megegyezik a megadott kóddal
        decimal? MarLevontDolgokOsszesitese(string SZEMSZAM, string kod)
        {
            // TryParse sets levogodik to 0 when kod is not a number, so the -1 start value is
            // always overwritten.
            int levogodik = -1;
            int.TryParse(kod, out levogodik);

            // Starts the sum at 0; the method returns a value even when both queries fail, which
            // the caller's .Value relies on.
            decimal szumma = new decimal();

            //alkalmazott
            string query = @"select SZEMSZAM,HONAP,LEVKOD1,LEVFT1,LEVSZ1,LEVKOD2, LEVFT2,LEVSZ2,LEVKOD3, LEVFT3,LEVSZ3,LEVKOD4, LEVFT4,LEVSZ4,LEVKOD5, LEVFT5,LEVSZ5,LEVKOD6, LEVFT6,LEVSZ6,LEVKOD7, LEVFT7,LEVSZ7,LEVKOD8, LEVFT8,LEVSZ8,LEVKOD9, LEVFT9,LEVSZ9,LEVKOD10, LEVFT10,LEVSZ10,LEVKOD11, LEVFT11,LEVSZ11,LEVKOD12, LEVFT12,LEVSZ12 FROM ALKTB18 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SqlErtek(SZEMSZAM) + @"'";
            // Each monthly table is read in its own try block, so a missing or unreadable table is
            // only logged at debug level and counts as zero, while the other table still adds to
            // the sum.
            try
            {
                DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, query);
                foreach (DataRow dr in dt.Rows)
                {
                    for (int i = 1; i <= 12; i++)
                    {
                        // Empty codes give null and never match. Non-numeric codes are reported
                        // and become 0.
                        int? levonasKod = KonvertalInt(dr["LEVKOD" + i.ToString()].ToString(), "Levonás kód", 0);
                        if (levogodik == levonasKod)
                        {
                            // Both the forint column and the LEVSZ column of a matching slot are
                            // added. Example: LEVFT 5000 and LEVSZ 2000 in one month add 7000.
                            szumma += KonvertalDecimal(dr["LEVFT" + i.ToString()].ToString(), "Levonás összege", 0) ?? 0;
                            szumma += KonvertalDecimal(dr["LEVSZ" + i.ToString()].ToString(), "Levonás összege", 0) ?? 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Debug("MarLevontDolgokOsszesitese, alkalmazott", ex);
            }


            //tag
            string query2 = @"select SZEMSZAM,HONAP,LEVKOD1,LEVFT1,LEVSZ1,LEVKOD2, LEVFT2,LEVSZ2,LEVKOD3, LEVFT3,LEVSZ3,LEVKOD4, LEVFT4,LEVSZ4,LEVKOD5, LEVFT5,LEVSZ5,LEVKOD6, LEVFT6,LEVSZ6,LEVKOD7, LEVFT7,LEVSZ7,LEVKOD8, LEVFT8,LEVSZ8,LEVKOD9, LEVFT9,LEVSZ9,LEVKOD10, LEVFT10,LEVSZ10,LEVKOD11, LEVFT11,LEVSZ11,LEVKOD12, LEVFT12,LEVSZ12 FROM TAGTB18 WHERE EZREGI IS NULL AND SZEMSZAM = '" + SqlErtek(SZEMSZAM) + @"'";
            try
            {
                // Same slot scan as above, over the TAGTB18 rows of the person that have no EZREGI
                // value.
                DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, query2);
                foreach (DataRow dr in dt.Rows)
                {
                    for (int i = 1; i <= 12; i++)
                    {
                        int? levonasKod = KonvertalInt(dr["LEVKOD" + i.ToString()].ToString(), "Levonás kód", 0);
                        if (levogodik == levonasKod)
                        {
                            szumma += KonvertalDecimal(dr["LEVFT" + i.ToString()].ToString(), "Levonás összege", 0) ?? 0;
                            szumma += KonvertalDecimal(dr["LEVSZ" + i.ToString()].ToString(), "Levonás összege", 0) ?? 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Debug("MarLevontDolgokOsszesitese, tag", ex);
            }


            // The total covers every matching slot of every non-excluded month in both tables.
            return szumma;
        }

        void AtveszJogviszonyBerpotlek(JOGVISZONY jogviszony, string regiSzemelyId, string regiFogJel, string regiFogMod)
        {
            // Nine wage-supplement slots, POTKOD1 to POTKOD9, are mapped. Only the mapped id and
            // the rate POTMERT are copied, and unmapped slots add nothing.
            DataTable dtjog = RegiTagalkTablaMegnyitas(JogviszonyBerpotlekOszlopok, regiSzemelyId, regiFogJel, regiFogMod);
            DataRow drJog = dtjog.Rows[0];

            for (int i = 1; i <= 9; i++)
            {
                JOGPOTLEK ujElem = new JOGPOTLEK();


                int? ujKod;
                string KODNEV = drJog["POTKOD" + i.ToString()].ToString();
                if (TorzsUjKod(KODNEV, "bérpótlék", Allando.TorzsTipus.Berpotlek, out ujKod))
                {
                    if (ujKod.HasValue)
                    {
                        ujElem.POTAZON = ujKod.Value;
                        ujElem.POTMERT = KonvertalDecimal(drJog["POTMERT" + i.ToString()].ToString(), "Bérpótlék mértéke", 0);
                        ujElem.MODDATE = DateTime.Now;
                        ujElem.MODNEV = Globalis.Felhasznalo.Nev;

                        jogviszony.JOGPOTLEK.Add(ujElem);
                    }

                }

            }
        }

        void AtveszJogviszonyEgyebJuttatas(JOGVISZONY jogviszony, string regiSzemelyId, string regiFogJel, string regiFogMod)
        {
            DataTable dtjog = RegiTagalkTablaMegnyitas(JogviszonyEgyebJuttatasOszlopok, regiSzemelyId, regiFogJel, regiFogMod);
            DataRow drJog = dtjog.Rows[0];

            // Nine benefit slots are read. Whether a slot is kept depends on the form flags and on
            // how the mapped benefit is defined in the new EGYEBJUT table.
            for (int i = 1; i <= 9; i++) //van 9-es ellátás is
            {
                int? ujKod;
                string KODNEV = drJog["KTGKOD" + i.ToString()].ToString();
                if (TorzsUjKod(KODNEV, "egyéb juttatás", Allando.TorzsTipus.EgyebJuttatas, out ujKod) && ujKod.HasValue)
                {
                    // When the mapped benefit is not found in EGYEBJUT, no filter applies and the
                    // slot is still added.
                    var ejTarolo = Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == (ujKod ?? 0));
                    if (ejTarolo != null)
                    {
                        // This check uses the old KTGKOD number, not the mapped id: listed old
                        // codes are dropped unless KellJuttatottPenzOsszevonando is set.
                        if (KonvertaltJuttatotPenzosszegRegiKodok.Contains(Segedeszkoz.toInt(drJog["KTGKOD" + i.ToString()].ToString())))
                        {
                            if (KellJuttatottPenzOsszevonando == false)
                                continue;
                        }
                        else if (ejTarolo.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
                        {
                            if (ejTarolo.TermeszetbeniTipus == (string)Allando.TermeszetbeniTipus.SZEPKartya2)
                            {
                                if (KellSZEPKartya == false)
                                    continue;
                            }
                            else if (ejTarolo.TermeszetbeniTipus == (string)Allando.TermeszetbeniTipus.EgyesMeghatarozott3)
                            {
                                if (KellEgyesmeghat == false)
                                    continue;
                            }
                        }
                    }

                    JOGEJUT ujElem = new JOGEJUT();
                    ujElem.EGYEBAZ = ujKod.Value;

                    ujElem.OSSZEG = KonvertalDecimal(drJog["KTGOSSZ" + i.ToString()].ToString(), "egyéb juttatás összege", 0);
                    ujElem.ALAP = KonvertalDecimal(drJog["KTGALAP" + i.ToString()].ToString(), "egyéb juttatás alapja", 0);

                    // The old marker maps as follows: "%" stays "%", "!" becomes "1", and empty
                    // becomes "-". Any other marker is reported and also becomes "-".
                    string mezo = drJog["KTGSZAZ" + i.ToString()].ToString();
                    if (mezo == "%")
                        ujElem.OsszegSzamitasiMod = "%";
                    else if (mezo == "!")
                        ujElem.OsszegSzamitasiMod = "1";
                    else if (mezo == "")
                        ujElem.OsszegSzamitasiMod = "-";
                    else
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + ujElem.EGYEBAZ + " kódú egyéb juttatás számítási módja a jogviszonyban, az alapértelmezett ÜRES lett beállítva!");

                        ujElem.OsszegSzamitasiMod = "-";
                    }
                    ujElem.MODDATE = DateTime.Now;
                    ujElem.MODNEV = Globalis.Felhasznalo.Nev;

                    jogviszony.JOGEJUT.Add(ujElem);
                }

            }
        }

        void AtveszJogviszonyTBEllatas(JOGVISZONY jogviszony, string regiSzemelyId, string regiFogJel, string regiFogMod, SZEMELY ujSzemely)
        {
            DataTable dtjog = RegiTagalkTablaMegnyitas(JogviszonyTBEllatasOszlopok, regiSzemelyId, regiFogJel, regiFogMod);
            DataRow drJog = dtjog.Rows[0];

            // Six social-insurance benefit slots are read. A dependant given by TAJ number is
            // looked up among ujSzemely.ELTARTOTT, so the person's dependants must already be
            // attached before this call.
            for (int i = 1; i <= 6; i++)
            {
                JOGTBELL ujElem = new JOGTBELL();

                int? ujkod;
                string KODNEV = drJog["ELLKOD" + i.ToString()].ToString();
                if (TorzsUjKod(KODNEV, "TB ellátás", Allando.TorzsTipus.TBellatas, out ujkod))
                {
                    if (ujkod.HasValue)
                    {
                        ujElem.ELLAZON = ujkod.Value;
                        ujElem.ELLATAS = KonvertalDecimal(drJog["ELLATAS" + i.ToString()].ToString(), "TB ellátás összege", 0);

                        string eltartottTAJ = drJog["ELLTAJ" + i.ToString()].ToString();
                        // An empty TAJ means the benefit belongs to the person and not to a
                        // dependant, so no link is set.
                        if (eltartottTAJ == "")
                        {
                            ujElem.ELTARTAZ = null;
                        }
                        else
                        {
                            var eltartott = ujSzemely.ELTARTOTT.FirstOrDefault(e => e.TAJ == eltartottTAJ);

                            if (eltartott != null)
                                ujElem.ELTARTAZ = eltartott.ELTARTAZ;
                            else
                            {
                                // An unknown TAJ is reported and the benefit is still added, just
                                // without a dependant link.
                                Hibauzenet("Ismeretlen TAJ-számú(" + eltartottTAJ + ") eltartott a jogviszony TB ellátásában!");
                                ujElem.ELTARTAZ = null;
                            }
                        }
                        ujElem.MODDATE = DateTime.Now;
                        ujElem.MODNEV = Globalis.Felhasznalo.Nev;

                        jogviszony.JOGTBELL.Add(ujElem);
                    }
                }
            }
        }

        private void UtvonalMegnyitButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The company list comes from the vallal table at the chosen path.
                DataTable dtVallalat = Segedeszkoz.BeolvasDFBTable(eleresiUtTextBox.Text, "select * FROM vallal order by vkod");

                // The grid is cleared only after the read succeeds, so a failed read keeps the
                // previous list.
                VallalatGridView.Rows.Clear();

                foreach (DataRow dr in dtVallalat.Rows)
                {
                    // Only companies that have a "<VKOD>.18" subfolder are listed; for example,
                    // VKOD 12 needs a folder named 12.18.
                    if (Directory.Exists(eleresiUtTextBox.Text + "\\" + dr["VKOD"] + ".18"))
                        VallalatGridView.Rows.Add(dr["VKOD"], dr["VNEV"], dr["ADOSZAM"], dr["IRSZAM"] + " " + dr["HELYSEG"] + " " + dr["UTCA"] + " " + dr["KOZTER"] + " " + dr["HAZSZAM"]);
                }

                // The open button and the saved last path change only after a successful read; on
                // failure the catch block shows the error and leaves both as they were.
                MegnyitButton.Enabled = true;

                Properties.Settings.Default.UtolsoDOSAtvetelUtvonal = eleresiUtTextBox.Text;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MsgBox.Show(string.Format("Hiba, nem sikerült megnyitni a vállalat adatbázist!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                log.Error("Nem sikerült megnyitni a vállalat adatbázist!", ex);
            }
        }

        /// <summary>
        /// Levágja a szöveget a megadott hosszúságúra, ha az több, mint a lehetséges maximum, és ad egy hibaüzenetet
        /// </summary>
        /// <returns>Levágott érték</returns>
        string Levag(string ertek, string oszlopNev, EntityObject entityObject, bool kellHibauzenet = true)
        {
            string result = ertek;

            // The limit is the maximum length of that column on the given entity's type. Example:
            // with a limit of 10, a 14-character value is cut to its first 10 characters.
            int hossz = entityObject.GetMaxLengthFromPellaLorber(oszlopNev);
            if (ertek.Length > hossz)
            {
                string tablaNev = entityObject.GetType().Name;

                // With kellHibauzenet false the value is still cut, just without a message.
                if (kellHibauzenet)
                    Hibauzenet("A " + tablaNev + " adattábla " + oszlopNev + " oszlopa túl hosszú volt, a szöveg vége le lett vágva!");
                result = result.Left(hossz);
            }

            return result;
        }

        private void tallozButton_Click(object sender, EventArgs e)
        {
            // The dialog starts at the path currently typed in, and cancelling leaves the text
            // unchanged.
            folderBrowserDialog.SelectedPath = eleresiUtTextBox.Text;
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            eleresiUtTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        private void MegnyitButton_Click(object sender, EventArgs e)
        {
            // Nothing happens until a company row is selected.
            if (VallalatGridView.CurrentRow == null)
            {
                return;
            }

            // Earlier errors are cleared and the person list is shown in place of the error list.
            HibaGridView.Rows.Clear();
            atvetelButton.Enabled = true;
            SzemelyGridView.Visible = true;
            HibaGridView.Visible = false;
            ListaButton.Visible = false;

            try
            {
                regiVAzon = VallalatGridView.CurrentRow.Cells["VAZON"].Value.ToString();
                TesztUjVAzonTextBox.Text = regiVAzon;
                // vallalatPath is the company's folder under the chosen path; every later query of
                // the take-over reads through it.
                vallalatPath = eleresiUtTextBox.Text + "\\" + regiVAzon + ".18";

                SzemelyGridView.Rows.Clear();

                DataTable dtjog = null;
                try
                {
                    // The named-column query decides the mode: when it succeeds, the payroll-only
                    // option becomes available and full take-over is allowed.
                    dtjog = Segedeszkoz.BeolvasDFBTable(vallalatPath,
                        @"select SZEMSZAM,NEV,IRSZAM,HELYSEG,UTCA,FOGJEL,TAJ,SZULIDO,BELEPES FROM tagalk " +
                        @" order by NEV");
                    CsakSzamfejtAdatokChBox.Enabled = true;
                    CsakCegtorzsetAtvenni = false;
                }
                catch
                {
                    // When the named-column query throws, the whole table is read instead, and the
                    // form switches to master-data-only mode with the payroll-only checkbox
                    // cleared and disabled.
                    dtjog = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM tagalk");
                    MsgBox.Figyelmeztetes("A vállalat nem tartalmaz jogviszonyokat, csak a törzsadatok átvétele lehetséges!", "Figyelem");
                    CsakSzamfejtAdatokChBox.Enabled = false;
                    CsakSzamfejtAdatokChBox.Checked = false;
                    CsakCegtorzsetAtvenni = true;
                }


                var foglJelleg = new Allando.FoglalkoztatasJellege();

                foreach (DataRow dr in dtjog.Rows)
                {
                    // In master-data-only mode the table lacks the listed columns and no one is
                    // taken over, so no one is listed.
                    if (CsakCegtorzsetAtvenni)
                        break;
                    // FOGJEL is shown as its descriptive text from FoglalkoztatasJellege rather
                    // than the raw code.
                    string foglJelDesc = foglJelleg.KeresSzoveg(dr["FOGJEL"].ToString());

                    string szulDatum = "";
                    DateTime szulDat;
                    // An unparsable birth date is shown as empty.
                    if (DateTime.TryParse(dr["SZULIDO"].ToString(), out szulDat))
                        szulDatum = szulDat.toStringSpecHu(false);
                    else
                        szulDatum = "";

                    // Each person row starts out checked. The Tag joins SZEMSZAM, FOGJEL and
                    // BELEPES into a single key for that person's row.
                    int ind = SzemelyGridView.Rows.Add(true, dr["NEV"], dr["SZEMSZAM"], foglJelDesc, dr["TAJ"], szulDatum, dr["IRSZAM"] + " " + dr["HELYSEG"] + " " + dr["UTCA"]);
                    SzemelyGridView.Rows[ind].Tag = dr["SZEMSZAM"].ToString() + dr["FOGJEL"].ToString() + dr["BELEPES"].ToString();
                }

                atvetelButton.Enabled = true;

            }
            catch (Exception ex)
            {
                MsgBox.Show(string.Format("Hiba, nem sikerült megnyitni a jogviszony adatbázist!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                log.Error("Nem sikerült megnyitni a jogviszony adatbázist!", ex);
            }
        }

        void Hibauzenet(string uzenet)
        {
            // Each message is stored with the name and tax number of the person being processed,
            // and the grid scrolls to it.
            int index = HibaGridView.Rows.Add(FeldolgozottSzemelyNev, FeldolgozottSzemelyAdoszam, uzenet);
            HibaGridView.FirstDisplayedCell = HibaGridView.Rows[index].Cells[0];
            // DoEvents lets the grid repaint while a long take-over loop is still running on the
            // UI thread.
            Application.DoEvents();
        }

        DateTime? KonvertalDatum(string ertek, string mezonev)
        {
            DateTime? result = null;
            // An empty value gives null with no message.
            if (ertek != "")
            {
                DateTime val;

                // Unparsable dates and dates outside 1900-01-01 to 2099-12-31 are reported and
                // replaced with 2099-12-31; for example an 1850 date becomes 2099-12-31.
                if (DateTime.TryParse(ertek, out val) == false || val > new DateTime(2099, 12, 31) || val < new DateTime(1900, 1, 1))
                {
                    Hibauzenet("Nem konvertálható dátum! Mezőnév:" + mezonev + ", 2099.12.31 lett beírva");
                    val = new DateTime(2099, 12, 31);
                }

                result = val;
            }
            return result;
        }

        short? KonvertalShort(string ertek, string mezonev, short Default = 0)
        {
            short? result = null;
            // An empty value gives null, not Default; Default is used only for text that does not
            // parse, e.g. "12a" gives 0 with a message.
            if (ertek != "")
            {
                short val;
                if (short.TryParse(ertek, out val) == false)
                {
                    Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                    val = Default;
                }
                result = val;
            }
            return result;
        }

        int? KonvertalInt(string ertek, string mezonev, int Default = 0)
        {
            int? result = null;
            // Same rules as the short version: empty gives null, and unparsable text is reported
            // and gives Default.
            if (ertek != "")
            {
                int val;
                if (int.TryParse(ertek, out val) == false)
                {
                    Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                    val = Default;
                }
                result = val;
            }
            return result;
        }

        decimal? KonvertalDecimal(string ertek, string mezonev, decimal Default = 0)
        {
            decimal? result = null;
            if (ertek != "")
            {
                decimal val;
                // Parsing goes through Segedeszkoz, first checking with tryToDecimal and then
                // converting with toDecimal. Empty gives null, and invalid text is reported and
                // gives Default.
                if (Segedeszkoz.tryToDecimal(ertek) == false)
                {
                    Hibauzenet("Nem konvertálható számérték! Mezőnév:" + mezonev);
                    val = Default;
                }
                else
                {
                    val = Segedeszkoz.toDecimal(ertek);
                }
                result = val;
            }
            return result;
        }

        int? KonvertalKoltseghelyKod(string ertek, VALLAL vallalat)
        {
            int? result = null;

            if (ertek != "")
            {
                // The old code is matched as text among the given company's cost centres. An
                // unknown code is reported and gives null, while an empty code gives null
                // silently.
                var kh = vallalat.KTGHELY.FirstOrDefault(k => k.Kod == ertek);
                if (kh == null)
                {
                    Hibauzenet("Nem érvényes a költésghely kód, az alapértelmezett ÜRES lett beállítva!");

                    result = null;
                }
                else
                    result = kh.KTGHELYAZON;
            }

            return result;
        }

        string KonvertalAlkalmazasMinosege(string ertek, string foglJelleg)
        {

            string result = "";
            // An empty value becomes "20" only for the Alkalmazott2 employment type, and empty for
            // every other type.
            if (ertek == "")
            {
                if (foglJelleg == (string)Allando.FoglalkoztatasJellege.Alkalmazott2)
                    result = "20";
                else
                    result = "";
            }
            else
            {
                short shErtek = 0;
                // Non-numeric text parses to 0 and is then looked up as 0. When a match is found,
                // the original text is returned, not the parsed number.
                short.TryParse(ertek, out shErtek);
                var nyenyi = CSVReader.NYENYI.FirstOrDefault(n => n.NYENYIAZ == shErtek);
                if (nyenyi == null)
                {
                    Hibauzenet("Nem érvényes az alkalmazás minősége mező értéke, az alapértelmezett ÜRES lett beállítva!");
                    result = "";
                }
                else
                {
                    result = ertek;
                }
            }

            return result;
        }

        string KonvertalUtca(string ertek, bool lehetUres = false)
        {
            // Empty is accepted only when lehetUres is set. Any name not found in the public-space
            // list, including empty when it is not allowed, becomes "utca".
            if (ertek == "" && lehetUres == true)
                return "";

            var val = CSVReader.Kozterulet.FirstOrDefault(k => k.Nev == ertek);

            if (val == null)
                return "utca";

            return ertek;
        }

        int? KonvertalOstermeloMEgemeltJarNegyedev(string ertek, JOGVISZONY jogviszony)
        {
            // The value is read as a four-digit year followed by a quarter, so anything shorter
            // than five characters gives null.
            if (ertek.Length < 5)
                return null;

            int? result;
            try
            {
                // Example: "20193" is year 2019, quarter 3. It returns 3 when that year is the
                // payroll year and 1 otherwise. "201912" gives quarter 12, which is reported and
                // gives null.
                int ev = int.Parse(ertek.Left(4));
                int negyedev = int.Parse(ertek.Substring(4));
                if (negyedev < 1 || negyedev > 4)
                    throw new Exception();

                if (ev == Globalis.SzamfejtesiEvInt)
                    result = negyedev;
                else
                    result = 1;
            }
            catch
            {
                Hibauzenet("Nem konvertálható az Mg.őstermelő magasabb választott járulékának kezdő negyedéve!");
                result = null;
            }

            return result;
        }

        string KonvertalTavolletiDijSzamMod(string ertek, JOGVISZONY jogviszony)
        {
            // Only "T" and "A" are kept. Any other value becomes the T method, with a message only
            // for employee-type relationships.
            if (ertek != "T" && ertek != "A")
            {
                if (Szamfejtes.TipusJellegbol(jogviszony.FoglalkozasJellege) == Szamfejtes.Tipus.Alkalmazott)
                    Hibauzenet("Az 2019-ben a távolléti díj kiszámításához csak a T módszer használható, ez lett beállítva beállítva!");
                return (string)Allando.TavolletiDijSzamMod.TModszerT;
            }
            else
                return ertek;
        }
    }
}
