using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;

namespace Ber
{
    // A menü további képernyői: megnyílnak, és a Vissza gombbal a menübe térnek vissza.

    /// <summary>Mentés készítése (a megadott mappába) vagy mentés visszatöltése.</summary>
    public class AdatokArchivalasaForm : KeretForm
    {
        public AdatokArchivalasaForm(bool Mentes) : base(Mentes ? "Mentés készítése" : "Mentés visszatöltése")
        {
            if (!Mentes) return;
            Gomb("Mentés...", (s, e) =>
            {
                using (FolderBrowserDialog mappa = new FolderBrowserDialog { Description = "Mentés helye", SelectedPath = Properties.Settings.Default.UtolsoMentesUtvonal })
                {
                    if (mappa.ShowDialog() != DialogResult.OK) return;
                    Properties.Settings.Default.UtolsoMentesUtvonal = mappa.SelectedPath;
                    string hiba = new Ber.Mentes(mappa.SelectedPath).GyorsMentes();
                    if (hiba == "") MsgBox.Informacio("A mentés elkészült.", "Mentés");
                    else MsgBox.Hiba(hiba, "Hiba!");
                }
            });
        }
    }

    /// <summary>Az aktuális hónap lezárása: a cég lezárt hónapja az aktuális hónap lesz.</summary>
    public class HonapLezarasaForm : KeretForm
    {
        public event BezarEventHandler HonapLezarasaBezarEvent { add { BezarEvent += value; } remove { BezarEvent -= value; } }

        public HonapLezarasaForm() : base("Hónap lezárása: " + Globalis.AktualisHonap + ". hónap")
        {
            Gomb("Lezárás", (s, e) =>
            {
                DB.vallalat.LEZARTHO = (short)Globalis.AktualisHonapInt;
                DB.SaveDB();
                Program.foForm.CaptionEsStatuszSavFrissites();
                Bezar();
            });
        }
    }

    /// <summary>Költséghely választása a listához: költséghelyenként, és egy költséghely azonosítója (null: mind).</summary>
    public class KoltseghelyKivalasztoForm : KeretForm
    {
        private readonly CheckBox koltseghelyenkentChBox = new CheckBox { Text = "Költséghelyenként", Location = new System.Drawing.Point(20, 20), AutoSize = true };
        private readonly ComboBox koltseghelyComboBox = new ComboBox { Location = new System.Drawing.Point(20, 50), Width = 400, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly KTGHELY[] helyek = DB.vallalat.KTGHELY.OrderBy(k => k.Kod).ToArray();

        public bool Koltseghelyenkent { get { return koltseghelyenkentChBox.Checked; } }
        public int? Koltseghely { get { return koltseghelyComboBox.SelectedIndex > 0 ? helyek[koltseghelyComboBox.SelectedIndex - 1].KTGHELYAZON : (int?)null; } }

        public KoltseghelyKivalasztoForm() : base("Költséghely választása", null, new Panel { Dock = DockStyle.Fill })
        {
            Controls[0].Controls.Add(koltseghelyenkentChBox);
            Controls[0].Controls.Add(koltseghelyComboBox);
            koltseghelyComboBox.Items.Add("(mind)");
            koltseghelyComboBox.Items.AddRange(helyek.Select(k => k.Kod + "  " + k.KTGNEV).ToArray());
            koltseghelyComboBox.SelectedIndex = 0;
            EnterGomb = Gomb("OK", (s, e) => Close());
        }
    }

    /// <summary>Felhasználók és jogosultsági csoportjuk.</summary>
    public class FelhasznalokezelesForm : KeretForm
    {
        public new delegate void BezarEventHandler(string VAzon);
        public new event BezarEventHandler BezarEvent;

        public FelhasznalokezelesForm() : base("Felhasználókezelés", DB.PellaLorBer.Felhasznalo.OrderBy(f => f.FelhasznaloNev).ToList())
        {
            GridView.DataBindingComplete += (s, e) => GridView.Columns["Jelszo"].Visible = false;
        }

        protected override void BezarasEsemeny()
        {
            if (BezarEvent != null) BezarEvent("");
        }
    }

    /// <summary>Regisztráció: a licenc tulajdonosa és típusa.</summary>
    public class MegrendelesForm : KeretForm
    {
        public new delegate void BezarEventHandler(string VAzon);
        public new event BezarEventHandler BezarEvent;

        public MegrendelesForm(bool menubol) : base("Regisztráció: " + Globalis.Tulajdonos.Nev + ", " + Globalis.Tulajdonos.ProgramTipusa) { }

        protected override void BezarasEsemeny()
        {
            if (BezarEvent != null) BezarEvent("");
        }
    }

    public class AdatokAtveteleCegtolForm : KeretForm { public AdatokAtveteleCegtolForm() : base("Adatok átvétele másik cégtől") { } }

    /// <summary>Számított adatok módosítása: a hónap választott mentett számfejtésének számított adatai kézzel javíthatók.</summary>
    public class AdatokModositasaForm : KeretForm
    {
        public AdatokModositasaForm() : base("Számított adatok módosítása", null, new CustomControls.AdatokModositasaControl { Dock = DockStyle.Fill })
        {
            Size = new System.Drawing.Size(986, 625);
            var modositas = (CustomControls.AdatokModositasaControl)Controls[0];
            short honap = (short)Globalis.AktualisHonapInt;
            var szamfejtesek = DB.AktualisSzamfejtesek(honap, honap).ToList()
                .Select(sz => new { sz, Nev = Segedeszkoz.TeljesNev(sz.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " (" + sz.JOGVISZONY.SZEMELY.ADOAZON + ")" }).OrderBy(x => x.Nev).ToList();
            ComboBox lista = new ComboBox { Width = 400, DropDownStyle = ComboBoxStyle.DropDownList };
            lista.Items.AddRange(szamfejtesek.Select(x => x.Nev).ToArray());
            lista.SelectedIndexChanged += (s, e) => modositas.GridBetolt(szamfejtesek[lista.SelectedIndex].sz);
            gombPanel.Controls.Add(lista);
        }
    }

    public class AtadasFokonyvbeForm : KeretForm { public AtadasFokonyvbeForm() : base("Átadás a főkönyvbe") { } }
    public class AtadasFokonyvbeMinovelForm : KeretForm { public AtadasFokonyvbeMinovelForm() : base("Átadás a főkönyvbe: Infotéka") { } }
    public class AtadasFokonyvbeQualitySoftForm : KeretForm { public AtadasFokonyvbeQualitySoftForm() : base("Átadás a főkönyvbe: QualitySoft") { } }
    public class AtadasFokonyvbePRECIZForm : KeretForm { public AtadasFokonyvbePRECIZForm() : base("Átadás a főkönyvbe: PRECÍZ - Clean-Soft") { } }
    public class AtadasUnti4Form : KeretForm { public AtadasUnti4Form() : base("Átadás a főkönyvbe: UNIT4") { } }
    public class AtadasFokonyvbeVectoryForm : KeretForm { public AtadasFokonyvbeVectoryForm() : base("Átadás a főkönyvbe: Vectory") { } }
    public class AtadasFokonyvbeCombosoftForm : KeretForm { public AtadasFokonyvbeCombosoftForm() : base("Átadás a főkönyvbe: ComboSoft") { } }
    public class BejelentesBiztForm : KeretForm { public BejelentesBiztForm() : base("Bejelentés a biztosítottakról") { } }
    public class BejelentesEgyszFoglForm : KeretForm { public BejelentesEgyszFoglForm() : base("Bejelentés egysz. foglalkozt.") { } }
    public class NY01BevallasForm : KeretForm { public NY01BevallasForm() : base("'01, NY bevallás") { } }
    public class NyilatkozatokForm : KeretForm { public NyilatkozatokForm() : base("Nyilatkozatok") { } }
    public class CegTorlesForm : KeretForm { public CegTorlesForm() : base("Cég törlés") { } }
    public class NyomtatvanyDBForm : KeretForm { public NyomtatvanyDBForm() : base("DB eszközök") { } }
    public class CsoportosBeremelesForm : KeretForm { public CsoportosBeremelesForm() : base("Csoportos béremelés") { } }
    public class ElozmenyAdatokFelvitelForm : KeretForm { public ElozmenyAdatokFelvitelForm() : base("Előzmény adatok") { } }
    public class EgyszTablazatosRogzitesForm : KeretForm { public EgyszTablazatosRogzitesForm() : base("Táblázatos rögzítés") { } }
    public class EgyszFoglJovedelme : KeretForm { public EgyszFoglJovedelme() : base("Egysz. fogl. jövedelme") { } }
    public class OsszesitoKimutatasForm : KeretForm { public OsszesitoKimutatasForm() : base("Összesítő kimutatás") { } }
    public class SzabadsagReszletezesForm : KeretForm { public SzabadsagReszletezesForm() : base("Szabadság részletes") { } }
    public class TobbcegesOsszesitoForm : KeretForm { public TobbcegesOsszesitoForm() : base("Összesítő kimutatás nyomtatása") { } }
    public class TobbcegesNyomtatvanyForm : KeretForm { public TobbcegesNyomtatvanyForm() : base("Havi járulékbevallás '08") { } }
    public class TobbcegesSzamfejtettLetszamForm : KeretForm { public TobbcegesSzamfejtettLetszamForm() : base("Számfejtett létszám") { } }
    public class TobbcegesCsaladiKedvEllForm : KeretForm { public TobbcegesCsaladiKedvEllForm() : base("Családi kedvezmény lista") { } }

    /// <summary>Távollétek listája; TavolletAzon = -1: összesítve, egyébként az adott távollét.</summary>
    public class SzabadsagForm : KeretForm
    {
        public SzabadsagForm(int TavolletAzon, bool HaviBontas) : base((TavolletAzon == -1 ? "Távollétek" : "Szabadság") + (HaviBontas ? " havi bontásban" : " összesítés")) { }
    }

    public class SzamfejtesiJegyzekForm : KeretForm
    {
        public SzamfejtesiJegyzekForm(Szamfejtes.Tipus tipus, bool bereloleg) : base(bereloleg ? "Bérelőleg számfejtési jegyzék" : "Számfejtési jegyzék") { }
    }
}
