using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    partial class SZJAAdatszolgaltatasAdatlapForm
    {
        /// <summary>
        /// A képernyő felépítése: fejléc a személy nevével, az adatlap általános jellemzői, alatta
        /// a lapok (adatlap, M29 1-2., adóelszámolás '08, K37/K71/K91), alul a gombok.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Text = "SZJA adatszolgáltatás";
            ClientSize = new Size(1000, 700);
            Font = new Font("Verdana", 8.25F);

            labelFH90 = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font("Verdana", 11F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
            Panel fej = new Panel { Dock = DockStyle.Top, Height = 60 };
            TipusListaControl = Mezo(new ListaUserControl(), fej, "Igazolás típusa:", 5, 5, 250);
            JellegListaControl = Mezo(new ListaUserControl(), fej, "Jelleg:", 500, 5, 250);
            HozottAdatChBox = Mezo(new ChooseBox { Erteke = ChooseBox.Ertekek.X }, fej, "Hozott adat:", 5, 32, 30);
            MunkaltatoiElszamolasChBox = Mezo(new ChooseBox(), fej, "Munkáltatói adómegállapítás:", 500, 32, 30);
            MunkaltatoiElszamolasChBox.Validating += MunkaltatoiElszamolasChBox_Validating;

            tabControl = new TabControl { Dock = DockStyle.Fill };
            tabControl.SelectedIndexChanged += tabControl_SelectedIndexChanged;
            AdatTabPage = new TabPage("Adatlap");
            M29TabPage = new TabPage("M29 (1)") { AutoScroll = true };
            M29_2tabPage = new TabPage("M29 (2)") { AutoScroll = true };
            AdoelszamolasPage = new TabPage("Adóelszámolás ('08)") { AutoScroll = true };
            KPage = new TabPage("K37, K71, K91") { AutoScroll = true };
            tabControl.TabPages.AddRange(new[] { AdatTabPage, M29TabPage, M29_2tabPage, AdoelszamolasPage, KPage });

            // Adatlap
            AdatokGridView = new GridViewControl { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            SOR = Oszlop(AdatokGridView, new DataGridViewTextBoxColumn(), "SOR", "Sor", 40, true);
            NEV = Oszlop(AdatokGridView, new DataGridViewTextBoxColumn(), "NEV", "Megnevezés", 430, true);
            AOSZLOP = Oszlop(AdatokGridView, new DataGridViewTextBoxColumn(), "AOSZLOP", "a)", 110);
            BOSZLOP = Oszlop(AdatokGridView, new DataGridViewTextBoxColumn(), "BOSZLOP", "b)", 110);
            COSZLOP = Oszlop(AdatokGridView, new DataGridViewTextBoxColumn(), "COSZLOP", "c)", 110);
            DOSZLOP = Oszlop(AdatokGridView, new DataGridViewTextBoxColumn(), "DOSZLOP", "d)", 110);
            NEV.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            AdatokGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            AdatokGridView.CellValidated += AdatokGridView_CellValidated;
            AdatokGridView.CellEndEdit += AdatokGridView_CellEndEdit;
            AdatokGridView.DataError += AdatokGridView_DataError;
            AdatTabPage.Controls.Add(AdatokGridView);

            // M29 (1): rendelkező nyilatkozatok, eltartottak, családi kedvezmény megosztása
            TabPage p = M29TabPage;
            RendNyilSzamaUpDown = Mezo(new NumericUpDown { Maximum = 99 }, p, "Rendelkező nyilatkozatok száma:", 5, 5, 50);
            EltartottakGridView = new GridViewControl { Location = new Point(5, 35), Size = new Size(960, 150), RowHeadersVisible = false };
            ELTARTOTT_NEV = Oszlop(EltartottakGridView, new DataGridViewTextBoxColumn(), "ELTARTOTT_NEV", "Eltartott neve", 180);
            ELTARTOTT_ADOAZON = Oszlop(EltartottakGridView, new DataGridViewTextBoxColumn(), "ELTARTOTT_ADOAZON", "Adóazonosító", 100);
            ELTARTOTT_KOD = Oszlop(EltartottakGridView, new DataGridViewComboBoxColumn(), "ELTARTOTT_KOD", "Kód", 160);
            ELTARTOTT_SZULHELY = Oszlop(EltartottakGridView, new DataGridViewTextBoxColumn(), "ELTARTOTT_SZULHELY", "Szül. hely", 110);
            ELTARTOTT_SZULIDO = Oszlop(EltartottakGridView, new DataGridViewTextBoxColumn(), "ELTARTOTT_SZULIDO", "Szül. idő", 90);
            ELTARTOTT_ANYJANEVE = Oszlop(EltartottakGridView, new DataGridViewTextBoxColumn(), "ELTARTOTT_ANYJANEVE", "Anyja neve", 140);
            ELTARTOTT_LAKCIM = Oszlop(EltartottakGridView, new DataGridViewTextBoxColumn(), "ELTARTOTT_LAKCIM", "Lakcím", 160);
            p.Controls.Add(EltartottakGridView);
            Varando1TolTextBox = Mezo(new MaskedTextBox(), p, "Várandósság 1. -tól:", 5, 195, 90);
            Varando1IgTextBox = Mezo(new MaskedTextBox(), p, "-ig:", 330, 195, 90);
            Magzat1UpDown = Mezo(new NumericUpDown { Maximum = 9 }, p, "Magzatok száma:", 650, 195, 50);
            Varando2TolTextBox = Mezo(new MaskedTextBox(), p, "Várandósság 2. -tól:", 5, 222, 90);
            Varando2IgTextBox = Mezo(new MaskedTextBox(), p, "-ig:", 330, 222, 90);
            Magzat2UpDown = Mezo(new NumericUpDown { Maximum = 9 }, p, "Magzatok száma:", 650, 222, 50);
            Varando1TolTextBox.Validating += Varando1TolTextBox_Validating;
            Varando1IgTextBox.Validating += Varando1IgTextBox_Validating;
            Varando2TolTextBox.Validating += Varando2TolTextBox_Validating;
            Varando2IgTextBox.Validating += Varando2IgTextBox_Validating;
            CsKedvMegosztNev1TextBox = Mezo(new TextBox(), p, "Kedvezményt megosztó neve (1):", 5, 252, 250);
            CsKedvMegosztAdoazon1TextBox = Mezo(new MaskedTextBox(), p, "adóazonosító:", 500, 252, 100);
            CsKedvMegosztNev2TextBox = Mezo(new TextBox(), p, "Kedvezményt megosztó neve (2):", 5, 279, 250);
            CsKedvMegosztAdoazon2TextBox = Mezo(new MaskedTextBox(), p, "adóazonosító:", 500, 279, 100);
            CsKedvMegosztAdoazon1TextBox.Validating += AdoazonTextBox_Validating;
            CsKedvMegosztAdoazon2TextBox.Validating += AdoazonTextBox_Validating;
            CsKedvGgridView = new GridViewControl { Location = new Point(5, 310), Size = new Size(960, 80), AllowUserToAddRows = false, RowHeadersVisible = false };
            HONAP = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "HONAP", "", 220, true);
            JANUAR = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "JANUAR", "01", 60);
            FEBRUAR = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "FEBRUAR", "02", 60);
            MARCIUS = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "MARCIUS", "03", 60);
            APRILIS = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "APRILIS", "04", 60);
            MAJUS = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "MAJUS", "05", 60);
            JUNIUS = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "JUNIUS", "06", 60);
            JULIUS = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "JULIUS", "07", 60);
            AUGUSZTUS = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "AUGUSZTUS", "08", 60);
            SZEPTEMBER = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "SZEPTEMBER", "09", 60);
            OKTOBER = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "OKTOBER", "10", 60);
            NOVEMBER = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "NOVEMBER", "11", 60);
            DECEMBER = Oszlop(CsKedvGgridView, new DataGridViewTextBoxColumn(), "DECEMBER", "12", 60);
            p.Controls.Add(CsKedvGgridView);

            // M29 (2): sorrend, lakáscélú kedvezmény, tandíj, önkéntes pénztárak
            p = M29_2tabPage;
            SorrendLakasHitelCalcBox = Mezo(new CalcBox(), p, "Sorrend: lakáshitel", 5, 5, 40);
            SorrendFogyatekosCalcBox = Mezo(new CalcBox(), p, "Sorrend: fogyatékos", 330, 5, 40);
            SorrendTandijCalcBox = Mezo(new CalcBox(), p, "Sorrend: tandíj", 650, 5, 40);
            foreach (CalcBox c in new[] { SorrendLakasHitelCalcBox, SorrendFogyatekosCalcBox, SorrendTandijCalcBox })
                c.Validating += SorrendCalcBox_Validating;
            LakasKedvAlapCalcBox = Mezo(new CalcBox(), p, "Lakáscélú kedvezmény alapja:", 5, 35, 110);
            LakasKedvMertekListaControl = Mezo(new ListaUserControl(), p, "mértéke:", 450, 35, 250);
            LakasKedvOsszegCalcBox = Mezo(new CalcBox(), p, "Lakáscélú kedvezmény összege:", 5, 62, 110);
            LakasKedvNyilatkozatChBox = Mezo(new ChooseBox(), p, "Nyilatkozat:", 450, 62, 30);
            LakasKedvTelepulesListaControl = Mezo(new ListaUserControl(), p, "Település:", 5, 89, 250);
            LakasKedvHelyrajzTextBox = Mezo(new TextBox(), p, "Helyrajzi szám:", 500, 89, 150);
            AdosTarst1NevTextBox = Mezo(new TextBox(), p, "Adóstárs (1) neve:", 5, 116, 250);
            AdosTarst1AdoazonTextBox = Mezo(new MaskedTextBox(), p, "adóazonosító:", 500, 116, 100);
            AdosTarst2NevTextBox = Mezo(new TextBox(), p, "Adóstárs (2) neve:", 5, 143, 250);
            AdosTarst2AdoazonTextBox = Mezo(new MaskedTextBox(), p, "adóazonosító:", 500, 143, 100);
            AdosTarst1AdoazonTextBox.Validating += AdoazonTextBox_Validating;
            AdosTarst2AdoazonTextBox.Validating += AdoazonTextBox_Validating;
            LakasKedvAlapCalcBox.Validated += LakasKedvAlapCalcBox_Validated;
            LakasKedvMertekListaControl.Validated += LakasKedvMertekListaControl_Validated;
            TandijKedvCalcBox = Mezo(new CalcBox(), p, "Tandíj kedvezmény:", 5, 173, 110);
            M29_132_CalcBox = Mezo(new CalcBox(), p, "132.", 5, 203, 110);
            M29_133_CalcBox = Mezo(new CalcBox(), p, "133.", 5, 230, 110);
            M29_134_CalcBox = Mezo(new CalcBox(), p, "134.", 5, 257, 110);
            M29_135_CalcBox = Mezo(new CalcBox(), p, "135.", 5, 284, 110);
            M29_136_CalcBox = Mezo(new CalcBox { ReadOnly = true }, p, "136.", 450, 203, 110);
            M29_137_CalcBox = Mezo(new CalcBox { ReadOnly = true }, p, "137.", 450, 230, 110);
            M29_138_CalcBox = Mezo(new CalcBox { KeziModEngedelyezett = true }, p, "138.", 450, 257, 110);
            foreach (CalcBox c in new[] { M29_132_CalcBox, M29_133_CalcBox, M29_134_CalcBox, M29_135_CalcBox })
                c.Validated += M29_OnkentesPenztar_CalcBox_Validated;
            PenzterNeve139_TextBox = Mezo(new TextBox(), p, "139. Pénztár neve:", 5, 314, 250);
            PenztarAdoszam_139TextBox = Mezo(new MaskedTextBox(), p, "adószáma:", 500, 314, 110);
            PenztarSzmalaszam_139TextBox = Mezo(new MaskedTextBox(), p, "Számlaszám:", 5, 341, 250);
            M29_144_ChBox = Mezo(new ChooseBox { Erteke = ChooseBox.Ertekek.X }, p, "144.", 5, 371, 30);
            M29_145_ChBox = Mezo(new ChooseBox { Erteke = ChooseBox.Ertekek.X }, p, "145.", 450, 371, 30);
            M29_147_CalcBox = Mezo(new CalcBox(), p, "147.", 5, 398, 110);
            M29_148_CalcBox = Mezo(new CalcBox(), p, "148.", 450, 398, 110);
            PenzterNeve149_TextBox = Mezo(new TextBox(), p, "149. Pénztár neve:", 5, 425, 250);
            PenztarAdoszam_149TextBox = Mezo(new MaskedTextBox(), p, "adószáma:", 500, 425, 110);
            PenztarSzmalaszam_149TextBox = Mezo(new MaskedTextBox(), p, "Számlaszám:", 5, 452, 250);
            PenztarAdoszam_139TextBox.Validating += PenztarAdoszam_TextBox_Validating;
            PenztarAdoszam_149TextBox.Validating += PenztarAdoszam_TextBox_Validating;

            // Adóelszámolás: a '08-on levont, behajtandó különbözet havonta
            p = AdoelszamolasPage;
            AdomegallapitasHonapjaUpDown = Mezo(new NumericUpDown { Minimum = 0, Maximum = 12 }, p, "Adómegállapítás hónapja:", 5, 5, 50);
            GridView08 = new GridViewControl { Location = new Point(5, 35), Size = new Size(400, 200), AllowUserToAddRows = false, RowHeadersVisible = false };
            HONAP_08 = Oszlop(GridView08, new DataGridViewTextBoxColumn(), "HONAP_08", "Hónap", 60, true);
            LEVONT_08 = Oszlop(GridView08, new DataGridViewTextBoxColumn(), "LEVONT_08", "Levont", 150);
            BEHAJTANDO_08 = Oszlop(GridView08, new DataGridViewTextBoxColumn(), "BEHAJTANDO_08", "Behajtandó", 150);
            GridView08.CellValidated += GridView08_CellValidated;
            p.Controls.Add(GridView08);
            N08_OsszLevontCalcBox = Mezo(new CalcBox { ReadOnly = true }, p, "Összes levont:", 5, 245, 110);
            N08_OsszBehajtCalcBox = Mezo(new CalcBox { ReadOnly = true }, p, "Összes behajtandó:", 450, 245, 110);
            N08_MegElszLevontCalcBox = Mezo(new CalcBox { ReadOnly = true }, p, "Elszámolt levont:", 5, 272, 110);
            N08_MegElszBehajtCalcBox = Mezo(new CalcBox { ReadOnly = true, LehetUres = true }, p, "Elszámolt behajtandó:", 450, 272, 110);
            N08_491CalcBox = Mezo(new CalcBox { ReadOnly = true }, p, "491.", 5, 302, 110);
            N08_492CalcBox = Mezo(new CalcBox { ReadOnly = true }, p, "492.", 450, 302, 110);
            N08_493CalcBox = Mezo(new CalcBox { ReadOnly = true }, p, "493.", 5, 329, 110);
            N08_494CalcBox = Mezo(new CalcBox { ReadOnly = true }, p, "494.", 450, 329, 110);

            // K37, K71, K91
            p = KPage;
            K37HelyesbitChBox = Mezo(new ChooseBox(), p, "K37 helyesbítés:", 5, 5, 30);
            K37OsszegCalcBox = Mezo(new CalcBox(), p, "K37 összeg:", 450, 5, 110);
            K71HelyesbitChBox = Mezo(new ChooseBox(), p, "K71 helyesbítés:", 5, 35, 30);
            K71GridView = new GridViewControl { Location = new Point(5, 62), Size = new Size(900, 100), AllowUserToAddRows = false, RowHeadersVisible = false };
            K71_KOD = Oszlop(K71GridView, new DataGridViewTextBoxColumn(), "K71_KOD", "Kód", 80);
            K71_NEV = Oszlop(K71GridView, new DataGridViewTextBoxColumn(), "K71_NEV", "Név", 300);
            K71_NEVERTEK = Oszlop(K71GridView, new DataGridViewTextBoxColumn(), "K71_NEVERTEK", "Névérték", 120);
            K71_KOVETOEN = Oszlop(K71GridView, new DataGridViewComboBoxColumn(), "K71_KOVETOEN", "Követően", 250);
            K71_ATALAKIT = Oszlop(K71GridView, new DataGridViewCheckBoxColumn(), "K71_ATALAKIT", "Átalakít", 70);
            p.Controls.Add(K71GridView);
            K91HelyesbitChBox = Mezo(new ChooseBox(), p, "K91 helyesbítés:", 5, 172, 30);
            K91JogviszonyListaControl = Mezo(new ListaUserControl(), p, "K91 jogviszony:", 450, 172, 250);
            K91GridView = new GridViewControl { Location = new Point(5, 200), Size = new Size(600, 130), AllowUserToAddRows = false, RowHeadersVisible = false };
            K91_NEGYEDEV = Oszlop(K91GridView, new DataGridViewTextBoxColumn(), "K91_NEGYEDEV", "Negyedév", 80, true);
            K91_25MFT = Oszlop(K91GridView, new DataGridViewTextBoxColumn(), "K91_25MFT", "25 MFt", 150);
            K91_50MFT = Oszlop(K91GridView, new DataGridViewTextBoxColumn(), "K91_50MFT", "50 MFt", 150);
            K91_100MFT = Oszlop(K91GridView, new DataGridViewTextBoxColumn(), "K91_100MFT", "100 MFt", 150);
            p.Controls.Add(K91GridView);

            FlowLayoutPanel gombok = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            megseButton = new Button { Text = "Kilép (Esc)", AutoSize = true };
            okButton = new Button { Text = "Rendben (Ctrl-Ent)", AutoSize = true };
            TorlesButton = new Button { Text = "Újraszámol (Ctrl-T)", AutoSize = true };
            SzemelytorzsButton = new Button { Text = "Személytörzs (Ctrl-S)", AutoSize = true };
            megseButton.Click += megseButton_Click;
            okButton.Click += okButton_Click;
            TorlesButton.Click += TorlesButton_Click;
            SzemelytorzsButton.Click += SzemelytorzsButton_Click;
            gombok.Controls.AddRange(new Control[] { megseButton, okButton, TorlesButton, SzemelytorzsButton });

            Controls.Add(tabControl);
            Controls.Add(fej);
            Controls.Add(labelFH90);
            Controls.Add(gombok);
        }

        /// <summary>Címke és mező a szülőn: a címke x-nél, a mező 220 ponttal jobbra (cím nélkül x-nél).</summary>
        private static T Mezo<T>(T c, Control szulo, string cimke, int x, int y, int szelesseg) where T : Control
        {
            szulo.Controls.Add(new Label { Text = cimke, Location = new Point(x, y + 3), Size = new Size(215, 18), AutoEllipsis = true });
            c.Location = new Point(x + 220, y);
            c.Width = szelesseg;
            szulo.Controls.Add(c);
            return c;
        }

        private static T Oszlop<T>(DataGridView g, T o, string nev, string fejlec, int szelesseg, bool csakOlvashato = false) where T : DataGridViewColumn
        {
            o.Name = nev;
            o.HeaderText = fejlec;
            o.Width = szelesseg;
            o.ReadOnly = csakOlvashato;
            o.SortMode = DataGridViewColumnSortMode.NotSortable;
            g.Columns.Add(o);
            return o;
        }
    }
}
