using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    partial class JogviszonyTorzsForm
    {
        private readonly MezoKotes kotes = new MezoKotes();
        private ListaUserControl foglJellListaControl, tavDijVaneListaUserControl, megosztasListaControl, ekhoMaximumListaControl;
        private MaskedTextBox belepDatumTextBox, kilepDatumTextBox, MunkaeroPiacraTolTextBox, MunkaeroPiacraIgTextBox, MunkaeroPiacra3GyerTolTextBox,
            MunkaeroPiacra3GyerIgTextBox, VedettKoruMTextBox, szocSzovTolTextBox;
        private ChooseBox MunkaeroPiacraChBox, MunkaeroPiacra3GyerChBox, AdokedvKerelemChBox, VedettKoruChBox, szabAlapaSzerkTextBox;
        private Label MunkaeroPiacraTolLabel, MunkaeroPiacraIgLabel, MunkaeroPiacra3GyerTolLabel, MunkaeroPiacra3GyerIgLabel, AdokedvKerelemLabel, VedettKoruLabel;
        private CalcBox szabAlapTextBox, szabGyerTextBox, szabTanTextBox, szabElozoTextBox, szabEgyebTextBox, szabIdoAranyBox, eltartottakBox, kedvezEltartottakBox, megosztasErtekeBox;
        private GroupBox szochoGroupBox, tavDijGroupBox, TavolletiDijKeziGroupBox;

        private void InitializeComponent()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(560, 556);
            TabControl tabControl = new TabControl { Location = new Point(8, 8), Size = new Size(544, 500) };
            TabPage alap = new TabPage("Alapadatok"), kedv = new TabPage("Kedvezmények"), szab = new TabPage("Szabadság, távolléti díj"), ado = new TabPage("Adózás");
            tabControl.TabPages.AddRange(new[] { alap, kedv, szab, ado });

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
            tavDijVaneListaUserControl = new ListaUserControl { AlapErtek = Allando.TavolletiDijSzamMod.TModszerT };
            tavDijVaneListaUserControl.ListaMegadas(new[] { new { Azon = Allando.TavolletiDijSzamMod.AModszerA, Szoveg = "A módszer" }, new { Azon = Allando.TavolletiDijSzamMod.TModszerT, Szoveg = "T módszer" } }.AsQueryable(), "Azon", "Szoveg");
            kotes.Mezo(tavDijGroupBox, "Számítás módja", tavDijVaneListaUserControl, 10, 24, 200, "TavolletiDijSzamitasiMod");
            TavolletiDijKeziGroupBox = new GroupBox { Text = "Kézi távolléti díj", Location = new Point(6, 56), Size = new Size(510, 86), Visible = false, Enabled = false };
            tavDijGroupBox.Controls.Add(TavolletiDijKeziGroupBox);
            kotes.Mezo(TavolletiDijKeziGroupBox, "Napi", new CalcBox { MaxTizedesJegy = 2, LehetUres = true }, 10, 22, 100, "TAVDIJNAP");
            kotes.Mezo(TavolletiDijKeziGroupBox, "Órai", new CalcBox { MaxTizedesJegy = 2, LehetUres = true }, 10, 50, 100, "TAVDIJORA");

            kotes.Mezo(ado, "Eltartottak száma", eltartottakBox = new CalcBox(), 10, 10, 60, "EltartottakSzama");
            kotes.Mezo(ado, "Kedvezményezettek", kedvezEltartottakBox = new CalcBox(), 10, 38, 60, "KedvezEltartottakSzama");
            megosztasListaControl = new ListaUserControl { AlapErtek = Allando.EltartottMegosztasMod.Nincs1 };
            megosztasListaControl.ListaMegadas(new[] { new { Azon = Allando.EltartottMegosztasMod.Nincs1, Szoveg = "Nincs megosztás" }, new { Azon = Allando.EltartottMegosztasMod.Osszeg2, Szoveg = "Összeg szerint" },
                new { Azon = Allando.EltartottMegosztasMod.GyerekekSzama3, Szoveg = "Gyermekek száma szerint" }, new { Azon = Allando.EltartottMegosztasMod.OsszegSajatJogv4, Szoveg = "Összeg szerint, saját jogviszonyok között" } }.AsQueryable(), "Azon", "Szoveg");
            kotes.Mezo(ado, "Megosztás módja", megosztasListaControl, 10, 66, 250, "EltartottKedvMegosztasMod");
            kotes.Mezo(ado, "Megosztás értéke", megosztasErtekeBox = new CalcBox { LehetUres = true }, 10, 94, 120, "EltartottKedvMegosztasErteke");
            ListaUserControl evszja = new ListaUserControl { AlapErtek = Allando.EgyeniSZJAFizetesModja.VallalSZJA1 };
            evszja.ListaMegadas(new[] { new { Azon = Allando.EgyeniSZJAFizetesModja.VallalSZJA1, Szoveg = "Vállalkozói SZJA" }, new { Azon = Allando.EgyeniSZJAFizetesModja.Atalanyado2, Szoveg = "Átalányadó" },
                new { Azon = Allando.EgyeniSZJAFizetesModja.EVA3, Szoveg = "EVA" }, new { Azon = Allando.EgyeniSZJAFizetesModja.KATA4, Szoveg = "KATA" } }.AsQueryable(), "Azon", "Szoveg");
            kotes.Mezo(ado, "Vállalkozó adózása", evszja, 10, 122, 250, "EVSZJAMOD");
            kotes.Mezo(ado, "EKHO szerint adózik (I/N)", new ChooseBox { Text = "N" }, 10, 150, 30, "EKHOValasztasa");
            // The person's yearly EKHO ceiling (SZEMELY.EKHOMaximum), one of the three the EKHO certificate knows.
            ekhoMaximumListaControl = new ListaUserControl { AlapErtek = "60000000" };
            ekhoMaximumListaControl.ListaMegadas(new[] { 60000000, 250000000, 500000000 }.Select(x => new { Azon = x, Szoveg = x / 1000000 + " millió Ft" }).AsQueryable(), "Azon", "Szoveg");
            kotes.Mezo(ado, "EKHO felső határa", ekhoMaximumListaControl, 10, 178, 150);
            kotes.Mezo(ado, "Iskolaszöv. tag (I/N)", new ChooseBox { Text = "N" }, 10, 206, 30, "ISKSZOVTAG");
            ListaUserControl minJarAlap = new ListaUserControl { AlapErtek = Allando.MinJarulekAlap.GarantaltMinimalberG };
            minJarAlap.ListaMegadas(new[] { new { Azon = Allando.MinJarulekAlap.GarantaltMinimalberG, Szoveg = "Garantált bérminimum" }, new { Azon = Allando.MinJarulekAlap.MinimalberM, Szoveg = "Minimálbér" } }.AsQueryable(), "Azon", "Szoveg");
            kotes.Mezo(ado, "Minimum járulékalap", minJarAlap, 10, 234, 250, "MinimumJarulekAlap");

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
            foreach (Control c in new Control[] { eltartottakBox, kedvezEltartottakBox, megosztasListaControl, megosztasErtekeBox })
                c.Validated += (s, e) => CsaladiKedvezmenyValidalasa();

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
