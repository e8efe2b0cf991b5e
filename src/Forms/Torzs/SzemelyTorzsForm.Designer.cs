using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    partial class SzemelyTorzsForm
    {
        private readonly MezoKotes kotes = new MezoKotes();
        private TabControl tabControl;
        private TextBox vezNevTextBox, emailTextBox, DiakIgSzamaTextBox;
        private MaskedTextBox adoazonTextBox, szulidoTextBox;
        private ChooseBox hallgatoeTextBox;
        private Label DiakIgSzamaLabel, EgyszFoglNapokEvLabel, EgyszFoglNapokHoLabel;
        private GridViewControl VegzettsegGridView, CsatolmanyokDataGridView;
        private DataGridViewTextBoxColumn VEGMEGNEVEZES, FILENEV;
        private DataGridViewButtonColumn BROWSEGOMB;
        private JogviszonyGrid jogviszonyGrid;
        private Button jogviszonyModositButton;

        private void InitializeComponent()
        {
            Text = "Személytörzs";
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(760, 520);
            openFileDialog = new OpenFileDialog();
            tabControl = new TabControl { Location = new Point(8, 8), Size = new Size(744, 460) };
            TabPage alap = new TabPage("Személyi adatok"), jogv = new TabPage("Jogviszonyok"), vegz = new TabPage("Végzettség"), csat = new TabPage("Csatolmányok");
            tabControl.TabPages.AddRange(new[] { alap, jogv, vegz, csat });

            kotes.Mezo(alap, "Vezetéknév", vezNevTextBox = new TextBox(), 10, 10, 200, "VEZNEV");
            kotes.Mezo(alap, "Utónév", new TextBox(), 10, 38, 200, "UTONEV");
            kotes.Mezo(alap, "Titulus", new TextBox(), 10, 66, 60, "TITULUS");
            kotes.Mezo(alap, "Adóazonosító jel", adoazonTextBox = new MaskedTextBox("0000000000"), 10, 94, 100, "ADOAZON");
            kotes.Mezo(alap, "TAJ szám", new MaskedTextBox("000000000"), 10, 122, 100, "TAJ");
            kotes.Mezo(alap, "Születési idő", szulidoTextBox = new MaskedTextBox(), 10, 150, 100, "SZULIDO");
            kotes.Mezo(alap, "Születési hely", new TextBox(), 10, 178, 200, "SZULHELY");
            kotes.Mezo(alap, "Anyja vezetékneve", new TextBox(), 10, 206, 200, "AVEZNEV");
            kotes.Mezo(alap, "Anyja utóneve", new TextBox(), 10, 234, 200, "AUTONEV");
            kotes.Mezo(alap, "Férfi (I/N)", new ChooseBox(), 10, 262, 30, "NEME");
            // The citizenship is a country code (Orszag.csv; 348 Hungary), as the declarations and the wage statistics read it.
            ListaUserControl allampolg = new ListaUserControl { AlapErtek = "348", AzonositoLatszik = true };
            allampolg.ListaMegadas(CSVReader.Orszag.AsQueryable(), "OrszagAzon", "ISO3166");
            kotes.Mezo(alap, "Állampolgárság", allampolg, 10, 290, 200, "ALLAMPOLG");
            kotes.Mezo(alap, "Hallgató (I/N)", hallgatoeTextBox = new ChooseBox(), 10, 318, 30, "Diak");
            DiakIgSzamaLabel = kotes.Mezo(alap, "Diákigazolvány száma", DiakIgSzamaTextBox = new TextBox(), 10, 346, 200, "DiakIgazolvanySzama");
            kotes.Mezo(alap, "Irányítószám", new TextBox(), 380, 10, 60, "IRSZAM");
            kotes.Mezo(alap, "Helység", new TextBox(), 380, 38, 200, "HELYSEG");
            kotes.Mezo(alap, "Közterület neve", new TextBox(), 380, 66, 200, "KOZTNEV");
            kotes.Mezo(alap, "Közterület jellege", new TextBox(), 380, 94, 100, "KOZTER");
            kotes.Mezo(alap, "Házszám", new TextBox(), 380, 122, 60, "HAZSZAM");
            kotes.Mezo(alap, "Emelet, ajtó", new TextBox(), 380, 150, 30, "EMELET");
            kotes.Mezo(alap, "", new TextBox(), 415, 150, 30, "AJTO").Visible = false;
            kotes.Mezo(alap, "Bankszámlaszám", new TextBox(), 380, 178, 200, "BANKSZ");
            kotes.Mezo(alap, "Telefon", new TextBox(), 380, 206, 200, "TELEFON");
            kotes.Mezo(alap, "E-mail", emailTextBox = new TextBox(), 380, 234, 200, "EMAIL");
            // The school education code (Allando.IskolaiVegzettseg), as the tariff return writes it in V13; the imports default to Ismeretlen.
            ListaUserControl iskvegz = new ListaUserControl { AlapErtek = Allando.IskolaiVegzettseg.Ismeretlen, AzonositoLatszik = true };
            iskvegz.ListaMegadas(new Allando.IskolaiVegzettseg());
            kotes.Mezo(alap, "Iskolai végzettség", iskvegz, 380, 262, 200, "ISKVEGZ");
            kotes.Mezo(alap, "Egysz. fogl. napok (év)", EgyszFoglNapokEvLabel = new Label(), 380, 290, 100);
            kotes.Mezo(alap, "Egysz. fogl. napok (hó)", EgyszFoglNapokHoLabel = new Label(), 380, 318, 100);
            adoazonTextBox.Validating += adoazonTextBox_Validating;
            szulidoTextBox.Validating += (s, e) => DatumValidalas(szulidoTextBox, errorProviderAll, true);
            hallgatoeTextBox.Validating += hallgatoeTextBox_Validating;
            emailTextBox.Validating += emailTextBox_Validating;

            jogviszonyGrid = new JogviszonyGrid(components) { Location = new Point(6, 6), Size = new Size(724, 380), ReadOnly = true };
            jogv.Controls.Add(jogviszonyGrid);
            Gomb(jogv, "Új jogviszony", 6, (s, e) => JogviszonyMegnyitas(true));
            jogviszonyGrid.DuplaKattGomb = jogviszonyModositButton = Gomb(jogv, "Módosítás", 136, (s, e) => JogviszonyMegnyitas(false));

            VegzettsegGridView = Racs(vegz, VEGMEGNEVEZES = new DataGridViewTextBoxColumn { HeaderText = "Megnevezés" },
                new DataGridViewTextBoxColumn { HeaderText = "Intézmény" }, new DataGridViewTextBoxColumn { HeaderText = "Okirat száma" });
            Gomb(vegz, "Új", 6, VegzettsegUjButton_Click);
            Gomb(vegz, "Törlés", 136, VegzettsegTorlesButton_Click);

            CsatolmanyokDataGridView = Racs(csat, FILENEV = new DataGridViewTextBoxColumn { HeaderText = "Állomány" },
                BROWSEGOMB = new DataGridViewButtonColumn { HeaderText = "", Text = "...", UseColumnTextForButtonValue = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Width = 30 });
            CsatolmanyokDataGridView.CellContentClick += CsatolmanyokDataGridView_CellContentClick;
            Gomb(csat, "Új", 6, CsatUjButton_Click);
            Gomb(csat, "Megnyitás", 136, CsatMegnyitButton_Click);
            Gomb(csat, "Törlés", 266, CsatTorlesButton_Click);

            Controls.Add(tabControl);
            OKButton = Gomb(this, "Mentés", 500, (s, e) => { if (AdatokMentese()) Bezar(DialogResult.OK); });
            EscGomb = Gomb(this, "Mégse", 630, (s, e) => Bezar(valtozott ? DialogResult.OK : DialogResult.Cancel));
            OKButton.Top = EscGomb.Top = 478;
            CtrlEnterGomb = OKButton;
            FoTabControl = tabControl;
            BillentyukezelesOsFormon = true;
        }

        /// <summary>Button at (x, 400) of the page (the form places it itself).</summary>
        static Button Gomb(Control szulo, string szoveg, int x, System.EventHandler kattintas)
        {
            Button b = new Button { Text = szoveg, Location = new Point(x, 400), Size = new Size(120, 28) };
            b.Click += kattintas;
            szulo.Controls.Add(b);
            return b;
        }

        GridViewControl Racs(Control szulo, params DataGridViewColumn[] oszlopok)
        {
            GridViewControl g = new GridViewControl { Location = new Point(6, 6), Size = new Size(724, 380), AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, errorProvider = errorProviderAll };
            g.Columns.AddRange(oszlopok);
            szulo.Controls.Add(g);
            return g;
        }
    }
}
