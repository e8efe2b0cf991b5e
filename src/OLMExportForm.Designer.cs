using Ber.CustomControls;
using System.Windows.Forms;
namespace Ber
{
    partial class OLMExportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nincsAtvetelButton = new System.Windows.Forms.Button();
            this.letrehozButton = new System.Windows.Forms.Button();
            this.tallozButton = new System.Windows.Forms.Button();
            this.eleresiUtTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fejlecLabel = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.Grid = new JogviszonyGrid(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // nincsAtvetelButton
            // 
            this.nincsAtvetelButton.BackColor = System.Drawing.Color.Transparent;
            this.nincsAtvetelButton.Location = new System.Drawing.Point(12, 423);
            this.nincsAtvetelButton.Name = "nincsAtvetelButton";
            this.nincsAtvetelButton.Size = new System.Drawing.Size(140, 27);
            this.nincsAtvetelButton.TabIndex = 11;
            this.nincsAtvetelButton.Text = "Kilépés (Esc)";
            this.nincsAtvetelButton.UseVisualStyleBackColor = false;
            this.nincsAtvetelButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // letrehozButton
            // 
            this.letrehozButton.BackColor = System.Drawing.Color.Transparent;
            this.letrehozButton.Location = new System.Drawing.Point(851, 423);
            this.letrehozButton.Name = "letrehozButton";
            this.letrehozButton.Size = new System.Drawing.Size(140, 27);
            this.letrehozButton.TabIndex = 8;
            this.letrehozButton.Text = "Létrehozás (L)";
            this.letrehozButton.UseVisualStyleBackColor = false;
            this.letrehozButton.Click += new System.EventHandler(this.letrehozButton_Click);
            // 
            // tallozButton
            // 
            this.tallozButton.BackColor = System.Drawing.Color.Transparent;
            this.tallozButton.Location = new System.Drawing.Point(891, 38);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(100, 27);
            this.tallozButton.TabIndex = 2;
            this.tallozButton.TabStop = false;
            this.tallozButton.Text = "Tallózás (T)";
            this.tallozButton.UseVisualStyleBackColor = false;
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // eleresiUtTextBox
            // 
            this.eleresiUtTextBox.Location = new System.Drawing.Point(240, 41);
            this.eleresiUtTextBox.Name = "eleresiUtTextBox";
            this.eleresiUtTextBox.Size = new System.Drawing.Size(645, 23);
            this.eleresiUtTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(18, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Az állomány mentésének helye:";
            // 
            // fejlecLabel
            // 
            this.fejlecLabel.BackColor = System.Drawing.Color.Transparent;
            this.fejlecLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.fejlecLabel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fejlecLabel.Location = new System.Drawing.Point(0, 0);
            this.fejlecLabel.Name = "fejlecLabel";
            this.fejlecLabel.Size = new System.Drawing.Size(1003, 35);
            this.fejlecLabel.TabIndex = 1;
            this.fejlecLabel.Text = "OLM importállomány létrehozása";
            this.fejlecLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid
            // 
            this.Grid.AtugorjaNemolvashatoCellakat = false;
            this.Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Grid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.ComboBoxLenyilik = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.DynamicBackGround = true;
            this.Grid.errorProvider = null;
            this.Grid.KeresesEngedelyezett = true;
            this.Grid.Kivalasztas = false;
            this.Grid.Location = new System.Drawing.Point(12, 70);
            this.Grid.Megjegyzes = false;
            this.Grid.Name = "Grid";
            this.Grid.NemKellCombotNyitniLegkozelebb = false;
            this.Grid.Size = new System.Drawing.Size(979, 347);
            this.Grid.SzemelyFilter = null;
            this.Grid.TabIndex = 12;
            this.Grid.Tipus = null;
            // 
            // OLMExportForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1003, 457);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.fejlecLabel);
            this.Controls.Add(this.nincsAtvetelButton);
            this.Controls.Add(this.letrehozButton);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.eleresiUtTextBox);
            this.Controls.Add(this.label1);
            this.Megjelenites = OsForm.MegjelenitesiMod.Lentrol;
            this.Name = "OLMExportForm";
            this.Text = "TorzsadatAtvetelForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OLMExportForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button nincsAtvetelButton;
        private System.Windows.Forms.Button letrehozButton;
        private System.Windows.Forms.Button tallozButton;
        private System.Windows.Forms.TextBox eleresiUtTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label fejlecLabel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private JogviszonyGrid Grid;
    }
}
