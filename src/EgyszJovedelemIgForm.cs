/*
 * Prints income certificates for simplified-employment records, one PDF per certificate, for the
 * records picked in a checkbox grid. The print button opens a print-settings popup and then, for
 * each chosen record (or for each chosen person when the merged option is "I"), fills an RTF
 * template through JovedelemTablazatEloallit and hands the loaded viewer to the popup with the
 * copy count. JovedelemTablazatEloallit builds a fixed-width text table, one line per current
 * calculation via SorHozzaad, plus a totals block in merged mode. Switching to the certificate tab
 * previews the grid's current row the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Ber.Allando;
using Ber.CustomControls;
using ClassExtensions;
using log4net;
using System.Reflection;
using System.Windows;

namespace Ber
{
    public class EgyszJovedelemIgForm : OsForm
    {
        /// <summary>
        /// Handler type for BezarEvent, which megseButton_Click raises just before the form closes.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button NyomtatasButton;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label label3_;
        private System.Windows.Forms.NumericUpDown PeldanyUpDown;
        private ChooseBox EvesChBox;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage beallitasokTabPage;
        private GroupBoxControl groupBox;
        private System.Windows.Forms.TabPage IgazolasTabPage;
        private Ber.CustomControls.RTFViewer RTFViewer;
        private System.Windows.Forms.Label label1;
        private Ber.CustomControls.JogviszonyGrid GridView;

        /// <summary>
        /// Sets the Esc and Ctrl-Enter keys to the close and print buttons and limits the grid to
        /// simplified payroll records. It turns checkbox selection on, overriding the designer's
        /// false, so that Kivalsztottjogviszonyok can return several records.
        /// </summary>
        public EgyszJovedelemIgForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = NyomtatasButton;
            FoTabControl = tabControl;
            GridView.Tipus = Szamfejtes.Tipus.Egyszerusitett;
            GridView.Kivalasztas = true;

            GridView.GridBetoltese(JogviszonyGrid.SpecTipus.Nincs);
            ActiveControl = GridView;
        }

        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            tabControl.SelectedTab = IgazolasTabPage;
            NyomtatasBeallitasForm np = new NyomtatasBeallitasForm(false, true);
            np.FileNev = Segedeszkoz.CegDatumosString("jovedelem_igazolasok") + ".pdf";
            // The form stays disabled while the popup is open, and VarAmigKeszenlesz blocks until
            // it is done, so settings cannot be changed mid-dialog.
            Enabled = false;
            PopupFormBeallitas(np, MegjelenitesiMod.Lentrol);
            np.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
            if (np.DialogResult == DialogResult.Cancel)
                return;
            Cursor = Cursors.WaitCursor;
            tabControl.SelectedTab = IgazolasTabPage;
            // Lets the tab switch and wait cursor paint before the long generation loop starts.
            System.Windows.Forms.Application.DoEvents();

            int PeldanyC = 0;
            string előző = "";
            List<int> kivalasztottJogAzonok = GridView.Kivalsztottjogviszonyok();
            // In merged mode the selected record ids are replaced by one id per distinct person,
            // ordered by surname then given name. That id is the person's first
            // simplified-employment record; a person without one gets no certificate.
            if (EvesChBox.Text == "I")
            {
                var Szemelyek = Adatbazis.DB.PellaLorBer.JOGVISZONY.Where(j => kivalasztottJogAzonok.Contains(j.JOGAZON)).Select(j => j.SZEMELY).Distinct().ToList();
                kivalasztottJogAzonok = new List<int>();
                foreach (SZEMELY sze in Szemelyek.OrderBy(sze => sze.VEZNEV).ThenBy(sze => sze.UTONEV))
                {
                    var jv = sze.JOGVISZONY.FirstOrDefault(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);
                    if (jv != null)
                        kivalasztottJogAzonok.Add(jv.JOGAZON);
                }
            }
            // With nothing checked, it falls back to the grid's current row; if there is none
            // either, the loop runs zero times.
            if (kivalasztottJogAzonok.Count == 0)
            {
                if (GridView.AktualisJogviszony() != null)
                    kivalasztottJogAzonok.Add(GridView.AktualisJogviszony() ?? 0);
            }
            foreach (int jogAzon in kivalasztottJogAzonok)
            {
                var jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
                // PeldanyC counts consecutive records with the same tax id, so their file names
                // differ. Example: records A, A, B give suffixes none, "_1", none.
                if (jogviszony.SZEMELY.ADOAZON != előző)
                {
                    PeldanyC = 0;
                    előző = jogviszony.SZEMELY.ADOAZON;
                }
                else
                    PeldanyC++;
                // The viewer is cleared and reloaded for every record because the same control
                // instance is passed to the popup each time.
                RTFViewer.Clear();
                RTFRiportEgyszeru riport = new RTFRiportEgyszeru("egyszerusitett_jovedelem_igazolas.rtf", jogAzon);
                JovedelemTablazatEloallit(jogAzon, EvesChBox.Text == "I", ref riport);
                RTFViewer.Riport = riport;
                RTFViewer.Betolt(true, false);
                string NyFileNev = $"jovedelem_igazolas_{(jogviszony != null ? Segedeszkoz.TeljesNev(jogviszony.SZEMELY) + "_" + jogviszony.SZEMELY.ADOAZON + (PeldanyC == 0 ? "" : "_" + PeldanyC) : "")}";
                np.RiportNyomtatasElkeszit(ref RTFViewer, NyFileNev, (short)PeldanyUpDown.Value);
            }
            // Called once, after every certificate in the loop has been handed to the popup.
            np.OsszefuzesElkeszit();
            Cursor = Cursors.Default;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        /// <summary>
        /// Previews only the grid's current row, even when several rows are checked; leaving the
        /// tab returns focus to the grid.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == IgazolasTabPage)
            {
                if (GridView.AktualisJogviszony() != null)
                {
                    RTFRiportEgyszeru riport = new RTFRiportEgyszeru("egyszerusitett_jovedelem_igazolas.rtf", GridView.AktualisJogviszony() ?? 0);
                    JovedelemTablazatEloallit(GridView.AktualisJogviszony() ?? 0, EvesChBox.Text == "I", ref riport);
                    RTFViewer.Riport = riport;
                    RTFViewer.Betolt(true, true);
                }
            }
            else
                ActiveControl = GridView;
        }

        /// <summary>
        /// Fills JOVEDELMEK_TABLAZAT and JOVEDELMEK_OSSZESITO in the report. If the record id is
        /// not found, it returns before either field is set. In non-merged mode the summary field
        /// is set to an empty string.
        /// </summary>
        private void JovedelemTablazatEloallit(int jogAzon, bool Eves, ref RTFRiportEgyszeru riport)
        {
            string tablazatInnen = "";
            string osszesitoInnen = "";
            tablazatInnen += "     Időszak        Foglalkoztatás      Típusa                   Jövedelem       Közteher\n";
            tablazatInnen += " -tól        -ig         napjai   \n";
            tablazatInnen += "_____________________________________________________________________________________________\n\n";
            var jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);
            if (jogviszony == null)
                return;
            // Refreshes the person's base tables and calculations before their SZAMFEJT rows are
            // read below.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(jogviszony.SZEMELY);
            if (Eves)
            {
                decimal ledolgozottN = 0;
                decimal jovedelem = 0;
                decimal kozteher = 0;
                decimal ledolgConstR = 0;
                decimal jovedelemConstR = 0;
                decimal kotehserConstR = 0;
                // The filter uses the grid's whole selection, but only this person's records are
                // scanned, so in effect it keeps the person's checked simplified records. With
                // nothing checked, it keeps all of them.
                List<int> kivalaszottJogazon = GridView.Kivalsztottjogviszonyok();

                IEnumerable<JOGVISZONY> IgJogViszony;
                if (kivalaszottJogazon.Count > 0)
                    IgJogViszony = jogviszony.SZEMELY.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && kivalaszottJogazon.Contains(j.JOGAZON));
                else
                    IgJogViszony = jogviszony.SZEMELY.JOGVISZONY.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);

                // Records are taken in order of BELEPES, so table lines follow the order in which
                // the employments started.
                foreach (JOGVISZONY jv in IgJogViszony.OrderBy(j => j.BELEPES))
                {
                    foreach (SZAMFEJT akt in jv.SZAMFEJT.Where(s => s.AKTUALIS))
                    {
                        // A manual day count, when present, overrides the computed one. Example:
                        // manual 8 and computed 10 add 8.
                        ledolgozottN += akt.KeziLedolgozottNapokSzama ?? akt.LedolgozottNapokSzama;
                        jovedelem += akt.OsszesBer + akt.NemRendszeresJovedelemDija + akt.EgyebJuttatasokDijaAdoAlap;
                        kozteher += akt.EgyszerusitettKozteher;
                        // Calculations flagged GarantalberminimumG are also summed into the second
                        // totals row. Example: 10 flagged days plus 5 unflagged days give 15 in
                        // total and 10 in the flagged subtotal.
                        if (akt.EgyszKotelezoenFizBer == Allando.KotelezoenFizetendoBer.GarantalberminimumG)
                        {
                            ledolgConstR += akt.KeziLedolgozottNapokSzama ?? akt.LedolgozottNapokSzama;
                            jovedelemConstR += akt.OsszesBer + akt.NemRendszeresJovedelemDija + akt.EgyebJuttatasokDijaAdoAlap;
                            kotehserConstR += akt.EgyszerusitettKozteher;
                        }
                        SorHozzaad(akt, ref tablazatInnen);
                    }
                }
                osszesitoInnen += "_____________________________________________________________________________________________\n";
                osszesitoInnen += "Összesen               ";
                osszesitoInnen += ledolgozottN.toStringHu(5, 0, false) + "                                        ";
                osszesitoInnen += jovedelem.toStringHu(7, 0, true) + "    ";
                osszesitoInnen += kozteher.toStringHu(7, 0, true) + "\n";
                osszesitoInnen += "* - ebből olyan időszak, melyre legalább a garantált bér 87%-a jár:\n";
                osszesitoInnen += "                       ";
                osszesitoInnen += ledolgConstR.toStringHu(5, 0, false) + "                                        ";
                osszesitoInnen += jovedelemConstR.toStringHu(7, 0, true) + "    ";
                osszesitoInnen += kotehserConstR.toStringHu(7, 0, true) + "\n";
            }
            else
            {
                // Without merging, only the current calculations of this one record are listed
                // and no summary is written.
                foreach (SZAMFEJT akt in jogviszony.SZAMFEJT.Where(s => s.AKTUALIS))
                    SorHozzaad(akt, ref tablazatInnen);
            }
            riport.MezoHozzaad("JOVEDELMEK_TABLAZAT", tablazatInnen);
            riport.MezoHozzaad("JOVEDELMEK_OSSZESITO", osszesitoInnen);
        }

        /// <summary>
        /// Appends one fixed-width line with start and end date, days, employment mode, an asterisk
        /// for guaranteed-minimum calculations, income and burden. Income is computed with the same
        /// three-part sum used for the totals. The fixed spacing after each field keeps the columns
        /// under the header.
        /// </summary>
        private void SorHozzaad(SZAMFEJT sz, ref string tablazat)
        {
            tablazat += sz.SzamfejtesKezdet.toStringSpecHu() + "  ";
            tablazat += sz.SzamfejtesVeg.toStringSpecHu() + " ";
            tablazat += (sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama).toStringHu(5, 0, false) + "       ";
            // The mode text is padded with 32 spaces before Left(32), so a short or unknown mode
            // still fills the full column.
            tablazat += ((new FoglalkoztatasModja()).KeresSzoveg(sz.FOGMOD) + "                                ").Left(32);
            tablazat += (sz.EgyszKotelezoenFizBer == Allando.KotelezoenFizetendoBer.GarantalberminimumG ? "*" : " ");
            tablazat += (sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.EgyebJuttatasokDijaAdoAlap).toStringHu(7, 0, true) + "    ";
            tablazat += sz.EgyszerusitettKozteher.toStringHu(7, 0, true) + "\n";
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.EvesChBox = new ChooseBox();
            this.PeldanyUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3_ = new System.Windows.Forms.Label();
            this.NyomtatasButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.beallitasokTabPage = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox = new GroupBoxControl();
            this.GridView = new Ber.CustomControls.JogviszonyGrid(this.components);
            this.IgazolasTabPage = new System.Windows.Forms.TabPage();
            this.RTFViewer = new Ber.CustomControls.RTFViewer();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeldanyUpDown)).BeginInit();
            this.tabControl.SuspendLayout();
            this.beallitasokTabPage.SuspendLayout();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.IgazolasTabPage.SuspendLayout();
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
            this.labelFH90.Text = "Jövedelem igazolás nyomtatása";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EvesChBox
            // 
            this.EvesChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.EvesChBox.Erteke = ChooseBox.Ertekek.IN;
            this.EvesChBox.Location = new System.Drawing.Point(172, 522);
            this.EvesChBox.MaxLength = 1;
            this.EvesChBox.Name = "EvesChBox";
            this.EvesChBox.Size = new System.Drawing.Size(19, 23);
            this.EvesChBox.TabIndex = 1;
            this.EvesChBox.Text = "I";
            this.EvesChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EvesChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.EvesChBox.ToolTipString = "I - Igen (kijelölt jogviszonyok egy igazolásra összevontan)\\nN - Nem (kijelölt jogviszonyokról szóló igazolások külön-külön lapra)";
            // 
            // PeldanyUpDown
            // 
            this.PeldanyUpDown.Location = new System.Drawing.Point(310, 523);
            this.PeldanyUpDown.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.PeldanyUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.PeldanyUpDown.Name = "PeldanyUpDown";
            this.PeldanyUpDown.Size = new System.Drawing.Size(44, 23);
            this.PeldanyUpDown.TabIndex = 2;
            this.PeldanyUpDown.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label3_
            // 
            this.label3_.AutoSize = true;
            this.label3_.Location = new System.Drawing.Point(10, 525);
            this.label3_.Name = "label3_";
            this.label3_.Size = new System.Drawing.Size(156, 16);
            this.label3_.TabIndex = 8;
            this.label3_.Text = "Igazolás összevontan:";
            // 
            // NyomtatasButton
            // 
            this.NyomtatasButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatasButton.Location = new System.Drawing.Point(827, 626);
            this.NyomtatasButton.Name = "NyomtatasButton";
            this.NyomtatasButton.Size = new System.Drawing.Size(162, 27);
            this.NyomtatasButton.TabIndex = 2;
            this.NyomtatasButton.Text = "Nyomtat (Ctrl-Ent)";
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
            this.tabControl.Controls.Add(this.IgazolasTabPage);
            this.tabControl.Location = new System.Drawing.Point(1, 39);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1002, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // beallitasokTabPage
            // 
            this.beallitasokTabPage.Controls.Add(this.label1);
            this.beallitasokTabPage.Controls.Add(this.PeldanyUpDown);
            this.beallitasokTabPage.Controls.Add(this.groupBox);
            this.beallitasokTabPage.Controls.Add(this.label3_);
            this.beallitasokTabPage.Controls.Add(this.EvesChBox);
            this.beallitasokTabPage.Location = new System.Drawing.Point(4, 25);
            this.beallitasokTabPage.Name = "beallitasokTabPage";
            this.beallitasokTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.beallitasokTabPage.Size = new System.Drawing.Size(994, 551);
            this.beallitasokTabPage.TabIndex = 0;
            this.beallitasokTabPage.Text = "Beállítások";
            this.beallitasokTabPage.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(209, 526);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Pédányszám:";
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
            this.groupBox.HeaderText = "Válassza ki a kívánt számfejtéseket";
            this.groupBox.Image = null;
            this.groupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBox.IsInfoBox = false;
            this.groupBox.Location = new System.Drawing.Point(6, 3);
            this.groupBox.MinimumSize = new System.Drawing.Size(261, 2);
            this.groupBox.ModernStyle = true;
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(982, 507);
            this.groupBox.TabIndex = 0;
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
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
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Kivalasztas = false;
            this.GridView.Location = new System.Drawing.Point(4, 19);
            this.GridView.Megjegyzes = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(974, 485);
            this.GridView.SzemelyFilter = null;
            this.GridView.TabIndex = 0;
            this.GridView.Tipus = null;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // IgazolasTabPage
            // 
            this.IgazolasTabPage.Controls.Add(this.RTFViewer);
            this.IgazolasTabPage.Location = new System.Drawing.Point(4, 25);
            this.IgazolasTabPage.Name = "IgazolasTabPage";
            this.IgazolasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.IgazolasTabPage.Size = new System.Drawing.Size(994, 551);
            this.IgazolasTabPage.TabIndex = 4;
            this.IgazolasTabPage.Text = "Igazolás";
            this.IgazolasTabPage.UseVisualStyleBackColor = true;
            // 
            // RTFViewer
            // 
            this.RTFViewer.BackColor = System.Drawing.Color.White;
            this.RTFViewer.DokumentumNev = "ElviTo Ber dokumentum";
            this.RTFViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.RTFViewer.jogviszony = null;
            this.RTFViewer.KulsoFiletHasznal = false;
            this.RTFViewer.Location = new System.Drawing.Point(-2, 0);
            this.RTFViewer.Margin = new System.Windows.Forms.Padding(4);
            this.RTFViewer.Name = "RTFViewer";
            this.RTFViewer.ReadOnly = true;
            this.RTFViewer.Riport = null;
            this.RTFViewer.RiportFileNev = null;
            this.RTFViewer.Size = new System.Drawing.Size(996, 547);
            this.RTFViewer.szamfejt = null;
            this.RTFViewer.szemely = null;
            this.RTFViewer.TabIndex = 0;
            this.RTFViewer.vallalat = null;
            this.RTFViewer.ZoomPercent = 100;
            // 
            // EgyszJovedelemIgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.NyomtatasButton);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.tabControl);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "EgyszJovedelemIgForm";
            this.Text = "EgyszJovedelemIgForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeldanyUpDown)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.beallitasokTabPage.ResumeLayout(false);
            this.beallitasokTabPage.PerformLayout();
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.IgazolasTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
