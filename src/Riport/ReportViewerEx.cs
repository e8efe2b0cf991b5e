/*
 * Lets a main report and an optional subreport be attached as properties and rendered in a single
 * call.
 */
using System.ComponentModel;
using Microsoft.Reporting.WinForms;

namespace Ber.CustomControls
{
    /// <summary>ReportViewer showing FoRiport, with AlRiport as its subreport when given.</summary>
    public class ReportViewerEx : ReportViewer
    {
        public ReportViewerEx(IContainer container)
        {
            container?.Add(this);
        }

        public RiportAlap FoRiport { get; set; }
        public RiportAlap AlRiport { get; set; }

        public void Betolt()
        {
            // Reset drops any earlier definition before the new one is set. Without FoRiport, the
            // viewer refreshes empty.
            Reset();
            if (FoRiport != null)
                FoRiport.Beallit(LocalReport, AlRiport);
            RefreshReport();
        }
    }
}
