using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    /// <summary>
    /// Hand-over of a generated return to ÁNYK: the list of errors and warnings of the return,
    /// the file written into the ÁNYK import folder, and buttons to browse, open and start ÁNYK.
    /// </summary>
    public class ANYKControl : UserControl
    {
        public Button tallozButton = new Button { Text = "Tallózás (Z)", Width = 150 };
        public Button ANYImportButton = new Button { Text = "ÁNYK import (O)", Width = 150 };
        public Button ANYMegnyitButton = new Button { Text = "Megnyitás (M)", Width = 150 };
        public Button ANYEllenorizButton = new Button { Text = "Ellenőrzés (E)", Width = 150 };
        readonly ListBox lista = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
        readonly Label fileLabel = new Label { Dock = DockStyle.Top, AutoEllipsis = true };
        string fileNev;

        /// <summary>The return file handed over to ÁNYK.</summary>
        public string FileNev
        {
            get { return fileNev; }
            set { fileNev = value; fileLabel.Text = value; }
        }

        public ANYKControl()
        {
            FlowLayoutPanel gombok = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            gombok.Controls.AddRange(new Control[] { tallozButton, ANYImportButton, ANYMegnyitButton, ANYEllenorizButton });
            Controls.Add(lista);
            Controls.Add(fileLabel);
            Controls.Add(gombok);
            tallozButton.Click += (s, e) =>
            {
                using (OpenFileDialog d = new OpenFileDialog { InitialDirectory = ImportMappa(), Filter = "XML fájlok|*.xml|Minden fájl|*.*" })
                    if (d.ShowDialog() == DialogResult.OK) FileNev = d.FileName;
            };
            ANYMegnyitButton.Click += (s, e) => Indit(FileNev);
            ANYImportButton.Click += (s, e) => Indit("abevjava_start");
            ANYEllenorizButton.Click += (s, e) => Indit("abevjava_start");
        }

        /// <summary>The ÁNYK import folder (abevjava\import in the user's folder); it is created when missing.</summary>
        public string ImportMappa()
        {
            string mappa = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "abevjava", "import");
            Directory.CreateDirectory(mappa);
            return mappa;
        }

        /// <summary>Lists the errors, then the warnings of the return; torles empties the list first.</summary>
        public void HibaLista(List<string> hibak, List<string> figyelmeztetesek, bool torles)
        {
            if (torles) lista.Items.Clear();
            foreach (string h in hibak ?? new List<string>()) lista.Items.Add("Hiba: " + h);
            foreach (string f in figyelmeztetesek ?? new List<string>()) lista.Items.Add("Figyelmeztetés: " + f);
            if (lista.Items.Count == 0) lista.Items.Add("A nyomtatvány hibátlan.");
        }

        static void Indit(string mit)
        {
            try { if (!string.IsNullOrEmpty(mit)) Process.Start(mit); }
            catch (Exception ex) { MsgBox.Hiba("Nem indítható: " + mit + "\n" + ex.Message, "Hiba"); }
        }
    }
}
