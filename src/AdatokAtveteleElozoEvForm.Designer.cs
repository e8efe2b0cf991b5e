using System;
using log4net;

namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        // log4net példányosítása
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// HibaGridView starts hidden in GridView's spot; two checkboxes share one CheckedChanged
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH56 = new System.Windows.Forms.Label();
            this.cegTorzsadatChBox = new System.Windows.Forms.CheckBox();
            this.megseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.HibaGridView = new Ber.GridViewControl();
            this.UZENET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridView = new Ber.GridViewControl();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALAKULAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxControl2 = new Ber.GroupBoxControl();
            this.EgyszFoglChBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SzamfejtesAdatokChBox = new System.Windows.Forms.CheckBox();
            this.groupBoxControl3 = new Ber.GroupBoxControl();
            this.label3 = new System.Windows.Forms.Label();
            this.TorzsadatokTolreseChBox = new System.Windows.Forms.CheckBox();
            this.TorzsadatokChBox = new System.Windows.Forms.CheckBox();
            this.HibaListaButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.groupBoxControl2.SuspendLayout();
            this.groupBoxControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH56
            // 
            this.labelFH56.BackColor = System.Drawing.Color.Transparent;
            this.labelFH56.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH56.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH56.Location = new System.Drawing.Point(0, 0);
            this.labelFH56.Name = "labelFH56";
            this.labelFH56.Size = new System.Drawing.Size(1003, 35);
            this.labelFH56.TabIndex = 0;
            this.labelFH56.Text = "Adatok átvétele előző évről";
            this.labelFH56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cegTorzsadatChBox
            // 
            this.cegTorzsadatChBox.AutoSize = true;
            this.cegTorzsadatChBox.BackColor = System.Drawing.Color.Transparent;
            this.cegTorzsadatChBox.Checked = true;
            this.cegTorzsadatChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cegTorzsadatChBox.Location = new System.Drawing.Point(10, 20);
            this.cegTorzsadatChBox.Name = "cegTorzsadatChBox";
            this.cegTorzsadatChBox.Size = new System.Drawing.Size(150, 20);
            this.cegTorzsadatChBox.TabIndex = 0;
            this.cegTorzsadatChBox.Text = "Céges törzsadatok";
            this.cegTorzsadatChBox.UseVisualStyleBackColor = false;
            this.cegTorzsadatChBox.CheckedChanged += new System.EventHandler(this.cegTorzsadatChBox_CheckedChanged);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(2, 541);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(116, 27);
            this.megseButton.TabIndex = 6;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilépés (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(897, 541);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(100, 27);
            this.OKButton.TabIndex = 4;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "OK (Enter)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 350);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 16);
            this.label1.TabIndex = 3;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.HibaGridView);
            this.groupBoxControl1.Controls.Add(this.GridView);
            this.groupBoxControl1.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.White;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Válassza ki azt a céget amelynek az adatait át szeretné venni";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(2, 123);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(437, 2);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(998, 308);
            this.groupBoxControl1.TabIndex = 2;
            // 
            // HibaGridView
            // 
            this.HibaGridView.AllowUserToAddRows = false;
            this.HibaGridView.AllowUserToDeleteRows = false;
            this.HibaGridView.AllowUserToOrderColumns = true;
            this.HibaGridView.AllowUserToResizeColumns = false;
            this.HibaGridView.AllowUserToResizeRows = false;
            this.HibaGridView.AtugorjaNemolvashatoCellakat = false;
            this.HibaGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.HibaGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.HibaGridView.CheckBoxbolKiugrik = true;
            this.HibaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HibaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UZENET});
            this.HibaGridView.ComboBoxLenyilik = false;
            this.HibaGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HibaGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.HibaGridView.DuplaKattGomb = null;
            this.HibaGridView.DynamicBackGround = true;
            this.HibaGridView.errorProvider = null;
            this.HibaGridView.KeresesEngedelyezett = true;
            this.HibaGridView.Location = new System.Drawing.Point(3, 22);
            this.HibaGridView.Name = "HibaGridView";
            this.HibaGridView.NemKellCombotNyitniLegkozelebb = false;
            this.HibaGridView.RowHeadersVisible = false;
            this.HibaGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HibaGridView.Size = new System.Drawing.Size(992, 282);
            this.HibaGridView.TabIndex = 0;
            this.HibaGridView.UresCellabolEnterreKovetkezoCella = false;
            this.HibaGridView.Visible = false;
            // 
            // UZENET
            // 
            this.UZENET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UZENET.DefaultCellStyle = dataGridViewCellStyle3;
            this.UZENET.HeaderText = "Üzenet";
            this.UZENET.Name = "UZENET";
            this.UZENET.ReadOnly = true;
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KIVALASZT,
            this.KOD,
            this.NEV,
            this.CIM,
            this.ALAKULAS,
            this.ADOSZAM});
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(3, 22);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(992, 256);
            this.GridView.TabIndex = 0;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.HeaderText = "*";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.ToolTipText = "Dupla kattintás ide invertálja a kiválasztást.";
            this.KIVALASZT.Width = 23;
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle5;
            this.KOD.FillWeight = 10F;
            this.KOD.HeaderText = "Kód";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.Width = 57;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.Width = 58;
            // 
            // CIM
            // 
            this.CIM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CIM.HeaderText = "Cím";
            this.CIM.Name = "CIM";
            this.CIM.ReadOnly = true;
            // 
            // ALAKULAS
            // 
            this.ALAKULAS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ALAKULAS.HeaderText = "Alakulás";
            this.ALAKULAS.Name = "ALAKULAS";
            this.ALAKULAS.ReadOnly = true;
            this.ALAKULAS.Width = 86;
            // 
            // ADOSZAM
            // 
            this.ADOSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOSZAM.HeaderText = "Adószám";
            this.ADOSZAM.Name = "ADOSZAM";
            this.ADOSZAM.ReadOnly = true;
            this.ADOSZAM.Width = 91;
            //
            // groupBoxControl2
            //
            this.groupBoxControl2.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl2.Controls.Add(this.EgyszFoglChBox);
            this.groupBoxControl2.Controls.Add(this.label2);
            this.groupBoxControl2.Controls.Add(this.SzamfejtesAdatokChBox);
            this.groupBoxControl2.Controls.Add(this.cegTorzsadatChBox);
            this.groupBoxControl2.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBoxControl2.GradientStartColor = System.Drawing.Color.White;
            this.groupBoxControl2.HeaderBoxFill = false;
            this.groupBoxControl2.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl2.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl2.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl2.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl2.HeaderText = "Válassza ki mely céges adatok kerüljenek átvételre";
            this.groupBoxControl2.Image = null;
            this.groupBoxControl2.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl2.IsInfoBox = false;
            this.groupBoxControl2.Location = new System.Drawing.Point(5, 437);
            this.groupBoxControl2.MinimumSize = new System.Drawing.Size(366, 2);
            this.groupBoxControl2.ModernStyle = true;
            this.groupBoxControl2.Name = "groupBoxControl2";
            this.groupBoxControl2.Size = new System.Drawing.Size(995, 100);
            this.groupBoxControl2.TabIndex = 3;
            //
            // EgyszFoglChBox
            //
            this.EgyszFoglChBox.AutoSize = true;
            this.EgyszFoglChBox.BackColor = System.Drawing.Color.Transparent;
            this.EgyszFoglChBox.Checked = true;
            this.EgyszFoglChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.EgyszFoglChBox.Location = new System.Drawing.Point(166, 20);
            this.EgyszFoglChBox.Name = "EgyszFoglChBox";
            this.EgyszFoglChBox.Size = new System.Drawing.Size(449, 20);
            this.EgyszFoglChBox.TabIndex = 1;
            this.EgyszFoglChBox.Text = "Az egyszerűsített foglalkoztatottak személyi adatainak átvétele\r\n";
            this.EgyszFoglChBox.UseVisualStyleBackColor = false;
            this.EgyszFoglChBox.CheckedChanged += new System.EventHandler(this.cegTorzsadatChBox_CheckedChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.label2.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label2.Location = new System.Drawing.Point(3, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(991, 33);
            this.label2.TabIndex = 67;
            this.label2.Text = "* ha egy jogviszony előre rögzített bérpótléka, juttatása, levonása vagy TB-ellátása nem szerepel a jelenlegi törzsben (nem lett átvéve), akkor törlődik és az átvételi riporton rögzítésre kerül.";
            // 
            // SzamfejtesAdatokChBox
            // 
            this.SzamfejtesAdatokChBox.AutoSize = true;
            this.SzamfejtesAdatokChBox.BackColor = System.Drawing.Color.Transparent;
            this.SzamfejtesAdatokChBox.Checked = true;
            this.SzamfejtesAdatokChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SzamfejtesAdatokChBox.Location = new System.Drawing.Point(10, 39);
            this.SzamfejtesAdatokChBox.Name = "SzamfejtesAdatokChBox";
            this.SzamfejtesAdatokChBox.Size = new System.Drawing.Size(763, 20);
            this.SzamfejtesAdatokChBox.TabIndex = 2;
            this.SzamfejtesAdatokChBox.Text = "Számfejtéshez kapcsolódó adatok: távollét, táppénz, állásker. járadék,kereseti iga" +
    "zolás, SZJA adatszolgáltatás";
            this.SzamfejtesAdatokChBox.UseVisualStyleBackColor = false;
            //
            // groupBoxControl3
            //
            this.groupBoxControl3.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl3.Controls.Add(this.label3);
            this.groupBoxControl3.Controls.Add(this.TorzsadatokTolreseChBox);
            this.groupBoxControl3.Controls.Add(this.TorzsadatokChBox);
            this.groupBoxControl3.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBoxControl3.GradientStartColor = System.Drawing.Color.White;
            this.groupBoxControl3.HeaderBoxFill = false;
            this.groupBoxControl3.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl3.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl3.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl3.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl3.HeaderText = "Közös törzsadatok";
            this.groupBoxControl3.Image = null;
            this.groupBoxControl3.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl3.IsInfoBox = false;
            this.groupBoxControl3.Location = new System.Drawing.Point(5, 38);
            this.groupBoxControl3.MinimumSize = new System.Drawing.Size(144, 2);
            this.groupBoxControl3.ModernStyle = true;
            this.groupBoxControl3.Name = "groupBoxControl3";
            this.groupBoxControl3.Size = new System.Drawing.Size(995, 81);
            this.groupBoxControl3.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.label3.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label3.Location = new System.Drawing.Point(3, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(989, 37);
            this.label3.TabIndex = 68;
            this.label3.Text = "* ha nem törli az átvétel előtt a közös törzsadatokat és az átveendő bejegyzés kó" +
    "dja foglalt, akkor az első szabad kódra lesz rögzítve, erről az átvételi riportba" +
    "n feljegyzés készül.";
            // 
            // TorzsadatokTolreseChBox
            //
            this.TorzsadatokTolreseChBox.AutoSize = true;
            this.TorzsadatokTolreseChBox.BackColor = System.Drawing.Color.Transparent;
            this.TorzsadatokTolreseChBox.Location = new System.Drawing.Point(224, 19);
            this.TorzsadatokTolreseChBox.Name = "TorzsadatokTolreseChBox";
            this.TorzsadatokTolreseChBox.Size = new System.Drawing.Size(371, 20);
            this.TorzsadatokTolreseChBox.TabIndex = 1;
            this.TorzsadatokTolreseChBox.Text = "A jelenlegi közös törzsadatok törlése az ávétel előtt";
            this.TorzsadatokTolreseChBox.UseVisualStyleBackColor = false;
            // 
            // TorzsadatokChBox
            // 
            this.TorzsadatokChBox.AutoSize = true;
            this.TorzsadatokChBox.BackColor = System.Drawing.Color.Transparent;
            this.TorzsadatokChBox.Checked = true;
            this.TorzsadatokChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TorzsadatokChBox.Location = new System.Drawing.Point(10, 19);
            this.TorzsadatokChBox.Name = "TorzsadatokChBox";
            this.TorzsadatokChBox.Size = new System.Drawing.Size(208, 20);
            this.TorzsadatokChBox.TabIndex = 0;
            this.TorzsadatokChBox.Text = "Közös törzsadatok átvétele";
            this.TorzsadatokChBox.UseVisualStyleBackColor = false;
            // 
            // HibaListaButton
            // 
            this.HibaListaButton.BackColor = System.Drawing.Color.Transparent;
            this.HibaListaButton.Enabled = false;
            this.HibaListaButton.Location = new System.Drawing.Point(645, 541);
            this.HibaListaButton.Name = "HibaListaButton";
            this.HibaListaButton.Size = new System.Drawing.Size(246, 27);
            this.HibaListaButton.TabIndex = 5;
            this.HibaListaButton.TabStop = false;
            this.HibaListaButton.Text = "Átvételi riport nyomtatása (N)";
            this.HibaListaButton.UseVisualStyleBackColor = false;
            this.HibaListaButton.Click += new System.EventHandler(this.HibaListaButton_Click);
            // 
            // AdatokAtveteleElozoEvForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 579);
            this.Controls.Add(this.HibaListaButton);
            this.Controls.Add(this.groupBoxControl3);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.groupBoxControl2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.labelFH56);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "AdatokAtveteleElozoEvForm";
            this.Text = "AdatokAtveteleUgyfeltolForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.AdatokAtveteleElozoEvForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.groupBoxControl2.ResumeLayout(false);
            this.groupBoxControl2.PerformLayout();
            this.groupBoxControl3.ResumeLayout(false);
            this.groupBoxControl3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
