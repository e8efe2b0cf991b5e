/*
 * Builds the data for a court-order or debt-certificate report about one employment record. The
 * constructor stores the record id, the decision list and a separate decision count, and the
 * MILlap flag chooses which of two report definitions is used. AdatForras refreshes the payroll
 * base tables, looks up the employment record and builds the debt sentence and the sick-leave day
 * total. It then returns two data sources: "DataSet" with zero or one row of company and person
 * data, and "Hatarozat" with the decision list unchanged.
 */
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Bírósági végzés
    /// MIL formanyomtatvány
    /// </summary>
    public class BirosagiVegzesMILRiport : RiportAlap
    {
        /// <summary>
        /// One row of the "Hatarozat" data source; the list is handed to the report as it is, so
        /// these property names are the field names the report sees.
        /// </summary>
        public struct Hatarozat
        {
            public string HatarozatSzam { get; set; }
            public string Szoveg { get; set; }
        }
        private int JogAzon;
        private List<Hatarozat> Hatarozatok;
        /// <summary>
        /// This is the number printed in the debt sentence. Hatarozatok.Count only decides whether
        /// the no-debt sentence is used, so the two can differ.
        /// </summary>
        private int HatarozatDarabszam;
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string CegAdoszam { get; set; }

        public string SzemelyNev { get; set; }
        public string SzuletesiNev { get; set; }
        public string TAJ { get; set; }
        public string SzemelyCim { get; set; }
        public string AnyjaNeve { get; set; }
        public string Adozaonosito { get; set; }
        public string SzuletesiHely { get; set; }
        public string SzuletesiDatum { get; set; }

        public string JoviszonyIdotartam { get; set; }
        public string TartozasokSzoveg { get; set; }
        public string BetegszabNap { get; set; }
        public string Varos_Datum { get; set; }

        public BirosagiVegzesMILRiport(int jogAzon, List<Hatarozat> hataroztok, bool MILlap, int hatarozatDarabszam)
        {
            JogAzon = jogAzon;
            Hatarozatok = hataroztok;
            HatarozatDarabszam = hatarozatDarabszam;
            // Both definitions are fed the same data source names, so AdatForras serves either
            // layout without branching.
            if (MILlap)
            {
                DefinicioNev = "MILReport.rdlc";
            }
            else
            {
                DefinicioNev = "TartozasIgazolasReport.rdlc";
            }
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Runs before any query below, so the payroll runs summed afterwards are read after
            // the refresh.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            ReportDataSource rd = new ReportDataSource();
            rd.Name = AdatForrasNev;

            // FirstOrDefault yields null when no record has this JogAzon. In that case the main
            // data source stays empty and the sick-leave total becomes 0.
            var Jogviszony = Adatbazis.DB.Jogviszonyok(false, false).FirstOrDefault(j=> j.JOGAZON==JogAzon);

            string tartozasSzoveg = "";
            // With an empty list the fixed no-debt sentence is used. With items present, a
            // HatarozatDarabszam of 3 gives the prefix followed by the formatted 3 and " db".
            if (Hatarozatok.Count == 0)
            {
                tartozasSzoveg = "A foglalkoztatott béréből jogerős határozat vagy jogszabály alapján levonandó tartozás nincs.";
            }
            else
            {
                tartozasSzoveg = "A foglalkoztatott bérét terhelő tartozások: " + MyExtensions.toStringOsszeg(HatarozatDarabszam) + " db";
            }

            // Takes every payroll run that is current (AKTUALIS) and not HOKOZI, flattens their
            // SZTAVOL absence rows, keeps those with TAVOKAZ 16 and sums NapokSzama. For example,
            // 2 days plus 3 days gives 5, which toStringHu then formats.
            string BetegszabSzamfejtett = MyExtensions.toStringHu(Jogviszony == null ? 0 : (((Decimal?)Jogviszony.SZAMFEJT.Where(sz => sz.AKTUALIS && !sz.HOKOZI).SelectMany(s => s.SZTAVOL).Where(ek => ek.TAVOKAZ == 16).Sum(ek => ek.NapokSzama)) ?? 0), 0, 0);

            List<object> TartozasAdat = new List<object>();
            if (Jogviszony != null)
            {
                var Tartozas = new
                {
                    Cegnev = Adatbazis.DB.vallalat.VNEV,
                    CegCim = Adatbazis.DB.vallalat.TeljesCim(),
                    Cegtaj = Adatbazis.DB.vallalat.ADOSZAM.AdoszamFormazasa(),
                    SzemelyNev = Jogviszony.SZEMELY.TeljesNev(),
                    SzuletesiNev = Jogviszony.SZEMELY.TeljesNev(Segedeszkoz.NevTipus.Szuletesi),
                    SzemelyCim = Jogviszony.SZEMELY.TeljesCim(),
                    SzemelyAdoAzon = Jogviszony.SZEMELY.ADOAZON,
                    SzemelyTAJ = Jogviszony.SZEMELY.TAJ.TAJFormazas(),
                    AnyjaNeve = Jogviszony.SZEMELY.TeljesNev(Segedeszkoz.NevTipus.Anyja),
                    szuletesHely = Jogviszony.SZEMELY.SZULHELY,
                    szuletesDatum = Jogviszony.SZEMELY.SZULIDO.toStringSpecHu(true),
                    JoviszonyIdotartam = Jogviszony.BELEPES.toStringSpecHu(false) + "-tól  " + Jogviszony.KILEPES.toStringSpecHu(false) + "-ig",
                    BetegszabNap = BetegszabSzamfejtett,
                    TartozasokSzoveg = tartozasSzoveg,
                    Varos_Datum = Jogviszony.SZEMELY.VALLAL.HELYSEG + ", " + Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true)
                };

                // Only one row is ever added, so the report's header fields bind to this single
                // record.
                TartozasAdat.Add(Tartozas);
            }
            // This list is empty when no employment record was found, and the report then gets no
            // header row.
            rd.Value = TartozasAdat;
            ReportDataSource rds2 = new ReportDataSource();
            rds2.Name = "Hatarozat";
            // The name must match the data set name in the report definition.
            rds2.Value = Hatarozatok;
            return new List<ReportDataSource> { rd, rds2 };
        }

    }
}
