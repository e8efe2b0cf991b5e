/*
 * Edits one person's record. On load it finds the person by AktualisSzemelyAzon, binds the fields
 * through kotes, and fills the qualification and attachment grids with each row tagged by its
 * entity ID. It then loads the person's employments and the simplified-employment day counts. Grid
 * edits stay in the grid until AdatokMentese matches rows to entities by tag, writes them, saves,
 * and then stores the new IDs back into the tags. Deletes mark entities for deletion in the
 * context at once, so they reach the database at the next SaveDB. While an employment form is open
 * this form is disabled, and that form's close event re-enables it and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using ClassExtensions;
using Ber.CustomControls;

namespace Ber
{
    public partial class SzemelyTorzsForm : OsForm
    {
        private void VegzettsegTorlesButton_Click(object sender, EventArgs e)
        { 
            // The placeholder new row has no entity and cannot be removed from the grid, so it is
            // skipped.
            if (VegzettsegGridView.CurrentRow == null || VegzettsegGridView.CurrentRow.IsNewRow) return;
            if (MsgBox.Kerdes("Biztos hogy törli a kiválasztott végzettséget?"
                , "Kérdés", MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes) return;

            // A row added but never saved has a null Tag, so no entity matches and only the grid
            // row goes. The cast to int? lets a null tag compare without throwing.
            Vegzettseg backup = szemely.Vegzettseg.FirstOrDefault(v => v.ID == (int?)VegzettsegGridView.CurrentRow.Tag);
            // DeleteObject only marks the entity, so the database row is removed at the next
            // SaveDB, together with the other changes.
            if (backup != null) Adatbazis.DB.PellaLorBer.DeleteObject(backup);

            VegzettsegGridView.Rows.Remove(VegzettsegGridView.CurrentRow);
        }

        private void CsatMegnyitButton_Click(object sender, EventArgs e)
        {
            if (CsatolmanyokDataGridView.CurrentRow == null) return;
            try
            {
                using (new HourGlass())
                {
                    // The stored path is handed to the shell, which opens it with its associated
                    // program. A missing or invalid path throws and is reported below.
                    System.Diagnostics.Process.Start(CsatolmanyokDataGridView.CurrentRow.Cells[FILENEV.Index].FormattedValue.ToString());
                }
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Az állomány nem nyitható meg!", ex);
            }
        }

        private void CsatTorlesButton_Click(object sender, EventArgs e)
        {
            if (CsatolmanyokDataGridView.CurrentRow == null) return;
            if (MsgBox.Kerdes("Biztos hogy törli a kiválasztott bejegyzést?"
                , "Kérdés", MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes) return;

            // The entity is found by the row's Tag, as for qualifications, so unsaved rows match
            // nothing and only leave the grid.
            Csatolmany backup = szemely.Csatolmany.FirstOrDefault(v => v.ID == (int?)CsatolmanyokDataGridView.CurrentRow.Tag);
            if (backup != null) Adatbazis.DB.PellaLorBer.DeleteObject(backup);

            CsatolmanyokDataGridView.Rows.Remove(CsatolmanyokDataGridView.CurrentRow);
        }

        private void CsatolmanyokDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the browse button column open the file dialog; clicks in other cells
            // do nothing.
            if (CsatolmanyokDataGridView.CurrentCell == null || CsatolmanyokDataGridView.CurrentCell.ColumnIndex != BROWSEGOMB.Index) return;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the grid cell changes here; the Csatolmany entity takes the path when
                // AdatokMentese runs.
                CsatolmanyokDataGridView.CurrentRow.Cells[FILENEV.Index].Value = openFileDialog.FileName;
            }
        }

        private void CsatUjButton_Click(object sender, EventArgs e)
        {
            // Rows.Add returns the new row's index. The row has no Tag, so the next save creates a
            // new entity for it.
            int i = CsatolmanyokDataGridView.Rows.Add();
            CsatolmanyokDataGridView.CurrentCell = CsatolmanyokDataGridView.Rows[i].Cells[FILENEV.Index];
            ActiveControl = CsatolmanyokDataGridView;
        }

        private void VegzettsegUjButton_Click(object sender, EventArgs e)
        {
            int i = VegzettsegGridView.Rows.Add();
            VegzettsegGridView.CurrentCell = VegzettsegGridView.Rows[i].Cells[VEGMEGNEVEZES.Index];
            ActiveControl = VegzettsegGridView;
        }

        private void emailTextBox_Validating(object sender, CancelEventArgs e)
        {
            // An empty address is accepted; an empty message clears the error.
            if (emailTextBox.Text.NullOrEmpty() || Segedeszkoz.JoEmailFormatum(emailTextBox.Text))
            {
                errorProviderAll.SetError(emailTextBox, "");
            }
            else
            {
                errorProviderAll.SetError(emailTextBox, "Nem megfelelő e-mail cím formátum! (xxx@yyy.zzz)");
            }
        }

        private void hallgatoeTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Only the exact text "I" shows the student ID fields. Any other value, including
            // lowercase, hides them and empties the ID text.
            if (hallgatoeTextBox.Text == "I")
            {
                DiakIgSzamaTextBox.Enabled = DiakIgSzamaLabel.Enabled = true;
                DiakIgSzamaTextBox.Visible = DiakIgSzamaLabel.Visible = true;
            }
            else
            {
                DiakIgSzamaTextBox.Enabled = DiakIgSzamaLabel.Enabled = false;
                DiakIgSzamaTextBox.Visible = DiakIgSzamaLabel.Visible = false;
                DiakIgSzamaTextBox.Text = "";
            }
        }

        private void EgyszerusitettNapokBetolt()
        {
            using (new HourGlass())
            {
                // Only employments of the EgyszerusitettFoglalkoztats6 type are counted.
                var eg = szemely.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
                decimal napok = 0, napokevben = 0;
                foreach (JOGVISZONY j in eg)
                {
                    // A missing entry or exit date falls back to Segedeszkoz.HonapEleje(1).
                    DateTime belep = j.BELEPES ?? Segedeszkoz.HonapEleje(1);
                    DateTime kilep = j.KILEPES ?? Segedeszkoz.HonapEleje(1);
                    // The count includes both ends and the fraction is cut off: entry on the 3rd
                    // and exit on the 5th gives 2 + 1 = 3 days.
                    napokevben += (int)(kilep - belep).TotalDays + 1;
                    // Only the month number is compared, not the year. The end is taken as
                    // Segedeszkoz.Korabbi of the exit date and HonapVege().
                    if (belep.Month == Globalis.AktualisHonapInt)
                        napok += (int)(Segedeszkoz.Korabbi(kilep, Segedeszkoz.HonapVege()) - belep).TotalDays + 1;
                }
                EgyszFoglNapokEvLabel.Text = napokevben.toStringHu(0) + " nap";
                EgyszFoglNapokHoLabel.Text = napok.toStringHu(0) + " nap";
            }
        }

        public delegate void SzemelyTorzsBezarEventHandler();
        /// <summary>Raised on closing; DialogResult is OK when something was saved.</summary>
        public event SzemelyTorzsBezarEventHandler SzemelyTorzsBezarEvent;
        /// <summary>The person to edit; 0 for a new person of the current client.</summary>
        public int AktualisSzemelyAzon { get; set; }
        /// <summary>
        /// Stays null when no person has the requested ID, and is set on the first save.
        /// </summary>
        private SZEMELY szemely;
        /// <summary>
        /// Set after a successful save, or when an employment form closes with OK.
        /// </summary>
        private bool valtozott;

        public SzemelyTorzsForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            int azon = AktualisSzemelyAzon;
            szemely = Adatbazis.DB.PellaLorBer.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == azon);
            if (szemely != null)
            {
                kotes.Betolt(szemely);
                foreach (Vegzettseg v in szemely.Vegzettseg)
                    VegzettsegGridView.Rows.AddTagged(v.ID, v.Megnevezes, v.IntezmenyNev, v.OkiratSzam);
                foreach (Csatolmany c in szemely.Csatolmany)
                    CsatolmanyokDataGridView.Rows.AddTagged(c.ID, c.FILENEV);
                EgyszerusitettNapokBetolt();
                jogviszonyGrid.SzemelyFilter = szemely.SZEMELYAZ;
                jogviszonyGrid.GridBetoltese(JogviszonyGrid.SpecTipus.Nincs);
            }
            // Called directly so the student ID fields match the loaded value. For a new person
            // they end up hidden.
            hallgatoeTextBox_Validating(hallgatoeTextBox, new CancelEventArgs());
            // Modifying needs a selected employment, so the button is enabled only when the list
            // has rows.
            jogviszonyModositButton.Enabled = jogviszonyGrid.RowCount > 0;
            ActiveControl = vezNevTextBox;
        }

        private void adoazonTextBox_Validating(object sender, CancelEventArgs e)
        {
            DateTime szuletes = DateTime.MinValue;
            // An empty box is accepted. AdoAzonositoEllenorzes returns the birth date through the
            // ref argument, and MinValue means none was found.
            errorProviderAll.SetError(adoazonTextBox, adoazonTextBox.Text.Trim() == "" || Segedeszkoz.AdoAzonositoEllenorzes(adoazonTextBox.Text, ref szuletes) ? "" : "Hibás azonosító");
            // The tax id holds the birth date, which fills an empty birth date box.
            if (szuletes != DateTime.MinValue && OsForm.DatumDBFormara(szulidoTextBox.Text) == null)
                szulidoTextBox.Text = szuletes.toStringSpecHu(false);
        }

        /// <summary>
        /// Checks every field and writes the person, the qualifications and the attachments to the
        /// database; a new person joins the current client. False (with the faulty field shown) on error.
        /// </summary>
        private bool AdatokMentese()
        {
            // ValidateChildren runs every Validating handler so the error provider holds current
            // errors. EndEdit commits the cell being edited into its Value before the rows are
            // read.
            ValidateChildren(this);
            VegzettsegGridView.EndEdit();
            CsatolmanyokDataGridView.EndEdit();
            Control hibas;
            errorProviderAll.SetError(vezNevTextBox, vezNevTextBox.Text.Trim() == "" ? "Kötelező kitölteni!" : "");
            // VaneHiba returns false when some control has an error and hands that control out in
            // hibas.
            if (!VaneHiba(this, errorProviderAll, out hibas))
            {
                HibasKontrolKezeles(hibas);
                return false;
            }
            // A new person whose save failed was dropped from the context (DB.SaveDB): it is added again.
            if (szemely == null || szemely.EntityState == System.Data.EntityState.Detached)
            {
                szemely = new SZEMELY { VAzon = Globalis.AktualisVAzon };
                Adatbazis.DB.vallalat.SZEMELY.Add(szemely);
            }
            kotes.Ment(szemely);
            szemely.MODDATE = DateTime.Now;
            szemely.MODNEV = Globalis.Felhasznalo.Nev;
            // After the save the rows get their ids, so a second save updates them instead of adding them again.
            List<Action> azonositok = new List<Action>();
            foreach (DataGridViewRow r in VegzettsegGridView.Rows)
            {
                Vegzettseg v = szemely.Vegzettseg.FirstOrDefault(x => x.ID == (int?)r.Tag);
                // A row whose Tag matches no entity, such as a new row with a null tag, gets a new
                // Vegzettseg.
                if (v == null) szemely.Vegzettseg.Add(v = new Vegzettseg());
                // Columns are read by position, so their order must stay Megnevezes, IntezmenyNev,
                // OkiratSzam, as filled in OnLoad.
                v.Megnevezes = Convert.ToString(r.Cells[0].Value);
                v.IntezmenyNev = Convert.ToString(r.Cells[1].Value);
                v.OkiratSzam = Convert.ToString(r.Cells[2].Value);
                v.MODDATE = szemely.MODDATE;
                v.MODNEV = szemely.MODNEV;
                // Each closure captures its own r and v, because a foreach variable is new on each
                // pass in current C#.
                azonositok.Add(() => r.Tag = v.ID);
            }
            foreach (DataGridViewRow r in CsatolmanyokDataGridView.Rows)
            {
                Csatolmany c = szemely.Csatolmany.FirstOrDefault(x => x.ID == (int?)r.Tag);
                if (c == null) szemely.Csatolmany.Add(c = new Csatolmany());
                c.FILENEV = Convert.ToString(r.Cells[FILENEV.Index].Value);
                azonositok.Add(() => r.Tag = c.ID);
            }
            try
            {
                Adatbazis.DB.SaveDB(true);
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a mentés közben!", ex);
                return false;
            }
            // Tags are written only after a successful save. After a failure the new rows keep
            // null tags and are created on the next attempt.
            azonositok.ForEach(a => a());
            // A new person's generated ID is kept so later loads and employment forms refer to the
            // saved record.
            AktualisSzemelyAzon = szemely.SZEMELYAZ;
            valtozott = true;
            return true;
        }

        /// <summary>Opens an employment of the person (a new one after saving a new person); the list is reloaded when it closes.</summary>
        private void JogviszonyMegnyitas(bool uj)
        {
            // A new employment needs a saved person, so a person that was never saved is saved
            // first, and nothing opens if that fails. Modifying needs a selected employment.
            if (uj ? szemely == null && !AdatokMentese() : jogviszonyGrid.AktualisJogviszony() == null) return;
            // First throws when the selected ID is not among this person's employments.
            JOGVISZONY j = uj ? null : szemely.JOGVISZONY.First(x => x.JOGAZON == jogviszonyGrid.AktualisJogviszony());
            JogviszonyTorzsForm f = new JogviszonyTorzsForm(j, szemely);
            f.JogviszonyTorzsBezarEvent += () =>
            {
                Enabled = true;
                // The |= keeps valtozott true once anything has been saved, even if this form was
                // cancelled.
                valtozott |= f.DialogResult == DialogResult.OK;
                jogviszonyGrid.SzemelyFilter = szemely.SZEMELYAZ;
                jogviszonyGrid.GridBetoltese(JogviszonyGrid.SpecTipus.Nincs);
                jogviszonyModositButton.Enabled = jogviszonyGrid.RowCount > 0;
                EgyszerusitettNapokBetolt();
            };
            // Stays disabled until the close handler above re-enables it.
            Enabled = false;
            PopupFormBeallitas(f, MegjelenitesiMod.Jobbrol);
        }

        private void Bezar(DialogResult eredmeny)
        {
            // Set before the event fires so handlers can read the outcome.
            DialogResult = eredmeny;
            SzemelyTorzsBezarEvent?.Invoke();
            Close(Megjelenites);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base class disposes the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
