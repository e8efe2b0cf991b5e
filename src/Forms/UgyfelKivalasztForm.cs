/*
 * Builds a fixed-size dialog for picking a client company and a month within the payroll year, and
 * reports the choice through three events. The constructor fills the list from the company table
 * and preselects the given VAzon and the current month. It then wires three buttons created by
 * Gomb. Belépés writes the choice into global state before raising UgyfelbeBelepesEvent.
 * Ügyféltörzs and Bezár only raise their events, so the form never closes itself.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;

namespace Ber
{
    /// <summary>
    /// Ügyfél és hónap választása a főmenü mellett. Belépéskor beállítja az aktuális céget és
    /// hónapot, majd UgyfelbeBelepesEvent; az Ügyféltörzs gomb a kiválasztott ügyféllel nyitja a
    /// listát, a Bezár csak ezt az ablakot zárja.
    /// </summary>
    public class UgyfelKivalasztForm : OsForm
    {
        public delegate void BezarasEventHandler();
        public delegate void UgyfelbeBelepesEventHandler();
        public delegate void UgyfelListaMegjeleniteseEventHandler(string VAzon);
        public event BezarasEventHandler BezarasEvent;
        public event UgyfelbeBelepesEventHandler UgyfelbeBelepesEvent;
        public event UgyfelListaMegjeleniteseEventHandler UgyfelListaMegjeleniteseEvent;

        /// <summary>
        /// DisplayMember and ValueMember name the Value and Key properties of the anonymous items
        /// bound below, so SelectedValue yields the VAzon string.
        /// </summary>
        private readonly ListBox ugyfelListBox = new ListBox { Location = new Point(12, 36), Size = new Size(376, 260), DisplayMember = "Value", ValueMember = "Key" };
        /// <summary>
        /// Minimum and Maximum keep the month within 1–12, so the cast in the Belépés handler
        /// always yields a valid month number.
        /// </summary>
        private readonly NumericUpDown honapBox = new NumericUpDown { Location = new Point(120, 306), Size = new Size(60, 23), Minimum = 1, Maximum = 12 };

        public UgyfelKivalasztForm(string VAzon)
        {
            Text = "Ügyfél, év kiválasztása";
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // With no control box there is no title-bar close button; Bezár, also set as the Esc
            // button, is the way out.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(406, 420);
            // The year is read once here, so a later change of Globalis.szamfejtesiEv does not
            // update the label.
            Controls.Add(new Label { Text = "Év: " + Globalis.szamfejtesiEv, Location = new Point(12, 12), AutoSize = true });
            Controls.Add(new Label { Text = "Hónap:", Location = new Point(12, 308), AutoSize = true });
            Controls.Add(ugyfelListBox);
            Controls.Add(honapBox);
            // Companies whose VAzon equals DB.PeldaCegVAzon are left out. The first ToList runs
            // the database query, so the Select that calls Segedeszkoz.VAzonMegjelenitFormara runs
            // in memory, where LINQ to Entities would not have to translate it.
            ugyfelListBox.DataSource = DB.PellaLorBer.VALLAL.Where(v => v.VAzon != DB.PeldaCegVAzon).OrderBy(v => v.VAzon).ToList()
                .Select(v => new { Key = v.VAzon, Value = Segedeszkoz.VAzonMegjelenitFormara(v.VAzon) + "  " + v.VNEV }).ToList();
            // A null or empty VAzon leaves the list's default selection untouched.
            if (!string.IsNullOrEmpty(VAzon))
                ugyfelListBox.SelectedValue = VAzon;
            // Assigning a month outside 1–12 throws ArgumentOutOfRangeException because of the
            // limits set on honapBox.
            honapBox.Value = Globalis.AktualisHonapInt;

            Button belepes = Gomb("Belépés", 12);
            belepes.Click += (s, e) =>
            {
                // Without a selected company nothing changes and no event is raised.
                if (ugyfelListBox.SelectedValue == null) return;
                // The company is switched and the month stored before the event, so
                // UgyfelbeBelepesEvent handlers already see both values.
                DB.AktualisVallalatBeallitasa((string)ugyfelListBox.SelectedValue);
                Globalis.AktualisHonapInt = (int)honapBox.Value;
                if (UgyfelbeBelepesEvent != null) UgyfelbeBelepesEvent();
            };
            // A double-click runs the Belépés handler, including its null check.
            ugyfelListBox.DoubleClick += (s, e) => belepes.PerformClick();
            Gomb("Ügyféltörzs", 144).Click += (s, e) =>
            {
                // Passes an empty string when nothing is selected, so the handler never gets null.
                if (UgyfelListaMegjeleniteseEvent != null) UgyfelListaMegjeleniteseEvent((string)ugyfelListBox.SelectedValue ?? "");
            };
            Button bezar = Gomb("Bezár", 276);
            bezar.Click += (s, e) =>
            {
                // Only raises the event; the form does not close or hide itself here.
                if (BezarasEvent != null) BezarasEvent();
            };
            BillentyukezelesOsFormon = true;
            // Belépés and Bezár become the base form's Enter and Esc buttons.
            EnterGomb = belepes;
            EscGomb = bezar;
            // Focus starts in the list, so arrow keys move the selection at once.
            ActiveControl = ugyfelListBox;
        }

        /// <summary>
        /// All buttons share y = 344 and a width of 112; the x values 12, 144 and 276 leave a
        /// 20-pixel gap, e.g. 12 + 112 + 20 = 144.
        /// </summary>
        private Button Gomb(string szoveg, int x)
        {
            Button b = new Button { Text = szoveg, Location = new Point(x, 344), Size = new Size(112, 28) };
            Controls.Add(b);
            return b;
        }
    }
}
