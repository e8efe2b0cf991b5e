/*
 * Dialog that asks whether a deduction's stored current-year maximum should be overwritten by the
 * value recomputed from the previous year's data. The caller fills the labels with AdatokBetolt,
 * shows the form, then reads Atir and Mindig. Atir is true only after the Átír button and false
 * after Megtart or if neither button ran. Mindig mirrors the checkbox whose caption offers to
 * treat all remaining items the same way.
 */
using System;
using System.ComponentModel;
using ClassExtensions;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    public class LevonasAtvetelForm : OsForm
    {
        private IContainer components;
        private Button OKbutton;
        private Label labelFH90;
        private Label NevLabel;
        private Button megseButton;
        private CheckBox OsszesetChBox;
        private Label label1;
        private Label KodLabel;
        private Label MostaniLabel;
        private Label ElozoLabel;
        private Label HatartozatLabel;

        /// <summary>
        /// MINDIG?
        /// </summary>
        public bool Mindig
        {
            // Reads the checkbox directly instead of keeping a stored copy.
            get
            {
                return OsszesetChBox.Checked;
            }
        }

        /// <summary>
        /// Legyen az levonás előző évi értéke?
        /// </summary>
        public bool Atir { get; private set; }

        public LevonasAtvetelForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            // Enter presses Átír and Esc presses Megtart, matching the button captions.
            EnterGomb = OKbutton;
            EscGomb = megseButton;
        }

        /// <summary>
        /// Only sets display text, showing the stored LEVMAX next to ujErtek so the user can
        /// compare the two figures. The person name is read through levonas.JOGVISZONY.SZEMELY, so
        /// that chain must be loaded.
        /// </summary>
        public void AdatokBetolt(decimal ujErtek, JOGLEVON levonas)
        {
            NevLabel.Text = "Magánszemély neve: " + Segedeszkoz.TeljesNev(levonas.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            KodLabel.Text = "Levonás kódja: " + levonas.LEVAZON.ToString();
            HatartozatLabel.Text = "Határozat száma: " + levonas.LEVHAT;
            MostaniLabel.Text = "Tárgyévi érték (amit korábban vett át vagy akár kézzel is módosíthatott): " + levonas.LEVMAX.toStringHu(0, 0);
            ElozoLabel.Text = "Előző évből átveendő érték: " + ujErtek.toStringHu(0, 0);
        }

        #region AdatokAtvetele

        private void OKbutton_Click(object sender, EventArgs e)
        {
            Atir = true;
            Close();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Set explicitly because AdatokBetolt never resets Atir, so a reused instance would
            // otherwise keep an earlier true.
            Atir = false;
            Close();
        }
        #endregion AdatokAtvetele

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.OKbutton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.NevLabel = new System.Windows.Forms.Label();
            this.megseButton = new System.Windows.Forms.Button();
            this.OsszesetChBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.KodLabel = new System.Windows.Forms.Label();
            this.MostaniLabel = new System.Windows.Forms.Label();
            this.ElozoLabel = new System.Windows.Forms.Label();
            this.HatartozatLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.Color.Transparent;
            this.OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OKbutton.Location = new System.Drawing.Point(493, 190);
            this.OKbutton.Margin = new System.Windows.Forms.Padding(4);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(129, 25);
            this.OKbutton.TabIndex = 2;
            this.OKbutton.Text = "Átír (Ent)";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(643, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Levonások újraszámítása";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NevLabel
            // 
            this.NevLabel.AutoSize = true;
            this.NevLabel.BackColor = System.Drawing.Color.Transparent;
            this.NevLabel.Location = new System.Drawing.Point(41, 73);
            this.NevLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.NevLabel.Name = "NevLabel";
            this.NevLabel.Size = new System.Drawing.Size(15, 16);
            this.NevLabel.TabIndex = 10;
            this.NevLabel.Text = "L";
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.megseButton.Location = new System.Drawing.Point(16, 190);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(129, 25);
            this.megseButton.TabIndex = 3;
            this.megseButton.Text = "Megtart (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // OsszesetChBox
            // 
            this.OsszesetChBox.AutoSize = true;
            this.OsszesetChBox.BackColor = System.Drawing.Color.Transparent;
            this.OsszesetChBox.Location = new System.Drawing.Point(19, 221);
            this.OsszesetChBox.Name = "OsszesetChBox";
            this.OsszesetChBox.Size = new System.Drawing.Size(211, 20);
            this.OsszesetChBox.TabIndex = 4;
            this.OsszesetChBox.Text = "Az összeset ugyanígy kezeli";
            this.OsszesetChBox.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 35);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(609, 36);
            this.label1.TabIndex = 1;
            this.label1.Text = "A jogviszonyhoz rögzített levonás maximum összege más az adatbázisban és más az e" +
    "lőző évi adatokból kiszámolva!";
            // 
            // KodLabel
            // 
            this.KodLabel.AutoSize = true;
            this.KodLabel.BackColor = System.Drawing.Color.Transparent;
            this.KodLabel.Location = new System.Drawing.Point(41, 92);
            this.KodLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.KodLabel.Name = "KodLabel";
            this.KodLabel.Size = new System.Drawing.Size(15, 16);
            this.KodLabel.TabIndex = 14;
            this.KodLabel.Text = "L";
            // 
            // MostaniLabel
            // 
            this.MostaniLabel.AutoSize = true;
            this.MostaniLabel.BackColor = System.Drawing.Color.Transparent;
            this.MostaniLabel.Location = new System.Drawing.Point(41, 130);
            this.MostaniLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.MostaniLabel.Name = "MostaniLabel";
            this.MostaniLabel.Size = new System.Drawing.Size(15, 16);
            this.MostaniLabel.TabIndex = 16;
            this.MostaniLabel.Text = "L";
            // 
            // ElozoLabel
            // 
            this.ElozoLabel.AutoSize = true;
            this.ElozoLabel.BackColor = System.Drawing.Color.Transparent;
            this.ElozoLabel.Location = new System.Drawing.Point(41, 149);
            this.ElozoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ElozoLabel.Name = "ElozoLabel";
            this.ElozoLabel.Size = new System.Drawing.Size(15, 16);
            this.ElozoLabel.TabIndex = 17;
            this.ElozoLabel.Text = "L";
            // 
            // HatartozatLabel
            // 
            this.HatartozatLabel.AutoSize = true;
            this.HatartozatLabel.BackColor = System.Drawing.Color.Transparent;
            this.HatartozatLabel.Location = new System.Drawing.Point(41, 111);
            this.HatartozatLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.HatartozatLabel.Name = "HatartozatLabel";
            this.HatartozatLabel.Size = new System.Drawing.Size(15, 16);
            this.HatartozatLabel.TabIndex = 18;
            this.HatartozatLabel.Text = "L";
            // 
            // LevonasAtvetelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(643, 249);
            this.Controls.Add(this.HatartozatLabel);
            this.Controls.Add(this.ElozoLabel);
            this.Controls.Add(this.MostaniLabel);
            this.Controls.Add(this.KodLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.OsszesetChBox);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.NevLabel);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.OKbutton);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "LevonasAtvetelForm";
            this.Text = "Szerkesztés";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
