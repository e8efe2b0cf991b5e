/*
 * Defines the list reports. Each subclass only builds its rows in Sorok, and ListaRiport turns
 * them into the single report data source named DataSet for its rdlc definition. Most subclasses
 * read the current payrolls for a month range through DB.AktualisSzamfejtesek, materialize them
 * with ToList, and then group, flatten and sort them in memory. The month ranges and flags stored
 * by the constructors are used only when AdatForras runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>A list report: one data set "DataSet" of the rows Sorok gives, in the definition DefinicioNev.</summary>
    public abstract class ListaRiport : RiportAlap
    {
        protected ListaRiport(string definicioNev)
        {
            DefinicioNev = definicioNev;
            // The rdlc definition must use this name for its data set.
            AdatForrasNev = "DataSet";
            // The output file name comes from the definition name without its extension, such as
            // KIVAKedvRiport from KIVAKedvRiport.rdlc, passed through CegDatumosString.
            FileNev = Segedeszkoz.CegDatumosString(System.IO.Path.GetFileNameWithoutExtension(definicioNev));
        }

        protected abstract IEnumerable<object> Sorok();

        public override List<ReportDataSource> AdatForras()
        {
            // The payroll base tables are refreshed before Sorok reads them. The rows are then
            // materialized into a list, so the report receives a fixed set.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(true);
            return new List<ReportDataSource> { new ReportDataSource(AdatForrasNev, Sorok().ToList()) };
        }

        protected static string Koltseghely(SZAMFEJT sz)
        {
            // Returns empty text when there is no cost centre, otherwise the code and the name
            // separated by a space. It also serves as a grouping and sort key.
            return sz.KTGHELY == null ? "" : sz.KTGHELY.Kod + " " + sz.KTGHELY.KTGNEV;
        }
    }

    /// <summary>KIVA base and allowance base per person for a month range.</summary>
    public class KIVAKedvRiport : ListaRiport
    {
        int HonapTol, HonapIg;

        public KIVAKedvRiport(int honapTol, int honapIg) : base("KIVAKedvRiport.rdlc")
        {
            HonapTol = honapTol;
            HonapIg = honapIg;
        }

        protected override IEnumerable<object> Sorok()
        {
            // Gives one row per legal relationship (JOGAZON), so a person with two relationships
            // appears twice. The name and tax ID come from the group's first payroll, and missing
            // amounts count as zero.
            return Adatbazis.DB.AktualisSzamfejtesek((short)HonapTol, (short)HonapIg).ToList().GroupBy(sz => sz.JOGAZON)
                .Select(g => new { Nev = Segedeszkoz.TeljesNev(g.First()), Adoazonosito = g.First().Adoazonosito,
                    KIVAAlap = g.Sum(sz => sz.KIVAAlap ?? 0), KedvezmenyAlap = g.Sum(sz => sz.KIVAKedvAlap ?? 0), KIVA = g.Sum(sz => sz.KIVAAdoOsszeg ?? 0) })
                .OrderBy(s => s.Nev);
        }
    }

    /// <summary>Tax and contributions per person (and cost centre) for a month range.</summary>
    public class KimutatasJarulekokSzemelyenkentRiport : ListaRiport
    {
        bool Koltseghelyenkent;
        int HonapTol, HonapIg;

        public KimutatasJarulekokSzemelyenkentRiport(bool koltseghelyenkent, int honapTol, int honapIg) : base("KimutatasJarulekokSzemelyenkentRiport.rdlc")
        {
            Koltseghelyenkent = koltseghelyenkent;
            HonapTol = honapTol;
            HonapIg = honapIg;
        }

        protected override IEnumerable<object> Sorok()
        {
            // With Koltseghelyenkent off, the cost-centre part of the key is always empty, so each
            // relationship gives one row. With it on, a relationship splits into one row per cost
            // centre it was paid under. Rows are ordered by cost centre, then name.
            return Adatbazis.DB.AktualisSzamfejtesek((short)HonapTol, (short)HonapIg).ToList()
                .GroupBy(sz => new { sz.JOGAZON, Ktg = Koltseghelyenkent ? Koltseghely(sz) : "" })
                .Select(g => new { Koltseghely = g.Key.Ktg, Nev = Segedeszkoz.TeljesNev(g.First()), Adoazonosito = g.First().Adoazonosito,
                    SZJA = g.Sum(sz => sz.SZJAMerteke), Nyugdijjarulek = g.Sum(sz => sz.NyugdijjJarulekOsszeg), TermEgbiztJarulek = g.Sum(sz => sz.TermEgeszsegBiztJarulekOsszeg),
                    PenzbEgbiztJarulek = g.Sum(sz => sz.PenzbeliEgeszsegBiztJarulekOsszeg), MunkaeropiaciJarulek = g.Sum(sz => sz.MunkaeroPiaciJarulekOsszeg), Szocho = g.Sum(sz => sz.SzocHoOsszeg) })
                .OrderBy(s => s.Koltseghely).ThenBy(s => s.Nev);
        }
    }

    /// <summary>Hours and income per person in the current month, by cost centre or of one cost centre.</summary>
    public class OrakJovedelmekRiport : ListaRiport
    {
        bool Koltseghelyenkent;
        int? KoltseghelyAzon;

        public OrakJovedelmekRiport(bool koltseghelyenkent, int? koltseghely) : base("OrakJovedelmekRiport.rdlc")
        {
            Koltseghelyenkent = koltseghelyenkent;
            KoltseghelyAzon = koltseghely;
        }

        protected override IEnumerable<object> Sorok()
        {
            // Covers the current month only, with one row per payroll. When a cost centre is
            // given, only payrolls booked to it are kept, and those without a cost centre are
            // dropped. The cost-centre column is filled only when listing per cost centre, and a
            // missing payable amount shows as 0.
            return Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).ToList()
                .Where(sz => KoltseghelyAzon == null || (sz.KTGHELY != null && sz.KTGHELY.KTGHELYAZON == KoltseghelyAzon))
                .Select(sz => new { Koltseghely = Koltseghelyenkent ? Koltseghely(sz) : "", Nev = Segedeszkoz.TeljesNev(sz), LedolgozottOra = sz.LedolgozottOrakSzama,
                    FizTavolletOra = sz.FizTavolletOrakSzama, Ber = sz.OsszesBer, Kifizetendo = sz.KifizetedoOsszeg ?? 0 })
                .OrderBy(s => s.Koltseghely).ThenBy(s => s.Nev);
        }
    }

    /// <summary>Benefits not paid out in money (not in the payable amount) in the year.</summary>
    public class NemPenzbeliJuttatasokRiport : ListaRiport
    {
        public NemPenzbeliJuttatasokRiport() : base("NemPenzbeliJuttatasokRiport.rdlc") { }

        protected override IEnumerable<object> Sorok()
        {
            // No month range is passed here. Each benefit not counted in the payable amount
            // becomes a row, and a manual amount replaces the calculated one.
            return Adatbazis.DB.AktualisSzamfejtesek().ToList().SelectMany(sz => sz.SZEJUT.Where(e => !e.KifizetendoOsszegben).Select(e => new { sz, e }))
                .Select(x => new { Honap = x.sz.IDOSZAK, Nev = Segedeszkoz.TeljesNev(x.sz), Adoazonosito = x.sz.Adoazonosito, Juttatas = x.e.EGYEBJUT.EGYEBNEV, Osszeg = x.e.KeziOsszeg ?? x.e.OSSZEG })
                .OrderBy(s => s.Honap).ThenBy(s => s.Nev);
        }
    }

    /// <summary>Attendance in the current month: days and hours worked, then each absence by its title.</summary>
    public class JelenletJogcimesRiport : ListaRiport
    {
        public JelenletJogcimesRiport() : base("JelenletJogcimesRiport.rdlc") { }

        protected override IEnumerable<object> Sorok()
        {
            // Payrolls are sorted by name first. Each gives a worked-time row with the name, then
            // one row per absence with an empty name, so the name shows once per block. The
            // decimal? cast gives the worked-time row the same anonymous type as the absence rows,
            // which Concat requires.
            return Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt).ToList().OrderBy(sz => Segedeszkoz.TeljesNev(sz))
                .SelectMany(sz => new[] { new { Nev = Segedeszkoz.TeljesNev(sz), Jogcim = "Ledolgozott", Napok = sz.LedolgozottNapokSzama, Orak = (decimal?)sz.LedolgozottOrakSzama } }
                    .Concat(sz.SZTAVOL.Select(t => new { Nev = "", Jogcim = t.TAVOK.NEV, Napok = t.NapokSzama, Orak = t.OrakSzama })));
        }
    }

    /// <summary>Days of simplified employment per person, month by month in the year.</summary>
    public class EgyszFoglNapokRiport : ListaRiport
    {
        public EgyszFoglNapokRiport() : base("EgyszFoglNapokRiport.rdlc") { }

        protected override IEnumerable<object> Sorok()
        {
            // Takes the simplified-employment payrolls of months 1 to 12 and groups them by
            // person, not by relationship.
            return Adatbazis.DB.AktualisSzamfejtesek(Szamfejtes.Tipus.Egyszerusitett, 1, 12).ToList().GroupBy(sz => sz.JOGVISZONY.SZEMELYAZ).Select(g =>
            {
                // Sums the days of one month for the group. Two payrolls in month 3 with 2 and 1
                // days give Ho03 = 3, and a month with no payroll gives 0.
                Func<int, decimal> nap = h => g.Where(sz => sz.IDOSZAK == h).Sum(sz => sz.LedolgozottNapokSzama);
                return new { Nev = Segedeszkoz.TeljesNev(g.First()), Adoazonosito = g.First().Adoazonosito, Ho01 = nap(1), Ho02 = nap(2), Ho03 = nap(3), Ho04 = nap(4),
                    Ho05 = nap(5), Ho06 = nap(6), Ho07 = nap(7), Ho08 = nap(8), Ho09 = nap(9), Ho10 = nap(10), Ho11 = nap(11), Ho12 = nap(12), Osszes = g.Sum(sz => sz.LedolgozottNapokSzama) };
            }).OrderBy(s => s.Nev);
        }
    }

    /// <summary>The persons who handed in declarations on the use of 1+1 % of their tax.</summary>
    public class SZJAKiseroNyilatkozatRiport : ListaRiport
    {
        public SZJAKiseroNyilatkozatRiport() : base("SZJAKiseroNyilatkozatRiport.rdlc") { }

        protected override IEnumerable<object> Sorok()
        {
            // Keeps persons whose SZJA record counts at least one declaration. The filter runs
            // before ToList and the projection after it.
            return Adatbazis.DB.vallalat.SZEMELY.SelectMany(s => s.SzemelySZJAAdat).Where(a => a.RendelkezoNyilatkozatokSzama > 0).ToList()
                .Select(a => new { Nev = Segedeszkoz.TeljesNev(a.SZEMELY), Adoazonosito = a.SZEMELY.ADOAZON, Nyilatkozatok = a.RendelkezoNyilatkozatokSzama })
                .OrderBy(s => s.Nev);
        }
    }

    /// <summary>Employer's tax assessment: yearly tax against the advances withheld, as arrears or overpayment.</summary>
    public class SZJAAdokulonbozetRiport : ListaRiport
    {
        public SZJAAdokulonbozetRiport() : base("SZJAAdokulonbozetRiport.rdlc") { }

        protected override IEnumerable<object> Sorok()
        {
            // Keeps only records under employer tax assessment. At most one of arrears and
            // overpayment is non-zero: a yearly tax of 100 000 and 120 000 withheld give arrears 0
            // and overpayment 20 000.
            return Adatbazis.DB.vallalat.SZEMELY.SelectMany(s => s.SzemelySZJAAdat).Where(a => a.MunkaltatoiElszamolas).ToList()
                .Select(a => new { Nev = Segedeszkoz.TeljesNev(a.SZEMELY), Adoazonosito = a.SZEMELY.ADOAZON, EvesAdo = a.N08EvesAdo, LevontAdoeloleg = a.N08LevontAdoeloleg,
                    Adohatralek = Math.Max(0, a.N08EvesAdo - a.N08LevontAdoeloleg), Adotobblet = Math.Max(0, a.N08LevontAdoeloleg - a.N08EvesAdo) })
                .OrderBy(s => s.Nev);
        }
    }

    /// <summary>Payroll items of one kind (KimutatasForm) per person and month.</summary>
    public class KimutatasRiport : ListaRiport
    {
        KimutatasForm.KimutatasTipus Tipus;
        int HonapTol, HonapIg;

        public KimutatasRiport(KimutatasForm.KimutatasTipus tipus, int honapTol, int honapIg) : base("KimutatasRiport.rdlc")
        {
            Tipus = tipus;
            HonapTol = honapTol;
            HonapIg = honapIg;
        }

        /// <summary>
        /// A named row type, so every switch branch adds the same element type to one list.
        /// </summary>
        class Sor
        {
            public short Honap { get; set; }
            public string Nev { get; set; }
            public string Adoazonosito { get; set; }
            public string Megnevezes { get; set; }
            public decimal? Mennyiseg { get; set; }
            public decimal? Osszeg { get; set; }
        }

        protected override IEnumerable<object> Sorok()
        {
            List<Sor> sorok = new List<Sor>();
            foreach (SZAMFEJT sz in Adatbazis.DB.AktualisSzamfejtesek((short)HonapTol, (short)HonapIg).ToList())
            {
                // Fills the fields shared by all kinds from the current payroll: m is the item's
                // name, db its quantity and o its amount.
                Func<string, decimal?, decimal?, Sor> s = (m, db, o) => new Sor { Honap = sz.IDOSZAK, Nev = Segedeszkoz.TeljesNev(sz), Adoazonosito = sz.Adoazonosito, Megnevezes = m, Mennyiseg = db, Osszeg = o };
                switch (Tipus)
                {
                    // Where an item has a manual amount, it wins over the calculated one.
                    case KimutatasForm.KimutatasTipus.Berpotlek: sorok.AddRange(sz.SZBERPOT.Select(b => s(b.POTLEK.POTNEV, b.ORA, b.KeziOsszeg ?? b.Osszeg))); break;
                    case KimutatasForm.KimutatasTipus.NemRendszJovedelem: sorok.AddRange(sz.SZNEMREND.Select(n => s(n.NemRend.NEMRNEV, n.NAPOK, n.KeziOsszeg ?? n.OSSZEG))); break;
                    case KimutatasForm.KimutatasTipus.EgyebJuttatas: sorok.AddRange(sz.SZEJUT.Select(e => s(e.EGYEBJUT.EGYEBNEV, e.NAP, e.KeziOsszeg ?? e.OSSZEG))); break;
                    // Deductions and TB benefits have no quantity.
                    case KimutatasForm.KimutatasTipus.Levonas: sorok.AddRange(sz.SZLEVON.Select(l => s(l.Levonas.LEVNEV, null, l.TENYLEV))); break;
                    case KimutatasForm.KimutatasTipus.TBEllatas: sorok.AddRange(sz.SZTBEL.Select(t => s(t.TBELLATAS.ELLNEV, null, t.ELLATAS))); break;
                    // Takes only absences whose TAVOKAZ is the sick-leave code. Any kind value not
                    // handled in the switch adds no rows.
                    case KimutatasForm.KimutatasTipus.Betegszabadsag:
                        sorok.AddRange(sz.SZTAVOL.Where(t => t.TAVOKAZ == (int)SzamfejtesTavollet.Tavollet.BetegSzabadsag).Select(t => s(t.TAVOK.NEV, t.NapokSzama, t.KeziOsszeg ?? t.OSSZEG))); break;
                }
            }
            // Rows from all payrolls are ordered by month, then name.
            return sorok.OrderBy(r => r.Honap).ThenBy(r => r.Nev);
        }
    }

    /// <summary>The summary statement (OsszesitoSzamitas) month by month for a month range.</summary>
    public class OsszesitoKimutatasRiport : ListaRiport
    {
        /// <summary>
        /// One statement line with its booking and twelve month columns plus a total, all held as
        /// text.
        /// </summary>
        public class OsszesitoSor
        {
            public string Megnevezes { get; set; }
            public string Konyveles { get; set; }
            public string Ho01 { get; set; }
            public string Ho02 { get; set; }
            public string Ho03 { get; set; }
            public string Ho04 { get; set; }
            public string Ho05 { get; set; }
            public string Ho06 { get; set; }
            public string Ho07 { get; set; }
            public string Ho08 { get; set; }
            public string Ho09 { get; set; }
            public string Ho10 { get; set; }
            public string Ho11 { get; set; }
            public string Ho12 { get; set; }
            public string Osszes { get; set; }
        }

        /// <summary>One posting line of the export.</summary>
        public class OsszesitoExportSor
        {
            public string Megnevezes { get; set; }
            public string Tartozik { get; set; }
            public string Kovetel { get; set; }
            public decimal? Osszeg { get; set; }
        }

        int HonapTol, HonapIg;

        public OsszesitoKimutatasRiport(int honapTol, int honapIg) : base("OsszesitoKimutatasRiport.rdlc")
        {
            HonapTol = honapTol;
            HonapIg = honapIg;
        }

        protected override IEnumerable<object> Sorok()
        {
            OsszesitoSzamitas ossz = new OsszesitoSzamitas();
            // Szamol runs first, then RiportAdatok returns the rows for the requested month range.
            ossz.Szamol(false, null);
            return ossz.RiportAdatok(HonapTol, HonapIg);
        }
    }

    /// <summary>Rows of the OEP supplementary sheet.</summary>
    public class OEPPotlapRiport
    {
        /// <summary>A non-regular income of the sheet.</summary>
        public class NemRendsz { }
    }
}
