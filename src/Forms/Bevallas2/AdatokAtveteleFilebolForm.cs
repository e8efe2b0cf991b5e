/*
 * Creates a new client from an ÁNYK XML form file. Tallózás opens the file through
 * Nyomtatvany1808Import and shows the company and the taxpayers found in it, all ticked. Átvétel
 * checks that a file is loaded and that the new client id is given and not in use, then passes the
 * ticked tax ids and the id to the import and saves. On failure the PellaLorBer context is reset
 * so the partly created client is thrown away. The import's own row errors are shown after
 * success.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;

namespace Ber
{
    /// <summary>
    /// Új ügyfél a törzsadataival egy ÁNYK nyomtatvány-állományból: Tallózás után az állomány cége
    /// és adózói látszanak; a kijelölt adózók (alapból mind) az új azonosítójú ügyfélhez kerülnek.
    /// </summary>
    public class AdatokAtveteleFilebolForm : KeretForm
    {
        public enum Tipus { NyomtatvanyElozo08 }

        /// <summary>
        /// This stays null until a file opens successfully, and Atvetel refuses to run while it is
        /// null.
        /// </summary>
        private NyomtatvanyImportAlap import;
        private readonly Label cegLabel = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly TextBox vazonTextBox = new TextBox { Width = 120 };
        private readonly DataGridView adozokGrid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public AdatokAtveteleFilebolForm(string cim, Tipus tipus) : base(cim, null, new Panel { Dock = DockStyle.Fill })
        {
            Size = new Size(760, 520);
            adozokGrid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Atvesz", HeaderText = "Átvesz", FillWeight = 30 });
            foreach (string oszlop in new[] { "Nev", "Adozonosito", "TAJ", "SzuletesiIdo" })
                adozokGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = oszlop, HeaderText = oszlop, ReadOnly = true });
            // The Fill grid is added before the Top label. Docking handles the later-added control
            // first, so the label takes the top strip and the grid fills what is left.
            Controls[0].Controls.Add(adozokGrid);
            Controls[0].Controls.Add(cegLabel);
            EnterGomb = Gomb("Átvétel", (s, e) => Atvetel());
            gombPanel.Controls.Add(vazonTextBox);
            gombPanel.Controls.Add(new Label { Text = "Új ügyfél azonosító:", AutoSize = true, Margin = new Padding(10, 8, 0, 0) });
            Gomb("Tallózás...", (s, e) => Tallozas());
        }

        private void Tallozas()
        {
            using (OpenFileDialog d = new OpenFileDialog { Filter = "ÁNYK nyomtatvány (*.xml)|*.xml|Minden fájl|*.*" })
            {
                if (d.ShowDialog() != DialogResult.OK) return;
                import = new Nyomtatvany1808Import(d.FileName);
            }
            // The grid is cleared before Megnyit, so a file that fails to open leaves an empty
            // list and no loaded import.
            string cegNev, azonosito;
            adozokGrid.Rows.Clear();
            if (!import.Megnyit(out cegNev, out azonosito))
            {
                import = null;
                cegLabel.Text = "";
                return;
            }
            cegLabel.Text = cegNev + "  " + azonosito;
            // Every taxpayer starts ticked, and the first cell value true matches the Atvesz check
            // column.
            foreach (Adozo a in import.AdozoLista())
                adozokGrid.Rows.Add(true, a.Nev, a.Adozonosito, a.TAJ, a.SzuletesiIdo);
        }

        private void Atvetel()
        {
            // The typed id is normalised first, so the empty check and the duplicate lookup both
            // use the stored form.
            string vazon = Segedeszkoz.VAzonAdatbazisFormara(vazonTextBox.Text);
            if (import == null)
            {
                MsgBox.Figyelmeztetes("Válassza ki az átveendő állományt!", "Figyelem");
                return;
            }
            if (vazon == "" || DB.PellaLorBer.VALLAL.Any(v => v.VAzon == vazon))
            {
                MsgBox.Figyelmeztetes(vazon == "" ? "Adja meg az új ügyfél azonosítóját!" : "Ilyen azonosítójú ügyfél már van!", "Figyelem");
                return;
            }
            // Equals is used because an untouched or cleared check cell may hold null instead of a
            // bool. Only rows whose value is exactly true are taken.
            List<string> szemelyek = adozokGrid.Rows.Cast<DataGridViewRow>().Where(r => Equals(r.Cells["Atvesz"].Value, true))
                .Select(r => (string)r.Cells["Adozonosito"].Value).ToList();
            Cursor = Cursors.WaitCursor;
            try
            {
                import.Atvesz(szemelyek, vazon);
                // The client is saved in one call after the whole import, so a failure anywhere
                // before this point leaves nothing written.
                DB.SaveDB(true);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // The half-built client must not be saved later with other changes.
                DB.AdatbazisContextReset(ref DB.PellaLorBer);
                MsgBox.Hiba("Hiba az átvétel közben: " + ex.Message, "Hiba!");
                return;
            }
            Cursor = Cursors.Default;
            // A successful run can still list rows the import skipped, which are appended after
            // the confirmation.
            MsgBox.Informacio("Az ügyfél (" + vazon + ") átvétele elkészült." + (import.hibaLista.Count == 0 ? "" : "\n\n" + string.Join("\n", import.hibaLista)), "Átvétel");
        }
    }
}
