using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Base of the ReportViewer (.rdlc) reports: a subclass names its definition (DefinicioNev,
    /// shipped in Riport\rdlc) and returns its data in AdatForras; ReportViewerEx and
    /// RiportNyomtatas load it into a LocalReport with Beallit.
    /// </summary>
    public class RiportAlap
    {
        protected List<ReportParameter> Parameterek = new List<ReportParameter>();

        public string DefinicioNev { get; set; }
        public string AdatForrasNev { get; set; }
        /// <summary>Suggested name of the saved file, without extension.</summary>
        public string FileNev { get; set; }

        public string DefinicioUtvonal
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Riport", "rdlc", DefinicioNev); }
        }

        public virtual List<ReportDataSource> AdatForras()
        {
            return new List<ReportDataSource>();
        }

        public void ParameterHozzaad(ReportParameter parameter)
        {
            Parameterek.Add(parameter);
        }

        /// <summary>A percentage for labels, e.g. Sz(19.5M, 1) = "19,5%", Sz(13M, 1) = "13%".</summary>
        protected string Sz(decimal szazalek, int tizedesjegy)
        {
            return szazalek.ToString("0." + new string('#', tizedesjegy), new CultureInfo("hu-HU")) + "%";
        }

        /// <summary>
        /// Loads this report into lr; alRiport, when given, is the subreport "AlRiport" of this
        /// definition (the frame reports), fed through SubreportProcessing.
        /// </summary>
        public void Beallit(LocalReport lr, RiportAlap alRiport)
        {
            lr.ReportPath = DefinicioUtvonal;
            lr.DataSources.Clear();
            foreach (ReportDataSource ds in AdatForras())
                lr.DataSources.Add(ds);
            lr.SetParameters(Parameterek);
            if (alRiport != null)
            {
                using (FileStream f = File.OpenRead(alRiport.DefinicioUtvonal))
                    lr.LoadSubreportDefinition("AlRiport", f);
                List<ReportDataSource> alForrasok = alRiport.AdatForras();
                lr.SubreportProcessing += (s, e) => alForrasok.ForEach(e.DataSources.Add);
                lr.SetParameters(alRiport.Parameterek);
            }
        }
    }
}
