/*
 * Lists people in a custom grid and manages their SzemelySZJAAdat records. The modify button opens
 * a detail form for the selected person, disabling this form until that form's BezarEvent reloads
 * the grid and restores its saved state. The transfer button creates records for every person who
 * has none, showing progress on the main form, and saves once at the end. The test-mode-only
 * button deletes the records of all listed rows after confirmation. Closing raises
 * SZJAAdatSzListaFormBezarEvent for any subscriber.
 */
namespace Ber
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    using Ber.CustomControls;

    public class SZJAAdatSzListaForm : OsForm
    {
        #region Fields

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Holds the detail form opened by the latest modify click; each click replaces it with a
        /// new instance.
        /// </summary>
        private SZJAAdatszolgaltatasAdatlapForm sZJAAdatszolgaltatasAdatlapForm;
        
        #endregion Fields

        #region Constructors

        public SZJAAdatSzListaForm()
        {
            this.InitializeComponent();
            
            this.BillentyukezelesOsFormon = true;
            this.ModositGomb = this.modositButton;
            this.EnterGomb = this.modositButton;
            this.EscGomb = this.megseButton;
            this.TorlesGomb = this.AtvetelButton;
            
            // Double-clicking a grid row runs the same handler as the modify button.
            this.GridView.DuplaKattGomb = this.modositButton;

            // The bulk delete is reachable only when the program runs in test mode.
            if (Program.TestMod)
            {
                this.MindTorolButton.Visible = true;
            }
            else
            {
                this.MindTorolButton.Visible = false;
            }
        }
        
        #endregion Constructors

        #region Delegates and Events

        public delegate void SZJAAdatSzListaFormBezarEventHandler();

        public event SZJAAdatSzListaFormBezarEventHandler SZJAAdatSzListaFormBezarEvent;

        #endregion Delegates and Events

        #region Methods

        /// <summary>
        /// Runs when the detail form raises BezarEvent. It re-enables input and reloads the grid,
        /// which may now show changed data. It then restores the position saved in
        /// modositButton_Click.
        /// </summary>
        private void AdatlapBezarva()
        {
            this.Enabled = true;
            this.GridView.GridBetoltese();
            this.ActiveControl = this.GridView;
            this.GridView.AllapotVisszatoltese(true);
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before the form closes.
            if (this.SZJAAdatSzListaFormBezarEvent != null)
            {
                this.SZJAAdatSzListaFormBezarEvent();
            }

            this.Close();
        }

        private void modositButton_Click(object sender, EventArgs e)
        {
            // With no selected row the id falls back to 0. If no person has that id, the click
            // does nothing and no state is saved.
            int aktualisSzemelyAzon = this.GridView.AktualisSzemely() ?? 0;
            SZEMELY szemely =
                Adatbazis.DB.PellaLorBer.SZEMELY.FirstOrDefault(sz => sz.SZEMELYAZ == aktualisSzemelyAzon);
            if (szemely == null)
            {
                return;
            }
            
            // The grid state is saved here so that AdatlapBezarva can restore it after the reload.
            this.GridView.AllapotElmentese();
            
            // The list stays disabled until the detail form's BezarEvent calls AdatlapBezarva.
            this.Enabled = false;

            this.sZJAAdatszolgaltatasAdatlapForm = new SZJAAdatszolgaltatasAdatlapForm(szemely);
            this.sZJAAdatszolgaltatasAdatlapForm.BezarEvent +=
                this.AdatlapBezarva;

            PopupFormBeallitas(
                this.sZJAAdatszolgaltatasAdatlapForm,
                MegjelenitesiMod.Fentrol,
                false);
        }
        
        private void torlesButton_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The grid is reloaded every time the form is shown.
        /// </summary>
        private void SZJAAdatSzListaForm_MegjelentEvent()
        {
            this.GridView.GridBetoltese();
        }

        private void AdatokLetrehozasa()
        { 
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
  
            // This is a deferred query for people with no SzemelySZJAAdat. Count() runs it once,
            // and the foreach runs it again.
            IEnumerable<SZEMELY> szemelyek = 
                from s in Adatbazis.DB.vallalat.SZEMELY
                where s.SzemelySZJAAdat.FirstOrDefault() == null
                select s;

            Program.foForm.progressBar.Value = 0;
            // For example, if 3 people have no data, Maximum is 3 and the loop increments Value to
            // 3.
            Program.foForm.progressBar.Maximum = szemelyek.Count();
            Program.foForm.progressBar.Visible = true;
            Program.foForm.InfoSav = "Adatok átvétele...";

            // Disabling the form blocks input while DoEvents keeps the progress bar and status
            // text repainting.
            this.Enabled = false;

            var szJAAdatok = new SZJAAdatok();

            foreach (var szemely in szemelyek)
            {
                Program.foForm.InfoSav = "Adatok átvétele - " + szemely.VEZNEV + " " + szemely.UTONEV + "...";
                szJAAdatok.Letrehoz(szemely);
                Program.foForm.progressBar.Value++;
                Application.DoEvents();
            }
            
            Program.foForm.progressBar.Visible = false;
            
            // One save commits the records created for all people in the loop.
            Adatbazis.DB.SaveDB();
            
            this.Cursor = Cursors.Default;
            Program.foForm.InfoSav = string.Empty;
            this.Enabled = true;
        }

        private void MindTorolButton_Click(object sender, EventArgs e)
        {

            // No is the default button, so accidentally pressing Enter cancels the deletion.
            if (MsgBox.Show(
                "Az összes listázott adat törlése?",
                "Kérdés",
                MsgButtons.YesNo,
                MsgBoxIcon.Question,
                MessageBoxDefaultButton.Button2,
                MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.No)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            foreach (DataGridViewRow sor in this.GridView.Rows)
            {
                // Each grid row's Tag is expected to hold the person id as an int.
                int szemelyAz = (int) sor.Tag;
                SzemelySZJAAdat szj =
                    Adatbazis.DB.PellaLorBer.SzemelySZJAAdat.FirstOrDefault(sz => sz.SZEMELYAZ == szemelyAz);
                if (szj != null)
                {
                    Adatbazis.DB.PellaLorBer.DeleteObject(szj);
                }
            }

            // All deletions are committed in one save, then the grid is reloaded to show the
            // remaining rows.
            Adatbazis.DB.SaveDB();

            this.Cursor = Cursors.Default;
            this.GridView.GridBetoltese();
        }

        private void AtvetelButton_Click(object sender, EventArgs e)
        {
            // New records are created and saved before the reload, so the grid shows them; focus
            // then returns to the grid.
            this.AdatokLetrehozasa();
            this.GridView.GridBetoltese();
            this.ActiveControl = this.GridView;
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.modositButton = new System.Windows.Forms.Button();
            this.GridView = new Ber.CustomControls.SZJAAdatSzolgaltatasGrid(this.components);
            this.MindTorolButton = new System.Windows.Forms.Button();
            this.AtvetelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.megseButton.Location = new System.Drawing.Point(862, 625);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(129, 27);
            this.megseButton.TabIndex = 1;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1003, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "SZJA adatszolgáltatás - Adatbevitel";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // modositButton
            // 
            this.modositButton.BackColor = System.Drawing.Color.Transparent;
            this.modositButton.Location = new System.Drawing.Point(718, 625);
            this.modositButton.Name = "modositButton";
            this.modositButton.Size = new System.Drawing.Size(129, 27);
            this.modositButton.TabIndex = 4;
            this.modositButton.TabStop = false;
            this.modositButton.Text = "Módosítás (M)";
            this.modositButton.UseVisualStyleBackColor = false;
            this.modositButton.Click += new System.EventHandler(this.modositButton_Click);
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Kivalasztas = false;
            this.GridView.Location = new System.Drawing.Point(12, 30);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(979, 589);
            this.GridView.TabIndex = 10;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // MindTorolButton
            // 
            this.MindTorolButton.BackColor = System.Drawing.SystemColors.Info;
            this.MindTorolButton.Location = new System.Drawing.Point(596, 625);
            this.MindTorolButton.Name = "MindTorolButton";
            this.MindTorolButton.Size = new System.Drawing.Size(85, 27);
            this.MindTorolButton.TabIndex = 12;
            this.MindTorolButton.TabStop = false;
            this.MindTorolButton.Text = "Mind töröl";
            this.MindTorolButton.UseVisualStyleBackColor = false;
            this.MindTorolButton.Click += new System.EventHandler(this.MindTorolButton_Click);
            // 
            // AtvetelButton
            // 
            this.AtvetelButton.BackColor = System.Drawing.Color.Transparent;
            this.AtvetelButton.Location = new System.Drawing.Point(12, 625);
            this.AtvetelButton.Name = "AtvetelButton";
            this.AtvetelButton.Size = new System.Drawing.Size(201, 27);
            this.AtvetelButton.TabIndex = 13;
            this.AtvetelButton.TabStop = false;
            this.AtvetelButton.Text = "Új adatok átvétele (T)";
            this.AtvetelButton.UseVisualStyleBackColor = false;
            this.AtvetelButton.Click += new System.EventHandler(this.AtvetelButton_Click);
            // 
            // SZJAAdatSzListaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.AtvetelButton);
            this.Controls.Add(this.MindTorolButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.modositButton);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "SZJAAdatSzListaForm";
            this.Text = "SzamfejtettVallalkozokForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.SZJAAdatSzListaForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button modositButton;
        /// <summary>
        /// A custom grid that loads rows, reports the selected person, and saves and restores its
        /// own state for this form.
        /// </summary>
        private SZJAAdatSzolgaltatasGrid GridView;
        private System.Windows.Forms.Button MindTorolButton;
        private System.Windows.Forms.Button AtvetelButton;
        private System.ComponentModel.IContainer components;
    }
}
