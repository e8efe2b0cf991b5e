/*
 * Smaller menu screens built on KeretForm: backup, month closing, cost-centre choice, user
 * management, registration, changes to computed data, ledger export and summary reports. Most are
 * just a title, and the others add buttons through Gomb whose handlers call the database through
 * DB and then save or close. The multi-company summary switches the current company for each
 * selected client and switches back when it is done.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ber.Adatbazis;
using ClassExtensions;

namespace Ber
{
    // A menü további képernyői: megnyílnak, és a Vissza gombbal a menübe térnek vissza.

    /// <summary>Mentés készítése (a megadott mappába) vagy mentés visszatöltése.</summary>
    public class AdatokArchivalasaForm : KeretForm
    {
        public AdatokArchivalasaForm(bool Mentes) : base(Mentes ? "Mentés készítése" : "Mentés visszatöltése")
        {
            // The restore variant gets no button at all.
            if (!Mentes) return;
            Gomb("Mentés...", (s, e) =>
            {
                // The dialog opens at the folder used last, and the newly chosen folder is stored
                // in the settings for the next time.
                using (FolderBrowserDialog mappa = new FolderBrowserDialog { Description = "Mentés helye", SelectedPath = Properties.Settings.Default.UtolsoMentesUtvonal })
                {
                    if (mappa.ShowDialog() != DialogResult.OK) return;
                    Properties.Settings.Default.UtolsoMentesUtvonal = mappa.SelectedPath;
                    // GyorsMentes reports success with an empty string and failure with the error
                    // text, which is why the string is compared to "".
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
        /// <summary>
        /// A renamed accessor for the base BezarEvent, so subscribers to either one are notified
        /// together.
        /// </summary>
        public event BezarEventHandler HonapLezarasaBezarEvent { add { BezarEvent += value; } remove { BezarEvent -= value; } }

        public HonapLezarasaForm() : base("Hónap lezárása: " + Globalis.AktualisHonap + ". hónap")
        {
            Gomb("Lezárás", (s, e) =>
            {
                // Every month up to and including the current one counts as closed, because the
                // closed month is set to the current month number.
                DB.vallalat.LEZARTHO = (short)Globalis.AktualisHonapInt;
                DB.SaveDB();
                // Refreshed only after the save, so the caption and status bar show the stored
                // closed month.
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
        /// <summary>
        /// The cost centres are loaded once, when the form is built, in code order. Koltseghely
        /// depends on that order matching the combo items.
        /// </summary>
        private readonly KTGHELY[] helyek = DB.vallalat.KTGHELY.OrderBy(k => k.Kod).ToArray();

        public bool Koltseghelyenkent { get { return koltseghelyenkentChBox.Checked; } }
        /// <summary>
        /// Item 0 is "(mind)" and returns null, so item i stands for helyek[i - 1]. Example: the
        /// third item (index 2) gives helyek[1].KTGHELYAZON.
        /// </summary>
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

    /// <summary>Felhasználók, jogosultsági csoportjuk és jelszavuk (csillagokkal látszik, rejtve írható be).</summary>
    public class FelhasznalokezelesForm : KeretForm
    {
        /// <summary>
        /// This hides the base delegate and event so that closing the form reports a string, which
        /// is always empty here.
        /// </summary>
        public new delegate void BezarEventHandler(string VAzon);
        public new event BezarEventHandler BezarEvent;

        public FelhasznalokezelesForm() : base("Felhasználókezelés", DB.PellaLorBer.Felhasznalo.OrderBy(f => f.FelhasznaloNev).ToList())
        {
            Szerkesztheto(DB.PellaLorBer.Felhasznalo, null, "FelhasznaloNev", "Jelszo");
            GridView.CellFormatting += (s, e) =>
            {
                // Only the display is masked, with one asterisk per character, so the password's
                // length stays visible.
                if (GridView.Columns[e.ColumnIndex].Name == "Jelszo" && e.Value != null)
                    e.Value = new string('*', e.Value.ToString().Length);
            };
            GridView.EditingControlShowing += (s, e) =>
            {
                // The grid reuses one TextBox editor for every text column, so the password flag
                // has to be set or cleared on each edit, or other columns would stay masked.
                bool jelszo = GridView.CurrentCell.OwningColumn.Name == "Jelszo";
                ((TextBox)e.Control).UseSystemPasswordChar = jelszo;
                // The editor is given the raw cell value, because otherwise it would start from
                // the asterisks produced by the formatting above.
                if (jelszo) e.Control.Text = (string)GridView.CurrentCell.Value;
            };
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

        /// <summary>
        /// The title shows the owner and program type from Globalis.Tulajdonos. The form adds no
        /// controls of its own.
        /// </summary>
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
            // The query is materialised with ToList first, so the navigation to the person and the
            // call to TeljesNev run in memory and not inside the database query.
            var szamfejtesek = DB.AktualisSzamfejtesek(honap, honap).ToList()
                .Select(sz => new { sz, Nev = Segedeszkoz.TeljesNev(sz.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " (" + sz.JOGVISZONY.SZEMELY.ADOAZON + ")" }).OrderBy(x => x.Nev).ToList();
            ComboBox lista = new ComboBox { Width = 400, DropDownStyle = ComboBoxStyle.DropDownList };
            lista.Items.AddRange(szamfejtesek.Select(x => x.Nev).ToArray());
            // The combo items are added in the same order as szamfejtesek, so the selected index
            // picks the matching settlement.
            lista.SelectedIndexChanged += (s, e) => modositas.GridBetolt(szamfejtesek[lista.SelectedIndex].sz);
            gombPanel.Controls.Add(lista);
        }
    }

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
    public class SzabadsagReszletezesForm : KeretForm { public SzabadsagReszletezesForm() : base("Szabadság részletes") { } }
    public class TobbcegesNyomtatvanyForm : KeretForm { public TobbcegesNyomtatvanyForm() : base("Havi járulékbevallás '08") { } }
    public class TobbcegesSzamfejtettLetszamForm : KeretForm { public TobbcegesSzamfejtettLetszamForm() : base("Számfejtett létszám") { } }
    public class TobbcegesCsaladiKedvEllForm : KeretForm { public TobbcegesCsaladiKedvEllForm() : base("Családi kedvezmény lista") { } }

    /// <summary>Az aktuális hónap könyvelési sorai (OsszesitoSzamitas) a megadott állományba: megnevezés;tartozik;követel;összeg, 1250-es kódlappal.</summary>
    public class AtadasFokonyvbeForm : KeretForm
    {
        /// <summary>
        /// Writes one line per ledger row as Megnevezes;Tartozik;Kovetel;Osszeg in the Windows-1250
        /// encoding.
        /// </summary>
        public AtadasFokonyvbeForm() : base("Átadás a főkönyvbe: " + Globalis.AktualisHonap + ". hónap")
        {
            Gomb("Átadás...", (s, e) =>
            {
                using (SaveFileDialog d = new SaveFileDialog { Filter = "CSV állomány (*.csv)|*.csv", FileName = Segedeszkoz.CegDatumosString("fokonyv") + ".csv" })
                {
                    if (d.ShowDialog() != DialogResult.OK) return;
                    OsszesitoSzamitas ossz = new OsszesitoSzamitas();
                    // Szamol must run before ExportAdatok, because the export reads what the
                    // computation produced.
                    ossz.Szamol(false, null);
                    File.WriteAllLines(d.FileName, ossz.ExportAdatok(Globalis.AktualisHonapInt).Select(x => x.Megnevezes + ";" + x.Tartozik + ";" + x.Kovetel + ";" + x.Osszeg.KerekitNull()), Encoding.GetEncoding(1250));
                    MsgBox.Informacio("Az állomány elkészült.", "Átadás a főkönyvbe");
                }
            });
        }
    }

    /// <summary>Összesítő kimutatás a választott hónapokra.</summary>
    public class OsszesitoKimutatasForm : RiportValasztoForm
    {
        public OsszesitoKimutatasForm() : base("Összesítő kimutatás", null, true)
        {
            // The last RiportKeretVallalati argument is true only when the range is the whole
            // year, from month 1 to month 12.
            Gomb("Lista", (s, e) => Megjelenit(new RiportKeretVallalati("Összesítő kimutatás", HonapTol, HonapIg, HonapTol == 1 && HonapIg == 12),
                new OsszesitoKimutatasRiport(HonapTol, HonapIg)));
        }
    }

    /// <summary>Az összesítő kimutatás a kijelölt ügyfelekre (a választott hónapokra), egy nyomtatásban.</summary>
    public class TobbcegesOsszesitoForm : RiportValasztoForm
    {
        /// <summary>
        /// The example company is left out of the list of clients.
        /// </summary>
        public TobbcegesOsszesitoForm() : base("Összesítő kimutatás nyomtatása", null, true, DB.PellaLorBer.VALLAL.Where(v => v.VAzon != DB.PeldaCegVAzon).OrderBy(v => v.VAzon).ToList())
        {
            Gomb("Nyomtatás", (s, e) =>
            {
                NyomtatasBeallitasForm np = new NyomtatasBeallitasForm(false, true) { FileNev = Segedeszkoz.CegDatumosString("osszesito_kimutatas") + ".pdf" };
                // The form is disabled while the print settings popup is open, and
                // VarAmigKeszenlesz blocks until the popup finishes.
                Enabled = false;
                PopupFormBeallitas(np, MegjelenitesiMod.Lentrol, false, true);
                np.VarAmigKeszenlesz();
                Enabled = true;
                if (np.DialogResult == DialogResult.Cancel) return;
                string aktualis = Globalis.AktualisVAzon;
                try
                {
                    // A kimutatás az aktuális ügyfél adataiból készül: ügyfelenként az lesz az aktuális.
                    foreach (VALLAL v in GridView.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => (VALLAL)r.DataBoundItem))
                    {
                        DB.AktualisVallalatBeallitasa(v.VAzon);
                        RiportNyomtatas rn = new RiportNyomtatas(new RiportKeretVallalati("Összesítő kimutatás", HonapTol, HonapIg, HonapTol == 1 && HonapIg == 12),
                            new OsszesitoKimutatasRiport(HonapTol, HonapIg), false);
                        np.RiportNyomtatasElkeszit(ref rn, Segedeszkoz.CegDatumosString("osszesito_kimutatas"), 1);
                    }
                }
                finally
                {
                    // The finally restores the original client even if a report throws. With no
                    // current client it passes an empty string.
                    DB.AktualisVallalatBeallitasa(aktualis ?? "");
                }
                // The per-client outputs are combined only after every selected client is done.
                np.OsszefuzesElkeszit();
            });
        }
    }

    /// <summary>Távollétek listája; TavolletAzon = -1: összesítve, egyébként az adott távollét.</summary>
    public class SzabadsagForm : KeretForm
    {
        /// <summary>
        /// Example: -1 with a monthly breakdown gives "Távollétek havi bontásban", and any other id
        /// without one gives "Szabadság összesítés".
        /// </summary>
        public SzabadsagForm(int TavolletAzon, bool HaviBontas) : base((TavolletAzon == -1 ? "Távollétek" : "Szabadság") + (HaviBontas ? " havi bontásban" : " összesítés")) { }
    }

    public class SzamfejtesiJegyzekForm : KeretForm
    {
        /// <summary>
        /// Only the title depends on the arguments, with the advance-pay register chosen when
        /// bereloleg is true.
        /// </summary>
        public SzamfejtesiJegyzekForm(Szamfejtes.Tipus tipus, bool bereloleg) : base(bereloleg ? "Bérelőleg számfejtési jegyzék" : "Számfejtési jegyzék") { }
    }
}
