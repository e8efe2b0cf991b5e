// Stand-in for Microsoft.Reporting.WinForms (Microsoft ReportViewer, not served by any registry):
// ReportDataSource, ReportParameter, LocalReport and the ReportViewer control, with only the
// members the program calls. It does not lay out the .rdlc design: it prints the report's own
// content so that a person can read it -- the title (the definition's Description or file name),
// the parameters (one "name: value" line each), then every data set the definition names (in its
// order) and, for each Subreport element, the data sets handed over in SubreportProcessing. A data
// set of at most six columns is a table, a wider one is one "field: value" block per row. Render
// gives "PDF" (PDFsharp, DejaVu Sans Mono), "WORD" (RTF), "EXCEL" (HTML tables) and "TEXT" (the
// program prints it).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object dataSourceValue) { Name = name; Value = dataSourceValue; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Values.Add(value); }
        public string Name { get; set; }
        public StringCollection Values { get; } = new StringCollection();
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath, IList<string> names) { ReportPath = reportPath; DataSourceNames = names; }
        public string ReportPath { get; private set; }
        public IList<string> DataSourceNames { get; private set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class LocalReport
    {
        readonly List<ReportParameter> parameterek = new List<ReportParameter>();
        readonly Dictionary<string, XDocument> alDefiniciok = new Dictionary<string, XDocument>();

        public string ReportPath { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        public event SubreportProcessingEventHandler SubreportProcessing;

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                parameterek.RemoveAll(r => r.Name == p.Name);
                parameterek.Add(p);
            }
        }

        public void LoadSubreportDefinition(string reportName, Stream report)
        {
            alDefiniciok[reportName] = XDocument.Load(report);
        }

        public byte[] Render(string format)
        {
            List<Tabla> tablak = new List<Tabla>();
            XDocument def = XDocument.Load(ReportPath);
            string cim = Elemek(def, "Description").Select(e => e.Value).FirstOrDefault() ?? Path.GetFileNameWithoutExtension(ReportPath);
            tablak.Add(new Tabla
            {
                Cim = cim,
                Oszlopok = parameterek.Select(p => p.Name).ToList(),
                Sorok = { parameterek.Select(p => string.Join(", ", p.Values.Cast<string>())).ToList() }
            });
            Adatok(def, DataSources, tablak);
            // SubreportProcessing is raised once for each Subreport element that has a ReportName.
            // The real LocalReport raises it for each instance of the subreport as it is
            // processed.
            foreach (string nev in Elemek(def, "Subreport").SelectMany(s => Elemek(s, "ReportName")).Select(e => e.Value))
            {
                XDocument alDef;
                alDefiniciok.TryGetValue(nev, out alDef);
                var args = new SubreportProcessingEventArgs(nev, alDef == null ? new List<string>() : AdatkeszletNevek(alDef));
                SubreportProcessing?.Invoke(this, args);
                Adatok(alDef, args.DataSources, tablak);
            }
            switch (format.ToUpperInvariant())
            {
                case "PDF": return Pdf(Sorok(tablak));
                case "WORD": return Encoding.ASCII.GetBytes(Rtf(Sorok(tablak)));
                case "EXCEL": return Encoding.UTF8.GetBytes(Html(tablak));
                case "TEXT": return Encoding.UTF8.GetBytes(string.Join("\r\n", Sorok(tablak)));
            }
            throw new NotSupportedException(format);
        }

        class Tabla
        {
            public string Cim;
            public List<string> Oszlopok = new List<string>();
            public List<List<string>> Sorok = new List<List<string>>();
        }

        static IEnumerable<XElement> Elemek(XContainer x, string nev)
        {
            return x.Descendants().Where(e => e.Name.LocalName == nev);
        }

        static List<string> AdatkeszletNevek(XDocument def)
        {
            return Elemek(def, "DataSet").Select(e => (string)e.Attribute("Name")).ToList();
        }

        /// <summary>The data sets named by the definition in its order; with no definition, all given.</summary>
        static void Adatok(XDocument def, IEnumerable<ReportDataSource> forrasok, List<Tabla> tablak)
        {
            // Data sets that the definition names but that have no matching data source are
            // skipped here. Microsoft's LocalReport instead stops rendering with an error saying
            // that no data source instance was supplied.
            IEnumerable<ReportDataSource> sorrend = def == null ? forrasok
                : AdatkeszletNevek(def).Select(n => forrasok.FirstOrDefault(f => f.Name == n)).Where(f => f != null);
            foreach (ReportDataSource f in sorrend)
            {
                Tabla t = new Tabla { Cim = f.Name };
                // A DataTable value is not IEnumerable, so here it gives an empty table, whereas
                // the real ReportDataSource reads its rows. The columns come from the first item's
                // public properties, not from the data set's field list in the definition.
                List<object> sorok = (f.Value as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
                var tulajdonsagok = sorok.Count == 0 ? new System.Reflection.PropertyInfo[0] : sorok[0].GetType().GetProperties();
                t.Oszlopok = tulajdonsagok.Select(p => p.Name).ToList();
                foreach (object sor in sorok)
                    t.Sorok.Add(tulajdonsagok.Select(p => Convert.ToString(p.GetValue(sor, null))).ToList());
                tablak.Add(t);
            }
        }

        static List<string> Sorok(List<Tabla> tablak)
        {
            List<string> s = new List<string>();
            foreach (Tabla t in tablak)
            {
                s.Add(t.Cim);
                s.Add(new string('=', t.Cim.Length));
                if (t.Oszlopok.Count > 6 || t == tablak[0])
                {
                    int w = t.Oszlopok.Select(o => o.Length).DefaultIfEmpty(0).Max();
                    foreach (List<string> sor in t.Sorok)
                    {
                        for (int i = 0; i < sor.Count; i++)
                            s.Add(t.Oszlopok[i].PadRight(w) + ": " + sor[i]);
                        s.Add("");
                    }
                }
                else if (t.Oszlopok.Count > 0)
                {
                    int[] w = t.Oszlopok.Select((o, i) => t.Sorok.Select(r => r[i].Length).Concat(new[] { o.Length }).Max()).ToArray();
                    foreach (List<string> sor in new[] { t.Oszlopok }.Concat(t.Sorok))
                        s.Add(string.Join(" | ", sor.Select((c, i) => c.PadRight(w[i]))));
                }
                s.Add("");
            }
            return s;
        }

        static string Html(List<Tabla> tablak)
        {
            Func<string, string> e = System.Net.WebUtility.HtmlEncode;
            StringBuilder h = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>");
            foreach (Tabla t in tablak)
            {
                h.Append("<h3>").Append(e(t.Cim)).Append("</h3><table border=\"1\">");
                foreach (List<string> sor in new[] { t.Oszlopok }.Concat(t.Sorok))
                    h.Append("<tr>").Append(string.Concat(sor.Select(c => "<td>" + e(c) + "</td>"))).Append("</tr>");
                h.Append("</table>");
            }
            return h.Append("</body></html>").ToString();
        }

        static string Rtf(List<string> sorok)
        {
            StringBuilder r = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fmodern Courier New;}}\fs16 ");
            foreach (string sor in sorok)
            {
                foreach (char c in sor)
                    r.Append(c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? "\\u" + (int)c + "?" : c.ToString());
                r.Append("\\par\r\n");
            }
            return r.Append("}").ToString();
        }

        /// <summary>A4 pages of monospace lines; the font shrinks (down to 5 pt) to fit the longest line.</summary>
        static byte[] Pdf(List<string> sorok)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new DejaVuFontResolver();
            // Trailing empty lines would make a blank last page, whose empty content stream PDFsharp writes broken.
            sorok = sorok.Take(sorok.FindLastIndex(s => s != "") + 1).ToList();
            double meret = Math.Max(5, Math.Min(9, 520 / (0.6 * Math.Max(1, sorok.Max(s => s.Length)))));
            XFont font = new XFont("DejaVu Sans Mono", meret);
            PdfDocument doc = new PdfDocument();
            int laponkent = (int)(770 / (meret * 1.2));
            for (int i = 0; i < sorok.Count; i += laponkent)
            {
                using (XGraphics g = XGraphics.FromPdfPage(doc.AddPage()))
                    for (int j = i; j < Math.Min(sorok.Count, i + laponkent); j++)
                        g.DrawString(sorok[j], font, XBrushes.Black, 36, 40 + (j - i + 1) * meret * 1.2);
            }
            using (MemoryStream m = new MemoryStream())
            {
                doc.Save(m);
                return m.ToArray();
            }
        }
    }

    /// <summary>Serves DejaVu Sans Mono from /usr/share/fonts/truetype/dejavu (PDFsharp has no fonts of its own off Windows).</summary>
    class DejaVuFontResolver : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold ? "DejaVuSansMono-Bold" : "DejaVuSansMono");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Path.Combine("/usr/share/fonts/truetype/dejavu", faceName + ".ttf"));
        }
    }

    /// <summary>Shows the report as text (see the top of this file).</summary>
    public class ReportViewer : UserControl
    {
        readonly TextBox szoveg = new TextBox
        {
            Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
            Dock = DockStyle.Fill, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9)
        };

        public ReportViewer()
        {
            Controls.Add(szoveg);
        }

        public LocalReport LocalReport { get; private set; } = new LocalReport();
        /// <summary>
        /// These three flags are stored but change nothing in this stub. In the real control they
        /// show or hide the credential prompts, the document map button and the progress indicator.
        /// </summary>
        public bool ShowCredentialPrompts { get; set; }
        public bool ShowDocumentMapButton { get; set; }
        public bool ShowProgress { get; set; }

        public void Reset()
        {
            LocalReport = new LocalReport();
            szoveg.Clear();
        }

        public void RefreshReport()
        {
            try
            {
                // This renders at once on the calling thread and puts any exception's message into
                // the text box instead of throwing. The real control processes the report in the
                // background.
                szoveg.Text = Encoding.UTF8.GetString(LocalReport.Render("TEXT"));
            }
            catch (Exception ex)
            {
                szoveg.Text = ex.Message;
            }
        }
    }
}
