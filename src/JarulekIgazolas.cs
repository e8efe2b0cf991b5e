/*
 * Builds the single data source for the JarulekIgazolas.rdlc report, with one row for each
 * selected JOGVISZONY record. The constructor stores the selection (an explicit JOGAZON list or a
 * Tipus) and the cost-centre ordering flag, and AdatForras uses them when it runs its query. For
 * each record it reads the current SZAMFEJT rows and totals the contribution fields. It adds the
 * carried-over amounts stored on the record when that record's flag allows them. Every value is
 * formatted as a Hungarian display string before it goes into an anonymous row object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using Microsoft.Reporting.WinForms;

using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A RiportAlap subclass: the constructor sets the inherited DefinicioNev and AdatForrasNev,
    /// and AdatForras supplies the rows, so a new instance is ready to be handed to the report
    /// base.
    /// </summary>
    public class JarulekIgazolas : RiportAlap
    {
        /// <summary>
        /// Used only when KodLista is null, to pick which kind of records Jogviszonyok returns.
        /// </summary>
        Szamfejtes.Tipus Tipus;
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string CegAdoszam { get; set; }

        public string IdoszakTol { get; set; }
        public string IdoszakIg { get; set; }
        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }

        public string TAJ { get; set; }
        public string Cim { get; set; }
        public string SzuletesiNev { get; set; }
        public string AnyjaNeve { get; set; }
        public string SzuletesiHely { get; set; }
        public string SzuletesiDatum { get; set; }
        public string Beleps { get; set; }
        public string Kilepes { get; set; }
        public string NyugAlap { get; set; }
        public string CsKedvNyugJar { get; set; }
        public string NyugJar { get; set; }
        public string EgbiztAlap { get; set; }
        public string TermEgbiztJar { get; set; }
        public string CsKEdvTermEgbiztJar { get; set; }
        public string PenzEgbiztJar { get; set; }
        public string CsKEdvPenzEgbiztJar { get; set; }
        public string MunkaeroPiaciJar { get; set; }
        public bool Box_VI_Elrejt { get; set; }
        public string Szochj_KIVAAlap { get; set; }
        public string Szochj_KIVAAlapSzoveg { get; set; }
        public string FoglFizEgbiztMunkaAlap { get; set; }
        public string FoglFizEgbiztMunkaJar { get; set; }
        public bool Box_VII_Elrejt { get; set; }
        public string FoglEUSzolgJar { get; set; }
        public string FoglEUSzolgJarKedv { get; set; }
        public string SzochjMaganszemelyAlap { get; set; }
        public string SzochjMaganszemelyOsszeg { get; set; }

        public string Datum { get; set; }

        /// <summary>
        /// Null means every record of Tipus is reported; otherwise only records whose JOGAZON is in
        /// this list are reported, regardless of Tipus.
        /// </summary>
        List<int> KodLista;
        /// <summary>
        /// When true, the query is first ordered by cost-centre code, with records lacking a cost
        /// centre keyed as an empty string.
        /// </summary>
        bool Koltseghelyenkent;
        /// <summary>
        /// Tipus defaults to Vallalkozo and cost-centre ordering defaults to off, so new
        /// JarulekIgazolas(null) reports every Vallalkozo record.
        /// </summary>
        public JarulekIgazolas(List<int> kodLista, Szamfejtes.Tipus tipus = Szamfejtes.Tipus.Vallalkozo, bool koltseghelyenkent = false)
        {
            Tipus = tipus;
            KodLista = kodLista;
            Koltseghelyenkent = koltseghelyenkent;
            DefinicioNev = "JarulekIgazolas.rdlc";
            AdatForrasNev = "DataSet";
        }


        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            // The base tables for payroll calculations are refreshed before anything is queried,
            // so the sums below read data that has gone through that refresh.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            ReportDataSource rd = new ReportDataSource();
            rd.Name = AdatForrasNev;


            IQueryable<JOGVISZONY> JogviszonyLekerdezes;
            if (KodLista == null)
            {
                JogviszonyLekerdezes = Adatbazis.DB.Jogviszonyok(Tipus, false);
            }
            else
            {
                // The list is checked with Contains inside the query, so only matching JOGAZON
                // values come back from Jogviszonyok(false).
                JogviszonyLekerdezes = Adatbazis.DB.Jogviszonyok(false).Where(j => KodLista.Contains(j.JOGAZON));
            }

            if (Koltseghelyenkent)
            {
                JogviszonyLekerdezes = JogviszonyLekerdezes.OrderBy(j => j.KTGHELY1 == null ? "" : j.KTGHELY1.Kod);
            }

            List<object> szovegek = new List<object>();
            // ToList runs the query once, before the loop starts. The per-record SZAMFEJT reads
            // inside the loop then work on a list already held in memory.
            foreach (JOGVISZONY jogviszony in JogviszonyLekerdezes.OrderBy(j => j.SZEMELY.VEZNEV).ToList())
            {
                // Pending window messages are processed on every record, because the loop runs on
                // the calling UI thread and can take long for many records.
                Application.DoEvents();
                // Only rows with AKTUALIS true and HOKOZI false are included. Every total below is
                // summed over this list, and an empty list gives zero totals.
                List<SZAMFEJT> szamfejtesek = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(sz => sz.JOGAZON == jogviszony.JOGAZON && sz.AKTUALIS == true && sz.HOKOZI == false).ToList();
                string adoKotelezettseg = "";
                string adoKotelezettsegSzoveg = "";

                // The company's KIVA status picks both the base shown in that report field and its
                // label. The label is passed through FixHossz(42) in both branches.
                if (Szamfejtes.KIVASzerintAdozik(Adatbazis.DB.vallalat))
                {
                    adoKotelezettseg = (szamfejtesek.Sum(sz => sz.KIVAAlap) ?? 0M).toStringHu();
                    adoKotelezettsegSzoveg = "Kisvállalati adóalapba tartozó jövedelem:".FixHossz(42);
                }
                else
                {
                    // The non-KIVA base adds three fields per row: the SzocHo base, the employer
                    // amount to be combined, and the apprentice amount.
                    adoKotelezettseg = szamfejtesek.Sum(sz => sz.SzocHoAdoAlap + sz.SzochjMunkaltatoOsszevonandoAlap + sz.SzochjMunkaltatoSzakmunkasTanuloOsszeg).toStringHu();
                    adoKotelezettsegSzoveg = "Szociális hozzájárulási adó alapja:".FixHossz(42);

                }

                // Company name, address and tax number are the same for every row, but they are
                // read again on each pass.
                string vallalatNev = Adatbazis.DB.vallalat.VNEV;
                string vallalatCim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat);
                string vallalatAdoszam = Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM);

                // The period is clipped to the year: it starts at the later of entry date and
                // January 1, and a missing entry date falls back to January 1 itself.
                string idoSzakTol = Segedeszkoz.Kesobbi(jogviszony.BELEPES ?? Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapEleje(1)).toStringSpecHu();
                // The end is clipped the same way as the start: the earlier of exit date and the
                // end of month 12 is taken. A missing exit becomes TavoliJovo, so December's end
                // is used; an exit in March keeps the March date.
                string idoSzakIg = Segedeszkoz.Korabbi(jogviszony.KILEPES ?? Segedeszkoz.TavoliJovo, Segedeszkoz.HonapVege(12)).toStringSpecHu();

                string szemelyNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
                string koltseghelyKod = jogviszony.KTGHELY1 != null ? jogviszony.KTGHELY1.Kod : "";
                string koltseghelyNev = jogviszony.KTGHELY1 != null ? jogviszony.KTGHELY1.KTGNEV : "";

                string tajszam = Segedeszkoz.TAJFormazas(jogviszony.SZEMELY.TAJ);
                string lakcim = Segedeszkoz.TeljesCim(jogviszony.SZEMELY);
                string szuletesiNev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Szuletesi);
                string anyjaNeve = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Anyja);
                string szuletesiHely = jogviszony.SZEMELY.SZULHELY;
                string szuletesiDatum = jogviszony.SZEMELY.SZULIDO.toStringSpecHu(true);
                // Unlike the period bounds, these are the raw entry and exit dates, passed
                // straight to toStringSpecHu(true).
                string jogviszonyKezdete = jogviszony.BELEPES.toStringSpecHu(true);
                string jogviszonyVege = jogviszony.KILEPES.toStringSpecHu(true);

                // Each contribution total follows this pattern: the payroll sum plus a carried
                // amount, but only when HozottJarulekAdatokIgazolasra is true, and a null carried
                // amount counts as 0. For example, a payroll sum of 100000 and a carried base of
                // 50000 give 150000 with the flag set and 100000 without it.
                string nyugdijAlap = (szamfejtesek.Sum(sz => sz.NyugdijJarulekAlap + sz.NugdijJarulekAlapFelszDij) + (jogviszony.HozottJarulekAdatokIgazolasra ? (jogviszony.HozottElozoNyugdijJarulekAlap ?? 0M) : 0)).toStringHu();
                string csaladiKedvNyugdijJarul = (szamfejtesek.Sum(sz => sz.CsaladiKedvNyugdijjarOsszeg) + (jogviszony.HozottJarulekAdatokIgazolasra ? (jogviszony.HozottNyugdijJarulekKedv ?? 0M) : 0)).toStringHu();
                string nyugdijJarulek = (szamfejtesek.Sum(sz => sz.NyugdijjJarulekOsszeg + sz.NugdijJarulekOsszegFelszDij) + (jogviszony.HozottJarulekAdatokIgazolasra ? (jogviszony.HozottNyugdijJarulekLevont ?? 0M) : 0)).toStringHu();
                string egeszsegbiztositasiAlap = (szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekAlap) + (jogviszony.HozottJarulekAdatokIgazolasra ? (jogviszony.HozottElozoEgbiztJarulekAlap ?? 0M) : 0)).toStringHu();
                // This total (family-discount in-kind amounts) goes to the report field
                // CsKEdvTermEgbiztJar, and the next total goes to TermEgbiztJar.
                string termEgeszsegBiztJarulek = (szamfejtesek.Sum(sz => sz.CsaladiKedvTermbenijarOsszeg) + (jogviszony.HozottJarulekAdatokIgazolasra ? (jogviszony.HozottTermEgbiztJarulekKedv ?? 0M) : 0)).toStringHu();
                string termEgeszsegBiztJarulekKezdvezmeny = (szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekOsszeg) + (jogviszony.HozottJarulekAdatokIgazolasra ? (jogviszony.HozottTermEgbiztJarulekLevont ?? 0M) : 0)).toStringHu();
                // The same split applies here: this total feeds CsKEdvPenzEgbiztJar, and the next
                // feeds PenzEgbiztJar.
                string penzbeliEgeszsegBiztJarulek = (szamfejtesek.Sum(sz => sz.CsaladiKedvPenzbenijarOsszeg) + (jogviszony.HozottJarulekAdatokIgazolasra ? (jogviszony.HozottPenzbEgbiztJarulekKedv ?? 0M) : 0)).toStringHu();
                string penzbeliEgeszsegBiztJarulekKezdvezmeny = (szamfejtesek.Sum(sz => sz.PenzbeliEgeszsegBiztJarulekOsszeg) + (jogviszony.HozottJarulekAdatokIgazolasra ? (jogviszony.HozottPenzbEgbiztJarulekLevont ?? 0M) : 0)).toStringHu();
                string munkaeroPiacJarulek = (szamfejtesek.Sum(sz => sz.MunkaeroPiaciJarulekOsszeg) + (jogviszony.HozottJarulekAdatokIgazolasra ? (jogviszony.HozottMunkaPiaciJarLevont ?? 0M) : 0)).toStringHu();
                string szocHozzFizetendo6os = adoKotelezettseg;
                string szocHozzFizetendo6osSzoveg = adoKotelezettsegSzoveg;
                // These two report fields are always the formatted value of zero; nothing from the
                // payroll rows feeds them.
                string kisvallalkozotokMOJarulkaNyilvanKell = decimal.Zero.toStringHu();
                string egyeldmegFizKedvezmenyt = decimal.Zero.toStringHu();
                // The EU service totals have no carried-over part, and a null sum is shown as 0.
                string egyeldmegFizEllatJarulek = (szamfejtesek.Sum(sz => sz.EUSzolgaltatasiJarulekOsszeg) ?? 0M).toStringHu();
                string egyeldmegFizEllatJarulekKedvenzmeny = (szamfejtesek.Sum(sz => sz.EUSzolgaltatasiJarulekKedvezmeny) ?? 0M).toStringHu();
                // Box VII is hidden only when both EU totals are zero; a nonzero value in either
                // one keeps it visible.
                bool box_VII_Elrejt = (szamfejtesek.Sum(sz => sz.EUSzolgaltatasiJarulekOsszeg) ?? 0M) == 0 && (szamfejtesek.Sum(sz => sz.EUSzolgaltatasiJarulekKedvezmeny) ?? 0M) == 0;
                string maganSzemelyOsszesen = szamfejtesek.Sum(sz => sz.SzochjMaganszemelyAlap).toStringHu();
                string maganSzemelyFizetendoOsszesen = szamfejtesek.Sum(sz => sz.SzochjMaganszemelyOsszeg).toStringHu();

                // The report reads these rows by property name, so renaming a member here breaks
                // the matching field in the report definition.
                var ertek = new
                {
                    Cegnev = vallalatNev,
                    CegCim = vallalatCim,
                    CegAdoszam = vallalatAdoszam,
                    IdoszakTol = idoSzakTol,
                    IdoszakIg = idoSzakIg,
                    SzemelyNev = szemelyNev,
                    KoltseghelyKod = koltseghelyKod,
                    KoltseghelyNev = koltseghelyNev,
                    TAJ = tajszam,
                    Cim = lakcim,
                    SzuletesiNev = szuletesiNev,
                    AnyjaNeve = anyjaNeve,
                    SzuletesiHely = szuletesiHely,
                    SzuletesiDatum = szuletesiDatum,
                    Beleps = jogviszonyKezdete,
                    Kilepes = jogviszonyVege,
                    NyugAlap = nyugdijAlap,
                    CsKedvNyugJar = csaladiKedvNyugdijJarul,
                    NyugJar = nyugdijJarulek,
                    EgbiztAlap = egeszsegbiztositasiAlap,
                    TermEgbiztJar = termEgeszsegBiztJarulekKezdvezmeny,
                    CsKEdvTermEgbiztJar = termEgeszsegBiztJarulek,
                    PenzEgbiztJar = penzbeliEgeszsegBiztJarulekKezdvezmeny,
                    CsKEdvPenzEgbiztJar = penzbeliEgeszsegBiztJarulek,
                    MunkaeroPiaciJar = munkaeroPiacJarulek,
                    Szochj_KIVAAlap = szocHozzFizetendo6os,
                    Szochj_KIVAAlapSzoveg = szocHozzFizetendo6osSzoveg,
                    FoglFizEgbiztMunkaAlap = kisvallalkozotokMOJarulkaNyilvanKell,
                    FoglFizEgbiztMunkaJar = egyeldmegFizKedvezmenyt,
                    FoglEUSzolgJar = egyeldmegFizEllatJarulek,
                    FoglEUSzolgJarKedv = egyeldmegFizEllatJarulekKedvenzmeny,
                    Box_VII_Elrejt = box_VII_Elrejt,
                    SzochjMaganszemelyAlap = maganSzemelyOsszesen,
                    SzochjMaganszemelyOsszeg = maganSzemelyFizetendoOsszesen,
                    Box_VI_Elrejt = (szamfejtesek.Sum(sz => sz.SzochjMaganszemelyAlap) == 0),
                    Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true)

                };

                // One row is added per record, in the loop's order, even when the record has no
                // SZAMFEJT rows and all its totals are zero.
                szovegek.Add(ertek);
            }
            // The ReportDataSource name comes from AdatForrasNev ("DataSet") and has to match the
            // dataset name inside the report definition.
            rd.Value = szovegek;
            return new List<Microsoft.Reporting.WinForms.ReportDataSource>() { rd };
        }
    }
}
