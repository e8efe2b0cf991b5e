namespace Ber
{
    partial class NyomtatasBeallitasForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelFH90;
        private GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.RadioButton ExcelRadioButton;
        private System.Windows.Forms.RadioButton PDFRadioButton;
        private System.Windows.Forms.RadioButton WORDRadioButton;
        private System.Windows.Forms.RadioButton NyomtatoRadioButton;
        private System.Windows.Forms.Button NyomtatButton;
        private System.Windows.Forms.CheckBox PDFOsszefuzChBox;
        private System.Windows.Forms.CheckBox PDFPasswordChBox;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.CheckBox NyomtatoValasztoChBox;
        private GroupBoxControl groupBoxControl2;
        private System.Windows.Forms.Label CsomagLabel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.TextBox JelszoUjraTextBox;
        private System.Windows.Forms.TextBox JelszoTextBox;
        private System.Windows.Forms.Label JelszoUjraLabel;
        private System.Windows.Forms.Label JelszoLabel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.CheckBox KeszDokMegnyitChBox;
        private System.Windows.Forms.CheckBox RakerdezChBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH90 = new System.Windows.Forms.Label();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.NyomtatoRadioButton = new System.Windows.Forms.RadioButton();
            this.NyomtatoValasztoChBox = new System.Windows.Forms.CheckBox();
            this.ExcelRadioButton = new System.Windows.Forms.RadioButton();
            this.PDFRadioButton = new System.Windows.Forms.RadioButton();
            this.WORDRadioButton = new System.Windows.Forms.RadioButton();
            this.NyomtatButton = new System.Windows.Forms.Button();
            this.PDFOsszefuzChBox = new System.Windows.Forms.CheckBox();
            this.PDFPasswordChBox = new System.Windows.Forms.CheckBox();
            this.MegseButton = new System.Windows.Forms.Button();
            this.groupBoxControl2 = new Ber.GroupBoxControl();
            this.RakerdezChBox = new System.Windows.Forms.CheckBox();
            this.KeszDokMegnyitChBox = new System.Windows.Forms.CheckBox();
            this.JelszoUjraTextBox = new System.Windows.Forms.TextBox();
            this.JelszoTextBox = new System.Windows.Forms.TextBox();
            this.JelszoUjraLabel = new System.Windows.Forms.Label();
            this.JelszoLabel = new System.Windows.Forms.Label();
            this.CsomagLabel = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            this.groupBoxControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(509, 35);
            this.labelFH90.TabIndex = 9;
            this.labelFH90.Text = "Riport beállítások";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.NyomtatoRadioButton);
            this.groupBoxControl1.Controls.Add(this.NyomtatoValasztoChBox);
            this.groupBoxControl1.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.White;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Nyomtatás";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(12, 58);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(111, 25);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(486, 88);
            this.groupBoxControl1.TabIndex = 1;
            // 
            // NyomtatoRadioButton
            // 
            this.NyomtatoRadioButton.AutoSize = true;
            this.NyomtatoRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatoRadioButton.Checked = true;
            this.NyomtatoRadioButton.Location = new System.Drawing.Point(13, 28);
            this.NyomtatoRadioButton.Name = "NyomtatoRadioButton";
            this.NyomtatoRadioButton.Size = new System.Drawing.Size(123, 20);
            this.NyomtatoRadioButton.TabIndex = 0;
            this.NyomtatoRadioButton.TabStop = true;
            this.NyomtatoRadioButton.Text = "Nyomtatás (T)";
            this.NyomtatoRadioButton.UseVisualStyleBackColor = false;
            this.NyomtatoRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // NyomtatoValasztoChBox
            // 
            this.NyomtatoValasztoChBox.AutoSize = true;
            this.NyomtatoValasztoChBox.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatoValasztoChBox.Location = new System.Drawing.Point(16, 54);
            this.NyomtatoValasztoChBox.Name = "NyomtatoValasztoChBox";
            this.NyomtatoValasztoChBox.Size = new System.Drawing.Size(422, 20);
            this.NyomtatoValasztoChBox.TabIndex = 1;
            this.NyomtatoValasztoChBox.Text = "Nyomtató választó ablak megjelenítése nyomtatás előtt (V)";
            this.NyomtatoValasztoChBox.UseVisualStyleBackColor = false;
            // 
            // ExcelRadioButton
            // 
            this.ExcelRadioButton.AutoSize = true;
            this.ExcelRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.ExcelRadioButton.Enabled = false;
            this.ExcelRadioButton.Location = new System.Drawing.Point(5, 22);
            this.ExcelRadioButton.Name = "ExcelRadioButton";
            this.ExcelRadioButton.Size = new System.Drawing.Size(229, 20);
            this.ExcelRadioButton.TabIndex = 0;
            this.ExcelRadioButton.TabStop = true;
            this.ExcelRadioButton.Text = "Mentés Excel formátumban (E)";
            this.ExcelRadioButton.UseVisualStyleBackColor = false;
            this.ExcelRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // PDFRadioButton
            // 
            this.PDFRadioButton.AutoSize = true;
            this.PDFRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.PDFRadioButton.Location = new System.Drawing.Point(5, 69);
            this.PDFRadioButton.Name = "PDFRadioButton";
            this.PDFRadioButton.Size = new System.Drawing.Size(220, 20);
            this.PDFRadioButton.TabIndex = 2;
            this.PDFRadioButton.TabStop = true;
            this.PDFRadioButton.Text = "Mentés PDF formátumban (P)";
            this.PDFRadioButton.UseVisualStyleBackColor = false;
            this.PDFRadioButton.CheckedChanged += new System.EventHandler(this.PDFRadioButton_CheckedChanged);
            // 
            // WORDRadioButton
            // 
            this.WORDRadioButton.AutoSize = true;
            this.WORDRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.WORDRadioButton.Location = new System.Drawing.Point(5, 44);
            this.WORDRadioButton.Name = "WORDRadioButton";
            this.WORDRadioButton.Size = new System.Drawing.Size(234, 20);
            this.WORDRadioButton.TabIndex = 1;
            this.WORDRadioButton.TabStop = true;
            this.WORDRadioButton.Text = "Mentés Word formátumban (W)";
            this.WORDRadioButton.UseVisualStyleBackColor = false;
            this.WORDRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.NyomtatButton.Location = new System.Drawing.Point(314, 386);
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new System.Drawing.Size(184, 25);
            this.NyomtatButton.TabIndex = 0;
            this.NyomtatButton.Text = "Nyomtatás/Mentés (N)";
            this.NyomtatButton.UseVisualStyleBackColor = false;
            this.NyomtatButton.Click += new System.EventHandler(this.NyomtatButton_Click);
            // 
            // PDFOsszefuzChBox
            // 
            this.PDFOsszefuzChBox.AutoSize = true;
            this.PDFOsszefuzChBox.BackColor = System.Drawing.Color.Transparent;
            this.PDFOsszefuzChBox.Location = new System.Drawing.Point(46, 91);
            this.PDFOsszefuzChBox.Name = "PDFOsszefuzChBox";
            this.PDFOsszefuzChBox.Size = new System.Drawing.Size(291, 20);
            this.PDFOsszefuzChBox.TabIndex = 3;
            this.PDFOsszefuzChBox.Text = "Összefűzés egy PDF dokumentumba (O)";
            this.PDFOsszefuzChBox.UseVisualStyleBackColor = false;
            this.PDFOsszefuzChBox.Visible = false;
            // 
            // PDFPasswordChBox
            // 
            this.PDFPasswordChBox.AutoSize = true;
            this.PDFPasswordChBox.BackColor = System.Drawing.Color.Transparent;
            this.PDFPasswordChBox.Location = new System.Drawing.Point(46, 111);
            this.PDFPasswordChBox.Name = "PDFPasswordChBox";
            this.PDFPasswordChBox.Size = new System.Drawing.Size(395, 20);
            this.PDFPasswordChBox.TabIndex = 4;
            this.PDFPasswordChBox.Text = "A PDF dokumentum jelszavas védelme és titkosítása (J)";
            this.PDFPasswordChBox.UseVisualStyleBackColor = false;
            this.PDFPasswordChBox.Visible = false;
            this.PDFPasswordChBox.CheckedChanged += new System.EventHandler(this.PDFPasswordChBox_CheckedChanged);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MegseButton.Location = new System.Drawing.Point(12, 386);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(115, 25);
            this.MegseButton.TabIndex = 3;
            this.MegseButton.TabStop = false;
            this.MegseButton.Text = "Mégsem (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // groupBoxControl2
            // 
            this.groupBoxControl2.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl2.Controls.Add(this.RakerdezChBox);
            this.groupBoxControl2.Controls.Add(this.KeszDokMegnyitChBox);
            this.groupBoxControl2.Controls.Add(this.JelszoUjraTextBox);
            this.groupBoxControl2.Controls.Add(this.JelszoTextBox);
            this.groupBoxControl2.Controls.Add(this.JelszoUjraLabel);
            this.groupBoxControl2.Controls.Add(this.JelszoLabel);
            this.groupBoxControl2.Controls.Add(this.ExcelRadioButton);
            this.groupBoxControl2.Controls.Add(this.WORDRadioButton);
            this.groupBoxControl2.Controls.Add(this.PDFRadioButton);
            this.groupBoxControl2.Controls.Add(this.PDFOsszefuzChBox);
            this.groupBoxControl2.Controls.Add(this.PDFPasswordChBox);
            this.groupBoxControl2.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBoxControl2.GradientStartColor = System.Drawing.Color.White;
            this.groupBoxControl2.HeaderBoxFill = false;
            this.groupBoxControl2.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl2.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl2.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl2.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl2.HeaderText = "Mentés";
            this.groupBoxControl2.Image = null;
            this.groupBoxControl2.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl2.IsInfoBox = false;
            this.groupBoxControl2.Location = new System.Drawing.Point(12, 152);
            this.groupBoxControl2.MinimumSize = new System.Drawing.Size(86, 25);
            this.groupBoxControl2.ModernStyle = true;
            this.groupBoxControl2.Name = "groupBoxControl2";
            this.groupBoxControl2.Size = new System.Drawing.Size(486, 228);
            this.groupBoxControl2.TabIndex = 2;
            // 
            // RakerdezChBox
            // 
            this.RakerdezChBox.AutoSize = true;
            this.RakerdezChBox.BackColor = System.Drawing.Color.Transparent;
            this.RakerdezChBox.Location = new System.Drawing.Point(7, 205);
            this.RakerdezChBox.Name = "RakerdezChBox";
            this.RakerdezChBox.Size = new System.Drawing.Size(418, 20);
            this.RakerdezChBox.TabIndex = 20;
            this.RakerdezChBox.Text = "Több dokumentum esetén rákérdez az állománynevekre (R)";
            this.RakerdezChBox.UseVisualStyleBackColor = false;
            this.RakerdezChBox.Visible = false;
            // 
            // KeszDokMegnyitChBox
            // 
            this.KeszDokMegnyitChBox.AutoSize = true;
            this.KeszDokMegnyitChBox.BackColor = System.Drawing.Color.Transparent;
            this.KeszDokMegnyitChBox.Location = new System.Drawing.Point(8, 183);
            this.KeszDokMegnyitChBox.Name = "KeszDokMegnyitChBox";
            this.KeszDokMegnyitChBox.Size = new System.Drawing.Size(250, 20);
            this.KeszDokMegnyitChBox.TabIndex = 19;
            this.KeszDokMegnyitChBox.Text = "Kész dokumentum megnyitása (K)";
            this.KeszDokMegnyitChBox.UseVisualStyleBackColor = false;
            this.KeszDokMegnyitChBox.Visible = false;
            // 
            // JelszoUjraTextBox
            // 
            this.JelszoUjraTextBox.Location = new System.Drawing.Point(146, 157);
            this.JelszoUjraTextBox.MaxLength = 20;
            this.JelszoUjraTextBox.Name = "JelszoUjraTextBox";
            this.JelszoUjraTextBox.PasswordChar = '*';
            this.JelszoUjraTextBox.Size = new System.Drawing.Size(164, 23);
            this.JelszoUjraTextBox.TabIndex = 6;
            this.JelszoUjraTextBox.Visible = false;
            // 
            // JelszoTextBox
            // 
            this.JelszoTextBox.Location = new System.Drawing.Point(146, 131);
            this.JelszoTextBox.MaxLength = 20;
            this.JelszoTextBox.Name = "JelszoTextBox";
            this.JelszoTextBox.PasswordChar = '*';
            this.JelszoTextBox.Size = new System.Drawing.Size(164, 23);
            this.JelszoTextBox.TabIndex = 5;
            this.JelszoTextBox.Visible = false;
            // 
            // JelszoUjraLabel
            // 
            this.JelszoUjraLabel.AutoSize = true;
            this.JelszoUjraLabel.BackColor = System.Drawing.Color.Transparent;
            this.JelszoUjraLabel.Location = new System.Drawing.Point(58, 159);
            this.JelszoUjraLabel.Name = "JelszoUjraLabel";
            this.JelszoUjraLabel.Size = new System.Drawing.Size(83, 16);
            this.JelszoUjraLabel.TabIndex = 18;
            this.JelszoUjraLabel.Text = "Jelszó újra:";
            this.JelszoUjraLabel.Visible = false;
            // 
            // JelszoLabel
            // 
            this.JelszoLabel.AutoSize = true;
            this.JelszoLabel.BackColor = System.Drawing.Color.Transparent;
            this.JelszoLabel.Location = new System.Drawing.Point(88, 134);
            this.JelszoLabel.Name = "JelszoLabel";
            this.JelszoLabel.Size = new System.Drawing.Size(53, 16);
            this.JelszoLabel.TabIndex = 17;
            this.JelszoLabel.Text = "Jelszó:";
            this.JelszoLabel.Visible = false;
            // 
            // CsomagLabel
            // 
            this.CsomagLabel.AutoSize = true;
            this.CsomagLabel.BackColor = System.Drawing.Color.Transparent;
            this.CsomagLabel.Location = new System.Drawing.Point(16, 36);
            this.CsomagLabel.Name = "CsomagLabel";
            this.CsomagLabel.Size = new System.Drawing.Size(237, 16);
            this.CsomagLabel.TabIndex = 0;
            this.CsomagLabel.Text = "Az aktív dokumentum nyomtatása.";
            // 
            // NyomtatasBeallitasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.ClientSize = new System.Drawing.Size(509, 423);
            this.Controls.Add(this.CsomagLabel);
            this.Controls.Add(this.groupBoxControl2);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.NyomtatButton);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.labelFH90);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "NyomtatasBeallitasForm";
            this.Text = "Szerkesztés";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NyomtatasBeallitasForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.groupBoxControl2.ResumeLayout(false);
            this.groupBoxControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
