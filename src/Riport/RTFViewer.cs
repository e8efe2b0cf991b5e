/*
 * Wraps a read-only RichTextBox that shows the RTF produced by Riport. Betolt must run before
 * Print for printer or PDF output, because those outputs read the lines currently in the box.
 * Every other output calls Riport.Dokumentum again.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    /// <summary>
    /// Shows an RTF document (Riport) and prints or saves it: the printer and PDF get its text,
    /// Word gets the RTF itself.
    /// </summary>
    public class RTFViewer : UserControl
    {
        private RichTextBox rtfBox = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = Color.White };

        public RTFViewer()
        {
            Controls.Add(rtfBox);
        }

        public RTFRiportAlap Riport { get; set; }
        public string RiportFileNev { get; set; }
        public bool KulsoFiletHasznal { get; set; }
        public string DokumentumNev { get; set; }
        public JOGVISZONY jogviszony { get; set; }
        public SZAMFEJT szamfejt { get; set; }
        public SZEMELY szemely { get; set; }
        public VALLAL vallalat { get; set; }

        public bool ReadOnly
        {
            get { return rtfBox.ReadOnly; }
            set { rtfBox.ReadOnly = value; }
        }

        public int ZoomPercent
        {
            // ZoomFactor 1.0 means 100 percent; for example, 1.25 reads as 125 and setting 150
            // gives 1.5. The cast truncates, so 1.254 reads as 125.
            get { return (int)(rtfBox.ZoomFactor * 100); }
            set { rtfBox.ZoomFactor = value / 100f; }
        }

        public void Clear()
        {
            rtfBox.Clear();
        }

        /// <summary>letrehoz: the report fills its fields first; megjelenit: shown from its top.</summary>
        public void Betolt(bool letrehoz, bool megjelenit)
        {
            if (letrehoz)
                Riport.Letrehoz();
            // Riport must be set before Betolt is called. Dokumentum is read after Letrehoz, so
            // freshly filled fields appear in the box.
            rtfBox.Rtf = Riport.Dokumentum();
            if (megjelenit)
            {
                // Moving the caret to the start and scrolling to it brings the top of the document
                // into view.
                rtfBox.SelectionStart = 0;
                rtfBox.ScrollToCaret();
            }
        }

        public Stream Print(short peldanySzam, NyomtatasBeallitasForm.KimenetTipus tipus, string fileNev, bool streambe, PrinterSettings printerSettings)
        {
            if (tipus == NyomtatasBeallitasForm.KimenetTipus.Nyomtatas)
            {
                PrintDocument pd = new PrintDocument { DocumentName = DokumentumNev ?? "" };
                // When printer settings are passed in, peldanySzam is ignored and the copy count
                // in those settings applies.
                if (printerSettings != null)
                    pd.PrinterSettings = printerSettings;
                else
                    pd.PrinterSettings.Copies = peldanySzam;
                RiportNyomtatas.SzovegNyomtatas(pd, rtfBox.Lines, rtfBox.Font);
                return null;
            }
            // Any type other than PDF reaching this point gets the report's RTF encoded as ASCII,
            // where characters outside ASCII become '?'.
            byte[] adat = tipus == NyomtatasBeallitasForm.KimenetTipus.PDF ? PDFManager.Szovegbol(rtfBox.Lines) : Encoding.ASCII.GetBytes(Riport.Dokumentum());
            // With streambe set, the bytes come back in a MemoryStream and fileNev is not used.
            // Otherwise the bytes overwrite fileNev and the method returns null.
            if (streambe)
                return new MemoryStream(adat);
            File.WriteAllBytes(fileNev, adat);
            return null;
        }
    }
}
