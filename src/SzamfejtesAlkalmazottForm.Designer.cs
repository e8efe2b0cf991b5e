using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    public partial class SzamfejtesAlkalmazottForm
    {
        private int kovTab;

        /// <summary>Caption label at the given row of a column (x: 8 for captions, 190 for shown values).</summary>
        private Label Felirat(Control szulo, int sor, string szoveg, int x = 8)
        {
            Label l = new Label { Text = szoveg, AutoSize = true, Location = new Point(x, 22 + sor * 25) };
            szulo.Controls.Add(l);
            return l;
        }

        /// <summary>An input or value box at the given row, in tab order; text boxes clear the tooltip on leaving.</summary>
        private T Mezo<T>(Control szulo, int sor, int x = 190, int szeles = 110) where T : Control, new()
        {
            T c = new T { Location = new Point(x, 19 + sor * 25), Width = szeles, TabIndex = kovTab++ };
            TextBoxBase t = c as TextBoxBase;
            if (t != null)
            {
                t.ReadOnly = !(c is CalcBox || c is MaskedTextBox);
                t.Leave += TextBoxs_Leave;
            }
            szulo.Controls.Add(c);
            return c;
        }

        private CalcBox Osszeg(Control szulo, int sor, bool keziMod = false)
        {
            CalcBox c = Mezo<CalcBox>(szulo, sor);
            c.VanFormazas = true;
            c.LehetNegativ = true;
            c.KeziModEngedelyezett = keziMod;
            c.TextAlign = HorizontalAlignment.Right;
            return c;
        }

        private Button Gomb(Control szulo, int sor, EventHandler katt, string szoveg = "...", int x = 305, int szeles = 30)
        {
            Button b = Mezo<Button>(szulo, sor, x, szeles);
            b.Top -= 1;
            b.Text = szoveg;
            b.Click += katt;
            return b;
        }

        private T Csoport<T>(Control szulo, string cim, int x, int y, int szeles, int sorok) where T : GroupBox, new()
        {
            T g = new T { Text = cim };
            GroupBoxControl gc = g as GroupBoxControl;
            if (gc != null)
                gc.HeaderText = cim;
            g.SetBounds(x, y, szeles, 30 + sorok * 25);
            szulo.Controls.Add(g);
            return g;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolTip_auto = new ToolTip(components);
            SuspendLayout();
            Text = "Számfejtés";
            ClientSize = new Size(980, 730);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;

            // Header: the person, the relationship and the period.
            labelFH90 = Felirat(this, 0, "Havi számfejtés");
            labelFH90.Font = new Font(Font, FontStyle.Bold);
            label = Felirat(this, 1, "Név:");
            nevLabel = Felirat(this, 1, "", 110);
            labelado = Felirat(this, 2, "Adóazonosító:");
            adoLabel = Felirat(this, 2, "", 110);
            label31 = Felirat(this, 1, "Időszak:", 480);
            idoszakLabel = Felirat(this, 1, "", 580);
            labelFogjel = Felirat(this, 2, "Fogl. jellege:", 480);
            fogjelLabel = Felirat(this, 2, "", 580);
            labelFogmod = Felirat(this, 3, "Fogl. módja:", 480);
            fogmodLabel = Felirat(this, 3, "", 580);
            JogviszonyButton = Gomb(this, 0, JogviszonyButton_Click, "Jogviszony (F1)", 800, 130);
            ModositottPicture = new PictureBox { BackColor = Color.Orange, Size = new Size(16, 16), Location = new Point(950, 22), Visible = false };
            toolTip_auto.SetToolTip(ModositottPicture, "A számított adatok kézzel módosítva");
            Controls.Add(ModositottPicture);

            tabControl = new TabControl { Location = new Point(8, 110), Size = new Size(964, 570), TabIndex = kovTab++ };
            adatokTabPage = new TabPage("Adatok");
            reportTabPage = new TabPage("Nyilvántartó lap");
            ModositottTabPage = new TabPage("Módosított adatok");
            tabControl.TabPages.AddRange(new[] { adatokTabPage, reportTabPage, ModositottTabPage });
            tabControl.SelectedIndexChanged += tabControl_SelectedIndexChanged;
            Controls.Add(tabControl);

            // Inputs of the month: dates, calendar, absences, worked time.
            groupBox1 = Csoport<GroupBox>(adatokTabPage, "Munkaidő, távollétek", 6, 6, 345, 10);
            kifnapLabel = Felirat(groupBox1, 0, "Kifizetés napja:");
            kifnapTextBox = Mezo<MaskedTextBox>(groupBox1, 0);
            kifnapTextBox.Mask = "0000\\.00\\.00";
            kifnapTextBox.Validating += kifnapTextBox_Validating;
            KoltseghelyLabel = Felirat(groupBox1, 1, "Költséghely:");
            kltsHelyListaControl = Mezo<ListaUserControl>(groupBox1, 1, 190, 145);
            kltsHelyListaControl.Validated += kltsHelyListaControl_Validated;
            berElolegLevonasJogcimLabel = Felirat(groupBox1, 2, "Levonás jogcíme:");
            berElolegLevonasJogcimListaControl = Mezo<ListaUserControl>(groupBox1, 2, 190, 145);
            berElolegLevonasJogcimListaControl.Validated += berElolegLevonasJogcimListaControl_Validated;
            berElolegLevonasJogcimLabel.Visible = berElolegLevonasJogcimListaControl.Visible = false;
            NaptarLabel = Felirat(groupBox1, 3, "Személyes naptár:");
            NaptarButton = Gomb(groupBox1, 3, NaptarButton_Click, "...", 190);
            FizTavolNapLabel = Felirat(groupBox1, 4, "Fizetett távollét (nap):");
            tavolletFTextBox = Mezo<TextBox>(groupBox1, 4);
            FizetettTavolletButton = Gomb(groupBox1, 4, FizetettTavolletButton_Click);
            FizTavoOraLabel = Felirat(groupBox1, 5, "Fizetett távollét (óra):");
            tavolletFOraTextBox = Mezo<TextBox>(groupBox1, 5);
            NemFizTavolNapLabel = Felirat(groupBox1, 6, "Nem fizetett távollét (nap):");
            tavolletNFTextBox = Mezo<TextBox>(groupBox1, 6);
            NemFizetettTavolletButton = Gomb(groupBox1, 6, NemFizetettTavolletButton_Click);
            LedolgozottNapokLabel = Felirat(groupBox1, 7, "Ledolgozott napok:");
            LedolgozottNapokCalcBox = Mezo<CalcBox>(groupBox1, 7);
            LedolgozottNapokCalcBox.MaxTizedesJegy = 2;
            LedolgozottNapokCalcBox.KeziModEngedelyezett = true;
            LedolgozottNapokCalcBox.Validated += LedolgozottNapokCalcBox_Validated;
            LedolgozottOrakLabel = Felirat(groupBox1, 8, "Ledolgozott órák:");
            LedolgozottOrakCalcBox = Mezo<CalcBox>(groupBox1, 8);
            LedolgozottOrakCalcBox.MaxTizedesJegy = 2;
            LedolgozottOrakCalcBox.KeziModEngedelyezett = true;
            LedolgozottOrakCalcBox.Validated += LedolgozottOrakCalcBox_Validated;
            betSzabKorrNapLabel = Felirat(groupBox1, 9, "Betegszabadság korr. (nap):");
            betSzabKorrNapCalcBox = Mezo<CalcBox>(groupBox1, 9);
            betSzabKorrNapCalcBox.LehetNegativ = true;
            betSzabKorrNapCalcBox.Validated += betSzabKorrNapCalcBox_Validated;

            // Earnings of the month.
            groupBox2 = Csoport<GroupBox>(adatokTabPage, "Jövedelmek", 6, 290, 345, 9);
            LedolgozotIdoreLabel = Felirat(groupBox2, 0, "- ledolgozott időre:");
            LedolgozotIdoreCalcBox = Osszeg(groupBox2, 0, true);
            LedolgozotIdoreCalcBox.Validated += LedolgozotIdoreCalcBox_Validated;
            elteroBeosztasKulonbozetLabel = Felirat(groupBox2, 1, "-ebből beosztás nélküli időre:");
            elteroBeosztasKulonbozetTextBox = Osszeg(groupBox2, 1);
            elteroBeosztasKulonbozetTextBox.ReadOnly = elteroBeosztasKulonbozetTextBox.LehetUres = true;
            tavIdoLabel = Felirat(groupBox2, 2, "- távollét idejére:");
            tavIdoCalcBox = Osszeg(groupBox2, 2);
            tavIdoCalcBox.ReadOnly = true;
            TeljesitmenyBerLabel = Felirat(groupBox2, 3, "- teljesítménybér:");
            teljBerOCalcBox = Osszeg(groupBox2, 3);
            teljBerOCalcBox.ReadOnly = true;
            TeljesitmenyBerButton = Gomb(groupBox2, 3, TeljesitmenyBerButton_Click);
            berpotlekokLabel = Felirat(groupBox2, 4, "- bérpótlékok:");
            berpotlekTextBox = Osszeg(groupBox2, 4);
            berpotlekTextBox.ReadOnly = true;
            BerPotlekButton = Gomb(groupBox2, 4, BerPotlekButton_Click);
            BetegszabadsagraJaroDijLabel = Felirat(groupBox2, 5, "- betegszabadság díja:");
            BetegszabadsagraJaroDijCalcBox = Osszeg(groupBox2, 5);
            BetegszabadsagraJaroDijCalcBox.ReadOnly = true;
            betSzabKorrLabel = Felirat(groupBox2, 6, "- betegszabadság korrekció:");
            betSzabKorrCalcBox = Mezo<CalcBox>(groupBox2, 6);
            betSzabKorrCalcBox.LehetNegativ = true;
            betSzabKorrCalcBox.Validated += betSzabKorrCalcBox_Validated;
            OsszesenLabel = Felirat(groupBox2, 7, "Összesen:");
            osszesJovedelemCalcBox = Osszeg(groupBox2, 7);
            osszesJovedelemCalcBox.ReadOnly = true;
            nemRendszLabel = Felirat(groupBox2, 8, "Nem rendszeres jövedelmek:");
            nemRendszTextBox = Mezo<TextBox>(groupBox2, 8);
            NemRendszeresJovedelmekButton = Gomb(groupBox2, 8, NemRendszeresJovedelmekButton_Click);

            // Other items and the tax base corrections.
            groupBox9 = Csoport<GroupBoxControl>(adatokTabPage, "Egyéb tételek", 357, 6, 345, 5);
            label15 = Felirat(groupBox9, 0, "Egyéb juttatások:");
            egyebJuttOsszegTextBox = Mezo<TextBox>(groupBox9, 0);
            EgyebJuttatasokButton = Gomb(groupBox9, 0, EgyebJuttatasokButton_Click);
            tbEllatasokLabel = Felirat(groupBox9, 1, "TB ellátások:");
            tbEllatasokTextBox = Mezo<TextBox>(groupBox9, 1);
            TBEllatasokButton = Gomb(groupBox9, 1, TBEllatasokButton_Click);
            LevonasokOszesenLabel = Felirat(groupBox9, 2, "Levonások:");
            levonasokOsszegTextBox = Mezo<TextBox>(groupBox9, 2);
            LevonasokButton = Gomb(groupBox9, 2, LevonasokButton_Click);
            AdokotelesOsszegLabel = Felirat(groupBox9, 3, "Adóköteles összeg:");
            AdokotelesOsszegCalcBox = Osszeg(groupBox9, 3);
            AdokotelesOsszegCalcBox.Validated += AdokotelesOsszegCalcBox_Validated;
            AdomentesOsszegLabel = Felirat(groupBox9, 4, "Adómentes összeg:");
            AdomentesOsszegCalcBox = Osszeg(groupBox9, 4, true);
            AdomentesOsszegCalcBox.Validated += AdomentesOsszegCalcBox_Validated;

            // Taxes and contributions of the person.
            MaganszamelyGroupBox = Csoport<GroupBoxControl>(adatokTabPage, "Magánszemélyt terhelő", 357, 165, 345, 13);
            label51 = Felirat(MaganszamelyGroupBox, 0, "SZJA:");
            szjaLabel = Felirat(MaganszamelyGroupBox, 0, "", 190);
            label46 = Felirat(MaganszamelyGroupBox, 1, "Családi kedvezmény:");
            csalKedvLabel = Felirat(MaganszamelyGroupBox, 1, "", 190);
            CsaladiJarKedvLabel = Felirat(MaganszamelyGroupBox, 2, "Családi járulékkedvezmény:");
            csalJarKedvLabel = Felirat(MaganszamelyGroupBox, 2, "", 190);
            label1 = Felirat(MaganszamelyGroupBox, 3, "Első házasok kedvezménye:");
            hazasKedvLabel = Felirat(MaganszamelyGroupBox, 3, "", 190);
            SzemKedvLabel = Felirat(MaganszamelyGroupBox, 4, "Személyi kedvezmény:");
            fogyKedvLabel = Felirat(MaganszamelyGroupBox, 4, "", 190);
            label75 = Felirat(MaganszamelyGroupBox, 5, "Nyugdíjjárulék:");
            nyugdJarLabel = Felirat(MaganszamelyGroupBox, 5, "", 190);
            label77 = Felirat(MaganszamelyGroupBox, 6, "Természetbeni eb. járulék:");
            termEBjarLabel = Felirat(MaganszamelyGroupBox, 6, "", 190);
            label70 = Felirat(MaganszamelyGroupBox, 7, "Pénzbeli eb. járulék:");
            penzEBjarLabel = Felirat(MaganszamelyGroupBox, 7, "", 190);
            label73 = Felirat(MaganszamelyGroupBox, 8, "Munkaerő-piaci járulék:");
            munkPiaciJarLabel = Felirat(MaganszamelyGroupBox, 8, "", 190);
            SzochjMaganszemelyOsszegLabelStatikus = Felirat(MaganszamelyGroupBox, 9, "Szocho (magánszemély):");
            SzochjMaganszemelyOsszegLabel = Felirat(MaganszamelyGroupBox, 9, "", 190);
            ekhoLabelOsszStatikus = Felirat(MaganszamelyGroupBox, 10, "EKHO:");
            ekhoLabelOssz = Felirat(MaganszamelyGroupBox, 10, "", 190);
            TBJ56AjarLabelStatikus = Felirat(MaganszamelyGroupBox, 11, "TBj 56/A járulék:");
            TBJ56AjarLabel = Felirat(MaganszamelyGroupBox, 11, "", 190);
            TBJ56AjarLabelStatikus.Visible = TBJ56AjarLabel.Visible = false;
            adomentesLabelStatikus = Felirat(MaganszamelyGroupBox, 12, "Adómentes jövedelem:");
            adomentesLabel = Felirat(MaganszamelyGroupBox, 12, "", 190);

            // Taxes and contributions of the employer.
            groupBox10 = Csoport<GroupBoxControl>(adatokTabPage, "Munkáltatót terhelő", 708, 6, 240, 6);
            szochoKIVAAdoLabelStatikus = Felirat(groupBox10, 0, "Szocho/kedvezmény:");
            szochoKIVAAdoLabel = Felirat(groupBox10, 0, "", 140);
            SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus = Felirat(groupBox10, 1, "Szocho (bk. jutt.):");
            SzochjKIVAMunkaltatoBerenkivuliOsszegLabel = Felirat(groupBox10, 1, "", 140);
            SzochjKIVANEMBerenkivuliOsszegStatikus = Felirat(groupBox10, 2, "Szocho (egyes m. jutt.):");
            SzochjKIVANEMBerenkivuliOsszeg = Felirat(groupBox10, 2, "", 140);
            label62 = Felirat(groupBox10, 3, "SZJA (munkáltató):");
            szjaCegLabel = Felirat(groupBox10, 3, "", 140);
            nyugdijCegLabelStatikus = Felirat(groupBox10, 4, "Nyugdíjjárulék (felsz.):");
            nyugdijCegLabel = Felirat(groupBox10, 4, "", 140);
            ekhoCegesLabelStatikus = Felirat(groupBox10, 5, "EKHO (munkáltató):");
            ekhoCegesLabel = Felirat(groupBox10, 5, "", 140);

            // The payable amount; typing it asks for the gross that gives it.
            groupBox16 = Csoport<GroupBoxControl>(adatokTabPage, "Kifizetés", 708, 200, 240, 1);
            label10 = Felirat(groupBox16, 0, "Kifizetendő:");
            kifizetendoTextBox = Osszeg(groupBox16, 0);
            kifizetendoTextBox.Left = 110;
            kifizetendoTextBox.ReadOnly = true;
            kifizetendoTextBox.Validated += kifizetendoTextBox_Validated;

            reportViewer = new Ber.CustomControls.ReportViewerEx(components) { Dock = DockStyle.Fill };
            reportTabPage.Controls.Add(reportViewer);
            adatokModositasaControl = new Ber.CustomControls.AdatokModositasaControl { Dock = DockStyle.Fill };
            ModositottTabPage.Controls.Add(adatokModositasaControl);

            SzamolButton = Gomb(this, 27, SzamolButton_Click, "Számol (S)", 600, 110);
            MentesButton = Gomb(this, 27, MentesButton_Click, "Mentés (Ctrl+Enter)", 715, 140);
            MentesButton.Enabled = false;
            MegseButton = Gomb(this, 27, MegseButton_Click, "Mégse (Esc)", 860, 110);
            MegseButton.Enabled = false;

            // The popups are hidden, not closed, between uses; they go with the form.
            FormClosed += (s, e) =>
            {
                foreach (Form f in new Form[] { FizTavolPotlekForm, NemFizTavolPotlekForm, EgyebjuttatForm, NemRendszeresForm, TBEllatasForm, LevonasForm, BerpotlekForm, TeljesitmenyBerForm })
                    f?.Dispose();
            };
            KeyDown += SzamfejtesAlkalmazottForm_KeyDown;
            MegjelentEvent += SzamfejtesAlkalmazottForm_MegjelentEvent;
            ResumeLayout(false);
        }
    }
}
