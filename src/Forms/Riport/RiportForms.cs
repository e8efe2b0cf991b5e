/*
 * Report selection screens built on KeretForm. RiportValasztoForm hosts one body: an employment
 * grid filtered by payroll type, a plain panel, or a list of rows. It can add a pair of linked
 * month up-downs, and each subclass adds buttons that build a report object from the selection and
 * the months. Reports open through Megjelenit, either as a ReportForm (a frame report plus a list
 * report) or as an RTFRiportForm for filled RTF documents, and the calling screen stays disabled
 * until the popup closes. EgyediRTFRiportForm also copies user RTF templates into a Levelek folder
 * next to the program and records their names in the database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// Common frame of the report screens: the employments of a kind (JogviszonyGrid, ticks for
    /// several), or other rows, an optional month range, and the chosen report shown over it.
    /// </summary>
    public class RiportValasztoForm : KeretForm
    {
        /// <summary>
        /// Set only when the body control is a JogviszonyGrid and null for the row-list and
        /// plain-panel forms, so Kivalasztott and the grid-based buttons belong only to forms built
        /// with a tipus and without sorok.
        /// </summary>
        protected JogviszonyGrid Jogviszonyok;
        private NumericUpDown tolUpDown, igUpDown;

        /// <summary>
        /// The body is chosen by precedence: with sorok, the rows go to the base and no body
        /// control is passed; otherwise a filling Panel is used when tipus is null, and a
        /// JogviszonyGrid with ticking enabled when it is not.
        /// </summary>
        public RiportValasztoForm(string cim, Szamfejtes.Tipus? tipus, bool honapok, System.Collections.IList sorok = null)
            : base(cim, sorok, sorok != null ? null : tipus == null ? (Control)new Panel { Dock = DockStyle.Fill }
                : new JogviszonyGrid(new System.ComponentModel.Container()) { Dock = DockStyle.Fill, Kivalasztas = true })
        {
            Width = 900;
            // Only forms with a list or a grid are made taller; panel-only forms keep the base
            // height.
            if (sorok != null || tipus != null)
                Height = 520;
            Jogviszonyok = Controls[0] as JogviszonyGrid;
            if (Jogviszonyok != null)
            {
                // Kozos is turned into a null grid Tipus; every other value is passed on as it is.
                Jogviszonyok.Tipus = tipus == Szamfejtes.Tipus.Kozos ? null : tipus;
                Jogviszonyok.GridBetoltese(JogviszonyGrid.SpecTipus.Nincs);
            }
            if (honapok)
            {
                // Both ends start at the current month and are limited to 1..12.
                tolUpDown = new NumericUpDown { Minimum = 1, Maximum = 12, Value = Globalis.AktualisHonapInt, Width = 50 };
                igUpDown = new NumericUpDown { Minimum = 1, Maximum = 12, Value = Globalis.AktualisHonapInt, Width = 50 };
                // The two handlers keep tol <= ig: raising tol to 7 while ig is 5 pulls ig up to
                // 7, and lowering ig to 2 while tol is 3 pulls tol down to 2. The echoing handler
                // then finds its value already in range, changes nothing and raises no further
                // ValueChanged.
                tolUpDown.ValueChanged += (s, e) => igUpDown.Value = Math.Max(igUpDown.Value, tolUpDown.Value);
                igUpDown.ValueChanged += (s, e) => tolUpDown.Value = Math.Min(igUpDown.Value, tolUpDown.Value);
                gombPanel.Controls.Add(igUpDown);
                gombPanel.Controls.Add(new Label { Text = "- ", AutoSize = true, Margin = new Padding(0, 8, 0, 0) });
                gombPanel.Controls.Add(tolUpDown);
                gombPanel.Controls.Add(new Label { Text = "Hónap:", AutoSize = true, Margin = new Padding(10, 8, 0, 0) });
            }
        }

        /// <summary>
        /// Valid only on forms built with honapok true; otherwise the up-downs are never created.
        /// </summary>
        protected int HonapTol { get { return (int)tolUpDown.Value; } }
        protected int HonapIg { get { return (int)igUpDown.Value; } }

        /// <summary>The ticked employments, or the current one when none is ticked.</summary>
        protected List<int> Kivalasztott()
        {
            List<int> l = Jogviszonyok.Kivalsztottjogviszonyok();
            // With nothing ticked, the current grid row is used instead. The warning only informs
            // the user and the empty list is still returned, so callers either loop over nothing
            // or check Count.
            if (l.Count == 0 && Jogviszonyok.AktualisJogviszony() != null)
                l.Add((int)Jogviszonyok.AktualisJogviszony());
            if (l.Count == 0)
                MsgBox.Figyelmeztetes("Válassza ki a jogviszonyt!", "Figyelem");
            return l;
        }

        /// <summary>Shows the report (a frame report takes the list as alRiport) over this screen.</summary>
        protected void Megjelenit(RiportAlap foRiport, RiportAlap alRiport = null)
        {
            Megjelenit(new ReportForm(foRiport, alRiport));
        }

        /// <summary>Shows the RTF document with its fields filled in.</summary>
        protected void Megjelenit(RTFRiportAlap riport, string fileNev)
        {
            Megjelenit(new RTFRiportForm(riport, fileNev));
        }

        private void Megjelenit(OsForm form)
        {
            // The screen is disabled while the report is open, so no second report or change of
            // selection happens behind it; FormClosed enables it again however the report is
            // closed.
            Enabled = false;
            form.FormClosed += (s, e) => Enabled = true;
            OsForm.PopupFormBeallitas(form, MegjelenitesiMod.Jobbrol);
        }
    }

    /// <summary>An RTF document (RTFViewer) with print / save through NyomtatasBeallitasForm.</summary>
    public class RTFRiportForm : KeretForm
    {
        private RTFViewer viewer;

        public RTFRiportForm(RTFRiportAlap riport, string fileNev)
            : base(fileNev, null, new RTFViewer { Dock = DockStyle.Fill })
        {
            Size = new Size(900, 650);
            viewer = (RTFViewer)Controls[0];
            viewer.Riport = riport;
            viewer.DokumentumNev = fileNev;
            // The document is loaded in the Load event rather than in the constructor, with a wait
            // cursor shown while it loads.
            Load += (s, e) =>
            {
                Cursor = Cursors.WaitCursor;
                viewer.Betolt(true, true);
                Cursor = Cursors.Default;
            };
            CtrlNyomtatGomb = Gomb("Nyomtat (Ctrl-P)", (s, e) =>
            {
                NyomtatasBeallitasForm np = new NyomtatasBeallitasForm(false, false);
                // The settings dialog proposes a PDF name built from the document name by
                // Segedeszkoz.CegDatumosString.
                np.FileNev = Segedeszkoz.CegDatumosString(fileNev) + ".pdf";
                Enabled = false;
                PopupFormBeallitas(np, MegjelenitesiMod.Lentrol, false, true);
                // This form stays disabled until VarAmigKeszenlesz returns, and the dialog result
                // is read only after that.
                np.VarAmigKeszenlesz();
                Enabled = true;
                if (np.DialogResult == DialogResult.Cancel)
                    return;
                // The output name is the possibly edited FileNev without its extension; viewer is
                // passed by ref, so the call may replace the field.
                np.RiportNyomtatasElkeszit(ref viewer, Path.GetFileNameWithoutExtension(np.FileNev), 1);
            });
        }
    }

    /// <summary>Record sheet of the chosen employment (the current one when none is ticked) for the chosen months.</summary>
    public class NyilvantartoLapForm : RiportValasztoForm
    {
        public NyilvantartoLapForm(Szamfejtes.Tipus tipus) : base("Nyilvántartó lap", tipus, true)
        {
            // The array is indexed by the numeric value of tipus, so its four entries must follow
            // the order of Szamfejtes.Tipus; any value of 4 or more throws
            // IndexOutOfRangeException when the form is built.
            NyilvantartoLap.Tipus lapTipus = new[] { NyilvantartoLap.Tipus.Vallakozo, NyilvantartoLap.Tipus.Alkalmazott, NyilvantartoLap.Tipus.Egyeb,
                NyilvantartoLap.Tipus.Egysz }[(int)tipus];
            Gomb("Nyilvántartó lap", (s, e) =>
            {
                // Take(1) means only the first ticked employment gets a sheet, covering the chosen
                // month range.
                foreach (int j in Kivalasztott().Take(1))
                    Megjelenit(new NyilvantartoLap(j, lapTipus, false, HonapTol, HonapIg) { FileNev = Segedeszkoz.CegDatumosString("nyilvantarto_lap") });
            });
        }
    }

    /// <summary>Contribution certificates of the chosen employments (all when none is ticked).</summary>
    public class JarulekIgazolasForm : RiportValasztoForm
    {
        public JarulekIgazolasForm(Szamfejtes.Tipus tipus) : base("Járulékigazolás", tipus, false)
        {
            Gomb("Igazolás", (s, e) =>
            {
                // Reads the ticks directly instead of calling Kivalasztott, so there is no
                // fallback to the current row and no warning; an empty list goes to the report as
                // null.
                List<int> l = Jogviszonyok.Kivalsztottjogviszonyok();
                Megjelenit(new JarulekIgazolas(l.Count == 0 ? null : l, tipus) { FileNev = Segedeszkoz.CegDatumosString("jarulekigazolas") });
            });
        }
    }

    /// <summary>Certificates of (leaving) employees: exit data sheet, contributions, other payments, court orders / MIL.</summary>
    public class IgazolasokForm : RiportValasztoForm
    {
        public IgazolasokForm(Szamfejtes.Tipus tipus) : base("Igazolások", tipus, false)
        {
            // Both buttons use the same court-order data; the flag picks the MIL sheet over the
            // debt certificate.
            Gomb("Tartozásigazolás", (s, e) => Hatarozatok(false));
            Gomb("MIL lap", (s, e) => Hatarozatok(true));
            Gomb("Egyéb kifizetések", (s, e) =>
            {
                foreach (int j in Kivalasztott().Take(1))
                    Megjelenit(new EgyebKifizetesekIgazolas(j) { FileNev = Segedeszkoz.CegDatumosString("egyeb_kifizetesek_igazolas") });
            });
            Gomb("Járulékigazolás", (s, e) =>
            {
                List<int> l = Kivalasztott();
                // An empty selection was already warned about in Kivalasztott, so nothing more
                // happens here.
                if (l.Count > 0)
                    Megjelenit(new JarulekIgazolas(l, tipus) { FileNev = Segedeszkoz.CegDatumosString("jarulekigazolas") });
            });
            Gomb("Kilépő adatlap", (s, e) =>
            {
                List<int> l = Kivalasztott();
                if (l.Count == 0)
                    return;
                // The exit sheet is an RTF report: it is calculated with Szamol(true) first and
                // then shown as the kilepo_adatlap document.
                KilepoAdatlapRiport r = new KilepoAdatlapRiport(l);
                r.Szamol(true);
                Megjelenit(r, "kilepo_adatlap");
            });
        }

        /// <summary>The court orders of the employment are its deductions with a resolution number.</summary>
        private void Hatarozatok(bool mil)
        {
            // Only the first selected employment is used; First throws if no JOGVISZONY has that
            // JOGAZON.
            foreach (int jogAzon in Kivalasztott().Take(1))
            {
                // Only deductions with a non-empty LEVHAT count. The text joins the deduction
                // name, JutalekJogosult and Megjegyzes with ", " and skips empty parts, so "A",
                // null, "C" gives "A, C".
                List<BirosagiVegzesMILRiport.Hatarozat> h = Adatbazis.DB.PellaLorBer.JOGVISZONY.First(j => j.JOGAZON == jogAzon).JOGLEVON.Where(l => !string.IsNullOrEmpty(l.LEVHAT))
                    .Select(l => new BirosagiVegzesMILRiport.Hatarozat { HatarozatSzam = l.LEVHAT, Szoveg = string.Join(", ", new[] { l.Levonas?.LEVNEV, l.JutalekJogosult, l.Megjegyzes }.Where(t => !string.IsNullOrEmpty(t))) }).ToList();
                // The number of orders is passed separately as h.Count.
                Megjelenit(new BirosagiVegzesMILRiport(jogAzon, h, mil, h.Count) { FileNev = Segedeszkoz.CegDatumosString(mil ? "MIL" : "tartozasigazolas") });
            }
        }
    }

    /// <summary>The deductions of the employments; the chosen one's instalments in detail.</summary>
    public class LevonasReszletezesRiportForm : RiportValasztoForm
    {
        /// <summary>
        /// Levonasa keeps the entity the detail report is built from; the other properties are
        /// display columns.
        /// </summary>
        public class Sor
        {
            public JOGLEVON Levonasa { get; set; }
            public string Nev { get; set; }
            public string Adoazonosito { get; set; }
            public string Levonas { get; set; }
            public string Hatarozat { get; set; }
            public string Jogosult { get; set; }
        }

        /// <summary>
        /// The rows are fixed when the form is built: every deduction of every person of
        /// Adatbazis.DB.vallalat, sorted by name. ToList loads them before the projection, because
        /// the null-conditional ?. and Segedeszkoz.TeljesNev cannot run inside a LINQ to Entities
        /// expression.
        /// </summary>
        public LevonasReszletezesRiportForm()
            : base("Részletezett levonások", null, false, Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.JOGLEVON).ToList()
                .Select(l => new Sor { Levonasa = l, Nev = Segedeszkoz.TeljesNev(l.JOGVISZONY.SZEMELY), Adoazonosito = l.JOGVISZONY.SZEMELY.ADOAZON,
                    Levonas = l.Levonas?.LEVNEV, Hatarozat = l.LEVHAT, Jogosult = l.JutalekJogosult }).OrderBy(s => s.Nev).ToList())
        {
            Gomb("Részletezés", (s, e) =>
            {
                // AktualisSor is the base's current row; nothing happens when no row is current.
                Sor sor = AktualisSor as Sor;
                if (sor != null)
                    Megjelenit(new LevonasReszletezesRiport(sor.Levonasa) { FileNev = Segedeszkoz.CegDatumosString("levonas_reszletezes") });
            });
        }
    }

    /// <summary>TB payer settlement (RTF) and headcount of the current month.</summary>
    public class TBKifizetohelyiElszamolasForm : RiportValasztoForm
    {
        /// <summary>
        /// The title is fixed at construction to the payroll year and the current month; neither
        /// report gets a month range from this form.
        /// </summary>
        public TBKifizetohelyiElszamolasForm() : base("TB kifizetőhelyi elszámolás " + Globalis.szamfejtesiEv + ". " + Globalis.AktualisHonap + ". hó", null, false)
        {
            Gomb("Létszám", (s, e) => Megjelenit(new TBKifLetszamRiport()));
            Gomb("Elszámolás", (s, e) => Megjelenit(new TBKifizetohelyiElszamolasRiport(), "TB_kifizetohelyi_elszamolas"));
        }
    }

    /// <summary>Itemised list of the employees' payroll for a month range.</summary>
    public class TetelesAnalitikaRiportForm : RiportValasztoForm
    {
        public TetelesAnalitikaRiportForm() : base("Tételes lista", null, true)
        {
            CheckBox osszesitve = new CheckBox { Text = "Összesítve", AutoSize = true, Location = new Point(20, 20) };
            // The checkbox goes onto Controls[0], the plain body of this panel-only form. The
            // frame report's last argument is true only for a full year, 1 to 12.
            Controls[0].Controls.Add(osszesitve);
            Gomb("Lista", (s, e) => Megjelenit(new RiportKeretVallalati("Tételes lista", HonapTol, HonapIg, HonapTol == 1 && HonapIg == 12),
                new TetelesAnalitikaRiport(HonapTol, HonapIg, osszesitve.Checked)));
        }
    }

    /// <summary>Wage statistics (RTF) for a month range.</summary>
    public class BerstatisztikaForm : RiportValasztoForm
    {
        public BerstatisztikaForm() : base("Bérstatisztika", null, true)
        {
            CheckBox koltseghelyenkent = new CheckBox { Text = "Költséghelyenként", AutoSize = true, Location = new Point(20, 20) };
            Controls[0].Controls.Add(koltseghelyenkent);
            Gomb("Bérstatisztika", (s, e) => Megjelenit(new Berstatisztika { HonapTol = HonapTol, HonapIg = HonapIg, Koltseghelyenkent = koltseghelyenkent.Checked }, "berstatisztika"));
        }
    }

    /// <summary>Lists of the payroll items of one kind for a month range.</summary>
    public class KimutatasForm : RiportValasztoForm
    {
        public enum KimutatasTipus { Berpotlek, NemRendszJovedelem, EgyebJuttatas, Levonas, TBEllatas, Betegszabadsag }

        /// <summary>
        /// The array is indexed by KimutatasTipus, so the titles must stay in the enum's order.
        /// </summary>
        static readonly string[] Cimek = { "Lista a bérpótlékokról", "Lista nem rendszeres jövedelmekről", "Lista az egyéb juttatásokról",
            "Lista a levonásokról", "Lista a TB ellátásokról", "Lista a betegszabadságokról" };

        public KimutatasForm(KimutatasTipus tipus) : base(Cimek[(int)tipus], null, true)
        {
            Gomb("Lista", (s, e) => Megjelenit(new RiportKeretVallalati(Cimek[(int)tipus], HonapTol, HonapIg, HonapTol == 1 && HonapIg == 12),
                new KimutatasRiport(tipus, HonapTol, HonapIg)));
        }
    }

    /// <summary>
    /// Custom lists: RTF templates of the user (stored in Levelek, named in EgyediListak) filled
    /// with the data of the chosen employment.
    /// </summary>
    public class EgyediRTFRiportForm : RiportValasztoForm
    {
        private ComboBox listaComboBox = new ComboBox { Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>
        /// Kozos gives an employment grid whose Tipus is null.
        /// </summary>
        public EgyediRTFRiportForm() : base("Egyedi listák", Szamfejtes.Tipus.Kozos, false)
        {
            Gomb("Megtekintés", (s, e) =>
            {
                // Needs both a chosen template and an employment; the template's file name without
                // its extension names the shown document.
                if (listaComboBox.SelectedItem != null)
                    foreach (int j in Kivalasztott().Take(1))
                        Megjelenit(new RTFRiportEgyszeru((string)listaComboBox.SelectedItem, j), Path.GetFileNameWithoutExtension((string)listaComboBox.SelectedItem));
            });
            Gomb("Új lista...", (s, e) => UjLista());
            gombPanel.Controls.Add(listaComboBox);
            ListaFrissit();
        }

        private void ListaFrissit()
        {
            // Names come from EgyediListak in alphabetical order, and the first one is preselected
            // so Megtekintés has a choice at once.
            listaComboBox.Items.Clear();
            listaComboBox.Items.AddRange(Adatbazis.DB.PellaLorBer.EgyediListak.Select(l => l.FileNev).OrderBy(f => f).ToArray());
            if (listaComboBox.Items.Count > 0)
                listaComboBox.SelectedIndex = 0;
        }

        /// <summary>Copies an RTF template into Levelek and records it.</summary>
        private void UjLista()
        {
            using (OpenFileDialog d = new OpenFileDialog { Filter = "RTF dokumentum (*.rtf)|*.rtf" })
            {
                if (d.ShowDialog() != DialogResult.OK)
                    return;
                string nev = Path.GetFileName(d.FileName);
                // Templates live in Levelek next to the program; CreateDirectory does nothing if
                // the folder already exists.
                string mappa = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Levelek");
                Directory.CreateDirectory(mappa);
                // A template with the same file name is overwritten, and the record is added only
                // for a new name, so importing again replaces the file without a duplicate entry.
                File.Copy(d.FileName, Path.Combine(mappa, nev), true);
                if (!Adatbazis.DB.PellaLorBer.EgyediListak.Any(l => l.FileNev == nev))
                {
                    Adatbazis.DB.PellaLorBer.AddToEgyediListak(new EgyediListak { FileNev = nev });
                    Adatbazis.DB.SaveDB();
                }
                ListaFrissit();
                // Selects the imported template once the refresh has rebuilt the items.
                listaComboBox.SelectedItem = nev;
            }
        }
    }
}
