/*
 * Builds the inputs and answers that the import tests need. Dbf and DbfMezokkel write dBASE III
 * tables in the DOS program's column layout, where DosMezok, DosDatumok and DosSzamok decide each
 * column's name, type and width. Felel answers pop-up windows with a WinForms timer, and Menu and
 * Mezo open screens and find controls on them. ElozoEviUgyfel points the program's prior-year
 * setting at a temporary ini and seeds that database once per client. Felel stops zaro while it
 * lives and restarts it when disposed, so callers should hold it in a using block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ber.Adatbazis;
using eedb = Ber.ElozoEviDB;

namespace Ber.Tests
{
    static partial class Alap
    {
        /// <summary>A DOS-os program tábláinak mezői, amelyeket az átvétel olvas ("X#12": X1..X12, "X##12": X01..X12); minden tábla mindet kapja.</summary>
        static readonly string[] DosMezok = (
            "ACSNEV ADLAPSOR ADLAPSOR2 ADLAPSOR3 ADOACSOKK ADOAZON ADOAZON1 ADOFIZMOD ADOKOTFT ADOKOTSZ ADOMERT ADOSZAM AJTO AJTO2 ALAKUL ALAPSZAB ALLAM2 ALLAMPOLG " +
            "ARUEURO AUTONEV AUTONEV1 AUTONEV2 AVEZNEV BAJTO BANKSZ95 BANKSZ952 BANKSZ953 BANKSZ954 BANKSZ955 BEDOLG BELEPES BEMELET BEOMIDO##12 BEPULET BERENKIV " +
            "BERFORM BERMOD13 BETSZABSZ BEVKOD BHAZSZAM BHELYSEG BIRSZAM BIRVEGZ BIZTOSITO BIZTOSKOD BIZTOSNEV BKOZTER BLEPCSO BRU_NET BUTCA CEGJEGYZ CEGVEGE " +
            "CSALGAZD CSJKNEM##12 DOKIJEL DOKIJELD EAJTO EBALAP EBJHSOR EBKOT3 EBNYILV EEMELET EEPULET EFGARBER EFMASALL EGROF EGTEKHO EGYHALLG EGYHAZI EGYPOT##12 " +
            "EGYSZFOGL EHAZSZAM EHELYSEG EIRSZAM EKHOHAT EKHOT33C EKOZTER EKOZTJELL ELEPCSO ELLADO ELLATAS#12 ELLIDO#6 ELLJAZON ELLJBIZ ELLJEGYZ ELLJNEV ELLKOD " +
            "ELLKOD#12 ELLNEV ELLNYJ ELLTAJ#12 ELLTAVOK ELSOHADOA ELSOHAZFT ELSOHAZK ELSOHAZV ELSOHUNEV ELSOHVDAT ELSOHVNEV ELTERO ELTKOD##12 EMAIL EMELET EMELET2 " +
            "EMLEKD EMLEKD2 EMLEKSZ EMLEKSZ2 EPULET EPULET2 ERTEK ESZULHELY EUH14KOT EUHKOT EUJARM EUJARP EUTONEV EUTUL48 EVATBALAP EVEZNEV EZREGI FELSZKOD FELVEG " +
            "FEOR FEOR9 FEOR93 FIZETADOT FOGJEL FOGYATJK FOGYATJV FOMENY FOREIGNID GROF GYEDMELLK GYEDMELLV GYEDSZC GYEDSZCD GYEDSZCZ GYERKAT##12 GYERKJV##12 " +
            "GYERKNYD GYERKVDAT GYESMELLK GYESMELLV HALLGMSZ HAVIBER HAZASAZON HAZASUNEV HAZASVNEV HAZSZAM HAZSZAM2 HELYSEG HELYSEG2 HETIMIDO HIVSPORT HONAP " +
            "HUZAMIG HUZAMOK HUZAMTOL IALAPSZAB IRSZAM IRSZAM2 ISKSZOV ISKVEGZ JARFOGYAT JELJC JELJCDAT KARRHID KARRHKEZD KARRHVEGE KATA KATAS KEDV55 KELLKTG " +
            "KERETHO KERETKEZD KIFIZ KIFNAP KILEPES KILEPOK KIVAMINJAR KOZCELU KOZFOGL KOZFOGLMK KOZTER KOZTER2 KOZTNEV KSHSZAM KTGALAP#12 KTGHELY KTGKOD KTGKOD#12 " +
            "KTGNEV KTGNYIL KTGOSSZ#12 KTGSZAZ#12 KULFDIG KULFDOLG KULFDTOL KUTAK KUTAKD LEORA##12 LEPCSO LEPCSO2 LETILT#12 LEVBANK#12 LEVFT#12 LEVHAT#12 " +
            "LEVKCIM#12 LEVKEDV#12 LEVKOD LEVKOD#12 LEVKOZL#12 LEVMAX#12 LEVNEV LEVONAS LEVSZ#12 LEVSZAZ#12 LEVSZMI#12 LUTONEV LVEZNEV MAGZAT1 MAGZAT2 MASHOL36 " +
            "MASHOLTAG MAXTORA MEGJ1 MEGJ2 MGADOSZ MGSZC MILLAPRA MINJARAL MJKBEO MJKEMAIL MJKNEV MJKTEL MKEPCS MUNKAKOR MUSZORA##12 MUSZPOT##12 NAPKEZD NAPTARKUL " +
            "NAPVEG NEME NEMEKHO NEMETEUR NEMREND#12 NEMRJELL NEMRKOD NEMRKOD#12 NEMRNEV NEV NEV1 NOCSALK NOLENDBER NYENYALK NYJKOT NYJKOT3 NYUGIDOK NYUGIDOV " +
            "NYUGKOD13 NYUGSZOV NYUGSZUN NYUGTSZ ONALLSZAZ ORABER OSSZEVON OSTERMIG OSTHAVI OSTMAGAS OSTMAGNEV OSTNEMH OSZTFOGL PALYA PALYAD PFKEZD PK97MOD POTKOD " +
            "POTKOD#12 POTLJELL POTMERT#12 POTMOD POTNEV POTSZORZO REGSZAM REHABK REHABKIG REHABKTOL RSZMKEDV RSZMKEZD SZABAREGY SZABEGY SZABELEV SZABGYER " +
            "SZABKINEM SZABNAP SZABTAN SZAKMTEBE SZEMSZAM SZKKISVAL SZKVIOK18 SZOCHO457 SZOCSZOV SZOCSZOVD SZULHELY SZULIDO SZVNEV SZVNEV2 SZVNEV3 SZVNEV4 SZVNEV5 " +
            "TAJ TAJ2 TAJTO TAPIGNR TAPPJELL TARTAK TARTAKD TAVDIJ13 TAVDIJNAP TAVDIJORA TAVDIJSP TAVDTTBE TAVOL TBFOLYO TBIG TBJ56A TBKIFHELY TBKIFREHA TBKOT " +
            "TBKOT3 TBSZAM8 TELEFON TELJBER##12 TELJ_RESZ TEMELET TEPULET TERM25EH TERM25FT TERM25SZ TERMJUT THAZSZAM THELYSEG TIRSZAM TKOZTER TLEPCSO TULOMOD " +
            "TULORABA TUTCA TVADOSZAM TVELNEV UGYINT UGYORA##12 UGYPOT##12 UTCA UTCA2 UTMUNKNAP UTONEV VALT VANEUHOZZ VANLEVCIM VANTARTH VARAND1K VARAND1V VARAND2K " +
            "VARAND2V VASNAP##12 VASPOT##12 VEGZINT VEGZIRAT VEGZNEV VESZMKOR VEZNEV VJMUNKV VKEPV VKOD VNEV VNEV75 VSZAKKEPZ VTIPUS VZONA VZONAD")
            .Split(' ').SelectMany(m =>
            {
                // i and j are the first and last '#', so the number of '#' signs sets the digit
                // width: "BEOMIDO##12" gives width 2 and yields BEOMIDO01..BEOMIDO12, while
                // "ELLIDO#6" gives ELLIDO1..ELLIDO6.
                int i = m.IndexOf('#'), j = m.LastIndexOf('#');
                return i < 0 ? new[] { m } : Enumerable.Range(1, int.Parse(m.Substring(j + 1))).Select(k => m.Substring(0, i) + k.ToString().PadLeft(j - i + 1, '0')).ToArray();
            }).ToArray();
        /// <summary>
        /// A name in this list becomes an 8-wide 'D' column, a name in DosSzamok a 12-wide 'N'
        /// column, and any other name a 30-wide 'C' column.
        /// </summary>
        static readonly string[] DosDatumok = "SZULIDO BELEPES KILEPES ALAKUL CEGVEGE UTMUNKNAP HUZAMTOL HUZAMIG GYERKVDAT GYERKNYD EMLEKD EMLEKD2".Split(' ');
        static readonly string[] DosSzamok = "HETIMIDO HAVIBER ORABER MAXTORA LEVKOD POTKOD KTGKOD ELLKOD NEMRKOD BIZTOSKOD HONAP SZABNAP ALAPSZAB ERTEK".Split(' ');

        /// <summary>
        /// A DOS-os program dBASE III táblája (852-es kódlap) a DosMezok mezőivel; egy sor: "MEZO=érték|MEZO=érték" (dátum ééééhhnn).
        /// </summary>
        public static void Dbf(string fajl, params string[] sorok)
        {
            // Every table gets all the expanded DOS columns, so a row only has to name the fields
            // it sets; the other fields are written as blanks.
            DbfMezokkel(fajl, DosMezok, sorok);
        }

        /// <summary>Mint a Dbf, de a táblának csak a megadott mezői vannak.</summary>
        public static void DbfMezokkel(string fajl, string[] mezoNevek, params string[] sorok)
        {
            // For example, the fields SZULIDO and NEV become ('D', 8) and ('C', 30).
            var mezok = mezoNevek.Select(n => new { n, t = DosDatumok.Contains(n) ? 'D' : DosSzamok.Contains(n) ? 'N' : 'C' })
                .Select(m => new { m.n, m.t, h = m.t == 'D' ? 8 : m.t == 'N' ? 12 : 30 }).ToList();
            // Creates the parent folder first, so File.Create also works for a path under a new
            // folder.
            Directory.CreateDirectory(Path.GetDirectoryName(fajl));
            Encoding kodlap = Encoding.GetEncoding(852);
            using (var w = new BinaryWriter(File.Create(fajl)))
            {
                // The first four header bytes are fixed. BinaryWriter then writes the record count
                // as a little-endian 32-bit integer.
                w.Write(new byte[] { 3, 118, 1, 1 });
                w.Write(sorok.Length);
                // The header length is 32 bytes of header, plus 32 bytes per field descriptor,
                // plus the 0x0D terminator; with SZULIDO and NEV this is 33 + 64 = 97.
                w.Write((short)(33 + 32 * mezok.Count));
                // The record length is one deletion-flag byte plus the field widths; for SZULIDO
                // and NEV this is 1 + 8 + 30 = 39.
                w.Write((short)(1 + mezok.Sum(m => m.h)));
                // These bytes fill the header to exactly 32 bytes: 4 + 4 + 2 + 2 + 17 + 1 + 2.
                w.Write(new byte[17]); w.Write((byte)0x64); w.Write(new byte[2]);
                foreach (var m in mezok)
                {
                    // Each descriptor is 32 bytes: an 11-byte name padded with NULs, the type
                    // letter, 4 zero bytes, the width in one byte, and 15 zero bytes.
                    w.Write(Encoding.ASCII.GetBytes(m.n.PadRight(11, '\0')));
                    w.Write((byte)m.t); w.Write(new byte[4]); w.Write((byte)m.h); w.Write(new byte[15]);
                }
                w.Write((byte)0x0D);
                foreach (string sor in sorok)
                {
                    // Each '|'-separated part must contain '=', and a field named twice in one row
                    // makes ToDictionary throw.
                    var ertekek = sor.Split('|').Select(e => e.Split('=')).ToDictionary(e => e[0], e => e[1]);
                    // A leading space marks the record as not deleted.
                    w.Write((byte)' ');
                    foreach (var m in mezok)
                    {
                        string v = ertekek.ContainsKey(m.n) ? ertekek[m.n] : "";
                        // Numbers are right-aligned to the width. Other values are left-aligned
                        // and cut to the width, so dates must be passed as the 8 characters
                        // yyyymmdd. A missing field becomes all spaces.
                        w.Write(kodlap.GetBytes(m.t == 'N' ? v.PadLeft(m.h) : v.PadRight(m.h).Substring(0, m.h)));
                    }
                }
                // 0x1A ends the file after the last record.
                w.Write((byte)0x1A);
            }
        }

        /// <summary>
        /// Amíg él, a program üzenetablakaiban és az átvétel felugró ablakaiban (juttatások, levonások, eltérő törzsadat: ennek a címe a szöveg) megnyomja a
        /// valasz(szöveg) kezdetű gombot, a szövegeket az uzenetek listába gyűjti; közben a ParbeszedZaro nem zár be semmit.
        /// </summary>
        public static IDisposable Felel(Func<string, string> valasz, List<string> uzenetek = null)
        {
            uzenetek = uzenetek ?? new List<string>();
            // Stops zaro so that it does not close the windows this timer has to answer; the
            // Disposed handler below restarts it.
            zaro?.Stop();
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only plain Form instances and the three import forms are answered. The list is
                // copied with ToList because a click can close a form while OpenForms is being
                // enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f.GetType() == typeof(Form) || f is JuttatasAtvetelForm || f is LevonasAtvetelForm || f is SorOsszehasonlitForm)).ToList())
                {
                    // A message's text is its labels joined by newlines; when a form has no
                    // labels, its title is used, as for the import windows.
                    string szoveg = string.Join("\n", f.Controls.OfType<Label>().Select(l => l.Text));
                    if (szoveg == "") szoveg = f.Text;
                    // If valasz names no button that Gomb finds, the window is left open and
                    // nothing is recorded; the next tick, 50 ms later, asks again.
                    Button b = Gomb(f, valasz(szoveg));
                    if (b == null) continue;
                    uzenetek.Add(szoveg);
                    b.PerformClick();
                }
            };
            t.Disposed += (s, e) => zaro?.Start();
            t.Start();
            return t;
        }

        /// <summary>A menüpont képernyője, ahogy a főablak megnyitja.</summary>
        public static T Menu<T>(string menupont) where T : Form
        {
            Program.foForm.MenuKivalasztas(menupont, 0, true);
            // MenuKivalasztas can open the screen without it being visible yet, so Var waits until
            // a form of type T is open and visible.
            Var(() => Nyitott<T>() != null && Nyitott<T>().Visible);
            return Nyitott<T>();
        }

        public static T Mezo<T>(Control c, string nev) where T : Control
        {
            // Searches all nested controls by name. Single throws if none or more than one control
            // matches, and the cast throws if the control is not a T.
            return (T)c.Controls.Find(nev, true).Single();
        }

        /// <summary>
        /// Az előző évi adatbázis (az előző év beállításai az ini állományban, helyi használat: az exe.config
        /// PellaLorBerElozoEvEntities kapcsolata) egy ügyféllel, két személlyel, jogviszonyukkal és decemberi számfejtésükkel;
        /// a program előző évi beállítása erre az ini állományra mutat.
        /// </summary>
        public static void ElozoEviUgyfel(string vazon, string nev)
        {
            Adatbazis();
            // The ini only switches on local use, so the prior-year context is built from the
            // exe.config connection.
            string ini = Path.Combine(Path.GetTempPath(), "I5elozo.ini");
            File.WriteAllText(ini, "LokalisHasznalat=1\n");
            var adatok = new KozoasApplikaciosAdatok(ini);
            adatok.AdatokBetoltese();
            eedb.PellaLorBerElozoEvEntities ev = null;
            DB.AdatbazisContextFelepiteseElozoEvi(ref ev, adatok);
            // Setting this before the early return means the program's prior-year setting points
            // at this ini even when the client already exists.
            Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile = ini;
            // The method is idempotent per client: on a repeat call with the same vazon the
            // database is left as it is.
            if (ev.VALLAL.Any(x => x.VAzon == vazon)) return;
            DateTime mod = new DateTime(2018, 12, 31);
            // Az előző évi program nem hagy üresen kötelező szöveges mezőt.
            Action mentes = () =>
            {
                // Only newly added entities are patched, and relationship entries are skipped
                // because they carry no entity object.
                foreach (object e in ev.ObjectStateManager.GetObjectStateEntries(System.Data.EntityState.Added).Where(x => !x.IsRelationship).Select(x => x.Entity))
                    foreach (var p in e.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetValue(e, null) == null))
                    {
                        var a = (System.Data.Objects.DataClasses.EdmScalarPropertyAttribute)Attribute.GetCustomAttribute(p, typeof(System.Data.Objects.DataClasses.EdmScalarPropertyAttribute));
                        // Only string properties that the entity model marks as non-nullable get
                        // "", so nullable columns stay null.
                        if (a != null && !a.IsNullable) p.SetValue(e, "", null);
                    }
                ev.SaveChanges();
            };
            // A 951-es bérpótlék csak az előző évben létezik (a közös törzsadatok nélkül nem jön át).
            if (!ev.POTLEK.Any(p => p.POTAZON == 951)) ev.AddObject("POTLEK", new eedb.POTLEK { POTAZON = 951, POTNEV = "Műszakpótlék", MODDATE = mod });
            var v = new eedb.VALLAL { VAzon = vazon, VNEV = nev, ADOSZAM = "12345678-2-41", IRSZAM = "1111", HELYSEG = "Budapest", UTCA = "Fő", KOZTER = "utca", HAZSZAM = "1", MODDATE = mod, MODNEV = "t" };
            ev.VALLAL.AddObject(v);
            mentes();
            // Two people are created: Elek1 with a 300 000 monthly wage, hours 121 and the 951
            // allowance; Elek2 with 600 000, hours 122 and no allowance.
            for (int i = 1; i <= 2; i++)
            {
                var sz = new eedb.SZEMELY { VEZNEV = "Előző", UTONEV = "Elek" + i, ADOAZON = "845678901" + i, Azonosito = "A" + i, SZULIDO = new DateTime(1980, 1, i), MODDATE = mod, MODNEV = "t" };
                v.SZEMELY.Add(sz);
                var j = new eedb.JOGVISZONY { FOGMOD = "1", FoglalkozasJellege = "2", BELEPES = new DateTime(2015, 1, 1), SZABTENYL = 25, ALAPSZAB = 20, HAVIBER = 300000 * i, HETIMIDO = 40, MODDATE = mod, MODNEV = "t" };
                sz.JOGVISZONY.Add(j);
                if (i == 1) j.JOGPOTLEK.Add(new eedb.JOGPOTLEK { POTAZON = 951, MODDATE = mod });
                // Setting JOGVISZONY to a tracked entity adds this calculation to the context, so
                // it needs no variable or AddObject. NAPTAR has one letter for each of December's
                // 31 days.
                new eedb.SZAMFEJT { JOGVISZONY = j, IDOSZAK = 12, AKTUALIS = true, HOKOZI = false, OsszesBer = 300000 * i, LedolgozottOrakSzama = 120 + i, HETIMIDO = 40, NAPTAR = "PMMMMMSPMMMMMSPMMMMMSPMMMMMSPMM" };
            }
            // The second save stores the people, employment records, allowance and calculations,
            // which were added after the client had been saved.
            mentes();
            ev.Dispose();
        }
    }
}
