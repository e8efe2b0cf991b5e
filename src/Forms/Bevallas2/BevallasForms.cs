/*
 * Return forms built on BevallasKeretForm. Each adds its own settings controls through Beallitas
 * and overrides UjNyomtatvany to build the form object from them, returning null when there is
 * nothing to build. The tarifa report replaces the whole Bevall step with its own computation and
 * file writing. M30 uses the report chooser instead, and the sick-pay certificate combines a
 * relationship grid with a hand-filled list of periods without income.
 */
using System.Drawing;
using Ber.CustomControls;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;

namespace Ber
{
    /// <summary>KIVA bevallás az évre vagy egy negyedévre (alapból az aktuális hónap negyedéve).</summary>
    public class KIVABevallasForm : BevallasKeretForm
    {
        private readonly ComboBox gyakorisag = new ComboBox { Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };

        public KIVABevallasForm() : base("KIVA bevallás", "KIVA")
        {
            Beallitas("Időszak:", gyakorisag).Items.AddRange(new object[] { "E - éves", "N1 - I. negyedév", "N2 - II. negyedév", "N3 - III. negyedév", "N4 - IV. negyedév" });
            // The index maps the current month to its quarter, since index 0 is the yearly item.
            // Example: month 5 gives (5 + 2) / 3 = 2, which is "N2"; month 12 gives 4, which is
            // "N4".
            gyakorisag.SelectedIndex = (Globalis.AktualisHonapInt + 2) / 3;
        }

        internal override NyomtatvanyAlap UjNyomtatvany()
        {
            // Only the code before the first space is passed on. Example: "N3 - III. negyedév"
            // gives "N3", and the yearly item gives "E".
            return new NyomtatvanyKIVA(((string)gyakorisag.SelectedItem).Split(' ')[0]);
        }
    }

    /// <summary>Bejelentés az iskolaszövetkezeti tagokról (T1044D).</summary>
    public class T44DBevallasForm : BevallasKeretForm
    {
        public T44DBevallasForm() : base("Bejelentés iskolaszöv. (T1044D)", "T1044D") { }

        internal override NyomtatvanyAlap UjNyomtatvany()
        {
            return new NyomtatvanyT1044D();
        }
    }

    /// <summary>'53 bevallás a kiválasztott személyről.</summary>
    public class SZJAN53Form : BevallasKeretForm
    {
        private readonly ComboBox szemelyek = new ComboBox { Width = 350, DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true };

        public SZJAN53Form() : base("'53 bevallás", "53")
        {
            // The items are the SZEMELY entities themselves, sorted by family name and then given
            // name, so SelectedItem can be cast back without a lookup.
            Beallitas("Személy:", szemelyek).Items.AddRange(DB.vallalat.SZEMELY.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.UTONEV).ToArray());
            // Format changes only the displayed text, the current name followed by the tax id in
            // brackets. The stored item stays the entity.
            szemelyek.Format += (s, e) => e.Value = Segedeszkoz.TeljesNev((SZEMELY)e.ListItem, Segedeszkoz.NevTipus.Mostani) + " (" + ((SZEMELY)e.ListItem).ADOAZON + ")";
            if (szemelyek.Items.Count > 0) szemelyek.SelectedIndex = 0;
        }

        internal override NyomtatvanyAlap UjNyomtatvany()
        {
            // With no person in the company nothing is selected, and null tells the caller there
            // is no form to make.
            return szemelyek.SelectedItem == null ? null : new Nyomtatvany53((SZEMELY)szemelyek.SelectedItem);
        }
    }

    /// <summary>Tarifa adatszolgáltatás (a május havi számfejtésekből), a megadott jellemzőkkel.</summary>
    public class TarifaAdatszolgaltatasForm : BevallasKeretForm
    {
        private readonly TextBox telepules = new TextBox { Width = 80 }, allamiArany = new TextBox { Width = 50, Text = "0" }, kulfoldiArany = new TextBox { Width = 50, Text = "0" };
        private readonly CheckBox letszam50 = new CheckBox { Text = "Létszám 50 fő felett", AutoSize = true },
            reszmunk10 = new CheckBox { Text = "Részmunkaidősek 10 fő alatt", AutoSize = true },
            etkezes = new CheckBox { Text = "Étkezés a munkaidő része", AutoSize = true };

        public TarifaAdatszolgaltatasForm() : base("Tarifa adatszolgáltatás", "Tarifa")
        {
            Height = 520;
            Beallitas("Település kód:", telepules);
            Beallitas("Állami tulajdon %:", allamiArany);
            Beallitas("Külföldi tulajdon %:", kulfoldiArany);
            beallitasok.Controls.AddRange(new Control[] { letszam50, reszmunk10, etkezes });
        }

        /// <summary>
        /// Never used for this form, because Bevall below is overridden and builds
        /// NyomtatvanyTarifaAdat itself.
        /// </summary>
        internal override NyomtatvanyAlap UjNyomtatvany() { return null; }

        protected override void Bevall()
        {
            NyomtatvanyTarifaAdat t = new NyomtatvanyTarifaAdat();
            Cursor = Cursors.WaitCursor;
            // DoEvents lets the wait cursor repaint before Letrehoz blocks the UI thread.
            Application.DoEvents();
            // The percentages are passed on as the raw typed text. Checking and converting them is
            // left to Letrehoz.
            t.Letrehoz(telepules.Text, letszam50.Checked, reszmunk10.Checked, etkezes.Checked, allamiArany.Text, kulfoldiArany.Text);
            Cursor = Cursors.Default;
            // The file name is stored on anykControl first, because both the error list and the
            // save below use that property.
            anykControl.FileNev = FileNev();
            anykControl.HibaLista(t.HibaLista, null, true);
            t.LemezreMent(anykControl.FileNev);
        }
    }

    /// <summary>M30 igazolás a kiválasztott (SZJA adatlappal rendelkező) személyről.</summary>
    public class SZJAM30Form : RiportValasztoForm
    {
        /// <summary>
        /// The chooser is filled only with people who have an SZJA sheet, since the predicate
        /// passed to SZJASzemelyek accepts every one of them.
        /// </summary>
        public SZJAM30Form() : base("M30 igazolás", null, false, BevallasKeretForm.SZJASzemelyek(a => true))
        {
            CheckBox mindenSor = new CheckBox { Text = "Minden sor", AutoSize = true, Checked = true, Margin = new Padding(10, 8, 0, 0) };
            Gomb("Igazolás", (s, e) =>
            {
                // Without a current row the button does nothing. The check box decides whether
                // every line is printed.
                if (AktualisSor != null)
                    Megjelenit(new SZJAM30IgazolasRiport((SZEMELY)AktualisSor, mindenSor.Checked), "M30");
            });
            gombPanel.Controls.Add(mindenSor);
        }
    }
    /// <summary>
    /// Jövedelemigazolás táppénzhez (OEP): a kiválasztott jogviszonyra, a választott ellátásra;
    /// vállalkozónál a vállalkozói, egyébként a foglalkoztatói nyomtatvány.
    /// </summary>
    public class TappenzIgazolasForm : BevallasKeretForm
    {
        /// <summary>
        /// The type of settlement passed in decides between the self-employed and the employer
        /// version of the certificate.
        /// </summary>
        private readonly Szamfejtes.Tipus tipus;
        private readonly ComboBox ellatas = new ComboBox { Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// The Top-docked grids and the anykControl are each brought to front after being added, in
        /// that order. The control brought to front last is docked last, so the relationship grid
        /// is on top, the period grid below it, and the anykControl takes what remains.
        /// </summary>
        private readonly JogviszonyGrid jogviszonyok = new JogviszonyGrid(new System.ComponentModel.Container()) { Dock = DockStyle.Top, Height = 200 };
        /// <summary>A jövedelemmel el nem látott időszakok (tól, ig, jogcím), kézzel felvéve.</summary>
        private readonly System.ComponentModel.BindingList<OEPIgazolas.JovNemEllatott> nemEllatott = new System.ComponentModel.BindingList<OEPIgazolas.JovNemEllatott>();

        public TappenzIgazolasForm(Szamfejtes.Tipus tipus) : base("Jövedelemigazolás táppénzhez", "OEP")
        {
            this.tipus = tipus;
            Height = 620;
            Beallitas("Ellátás:", ellatas).Items.AddRange(new object[] { Allando.OEPIgazolasTipus.Tappenz, Allando.OEPIgazolasTipus.BTP,
                Allando.OEPIgazolasTipus.Gyap, Allando.OEPIgazolasTipus.GYED, Allando.OEPIgazolasTipus.CSED });
            ellatas.SelectedIndex = 0;
            Controls[0].Controls.Add(jogviszonyok);
            jogviszonyok.BringToFront();
            // AutoGenerateColumns is off so only the four declared columns appear. They are bound
            // through DataPropertyName to JovNemEllatott properties.
            DataGridView idoszakok = new DataGridView { Dock = DockStyle.Top, Height = 120, AutoGenerateColumns = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            foreach (string[] o in new[] { new[] { "DatumTolDatum", "Jöv. nélkül -tól" }, new[] { "DatumIgDatum", "-ig" }, new[] { "Jogcim", "Jogcím" }, new[] { "JogcimOEP", "OEP jogcím" } })
                idoszakok.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = o[0], HeaderText = o[1] });
            idoszakok.DataSource = nemEllatott;
            Controls[0].Controls.Add(idoszakok);
            idoszakok.BringToFront();
            anykControl.BringToFront();
            jogviszonyok.Tipus = tipus;
            // The grid is loaded only after Tipus is set, because it lists the relationships of
            // that type.
            jogviszonyok.GridBetoltese(JogviszonyGrid.SpecTipus.Nincs);
        }

        internal override NyomtatvanyAlap UjNyomtatvany()
        {
            // Nothing is built while no relationship row is selected.
            int? jogazon = jogviszonyok.AktualisJogviszony();
            if (jogazon == null) return null;
            JOGVISZONY j = DB.PellaLorBer.JOGVISZONY.First(x => x.JOGAZON == jogazon.Value);
            // The ellátás items are read back as strings, the same values the combo was filled
            // with.
            string t = (string)ellatas.SelectedItem;
            NyomtatvanyOEPAlap ny = tipus == Szamfejtes.Tipus.Vallalkozo ? (NyomtatvanyOEPAlap)new NyomtatvanyOEPVallalkozo(j, t) : new NyomtatvanyOEPFoglalkoztatoi(j, t);
            // The hand-entered periods are copied into a new list, so later edits in the grid do
            // not change a form already built.
            ny.JovElNemlatottAdatok = nemEllatott.ToList();
            return ny;
        }
    }
}
