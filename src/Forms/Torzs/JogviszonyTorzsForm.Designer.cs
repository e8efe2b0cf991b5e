using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    partial class JogviszonyTorzsForm
    {
        private readonly MezoKotes kotes = new MezoKotes();
        private ListaUserControl foglJellListaControl, tavDijVaneListaUserControl;
        private MaskedTextBox belepDatumTextBox, kilepDatumTextBox, MunkaeroPiacraTolTextBox, MunkaeroPiacraIgTextBox, MunkaeroPiacra3GyerTolTextBox,
            MunkaeroPiacra3GyerIgTextBox, VedettKoruMTextBox, szocSzovTolTextBox;
        private ChooseBox MunkaeroPiacraChBox, MunkaeroPiacra3GyerChBox, AdokedvKerelemChBox, VedettKoruChBox, szabAlapaSzerkTextBox;
        private Label MunkaeroPiacraTolLabel, MunkaeroPiacraIgLabel, MunkaeroPiacra3GyerTolLabel, MunkaeroPiacra3GyerIgLabel, AdokedvKerelemLabel, VedettKoruLabel;
        private CalcBox szabAlapTextBox, szabGyerTextBox, szabTanTextBox, szabElozoTextBox, szabEgyebTextBox, szabIdoAranyBox;
        private GroupBox szochoGroupBox, tavDijGroupBox, TavolletiDijKeziGroupBox;

        private void InitializeComponent()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(560, 556);
            TabControl tabControl = new TabControl { Location = new Point(8, 8), Size = new Size(544, 500) };
            TabPage alap = new TabPage("Alapadatok"), kedv = new TabPage("Kedvezmények"), szab = new TabPage("Szabadság, távolléti díj");
            tabControl.TabPages.AddRange(new[] { alap, kedv, szab });

            kotes.Mezo(alap, "Foglalkoztatás jellege", foglJellListaControl = Lista(new Allando.FoglalkoztatasJellege(), Allando.FoglalkoztatasJellege.Alkalmazott2), 10, 10, 250, "FoglalkozasJellege");
            kotes.Mezo(alap, "Foglalkoztatás módja", Lista(new Allando.FoglalkoztatasModja(), Allando.FoglalkoztatasModja.FoFoglalkozas1), 10, 38, 250, "FOGMOD");
            kotes.Mezo(alap, "Belépés", belepDatumTextBox = new MaskedTextBox(), 10, 66, 100, "BELEPES");
            kotes.Mezo(alap, "Kilépés", kilepDatumTextBox = new MaskedTextBox(), 10, 94, 100, "KILEPES");
            kotes.Mezo(alap, "Munkakör", new TextBox(), 10, 122, 250, "MUNKAKOR");
            kotes.Mezo(alap, "FEOR szám", new MaskedTextBox("0000"), 10, 150, 50, "FEORSZAM");
            kotes.Mezo(alap, "Heti munkaidő (óra)", new CalcBox { MaxTizedesJegy = 2, ValueDecimal = 40 }, 10, 178, 80, "HETIMIDO");
            ListaUserControl munkatr = new ListaUserControl { AlapErtek = Allando.MunkaidoTipus.TeljesT };
            munkatr.ListaMegadas(new[] { new { Azon = Allando.MunkaidoTipus.TeljesT, Szoveg = "Teljes munkaidő" }, new { Azon = Allando.MunkaidoTipus.ReszR, Szoveg = "Részmunkaidő" } }.AsQueryable(), "Azon", "Szoveg");
            kotes.Mezo(alap, "Munkaidő", munkatr, 10, 206, 250, "MUNKATR");
            kotes.Mezo(alap, "Bérezési forma", Lista(new Allando.BerezesiForma(), Allando.BerezesiForma.Ido1), 10, 234, 250, "BERFORM");
            kotes.Mezo(alap, "Havi bér", new CalcBox(), 10, 262, 120, "HAVIBER");
            kotes.Mezo(alap, "Órabéres (I/N)", new ChooseBox { Text = "N" }, 10, 290, 30, "Oraberes");
            kotes.Mezo(alap, "Órabér", new CalcBox(), 10, 318, 120, "ORABER");
            ListaUserControl ktghely = new ListaUserControl { LehetUres = true };
            ktghely.ListaMegadas(Adatbazis.DB.vallalat.KTGHELY.OrderBy(k => k.Kod).AsQueryable(), "KTGHELYAZON", "KTGNEV");
            kotes.Mezo(alap, "Költséghely", ktghely, 10, 346, 250, "KTGHELY");
            kotes.Mezo(alap, "Biztosítási kód", new TextBox(), 10, 374, 50, "ALKMINAZON");
            kotes.Mezo(alap, "SZJA előleget von (I/N)", new ChooseBox { Text = Allando.SZJAFizetesModja.IgenI }, 10, 402, 30, "ELLEVONMOD");
            kotes.Mezo(alap, "Költség nyilatkozat", Lista(new Allando.KoltsegelszamoloasiNyilatkozat(), Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0), 10, 430, 250, "KTGELSZ");

            szochoGroupBox = new GroupBox { Text = "Szociális hozzájárulási adó kedvezmények", Location = new Point(6, 6), Size = new Size(524, 360) };
            kedv.Controls.Add(szochoGroupBox);
            kotes.Mezo(szochoGroupBox, "Munkaerőpiacra lépő", MunkaeroPiacraChBox = new ChooseBox(), 10, 24, 30, "MunkaeroPiacraKedv");
            MunkaeroPiacraTolLabel = kotes.Mezo(szochoGroupBox, "   kezdete", MunkaeroPiacraTolTextBox = new MaskedTextBox(), 10, 52, 100, "MunkaeroPiacraKedvDatumtol");
            MunkaeroPiacraIgLabel = kotes.Mezo(szochoGroupBox, "   vége", MunkaeroPiacraIgTextBox = new MaskedTextBox(), 10, 80, 100, "MunkaeroPiacraKedvDatumig");
            kotes.Mezo(szochoGroupBox, "Három gyermekes anya", MunkaeroPiacra3GyerChBox = new ChooseBox(), 10, 108, 30, "MunkaeroPiacra3GyerKedv");
            MunkaeroPiacra3GyerTolLabel = kotes.Mezo(szochoGroupBox, "   kezdete", MunkaeroPiacra3GyerTolTextBox = new MaskedTextBox(), 10, 136, 100, "MunkaeroPiacra3GyerKedvDatumtol");
            MunkaeroPiacra3GyerIgLabel = kotes.Mezo(szochoGroupBox, "   vége", MunkaeroPiacra3GyerIgTextBox = new MaskedTextBox(), 10, 164, 100, "MunkaeroPiacra3GyerKedvDatumig");
            AdokedvKerelemLabel = kotes.Mezo(szochoGroupBox, "Adókedvezmény kérelem", AdokedvKerelemChBox = new ChooseBox(), 10, 192, 30, "MunkaeroPiacraAdokedvKerelem");
            kotes.Mezo(szochoGroupBox, "Védett korú", VedettKoruChBox = new ChooseBox(), 10, 220, 30, "VedettKoruKedv");
            VedettKoruLabel = kotes.Mezo(szochoGroupBox, "   kezdete", VedettKoruMTextBox = new MaskedTextBox(), 10, 248, 100, "VedettKoruKedvDatumtol");
            kotes.Mezo(szochoGroupBox, "Szociális szövetkezet", szocSzovTolTextBox = new MaskedTextBox(), 10, 276, 100, "SzocSzovetkezetTagjaDatumtol");
            foreach (Control c in new Control[] { MunkaeroPiacraTolLabel, MunkaeroPiacraTolTextBox, MunkaeroPiacraIgLabel, MunkaeroPiacraIgTextBox, MunkaeroPiacra3GyerTolLabel,
                MunkaeroPiacra3GyerTolTextBox, MunkaeroPiacra3GyerIgLabel, MunkaeroPiacra3GyerIgTextBox, AdokedvKerelemLabel, AdokedvKerelemChBox, VedettKoruLabel, VedettKoruMTextBox })
                c.Visible = c.Enabled = false;

            kotes.Mezo(szab, "Alapszabadság számított", szabAlapaSzerkTextBox = new ChooseBox { Text = "I" }, 10, 10, 30, "IALAPSZAB");
            kotes.Mezo(szab, "Alapszabadság", szabAlapTextBox = new CalcBox(), 10, 38, 60, "ALAPSZAB");
            kotes.Mezo(szab, "Gyermekek után", szabGyerTextBox = new CalcBox(), 10, 66, 60, "SZABGYER");
            kotes.Mezo(szab, "Egyéb arányosítandó", szabTanTextBox = new CalcBox(), 10, 94, 60, "SzabadsagEgyebAranyositando");
            kotes.Mezo(szab, "Előző évről", szabElozoTextBox = new CalcBox { MaxTizedesJegy = 1 }, 10, 122, 60, "SZABELEV");
            kotes.Mezo(szab, "Egyéb", szabEgyebTextBox = new CalcBox(), 10, 150, 60, "SZABEGY");
            kotes.Mezo(szab, "Időarányos szabadság", szabIdoAranyBox = new CalcBox { ReadOnly = true, TabStop = false }, 10, 178, 60, "SZABTENYL");
            tavDijGroupBox = new GroupBox { Text = "Távolléti díj", Location = new Point(6, 214), Size = new Size(524, 150) };
            szab.Controls.Add(tavDijGroupBox);
            tavDijVaneListaUserControl = new ListaUserControl { LehetUres = true };
            tavDijVaneListaUserControl.ListaMegadas(new[] { new { Azon = Allando.TavolletiDijSzamMod.AModszerA, Szoveg = "A módszer" }, new { Azon = Allando.TavolletiDijSzamMod.TModszerT, Szoveg = "T módszer" } }.AsQueryable(), "Azon", "Szoveg");
            kotes.Mezo(tavDijGroupBox, "Számítás módja", tavDijVaneListaUserControl, 10, 24, 200, "TavolletiDijSzamitasiMod");
            TavolletiDijKeziGroupBox = new GroupBox { Text = "Kézi távolléti díj", Location = new Point(6, 56), Size = new Size(510, 86), Visible = false, Enabled = false };
            tavDijGroupBox.Controls.Add(TavolletiDijKeziGroupBox);
            kotes.Mezo(TavolletiDijKeziGroupBox, "Napi", new CalcBox { MaxTizedesJegy = 2, LehetUres = true }, 10, 22, 100, "TAVDIJNAP");
            kotes.Mezo(TavolletiDijKeziGroupBox, "Órai", new CalcBox { MaxTizedesJegy = 2, LehetUres = true }, 10, 50, 100, "TAVDIJORA");

            foglJellListaControl.Validating += (s, e) => KontrollokBeallitasa();
            belepDatumTextBox.Validating += (s, e) => DatumValidalas(belepDatumTextBox, errorProviderAll);
            kilepDatumTextBox.Validating += (s, e) => { DatumValidalas(kilepDatumTextBox, errorProviderAll, true); TolIgDatumEllenorzes(belepDatumTextBox, kilepDatumTextBox); };
            MunkaeroPiacraChBox.Validating += MunkaeroPiacraChBox_Validating;
            MunkaeroPiacraTolTextBox.Validating += MunkaeroPiacraIgTextBox_Validating;
            MunkaeroPiacraIgTextBox.Validating += (s, e) => DatumValidalas(MunkaeroPiacraIgTextBox, errorProviderAll, true);
            MunkaeroPiacraIgTextBox.Validating += MunkaeroPiacraIgTextBox_Validating;
            MunkaeroPiacra3GyerChBox.Validating += MunkaeroPiacra3GyerChBox_Validating;
            MunkaeroPiacra3GyerTolTextBox.Validating += MunkaeroPiacra3GyerTolTextBox_Validating;
            MunkaeroPiacra3GyerIgTextBox.Validating += (s, e) => DatumValidalas(MunkaeroPiacra3GyerIgTextBox, errorProviderAll, true);
            MunkaeroPiacra3GyerIgTextBox.Validating += MunkaeroPiacra3GyerIgTextBox_Validating;
            VedettKoruChBox.Validating += VedettKoruChBox_Validating;
            VedettKoruMTextBox.Validating += (s, e) => { if (KellEMutatni(VedettKoruMTextBox, false)) DatumValidalas(VedettKoruMTextBox, errorProviderAll); };
            szocSzovTolTextBox.Enter += szocSzovTolTextBox_Enter;
            szocSzovTolTextBox.Validating += (s, e) => DatumValidalas(szocSzovTolTextBox, errorProviderAll, true);
            szabAlapaSzerkTextBox.Validating += szabAlapaSzerkTextBox_Validating;
            szabAlapaSzerkTextBox.Validated += (s, e) => ValidateControl(szabAlapTextBox);
            foreach (CalcBox c in new[] { szabAlapTextBox, szabGyerTextBox, szabTanTextBox, szabElozoTextBox, szabEgyebTextBox })
                c.Validated += szabTextBox_Validated;
            belepDatumTextBox.Validated += szabTextBox_Validated;
            kilepDatumTextBox.Validated += szabTextBox_Validated;
            tavDijVaneListaUserControl.Validating += tavDijVaneListaUserControl_Validating;

            Controls.Add(tabControl);
            Button ment = new Button { Text = "Mentés", Location = new Point(322, 516), Size = new Size(110, 28) };
            Button megse = new Button { Text = "Mégse", Location = new Point(442, 516), Size = new Size(110, 28) };
            ment.Click += (s, e) => Mentes();
            megse.Click += (s, e) => Bezar(DialogResult.Cancel);
            Controls.Add(ment);
            Controls.Add(megse);
            OKButton = CtrlEnterGomb = ment;
            EscGomb = megse;
            FoTabControl = tabControl;
            BillentyukezelesOsFormon = true;
        }

        static ListaUserControl Lista(Allando.Kodlista lista, string alap)
        {
            ListaUserControl l = new ListaUserControl { AlapErtek = alap, AzonositoLatszik = true };
            l.ListaMegadas(lista);
            return l;
        }
    }
}
