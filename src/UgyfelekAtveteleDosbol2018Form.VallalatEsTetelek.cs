/*
 * Imports one company and its related master tables from the old DBF data into the PellaLorBer
 * entity model. The imported master tables are deductions, insurers, non-regular benefits, wage
 * supplements and other benefits. Every import reads rows with Segedeszkoz.BeolvasDFBTable, either
 * from the path in eleresiUtTextBox or from vallalatPath. Columns are mapped through Levag and the
 * Konvertal helpers, and each entity gets a MODDATE/MODNEV stamp. The company is added with
 * AddToVALLAL together with its bank accounts, while master records go to TorzsEllenorzese;
 * deductions, supplements and other benefits are first filtered to the codes listed in the tagalk
 * table. An other benefit links to an insurer only if that insurer is already in
 * PellaLorBer.Biztosito, so the insurers should be imported before the other benefits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ClassExtensions;



namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2018Form : OsForm
    {
        /// <summary>
        /// Builds a new VALLAL from the old company row selected by the shared field regiVAzon,
        /// gives it the identifier ujVAzon, adds it to the context and returns it. It throws if
        /// that row is not found.
        /// </summary>
        VALLAL AtveszVallalat(string ujVAzon)
        {
            // A null regiVAzon becomes an empty string, and single quotes are doubled so the value
            // stays one SQL string literal. This table is read from the path in the text box,
            // while KONSTANS is read from vallalatPath.
            DataTable dt = Segedeszkoz.BeolvasDFBTable(eleresiUtTextBox.Text, "select * FROM vallal where VKOD = '" + (regiVAzon ?? "").Replace("'", "''") + "'");
            // A missing company aborts the whole import with an exception. The master table
            // readers below only show a message and go on.
            if (dt.Rows.Count == 0)
                throw new Exception("Nem lehet megnyitni az UJTB vállalat adatbázisát!");
            // If several rows share the VKOD, only the first one is used.
            DataRow dr = dt.Rows[0];
            DataTable dtSzAlap = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM KONSTANS");
            // The value stays 1 when KONSTANS is empty, when no Kszakkar row exists, or when
            // KonvertalDecimal returns null.
            decimal szakkepzesiAlapAranya = 1;
            if (dtSzAlap.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni az UJTB kostans tábláját, a szakképzési alap aránya az alapértelmezett 1-re lett állítva!");
            else
            {
                // Every row is scanned and nothing stops the loop, so if Kszakkar appears more
                // than once, the last convertible value wins.
                foreach (DataRow r in dtSzAlap.Rows)
                {
                    // The match is exact and case-sensitive, so a differently cased variable name
                    // is not found and the default of 1 is kept.
                    if (r["VALT"].ToString() == "Kszakkar")
                        szakkepzesiAlapAranya = KonvertalDecimal(r["ERTEK"].ToString(), "szakképzési alap aránya", 0) ?? 1;
                }
            }
            VALLAL v = new VALLAL();

            v.VAzon = ujVAzon;
            v.VNEV = Levag(dr["VNEV75"].ToString(), "VNEV", v, true);
            v.VTIPUS = KonvertalVTIPUS(dr["VTIPUS"].ToString(), v);
            // The company registration number is cut twice: first by Levag for the target field,
            // then to at most 15 characters with Left.
            v.Cegjegyzekszam = Levag(dr["CEGJEGYZ"].ToString(), "CEGJEGYZ", v, true).Left(15);
            v.AdofizetesModja = KonvertalAdofizetesModja(dr["ADOFIZMOD"].ToString());
            v.VKEPV = Levag(dr["VKEPV"].ToString(), "VKEPV", v, true);
            // The postal code skips Levag and simply keeps its first four characters.
            v.IRSZAM = dr["IRSZAM"].ToString().Left(4);
            v.HELYSEG = Levag(dr["HELYSEG"].ToString(), "HELYSEG", v, true);
            v.UTCA = Levag(dr["UTCA"].ToString(), "UTCA", v, true);
            // The second argument of KonvertalUtca is false for the registered address and true
            // for the mailing address further down.
            v.KOZTER = KonvertalUtca(dr["KOZTER"].ToString(), false);
            v.HAZSZAM = Levag(dr["HAZSZAM"].ToString(), "HAZSZAM", v, true);
            v.EPULET = Levag(dr["EPULET"].ToString(), "EPULET", v, true);
            v.LEPCSO = Levag(dr["LEPCSO"].ToString(), "LEPCSO", v, true);
            v.EMELET = Levag(dr["EMELET"].ToString(), "EMELET", v, true);
            v.AJTO = Levag(dr["AJTO"].ToString(), "AJTO", v, true);
            // The flag is set only when the column is exactly "X". Most other yes/no columns in
            // this import test for "I".
            v.VANLEVCIM = dr["VANLEVCIM"].ToString() == "X";
            v.LIRSZAM = Levag(dr["IRSZAM2"].ToString(), "LIRSZAM", v, true);
            v.LHELYSEG = Levag(dr["HELYSEG2"].ToString(), "LHELYSEG", v, true);
            v.LUTCA = Levag(dr["UTCA2"].ToString(), "LUTCA", v, true);
            v.LKOZTER = KonvertalUtca(dr["KOZTER2"].ToString(), true);
            v.LHAZSZAM = Levag(dr["HAZSZAM2"].ToString(), "LHAZSZAM", v, true);
            v.LEPULET = Levag(dr["EPULET2"].ToString(), "LEPULET", v, true);
            v.LLEPCSO = Levag(dr["LEPCSO2"].ToString(), "LLEPCSO", v, true);
            v.LEMELET = Levag(dr["EMELET2"].ToString(), "LEMELET", v, true);
            v.LAJTO = Levag(dr["AJTO2"].ToString(), "LAJTO", v, true);
            v.ADOSZAM = Levag(dr["ADOSZAM"].ToString(), "ADOSZAM", v, true);
            // Two zeros are put before the trimmed TBIG value and the right two characters are
            // kept. "7" becomes "007" and then "07", and an empty value becomes "00".
            v.MEP = Segedeszkoz.Right("00" + Levag(dr["TBIG"].ToString(), "MEP", v, true).Trim(), 2);
            // When the result is "00", meaning the value was empty or zero, the last two
            // characters of the tax number are used instead.
            if (v.MEP == "00")
                v.MEP = Segedeszkoz.Right(v.ADOSZAM, 2);
            v.TBTORZSSZ = Levag(dr["TBSZAM8"].ToString(), "TBTORZSSZ", v, true);
            v.KSHSZAM = Levag(dr["KSHSZAM"].ToString(), "KSHSZAM", v, true);
            v.TELEFON = Levag(dr["TELEFON"].ToString(), "TELEFON", v, true);
            v.UGYINT = Levag(dr["UGYINT"].ToString(), "UGYINT", v, true);
            v.TBKIFHELY = KonvertalTBKifizetoHely(dr["TBKIFHELY"].ToString(), dr["TBKIFREHA"].ToString());
            v.KELLKTG = KonvertalKoltseghely(dr["KELLKTG"].ToString());
            v.TBFOLYO = Levag(dr["TBFOLYO"].ToString(), "TBFOLYO", v, true);
            v.BETSZABSZ = KonvertalBetegszabadsagArany(dr["BETSZABSZ"].ToString());
            v.ALAKUL = KonvertalDatum(dr["ALAKUL"].ToString(), "ALAKUL");
            v.NAPTARKUL = KonvertalNaptarHasznalat(dr["NAPTARKUL"].ToString());
            v.MAXTORA = KonvertalShort(dr["MAXTORA"].ToString(), "MAXTORA", 0);
            // A missing, unparsable or zero maximum hours value falls back to 250.
            if (v.MAXTORA == null || v.MAXTORA == 0)
                v.MAXTORA = 250;
            v.EBNYILV = Levag(dr["EBNYILV"].ToString(), "EBNYILV", v, true);
            v.FELVEG = KonvertalFelszamolasVege(dr["FELVEG"].ToString());
            v.FELSZKOD = KonvertalFelszamolasKod(dr["FELSZKOD"].ToString());
            v.CEGVEGE = KonvertalDatum(dr["CEGVEGE"].ToString(),"CEGVEGE");
            v.EMAIL = Levag(dr["EMAIL"].ToString(), "EMAIL", v, true);
            // A newly imported company starts with no closed month.
            v.LEZARTHO = null;
            v.TBj56ATipus = KonvertalTBj56ATipus(dr["TBJ56A"].ToString());
            // The foreign identifier and the state code are copied as they are, without Levag.
            v.TBj56AAzonosito = dr["FOREIGNID"].ToString();
            v.TBj56AAllam = dr["ALLAM2"].ToString();
            // The countersignature flag is true only for "I".
            v.VanBevEllenjegyz = dr["ELLJEGYZ"].ToString() == "I";
            v.BevEllenjegyzNev = Levag(dr["ELLJNEV"].ToString(), "BevEllenjegyzNev", v, true);
            v.BevEllenjegyzAdoszm = Levag(dr["ELLJAZON"].ToString(), "BevEllenjegyzAdoszm", v, true);
            v.BevEllenjegyzIgszam = Levag(dr["ELLJBIZ"].ToString(), "BevEllenjegyzIgszam", v, true);
            v.SzakkepzesiAlapAranya = szakkepzesiAlapAranya;
            v.SzakkepHjVisszFeltKod = KonvertalSzakkepHjVisszfeltKod(dr["SZKVIOK18"].ToString());
            v.KKVnakMinosul = dr["SZKKISVAL"].ToString() == "I";
            v.MunkaltatoiJogkTelefon = Levag(dr["MJKTEL"].ToString(), "MunkaltatoiJogkTelefon", v, true);
            v.MunkaltatoiJogkEMail = Levag(dr["MJKEMAIL"].ToString(), "MunkaltatoiJogkEMail", v, true);
            v.MJNEV = Levag(dr["MJKNEV"].ToString(), "MJNEV", v, true);
            v.MJBEOSZT = Levag(dr["MJKBEO"].ToString(), "MJBEOSZT", v, true);
            v.MODDATE = DateTime.Now;
            v.MODNEV = Globalis.Felhasznalo.Nev;
            // The company is added to the context first. The bank accounts below are attached
            // through its BANKSZAM collection, not added on their own.
            Adatbazis.DB.PellaLorBer.AddToVALLAL(v);
            // The NAPTAR rows of the sample company PeldaCegVAzon are passed to SorokKlonozasa
            // with the new identifier and the "VAzon" key name, so the new company gets a copy of
            // that calendar.
            Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.PellaLorBer.NAPTAR.Where(t => t.VAzon == Adatbazis.DB.PeldaCegVAzon), v.VAzon, "VAzon");
            // The primary account is always created, even when SZVNEV and BANKSZ95 are empty.
            // NemElsodleges set to false marks it as the primary one.
            BANKSZAM k = new BANKSZAM();
            k.BANKNEV = Levag(dr["SZVNEV"].ToString(), "BANKNEV", k, true);
            k.SZAMLASZAM = Levag(dr["BANKSZ95"].ToString(), "SZAMLASZAM", k, true);
            k.NemElsodleges = false;
            k.MODDATE = DateTime.Now;
            k.MODNEV = Globalis.Felhasznalo.Nev;
            v.BANKSZAM.Add(k);
            // Accounts two to five are created only when their bank name column is non-empty. The
            // account number column is not checked, so a name with no number still makes an
            // account.
            if (dr["SZVNEV2"].ToString() != "")
            {
                k = new BANKSZAM();
                k.BANKNEV = Levag(dr["SZVNEV2"].ToString(), "BANKNEV", k, true);
                k.SZAMLASZAM = Levag(dr["BANKSZ952"].ToString(), "SZAMLASZAM", k, true);
                k.NemElsodleges = true;
                k.MODDATE = DateTime.Now;
                k.MODNEV = Globalis.Felhasznalo.Nev;
                v.BANKSZAM.Add(k);
            }
            if (dr["SZVNEV3"].ToString() != "")
            {
                k = new BANKSZAM();
                k.BANKNEV = Levag(dr["SZVNEV3"].ToString(), "BANKNEV", k, true);
                k.SZAMLASZAM = Levag(dr["BANKSZ953"].ToString(), "SZAMLASZAM", k, true);
                k.NemElsodleges = true;
                k.MODDATE = DateTime.Now;
                k.MODNEV = Globalis.Felhasznalo.Nev;
                v.BANKSZAM.Add(k);
            }
            if (dr["SZVNEV4"].ToString() != "")
            {
                k = new BANKSZAM();
                k.BANKNEV = Levag(dr["SZVNEV4"].ToString(), "BANKNEV", k, true);
                k.SZAMLASZAM = Levag(dr["BANKSZ954"].ToString(), "SZAMLASZAM", k, true);
                k.NemElsodleges = true;
                k.MODDATE = DateTime.Now;
                k.MODNEV = Globalis.Felhasznalo.Nev;
                v.BANKSZAM.Add(k);
            }
            if (dr["SZVNEV5"].ToString() != "")
            {
                k = new BANKSZAM();
                k.BANKNEV = Levag(dr["SZVNEV5"].ToString(), "BANKNEV", k, true);
                k.SZAMLASZAM = Levag(dr["BANKSZ955"].ToString(), "SZAMLASZAM", k, true);
                k.NemElsodleges = true;
                k.MODDATE = DateTime.Now;
                k.MODNEV = Globalis.Felhasznalo.Nev;
                v.BANKSZAM.Add(k);
            }
            return v;
        }

        /// <summary>
        /// Returns the code unchanged when it has any content, with no check against the allowed
        /// values. A null or empty code becomes Egyiksem0.
        /// </summary>
        private string KonvertalSzakkepHjVisszfeltKod(string kod)
        {
            var _kod = Allando.SzakkephjvissaigenyFeltKod.Egyiksem0;
            if (kod.NotNullOrEmpty())
                _kod = kod;
            return _kod;
        }

        /// <summary>
        /// Imports only the deduction master rows whose LEVKOD appears in one of the
        /// LEVKOD1..LEVKOD12 columns of any tagalk row.
        /// </summary>
        void AtveszLevonas()
        {
            List<string> levonasKodok = new List<string>();
            foreach (DataRow dr in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select LEVKOD1,LEVKOD2,LEVKOD3,LEVKOD4,LEVKOD5,LEVKOD6,LEVKOD7,LEVKOD8,LEVKOD9,LEVKOD10,LEVKOD11,LEVKOD12 FROM tagalk").Rows)
                for (int i = 1; i <= 12; i++)
                {
                    // Codes from all tagalk rows are collected. Duplicates are kept, which does no
                    // harm because the list is only used with Contains.
                    string levKod = dr["LEVKOD" + i.ToString()].ToString();
                    if (levKod != "")
                        levonasKodok.Add(levKod);
                }
            DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM levonas");
            // An empty table only produces a message, and the loop below then does nothing.
            if (dt.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB levonás tábláját!");
            foreach (DataRow dr in dt.Rows)
            {
                // The match is an exact string comparison, so "5" in tagalk does not match "05" in
                // levonas.
                if (levonasKodok.Contains(dr["LEVKOD"].ToString()))
                {
                    Levonas l = new Levonas();
                    // A code that cannot be converted becomes 0, and is still passed on to
                    // TorzsEllenorzese.
                    l.LEVAZON = KonvertalInt(dr["LEVKOD"].ToString(), "Levonás törzs kód", 0) ?? 0;
                    l.LEVNEV = Levag(dr["LEVNEV"].ToString(), "LEVNEV", l, true);
                    l.BRUNET = Levag(dr["BRU_NET"].ToString(), "BRUNET", l, true);
                    l.ADOACSOKK = dr["ADOACSOKK"].ToString() == "I";
                    // No imported deduction has a payment limit.
                    l.KIFKORLAT = false;
                    l.ADLAPSOR = Levag(dr["ADLAPSOR2"].ToString(), "ADLAPSOR", l, true);
                    // The row number taken from ADLAPSOR2 is converted to the new row numbering by
                    // ujKileposor.
                    l.ADLAPSOR = AdatokAtveteleElozoEvForm.ujKileposor(l.ADLAPSOR);
                    l.MILLAPRA = dr["MILLAPRA"].ToString() == "I";
                    l.BIRVEGZ = dr["BIRVEGZ"].ToString() == "I";
                    l.MODDATE = DateTime.Now;
                    l.MODNEV = Globalis.Felhasznalo.Nev;
                    TorzsEllenorzese(Allando.TorzsTipus.Levonas, l, Adatbazis.DB.PellaLorBer.Levonas, "levonás");
                }
            }
        }

        /// <summary>
        /// Imports every insurer row, with no tagalk filter. Unlike the other tables, it reads from
        /// the text box path, and an empty table produces no message.
        /// </summary>
        void AtveszBiztositok()
        {
            foreach (DataRow dr in Segedeszkoz.BeolvasDFBTable(eleresiUtTextBox.Text, "select * FROM BIZTOSIT").Rows)
            {
                Biztosito b = new Biztosito();
                // A code that cannot be converted becomes 0.
                b.Azon = KonvertalInt(dr["BIZTOSKOD"].ToString(), "biztosítók adatai kód", 0) ?? 0;
                b.Nev = Levag(dr["BIZTOSNEV"].ToString(), "BIZTOSNEV", b, true);
                b.IRSZAM = Levag(dr["BIRSZAM"].ToString(), "BIRSZAM", b, true);
                b.HELYSEG = Levag(dr["BHELYSEG"].ToString(), "BHELYSEG", b, true);
                b.KOZTNEV = Levag(dr["BUTCA"].ToString(), "BKOZTER", b, true);
                b.KOZTER = KonvertalUtca(dr["BKOZTER"].ToString(), false);
                b.HAZSZAM = Levag(dr["BHAZSZAM"].ToString(), "BHAZSZAM", b, true);
                b.EPULET = Levag(dr["BEPULET"].ToString(), "BEPULET", b, true);
                b.LEPCSO = Levag(dr["BLEPCSO"].ToString(), "BLEPCSO", b, true);
                b.EMELET = Levag(dr["BEMELET"].ToString(), "BEMELET", b, true);
                b.AJTO = Levag(dr["BAJTO"].ToString(), "BAJTO", b, true);
                b.MODDATE = DateTime.Now;
                b.MODNEV = Globalis.Felhasznalo.Nev;
                TorzsEllenorzese(Allando.TorzsTipus.Biztosito, b, Adatbazis.DB.PellaLorBer.Biztosito, "biztosítók adatai");
            }
        }

        /// <summary>
        /// Imports every non-regular benefit row, with no tagalk filter.
        /// </summary>
        void AtveszNemRendszeres()
        {
            DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM nemrend");
            if (dt.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB nem rendszeres juttatás tábláját!");
            foreach (DataRow dr in dt.Rows)
            {
                NemRend n = new NemRend();
                n.NEMRAZ = KonvertalInt(dr["NEMRKOD"].ToString(), "Nem rendszeres juttatás törzs kód", 0) ?? 0;
                n.NEMRNEV = Levag(dr["NEMRNEV"].ToString(), "NEMRNEV", n, true);
                // As with deductions, the old row number goes through ujKileposor.
                n.ADLAPSOR = Levag(dr["ADLAPSOR3"].ToString(), "ADLAPSOR", n, true);
                n.ADLAPSOR = AdatokAtveteleElozoEvForm.ujKileposor(n.ADLAPSOR);
                // Each social security, pension and health contribution flag is true only for "I".
                n.SZOCHOKOT = dr["TBKOT3"].ToString() == "I";
                n.NYJKOT = dr["NYJKOT3"].ToString() == "I";
                n.EBKOT = dr["EBKOT3"].ToString() == "I";
                var jelleg = dr["NEMRJELL"].ToString();
                // The code must be non-empty and must equal the Azon of an entry in the
                // NemRendszJelleg list. Otherwise a message names the benefit code and EGYÉB
                // (Egyeb0) is used instead.
                if ((!new Allando.NemRendszJelleg().ToList().Any(l => l.Azon == jelleg)) || (jelleg == ""))
                {
                    Hibauzenet("Nem érvényes vagy üres a " + n.NEMRAZ + " kódú nem rendszeres juttatás jellege, az alapértelmezett EGYÉB lett beállítva!");
                    jelleg = Allando.NemRendszJelleg.Egyeb0;
                }
                n.NEMRJELL = jelleg;
                // No 08 conversion code is set during import.
                n.KONV08 = "";
                // OEPKod is the benefit name in lowercase, after Levag has cut it.
                n.OEPKod = n.NEMRNEV.ToLower();
                n.MODDATE = DateTime.Now;
                n.MODNEV = Globalis.Felhasznalo.Nev;
                TorzsEllenorzese(Allando.TorzsTipus.NemRendszeresJovedelem, n, Adatbazis.DB.PellaLorBer.NemRend, "nem rendszeres juttatás");
            }
        }

        /// <summary>
        /// Imports the wage supplement rows whose POTKOD appears in POTKOD1..POTKOD9 of any tagalk
        /// row, with the same exact string matching as the deduction import.
        /// </summary>
        void AtveszBerpotlek()
        {
            List<string> berpotlekKodok = new List<string>();
            foreach (DataRow dr in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select POTKOD1,POTKOD2,POTKOD3,POTKOD4,POTKOD5,POTKOD6,POTKOD7,POTKOD8,POTKOD9 FROM tagalk").Rows)
                for (int i = 1; i <= 9; i++)
                {
                    string potKod = dr["POTKOD" + i.ToString()].ToString();
                    if (potKod != "")
                        berpotlekKodok.Add(potKod);
                }
            DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM potlek");
            if (dt.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB bérpótlék tábláját!");
            foreach (DataRow dr in dt.Rows)
            {
                if (berpotlekKodok.Contains(dr["POTKOD"].ToString()))
                {
                    POTLEK b = new POTLEK();
                    b.POTAZON = KonvertalInt(dr["POTKOD"].ToString(), "bérpótlék törzs kód", 0) ?? 0;
                    b.POTNEV = Levag(dr["POTNEV"].ToString(), "POTNEV", b, true);
                    
                    var berpotlekJelleg = dr["POTLJELL"].ToString();
                    // Only "0", "1" and "2" are mapped to the constants Egyeb0, Tulora1 and
                    // Muszakpotlek2. Any other value, including an empty one, gives a message and
                    // falls back to Egyeb0.
                    if (berpotlekJelleg == "0")
                        berpotlekJelleg = Allando.BerpotlekJelleg.Egyeb0;
                    else if (berpotlekJelleg == "1")
                        berpotlekJelleg = Allando.BerpotlekJelleg.Tulora1;
                    else if (berpotlekJelleg == "2")
                        berpotlekJelleg = Allando.BerpotlekJelleg.Muszakpotlek2;
                    else
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + b.POTAZON + " kódú bérpótlék jellege, az alapértelmezett EGYÉB lett beállítva!");
                        berpotlekJelleg = Allando.BerpotlekJelleg.Egyeb0;
                    }
                    b.POTLJELL = berpotlekJelleg;
                    var potlTavdij = dr["TAVDIJ13"].ToString();
                    // An empty value or "N" becomes the int value of the NemSzamit0 constant. Any
                    // other value goes through KonvertalInt with no fallback, so a value it cannot
                    // convert leaves TAVDIJBA null.
                    if ((potlTavdij == "") || (potlTavdij == "N"))
                        b.TAVDIJBA = int.Parse(Allando.BerpotlekTavolletTipus.NemSzamit0);
                    else
                        b.TAVDIJBA = KonvertalInt(dr["TAVDIJ13"].ToString(), "bérpótlék távolléti díjba beszámít", 0);
                    b.TAVDIJSP = dr["TAVDIJSP"].ToString() == "I";
                    b.TAVDTTBE = dr["TAVDTTBE"].ToString() == "I";
                    b.TULORABA = dr["TULORABA"].ToString() == "I";
                    b.EUTUL48 = dr["EUTUL48"].ToString() == "I";
                    var potMod = dr["POTMOD"].ToString();
                    // The calculation mode must match an Azon in the BerpotlekSzamitasModja list.
                    // Otherwise a message is shown and FixOsszeg1 is used.
                    if ((!new Allando.BerpotlekSzamitasModja().ToList().Any(l => l.Azon == potMod)) || (potMod == ""))
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + b.POTAZON + " kódú bérpótlék számítási módja, az alapértelmezett FIX ÖSSZEG lett beállítva!");
                        potMod = Allando.BerpotlekSzamitasModja.FixOsszeg1;
                    }
                    b.POTMOD = potMod;
                    // There is no fallback here, so a multiplier that cannot be converted stays
                    // null.
                    b.POTSZORZO = KonvertalShort(dr["POTSZORZO"].ToString(), "bérpótlék szorzó", 0);
                    // The flag is true only when TULOMOD is exactly "X".
                    b.Tulora100AlattAltMunkarend = dr["TULOMOD"].ToString() == "X";
                    b.MODDATE = DateTime.Now;
                    b.MODNEV = Globalis.Felhasznalo.Nev;
                    TorzsEllenorzese(Allando.TorzsTipus.Berpotlek, b, Adatbazis.DB.PellaLorBer.POTLEK, "bérpótlék");
                }
            }
        }


        /// <summary>
        /// Imports the other benefit rows whose KTGKOD appears in KTGKOD1..KTGKOD9 of tagalk. It
        /// maps their tax and contribution settings, calculation mode, in-kind type, 08 form row
        /// and insurer link.
        /// </summary>
        void AtveszEgyebJuttatas()
        {
            List<string> egyebjuttKodok = new List<string>();
            foreach (DataRow dr in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select KTGKOD1,KTGKOD2,KTGKOD3,KTGKOD4,KTGKOD5,KTGKOD6,KTGKOD7,KTGKOD8,KTGKOD9 FROM tagalk").Rows)
                for (int i = 1; i <= 9; i++)
                {
                    string kod = dr["KTGKOD" + i.ToString()].ToString();
                    if (kod != "")
                        egyebjuttKodok.Add(kod);
                }
            DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM ktgter");
            if (dt.Rows.Count == 0)
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB egyéb juttatás tábláját!");
            foreach (DataRow dr in dt.Rows)
            {
                // Receives the new insurer code from TorzsUjKod further down.
                int? ujKod;
                if (egyebjuttKodok.Contains(dr["KTGKOD"].ToString()))
                {
                    EGYEBJUT e = new EGYEBJUT();
                    e.EGYEBAZ = KonvertalInt(dr["KTGKOD"].ToString(), "egyéb juttatás törzs kód", 0) ?? 0;
                    e.EGYEBNEV = Levag(dr["KTGNEV"].ToString(), "EGYEBNEV", e, true);
                    e.ADLAPSOR = Levag(dr["ADLAPSOR"].ToString(), "ADLAPSOR", e, true);
                    e.ADLAPSOR = AdatokAtveteleElozoEvForm.ujKileposor(e.ADLAPSOR);
                    e.SZOCHOKOT = dr["TBKOT"].ToString() == "I";
                    e.NYJKOT = dr["NYJKOT"].ToString() == "I";
                    // TAPIGNR is true only when the column is "R". The flags around it test for
                    // "I".
                    e.TAPIGNR = dr["TAPIGNR"].ToString() == "R";
                    e.SzochjJuttatasokUtaniMunkaltatoKoteles = dr["EUHKOT"].ToString() == "I";
                    e.SzochjMaganszemelyKoteles = dr["EUH14KOT"].ToString() == "I";
                    e.SZJAMerteke = KonvertalDecimal(dr["ADOMERT"].ToString(), "egyéb juttatás SZJA mértéke", 0); ;
                    e.LevonhatoSzazalek = KonvertalDecimal(dr["ADOKOTSZ"].ToString(), "egyéb juttatás levonható %", 0);
                    e.LevonhatoFT = KonvertalDecimal(dr["ADOKOTFT"].ToString(), "egyéb juttatás levonható Ft", 0);
                    e.EUROradij = KonvertalDecimal(dr["NEMETEUR"].ToString(), "EURO óradíj", 0);
                    // Only an amount of exactly 138000 is replaced with 149000. Every other
                    // amount, and null, stays as imported.
                    if (e.LevonhatoFT == 138000)
                        e.LevonhatoFT = 149000;
                    e.LevonhatoEUR = KonvertalDecimal(dr["ARUEURO"].ToString(), "egyéb juttatás levonható Euró", 0);
                    e.HaviBerenKivuli = dr["TERM25EH"].ToString() == "H";
                    e.KifizetendoOsszegben = dr["TERMJUT"].ToString() == "I";
                    var jell = dr["OSSZEVON"].ToString();
                    // The old codes "1" to "7" map to the constants, with "2" and "3" both
                    // becoming NemOsszevon2. Any other value gives a message and falls back to
                    // Osszevon1.
                    if (jell == "1")
                        e.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1;
                    else if ((jell == "2") || (jell == "3"))
                        e.SzamitasiMod = Allando.EgyebjutSzamitasiMod.NemOsszevon2;
                    else if (jell == "4")
                        e.SzamitasiMod = Allando.EgyebjutSzamitasiMod.NemPenzbeli3;
                    else if (jell == "5")
                        e.SzamitasiMod = Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4;
                    else if (jell == "6")
                        e.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Ekho5;
                    else if (jell == "7")
                        e.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Adomentes6;
                    else
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + e.EGYEBAZ + " kódú egyéb juttatás számítási módja, az alapértelmezett ÖSSZEVONANDÓ lett beállítva!");
                        e.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1;
                    }
                    // A non-cash benefit with BERENKIV "4" is turned into a combinable cash
                    // benefit: it becomes liable for contributions, its row is set to "1", and its
                    // code is recorded in KonvertaltJuttatotPenzosszegRegiKodok. Because its mode
                    // is then no longer NemPenzbeli3, the else branch below sets
                    // TermeszetbeniTipus to EgyesMeghatarozott3, and BerenKivuliErthatFT is read
                    // again from TERM25FT.
                    if ((e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3) && (dr["BERENKIV"].ToString() == "4"))
                    {
                        e.SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1;
                        e.TermeszetbeniTipus = "";
                        e.SZOCHOKOT = true;
                        e.NYJKOT = true;
                        e.ADLAPSOR = "1";
                        e.BerenKivuliErthatFT = 0;
                        KonvertaltJuttatotPenzosszegRegiKodok.Add(e.EGYEBAZ);
                    }
                    // For non-cash benefits, BERENKIV "1", "2" and "3" choose the in-kind type.
                    // Any other value leaves TermeszetbeniTipus unassigned. Every other
                    // calculation mode gets EgyesMeghatarozott3.
                    if (e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
                    {
                        if (dr["BERENKIV"].ToString() == "1")
                            e.TermeszetbeniTipus = Allando.TermeszetbeniTipus.BerenKivuli1;
                        else if (dr["BERENKIV"].ToString() == "2")
                            e.TermeszetbeniTipus = Allando.TermeszetbeniTipus.SZEPKartya2;
                        else if (dr["BERENKIV"].ToString() == "3")
                            e.TermeszetbeniTipus = Allando.TermeszetbeniTipus.EgyesMeghatarozott3;
                    }
                    else
                        e.TermeszetbeniTipus = Allando.TermeszetbeniTipus.EgyesMeghatarozott3;
                    e.BerenKivuliErthatFT = KonvertalDecimal(dr["TERM25FT"].ToString(), "egyéb juttatás béren kívüli rész értékhatár Ft", 0);
                    e.BerenKivuliErthatSzaz = KonvertalDecimal(dr["TERM25SZ"].ToString(), "egyéb juttatás béren kívüli rész értékhatár %", 0);
                    // This test runs after ujKileposor and after the possible reset to "1". The
                    // special rows 97, 98 and 99 become 08 form row 399, and 401, 402 and 404 keep
                    // their numbers. In each of these cases ADLAPSOR is cleared. Any other row
                    // keeps ADLAPSOR and gets an empty N08Sor.
                    if ((e.ADLAPSOR == "97") || (e.ADLAPSOR == "98") || (e.ADLAPSOR == "99"))
                    {
                        e.N08Sor = Allando.Egyebjut08Sor.Sor_399;
                        e.ADLAPSOR = null;
                    }
                    else if (e.ADLAPSOR == "402")
                    {
                        e.N08Sor = Allando.Egyebjut08Sor.Sor_402;
                        e.ADLAPSOR = null;
                    }
                    else if (e.ADLAPSOR == "404")
                    {
                        e.N08Sor = Allando.Egyebjut08Sor.Sor_404;
                        e.ADLAPSOR = null;
                    }
                    else if (e.ADLAPSOR == "401")
                    {
                        e.N08Sor = Allando.Egyebjut08Sor.Sor_401;
                        e.ADLAPSOR = null;
                    }
                    else
                        e.N08Sor = "";

                    // The old insurer code is turned into a new one by TorzsUjKod. The link is
                    // stored only when TorzsUjKod returns true and PellaLorBer.Biztosito already
                    // holds an insurer with that Azon. Otherwise Biztosito is left unset and no
                    // message is shown.
                    if (TorzsUjKod(dr["BIZTOSITO"].ToString(), "biztosító", Allando.TorzsTipus.Biztosito, out ujKod))
                        if (Adatbazis.DB.PellaLorBer.Biztosito.FirstOrDefault(b => b.Azon == ujKod) != null)
                            e.Biztosito = ujKod;
                    e.MODDATE = DateTime.Now;
                    e.MODNEV = Globalis.Felhasznalo.Nev;
                    TorzsEllenorzese(Allando.TorzsTipus.EgyebJuttatas, e, Adatbazis.DB.PellaLorBer.EGYEBJUT, "egyéb juttatás");
                }
            }
        }
    }
}
