using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Ber
{
    /// <summary>PDF output with PDFsharp: merging documents and writing plain text.</summary>
    public static class PDFManager
    {
        /// <summary>
        /// Writes the documents one after the other into fileNev, protected by jelszo when it is
        /// not empty. A stream may occur more than once (copies); the streams are left open.
        /// </summary>
        public static void Osszefuz(List<Stream> dokumentumok, string fileNev, string jelszo)
        {
            using (PdfDocument cel = new PdfDocument())
            {
                foreach (Stream s in dokumentumok.Where(d => d != null))
                {
                    MemoryStream m = new MemoryStream();
                    s.Position = 0;
                    s.CopyTo(m);
                    m.Position = 0;
                    using (PdfDocument forras = PdfReader.Open(m, PdfDocumentOpenMode.Import))
                        foreach (PdfPage lap in forras.Pages)
                            cel.AddPage(lap);
                }
                if (!string.IsNullOrEmpty(jelszo))
                {
                    cel.SecuritySettings.UserPassword = jelszo;
                    cel.SecuritySettings.OwnerPassword = jelszo;
                }
                cel.Save(fileNev);
            }
        }

        /// <summary>
        /// The lines on A4 pages in DejaVu Sans Mono, as many pages as they need: tabs stop at every 12th column (the report columns),
        /// a line longer than the page is wrapped at its last space that fits.
        /// </summary>
        public static byte[] Szovegbol(IList<string> sorok)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new DejaVuBetukeszlet();
            XFont font = new XFont("DejaVu Sans Mono", 9);
            const int laponkent = 70, szelesseg = 100;
            List<string> tordelt = new List<string>();
            foreach (string sor in sorok)
            {
                string s = "";
                foreach (char c in sor)
                    s += c == '\t' ? new string(' ', 12 - s.Length % 12) : c.ToString();
                while (s.Length > szelesseg)
                {
                    int v = s.LastIndexOf(' ', szelesseg);
                    if (v <= 0) v = szelesseg;
                    tordelt.Add(s.Substring(0, v));
                    s = s.Substring(v).TrimStart();
                }
                tordelt.Add(s);
            }
            sorok = tordelt;
            using (PdfDocument doc = new PdfDocument())
            {
                for (int i = 0; i == 0 || i < sorok.Count; i += laponkent)
                    using (XGraphics g = XGraphics.FromPdfPage(doc.AddPage()))
                        for (int j = i; j < Math.Min(sorok.Count, i + laponkent); j++)
                            g.DrawString(sorok[j], font, XBrushes.Black, 30, 50 + (j - i) * 11);
                MemoryStream m = new MemoryStream();
                doc.Save(m, false);
                return m.ToArray();
            }
        }

        /// <summary>PDFsharp has no fonts of its own off Windows: DejaVu from the system font folder.</summary>
        class DejaVuBetukeszlet : IFontResolver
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
    }
}
