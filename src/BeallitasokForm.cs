/*
 * Builds the tabbed settings window and wires each control's events, with layout suspended until
 * all controls are placed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
  public partial class BeallitasokForm : OsForm
  {
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(BeallitasokForm));
      DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
      DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
      labelFH1 = new Label();
      OKButton = new Button();
      MegseButton = new Button();
      label2 = new Label();
      label4 = new Label();
      label6 = new Label();
      label7 = new Label();
      label8 = new Label();
      label10 = new Label();
      label11 = new Label();
      label12 = new Label();
      label15 = new Label();
      checkUpdatesCooseBox = new ChooseBox();
      showChangesCooseBox = new ChooseBox();
      topMostCooseBox = new ChooseBox();
      enableAnimationCooseBox = new ChooseBox();
      ablakElsoSzinButton = new Button();
      feliratBetuSzineButton = new Button();
      szovegdobozBetuSzineButton = new Button();
      lapokSzineButton = new Button();
      menuHatterSzineButton = new Button();
      nagyGroupMintaBox = new GroupBoxControl();
      cimsorMintaLabel = new Label();
      textMintaBox = new TextBox();
      menuMintaPanel = new Panel();
      ikocMintaPictureBox = new PictureBox();
      menuCimsorMintaLabel = new Label();
      menuMintaTreeView = new TreeView();
      mintaTabControl = new TabControl();
      Minta1TabPage = new TabPage();
      csoportfejlecMintaGroupBox = new GroupBoxControl();
      csoportbanMintaLabel = new Label();
      Minta2TabPage = new TabPage();
      menuCimsorBetuSzineButton = new Button();
      label22 = new Label();
      colorDialog = new ColorDialog();
      tabControl = new TabControl();
      altalnosTabPage = new TabPage();
      label29 = new Label();
      autoUpdatesCooseBox = new ChooseBox();
      FrissitButton = new Button();
      label28 = new Label();
      FrissitesTallozButton = new Button();
      FrissitésTextBox = new TextBox();
      AdatbazisTabControl = new TabControl();
      TargyEvTabPage = new TabPage();
      lokalisGrBoxControl = new GroupBoxControl();
      KapDesktopbutton = new Button();
      KapProgDatabutton = new Button();
      KapcsProjButton = new Button();
      CESemaButton = new Button();
      LokalisChBox = new CheckBox();
      CEKapcsolodasButton = new Button();
      TallozButton = new Button();
      DBUtvonalTextBox = new TextBox();
      label1 = new Label();
      hallozatiGrBoxControl = new GroupBoxControl();
      UjDBLetrehozButton = new Button();
      SzerverJelszoTextBox = new TextBox();
      label13 = new Label();
      SzerverFelhnevTextBox = new TextBox();
      label9 = new Label();
      SzerverDBNevTextBox = new TextBox();
      label5 = new Label();
      SzerverChBox = new CheckBox();
      TuzfalButton = new Button();
      TelepitesiUtmButton = new Button();
      SzerverKapcsolodasButton = new Button();
      SzerverConStringTextBox = new TextBox();
      label3 = new Label();
      ElozoEvTabPage = new TabPage();
      label27 = new Label();
      ElozoeEviIniFileButton = new Button();
      ElozoEviIniFileTextBox = new TextBox();
      label26 = new Label();
      ElozohallozatiGrBoxControl = new GroupBoxControl();
      ElozoSzerverJelszoTextBox = new TextBox();
      label19 = new Label();
      ElozoSzerverFelhnevTextBox = new TextBox();
      label20 = new Label();
      ElozoSzerverDBNevTextBox = new TextBox();
      label23 = new Label();
      ElozoSzerverChBox = new CheckBox();
      ElozoSzerverConStringTextBox = new TextBox();
      label24 = new Label();
      ElozolokalisGrBoxControl = new GroupBoxControl();
      ElozoLokalisChBox = new CheckBox();
      ElozoDBUtvonalTextBox = new TextBox();
      label18 = new Label();
      groupBoxControl1 = new GroupBoxControl();
      label17 = new Label();
      LogoTallozButton = new Button();
      LogochBox = new CheckBox();
      LogoTextBox = new TextBox();
      label16 = new Label();
      label14 = new Label();
      ANYKTallozButton = new Button();
      ANYKPathTextBox = new TextBox();
      animacioSebCalcBox = new CalcBox();
      label31 = new Label();
      maximizeStartCooseBox = new ChooseBox();
      label25 = new Label();
      megjelenesTabPage = new TabPage();
      groupBoxControlGrafikonok = new GroupBoxControl();
      GrafikonokMegjeleniteseChBox = new ChooseBox();
      label38 = new Label();
      Grafikon2Lista = new ListaUserControl();
      label37 = new Label();
      Grafikon1Lista = new ListaUserControl();
      label35 = new Label();
      label36 = new Label();
      PgDnChBox = new ChooseBox();
      label34 = new Label();
      BoldFontcooseBox = new ChooseBox();
      label21 = new Label();
      modernTemaChBox = new ChooseBox();
      label30 = new Label();
      temakListaUserControl = new ListaUserControl();
      label33 = new Label();
      label32 = new Label();
      ablakMasodSzinButton = new Button();
      LicenszTabPage = new TabPage();
      LicenszCsereButton = new Button();
      UjLicenszButton = new Button();
      TorolButton = new Button();
      LicenszGridView = new GridViewControl();
      CEGNEV = new DataGridViewTextBoxColumn();
      ADOSZAM = new DataGridViewTextBoxColumn();
      EGYCEGES = new DataGridViewTextBoxColumn();
      LOKALIS = new DataGridViewTextBoxColumn();
      SMTPtabPage = new TabPage();
      label48 = new Label();
      EMailMasolatChBox = new ChooseBox();
      EMailFleladoalairasLista = new ListaUserControl();
      label47 = new Label();
      SMTPSzolgaltatoLista = new ListaUserControl();
      SMTPszolgaltatoListaButton = new Button();
      label46 = new Label();
      SMTPTesztEmailButton = new Button();
      label45 = new Label();
      SMTPPwdTextBox = new TextBox();
      label44 = new Label();
      SMTPLoginTextBox = new TextBox();
      label43 = new Label();
      label42 = new Label();
      SMTPSSLChBox = new ChooseBox();
      SMTPPortCalcBox = new CalcBox();
      SMTPFeladoCimTextBox = new TextBox();
      label41 = new Label();
      label40 = new Label();
      SMTPSrvNevTextBox = new TextBox();
      label39 = new Label();
      MentesTabPage = new TabPage();
      MentesAdatokLabel = new Label();
      label62 = new Label();
      mentesLogBox = new RichTextBox();
      label53 = new Label();
      mentesGroupBox = new GroupBoxControl();
      MentesPwdTextBox = new TextBox();
      label51 = new Label();
      label61 = new Label();
      MentesChBox7 = new ChooseBox();
      label60 = new Label();
      MentesChBox6 = new ChooseBox();
      label59 = new Label();
      MentesChBox5 = new ChooseBox();
      label58 = new Label();
      MentesChBox4 = new ChooseBox();
      label57 = new Label();
      MentesChBox3 = new ChooseBox();
      label56 = new Label();
      MentesChBox2 = new ChooseBox();
      label55 = new Label();
      MentesChBox1 = new ChooseBox();
      label54 = new Label();
      mentesKezdetTextBox = new MaskedTextBox();
      label52 = new Label();
      MentesTallozButton = new Button();
      label49 = new Label();
      mentesHelyTextBox = new TextBox();
      mentesAktivLabel = new Label();
      label50 = new Label();
      mentesTorlesButton = new Button();
      mentesBeallitButton = new Button();
      SQLTabPage = new TabPage();
      SQLErdemenyTextBox = new RichTextBox();
      SQLTextBox = new RichTextBox();
      SQLFuttatButton = new Button();
      saveFileDialog = new SaveFileDialog();
      openFileDialog = new OpenFileDialog();
      folderBrowserDialog = new FolderBrowserDialog();
      LogoFolderBrowserDialog = new FolderBrowserDialog();
      openFileDialogINI = new OpenFileDialog();
      openFileDialogFrissit = new OpenFileDialog();
      mentesFolderBrowserDialog = new FolderBrowserDialog();
      ((ISupportInitialize)errorProviderAll).BeginInit();
      nagyGroupMintaBox.SuspendLayout();
      menuMintaPanel.SuspendLayout();
      ((ISupportInitialize)ikocMintaPictureBox).BeginInit();
      mintaTabControl.SuspendLayout();
      Minta1TabPage.SuspendLayout();
      csoportfejlecMintaGroupBox.SuspendLayout();
      tabControl.SuspendLayout();
      altalnosTabPage.SuspendLayout();
      AdatbazisTabControl.SuspendLayout();
      TargyEvTabPage.SuspendLayout();
      lokalisGrBoxControl.SuspendLayout();
      hallozatiGrBoxControl.SuspendLayout();
      ElozoEvTabPage.SuspendLayout();
      ElozohallozatiGrBoxControl.SuspendLayout();
      ElozolokalisGrBoxControl.SuspendLayout();
      groupBoxControl1.SuspendLayout();
      megjelenesTabPage.SuspendLayout();
      groupBoxControlGrafikonok.SuspendLayout();
      LicenszTabPage.SuspendLayout();
      ((ISupportInitialize)LicenszGridView).BeginInit();
      SMTPtabPage.SuspendLayout();
      MentesTabPage.SuspendLayout();
      mentesGroupBox.SuspendLayout();
      SQLTabPage.SuspendLayout();
      this.SuspendLayout();
      //
      // labelFH1
      //
      labelFH1.BackColor = Color.Transparent;
      labelFH1.Dock = DockStyle.Top;
      labelFH1.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
      labelFH1.Location = new Point(0, 0);
      labelFH1.Name = "labelFH1";
      labelFH1.Size = new Size(1003, 35);
      labelFH1.TabIndex = 0;
      labelFH1.Text = "Beállítások";
      labelFH1.TextAlign = ContentAlignment.MiddleCenter;
      //
      // OKButton
      //
      OKButton.BackColor = Color.Transparent;
      OKButton.Location = new Point(836, 627);
      OKButton.Name = "OKButton";
      OKButton.Size = new Size(155, 27);
      OKButton.TabIndex = 1;
      OKButton.Text = "Alkalmaz (Ctrl-Ent)";
      OKButton.UseVisualStyleBackColor = false;
      OKButton.Click += new EventHandler(OKButton_Click);
      //
      // MegseButton
      //
      MegseButton.BackColor = Color.Transparent;
      MegseButton.Location = new Point(723, 627);
      MegseButton.Name = "MegseButton";
      MegseButton.Size = new Size(107, 27);
      MegseButton.TabIndex = 2;
      MegseButton.Text = "Kilép (Esc)";
      MegseButton.UseVisualStyleBackColor = false;
      MegseButton.Click += new EventHandler(MegseButton_Click);
      //
      // label2
      //
      label2.AutoSize = true;
      label2.Location = new Point(130, 11);
      label2.Name = "label2";
      label2.Size = new Size(146, 16);
      label2.TabIndex = 0;
      label2.Text = "Frissítések keresése:";
      //
      // label4
      //
      label4.AutoSize = true;
      label4.Location = new Point(124, 56);
      label4.Name = "label4";
      label4.Size = new Size(152, 16);
      label4.TabIndex = 4;
      label4.Text = "Változások mutatása:";
      //
      // label6
      //
      label6.AutoSize = true;
      label6.Location = new Point(57, 106);
      label6.Name = "label6";
      label6.Size = new Size(219, 16);
      label6.TabIndex = 10;
      label6.Text = "Bérprogram minden ablak felett:";
      //
      // label7
      //
      label7.AutoSize = true;
      label7.Location = new Point(163, 131);
      label7.Name = "label7";
      label7.Size = new Size(113, 16);
      label7.TabIndex = 12;
      label7.Text = "Ablakanimációk:";
      //
      // label8
      //
      label8.AutoSize = true;
      label8.Location = new Point(18, 40);
      label8.Name = "label8";
      label8.Size = new Size(160, 16);
      label8.TabIndex = 6;
      label8.Text = "Ablak elsődleges színe:";
      //
      // label10
      //
      label10.AutoSize = true;
      label10.Location = new Point(50, 100);
      label10.Name = "label10";
      label10.Size = new Size(128, 16);
      label10.TabIndex = 6;
      label10.Text = "Felirat betű színe:";
      //
      // label11
      //
      label11.AutoSize = true;
      label11.Location = new Point(4, 130);
      label11.Name = "label11";
      label11.Size = new Size(174, 16);
      label11.TabIndex = 6;
      label11.Text = "Szövegdoboz betű színe:";
      //
      // label12
      //
      label12.AutoSize = true;
      label12.Location = new Point(88, 160);
      label12.Name = "label12";
      label12.Size = new Size(90, 16);
      label12.TabIndex = 6;
      label12.Text = "Lapok színe:";
      //
      // label15
      //
      label15.AutoSize = true;
      label15.Location = new Point(50, 190);
      label15.Name = "label15";
      label15.Size = new Size(128, 16);
      label15.TabIndex = 6;
      label15.Text = "Menü háttérszíne:";
      //
      // checkUpdatesCooseBox
      //
      checkUpdatesCooseBox.BackColor = Color.FromArgb(234, 255, 205);
      checkUpdatesCooseBox.Erteke = ChooseBox.Ertekek.IN;
      checkUpdatesCooseBox.Location = new Point(282, 4);
      checkUpdatesCooseBox.MaxLength = 1;
      checkUpdatesCooseBox.Name = "checkUpdatesCooseBox";
      checkUpdatesCooseBox.Size = new Size(19, 23);
      checkUpdatesCooseBox.TabIndex = 0;
      checkUpdatesCooseBox.Text = "N";
      checkUpdatesCooseBox.TextAlign = HorizontalAlignment.Center;
      checkUpdatesCooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      checkUpdatesCooseBox.ToolTipString = "I - Igen\nN - Nem";
      checkUpdatesCooseBox.TextChanged += new EventHandler(checkUpdatesCooseBox_TextChanged);
      //
      // showChangesCooseBox
      //
      showChangesCooseBox.BackColor = Color.FromArgb(234, 255, 205);
      showChangesCooseBox.Erteke = ChooseBox.Ertekek.IN;
      showChangesCooseBox.Location = new Point(282, 53);
      showChangesCooseBox.MaxLength = 1;
      showChangesCooseBox.Name = "showChangesCooseBox";
      showChangesCooseBox.Size = new Size(19, 23);
      showChangesCooseBox.TabIndex = 2;
      showChangesCooseBox.Text = "N";
      showChangesCooseBox.TextAlign = HorizontalAlignment.Center;
      showChangesCooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      showChangesCooseBox.ToolTipString = "I - Igen\nN - Nem";
      showChangesCooseBox.TextChanged += new EventHandler(showChangesCooseBox_TextChanged);
      //
      // topMostCooseBox
      //
      topMostCooseBox.BackColor = Color.FromArgb(234, 255, 205);
      topMostCooseBox.Erteke = ChooseBox.Ertekek.IN;
      topMostCooseBox.Location = new Point(282, 103);
      topMostCooseBox.MaxLength = 1;
      topMostCooseBox.Name = "topMostCooseBox";
      topMostCooseBox.Size = new Size(19, 23);
      topMostCooseBox.TabIndex = 4;
      topMostCooseBox.Text = "N";
      topMostCooseBox.TextAlign = HorizontalAlignment.Center;
      topMostCooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      topMostCooseBox.ToolTipString = "I - Igen\nN - Nem";
      topMostCooseBox.TextChanged += new EventHandler(topMostCooseBox_TextChanged);
      //
      // enableAnimationCooseBox
      //
      enableAnimationCooseBox.BackColor = Color.FromArgb(234, 255, 205);
      enableAnimationCooseBox.Erteke = ChooseBox.Ertekek.IN;
      enableAnimationCooseBox.Location = new Point(282, 128);
      enableAnimationCooseBox.MaxLength = 1;
      enableAnimationCooseBox.Name = "enableAnimationCooseBox";
      enableAnimationCooseBox.Size = new Size(19, 23);
      enableAnimationCooseBox.TabIndex = 5;
      enableAnimationCooseBox.Text = "N";
      enableAnimationCooseBox.TextAlign = HorizontalAlignment.Center;
      enableAnimationCooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      enableAnimationCooseBox.ToolTipString = "I - Igen\nN - Nem";
      enableAnimationCooseBox.TextChanged += new EventHandler(enableAnimationCooseBox_TextChanged);
      //
      // ablakElsoSzinButton
      //
      ablakElsoSzinButton.Location = new Point(184, 35);
      ablakElsoSzinButton.Name = "ablakElsoSzinButton";
      ablakElsoSzinButton.Size = new Size(75, 27);
      ablakElsoSzinButton.TabIndex = 1;
      ablakElsoSzinButton.Text = "Színek";
      ablakElsoSzinButton.UseVisualStyleBackColor = true;
      ablakElsoSzinButton.Click += new EventHandler(ablakElsoSzinButton_Click);
      //
      // feliratBetuSzineButton
      //
      feliratBetuSzineButton.Location = new Point(184, 95);
      feliratBetuSzineButton.Name = "feliratBetuSzineButton";
      feliratBetuSzineButton.Size = new Size(75, 27);
      feliratBetuSzineButton.TabIndex = 3;
      feliratBetuSzineButton.Text = "Színek";
      feliratBetuSzineButton.UseVisualStyleBackColor = true;
      feliratBetuSzineButton.Click += new EventHandler(feliratBetuSzineButton_Click);
      //
      // szovegdobozBetuSzineButton
      //
      szovegdobozBetuSzineButton.Location = new Point(184, 125);
      szovegdobozBetuSzineButton.Name = "szovegdobozBetuSzineButton";
      szovegdobozBetuSzineButton.Size = new Size(75, 27);
      szovegdobozBetuSzineButton.TabIndex = 4;
      szovegdobozBetuSzineButton.Text = "Színek";
      szovegdobozBetuSzineButton.UseVisualStyleBackColor = true;
      szovegdobozBetuSzineButton.Click += new EventHandler(szovegdobozBetuSzineButton_Click);
      //
      // lapokSzineButton
      //
      lapokSzineButton.Location = new Point(184, 155);
      lapokSzineButton.Name = "lapokSzineButton";
      lapokSzineButton.Size = new Size(75, 27);
      lapokSzineButton.TabIndex = 5;
      lapokSzineButton.Text = "Színek";
      lapokSzineButton.UseVisualStyleBackColor = true;
      lapokSzineButton.Click += new EventHandler(lapokSzineButton_Click);
      //
      // menuHatterSzineButton
      //
      menuHatterSzineButton.Location = new Point(184, 185);
      menuHatterSzineButton.Name = "menuHatterSzineButton";
      menuHatterSzineButton.Size = new Size(75, 27);
      menuHatterSzineButton.TabIndex = 6;
      menuHatterSzineButton.Text = "Színek";
      menuHatterSzineButton.UseVisualStyleBackColor = true;
      menuHatterSzineButton.Click += new EventHandler(menuHatterSzineButton_Click);
      //
      // nagyGroupMintaBox
      //
      nagyGroupMintaBox.BorderColor = Color.Gray;
      nagyGroupMintaBox.Controls.Add(cimsorMintaLabel);
      nagyGroupMintaBox.Controls.Add(textMintaBox);
      nagyGroupMintaBox.Controls.Add(menuMintaPanel);
      nagyGroupMintaBox.Controls.Add(mintaTabControl);
      nagyGroupMintaBox.GradientEndColor = Color.White;
      nagyGroupMintaBox.GradientStartColor = Color.Gray;
      nagyGroupMintaBox.HeaderBoxFill = false;
      nagyGroupMintaBox.HeaderColor = Color.LightCoral;
      nagyGroupMintaBox.HeaderFont = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      nagyGroupMintaBox.HeaderMargin = new Size(0, 0);
      nagyGroupMintaBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
      nagyGroupMintaBox.HeaderText = "MINTA";
      nagyGroupMintaBox.Image = null;
      nagyGroupMintaBox.ImageLocation = new Point(4, 4);
      nagyGroupMintaBox.IsInfoBox = false;
      nagyGroupMintaBox.Location = new Point(322, 31);
      nagyGroupMintaBox.MinimumSize = new Size(66, 2);
      nagyGroupMintaBox.ModernStyle = true;
      nagyGroupMintaBox.Name = "nagyGroupMintaBox";
      nagyGroupMintaBox.ParentBackgroundColor = false;
      nagyGroupMintaBox.Size = new Size(663, 477);
      nagyGroupMintaBox.TabIndex = 12;
      //
      // cimsorMintaLabel
      //
      cimsorMintaLabel.BackColor = Color.Transparent;
      cimsorMintaLabel.Dock = DockStyle.Top;
      cimsorMintaLabel.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
      cimsorMintaLabel.Location = new Point(0, 0);
      cimsorMintaLabel.Name = "cimsorMintaLabel";
      cimsorMintaLabel.Size = new Size(663, 35);
      cimsorMintaLabel.TabIndex = 4;
      cimsorMintaLabel.Text = "Ablak címsor";
      cimsorMintaLabel.TextAlign = ContentAlignment.MiddleCenter;
      //
      // textMintaBox
      //
      textMintaBox.Location = new Point(291, 426);
      textMintaBox.Name = "textMintaBox";
      textMintaBox.Size = new Size(347, 23);
      textMintaBox.TabIndex = 0;
      textMintaBox.TabStop = false;
      textMintaBox.Text = "Szövegdoboz";
      textMintaBox.TextAlign = HorizontalAlignment.Center;
      //
      // menuMintaPanel
      //
      menuMintaPanel.BackColor = Color.Transparent;
      menuMintaPanel.Controls.Add(ikocMintaPictureBox);
      menuMintaPanel.Controls.Add(menuCimsorMintaLabel);
      menuMintaPanel.Controls.Add(menuMintaTreeView);
      menuMintaPanel.Location = new Point(18, 48);
      menuMintaPanel.Name = "menuMintaPanel";
      menuMintaPanel.Size = new Size(254, 404);
      menuMintaPanel.TabIndex = 9;
      //
      // ikocMintaPictureBox
      //
      ikocMintaPictureBox.BackgroundImageLayout = ImageLayout.Stretch;
      ikocMintaPictureBox.Image = Ber.Properties.Resources.winbér_parancsikon;
      ikocMintaPictureBox.Location = new Point(15, 3);
      ikocMintaPictureBox.Name = "ikocMintaPictureBox";
      ikocMintaPictureBox.Size = new Size(25, 25);
      ikocMintaPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
      ikocMintaPictureBox.TabIndex = 8;
      ikocMintaPictureBox.TabStop = false;
      //
      // menuCimsorMintaLabel
      //
      menuCimsorMintaLabel.AutoSize = true;
      menuCimsorMintaLabel.Font = new Font("Lucida Sans Unicode", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
      menuCimsorMintaLabel.ForeColor = Color.Black;
      menuCimsorMintaLabel.Location = new Point(43, 6);
      menuCimsorMintaLabel.Name = "menuCimsorMintaLabel";
      menuCimsorMintaLabel.Size = new Size(122, 20);
      menuCimsorMintaLabel.TabIndex = 6;
      menuCimsorMintaLabel.Text = "Menü címsor";
      //
      // menuMintaTreeView
      //
      menuMintaTreeView.BackColor = Color.Gainsboro;
      menuMintaTreeView.Dock = DockStyle.Bottom;
      menuMintaTreeView.Font = new Font("Candara", 12f, FontStyle.Bold);
      menuMintaTreeView.ForeColor = Color.Black;
      menuMintaTreeView.ItemHeight = 28;
      menuMintaTreeView.Location = new Point(0, 34);
      menuMintaTreeView.Name = "menuMintaTreeView";
      menuMintaTreeView.ShowLines = false;
      menuMintaTreeView.Size = new Size(254, 370);
      menuMintaTreeView.TabIndex = 5;
      menuMintaTreeView.TabStop = false;
      //
      // mintaTabControl
      //
      mintaTabControl.Controls.Add(Minta1TabPage);
      mintaTabControl.Controls.Add(Minta2TabPage);
      mintaTabControl.Location = new Point(291, 48);
      mintaTabControl.Name = "mintaTabControl";
      mintaTabControl.SelectedIndex = 0;
      mintaTabControl.Size = new Size(354, 372);
      mintaTabControl.TabIndex = 8;
      mintaTabControl.TabStop = false;
      //
      // Minta1TabPage
      //
      Minta1TabPage.Controls.Add(csoportfejlecMintaGroupBox);
      Minta1TabPage.Location = new Point(4, 25);
      Minta1TabPage.Name = "Minta1TabPage";
      Minta1TabPage.Padding = new Padding(3);
      Minta1TabPage.Size = new Size(346, 343);
      Minta1TabPage.TabIndex = 0;
      Minta1TabPage.Text = "Lap 1";
      Minta1TabPage.UseVisualStyleBackColor = true;
      //
      // csoportfejlecMintaGroupBox
      //
      csoportfejlecMintaGroupBox.BorderColor = Color.Gray;
      csoportfejlecMintaGroupBox.Controls.Add(csoportbanMintaLabel);
      csoportfejlecMintaGroupBox.Dock = DockStyle.Top;
      csoportfejlecMintaGroupBox.GradientEndColor = Color.White;
      csoportfejlecMintaGroupBox.GradientStartColor = Color.Gray;
      csoportfejlecMintaGroupBox.HeaderBoxFill = false;
      csoportfejlecMintaGroupBox.HeaderColor = Color.Gray;
      csoportfejlecMintaGroupBox.HeaderFont = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      csoportfejlecMintaGroupBox.HeaderMargin = new Size(0, 0);
      csoportfejlecMintaGroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
      csoportfejlecMintaGroupBox.HeaderText = "Csoportfejléc";
      csoportfejlecMintaGroupBox.Image = null;
      csoportfejlecMintaGroupBox.ImageLocation = new Point(4, 4);
      csoportfejlecMintaGroupBox.IsInfoBox = false;
      csoportfejlecMintaGroupBox.Location = new Point(3, 3);
      csoportfejlecMintaGroupBox.MinimumSize = new Size(109, 2);
      csoportfejlecMintaGroupBox.ModernStyle = true;
      csoportfejlecMintaGroupBox.Name = "csoportfejlecMintaGroupBox";
      csoportfejlecMintaGroupBox.ParentBackgroundColor = false;
      csoportfejlecMintaGroupBox.Size = new Size(340, 334);
      csoportfejlecMintaGroupBox.TabIndex = 6;
      //
      // csoportbanMintaLabel
      //
      csoportbanMintaLabel.AutoEllipsis = true;
      csoportbanMintaLabel.BackColor = Color.Transparent;
      csoportbanMintaLabel.Location = new Point(0, 26);
      csoportbanMintaLabel.Name = "csoportbanMintaLabel";
      csoportbanMintaLabel.Size = new Size(286, 251);
      csoportbanMintaLabel.TabIndex = 5;
      csoportbanMintaLabel.Text = resources.GetString("csoportbanMintaLabel.Text");
      //
      // Minta2TabPage
      //
      Minta2TabPage.Location = new Point(4, 25);
      Minta2TabPage.Name = "Minta2TabPage";
      Minta2TabPage.Padding = new Padding(3);
      Minta2TabPage.Size = new Size(346, 343);
      Minta2TabPage.TabIndex = 1;
      Minta2TabPage.Text = "Lap 2";
      Minta2TabPage.UseVisualStyleBackColor = true;
      //
      // menuCimsorBetuSzineButton
      //
      menuCimsorBetuSzineButton.Location = new Point(184, 215);
      menuCimsorBetuSzineButton.Name = "menuCimsorBetuSzineButton";
      menuCimsorBetuSzineButton.Size = new Size(75, 27);
      menuCimsorBetuSzineButton.TabIndex = 7;
      menuCimsorBetuSzineButton.Text = "Színek";
      menuCimsorBetuSzineButton.UseVisualStyleBackColor = true;
      menuCimsorBetuSzineButton.Click += new EventHandler(menuCimsorBetuSzineButton_Click);
      //
      // label22
      //
      label22.AutoSize = true;
      label22.Location = new Point(9, 220);
      label22.Name = "label22";
      label22.Size = new Size(169, 16);
      label22.TabIndex = 6;
      label22.Text = "Menü címsor betű színe:";
      //
      // colorDialog
      //
      colorDialog.AnyColor = true;
      //
      // tabControl
      //
      tabControl.Controls.Add(altalnosTabPage);
      tabControl.Controls.Add(megjelenesTabPage);
      tabControl.Controls.Add(LicenszTabPage);
      tabControl.Controls.Add(SMTPtabPage);
      tabControl.Controls.Add(MentesTabPage);
      tabControl.Controls.Add(SQLTabPage);
      tabControl.Location = new Point(3, 38);
      tabControl.Name = "tabControl";
      tabControl.SelectedIndex = 0;
      tabControl.Size = new Size(1000, 580);
      tabControl.TabIndex = 1;
      tabControl.SelectedIndexChanged += new EventHandler(tabControl_SelectedIndexChanged);
      //
      // altalnosTabPage
      //
      altalnosTabPage.Controls.Add(label29);
      altalnosTabPage.Controls.Add(autoUpdatesCooseBox);
      altalnosTabPage.Controls.Add(FrissitButton);
      altalnosTabPage.Controls.Add(label28);
      altalnosTabPage.Controls.Add(FrissitesTallozButton);
      altalnosTabPage.Controls.Add(FrissitésTextBox);
      altalnosTabPage.Controls.Add(AdatbazisTabControl);
      altalnosTabPage.Controls.Add(groupBoxControl1);
      altalnosTabPage.Controls.Add(label14);
      altalnosTabPage.Controls.Add(ANYKTallozButton);
      altalnosTabPage.Controls.Add(ANYKPathTextBox);
      altalnosTabPage.Controls.Add(animacioSebCalcBox);
      altalnosTabPage.Controls.Add(label31);
      altalnosTabPage.Controls.Add(label2);
      altalnosTabPage.Controls.Add(maximizeStartCooseBox);
      altalnosTabPage.Controls.Add(checkUpdatesCooseBox);
      altalnosTabPage.Controls.Add(showChangesCooseBox);
      altalnosTabPage.Controls.Add(topMostCooseBox);
      altalnosTabPage.Controls.Add(enableAnimationCooseBox);
      altalnosTabPage.Controls.Add(label25);
      altalnosTabPage.Controls.Add(label7);
      altalnosTabPage.Controls.Add(label6);
      altalnosTabPage.Controls.Add(label4);
      altalnosTabPage.Location = new Point(4, 25);
      altalnosTabPage.Name = "altalnosTabPage";
      altalnosTabPage.Padding = new Padding(3);
      altalnosTabPage.Size = new Size(992, 551);
      altalnosTabPage.TabIndex = 0;
      altalnosTabPage.Text = "Általános beállítások";
      altalnosTabPage.UseVisualStyleBackColor = true;
      //
      // label29
      //
      label29.AutoSize = true;
      label29.Location = new Point(46, 31);
      label29.Name = "label29";
      label29.Size = new Size(230, 16);
      label29.TabIndex = 77;
      label29.Text = "Frissítések automatikus letöltése:";
      //
      // autoUpdatesCooseBox
      //
      autoUpdatesCooseBox.BackColor = Color.FromArgb(255, 192, 128);
      autoUpdatesCooseBox.Erteke = ChooseBox.Ertekek.IN;
      autoUpdatesCooseBox.Location = new Point(282, 28);
      autoUpdatesCooseBox.MaxLength = 1;
      autoUpdatesCooseBox.Name = "autoUpdatesCooseBox";
      autoUpdatesCooseBox.Size = new Size(19, 23);
      autoUpdatesCooseBox.TabIndex = 1;
      autoUpdatesCooseBox.Text = "I";
      autoUpdatesCooseBox.TextAlign = HorizontalAlignment.Center;
      autoUpdatesCooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      autoUpdatesCooseBox.ToolTipString = "I - Igen\nN - Nem";
      autoUpdatesCooseBox.TextChanged += new EventHandler(autoUpdatesCooseBox_TextChanged);
      //
      // FrissitButton
      //
      FrissitButton.BackColor = Color.Transparent;
      FrissitButton.Font = new Font("Verdana", 9.75f);
      FrissitButton.Location = new Point(865, 526);
      FrissitButton.Margin = new Padding(4);
      FrissitButton.Name = "FrissitButton";
      FrissitButton.Size = new Size(112, 25);
      FrissitButton.TabIndex = 13;
      FrissitButton.TabStop = false;
      FrissitButton.Text = "Frissít";
      FrissitButton.UseVisualStyleBackColor = false;
      FrissitButton.Click += new EventHandler(FrissitButton_Click);
      //
      // label28
      //
      label28.AutoSize = true;
      label28.Location = new Point(19, 533);
      label28.Name = "label28";
      label28.Size = new Size(198, 16);
      label28.TabIndex = 75;
      label28.Text = "Letöltött frissítés telepítése:";
      //
      // FrissitesTallozButton
      //
      FrissitesTallozButton.BackColor = Color.Transparent;
      FrissitesTallozButton.Font = new Font("Verdana", 9.75f);
      FrissitesTallozButton.Location = new Point(745, 526);
      FrissitesTallozButton.Margin = new Padding(4);
      FrissitesTallozButton.Name = "FrissitesTallozButton";
      FrissitesTallozButton.Size = new Size(112, 25);
      FrissitesTallozButton.TabIndex = 12;
      FrissitesTallozButton.Text = "Tallóz (Y)";
      FrissitesTallozButton.UseVisualStyleBackColor = false;
      FrissitesTallozButton.Click += new EventHandler(FrissitesTallozButton_Click);
      //
      // FrissitésTextBox
      //
      FrissitésTextBox.BackColor = Color.White;
      FrissitésTextBox.Location = new Point(224, 527);
      FrissitésTextBox.Margin = new Padding(4);
      FrissitésTextBox.Name = "FrissitésTextBox";
      FrissitésTextBox.Size = new Size(495, 23);
      FrissitésTextBox.TabIndex = 10;
      //
      // AdatbazisTabControl
      //
      AdatbazisTabControl.Controls.Add(TargyEvTabPage);
      AdatbazisTabControl.Controls.Add(ElozoEvTabPage);
      AdatbazisTabControl.Location = new Point(9, 176);
      AdatbazisTabControl.Name = "AdatbazisTabControl";
      AdatbazisTabControl.SelectedIndex = 0;
      AdatbazisTabControl.Size = new Size(983, 323);
      AdatbazisTabControl.TabIndex = 8;
      //
      // TargyEvTabPage
      //
      TargyEvTabPage.Controls.Add(lokalisGrBoxControl);
      TargyEvTabPage.Controls.Add(hallozatiGrBoxControl);
      TargyEvTabPage.Location = new Point(4, 25);
      TargyEvTabPage.Name = "TargyEvTabPage";
      TargyEvTabPage.Padding = new Padding(3);
      TargyEvTabPage.Size = new Size(975, 294);
      TargyEvTabPage.TabIndex = 0;
      TargyEvTabPage.Text = "Tárgyév";
      TargyEvTabPage.UseVisualStyleBackColor = true;
      //
      // lokalisGrBoxControl
      //
      lokalisGrBoxControl.BorderColor = Color.Gray;
      lokalisGrBoxControl.Controls.Add(KapDesktopbutton);
      lokalisGrBoxControl.Controls.Add(KapProgDatabutton);
      lokalisGrBoxControl.Controls.Add(KapcsProjButton);
      lokalisGrBoxControl.Controls.Add(CESemaButton);
      lokalisGrBoxControl.Controls.Add(LokalisChBox);
      lokalisGrBoxControl.Controls.Add(CEKapcsolodasButton);
      lokalisGrBoxControl.Controls.Add(TallozButton);
      lokalisGrBoxControl.Controls.Add(DBUtvonalTextBox);
      lokalisGrBoxControl.Controls.Add(label1);
      lokalisGrBoxControl.GradientEndColor = SystemColors.Control;
      lokalisGrBoxControl.GradientStartColor = Color.White;
      lokalisGrBoxControl.HeaderBoxFill = false;
      lokalisGrBoxControl.HeaderColor = Color.LightCoral;
      lokalisGrBoxControl.HeaderFont = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      lokalisGrBoxControl.HeaderMargin = new Size(0, 0);
      lokalisGrBoxControl.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
      lokalisGrBoxControl.HeaderText = "Lokális adatbázis beállítás";
      lokalisGrBoxControl.Image = null;
      lokalisGrBoxControl.ImageLocation = new Point(4, 4);
      lokalisGrBoxControl.IsInfoBox = false;
      lokalisGrBoxControl.Location = new Point(0, 1);
      lokalisGrBoxControl.MinimumSize = new Size(196, 2);
      lokalisGrBoxControl.ModernStyle = true;
      lokalisGrBoxControl.Name = "lokalisGrBoxControl";
      lokalisGrBoxControl.Size = new Size(972, 114);
      lokalisGrBoxControl.TabIndex = 0;
      //
      // KapDesktopbutton
      //
      KapDesktopbutton.BackColor = SystemColors.ActiveCaption;
      KapDesktopbutton.Location = new Point(195, 77);
      KapDesktopbutton.Name = "KapDesktopbutton";
      KapDesktopbutton.Size = new Size(93, 23);
      KapDesktopbutton.TabIndex = 19;
      KapDesktopbutton.Text = "KapDesktop";
      KapDesktopbutton.UseVisualStyleBackColor = false;
      KapDesktopbutton.Visible = false;
      KapDesktopbutton.Click += new EventHandler(KapDesktopbutton_Click);
      //
      // KapProgDatabutton
      //
      KapProgDatabutton.BackColor = SystemColors.ActiveCaption;
      KapProgDatabutton.Location = new Point(89, 77);
      KapProgDatabutton.Name = "KapProgDatabutton";
      KapProgDatabutton.Size = new Size(102, 23);
      KapProgDatabutton.TabIndex = 18;
      KapProgDatabutton.Text = "KapProgData";
      KapProgDatabutton.UseVisualStyleBackColor = false;
      KapProgDatabutton.Visible = false;
      KapProgDatabutton.Click += new EventHandler(KapProgDatabutton_Click);
      //
      // KapcsProjButton
      //
      KapcsProjButton.BackColor = SystemColors.ActiveCaption;
      KapcsProjButton.Location = new Point(9, 77);
      KapcsProjButton.Name = "KapcsProjButton";
      KapcsProjButton.Size = new Size(75, 23);
      KapcsProjButton.TabIndex = 17;
      KapcsProjButton.Text = "KapProj";
      KapcsProjButton.UseVisualStyleBackColor = false;
      KapcsProjButton.Visible = false;
      KapcsProjButton.Click += new EventHandler(KapcsProjButton_Click);
      //
      // CESemaButton
      //
      CESemaButton.BackColor = Color.Transparent;
      CESemaButton.Location = new Point(713, 77);
      CESemaButton.Name = "CESemaButton";
      CESemaButton.Size = new Size(252, 27);
      CESemaButton.TabIndex = 4;
      CESemaButton.Text = "Adatbázis szkript létrehozása (S)";
      CESemaButton.UseVisualStyleBackColor = false;
      CESemaButton.Click += new EventHandler(CESemaButton_Click);
      //
      // LokalisChBox
      //
      LokalisChBox.AutoSize = true;
      LokalisChBox.BackColor = Color.Transparent;
      LokalisChBox.CheckAlign = ContentAlignment.MiddleRight;
      LokalisChBox.Location = new Point(9, 22);
      LokalisChBox.Name = "LokalisChBox";
      LokalisChBox.Size = new Size(220, 20);
      LokalisChBox.TabIndex = 0;
      LokalisChBox.Text = "Lokális adatbázis használata:";
      LokalisChBox.UseVisualStyleBackColor = false;
      LokalisChBox.CheckStateChanged += new EventHandler(LokalisChBox_CheckStateChanged);
      //
      // CEKapcsolodasButton
      //
      CEKapcsolodasButton.BackColor = Color.Transparent;
      CEKapcsolodasButton.Location = new Point(815, 44);
      CEKapcsolodasButton.Name = "CEKapcsolodasButton";
      CEKapcsolodasButton.Size = new Size(150, 27);
      CEKapcsolodasButton.TabIndex = 3;
      CEKapcsolodasButton.Text = "Kapcsolódás (K)";
      CEKapcsolodasButton.UseVisualStyleBackColor = false;
      CEKapcsolodasButton.Click += new EventHandler(CEKapcsolodasButton_Click);
      //
      // TallozButton
      //
      TallozButton.BackColor = Color.Transparent;
      TallozButton.Location = new Point(713, 44);
      TallozButton.Name = "TallozButton";
      TallozButton.Size = new Size(96, 27);
      TallozButton.TabIndex = 2;
      TallozButton.Text = "Tallóz (T)";
      TallozButton.UseVisualStyleBackColor = false;
      TallozButton.Click += new EventHandler(TallozButton_Click);
      //
      // DBUtvonalTextBox
      //
      DBUtvonalTextBox.Location = new Point(209, 46);
      DBUtvonalTextBox.MaxLength = 1024;
      DBUtvonalTextBox.Name = "DBUtvonalTextBox";
      DBUtvonalTextBox.Size = new Size(498, 23);
      DBUtvonalTextBox.TabIndex = 1;
      //
      // label1
      //
      label1.AutoSize = true;
      label1.BackColor = Color.Transparent;
      label1.Location = new Point(3, 51);
      label1.Name = "label1";
      label1.Size = new Size(200, 16);
      label1.TabIndex = 16;
      label1.Text = "Az adatbázis állomány helye:";
      //
      // hallozatiGrBoxControl
      //
      hallozatiGrBoxControl.BorderColor = Color.Gray;
      hallozatiGrBoxControl.Controls.Add(UjDBLetrehozButton);
      hallozatiGrBoxControl.Controls.Add(SzerverJelszoTextBox);
      hallozatiGrBoxControl.Controls.Add(label13);
      hallozatiGrBoxControl.Controls.Add(SzerverFelhnevTextBox);
      hallozatiGrBoxControl.Controls.Add(label9);
      hallozatiGrBoxControl.Controls.Add(SzerverDBNevTextBox);
      hallozatiGrBoxControl.Controls.Add(label5);
      hallozatiGrBoxControl.Controls.Add(SzerverChBox);
      hallozatiGrBoxControl.Controls.Add(TuzfalButton);
      hallozatiGrBoxControl.Controls.Add(TelepitesiUtmButton);
      hallozatiGrBoxControl.Controls.Add(SzerverKapcsolodasButton);
      hallozatiGrBoxControl.Controls.Add(SzerverConStringTextBox);
      hallozatiGrBoxControl.Controls.Add(label3);
      hallozatiGrBoxControl.GradientEndColor = Color.White;
      hallozatiGrBoxControl.GradientStartColor = Color.Gray;
      hallozatiGrBoxControl.HeaderBoxFill = false;
      hallozatiGrBoxControl.HeaderColor = Color.LightCoral;
      hallozatiGrBoxControl.HeaderFont = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      hallozatiGrBoxControl.HeaderMargin = new Size(0, 0);
      hallozatiGrBoxControl.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
      hallozatiGrBoxControl.HeaderText = "Hálózatos adatbázis beállítás";
      hallozatiGrBoxControl.Image = null;
      hallozatiGrBoxControl.ImageLocation = new Point(4, 4);
      hallozatiGrBoxControl.IsInfoBox = false;
      hallozatiGrBoxControl.Location = new Point(0, 116);
      hallozatiGrBoxControl.MinimumSize = new Size(216, 2);
      hallozatiGrBoxControl.ModernStyle = true;
      hallozatiGrBoxControl.Name = "hallozatiGrBoxControl";
      hallozatiGrBoxControl.Size = new Size(972, 178);
      hallozatiGrBoxControl.TabIndex = 1;
      //
      // UjDBLetrehozButton
      //
      UjDBLetrehozButton.BackColor = Color.Transparent;
      UjDBLetrehozButton.Location = new Point(676, 146);
      UjDBLetrehozButton.Name = "UjDBLetrehozButton";
      UjDBLetrehozButton.Size = new Size(288, 27);
      UjDBLetrehozButton.TabIndex = 8;
      UjDBLetrehozButton.TabStop = false;
      UjDBLetrehozButton.Text = "Szerver adatbázis létrehozása";
      UjDBLetrehozButton.UseVisualStyleBackColor = false;
      UjDBLetrehozButton.Visible = false;
      UjDBLetrehozButton.Click += new EventHandler(UjDBLetrehozButton_Click);
      //
      // SzerverJelszoTextBox
      //
      SzerverJelszoTextBox.Location = new Point(212, 135);
      SzerverJelszoTextBox.Name = "SzerverJelszoTextBox";
      SzerverJelszoTextBox.PasswordChar = '*';
      SzerverJelszoTextBox.Size = new Size(260, 23);
      SzerverJelszoTextBox.TabIndex = 4;
      //
      // label13
      //
      label13.AutoSize = true;
      label13.BackColor = Color.Transparent;
      label13.Location = new Point(153, 138);
      label13.Name = "label13";
      label13.Size = new Size(53, 16);
      label13.TabIndex = 21;
      label13.Text = "Jelszó:";
      //
      // SzerverFelhnevTextBox
      //
      SzerverFelhnevTextBox.Location = new Point(213, 106);
      SzerverFelhnevTextBox.Name = "SzerverFelhnevTextBox";
      SzerverFelhnevTextBox.Size = new Size(260, 23);
      SzerverFelhnevTextBox.TabIndex = 3;
      //
      // label9
      //
      label9.AutoSize = true;
      label9.BackColor = Color.Transparent;
      label9.Location = new Point(87, 109);
      label9.Name = "label9";
      label9.Size = new Size(119, 16);
      label9.TabIndex = 20;
      label9.Text = "Felhasználó név:";
      //
      // SzerverDBNevTextBox
      //
      SzerverDBNevTextBox.Location = new Point(213, 77);
      SzerverDBNevTextBox.Name = "SzerverDBNevTextBox";
      SzerverDBNevTextBox.Size = new Size(260, 23);
      SzerverDBNevTextBox.TabIndex = 2;
      //
      // label5
      //
      label5.AutoSize = true;
      label5.BackColor = Color.Transparent;
      label5.Location = new Point(99, 80);
      label5.Name = "label5";
      label5.Size = new Size(107, 16);
      label5.TabIndex = 18;
      label5.Text = "Adatbázis név:";
      //
      // SzerverChBox
      //
      SzerverChBox.AutoSize = true;
      SzerverChBox.BackColor = Color.Transparent;
      SzerverChBox.CheckAlign = ContentAlignment.MiddleRight;
      SzerverChBox.Location = new Point(1, 22);
      SzerverChBox.Name = "SzerverChBox";
      SzerverChBox.Size = new Size(226, 20);
      SzerverChBox.TabIndex = 0;
      SzerverChBox.Text = "Adatbázis szerver használata:";
      SzerverChBox.UseVisualStyleBackColor = false;
      SzerverChBox.CheckedChanged += new EventHandler(SzerverChBox_CheckedChanged);
      //
      // TuzfalButton
      //
      TuzfalButton.BackColor = Color.Transparent;
      TuzfalButton.Location = new Point(676, 113);
      TuzfalButton.Name = "TuzfalButton";
      TuzfalButton.Size = new Size(289, 27);
      TuzfalButton.TabIndex = 7;
      TuzfalButton.Text = "Program hozzáadása a tűzfalhoz (P)";
      TuzfalButton.UseVisualStyleBackColor = false;
      TuzfalButton.Click += new EventHandler(TuzfalButton_Click);
      //
      // TelepitesiUtmButton
      //
      TelepitesiUtmButton.BackColor = Color.Transparent;
      TelepitesiUtmButton.Location = new Point(676, 80);
      TelepitesiUtmButton.Name = "TelepitesiUtmButton";
      TelepitesiUtmButton.Size = new Size(289, 27);
      TelepitesiUtmButton.TabIndex = 6;
      TelepitesiUtmButton.Text = "Telepítési útmutató (U)";
      TelepitesiUtmButton.UseVisualStyleBackColor = false;
      TelepitesiUtmButton.Click += new EventHandler(TelepitesiUtmButton_Click);
      //
      // SzerverKapcsolodasButton
      //
      SzerverKapcsolodasButton.BackColor = Color.Transparent;
      SzerverKapcsolodasButton.Location = new Point(676, 46);
      SzerverKapcsolodasButton.Name = "SzerverKapcsolodasButton";
      SzerverKapcsolodasButton.Size = new Size(150, 27);
      SzerverKapcsolodasButton.TabIndex = 5;
      SzerverKapcsolodasButton.Text = "Kapcsolódás (K)";
      SzerverKapcsolodasButton.UseVisualStyleBackColor = false;
      SzerverKapcsolodasButton.Click += new EventHandler(SzerverKapcsolodasButton_Click);
      //
      // SzerverConStringTextBox
      //
      SzerverConStringTextBox.Location = new Point(213, 48);
      SzerverConStringTextBox.Name = "SzerverConStringTextBox";
      SzerverConStringTextBox.Size = new Size(457, 23);
      SzerverConStringTextBox.TabIndex = 1;
      //
      // label3
      //
      label3.AutoSize = true;
      label3.BackColor = Color.Transparent;
      label3.Location = new Point(40, 53);
      label3.Name = "label3";
      label3.Size = new Size(166, 16);
      label3.TabIndex = 16;
      label3.Text = "Az SQL szerver elérése:";
      //
      // ElozoEvTabPage
      //
      ElozoEvTabPage.BackColor = Color.Silver;
      ElozoEvTabPage.Controls.Add(label27);
      ElozoEvTabPage.Controls.Add(ElozoeEviIniFileButton);
      ElozoEvTabPage.Controls.Add(ElozoEviIniFileTextBox);
      ElozoEvTabPage.Controls.Add(label26);
      ElozoEvTabPage.Controls.Add(ElozohallozatiGrBoxControl);
      ElozoEvTabPage.Controls.Add(ElozolokalisGrBoxControl);
      ElozoEvTabPage.Location = new Point(4, 25);
      ElozoEvTabPage.Name = "ElozoEvTabPage";
      ElozoEvTabPage.Padding = new Padding(3);
      ElozoEvTabPage.Size = new Size(975, 294);
      ElozoEvTabPage.TabIndex = 1;
      ElozoEvTabPage.Text = "Előző év";
      //
      // label27
      //
      label27.BackColor = Color.Transparent;
      label27.DataBindings.Add(new Binding("ForeColor", Ber.Properties.Settings.Default, "InfoTextColor", true, DataSourceUpdateMode.OnPropertyChanged));
      label27.Font = new Font("Verdana", 8.25f, FontStyle.Italic);
      label27.ForeColor = Ber.Properties.Settings.Default.InfoTextColor;
      label27.Location = new Point(303, 28);
      label27.Name = "label27";
      label27.Size = new Size(661, 18);
      label27.TabIndex = 61;
      label27.Text = "* ha üresen marad, a program megpróbálja megkeresni az állományt";
      //
      // ElozoeEviIniFileButton
      //
      ElozoeEviIniFileButton.BackColor = Color.Transparent;
      ElozoeEviIniFileButton.Location = new Point(868, 2);
      ElozoeEviIniFileButton.Name = "ElozoeEviIniFileButton";
      ElozoeEviIniFileButton.Size = new Size(96, 27);
      ElozoeEviIniFileButton.TabIndex = 1;
      ElozoeEviIniFileButton.Text = "Tallóz (X)";
      ElozoeEviIniFileButton.UseVisualStyleBackColor = false;
      ElozoeEviIniFileButton.Click += new EventHandler(ElozoeEviIniFileButton_Click);
      //
      // ElozoEviIniFileTextBox
      //
      ElozoEviIniFileTextBox.Location = new Point(300, 4);
      ElozoEviIniFileTextBox.MaxLength = 1024;
      ElozoEviIniFileTextBox.Name = "ElozoEviIniFileTextBox";
      ElozoEviIniFileTextBox.Size = new Size(544, 23);
      ElozoEviIniFileTextBox.TabIndex = 0;
      ElozoEviIniFileTextBox.Validated += new EventHandler(ElozoEviIniFileTextBox_Validated);
      //
      // label26
      //
      label26.AutoSize = true;
      label26.BackColor = Color.Transparent;
      label26.Location = new Point(3, 7);
      label26.Name = "label26";
      label26.Size = new Size(291, 16);
      label26.TabIndex = 17;
      label26.Text = "Előző évi program konfigurációs állománya:";
      //
      // ElozohallozatiGrBoxControl
      //
      ElozohallozatiGrBoxControl.BorderColor = Color.Gray;
      ElozohallozatiGrBoxControl.Controls.Add(ElozoSzerverJelszoTextBox);
      ElozohallozatiGrBoxControl.Controls.Add(label19);
      ElozohallozatiGrBoxControl.Controls.Add(ElozoSzerverFelhnevTextBox);
      ElozohallozatiGrBoxControl.Controls.Add(label20);
      ElozohallozatiGrBoxControl.Controls.Add(ElozoSzerverDBNevTextBox);
      ElozohallozatiGrBoxControl.Controls.Add(label23);
      ElozohallozatiGrBoxControl.Controls.Add(ElozoSzerverChBox);
      ElozohallozatiGrBoxControl.Controls.Add(ElozoSzerverConStringTextBox);
      ElozohallozatiGrBoxControl.Controls.Add(label24);
      ElozohallozatiGrBoxControl.GradientEndColor = Color.White;
      ElozohallozatiGrBoxControl.GradientStartColor = Color.Gray;
      ElozohallozatiGrBoxControl.HeaderBoxFill = false;
      ElozohallozatiGrBoxControl.HeaderColor = Color.LightCoral;
      ElozohallozatiGrBoxControl.HeaderFont = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      ElozohallozatiGrBoxControl.HeaderMargin = new Size(0, 0);
      ElozohallozatiGrBoxControl.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
      ElozohallozatiGrBoxControl.HeaderText = "Előző év hálózatos adatbázis beállítás";
      ElozohallozatiGrBoxControl.Image = null;
      ElozohallozatiGrBoxControl.ImageLocation = new Point(4, 4);
      ElozohallozatiGrBoxControl.IsInfoBox = false;
      ElozohallozatiGrBoxControl.Location = new Point(0, 137);
      ElozohallozatiGrBoxControl.MinimumSize = new Size(275, 2);
      ElozohallozatiGrBoxControl.ModernStyle = true;
      ElozohallozatiGrBoxControl.Name = "ElozohallozatiGrBoxControl";
      ElozohallozatiGrBoxControl.Size = new Size(972, 160);
      ElozohallozatiGrBoxControl.TabIndex = 9;
      //
      // ElozoSzerverJelszoTextBox
      //
      ElozoSzerverJelszoTextBox.Enabled = false;
      ElozoSzerverJelszoTextBox.Location = new Point(212, 130);
      ElozoSzerverJelszoTextBox.Name = "ElozoSzerverJelszoTextBox";
      ElozoSzerverJelszoTextBox.PasswordChar = '*';
      ElozoSzerverJelszoTextBox.Size = new Size(260, 23);
      ElozoSzerverJelszoTextBox.TabIndex = 4;
      //
      // label19
      //
      label19.AutoSize = true;
      label19.BackColor = Color.Transparent;
      label19.Location = new Point(153, 133);
      label19.Name = "label19";
      label19.Size = new Size(53, 16);
      label19.TabIndex = 21;
      label19.Text = "Jelszó:";
      //
      // ElozoSzerverFelhnevTextBox
      //
      ElozoSzerverFelhnevTextBox.Enabled = false;
      ElozoSzerverFelhnevTextBox.Location = new Point(213, 102);
      ElozoSzerverFelhnevTextBox.Name = "ElozoSzerverFelhnevTextBox";
      ElozoSzerverFelhnevTextBox.Size = new Size(260, 23);
      ElozoSzerverFelhnevTextBox.TabIndex = 3;
      //
      // label20
      //
      label20.AutoSize = true;
      label20.BackColor = Color.Transparent;
      label20.Location = new Point(87, 105);
      label20.Name = "label20";
      label20.Size = new Size(119, 16);
      label20.TabIndex = 20;
      label20.Text = "Felhasználó név:";
      //
      // ElozoSzerverDBNevTextBox
      //
      ElozoSzerverDBNevTextBox.Enabled = false;
      ElozoSzerverDBNevTextBox.Location = new Point(213, 73);
      ElozoSzerverDBNevTextBox.Name = "ElozoSzerverDBNevTextBox";
      ElozoSzerverDBNevTextBox.Size = new Size(260, 23);
      ElozoSzerverDBNevTextBox.TabIndex = 2;
      //
      // label23
      //
      label23.AutoSize = true;
      label23.BackColor = Color.Transparent;
      label23.Location = new Point(99, 76);
      label23.Name = "label23";
      label23.Size = new Size(107, 16);
      label23.TabIndex = 18;
      label23.Text = "Adatbázis név:";
      //
      // ElozoSzerverChBox
      //
      ElozoSzerverChBox.AutoSize = true;
      ElozoSzerverChBox.BackColor = Color.Transparent;
      ElozoSzerverChBox.CheckAlign = ContentAlignment.MiddleRight;
      ElozoSzerverChBox.Enabled = false;
      ElozoSzerverChBox.Location = new Point(1, 19);
      ElozoSzerverChBox.Name = "ElozoSzerverChBox";
      ElozoSzerverChBox.Size = new Size(226, 20);
      ElozoSzerverChBox.TabIndex = 0;
      ElozoSzerverChBox.Text = "Adatbázis szerver használata:";
      ElozoSzerverChBox.UseVisualStyleBackColor = false;
      //
      // ElozoSzerverConStringTextBox
      //
      ElozoSzerverConStringTextBox.Enabled = false;
      ElozoSzerverConStringTextBox.Location = new Point(213, 44);
      ElozoSzerverConStringTextBox.Name = "ElozoSzerverConStringTextBox";
      ElozoSzerverConStringTextBox.Size = new Size(457, 23);
      ElozoSzerverConStringTextBox.TabIndex = 1;
      //
      // label24
      //
      label24.AutoSize = true;
      label24.BackColor = Color.Transparent;
      label24.Location = new Point(40, 49);
      label24.Name = "label24";
      label24.Size = new Size(166, 16);
      label24.TabIndex = 16;
      label24.Text = "Az SQL szerver elérése:";
      //
      // ElozolokalisGrBoxControl
      //
      ElozolokalisGrBoxControl.BorderColor = Color.Gray;
      ElozolokalisGrBoxControl.Controls.Add(ElozoLokalisChBox);
      ElozolokalisGrBoxControl.Controls.Add(ElozoDBUtvonalTextBox);
      ElozolokalisGrBoxControl.Controls.Add(label18);
      ElozolokalisGrBoxControl.GradientEndColor = Color.White;
      ElozolokalisGrBoxControl.GradientStartColor = Color.Gray;
      ElozolokalisGrBoxControl.HeaderBoxFill = false;
      ElozolokalisGrBoxControl.HeaderColor = Color.LightCoral;
      ElozolokalisGrBoxControl.HeaderFont = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      ElozolokalisGrBoxControl.HeaderMargin = new Size(0, 0);
      ElozolokalisGrBoxControl.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
      ElozolokalisGrBoxControl.HeaderText = "Előző év lokális adatbázis beállítás";
      ElozolokalisGrBoxControl.Image = null;
      ElozolokalisGrBoxControl.ImageLocation = new Point(0, 0);
      ElozolokalisGrBoxControl.IsInfoBox = false;
      ElozolokalisGrBoxControl.Location = new Point(0, 50);
      ElozolokalisGrBoxControl.MinimumSize = new Size(253, 2);
      ElozolokalisGrBoxControl.ModernStyle = true;
      ElozolokalisGrBoxControl.Name = "ElozolokalisGrBoxControl";
      ElozolokalisGrBoxControl.Size = new Size(972, 81);
      ElozolokalisGrBoxControl.TabIndex = 8;
      //
      // ElozoLokalisChBox
      //
      ElozoLokalisChBox.AutoSize = true;
      ElozoLokalisChBox.BackColor = Color.Transparent;
      ElozoLokalisChBox.CheckAlign = ContentAlignment.MiddleRight;
      ElozoLokalisChBox.Enabled = false;
      ElozoLokalisChBox.Location = new Point(9, 25);
      ElozoLokalisChBox.Name = "ElozoLokalisChBox";
      ElozoLokalisChBox.Size = new Size(220, 20);
      ElozoLokalisChBox.TabIndex = 0;
      ElozoLokalisChBox.Text = "Lokális adatbázis használata:";
      ElozoLokalisChBox.UseVisualStyleBackColor = false;
      //
      // ElozoDBUtvonalTextBox
      //
      ElozoDBUtvonalTextBox.Enabled = false;
      ElozoDBUtvonalTextBox.Location = new Point(209, 49);
      ElozoDBUtvonalTextBox.MaxLength = 1024;
      ElozoDBUtvonalTextBox.Name = "ElozoDBUtvonalTextBox";
      ElozoDBUtvonalTextBox.Size = new Size(498, 23);
      ElozoDBUtvonalTextBox.TabIndex = 1;
      //
      // label18
      //
      label18.AutoSize = true;
      label18.BackColor = Color.Transparent;
      label18.Location = new Point(3, 54);
      label18.Name = "label18";
      label18.Size = new Size(200, 16);
      label18.TabIndex = 16;
      label18.Text = "Az adatbázis állomány helye:";
      //
      // groupBoxControl1
      //
      groupBoxControl1.BorderColor = Color.Gray;
      groupBoxControl1.Controls.Add(label17);
      groupBoxControl1.Controls.Add(LogoTallozButton);
      groupBoxControl1.Controls.Add(LogochBox);
      groupBoxControl1.Controls.Add(LogoTextBox);
      groupBoxControl1.Controls.Add(label16);
      groupBoxControl1.GradientEndColor = SystemColors.Control;
      groupBoxControl1.GradientStartColor = Color.White;
      groupBoxControl1.HeaderBoxFill = false;
      groupBoxControl1.HeaderColor = Color.LightCoral;
      groupBoxControl1.HeaderFont = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      groupBoxControl1.HeaderMargin = new Size(0, 0);
      groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
      groupBoxControl1.HeaderText = "Céglogó";
      groupBoxControl1.Image = null;
      groupBoxControl1.ImageLocation = new Point(4, 4);
      groupBoxControl1.IsInfoBox = false;
      groupBoxControl1.Location = new Point(364, 5);
      groupBoxControl1.MinimumSize = new Size(75, 2);
      groupBoxControl1.ModernStyle = true;
      groupBoxControl1.Name = "groupBoxControl1";
      groupBoxControl1.Size = new Size(620, 164);
      groupBoxControl1.TabIndex = 7;
      //
      // label17
      //
      label17.BackColor = Color.Transparent;
      label17.DataBindings.Add(new Binding("ForeColor", Ber.Properties.Settings.Default, "InfoTextColor", true, DataSourceUpdateMode.OnPropertyChanged));
      label17.Font = new Font("Verdana", 9.25f, FontStyle.Italic);
      label17.ForeColor = Ber.Properties.Settings.Default.InfoTextColor;
      label17.Location = new Point(9, 69);
      label17.Name = "label17";
      label17.Size = new Size(604, 99);
      label17.TabIndex = 61;
      label17.Text = resources.GetString("label17.Text");
      //
      // LogoTallozButton
      //
      LogoTallozButton.BackColor = Color.Transparent;
      LogoTallozButton.Location = new Point(517, 41);
      LogoTallozButton.Name = "LogoTallozButton";
      LogoTallozButton.Size = new Size(96, 27);
      LogoTallozButton.TabIndex = 2;
      LogoTallozButton.Text = "Tallóz (A)";
      LogoTallozButton.UseVisualStyleBackColor = false;
      LogoTallozButton.Click += new EventHandler(LogoTallozButton_Click);
      //
      // LogochBox
      //
      LogochBox.AutoSize = true;
      LogochBox.BackColor = Color.Transparent;
      LogochBox.CheckAlign = ContentAlignment.MiddleRight;
      LogochBox.Location = new Point(9, 19);
      LogochBox.Name = "LogochBox";
      LogochBox.Size = new Size(274, 20);
      LogochBox.TabIndex = 0;
      LogochBox.Text = "Céglogó használata a riportfejlécben:";
      LogochBox.UseVisualStyleBackColor = false;
      LogochBox.CheckedChanged += new EventHandler(LogochBox_CheckedChanged);
      //
      // LogoTextBox
      //
      LogoTextBox.Location = new Point(103, 43);
      LogoTextBox.MaxLength = 1024;
      LogoTextBox.Name = "LogoTextBox";
      LogoTextBox.Size = new Size(408, 23);
      LogoTextBox.TabIndex = 1;
      //
      // label16
      //
      label16.AutoSize = true;
      label16.BackColor = Color.Transparent;
      label16.Location = new Point(6, 46);
      label16.Name = "label16";
      label16.Size = new Size(91, 16);
      label16.TabIndex = 16;
      label16.Text = "A kép helye:";
      //
      // label14
      //
      label14.AutoSize = true;
      label14.Location = new Point(128, 506);
      label14.Name = "label14";
      label14.Size = new Size(89, 16);
      label14.TabIndex = 72;
      label14.Text = "ÁNYK helye:";
      //
      // ANYKTallozButton
      //
      ANYKTallozButton.BackColor = Color.Transparent;
      ANYKTallozButton.Font = new Font("Verdana", 9.75f);
      ANYKTallozButton.Location = new Point(745, 500);
      ANYKTallozButton.Margin = new Padding(4);
      ANYKTallozButton.Name = "ANYKTallozButton";
      ANYKTallozButton.Size = new Size(112, 25);
      ANYKTallozButton.TabIndex = 11;
      ANYKTallozButton.Text = "Tallóz (Z)";
      ANYKTallozButton.UseVisualStyleBackColor = false;
      ANYKTallozButton.Click += new EventHandler(ANYKTallozButton_Click);
      //
      // ANYKPathTextBox
      //
      ANYKPathTextBox.BackColor = Color.White;
      ANYKPathTextBox.Location = new Point(224, 501);
      ANYKPathTextBox.Margin = new Padding(4);
      ANYKPathTextBox.Name = "ANYKPathTextBox";
      ANYKPathTextBox.Size = new Size(495, 23);
      ANYKPathTextBox.TabIndex = 9;
      ANYKPathTextBox.Validated += new EventHandler(ANYKPathTextBox_Validated);
      //
      // animacioSebCalcBox
      //
      animacioSebCalcBox.BackColor = SystemColors.Window;
      animacioSebCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      animacioSebCalcBox.EgysegLathato = false;
      animacioSebCalcBox.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      animacioSebCalcBox.KeziModEngedelyezett = false;
      animacioSebCalcBox.LehetNegativ = false;
      animacioSebCalcBox.LehetNulla = true;
      animacioSebCalcBox.LehetUres = false;
      animacioSebCalcBox.Location = new Point(282, 153);
      animacioSebCalcBox.MaxErtek = null;
      animacioSebCalcBox.MaxLength = 4;
      animacioSebCalcBox.MaxTizedesJegy = 0;
      animacioSebCalcBox.MindigEgeszetKijeloli = false;
      animacioSebCalcBox.MinErtek = null;
      animacioSebCalcBox.Name = "animacioSebCalcBox";
      animacioSebCalcBox.Size = new Size(45, 23);
      animacioSebCalcBox.Szamologep = false;
      animacioSebCalcBox.TabIndex = 6;
      animacioSebCalcBox.Text = "0";
      animacioSebCalcBox.TextAlign = HorizontalAlignment.Right;
      animacioSebCalcBox.Value = "0";
      animacioSebCalcBox.ValueDecimal = 0m;
      animacioSebCalcBox.ValueDecimal_Kezi = null;
      animacioSebCalcBox.VanFormazas = false;
      animacioSebCalcBox.Validating += new CancelEventHandler(animacioSebCalcBox_Validating);
      //
      // label31
      //
      label31.AutoSize = true;
      label31.Location = new Point(101, 82);
      label31.Name = "label31";
      label31.Size = new Size(175, 16);
      label31.TabIndex = 8;
      label31.Text = "Teljes képernyős indulás:";
      //
      // maximizeStartCooseBox
      //
      maximizeStartCooseBox.BackColor = Color.FromArgb(234, 255, 205);
      maximizeStartCooseBox.Erteke = ChooseBox.Ertekek.IN;
      maximizeStartCooseBox.Location = new Point(282, 79);
      maximizeStartCooseBox.MaxLength = 1;
      maximizeStartCooseBox.Name = "maximizeStartCooseBox";
      maximizeStartCooseBox.Size = new Size(19, 23);
      maximizeStartCooseBox.TabIndex = 3;
      maximizeStartCooseBox.Text = "N";
      maximizeStartCooseBox.TextAlign = HorizontalAlignment.Center;
      maximizeStartCooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      maximizeStartCooseBox.ToolTipString = "I - Igen\nN - Nem";
      maximizeStartCooseBox.TextChanged += new EventHandler(maximizeStartCooseBox_TextChanged);
      //
      // label25
      //
      label25.AutoSize = true;
      label25.Location = new Point(18, 156);
      label25.Name = "label25";
      label25.Size = new Size(258, 16);
      label25.TabIndex = 14;
      label25.Text = "Animáció sebessége (milliszekundum):";
      //
      // megjelenesTabPage
      //
      megjelenesTabPage.Controls.Add(groupBoxControlGrafikonok);
      megjelenesTabPage.Controls.Add(PgDnChBox);
      megjelenesTabPage.Controls.Add(label34);
      megjelenesTabPage.Controls.Add(BoldFontcooseBox);
      megjelenesTabPage.Controls.Add(label21);
      megjelenesTabPage.Controls.Add(modernTemaChBox);
      megjelenesTabPage.Controls.Add(label30);
      megjelenesTabPage.Controls.Add(temakListaUserControl);
      megjelenesTabPage.Controls.Add(nagyGroupMintaBox);
      megjelenesTabPage.Controls.Add(label33);
      megjelenesTabPage.Controls.Add(label8);
      megjelenesTabPage.Controls.Add(label15);
      megjelenesTabPage.Controls.Add(label22);
      megjelenesTabPage.Controls.Add(menuCimsorBetuSzineButton);
      megjelenesTabPage.Controls.Add(label12);
      megjelenesTabPage.Controls.Add(label11);
      megjelenesTabPage.Controls.Add(menuHatterSzineButton);
      megjelenesTabPage.Controls.Add(label10);
      megjelenesTabPage.Controls.Add(ablakElsoSzinButton);
      megjelenesTabPage.Controls.Add(label32);
      megjelenesTabPage.Controls.Add(ablakMasodSzinButton);
      megjelenesTabPage.Controls.Add(lapokSzineButton);
      megjelenesTabPage.Controls.Add(feliratBetuSzineButton);
      megjelenesTabPage.Controls.Add(szovegdobozBetuSzineButton);
      megjelenesTabPage.Location = new Point(4, 25);
      megjelenesTabPage.Name = "megjelenesTabPage";
      megjelenesTabPage.Padding = new Padding(3);
      megjelenesTabPage.Size = new Size(992, 551);
      megjelenesTabPage.TabIndex = 1;
      megjelenesTabPage.Text = "Megjelenítés beállításai";
      megjelenesTabPage.UseVisualStyleBackColor = true;
      //
      // groupBoxControlGrafikonok
      //
      groupBoxControlGrafikonok.BorderColor = Color.Gray;
      groupBoxControlGrafikonok.Controls.Add(GrafikonokMegjeleniteseChBox);
      groupBoxControlGrafikonok.Controls.Add(label38);
      groupBoxControlGrafikonok.Controls.Add(Grafikon2Lista);
      groupBoxControlGrafikonok.Controls.Add(label37);
      groupBoxControlGrafikonok.Controls.Add(Grafikon1Lista);
      groupBoxControlGrafikonok.Controls.Add(label35);
      groupBoxControlGrafikonok.Controls.Add(label36);
      groupBoxControlGrafikonok.GradientEndColor = SystemColors.Control;
      groupBoxControlGrafikonok.GradientStartColor = Color.White;
      groupBoxControlGrafikonok.HeaderBoxFill = false;
      groupBoxControlGrafikonok.HeaderColor = Color.LightCoral;
      groupBoxControlGrafikonok.HeaderFont = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      groupBoxControlGrafikonok.HeaderMargin = new Size(0, 0);
      groupBoxControlGrafikonok.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
      groupBoxControlGrafikonok.HeaderText = "Grafikonok";
      groupBoxControlGrafikonok.Image = null;
      groupBoxControlGrafikonok.ImageLocation = new Point(4, 4);
      groupBoxControlGrafikonok.IsInfoBox = false;
      groupBoxControlGrafikonok.Location = new Point(6, 333);
      groupBoxControlGrafikonok.MinimumSize = new Size(94, 2);
      groupBoxControlGrafikonok.ModernStyle = true;
      groupBoxControlGrafikonok.Name = "groupBoxControlGrafikonok";
      groupBoxControlGrafikonok.Size = new Size(310, 212);
      groupBoxControlGrafikonok.TabIndex = 11;
      //
      // GrafikonokMegjeleniteseChBox
      //
      GrafikonokMegjeleniteseChBox.BackColor = Color.FromArgb(234, 255, 205);
      GrafikonokMegjeleniteseChBox.Erteke = ChooseBox.Ertekek.IN;
      GrafikonokMegjeleniteseChBox.Location = new Point(195, 16);
      GrafikonokMegjeleniteseChBox.MaxLength = 1;
      GrafikonokMegjeleniteseChBox.Name = "GrafikonokMegjeleniteseChBox";
      GrafikonokMegjeleniteseChBox.Size = new Size(19, 23);
      GrafikonokMegjeleniteseChBox.TabIndex = 0;
      GrafikonokMegjeleniteseChBox.Text = "N";
      GrafikonokMegjeleniteseChBox.TextAlign = HorizontalAlignment.Center;
      GrafikonokMegjeleniteseChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      GrafikonokMegjeleniteseChBox.ToolTipString = "I - Igen\nN - Nem";
      GrafikonokMegjeleniteseChBox.TextChanged += new EventHandler(GrafikonokMegjeleniteseChBox_TextChanged);
      //
      // label38
      //
      label38.AutoSize = true;
      label38.BackColor = Color.Transparent;
      label38.Location = new Point(12, 21);
      label38.Name = "label38";
      label38.Size = new Size(177, 16);
      label38.TabIndex = 65;
      label38.Text = "Grafikonok megjelenítése:";
      //
      // Grafikon2Lista
      //
      Grafikon2Lista.AlapErtek = null;
      Grafikon2Lista.AzonositoLatszik = false;
      Grafikon2Lista.BackColor = Color.Transparent;
      Grafikon2Lista.ElobbErtek = false;
      Grafikon2Lista.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      Grafikon2Lista.KivalasztottAzon = "";
      Grafikon2Lista.KivalasztottElem = "";
      Grafikon2Lista.LehetUres = true;
      Grafikon2Lista.Location = new Point(57, 79);
      Grafikon2Lista.Margin = new Padding(4);
      Grafikon2Lista.Name = "Grafikon2Lista";
      Grafikon2Lista.Size = new Size(245, 25);
      Grafikon2Lista.SorokSzama = 6;
      Grafikon2Lista.TabIndex = 2;
      Grafikon2Lista.TextBoxHatterszin = SystemColors.Window;
      Grafikon2Lista.Validated += new EventHandler(GrafikonLista_Validated);
      //
      // label37
      //
      label37.AutoSize = true;
      label37.BackColor = Color.Transparent;
      label37.Location = new Point(14, 83);
      label37.Name = "label37";
      label37.Size = new Size(41, 16);
      label37.TabIndex = 63;
      label37.Text = "Alsó:";
      //
      // Grafikon1Lista
      //
      Grafikon1Lista.AlapErtek = null;
      Grafikon1Lista.AzonositoLatszik = false;
      Grafikon1Lista.BackColor = Color.Transparent;
      Grafikon1Lista.ElobbErtek = false;
      Grafikon1Lista.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      Grafikon1Lista.KivalasztottAzon = "";
      Grafikon1Lista.KivalasztottElem = "";
      Grafikon1Lista.LehetUres = true;
      Grafikon1Lista.Location = new Point(57, 50);
      Grafikon1Lista.Margin = new Padding(4);
      Grafikon1Lista.Name = "Grafikon1Lista";
      Grafikon1Lista.Size = new Size(245, 25);
      Grafikon1Lista.SorokSzama = 6;
      Grafikon1Lista.TabIndex = 1;
      Grafikon1Lista.TextBoxHatterszin = SystemColors.Window;
      Grafikon1Lista.Validated += new EventHandler(GrafikonLista_Validated);
      //
      // label35
      //
      label35.BackColor = Color.Transparent;
      label35.DataBindings.Add(new Binding("ForeColor", Ber.Properties.Settings.Default, "InfoTextColor", true, DataSourceUpdateMode.OnPropertyChanged));
      label35.Font = new Font("Verdana", 9.25f, FontStyle.Italic);
      label35.ForeColor = Ber.Properties.Settings.Default.InfoTextColor;
      label35.Location = new Point(9, 117);
      label35.Name = "label35";
      label35.Size = new Size(283, 77);
      label35.TabIndex = 61;
      label35.Text = "* A grafikonok megjelenítése lassíthatja a belépést a cégekbe. Sok adat esetén ez néhány másodpercet is igénybe vehet.";
      //
      // label36
      //
      label36.AutoSize = true;
      label36.BackColor = Color.Transparent;
      label36.Location = new Point(7, 54);
      label36.Name = "label36";
      label36.Size = new Size(48, 16);
      label36.TabIndex = 16;
      label36.Text = "Felső:";
      //
      // PgDnChBox
      //
      PgDnChBox.BackColor = Color.FromArgb(234, 255, 205);
      PgDnChBox.Erteke = ChooseBox.Ertekek.X;
      PgDnChBox.Location = new Point(269, 304);
      PgDnChBox.MaxLength = 1;
      PgDnChBox.Name = "PgDnChBox";
      PgDnChBox.Size = new Size(19, 23);
      PgDnChBox.TabIndex = 10;
      PgDnChBox.TextAlign = HorizontalAlignment.Center;
      PgDnChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      PgDnChBox.ToolTipString = "X - a Ment gombra visz \\nüres - a 'Nyilvántartó lap megtekintése' fülre visz";
      PgDnChBox.TextChanged += new EventHandler(PgDnChBox_TextChanged);
      //
      // label34
      //
      label34.AutoSize = true;
      label34.Location = new Point(4, 307);
      label34.Name = "label34";
      label34.Size = new Size(259, 16);
      label34.TabIndex = 34;
      label34.Text = "PgDn billentyű a számfejtés ablakban:";
      //
      // BoldFontcooseBox
      //
      BoldFontcooseBox.BackColor = Color.FromArgb(234, 255, 205);
      BoldFontcooseBox.Erteke = ChooseBox.Ertekek.IN;
      BoldFontcooseBox.Location = new Point(269, 278);
      BoldFontcooseBox.MaxLength = 1;
      BoldFontcooseBox.Name = "BoldFontcooseBox";
      BoldFontcooseBox.Size = new Size(19, 23);
      BoldFontcooseBox.TabIndex = 9;
      BoldFontcooseBox.Text = "N";
      BoldFontcooseBox.TextAlign = HorizontalAlignment.Center;
      BoldFontcooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      BoldFontcooseBox.ToolTipString = "I - Igen\nN - Nem";
      BoldFontcooseBox.TextChanged += new EventHandler(BoldFontcooseBox_TextChanged);
      //
      // label21
      //
      label21.AutoSize = true;
      label21.Location = new Point(6, 281);
      label21.Name = "label21";
      label21.Size = new Size(257, 16);
      label21.TabIndex = 31;
      label21.Text = "Beviteli mezők szövegének kiemelése:";
      //
      // modernTemaChBox
      //
      modernTemaChBox.BackColor = Color.FromArgb(234, 255, 205);
      modernTemaChBox.Erteke = ChooseBox.Ertekek.IN;
      modernTemaChBox.Location = new Point(115, 9);
      modernTemaChBox.MaxLength = 1;
      modernTemaChBox.Name = "modernTemaChBox";
      modernTemaChBox.Size = new Size(19, 23);
      modernTemaChBox.TabIndex = 0;
      modernTemaChBox.Text = "N";
      modernTemaChBox.TextAlign = HorizontalAlignment.Center;
      modernTemaChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      modernTemaChBox.ToolTipString = "I - Igen\nN - Nem";
      modernTemaChBox.TextChanged += new EventHandler(modernTemaChBox_TextChanged);
      //
      // label30
      //
      label30.AutoSize = true;
      label30.Location = new Point(22, 252);
      label30.Name = "label30";
      label30.Size = new Size(89, 16);
      label30.TabIndex = 29;
      label30.Text = "Kész témák:";
      //
      // temakListaUserControl
      //
      temakListaUserControl.AlapErtek = null;
      temakListaUserControl.AzonositoLatszik = true;
      temakListaUserControl.ElobbErtek = false;
      temakListaUserControl.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      temakListaUserControl.KivalasztottAzon = "";
      temakListaUserControl.KivalasztottElem = "";
      temakListaUserControl.LehetUres = true;
      temakListaUserControl.Location = new Point(118, 249);
      temakListaUserControl.Margin = new Padding(4);
      temakListaUserControl.Name = "temakListaUserControl";
      temakListaUserControl.Size = new Size(170, 25);
      temakListaUserControl.SorokSzama = 6;
      temakListaUserControl.TabIndex = 8;
      temakListaUserControl.TextBoxHatterszin = SystemColors.Window;
      temakListaUserControl.Validated += new EventHandler(temakListaUserControl_Validated);
      //
      // label33
      //
      label33.AutoSize = true;
      label33.Location = new Point(9, 12);
      label33.Name = "label33";
      label33.Size = new Size(100, 16);
      label33.TabIndex = 6;
      label33.Text = "Modern téma:";
      //
      // label32
      //
      label32.AutoSize = true;
      label32.Location = new Point(10, 70);
      label32.Name = "label32";
      label32.Size = new Size(168, 16);
      label32.TabIndex = 6;
      label32.Text = "Ablak másodlagos színe:";
      //
      // ablakMasodSzinButton
      //
      ablakMasodSzinButton.Location = new Point(184, 65);
      ablakMasodSzinButton.Name = "ablakMasodSzinButton";
      ablakMasodSzinButton.Size = new Size(75, 27);
      ablakMasodSzinButton.TabIndex = 2;
      ablakMasodSzinButton.Text = "Színek";
      ablakMasodSzinButton.UseVisualStyleBackColor = true;
      ablakMasodSzinButton.Click += new EventHandler(ablakMasodSzinButton_Click);
      //
      // LicenszTabPage
      //
      LicenszTabPage.Controls.Add(LicenszCsereButton);
      LicenszTabPage.Controls.Add(UjLicenszButton);
      LicenszTabPage.Controls.Add(TorolButton);
      LicenszTabPage.Controls.Add(LicenszGridView);
      LicenszTabPage.Location = new Point(4, 25);
      LicenszTabPage.Name = "LicenszTabPage";
      LicenszTabPage.Padding = new Padding(3);
      LicenszTabPage.Size = new Size(992, 551);
      LicenszTabPage.TabIndex = 2;
      LicenszTabPage.Text = "Licensz kezelés";
      LicenszTabPage.UseVisualStyleBackColor = true;
      //
      // LicenszCsereButton
      //
      LicenszCsereButton.BackColor = Color.Transparent;
      LicenszCsereButton.Font = new Font("Verdana", 9.75f);
      LicenszCsereButton.Location = new Point(771, 140);
      LicenszCsereButton.Margin = new Padding(4);
      LicenszCsereButton.Name = "LicenszCsereButton";
      LicenszCsereButton.Size = new Size(202, 28);
      LicenszCsereButton.TabIndex = 4;
      LicenszCsereButton.Text = "Licensz cseréje (C)";
      LicenszCsereButton.UseVisualStyleBackColor = false;
      LicenszCsereButton.Click += new EventHandler(LicenszCsereButton_Click);
      //
      // UjLicenszButton
      //
      UjLicenszButton.BackColor = Color.Transparent;
      UjLicenszButton.Font = new Font("Verdana", 9.75f);
      UjLicenszButton.Location = new Point(771, 106);
      UjLicenszButton.Margin = new Padding(4);
      UjLicenszButton.Name = "UjLicenszButton";
      UjLicenszButton.Size = new Size(202, 28);
      UjLicenszButton.TabIndex = 3;
      UjLicenszButton.Text = "Új licensz hozzáadása (L)";
      UjLicenszButton.UseVisualStyleBackColor = false;
      UjLicenszButton.Click += new EventHandler(UjLicenszButton_Click);
      //
      // TorolButton
      //
      TorolButton.BackColor = Color.Transparent;
      TorolButton.Font = new Font("Verdana", 9.75f);
      TorolButton.Location = new Point(771, 73);
      TorolButton.Margin = new Padding(4);
      TorolButton.Name = "TorolButton";
      TorolButton.Size = new Size(202, 28);
      TorolButton.TabIndex = 1;
      TorolButton.Text = "Törlés (R)";
      TorolButton.UseVisualStyleBackColor = false;
      TorolButton.Click += new EventHandler(TorolButton_Click);
      //
      // LicenszGridView
      //
      LicenszGridView.AllowUserToAddRows = false;
      LicenszGridView.AllowUserToDeleteRows = false;
      alternatingCellStyle.BackColor = SystemColors.Window;
      LicenszGridView.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
      LicenszGridView.AtugorjaNemolvashatoCellakat = false;
      LicenszGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      LicenszGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
      LicenszGridView.CheckBoxbolKiugrik = true;
      LicenszGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      LicenszGridView.Columns.AddRange(new DataGridViewColumn[] { CEGNEV, ADOSZAM, EGYCEGES, LOKALIS });
      LicenszGridView.ComboBoxLenyilik = false;
      LicenszGridView.CsakSzamTipusuMezok = false;
      defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      defaultCellStyle.BackColor = SystemColors.Window;
      defaultCellStyle.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      defaultCellStyle.ForeColor = SystemColors.ControlText;
      defaultCellStyle.SelectionBackColor = SystemColors.ControlLight;
      defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
      defaultCellStyle.WrapMode = DataGridViewTriState.False;
      LicenszGridView.DefaultCellStyle = defaultCellStyle;
      LicenszGridView.DuplaKattGomb = null;
      LicenszGridView.DynamicBackGround = true;
      LicenszGridView.errorProvider = null;
      LicenszGridView.KeresesEngedelyezett = true;
      LicenszGridView.Location = new Point(19, 18);
      LicenszGridView.Name = "LicenszGridView";
      LicenszGridView.NemKellCombotNyitniLegkozelebb = false;
      LicenszGridView.ReadOnly = true;
      LicenszGridView.RowHeadersVisible = false;
      LicenszGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      LicenszGridView.Size = new Size(745, 150);
      LicenszGridView.TabIndex = 0;
      LicenszGridView.UresCellabolEnterreKovetkezoCella = false;
      //
      // CEGNEV
      //
      CEGNEV.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      CEGNEV.HeaderText = "Cégnév";
      CEGNEV.Name = "CEGNEV";
      CEGNEV.ReadOnly = true;
      //
      // ADOSZAM
      //
      ADOSZAM.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      ADOSZAM.HeaderText = "Adószám";
      ADOSZAM.Name = "ADOSZAM";
      ADOSZAM.ReadOnly = true;
      ADOSZAM.Width = 91;
      //
      // EGYCEGES
      //
      EGYCEGES.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      EGYCEGES.HeaderText = "Egycéges/többcéges";
      EGYCEGES.Name = "EGYCEGES";
      EGYCEGES.ReadOnly = true;
      EGYCEGES.Width = 171;
      //
      // LOKALIS
      //
      LOKALIS.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      LOKALIS.HeaderText = "Lokális/hálózatos";
      LOKALIS.Name = "LOKALIS";
      LOKALIS.ReadOnly = true;
      LOKALIS.Width = 145;
      //
      // SMTPtabPage
      //
      SMTPtabPage.Controls.Add(label48);
      SMTPtabPage.Controls.Add(EMailMasolatChBox);
      SMTPtabPage.Controls.Add(EMailFleladoalairasLista);
      SMTPtabPage.Controls.Add(label47);
      SMTPtabPage.Controls.Add(SMTPSzolgaltatoLista);
      SMTPtabPage.Controls.Add(SMTPszolgaltatoListaButton);
      SMTPtabPage.Controls.Add(label46);
      SMTPtabPage.Controls.Add(SMTPTesztEmailButton);
      SMTPtabPage.Controls.Add(label45);
      SMTPtabPage.Controls.Add(SMTPPwdTextBox);
      SMTPtabPage.Controls.Add(label44);
      SMTPtabPage.Controls.Add(SMTPLoginTextBox);
      SMTPtabPage.Controls.Add(label43);
      SMTPtabPage.Controls.Add(label42);
      SMTPtabPage.Controls.Add(SMTPSSLChBox);
      SMTPtabPage.Controls.Add(SMTPPortCalcBox);
      SMTPtabPage.Controls.Add(SMTPFeladoCimTextBox);
      SMTPtabPage.Controls.Add(label41);
      SMTPtabPage.Controls.Add(label40);
      SMTPtabPage.Controls.Add(SMTPSrvNevTextBox);
      SMTPtabPage.Controls.Add(label39);
      SMTPtabPage.Location = new Point(4, 25);
      SMTPtabPage.Name = "SMTPtabPage";
      SMTPtabPage.Padding = new Padding(3);
      SMTPtabPage.Size = new Size(992, 551);
      SMTPtabPage.TabIndex = 4;
      SMTPtabPage.Text = "Levélküldő kiszolgáló beállításai";
      SMTPtabPage.UseVisualStyleBackColor = true;
      //
      // label48
      //
      label48.AutoSize = true;
      label48.BackColor = Color.Transparent;
      label48.Location = new Point(91, 266);
      label48.Name = "label48";
      label48.Size = new Size(326, 16);
      label48.TabIndex = 72;
      label48.Text = "Másolat küldése a cégtörzsben megadott címre:";
      //
      // EMailMasolatChBox
      //
      EMailMasolatChBox.BackColor = Color.FromArgb(234, 255, 205);
      EMailMasolatChBox.Erteke = ChooseBox.Ertekek.IN;
      EMailMasolatChBox.Location = new Point(421, 263);
      EMailMasolatChBox.MaxLength = 1;
      EMailMasolatChBox.Name = "EMailMasolatChBox";
      EMailMasolatChBox.Size = new Size(19, 23);
      EMailMasolatChBox.TabIndex = 10;
      EMailMasolatChBox.Text = "N";
      EMailMasolatChBox.TextAlign = HorizontalAlignment.Center;
      EMailMasolatChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      EMailMasolatChBox.ToolTipString = "I - Igen N - Nem";
      //
      // EMailFleladoalairasLista
      //
      EMailFleladoalairasLista.AlapErtek = null;
      EMailFleladoalairasLista.AzonositoLatszik = false;
      EMailFleladoalairasLista.ElobbErtek = false;
      EMailFleladoalairasLista.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      EMailFleladoalairasLista.KivalasztottAzon = "";
      EMailFleladoalairasLista.KivalasztottElem = "";
      EMailFleladoalairasLista.LehetUres = false;
      EMailFleladoalairasLista.Location = new Point(421, 231);
      EMailFleladoalairasLista.Margin = new Padding(4);
      EMailFleladoalairasLista.Name = "EMailFleladoalairasLista";
      EMailFleladoalairasLista.Size = new Size(260, 25);
      EMailFleladoalairasLista.SorokSzama = 6;
      EMailFleladoalairasLista.TabIndex = 9;
      EMailFleladoalairasLista.TextBoxHatterszin = Color.FromArgb(245, 241, 163);
      //
      // label47
      //
      label47.AutoSize = true;
      label47.BackColor = Color.Transparent;
      label47.Location = new Point(184, 235);
      label47.Name = "label47";
      label47.Size = new Size(233, 16);
      label47.TabIndex = 70;
      label47.Text = "A feladó aláírása az e-mail végén:";
      //
      // SMTPSzolgaltatoLista
      //
      SMTPSzolgaltatoLista.AlapErtek = null;
      SMTPSzolgaltatoLista.AzonositoLatszik = false;
      SMTPSzolgaltatoLista.ElobbErtek = false;
      SMTPSzolgaltatoLista.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      SMTPSzolgaltatoLista.KivalasztottAzon = "";
      SMTPSzolgaltatoLista.KivalasztottElem = "";
      SMTPSzolgaltatoLista.LehetUres = true;
      SMTPSzolgaltatoLista.Location = new Point(421, 13);
      SMTPSzolgaltatoLista.Margin = new Padding(4);
      SMTPSzolgaltatoLista.Name = "SMTPSzolgaltatoLista";
      SMTPSzolgaltatoLista.Size = new Size(260, 25);
      SMTPSzolgaltatoLista.SorokSzama = 6;
      SMTPSzolgaltatoLista.TabIndex = 2;
      SMTPSzolgaltatoLista.TextBoxHatterszin = SystemColors.Window;
      //
      // SMTPszolgaltatoListaButton
      //
      SMTPszolgaltatoListaButton.BackColor = Color.Transparent;
      SMTPszolgaltatoListaButton.Location = new Point(688, 11);
      SMTPszolgaltatoListaButton.Name = "SMTPszolgaltatoListaButton";
      SMTPszolgaltatoListaButton.Size = new Size(231, 27);
      SMTPszolgaltatoListaButton.TabIndex = 1;
      SMTPszolgaltatoListaButton.Text = "Beállítások használata";
      SMTPszolgaltatoListaButton.UseVisualStyleBackColor = false;
      SMTPszolgaltatoListaButton.Click += new EventHandler(SMTPszolgaltatoListaButton_Click);
      //
      // label46
      //
      label46.AutoSize = true;
      label46.BackColor = Color.Transparent;
      label46.Location = new Point(225, 17);
      label46.Name = "label46";
      label46.Size = new Size(192, 16);
      label46.TabIndex = 68;
      label46.Text = "Szolgáltatók alapbeállításai:";
      //
      // SMTPTesztEmailButton
      //
      SMTPTesztEmailButton.BackColor = Color.Transparent;
      SMTPTesztEmailButton.Location = new Point(688, 231);
      SMTPTesztEmailButton.Name = "SMTPTesztEmailButton";
      SMTPTesztEmailButton.Size = new Size(231, 27);
      SMTPTesztEmailButton.TabIndex = 15;
      SMTPTesztEmailButton.Text = "Teszt levél küldése saját címre";
      SMTPTesztEmailButton.UseVisualStyleBackColor = false;
      SMTPTesztEmailButton.Click += new EventHandler(SMTPTesztEmailButton_Click);
      //
      // label45
      //
      label45.BackColor = Color.Transparent;
      label45.DataBindings.Add(new Binding("ForeColor", Ber.Properties.Settings.Default, "InfoTextColor", true, DataSourceUpdateMode.OnPropertyChanged));
      label45.Font = new Font("Verdana", 8.25f, FontStyle.Italic);
      label45.ForeColor = Ber.Properties.Settings.Default.InfoTextColor;
      label45.Location = new Point(-1, 311);
      label45.Name = "label45";
      label45.Size = new Size(994, 171);
      label45.TabIndex = 67;
      label45.Text = resources.GetString("label45.Text");
      //
      // SMTPPwdTextBox
      //
      SMTPPwdTextBox.Location = new Point(421, 201);
      SMTPPwdTextBox.MaxLength = 60;
      SMTPPwdTextBox.Name = "SMTPPwdTextBox";
      SMTPPwdTextBox.PasswordChar = '*';
      SMTPPwdTextBox.Size = new Size(139, 23);
      SMTPPwdTextBox.TabIndex = 8;
      //
      // label44
      //
      label44.AutoSize = true;
      label44.BackColor = Color.Transparent;
      label44.Location = new Point(288, 204);
      label44.Name = "label44";
      label44.Size = new Size(129, 16);
      label44.TabIndex = 30;
      label44.Text = "Belépéshez jelszó:";
      //
      // SMTPLoginTextBox
      //
      SMTPLoginTextBox.Location = new Point(421, 171);
      SMTPLoginTextBox.MaxLength = 60;
      SMTPLoginTextBox.Name = "SMTPLoginTextBox";
      SMTPLoginTextBox.Size = new Size(260, 23);
      SMTPLoginTextBox.TabIndex = 7;
      //
      // label43
      //
      label43.AutoSize = true;
      label43.BackColor = Color.Transparent;
      label43.Location = new Point(223, 174);
      label43.Name = "label43";
      label43.Size = new Size(194, 16);
      label43.TabIndex = 29;
      label43.Text = "Belépéshez felhasználó név:";
      //
      // label42
      //
      label42.AutoSize = true;
      label42.BackColor = Color.Transparent;
      label42.Location = new Point(187, 114);
      label42.Name = "label42";
      label42.Size = new Size(230, 16);
      label42.TabIndex = 27;
      label42.Text = "Igényel-e titkosított kapcsolatot:";
      //
      // SMTPSSLChBox
      //
      SMTPSSLChBox.BackColor = Color.FromArgb(255, 192, 128);
      SMTPSSLChBox.Erteke = ChooseBox.Ertekek.IN;
      SMTPSSLChBox.Location = new Point(421, 111);
      SMTPSSLChBox.MaxLength = 1;
      SMTPSSLChBox.Name = "SMTPSSLChBox";
      SMTPSSLChBox.Size = new Size(19, 23);
      SMTPSSLChBox.TabIndex = 5;
      SMTPSSLChBox.Text = "I";
      SMTPSSLChBox.TextAlign = HorizontalAlignment.Center;
      SMTPSSLChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
      SMTPSSLChBox.ToolTipString = "I - SSL/TLS használata N - nincs titkosítás";
      //
      // SMTPPortCalcBox
      //
      SMTPPortCalcBox.BackColor = SystemColors.Window;
      SMTPPortCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
      SMTPPortCalcBox.EgysegLathato = false;
      SMTPPortCalcBox.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      SMTPPortCalcBox.KeziModEngedelyezett = false;
      SMTPPortCalcBox.LehetNegativ = false;
      SMTPPortCalcBox.LehetNulla = false;
      SMTPPortCalcBox.LehetUres = false;
      SMTPPortCalcBox.Location = new Point(421, 81);
      SMTPPortCalcBox.MaxErtek = null;
      SMTPPortCalcBox.MaxLength = 6;
      SMTPPortCalcBox.MaxTizedesJegy = 0;
      SMTPPortCalcBox.MindigEgeszetKijeloli = false;
      SMTPPortCalcBox.MinErtek = null;
      SMTPPortCalcBox.Name = "SMTPPortCalcBox";
      SMTPPortCalcBox.Size = new Size(67, 23);
      SMTPPortCalcBox.Szamologep = false;
      SMTPPortCalcBox.TabIndex = 4;
      SMTPPortCalcBox.Text = "587";
      SMTPPortCalcBox.TextAlign = HorizontalAlignment.Right;
      SMTPPortCalcBox.Value = "587";
      SMTPPortCalcBox.ValueDecimal = 587m;
      SMTPPortCalcBox.ValueDecimal_Kezi = null;
      SMTPPortCalcBox.VanFormazas = false;
      //
      // SMTPFeladoCimTextBox
      //
      SMTPFeladoCimTextBox.Location = new Point(421, 141);
      SMTPFeladoCimTextBox.MaxLength = 100;
      SMTPFeladoCimTextBox.Name = "SMTPFeladoCimTextBox";
      SMTPFeladoCimTextBox.Size = new Size(260, 23);
      SMTPFeladoCimTextBox.TabIndex = 6;
      //
      // label41
      //
      label41.AutoSize = true;
      label41.BackColor = Color.Transparent;
      label41.Location = new Point(288, 144);
      label41.Name = "label41";
      label41.Size = new Size(129, 16);
      label41.TabIndex = 24;
      label41.Text = "Küldő e-mail címe:";
      //
      // label40
      //
      label40.AutoSize = true;
      label40.BackColor = Color.Transparent;
      label40.Location = new Point(235, 84);
      label40.Name = "label40";
      label40.Size = new Size(182, 16);
      label40.TabIndex = 22;
      label40.Text = "SMTP szerver port száma:";
      //
      // SMTPSrvNevTextBox
      //
      SMTPSrvNevTextBox.Location = new Point(421, 51);
      SMTPSrvNevTextBox.MaxLength = 100;
      SMTPSrvNevTextBox.Name = "SMTPSrvNevTextBox";
      SMTPSrvNevTextBox.Size = new Size(260, 23);
      SMTPSrvNevTextBox.TabIndex = 3;
      //
      // label39
      //
      label39.AutoSize = true;
      label39.BackColor = Color.Transparent;
      label39.Location = new Point(276, 54);
      label39.Name = "label39";
      label39.Size = new Size(141, 16);
      label39.TabIndex = 20;
      label39.Text = "SMTP szerver neve:";
      //
      // MentesTabPage
      //
      MentesTabPage.Controls.Add(MentesAdatokLabel);
      MentesTabPage.Controls.Add(label62);
      MentesTabPage.Controls.Add(mentesLogBox);
      MentesTabPage.Controls.Add(label53);
      MentesTabPage.Controls.Add(mentesGroupBox);
      MentesTabPage.Controls.Add(mentesAktivLabel);
      MentesTabPage.Controls.Add(label50);
      MentesTabPage.Controls.Add(mentesTorlesButton);
      MentesTabPage.Controls.Add(mentesBeallitButton);
      MentesTabPage.Location = new Point(4, 25);
      MentesTabPage.Name = "MentesTabPage";
      MentesTabPage.Padding = new Padding(3);
      MentesTabPage.Size = new Size(992, 551);
      MentesTabPage.TabIndex = 5;
      MentesTabPage.Text = "Automatikus mentés";
      MentesTabPage.UseVisualStyleBackColor = true;
      //
      // MentesAdatokLabel
      //
      MentesAdatokLabel.AutoSize = true;
      MentesAdatokLabel.BackColor = Color.Transparent;
      MentesAdatokLabel.Location = new Point(13, 32);
      MentesAdatokLabel.Name = "MentesAdatokLabel";
      MentesAdatokLabel.Size = new Size(65, 16);
      MentesAdatokLabel.TabIndex = 64;
      MentesAdatokLabel.Text = "[adatok]";
      //
      // label62
      //
      label62.AutoSize = true;
      label62.BackColor = Color.Transparent;
      label62.Location = new Point(10, 244);
      label62.Name = "label62";
      label62.Size = new Size(229, 16);
      label62.TabIndex = 63;
      label62.Text = "Az automatikus mentés üzenetei:";
      //
      // mentesLogBox
      //
      mentesLogBox.Location = new Point(13, 266);
      mentesLogBox.Name = "mentesLogBox";
      mentesLogBox.ReadOnly = true;
      mentesLogBox.ShortcutsEnabled = false;
      mentesLogBox.Size = new Size(971, 150);
      mentesLogBox.TabIndex = 4;
      mentesLogBox.TabStop = false;
      mentesLogBox.Text = "";
      mentesLogBox.WordWrap = false;
      //
      // label53
      //
      label53.BackColor = Color.Transparent;
      label53.DataBindings.Add(new Binding("ForeColor", Ber.Properties.Settings.Default, "InfoTextColor", true, DataSourceUpdateMode.OnPropertyChanged));
      label53.Font = new Font("Verdana", 9.25f, FontStyle.Italic);
      label53.ForeColor = Ber.Properties.Settings.Default.InfoTextColor;
      label53.Location = new Point(10, 417);
      label53.Name = "label53";
      label53.Size = new Size(964, 143);
      label53.TabIndex = 61;
      label53.Text = resources.GetString("label53.Text");
      //
      // mentesGroupBox
      //
      mentesGroupBox.BorderColor = Color.Gray;
      mentesGroupBox.Controls.Add(MentesPwdTextBox);
      mentesGroupBox.Controls.Add(label51);
      mentesGroupBox.Controls.Add(label61);
      mentesGroupBox.Controls.Add(MentesChBox7);
      mentesGroupBox.Controls.Add(label60);
      mentesGroupBox.Controls.Add(MentesChBox6);
      mentesGroupBox.Controls.Add(label59);
      mentesGroupBox.Controls.Add(MentesChBox5);
      mentesGroupBox.Controls.Add(label58);
      mentesGroupBox.Controls.Add(MentesChBox4);
      mentesGroupBox.Controls.Add(label57);
      mentesGroupBox.Controls.Add(MentesChBox3);
      mentesGroupBox.Controls.Add(label56);
      mentesGroupBox.Controls.Add(MentesChBox2);
      mentesGroupBox.Controls.Add(label55);
      mentesGroupBox.Controls.Add(MentesChBox1);
      mentesGroupBox.Controls.Add(label54);
      mentesGroupBox.Controls.Add(mentesKezdetTextBox);
      mentesGroupBox.Controls.Add(label52);
      mentesGroupBox.Controls.Add(MentesTallozButton);
      mentesGroupBox.Controls.Add(label49);
      mentesGroupBox.Controls.Add(mentesHelyTextBox);
      mentesGroupBox.GradientEndColor = SystemColors.Control;
      mentesGroupBox.GradientStartColor = Color.White;
      mentesGroupBox.HeaderBoxFill = false;
      mentesGroupBox.HeaderColor = Color.LightCoral;
      mentesGroupBox.HeaderFont = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
      mentesGroupBox.HeaderMargin = new Size(0, 0);
      mentesGroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
      mentesGroupBox.HeaderText = "A mentés paraméterei";
      mentesGroupBox.Image = null;
      mentesGroupBox.ImageLocation = new Point(4, 4);
      mentesGroupBox.IsInfoBox = false;
      mentesGroupBox.Location = new Point(13, 55);
      mentesGroupBox.MinimumSize = new Size(171, 2);
      mentesGroupBox.ModernStyle = true;
      mentesGroupBox.Name = "mentesGroupBox";
      mentesGroupBox.Size = new Size(725, 184);
      mentesGroupBox.TabIndex = 1;
      mentesGroupBox.TabStop = true;
      //
      // MentesPwdTextBox
      //
      MentesPwdTextBox.Location = new Point(303, 146);
      MentesPwdTextBox.Name = "MentesPwdTextBox";
      MentesPwdTextBox.PasswordChar = '*';
      MentesPwdTextBox.Size = new Size(182, 23);
      MentesPwdTextBox.TabIndex = 10;
      MentesPwdTextBox.Validating += new CancelEventHandler(MentesPwdTextBox_Validating);
      //
      // label51
      //
      label51.AutoSize = true;
      label51.BackColor = Color.Transparent;
      label51.Location = new Point(13, 149);
      label51.Name = "label51";
      label51.Size = new Size(284, 16);
      label51.TabIndex = 37;
      label51.Text = "Az aktuális felhasználó Windows jelszava:";
      //
      // label61
      //
      label61.AutoSize = true;
      label61.BackColor = Color.Transparent;
      label61.Location = new Point(570, 119);
      label61.Name = "label61";
      label61.Size = new Size(69, 16);
      label61.TabIndex = 36;
      label61.Text = "Vasárnap";
      //
      // MentesChBox7
      //
      MentesChBox7.BackColor = Color.FromArgb(255, 192, 128);
      MentesChBox7.Erteke = ChooseBox.Ertekek.X;
      MentesChBox7.Location = new Point(646, 116);
      MentesChBox7.MaxLength = 1;
      MentesChBox7.Name = "MentesChBox7";
      MentesChBox7.Size = new Size(19, 23);
      MentesChBox7.TabIndex = 9;
      MentesChBox7.Text = "X";
      MentesChBox7.TextAlign = HorizontalAlignment.Center;
      MentesChBox7.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
      MentesChBox7.ToolTipString = "X - Ha az adott napon legyen mentés";
      //
      // label60
      //
      label60.AutoSize = true;
      label60.BackColor = Color.Transparent;
      label60.Location = new Point(469, 119);
      label60.Name = "label60";
      label60.Size = new Size(65, 16);
      label60.TabIndex = 34;
      label60.Text = "Szombat";
      //
      // MentesChBox6
      //
      MentesChBox6.BackColor = Color.FromArgb(255, 192, 128);
      MentesChBox6.Erteke = ChooseBox.Ertekek.X;
      MentesChBox6.Location = new Point(539, 116);
      MentesChBox6.MaxLength = 1;
      MentesChBox6.Name = "MentesChBox6";
      MentesChBox6.Size = new Size(19, 23);
      MentesChBox6.TabIndex = 8;
      MentesChBox6.Text = "X";
      MentesChBox6.TextAlign = HorizontalAlignment.Center;
      MentesChBox6.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
      MentesChBox6.ToolTipString = "X - Ha az adott napon legyen mentés";
      //
      // label59
      //
      label59.AutoSize = true;
      label59.BackColor = Color.Transparent;
      label59.Location = new Point(378, 119);
      label59.Name = "label59";
      label59.Size = new Size(53, 16);
      label59.TabIndex = 32;
      label59.Text = "Péntek";
      //
      // MentesChBox5
      //
      MentesChBox5.BackColor = Color.FromArgb(255, 192, 128);
      MentesChBox5.Erteke = ChooseBox.Ertekek.X;
      MentesChBox5.Location = new Point(436, 116);
      MentesChBox5.MaxLength = 1;
      MentesChBox5.Name = "MentesChBox5";
      MentesChBox5.Size = new Size(19, 23);
      MentesChBox5.TabIndex = 7;
      MentesChBox5.Text = "X";
      MentesChBox5.TextAlign = HorizontalAlignment.Center;
      MentesChBox5.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
      MentesChBox5.ToolTipString = "X - Ha az adott napon legyen mentés";
      //
      // label58
      //
      label58.AutoSize = true;
      label58.BackColor = Color.Transparent;
      label58.Location = new Point(268, 119);
      label58.Name = "label58";
      label58.Size = new Size(72, 16);
      label58.TabIndex = 30;
      label58.Text = "Csütörtök";
      //
      // MentesChBox4
      //
      MentesChBox4.BackColor = Color.FromArgb(255, 192, 128);
      MentesChBox4.Erteke = ChooseBox.Ertekek.X;
      MentesChBox4.Location = new Point(346, 116);
      MentesChBox4.MaxLength = 1;
      MentesChBox4.Name = "MentesChBox4";
      MentesChBox4.Size = new Size(19, 23);
      MentesChBox4.TabIndex = 6;
      MentesChBox4.Text = "X";
      MentesChBox4.TextAlign = HorizontalAlignment.Center;
      MentesChBox4.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
      MentesChBox4.ToolTipString = "X - Ha az adott napon legyen mentés";
      //
      // label57
      //
      label57.AutoSize = true;
      label57.BackColor = Color.Transparent;
      label57.Location = new Point(175, 119);
      label57.Name = "label57";
      label57.Size = new Size(53, 16);
      label57.TabIndex = 28;
      label57.Text = "Szerda";
      //
      // MentesChBox3
      //
      MentesChBox3.BackColor = Color.FromArgb(255, 192, 128);
      MentesChBox3.Erteke = ChooseBox.Ertekek.X;
      MentesChBox3.Location = new Point(235, 116);
      MentesChBox3.MaxLength = 1;
      MentesChBox3.Name = "MentesChBox3";
      MentesChBox3.Size = new Size(19, 23);
      MentesChBox3.TabIndex = 5;
      MentesChBox3.Text = "X";
      MentesChBox3.TextAlign = HorizontalAlignment.Center;
      MentesChBox3.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
      MentesChBox3.ToolTipString = "X - Ha az adott napon legyen mentés";
      //
      // label56
      //
      label56.AutoSize = true;
      label56.BackColor = Color.Transparent;
      label56.Location = new Point(96, 119);
      label56.Name = "label56";
      label56.Size = new Size(40, 16);
      label56.TabIndex = 26;
      label56.Text = "Kedd";
      //
      // MentesChBox2
      //
      MentesChBox2.BackColor = Color.FromArgb(255, 192, 128);
      MentesChBox2.Erteke = ChooseBox.Ertekek.X;
      MentesChBox2.Location = new Point(142, 116);
      MentesChBox2.MaxLength = 1;
      MentesChBox2.Name = "MentesChBox2";
      MentesChBox2.Size = new Size(19, 23);
      MentesChBox2.TabIndex = 4;
      MentesChBox2.Text = "X";
      MentesChBox2.TextAlign = HorizontalAlignment.Center;
      MentesChBox2.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
      MentesChBox2.ToolTipString = "X - Ha az adott napon legyen mentés";
      //
      // label55
      //
      label55.AutoSize = true;
      label55.BackColor = Color.Transparent;
      label55.Location = new Point(13, 119);
      label55.Name = "label55";
      label55.Size = new Size(44, 16);
      label55.TabIndex = 24;
      label55.Text = "Hétfő";
      //
      // MentesChBox1
      //
      MentesChBox1.BackColor = Color.FromArgb(255, 192, 128);
      MentesChBox1.Erteke = ChooseBox.Ertekek.X;
      MentesChBox1.Location = new Point(63, 116);
      MentesChBox1.MaxLength = 1;
      MentesChBox1.Name = "MentesChBox1";
      MentesChBox1.Size = new Size(19, 23);
      MentesChBox1.TabIndex = 3;
      MentesChBox1.Text = "X";
      MentesChBox1.TextAlign = HorizontalAlignment.Center;
      MentesChBox1.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
      MentesChBox1.ToolTipString = "X - Ha az adott napon legyen mentés";
      //
      // label54
      //
      label54.AutoSize = true;
      label54.BackColor = Color.Transparent;
      label54.Location = new Point(13, 89);
      label54.Name = "label54";
      label54.Size = new Size(120, 16);
      label54.TabIndex = 22;
      label54.Text = "A mentés napjai:";
      //
      // mentesKezdetTextBox
      //
      mentesKezdetTextBox.InsertKeyMode = InsertKeyMode.Overwrite;
      mentesKezdetTextBox.Location = new Point(224, 59);
      mentesKezdetTextBox.Mask = "00:00";
      mentesKezdetTextBox.Name = "mentesKezdetTextBox";
      mentesKezdetTextBox.PromptChar = ' ';
      mentesKezdetTextBox.Size = new Size(49, 23);
      mentesKezdetTextBox.TabIndex = 2;
      mentesKezdetTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
      mentesKezdetTextBox.Validating += new CancelEventHandler(mentesKezdetTextBox_Validating);
      //
      // label52
      //
      label52.AutoSize = true;
      label52.BackColor = Color.Transparent;
      label52.Location = new Point(13, 62);
      label52.Name = "label52";
      label52.Size = new Size(205, 16);
      label52.TabIndex = 20;
      label52.Text = "A mentés kezdete (óra perc):";
      //
      // MentesTallozButton
      //
      MentesTallozButton.BackColor = Color.Transparent;
      MentesTallozButton.Location = new Point(623, 25);
      MentesTallozButton.Name = "MentesTallozButton";
      MentesTallozButton.Size = new Size(96, 27);
      MentesTallozButton.TabIndex = 1;
      MentesTallozButton.Text = "Tallóz";
      MentesTallozButton.UseVisualStyleBackColor = false;
      MentesTallozButton.Click += new EventHandler(MentesTallozButton_Click);
      //
      // label49
      //
      label49.AutoSize = true;
      label49.BackColor = Color.Transparent;
      label49.Location = new Point(13, 30);
      label49.Name = "label49";
      label49.Size = new Size(116, 16);
      label49.TabIndex = 19;
      label49.Text = "A mentés helye:";
      //
      // mentesHelyTextBox
      //
      mentesHelyTextBox.Location = new Point(135, 27);
      mentesHelyTextBox.MaxLength = 1024;
      mentesHelyTextBox.Name = "mentesHelyTextBox";
      mentesHelyTextBox.Size = new Size(466, 23);
      mentesHelyTextBox.TabIndex = 0;
      mentesHelyTextBox.Validating += new CancelEventHandler(mentesHelyTextBox_Validating);
      //
      // mentesAktivLabel
      //
      mentesAktivLabel.AutoSize = true;
      mentesAktivLabel.BackColor = Color.Transparent;
      mentesAktivLabel.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
      mentesAktivLabel.ForeColor = Color.Red;
      mentesAktivLabel.Location = new Point(278, 10);
      mentesAktivLabel.Name = "mentesAktivLabel";
      mentesAktivLabel.Size = new Size(86, 16);
      mentesAktivLabel.TabIndex = 0;
      mentesAktivLabel.Text = "NEM AKTÍV";
      //
      // label50
      //
      label50.AutoSize = true;
      label50.BackColor = Color.Transparent;
      label50.Location = new Point(10, 10);
      label50.Name = "label50";
      label50.Size = new Size(262, 16);
      label50.TabIndex = 20;
      label50.Text = "Az automatikus mentés ezen a gépen:";
      //
      // mentesTorlesButton
      //
      mentesTorlesButton.BackColor = Color.Transparent;
      mentesTorlesButton.Font = new Font("Verdana", 9.75f);
      mentesTorlesButton.Location = new Point(772, 214);
      mentesTorlesButton.Margin = new Padding(4);
      mentesTorlesButton.Name = "mentesTorlesButton";
      mentesTorlesButton.Size = new Size(168, 25);
      mentesTorlesButton.TabIndex = 3;
      mentesTorlesButton.Text = "Időzítő törlése";
      mentesTorlesButton.UseVisualStyleBackColor = false;
      mentesTorlesButton.Click += new EventHandler(mentesTorlesButton_Click);
      //
      // mentesBeallitButton
      //
      mentesBeallitButton.BackColor = Color.Transparent;
      mentesBeallitButton.Font = new Font("Verdana", 9.75f);
      mentesBeallitButton.Location = new Point(772, 181);
      mentesBeallitButton.Margin = new Padding(4);
      mentesBeallitButton.Name = "mentesBeallitButton";
      mentesBeallitButton.Size = new Size(168, 25);
      mentesBeallitButton.TabIndex = 2;
      mentesBeallitButton.Text = "Időzítő rögzítése";
      mentesBeallitButton.UseVisualStyleBackColor = false;
      mentesBeallitButton.Click += new EventHandler(mentesBeallitButton_Click);
      //
      // SQLTabPage
      //
      SQLTabPage.Controls.Add(SQLErdemenyTextBox);
      SQLTabPage.Controls.Add(SQLTextBox);
      SQLTabPage.Controls.Add(SQLFuttatButton);
      SQLTabPage.Location = new Point(4, 25);
      SQLTabPage.Name = "SQLTabPage";
      SQLTabPage.Padding = new Padding(3);
      SQLTabPage.Size = new Size(992, 551);
      SQLTabPage.TabIndex = 3;
      SQLTabPage.Text = "SQL";
      SQLTabPage.UseVisualStyleBackColor = true;
      //
      // SQLErdemenyTextBox
      //
      SQLErdemenyTextBox.Location = new Point(0, 423);
      SQLErdemenyTextBox.Name = "SQLErdemenyTextBox";
      SQLErdemenyTextBox.ReadOnly = true;
      SQLErdemenyTextBox.Size = new Size(984, 125);
      SQLErdemenyTextBox.TabIndex = 2;
      SQLErdemenyTextBox.TabStop = false;
      SQLErdemenyTextBox.Text = "";
      //
      // SQLTextBox
      //
      SQLTextBox.Location = new Point(0, 0);
      SQLTextBox.Name = "SQLTextBox";
      SQLTextBox.Size = new Size(984, 381);
      SQLTextBox.TabIndex = 0;
      SQLTextBox.Text = "";
      //
      // SQLFuttatButton
      //
      SQLFuttatButton.BackColor = Color.Transparent;
      SQLFuttatButton.Font = new Font("Verdana", 9.75f);
      SQLFuttatButton.Location = new Point(880, 388);
      SQLFuttatButton.Margin = new Padding(4);
      SQLFuttatButton.Name = "SQLFuttatButton";
      SQLFuttatButton.Size = new Size(104, 28);
      SQLFuttatButton.TabIndex = 1;
      SQLFuttatButton.Text = "Futtat";
      SQLFuttatButton.UseVisualStyleBackColor = false;
      SQLFuttatButton.Click += new EventHandler(SQLFuttatButton_Click);
      //
      // saveFileDialog
      //
      saveFileDialog.RestoreDirectory = true;
      saveFileDialog.SupportMultiDottedExtensions = true;
      //
      // openFileDialog
      //
      openFileDialog.FileName = "GalnoDor.sdf";
      openFileDialog.Filter = "SQLCE adatbázis állományok (*.sdf)|*.sdf";
      openFileDialog.Title = "SQLCE adatbázis állomány megnyitása";
      //
      // folderBrowserDialog
      //
      folderBrowserDialog.ShowNewFolderButton = false;
      //
      // LogoFolderBrowserDialog
      //
      LogoFolderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
      LogoFolderBrowserDialog.ShowNewFolderButton = false;
      //
      // openFileDialogINI
      //
      openFileDialogINI.FileName = "beallitasok.ini";
      openFileDialogINI.Filter = "Konfigurációs állományok (*.ini)|*.ini";
      openFileDialogINI.Title = "Konfigurációs állomány megnyitása";
      //
      // openFileDialogFrissit
      //
      openFileDialogFrissit.FileName = ".fr";
      openFileDialogFrissit.Filter = "Frissítések (*.fr)|*.fr";
      openFileDialogFrissit.Title = "Konfigurációs állomány megnyitása";
      //
      // BeallitasokForm
      //
      this.AutoScaleDimensions = new SizeF(8f, 16f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1003, 663);
      this.Controls.Add(tabControl);
      this.Controls.Add(MegseButton);
      this.Controls.Add(OKButton);
      this.Controls.Add(labelFH1);
      Megjelenites = OsForm.MegjelenitesiMod.Fentrol;
      this.Name = "BeallitasokForm";
      this.Text = "1";
      this.KeyDown += new KeyEventHandler(BeallitasokForm_KeyDown);
      ((ISupportInitialize)errorProviderAll).EndInit();
      nagyGroupMintaBox.ResumeLayout(false);
      nagyGroupMintaBox.PerformLayout();
      menuMintaPanel.ResumeLayout(false);
      menuMintaPanel.PerformLayout();
      ((ISupportInitialize)ikocMintaPictureBox).EndInit();
      mintaTabControl.ResumeLayout(false);
      Minta1TabPage.ResumeLayout(false);
      csoportfejlecMintaGroupBox.ResumeLayout(false);
      tabControl.ResumeLayout(false);
      altalnosTabPage.ResumeLayout(false);
      altalnosTabPage.PerformLayout();
      AdatbazisTabControl.ResumeLayout(false);
      TargyEvTabPage.ResumeLayout(false);
      lokalisGrBoxControl.ResumeLayout(false);
      lokalisGrBoxControl.PerformLayout();
      hallozatiGrBoxControl.ResumeLayout(false);
      hallozatiGrBoxControl.PerformLayout();
      ElozoEvTabPage.ResumeLayout(false);
      ElozoEvTabPage.PerformLayout();
      ElozohallozatiGrBoxControl.ResumeLayout(false);
      ElozohallozatiGrBoxControl.PerformLayout();
      ElozolokalisGrBoxControl.ResumeLayout(false);
      ElozolokalisGrBoxControl.PerformLayout();
      groupBoxControl1.ResumeLayout(false);
      groupBoxControl1.PerformLayout();
      megjelenesTabPage.ResumeLayout(false);
      megjelenesTabPage.PerformLayout();
      groupBoxControlGrafikonok.ResumeLayout(false);
      groupBoxControlGrafikonok.PerformLayout();
      LicenszTabPage.ResumeLayout(false);
      ((ISupportInitialize)LicenszGridView).EndInit();
      SMTPtabPage.ResumeLayout(false);
      SMTPtabPage.PerformLayout();
      MentesTabPage.ResumeLayout(false);
      MentesTabPage.PerformLayout();
      mentesGroupBox.ResumeLayout(false);
      mentesGroupBox.PerformLayout();
      SQLTabPage.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
