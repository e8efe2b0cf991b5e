using Ber;
using Ber.CustomControls;

namespace Ber
{
    public partial class SZJAEKHOForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.label3_ = new System.Windows.Forms.Label();
            this.NyomtatasButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.beallitasokTabPage = new System.Windows.Forms.TabPage();
            this.EgyebChBox = new System.Windows.Forms.CheckBox();
            this.KifizetoiChBox = new System.Windows.Forms.CheckBox();
            this.MunkaltatoiChBox = new System.Windows.Forms.CheckBox();
            this.groupBox = new GroupBoxControl();
            this.GridView = new Ber.CustomControls.SZJAAdatSzolgaltatasGrid(this.components);
            this.EKHOTabPage = new System.Windows.Forms.TabPage();
            this.ekhoReportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.elozoBerlapButton = new System.Windows.Forms.Button();
            this.kovBerlapButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.tabControl.SuspendLayout();
            this.beallitasokTabPage.SuspendLayout();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.EKHOTabPage.SuspendLayout();
            this.SuspendLayout();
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
            this.labelFH90.Text = "EKHO igazolás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3_
            // 
            this.label3_.AutoSize = true;
            this.label3_.Location = new System.Drawing.Point(585, 529);
            this.label3_.Name = "label3_";
            this.label3_.Size = new System.Drawing.Size(49, 16);
            this.label3_.TabIndex = 8;
            this.label3_.Text = "Típus:";
            // 
            // NyomtatasButton
            // 
            this.NyomtatasButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatasButton.Location = new System.Drawing.Point(827, 626);
            this.NyomtatasButton.Name = "NyomtatasButton";
            this.NyomtatasButton.Size = new System.Drawing.Size(162, 27);
            this.NyomtatasButton.TabIndex = 2;
            this.NyomtatasButton.Text = "Nyomtat (Ctrl-N)";
            this.NyomtatasButton.UseVisualStyleBackColor = false;
            this.NyomtatasButton.Click += new System.EventHandler(this.NyomtatasButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(12, 626);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.beallitasokTabPage);
            this.tabControl.Controls.Add(this.EKHOTabPage);
            this.tabControl.Location = new System.Drawing.Point(1, 39);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1002, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // beallitasokTabPage
            // 
            this.beallitasokTabPage.Controls.Add(this.EgyebChBox);
            this.beallitasokTabPage.Controls.Add(this.KifizetoiChBox);
            this.beallitasokTabPage.Controls.Add(this.MunkaltatoiChBox);
            this.beallitasokTabPage.Controls.Add(this.groupBox);
            this.beallitasokTabPage.Controls.Add(this.label3_);
            this.beallitasokTabPage.Location = new System.Drawing.Point(4, 25);
            this.beallitasokTabPage.Name = "beallitasokTabPage";
            this.beallitasokTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.beallitasokTabPage.Size = new System.Drawing.Size(994, 551);
            this.beallitasokTabPage.TabIndex = 0;
            this.beallitasokTabPage.Text = "Beállítások";
            this.beallitasokTabPage.UseVisualStyleBackColor = true;
            // 
            // EgyebChBox
            // 
            this.EgyebChBox.AutoSize = true;
            this.EgyebChBox.Location = new System.Drawing.Point(886, 527);
            this.EgyebChBox.Name = "EgyebChBox";
            this.EgyebChBox.Size = new System.Drawing.Size(92, 20);
            this.EgyebChBox.TabIndex = 5;
            this.EgyebChBox.Text = "egyéb (E)";
            this.EgyebChBox.UseVisualStyleBackColor = true;
            this.EgyebChBox.CheckedChanged += new System.EventHandler(this.ChBox_CheckedChanged);
            // 
            // KifizetoiChBox
            // 
            this.KifizetoiChBox.AutoSize = true;
            this.KifizetoiChBox.Checked = true;
            this.KifizetoiChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.KifizetoiChBox.Location = new System.Drawing.Point(778, 527);
            this.KifizetoiChBox.Name = "KifizetoiChBox";
            this.KifizetoiChBox.Size = new System.Drawing.Size(103, 20);
            this.KifizetoiChBox.TabIndex = 4;
            this.KifizetoiChBox.Text = "Kifizetői (K)";
            this.KifizetoiChBox.UseVisualStyleBackColor = true;
            this.KifizetoiChBox.CheckedChanged += new System.EventHandler(this.ChBox_CheckedChanged);
            // 
            // MunkaltatoiChBox
            // 
            this.MunkaltatoiChBox.AutoSize = true;
            this.MunkaltatoiChBox.Checked = true;
            this.MunkaltatoiChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MunkaltatoiChBox.Location = new System.Drawing.Point(641, 527);
            this.MunkaltatoiChBox.Name = "MunkaltatoiChBox";
            this.MunkaltatoiChBox.Size = new System.Drawing.Size(131, 20);
            this.MunkaltatoiChBox.TabIndex = 3;
            this.MunkaltatoiChBox.Text = "Munkáltatói (M)";
            this.MunkaltatoiChBox.UseVisualStyleBackColor = true;
            this.MunkaltatoiChBox.CheckedChanged += new System.EventHandler(this.ChBox_CheckedChanged);
            // 
            // groupBox
            // 
            this.groupBox.BorderColor = System.Drawing.Color.Gray;
            this.groupBox.Controls.Add(this.GridView);
            this.groupBox.GradientEndColor = System.Drawing.Color.White;
            this.groupBox.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBox.HeaderBoxFill = false;
            this.groupBox.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBox.HeaderText = "Válassza ki a kívánt személyeket";
            this.groupBox.Image = null;
            this.groupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBox.IsInfoBox = false;
            this.groupBox.Location = new System.Drawing.Point(6, 3);
            this.groupBox.MinimumSize = new System.Drawing.Size(260, 25);
            this.groupBox.ModernStyle = true;
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(982, 517);
            this.groupBox.TabIndex = 0;
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle11;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Kivalasztas = false;
            this.GridView.Location = new System.Drawing.Point(1, 22);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(977, 492);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // EKHOTabPage
            // 
            this.EKHOTabPage.Controls.Add(this.ekhoReportViewer);
            this.EKHOTabPage.Controls.Add(this.elozoBerlapButton);
            this.EKHOTabPage.Controls.Add(this.kovBerlapButton);
            this.EKHOTabPage.Location = new System.Drawing.Point(4, 25);
            this.EKHOTabPage.Name = "EKHOTabPage";
            this.EKHOTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EKHOTabPage.Size = new System.Drawing.Size(994, 551);
            this.EKHOTabPage.TabIndex = 1;
            this.EKHOTabPage.Text = "EKHO igazolás nyomtatása ";
            this.EKHOTabPage.UseVisualStyleBackColor = true;
            // 
            // ekhoReportViewer
            // 
            this.ekhoReportViewer.AlRiport = null;
            this.ekhoReportViewer.FoRiport = null;
            this.ekhoReportViewer.Location = new System.Drawing.Point(3, 3);
            this.ekhoReportViewer.Name = "ekhoReportViewer";
            this.ekhoReportViewer.ShowCredentialPrompts = false;
            this.ekhoReportViewer.ShowDocumentMapButton = false;
            this.ekhoReportViewer.ShowProgress = false;
            this.ekhoReportViewer.Size = new System.Drawing.Size(988, 515);
            this.ekhoReportViewer.TabIndex = 3;
            // 
            // elozoBerlapButton
            // 
            this.elozoBerlapButton.BackColor = System.Drawing.Color.Transparent;
            this.elozoBerlapButton.Location = new System.Drawing.Point(331, 524);
            this.elozoBerlapButton.Name = "elozoBerlapButton";
            this.elozoBerlapButton.Size = new System.Drawing.Size(173, 24);
            this.elozoBerlapButton.TabIndex = 2;
            this.elozoBerlapButton.Text = "Előző bérlap (E)";
            this.elozoBerlapButton.UseVisualStyleBackColor = false;
            this.elozoBerlapButton.Click += new System.EventHandler(this.elozoBerlapButton_Click);
            // 
            // kovBerlapButton
            // 
            this.kovBerlapButton.BackColor = System.Drawing.Color.Transparent;
            this.kovBerlapButton.Location = new System.Drawing.Point(510, 524);
            this.kovBerlapButton.Name = "kovBerlapButton";
            this.kovBerlapButton.Size = new System.Drawing.Size(173, 24);
            this.kovBerlapButton.TabIndex = 1;
            this.kovBerlapButton.Text = "Következő bérlap (K)";
            this.kovBerlapButton.UseVisualStyleBackColor = false;
            this.kovBerlapButton.Click += new System.EventHandler(this.kovBerlapButton_Click);
            // 
            // SZJAEKHOForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.NyomtatasButton);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.tabControl);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "SZJAEKHOForm";
            this.Text = "SZJAEKHOForm";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.SZJAEKHOForm_MegjelentEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZJAEKHOForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.beallitasokTabPage.ResumeLayout(false);
            this.beallitasokTabPage.PerformLayout();
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.EKHOTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button NyomtatasButton;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label label3_;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage beallitasokTabPage;
        private System.Windows.Forms.TabPage EKHOTabPage;
        private GroupBoxControl groupBox;
        private System.Windows.Forms.Button kovBerlapButton;
        private System.Windows.Forms.Button elozoBerlapButton;
        private System.Windows.Forms.CheckBox EgyebChBox;
        private System.Windows.Forms.CheckBox KifizetoiChBox;
        private System.Windows.Forms.CheckBox MunkaltatoiChBox;
        private Ber.CustomControls.SZJAAdatSzolgaltatasGrid GridView;
        private Ber.CustomControls.ReportViewerEx ekhoReportViewer;
    }
}
