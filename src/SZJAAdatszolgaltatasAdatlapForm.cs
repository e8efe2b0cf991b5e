/*
 * Builds a Windows Forms dialog for editing one person's SZJA data sheet, spread over tab pages
 * that hold grids, calculated boxes and choice lists. The constructor turns on OsForm's shared
 * keyboard handling, takes the person's first SzemelySZJAAdat record, prepares the controls and
 * only then calls AdatokBetoltese, so list sources and fixed grid rows exist before any values are
 * loaded. ProcessCmdKey adds Ctrl+T and Ctrl+S shortcuts that click TorlesButton and
 * SzemelytorzsButton. KontrollokInitializalasa fills the lists, builds the combo cell templates,
 * shades computed boxes and creates the fixed rows of several grids.
 */
using Ber.Konstans;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Ber
{
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        private TabForwardTextBox tabForwardTextBox1;
        /// <summary>
        /// Person whose sheet is edited; its SzemelySZJAAdat collection is the source of adat.
        /// </summary>
        SZEMELY szemely;
        /// <summary>
        /// First SZJA record of the person, or null when the person has none, because the
        /// constructor reads it with FirstOrDefault; any code that reads it must allow for null.
        /// </summary>
        SzemelySZJAAdat adat;
        // The stored 655-B-SZAMOLT value as the sheet was loaded.
        decimal? betoltottJogosultsag;
        SzemelyTorzsForm szemelyTorzsForm;

        private IContainer components;
        private Button okButton;
        private Button megseButton;
        private GridViewControl AdatokGridView;
        private Label labelFH90;
        private TabControl tabControl;
        private TabPage M29TabPage;
        private TabPage AdatTabPage;
        private Button TorlesButton;
        private ChooseBox HozottAdatChBox;
        private TabPage AdoelszamolasPage;
        private TabPage KPage;
        private Label label19;
        private Label label18;
        private Label label17;
        private ListaUserControl JellegListaControl;
        private ListaUserControl TipusListaControl;
        private DataGridViewTextBoxColumn SOR;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn AOSZLOP;
        private DataGridViewTextBoxColumn BOSZLOP;
        private DataGridViewTextBoxColumn COSZLOP;
        private DataGridViewTextBoxColumn DOSZLOP;
        private Label label1;
        private ChooseBox MunkaltatoiElszamolasChBox;
        private Label label2;
        private NumericUpDown RendNyilSzamaUpDown;
        private Label label4;
        private GridViewControl EltartottakGridView;
        private Label label3;
        private Button munkakorPageNextButton;
        private Label label5;
        private TextBox CsKedvMegosztNev1TextBox;
        private Label label13;
        private Label label12;
        private Label label9;
        private MaskedTextBox Varando2IgTextBox;
        private Label label10;
        private MaskedTextBox Varando2TolTextBox;
        private Label label11;
        private Label label8;
        private MaskedTextBox Varando1IgTextBox;
        private Label label6;
        private MaskedTextBox Varando1TolTextBox;
        private Label label7;
        private GridViewControl CsKedvGgridView;
        private Label label14;
        private TabPage M29_2tabPage;
        private CalcBox SorrendFogyatekosCalcBox;
        private Label label20;
        private CalcBox SorrendLakasHitelCalcBox;
        private Label label16;
        private Label label15;
        private CalcBox SorrendTandijCalcBox;
        private Label label21;
        private CalcBox LakasKedvOsszegCalcBox;
        private Label label25;
        private ListaUserControl LakasKedvMertekListaControl;
        private Label label24;
        private CalcBox LakasKedvAlapCalcBox;
        private Label label23;
        private Label label22;
        private ChooseBox LakasKedvNyilatkozatChBox;
        private Label label26;
        private TextBox AdosTarst1NevTextBox;
        private Label label29;
        private Label label30;
        private TextBox LakasKedvHelyrajzTextBox;
        private Label label28;
        private Label label27;
        private Label label33;
        private MaskedTextBox CsKedvMegosztAdoazon1TextBox;
        private NumericUpDown Magzat2UpDown;
        private Label label35;
        private NumericUpDown Magzat1UpDown;
        private Label label34;
        private CalcBox TandijKedvCalcBox;
        private Label label36;
        private Label label37;
        private MaskedTextBox CsKedvMegosztAdoazon2TextBox;
        private TextBox CsKedvMegosztNev2TextBox;
        private Label label31;
        private Label label32;
        private MaskedTextBox AdosTarst1AdoazonTextBox;
        private ListaUserControl LakasKedvTelepulesListaControl;
        private MaskedTextBox AdosTarst2AdoazonTextBox;
        private TextBox AdosTarst2NevTextBox;
        private Label label38;
        private Label label39;
        private CalcBox M29_132_CalcBox;
        private Label label40;
        private CalcBox M29_137_CalcBox;
        private Label label45;
        private CalcBox M29_136_CalcBox;
        private Label label44;
        private CalcBox M29_135_CalcBox;
        private Label label43;
        private CalcBox M29_134_CalcBox;
        private Label label42;
        private CalcBox M29_133_CalcBox;
        private Label label41;
        private TextBox PenzterNeve139_TextBox;
        private Label label49;
        private Label label48;
        private Label label47;
        private CalcBox M29_138_CalcBox;
        private Label label46;
        private MaskedTextBox PenztarAdoszam_139TextBox;
        private ChooseBox M29_144_ChBox;
        private ChooseBox M29_145_ChBox;
        private MaskedTextBox PenztarSzmalaszam_149TextBox;
        private MaskedTextBox PenztarAdoszam_149TextBox;
        private TextBox PenzterNeve149_TextBox;
        private Label label55;
        private Label label56;
        private Label label57;
        private CalcBox M29_148_CalcBox;
        private Label label54;
        private Label label53;
        private CalcBox M29_147_CalcBox;
        private Label label52;
        private Label label51;
        private Label label50;
        private MaskedTextBox PenztarSzmalaszam_139TextBox;
        private Button munkakorPageNextButton2;
        private Button munkakorPageNextButton3;
        private Button munkakorPageNextButton4;
        private GridViewControl GridView08;
        private CalcBox N08_494CalcBox;
        private Label label63;
        private CalcBox N08_493CalcBox;
        private Label label62;
        private CalcBox N08_492CalcBox;
        private Label label61;
        private CalcBox N08_491CalcBox;
        private Label label60;
        private Label label59;
        private NumericUpDown AdomegallapitasHonapjaUpDown;
        private Label label58;
        private CalcBox N08_MegElszBehajtCalcBox;
        private CalcBox N08_MegElszLevontCalcBox;
        private CalcBox N08_OsszBehajtCalcBox;
        private CalcBox N08_OsszLevontCalcBox;
        private Label label65;
        private Label label64;
        private DataGridViewTextBoxColumn HONAP_08;
        private DataGridViewTextBoxColumn LEVONT_08;
        private DataGridViewTextBoxColumn BEHAJTANDO_08;
        private CalcBox K37OsszegCalcBox;
        private Label label70;
        private Label label69;
        private Label label68;
        private Label label67;
        private Label label66;
        private GridViewControl K71GridView;
        private ChooseBox K91HelyesbitChBox;
        private Label label74;
        private Label label75;
        private ChooseBox K71HelyesbitChBox;
        private Label label72;
        private Label label73;
        private ChooseBox K37HelyesbitChBox;
        private Label label71;
        private GridViewControl K91GridView;
        private Label label76;
        protected Button SzemelytorzsButton;
        private DataGridViewTextBoxColumn ELTARTOTT_NEV;
        private DataGridViewTextBoxColumn ELTARTOTT_ADOAZON;
        private DataGridViewComboBoxColumn ELTARTOTT_KOD;
        private DataGridViewTextBoxColumn ELTARTOTT_SZULHELY;
        private DataGridViewTextBoxColumn ELTARTOTT_SZULIDO;
        private DataGridViewTextBoxColumn ELTARTOTT_ANYJANEVE;
        private DataGridViewTextBoxColumn ELTARTOTT_LAKCIM;
        private DataGridViewTextBoxColumn HONAP;
        private DataGridViewTextBoxColumn JANUAR;
        private DataGridViewTextBoxColumn FEBRUAR;
        private DataGridViewTextBoxColumn MARCIUS;
        private DataGridViewTextBoxColumn APRILIS;
        private DataGridViewTextBoxColumn MAJUS;
        private DataGridViewTextBoxColumn JUNIUS;
        private DataGridViewTextBoxColumn JULIUS;
        private DataGridViewTextBoxColumn AUGUSZTUS;
        private DataGridViewTextBoxColumn SZEPTEMBER;
        private DataGridViewTextBoxColumn OKTOBER;
        private DataGridViewTextBoxColumn NOVEMBER;
        private DataGridViewTextBoxColumn DECEMBER;
        private DataGridViewTextBoxColumn K71_KOD;
        private DataGridViewTextBoxColumn K71_NEV;
        private DataGridViewTextBoxColumn K71_NEVERTEK;
        private DataGridViewComboBoxColumn K71_KOVETOEN;
        private DataGridViewCheckBoxColumn K71_ATALAKIT;
        private DataGridViewTextBoxColumn K91_NEGYEDEV;
        private DataGridViewTextBoxColumn K91_25MFT;
        private DataGridViewTextBoxColumn K91_50MFT;
        private DataGridViewTextBoxColumn K91_100MFT;
        private ListaUserControl K91JogviszonyListaControl;
        private Label label77;

        public event BezarEventHandler BezarEvent;



        public SZJAAdatszolgaltatasAdatlapForm(SZEMELY Szemely)
        {
            InitializeComponent();
            // The base form gets megseButton as EscGomb, okButton as CtrlEnterGomb and tabControl
            // as FoTabControl. These are set before any loading, so the base form has them from
            // the start.
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            FoTabControl = tabControl;
            szemely = Szemely;
            // FirstOrDefault returns null for an empty collection instead of throwing, so a person
            // without SZJA data still opens the form.
            adat = szemely.SzemelySZJAAdat.FirstOrDefault();
            // Runs before AdatokBetoltese, so the list sources, combo templates and fixed grid
            // rows built there already exist when loading starts.
            KontrollokInitializalasa();
            AdatokBetoltese();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+T and Ctrl+S are handled here and return true, which marks the key as processed
            // so no control on the form receives it.
            if (keyData == (Keys.Control | Keys.T))
            {
                // PerformClick runs the button's Click handlers as a user click would. WinForms
                // does nothing when the button cannot be selected, for example when it is disabled
                // or hidden, so the shortcut follows the button's state.
                TorlesButton.PerformClick();
            }
            else if (keyData == (Keys.Control | Keys.S))
            {
                SzemelytorzsButton.PerformClick();
            }
            else
            {
                // Every other key goes to the base implementation, so OsForm's own key handling
                // still applies.
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
        private void KontrollokInitializalasa()
        {
            TipusListaControl.ListaMegadas(new Allando.SZJAIgazolasTipus());
            JellegListaControl.ListaMegadas(new Allando.SZJASzolgaltatasJelleg());
            K91JogviszonyListaControl.ListaMegadas(new Allando.SZJAK91Jogviszony());
            // AdatokGridLetrehozasa builds the main grid before that grid is given its error
            // provider.
            AdatokGridLetrehozasa();
            // All grids on the form share errorProviderAll, so one provider shows the validation
            // marks of every grid.
            AdatokGridView.errorProvider = errorProviderAll;
            CsKedvGgridView.errorProvider = errorProviderAll;

            // The ELTARTOTT_KOD column gets a flat combo cell template that binds on Azon and
            // shows Szoveg. Items is left empty here, so the column has no choices until items are
            // added elsewhere.
            DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();
            cell.Items.Clear();
            cell.DropDownWidth = 320;
            cell.FlatStyle = FlatStyle.Flat;
            cell.ValueMember = "Azon";
            cell.DisplayMember = "Szoveg";
            ELTARTOTT_KOD.CellTemplate = cell;

            // The 136 and 137 boxes are shaded with CsakOlvashatoNyomtatvanyHatterSzin, the colour
            // the form uses for read-only form fields.
            M29_136_CalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            M29_137_CalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            // CsKedvGgridView gets exactly two caption rows, in this order, so each count keeps a
            // fixed row index of 0 or 1. Adding or reordering rows shifts those indexes.
            CsKedvGgridView.Rows.Add(new object[] { "Kedvezményezet eltartottak száma (fő)" });
            CsKedvGgridView.Rows.Add(new object[] { "Összes eltartott száma (fő)" });

            LakasKedvMertekListaControl.ListaMegadas(new Allando.SZJAM29LakasKedvezeny());
            // Town names come from CSVReader.Iranyitoszam. The projection to an anonymous type
            // that holds only Varos makes Distinct compare by name, so a town that appears on
            // several rows is listed once. Value and display member are both Varos, so the
            // selected value is the town name itself.
            LakasKedvTelepulesListaControl.ListaMegadas(CSVReader.Iranyitoszam.Select(i => new { Varos = (string)i.Varos }).OrderBy(i => i.Varos).Distinct().AsQueryable(), "Varos", "Varos");
            LakasKedvTelepulesListaControl.AzonositoLatszik = false;

            GridView08.errorProvider = errorProviderAll;
            // All eight N08 total boxes get the read-only shading.
            N08_491CalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_492CalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_493CalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_494CalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_OsszLevontCalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_MegElszLevontCalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_MegElszBehajtCalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;
            N08_OsszBehajtCalcBox.BackColor = Allando.CsakOlvashatoNyomtatvanyHatterSzin;

            // GridView08 gets seven rows, "02" through "08", in the HONAP_08 column. Each row's
            // Tag holds the same number as an int, so the row "05" has Tag 5. Code can take the
            // value from the Tag without parsing the cell text.
            int row = GridView08.Rows.Add(new object[] { "02" });
            GridView08.Rows[row].Tag = 2;
            row = GridView08.Rows.Add(new object[] { "03" });
            GridView08.Rows[row].Tag = 3;
            row = GridView08.Rows.Add(new object[] { "04" });
            GridView08.Rows[row].Tag = 4;
            row = GridView08.Rows.Add(new object[] { "05" });
            GridView08.Rows[row].Tag = 5;
            row = GridView08.Rows.Add(new object[] { "06" });
            GridView08.Rows[row].Tag = 6;
            row = GridView08.Rows.Add(new object[] { "07" });
            GridView08.Rows[row].Tag = 7;
            row = GridView08.Rows.Add(new object[] { "08" });
            GridView08.Rows[row].Tag = 8;

            // K71GridView reports into the same shared error provider.
            K71GridView.errorProvider = errorProviderAll;
            // K71_KOD and K71_NEV are added to the grid's NemKEllEllenorizniSzamraOszlop list,
            // which sets them apart from the other K71 columns.
            K71GridView.NemKEllEllenorizniSzamraOszlop.Add(K71_KOD);
            K71GridView.NemKEllEllenorizniSzamraOszlop.Add(K71_NEV);
            K91GridView.errorProvider = errorProviderAll;

            // A new combo cell is built for the K71_KOVETOEN template instead of reusing the
            // ELTARTOTT_KOD cell, so the two columns keep independent templates and item lists.
            cell = new DataGridViewComboBoxCell();
            cell.Items.Clear();
            cell.DropDownWidth = 320;
            cell.FlatStyle = FlatStyle.Flat;
            cell.ValueMember = "Azon";
            cell.DisplayMember = "Szoveg";
            // The first item is empty in both arguments, which gives a row a blank choice. The
            // items after it come from Allando.SZJAK71 in list order.
            cell.Items.Add(new q<string, string>("", ""));
            foreach (ListBoxDataSource i in new Allando.SZJAK71().ToList())
            {
                // Each item is built from Azon and from Azon joined to Szoveg with a hyphen. For
                // example, Azon "A" with Szoveg "Text" gives "A" and "A-Text".
                cell.Items.Add(new q<string, string>(i.Azon, i.Azon + "-" + i.Szoveg));
            }
            K71_KOVETOEN.CellTemplate = cell;
            // K71GridView starts with three empty rows. These are fixed slots that already exist
            // when data is loaded.
            K71GridView.Rows.Add();
            K71GridView.Rows.Add();
            K71GridView.Rows.Add();
            // K91GridView gets four rows whose first cell, K91_NEGYEDEV, holds "1" to "4" in
            // order. Each row's position therefore matches its label, with index 0 holding "1".
            K91GridView.Rows.Add(new object[] { "1" });
            K91GridView.Rows.Add(new object[] { "2" });
            K91GridView.Rows.Add(new object[] { "3" });
            K91GridView.Rows.Add(new object[] { "4" });
        }
    }
}
