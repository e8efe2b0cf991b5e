using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>Prints or saves a report (with its subreport) without showing it.</summary>
    public class RiportNyomtatas
    {
        private LocalReport Riport = new LocalReport();
        public PrintDocument reportPrintDocument = new PrintDocument();

        public RiportNyomtatas(RiportAlap foRiport, RiportAlap alRiport, bool fekvo)
        {
            foRiport.Beallit(Riport, alRiport);
            reportPrintDocument.DefaultPageSettings.Landscape = fekvo;
        }

        /// <summary>
        /// Printer: prints peldanySzam copies (or those of printerSettings, when given) and returns
        /// null. PDF, Word, Excel: returns the document as a stream when streambe is set, otherwise
        /// writes it to fileNev and returns null. The page range and device info are not used.
        /// </summary>
        public Stream Print(short peldanySzam, NyomtatasBeallitasForm.KimenetTipus tipus, string fileNev, bool streambe,
            PrinterSettings printerSettings, int lapTol, int lapIg, string eszkozInfo)
        {
            if (tipus == NyomtatasBeallitasForm.KimenetTipus.Nyomtatas)
            {
                if (printerSettings != null)
                    reportPrintDocument.PrinterSettings = printerSettings;
                else
                    reportPrintDocument.PrinterSettings.Copies = peldanySzam;
                string szoveg = Encoding.UTF8.GetString(Riport.Render("TEXT"));
                SzovegNyomtatas(reportPrintDocument, szoveg.Split(new[] { "\r\n" }, StringSplitOptions.None), new Font(FontFamily.GenericMonospace, 8));
                return null;
            }
            byte[] adat = Riport.Render(tipus.ToString());
            if (streambe)
                return new MemoryStream(adat);
            File.WriteAllBytes(fileNev, adat);
            return null;
        }

        /// <summary>Prints the lines top to bottom, as many pages as they need.</summary>
        internal static void SzovegNyomtatas(PrintDocument pd, IList<string> sorok, Font font)
        {
            int kovetkezo = 0;
            PrintPageEventHandler lap = (s, e) =>
            {
                float y = e.MarginBounds.Top;
                float magassag = font.GetHeight(e.Graphics);
                while (kovetkezo < sorok.Count && y + magassag <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(sorok[kovetkezo++], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += magassag;
                }
                e.HasMorePages = kovetkezo < sorok.Count;
            };
            pd.PrintPage += lap;
            try
            {
                pd.Print();
            }
            finally
            {
                pd.PrintPage -= lap;
            }
        }
    }
}
