/*
 * A report with a single data source, whose default file name is the definition name without its
 * extension.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>A report of one data set given as a ready list of rows.</summary>
    public class RiportEgyszeru : RiportAlap
    {
        private IQueryable<object> Adatok;

        public RiportEgyszeru(string adatForrasNev, string definicioNev, IQueryable<object> adatok)
        {
            AdatForrasNev = adatForrasNev;
            DefinicioNev = definicioNev;
            FileNev = Path.GetFileNameWithoutExtension(definicioNev);
            Adatok = adatok;
        }

        public override List<ReportDataSource> AdatForras()
        {
            // ToList runs the query on every call, so each render reflects the data as it is at
            // that moment.
            return new List<ReportDataSource> { new ReportDataSource(AdatForrasNev, Adatok.ToList()) };
        }
    }
}
