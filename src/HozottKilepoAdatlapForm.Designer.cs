namespace Ber
{
  partial class HozottKilepoAdatlapForm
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
      this.okButton = new System.Windows.Forms.Button();
      this.megseButton = new System.Windows.Forms.Button();
      this.EgyszFogNapokCalcBox = new CalcBox();
      this.label2 = new System.Windows.Forms.Label();
      this.BetegSzabNapokCalcBox = new CalcBox();
      this.label1 = new System.Windows.Forms.Label();
      this.AdatlapGridView = new GridViewControl();
      this.SOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.AOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.BOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.COSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.DOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.EOSZLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.labelFH90 = new System.Windows.Forms.Label();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.JogvTabPage = new System.Windows.Forms.TabPage();
      this.jogviszonyGrid = new CustomControls.JogviszonyGrid(this.components);
      this.KilepoTabPage = new System.Windows.Forms.TabPage();
      this.label14 = new System.Windows.Forms.Label();
      this.RakerulChBox = new ChooseBox();
      this.MunkPiaciJArLevontCalcBox = new CalcBox();
      this.label13 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.PenzEgbiztJArLevontCalcBox = new CalcBox();
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.PenzEgbiztJArKedvCalcBox = new CalcBox();
      this.label12 = new System.Windows.Forms.Label();
      this.TermEgbiztJArLevontCalcBox = new CalcBox();
      this.label9 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.TermEgbiztJArKedvCalcBox = new CalcBox();
      this.label7 = new System.Windows.Forms.Label();
      this.NyugJarLevontCalcBox = new CalcBox();
      this.label6 = new System.Windows.Forms.Label();
      this.NyugJarKedvCalcBox = new CalcBox();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.EgbiztJArAlapCalcBox = new CalcBox();
      this.label3 = new System.Windows.Forms.Label();
      this.NyugJarAlapCalcBox = new CalcBox();
      this.TorlesButton = new System.Windows.Forms.Button();
      this.NevLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.AdatlapGridView)).BeginInit();
      this.tabControl.SuspendLayout();
      this.JogvTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.jogviszonyGrid)).BeginInit();
      this.KilepoTabPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // okButton
      // 
      this.okButton.Location = new System.Drawing.Point(835, 495);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(133, 27);
      this.okButton.TabIndex = 13;
      this.okButton.Text = "Mentés (Ctrl-Ent)";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // megseButton
      // 
      this.megseButton.BackColor = System.Drawing.Color.Transparent;
      this.megseButton.Location = new System.Drawing.Point(12, 624);
      this.megseButton.Name = "megseButton";
      this.megseButton.Size = new System.Drawing.Size(133, 27);
      this.megseButton.TabIndex = 1;
      this.megseButton.Text = "Bezár (Esc)";
      this.megseButton.UseVisualStyleBackColor = false;
      this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
      // 
      // EgyszFogNapokCalcBox
      // 
      this.EgyszFogNapokCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.EgyszFogNapokCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      this.EgyszFogNapokCalcBox.EgysegLathato = false;
      this.EgyszFogNapokCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.EgyszFogNapokCalcBox.KeziModEngedelyezett = false;
      this.EgyszFogNapokCalcBox.LehetNegativ = false;
      this.EgyszFogNapokCalcBox.LehetNulla = true;
      this.EgyszFogNapokCalcBox.LehetUres = false;
      this.EgyszFogNapokCalcBox.Location = new System.Drawing.Point(905, 445);
      this.EgyszFogNapokCalcBox.MaxErtek = null;
      this.EgyszFogNapokCalcBox.MaxTizedesJegy = 0;
      this.EgyszFogNapokCalcBox.MindigEgeszetKijeloli = false;
      this.EgyszFogNapokCalcBox.MinErtek = null;
      this.EgyszFogNapokCalcBox.Name = "EgyszFogNapokCalcBox";
      this.EgyszFogNapokCalcBox.Size = new System.Drawing.Size(63, 23);
      this.EgyszFogNapokCalcBox.Szamologep = false;
      this.EgyszFogNapokCalcBox.TabIndex = 12;
      this.EgyszFogNapokCalcBox.Text = "0";
      this.EgyszFogNapokCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.EgyszFogNapokCalcBox.Value = "0";
      this.EgyszFogNapokCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
      this.EgyszFogNapokCalcBox.ValueDecimal_Kezi = null;
      this.EgyszFogNapokCalcBox.VanFormazas = true;
      this.EgyszFogNapokCalcBox.Enter += new System.EventHandler(this.EgyszFogNapokCalcBox_Enter);
      this.EgyszFogNapokCalcBox.Leave += new System.EventHandler(this.NapokCalcBox_Leave);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(727, 448);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(171, 16);
      this.label2.TabIndex = 17;
      this.label2.Text = "Egysz.fogl.napok száma:";
      // 
      // BetegSzabNapokCalcBox
      // 
      this.BetegSzabNapokCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.BetegSzabNapokCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      this.BetegSzabNapokCalcBox.EgysegLathato = false;
      this.BetegSzabNapokCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.BetegSzabNapokCalcBox.KeziModEngedelyezett = false;
      this.BetegSzabNapokCalcBox.LehetNegativ = false;
      this.BetegSzabNapokCalcBox.LehetNulla = true;
      this.BetegSzabNapokCalcBox.LehetUres = false;
      this.BetegSzabNapokCalcBox.Location = new System.Drawing.Point(904, 421);
      this.BetegSzabNapokCalcBox.MaxErtek = null;
      this.BetegSzabNapokCalcBox.MaxTizedesJegy = 0;
      this.BetegSzabNapokCalcBox.MindigEgeszetKijeloli = false;
      this.BetegSzabNapokCalcBox.MinErtek = null;
      this.BetegSzabNapokCalcBox.Name = "BetegSzabNapokCalcBox";
      this.BetegSzabNapokCalcBox.Size = new System.Drawing.Size(63, 23);
      this.BetegSzabNapokCalcBox.Szamologep = false;
      this.BetegSzabNapokCalcBox.TabIndex = 11;
      this.BetegSzabNapokCalcBox.Text = "0";
      this.BetegSzabNapokCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.BetegSzabNapokCalcBox.Value = "0";
      this.BetegSzabNapokCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
      this.BetegSzabNapokCalcBox.ValueDecimal_Kezi = null;
      this.BetegSzabNapokCalcBox.VanFormazas = true;
      this.BetegSzabNapokCalcBox.Enter += new System.EventHandler(this.BetegSzabNapokCalcBox_Enter);
      this.BetegSzabNapokCalcBox.Leave += new System.EventHandler(this.NapokCalcBox_Leave);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(682, 424);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(216, 16);
      this.label1.TabIndex = 15;
      this.label1.Text = "Kivett betegszab.napok száma:";
      // 
      // AdatlapGridView
      // 
      this.AdatlapGridView.AllowUserToAddRows = false;
      this.AdatlapGridView.AllowUserToDeleteRows = false;
      this.AdatlapGridView.AllowUserToOrderColumns = true;
      this.AdatlapGridView.AllowUserToResizeColumns = false;
      this.AdatlapGridView.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      this.AdatlapGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.AdatlapGridView.AtugorjaNemolvashatoCellakat = false;
      this.AdatlapGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.AdatlapGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.AdatlapGridView.CheckBoxbolKiugrik = true;
      this.AdatlapGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.AdatlapGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SOR,
            this.NEV,
            this.AOSZLOP,
            this.BOSZLOP,
            this.COSZLOP,
            this.DOSZLOP,
            this.EOSZLOP});
      this.AdatlapGridView.ComboBoxLenyilik = true;
      this.AdatlapGridView.CsakSzamTipusuMezok = false;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.AdatlapGridView.DefaultCellStyle = dataGridViewCellStyle2;
      this.AdatlapGridView.DuplaKattGomb = null;
      this.AdatlapGridView.DynamicBackGround = false;
      this.AdatlapGridView.errorProvider = null;
      this.AdatlapGridView.KeresesEngedelyezett = true;
      this.AdatlapGridView.Location = new System.Drawing.Point(0, 22);
      this.AdatlapGridView.Name = "AdatlapGridView";
      this.AdatlapGridView.NemKellCombotNyitniLegkozelebb = false;
      this.AdatlapGridView.RowHeadersVisible = false;
      this.AdatlapGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.AdatlapGridView.Size = new System.Drawing.Size(968, 370);
      this.AdatlapGridView.TabIndex = 0;
      this.AdatlapGridView.UresCellabolEnterreKovetkezoCella = true;
      this.AdatlapGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.AdatlapGridView_CellValidated);
      this.AdatlapGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.AdatlapGridView_DataError);
      // 
      // SOR
      // 
      this.SOR.FillWeight = 13.9625F;
      this.SOR.HeaderText = "Sor";
      this.SOR.MinimumWidth = 40;
      this.SOR.Name = "SOR";
      this.SOR.ReadOnly = true;
      this.SOR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // NEV
      // 
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.NEV.DefaultCellStyle = dataGridViewCellStyle3;
      this.NEV.FillWeight = 523.8578F;
      this.NEV.HeaderText = "Megnevezés";
      this.NEV.Name = "NEV";
      this.NEV.ReadOnly = true;
      this.NEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // AOSZLOP
      // 
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle4.Format = "N0";
      dataGridViewCellStyle4.NullValue = null;
      this.AOSZLOP.DefaultCellStyle = dataGridViewCellStyle4;
      this.AOSZLOP.FillWeight = 15.54491F;
      this.AOSZLOP.HeaderText = "A oszlop";
      this.AOSZLOP.MaxInputLength = 20;
      this.AOSZLOP.MinimumWidth = 100;
      this.AOSZLOP.Name = "AOSZLOP";
      this.AOSZLOP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // BOSZLOP
      // 
      this.BOSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle5.Format = "N0";
      this.BOSZLOP.DefaultCellStyle = dataGridViewCellStyle5;
      this.BOSZLOP.FillWeight = 15.54491F;
      this.BOSZLOP.HeaderText = "B oszlop";
      this.BOSZLOP.MaxInputLength = 12;
      this.BOSZLOP.MinimumWidth = 100;
      this.BOSZLOP.Name = "BOSZLOP";
      // 
      // COSZLOP
      // 
      this.COSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle6.Format = "N0";
      this.COSZLOP.DefaultCellStyle = dataGridViewCellStyle6;
      this.COSZLOP.FillWeight = 15.54491F;
      this.COSZLOP.HeaderText = "C oszlop";
      this.COSZLOP.MaxInputLength = 12;
      this.COSZLOP.MinimumWidth = 100;
      this.COSZLOP.Name = "COSZLOP";
      // 
      // DOSZLOP
      // 
      this.DOSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle7.Format = "N0";
      this.DOSZLOP.DefaultCellStyle = dataGridViewCellStyle7;
      this.DOSZLOP.FillWeight = 15.54491F;
      this.DOSZLOP.HeaderText = "D oszlop";
      this.DOSZLOP.MaxInputLength = 12;
      this.DOSZLOP.MinimumWidth = 100;
      this.DOSZLOP.Name = "DOSZLOP";
      // 
      // EOSZLOP
      // 
      this.EOSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.EOSZLOP.DefaultCellStyle = dataGridViewCellStyle8;
      this.EOSZLOP.FillWeight = 15.54491F;
      this.EOSZLOP.HeaderText = "E oszlop";
      this.EOSZLOP.MaxInputLength = 12;
      this.EOSZLOP.MinimumWidth = 100;
      this.EOSZLOP.Name = "EOSZLOP";
      // 
      // labelFH90
      // 
      this.labelFH90.BackColor = System.Drawing.Color.Transparent;
      this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelFH90.Location = new System.Drawing.Point(0, 0);
      this.labelFH90.Name = "labelFH90";
      this.labelFH90.Size = new System.Drawing.Size(1003, 35);
      this.labelFH90.TabIndex = 19;
      this.labelFH90.Text = "Hozott kilépő adatlap";
      this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.JogvTabPage);
      this.tabControl.Controls.Add(this.KilepoTabPage);
      this.tabControl.Location = new System.Drawing.Point(3, 38);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(1000, 580);
      this.tabControl.TabIndex = 1;
      this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
      // 
      // JogvTabPage
      // 
      this.JogvTabPage.Controls.Add(this.jogviszonyGrid);
      this.JogvTabPage.Location = new System.Drawing.Point(4, 25);
      this.JogvTabPage.Name = "JogvTabPage";
      this.JogvTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.JogvTabPage.Size = new System.Drawing.Size(992, 551);
      this.JogvTabPage.TabIndex = 0;
      this.JogvTabPage.Text = "Jogviszonyok";
      this.JogvTabPage.UseVisualStyleBackColor = true;
      // 
      // jogviszonyGrid
      // 
      dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
      this.jogviszonyGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
      this.jogviszonyGrid.AtugorjaNemolvashatoCellakat = false;
      this.jogviszonyGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.jogviszonyGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.jogviszonyGrid.CheckBoxbolKiugrik = true;
      this.jogviszonyGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.jogviszonyGrid.ComboBoxLenyilik = false;
      this.jogviszonyGrid.CsakSzamTipusuMezok = false;
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
      dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.jogviszonyGrid.DefaultCellStyle = dataGridViewCellStyle10;
      this.jogviszonyGrid.DuplaKattGomb = null;
      this.jogviszonyGrid.DynamicBackGround = true;
      this.jogviszonyGrid.errorProvider = null;
      this.jogviszonyGrid.KeresesEngedelyezett = true;
      this.jogviszonyGrid.Kivalasztas = false;
      this.jogviszonyGrid.Location = new System.Drawing.Point(6, 6);
      this.jogviszonyGrid.Megjegyzes = false;
      this.jogviszonyGrid.Name = "jogviszonyGrid";
      this.jogviszonyGrid.NemKellCombotNyitniLegkozelebb = false;
      this.jogviszonyGrid.Size = new System.Drawing.Size(968, 539);
      this.jogviszonyGrid.SzemelyFilter = null;
      this.jogviszonyGrid.TabIndex = 0;
      this.jogviszonyGrid.Tipus = null;
      this.jogviszonyGrid.UresCellabolEnterreKovetkezoCella = false;
      // 
      // KilepoTabPage
      // 
      this.KilepoTabPage.Controls.Add(this.NevLabel);
      this.KilepoTabPage.Controls.Add(this.label14);
      this.KilepoTabPage.Controls.Add(this.RakerulChBox);
      this.KilepoTabPage.Controls.Add(this.MunkPiaciJArLevontCalcBox);
      this.KilepoTabPage.Controls.Add(this.label13);
      this.KilepoTabPage.Controls.Add(this.label15);
      this.KilepoTabPage.Controls.Add(this.PenzEgbiztJArLevontCalcBox);
      this.KilepoTabPage.Controls.Add(this.label10);
      this.KilepoTabPage.Controls.Add(this.label11);
      this.KilepoTabPage.Controls.Add(this.PenzEgbiztJArKedvCalcBox);
      this.KilepoTabPage.Controls.Add(this.label12);
      this.KilepoTabPage.Controls.Add(this.TermEgbiztJArLevontCalcBox);
      this.KilepoTabPage.Controls.Add(this.label9);
      this.KilepoTabPage.Controls.Add(this.label8);
      this.KilepoTabPage.Controls.Add(this.TermEgbiztJArKedvCalcBox);
      this.KilepoTabPage.Controls.Add(this.label7);
      this.KilepoTabPage.Controls.Add(this.NyugJarLevontCalcBox);
      this.KilepoTabPage.Controls.Add(this.label6);
      this.KilepoTabPage.Controls.Add(this.NyugJarKedvCalcBox);
      this.KilepoTabPage.Controls.Add(this.label5);
      this.KilepoTabPage.Controls.Add(this.label4);
      this.KilepoTabPage.Controls.Add(this.EgbiztJArAlapCalcBox);
      this.KilepoTabPage.Controls.Add(this.label3);
      this.KilepoTabPage.Controls.Add(this.NyugJarAlapCalcBox);
      this.KilepoTabPage.Controls.Add(this.TorlesButton);
      this.KilepoTabPage.Controls.Add(this.label1);
      this.KilepoTabPage.Controls.Add(this.EgyszFogNapokCalcBox);
      this.KilepoTabPage.Controls.Add(this.okButton);
      this.KilepoTabPage.Controls.Add(this.BetegSzabNapokCalcBox);
      this.KilepoTabPage.Controls.Add(this.label2);
      this.KilepoTabPage.Controls.Add(this.AdatlapGridView);
      this.KilepoTabPage.Location = new System.Drawing.Point(4, 25);
      this.KilepoTabPage.Name = "KilepoTabPage";
      this.KilepoTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.KilepoTabPage.Size = new System.Drawing.Size(992, 551);
      this.KilepoTabPage.TabIndex = 1;
      this.KilepoTabPage.Text = "Hozott kilépő adatlap";
      this.KilepoTabPage.UseVisualStyleBackColor = true;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.BackColor = System.Drawing.Color.Transparent;
      this.label14.Location = new System.Drawing.Point(-3, 397);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(454, 16);
      this.label14.TabIndex = 44;
      this.label14.Text = "Jelölje X-szel, ha a járulékadatok a járulékigazoláson szerepeljenek.";
      // 
      // RakerulChBox
      // 
      this.RakerulChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
      this.RakerulChBox.Erteke = ChooseBox.Ertekek.X;
      this.RakerulChBox.Location = new System.Drawing.Point(463, 394);
      this.RakerulChBox.MaxLength = 1;
      this.RakerulChBox.Name = "RakerulChBox";
      this.RakerulChBox.Size = new System.Drawing.Size(19, 23);
      this.RakerulChBox.TabIndex = 1;
      this.RakerulChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.RakerulChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      this.RakerulChBox.ToolTipString = "Pl. a szoftvert év közben használni kezdők esetén.";
      // 
      // MunkPiaciJArLevontCalcBox
      // 
      this.MunkPiaciJArLevontCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.MunkPiaciJArLevontCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      this.MunkPiaciJArLevontCalcBox.EgysegLathato = false;
      this.MunkPiaciJArLevontCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.MunkPiaciJArLevontCalcBox.KeziModEngedelyezett = false;
      this.MunkPiaciJArLevontCalcBox.LehetNegativ = false;
      this.MunkPiaciJArLevontCalcBox.LehetNulla = true;
      this.MunkPiaciJArLevontCalcBox.LehetUres = false;
      this.MunkPiaciJArLevontCalcBox.Location = new System.Drawing.Point(590, 524);
      this.MunkPiaciJArLevontCalcBox.MaxErtek = null;
      this.MunkPiaciJArLevontCalcBox.MaxTizedesJegy = 0;
      this.MunkPiaciJArLevontCalcBox.MindigEgeszetKijeloli = false;
      this.MunkPiaciJArLevontCalcBox.MinErtek = null;
      this.MunkPiaciJArLevontCalcBox.Name = "MunkPiaciJArLevontCalcBox";
      this.MunkPiaciJArLevontCalcBox.Size = new System.Drawing.Size(79, 23);
      this.MunkPiaciJArLevontCalcBox.Szamologep = false;
      this.MunkPiaciJArLevontCalcBox.TabIndex = 10;
      this.MunkPiaciJArLevontCalcBox.Text = "0";
      this.MunkPiaciJArLevontCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.MunkPiaciJArLevontCalcBox.Value = "0";
      this.MunkPiaciJArLevontCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
      this.MunkPiaciJArLevontCalcBox.ValueDecimal_Kezi = null;
      this.MunkPiaciJArLevontCalcBox.VanFormazas = true;
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.BackColor = System.Drawing.Color.Transparent;
      this.label13.Location = new System.Drawing.Point(497, 527);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(89, 16);
      this.label13.TabIndex = 42;
      this.label13.Text = "-levont jár.:";
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.BackColor = System.Drawing.Color.Transparent;
      this.label15.Location = new System.Drawing.Point(33, 527);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(169, 16);
      this.label15.TabIndex = 39;
      this.label15.Text = "-munkaerő-piaci járulék:";
      // 
      // PenzEgbiztJArLevontCalcBox
      // 
      this.PenzEgbiztJArLevontCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.PenzEgbiztJArLevontCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      this.PenzEgbiztJArLevontCalcBox.EgysegLathato = false;
      this.PenzEgbiztJArLevontCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.PenzEgbiztJArLevontCalcBox.KeziModEngedelyezett = false;
      this.PenzEgbiztJArLevontCalcBox.LehetNegativ = false;
      this.PenzEgbiztJArLevontCalcBox.LehetNulla = true;
      this.PenzEgbiztJArLevontCalcBox.LehetUres = false;
      this.PenzEgbiztJArLevontCalcBox.Location = new System.Drawing.Point(590, 497);
      this.PenzEgbiztJArLevontCalcBox.MaxErtek = null;
      this.PenzEgbiztJArLevontCalcBox.MaxTizedesJegy = 0;
      this.PenzEgbiztJArLevontCalcBox.MindigEgeszetKijeloli = false;
      this.PenzEgbiztJArLevontCalcBox.MinErtek = null;
      this.PenzEgbiztJArLevontCalcBox.Name = "PenzEgbiztJArLevontCalcBox";
      this.PenzEgbiztJArLevontCalcBox.Size = new System.Drawing.Size(79, 23);
      this.PenzEgbiztJArLevontCalcBox.Szamologep = false;
      this.PenzEgbiztJArLevontCalcBox.TabIndex = 9;
      this.PenzEgbiztJArLevontCalcBox.Text = "0";
      this.PenzEgbiztJArLevontCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.PenzEgbiztJArLevontCalcBox.Value = "0";
      this.PenzEgbiztJArLevontCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
      this.PenzEgbiztJArLevontCalcBox.ValueDecimal_Kezi = null;
      this.PenzEgbiztJArLevontCalcBox.VanFormazas = true;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.BackColor = System.Drawing.Color.Transparent;
      this.label10.Location = new System.Drawing.Point(497, 500);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(89, 16);
      this.label10.TabIndex = 36;
      this.label10.Text = "-levont jár.:";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.BackColor = System.Drawing.Color.Transparent;
      this.label11.Location = new System.Drawing.Point(284, 500);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(129, 16);
      this.label11.TabIndex = 35;
      this.label11.Text = "-családi jár.kedv.:";
      // 
      // PenzEgbiztJArKedvCalcBox
      // 
      this.PenzEgbiztJArKedvCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.PenzEgbiztJArKedvCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      this.PenzEgbiztJArKedvCalcBox.EgysegLathato = false;
      this.PenzEgbiztJArKedvCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.PenzEgbiztJArKedvCalcBox.KeziModEngedelyezett = false;
      this.PenzEgbiztJArKedvCalcBox.LehetNegativ = false;
      this.PenzEgbiztJArKedvCalcBox.LehetNulla = true;
      this.PenzEgbiztJArKedvCalcBox.LehetUres = false;
      this.PenzEgbiztJArKedvCalcBox.Location = new System.Drawing.Point(417, 497);
      this.PenzEgbiztJArKedvCalcBox.MaxErtek = null;
      this.PenzEgbiztJArKedvCalcBox.MaxTizedesJegy = 0;
      this.PenzEgbiztJArKedvCalcBox.MindigEgeszetKijeloli = false;
      this.PenzEgbiztJArKedvCalcBox.MinErtek = null;
      this.PenzEgbiztJArKedvCalcBox.Name = "PenzEgbiztJArKedvCalcBox";
      this.PenzEgbiztJArKedvCalcBox.Size = new System.Drawing.Size(79, 23);
      this.PenzEgbiztJArKedvCalcBox.Szamologep = false;
      this.PenzEgbiztJArKedvCalcBox.TabIndex = 8;
      this.PenzEgbiztJArKedvCalcBox.Text = "0";
      this.PenzEgbiztJArKedvCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.PenzEgbiztJArKedvCalcBox.Value = "0";
      this.PenzEgbiztJArKedvCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
      this.PenzEgbiztJArKedvCalcBox.ValueDecimal_Kezi = null;
      this.PenzEgbiztJArKedvCalcBox.VanFormazas = true;
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.BackColor = System.Drawing.Color.Transparent;
      this.label12.Location = new System.Drawing.Point(2, 500);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(200, 16);
      this.label12.TabIndex = 33;
      this.label12.Text = "-pénz. egészségbizt. járulék:";
      // 
      // TermEgbiztJArLevontCalcBox
      // 
      this.TermEgbiztJArLevontCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.TermEgbiztJArLevontCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      this.TermEgbiztJArLevontCalcBox.EgysegLathato = false;
      this.TermEgbiztJArLevontCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.TermEgbiztJArLevontCalcBox.KeziModEngedelyezett = false;
      this.TermEgbiztJArLevontCalcBox.LehetNegativ = false;
      this.TermEgbiztJArLevontCalcBox.LehetNulla = true;
      this.TermEgbiztJArLevontCalcBox.LehetUres = false;
      this.TermEgbiztJArLevontCalcBox.Location = new System.Drawing.Point(590, 470);
      this.TermEgbiztJArLevontCalcBox.MaxErtek = null;
      this.TermEgbiztJArLevontCalcBox.MaxTizedesJegy = 0;
      this.TermEgbiztJArLevontCalcBox.MindigEgeszetKijeloli = false;
      this.TermEgbiztJArLevontCalcBox.MinErtek = null;
      this.TermEgbiztJArLevontCalcBox.Name = "TermEgbiztJArLevontCalcBox";
      this.TermEgbiztJArLevontCalcBox.Size = new System.Drawing.Size(79, 23);
      this.TermEgbiztJArLevontCalcBox.Szamologep = false;
      this.TermEgbiztJArLevontCalcBox.TabIndex = 7;
      this.TermEgbiztJArLevontCalcBox.Text = "0";
      this.TermEgbiztJArLevontCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.TermEgbiztJArLevontCalcBox.Value = "0";
      this.TermEgbiztJArLevontCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
      this.TermEgbiztJArLevontCalcBox.ValueDecimal_Kezi = null;
      this.TermEgbiztJArLevontCalcBox.VanFormazas = true;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.BackColor = System.Drawing.Color.Transparent;
      this.label9.Location = new System.Drawing.Point(497, 473);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(89, 16);
      this.label9.TabIndex = 30;
      this.label9.Text = "-levont jár.:";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.BackColor = System.Drawing.Color.Transparent;
      this.label8.Location = new System.Drawing.Point(284, 473);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(129, 16);
      this.label8.TabIndex = 29;
      this.label8.Text = "-családi jár.kedv.:";
      // 
      // TermEgbiztJArKedvCalcBox
      // 
      this.TermEgbiztJArKedvCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.TermEgbiztJArKedvCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      this.TermEgbiztJArKedvCalcBox.EgysegLathato = false;
      this.TermEgbiztJArKedvCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.TermEgbiztJArKedvCalcBox.KeziModEngedelyezett = false;
      this.TermEgbiztJArKedvCalcBox.LehetNegativ = false;
      this.TermEgbiztJArKedvCalcBox.LehetNulla = true;
      this.TermEgbiztJArKedvCalcBox.LehetUres = false;
      this.TermEgbiztJArKedvCalcBox.Location = new System.Drawing.Point(417, 470);
      this.TermEgbiztJArKedvCalcBox.MaxErtek = null;
      this.TermEgbiztJArKedvCalcBox.MaxTizedesJegy = 0;
      this.TermEgbiztJArKedvCalcBox.MindigEgeszetKijeloli = false;
      this.TermEgbiztJArKedvCalcBox.MinErtek = null;
      this.TermEgbiztJArKedvCalcBox.Name = "TermEgbiztJArKedvCalcBox";
      this.TermEgbiztJArKedvCalcBox.Size = new System.Drawing.Size(79, 23);
      this.TermEgbiztJArKedvCalcBox.Szamologep = false;
      this.TermEgbiztJArKedvCalcBox.TabIndex = 6;
      this.TermEgbiztJArKedvCalcBox.Text = "0";
      this.TermEgbiztJArKedvCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.TermEgbiztJArKedvCalcBox.Value = "0";
      this.TermEgbiztJArKedvCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
      this.TermEgbiztJArKedvCalcBox.ValueDecimal_Kezi = null;
      this.TermEgbiztJArKedvCalcBox.VanFormazas = true;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.BackColor = System.Drawing.Color.Transparent;
      this.label7.Location = new System.Drawing.Point(3, 473);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(199, 16);
      this.label7.TabIndex = 27;
      this.label7.Text = "-term. egészségbizt. járulék:";
      // 
      // NyugJarLevontCalcBox
      // 
      this.NyugJarLevontCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.NyugJarLevontCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      this.NyugJarLevontCalcBox.EgysegLathato = false;
      this.NyugJarLevontCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.NyugJarLevontCalcBox.KeziModEngedelyezett = false;
      this.NyugJarLevontCalcBox.LehetNegativ = false;
      this.NyugJarLevontCalcBox.LehetNulla = true;
      this.NyugJarLevontCalcBox.LehetUres = false;
      this.NyugJarLevontCalcBox.Location = new System.Drawing.Point(590, 421);
      this.NyugJarLevontCalcBox.MaxErtek = null;
      this.NyugJarLevontCalcBox.MaxTizedesJegy = 0;
      this.NyugJarLevontCalcBox.MindigEgeszetKijeloli = false;
      this.NyugJarLevontCalcBox.MinErtek = null;
      this.NyugJarLevontCalcBox.Name = "NyugJarLevontCalcBox";
      this.NyugJarLevontCalcBox.Size = new System.Drawing.Size(79, 23);
      this.NyugJarLevontCalcBox.Szamologep = false;
      this.NyugJarLevontCalcBox.TabIndex = 4;
      this.NyugJarLevontCalcBox.Text = "0";
      this.NyugJarLevontCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.NyugJarLevontCalcBox.Value = "0";
      this.NyugJarLevontCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
      this.NyugJarLevontCalcBox.ValueDecimal_Kezi = null;
      this.NyugJarLevontCalcBox.VanFormazas = true;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.BackColor = System.Drawing.Color.Transparent;
      this.label6.Location = new System.Drawing.Point(497, 424);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(89, 16);
      this.label6.TabIndex = 24;
      this.label6.Text = "-levont jár.:";
      // 
      // NyugJarKedvCalcBox
      // 
      this.NyugJarKedvCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.NyugJarKedvCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      this.NyugJarKedvCalcBox.EgysegLathato = false;
      this.NyugJarKedvCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.NyugJarKedvCalcBox.KeziModEngedelyezett = false;
      this.NyugJarKedvCalcBox.LehetNegativ = false;
      this.NyugJarKedvCalcBox.LehetNulla = true;
      this.NyugJarKedvCalcBox.LehetUres = false;
      this.NyugJarKedvCalcBox.Location = new System.Drawing.Point(417, 421);
      this.NyugJarKedvCalcBox.MaxErtek = null;
      this.NyugJarKedvCalcBox.MaxTizedesJegy = 0;
      this.NyugJarKedvCalcBox.MindigEgeszetKijeloli = false;
      this.NyugJarKedvCalcBox.MinErtek = null;
      this.NyugJarKedvCalcBox.Name = "NyugJarKedvCalcBox";
      this.NyugJarKedvCalcBox.Size = new System.Drawing.Size(79, 23);
      this.NyugJarKedvCalcBox.Szamologep = false;
      this.NyugJarKedvCalcBox.TabIndex = 3;
      this.NyugJarKedvCalcBox.Text = "0";
      this.NyugJarKedvCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.NyugJarKedvCalcBox.Value = "0";
      this.NyugJarKedvCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
      this.NyugJarKedvCalcBox.ValueDecimal_Kezi = null;
      this.NyugJarKedvCalcBox.VanFormazas = true;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Location = new System.Drawing.Point(284, 424);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(129, 16);
      this.label5.TabIndex = 22;
      this.label5.Text = "-családi jár.kedv.:";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Location = new System.Drawing.Point(0, 448);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(202, 16);
      this.label4.TabIndex = 21;
      this.label4.Text = "Egészségbizt. járulék: - alap:";
      // 
      // EgbiztJArAlapCalcBox
      // 
      this.EgbiztJArAlapCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.EgbiztJArAlapCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      this.EgbiztJArAlapCalcBox.EgysegLathato = false;
      this.EgbiztJArAlapCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.EgbiztJArAlapCalcBox.KeziModEngedelyezett = false;
      this.EgbiztJArAlapCalcBox.LehetNegativ = false;
      this.EgbiztJArAlapCalcBox.LehetNulla = true;
      this.EgbiztJArAlapCalcBox.LehetUres = false;
      this.EgbiztJArAlapCalcBox.Location = new System.Drawing.Point(204, 445);
      this.EgbiztJArAlapCalcBox.MaxErtek = null;
      this.EgbiztJArAlapCalcBox.MaxTizedesJegy = 0;
      this.EgbiztJArAlapCalcBox.MindigEgeszetKijeloli = false;
      this.EgbiztJArAlapCalcBox.MinErtek = null;
      this.EgbiztJArAlapCalcBox.Name = "EgbiztJArAlapCalcBox";
      this.EgbiztJArAlapCalcBox.Size = new System.Drawing.Size(79, 23);
      this.EgbiztJArAlapCalcBox.Szamologep = false;
      this.EgbiztJArAlapCalcBox.TabIndex = 5;
      this.EgbiztJArAlapCalcBox.Text = "0";
      this.EgbiztJArAlapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.EgbiztJArAlapCalcBox.Value = "0";
      this.EgbiztJArAlapCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
      this.EgbiztJArAlapCalcBox.ValueDecimal_Kezi = null;
      this.EgbiztJArAlapCalcBox.VanFormazas = true;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(52, 424);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(150, 16);
      this.label3.TabIndex = 19;
      this.label3.Text = "Nyugdíjjárulék: -alap:";
      // 
      // NyugJarAlapCalcBox
      // 
      this.NyugJarAlapCalcBox.BackColor = System.Drawing.SystemColors.Window;
      this.NyugJarAlapCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      this.NyugJarAlapCalcBox.EgysegLathato = false;
      this.NyugJarAlapCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.NyugJarAlapCalcBox.KeziModEngedelyezett = false;
      this.NyugJarAlapCalcBox.LehetNegativ = false;
      this.NyugJarAlapCalcBox.LehetNulla = true;
      this.NyugJarAlapCalcBox.LehetUres = false;
      this.NyugJarAlapCalcBox.Location = new System.Drawing.Point(204, 421);
      this.NyugJarAlapCalcBox.MaxErtek = null;
      this.NyugJarAlapCalcBox.MaxTizedesJegy = 0;
      this.NyugJarAlapCalcBox.MindigEgeszetKijeloli = false;
      this.NyugJarAlapCalcBox.MinErtek = null;
      this.NyugJarAlapCalcBox.Name = "NyugJarAlapCalcBox";
      this.NyugJarAlapCalcBox.Size = new System.Drawing.Size(79, 23);
      this.NyugJarAlapCalcBox.Szamologep = false;
      this.NyugJarAlapCalcBox.TabIndex = 2;
      this.NyugJarAlapCalcBox.Text = "0";
      this.NyugJarAlapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.NyugJarAlapCalcBox.Value = "0";
      this.NyugJarAlapCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
      this.NyugJarAlapCalcBox.ValueDecimal_Kezi = null;
      this.NyugJarAlapCalcBox.VanFormazas = true;
      // 
      // TorlesButton
      // 
      this.TorlesButton.Location = new System.Drawing.Point(835, 522);
      this.TorlesButton.Name = "TorlesButton";
      this.TorlesButton.Size = new System.Drawing.Size(133, 27);
      this.TorlesButton.TabIndex = 14;
      this.TorlesButton.Text = "Törlés (T)";
      this.TorlesButton.UseVisualStyleBackColor = true;
      this.TorlesButton.Click += new System.EventHandler(this.TorlesButton_Click);
      // 
      // NevLabel
      // 
      this.NevLabel.AutoSize = true;
      this.NevLabel.BackColor = System.Drawing.Color.Transparent;
      this.NevLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.NevLabel.Location = new System.Drawing.Point(2, 3);
      this.NevLabel.Name = "NevLabel";
      this.NevLabel.Size = new System.Drawing.Size(15, 16);
      this.NevLabel.TabIndex = 45;
      this.NevLabel.Text = "-";
      // 
      // HozottKilepoAdatlapForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1003, 663);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.labelFH90);
      this.Controls.Add(this.megseButton);
      this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
      this.Name = "HozottKilepoAdatlapForm";
      this.Text = "HozottKilepoAdatlapForm";
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.AdatlapGridView)).EndInit();
      this.tabControl.ResumeLayout(false);
      this.JogvTabPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.jogviszonyGrid)).EndInit();
      this.KilepoTabPage.ResumeLayout(false);
      this.KilepoTabPage.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button megseButton;
    private CalcBox EgyszFogNapokCalcBox;
    private System.Windows.Forms.Label label2;
    private CalcBox BetegSzabNapokCalcBox;
    private System.Windows.Forms.Label label1;
    private GridViewControl AdatlapGridView;
    private System.Windows.Forms.Label labelFH90;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage JogvTabPage;
    private System.Windows.Forms.TabPage KilepoTabPage;
    private CustomControls.JogviszonyGrid jogviszonyGrid;
    private System.Windows.Forms.Button TorlesButton;
    private System.Windows.Forms.Label label4;
    private CalcBox EgbiztJArAlapCalcBox;
    private System.Windows.Forms.Label label3;
    private CalcBox NyugJarAlapCalcBox;
    private CalcBox MunkPiaciJArLevontCalcBox;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label15;
    private CalcBox PenzEgbiztJArLevontCalcBox;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private CalcBox PenzEgbiztJArKedvCalcBox;
    private System.Windows.Forms.Label label12;
    private CalcBox TermEgbiztJArLevontCalcBox;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label8;
    private CalcBox TermEgbiztJArKedvCalcBox;
    private System.Windows.Forms.Label label7;
    private CalcBox NyugJarLevontCalcBox;
    private System.Windows.Forms.Label label6;
    private CalcBox NyugJarKedvCalcBox;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label14;
    private ChooseBox RakerulChBox;
    private System.Windows.Forms.DataGridViewTextBoxColumn SOR;
    private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
    private System.Windows.Forms.DataGridViewTextBoxColumn AOSZLOP;
    private System.Windows.Forms.DataGridViewTextBoxColumn BOSZLOP;
    private System.Windows.Forms.DataGridViewTextBoxColumn COSZLOP;
    private System.Windows.Forms.DataGridViewTextBoxColumn DOSZLOP;
    private System.Windows.Forms.DataGridViewTextBoxColumn EOSZLOP;
    private System.Windows.Forms.Label NevLabel;
  }
}
