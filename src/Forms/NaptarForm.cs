/*
 * Shows 31-column grids of day-type letters. It holds either the company's twelve monthly
 * calendars, saved back to NAPTAR with Mentés, or one row for a payroll's personal calendar,
 * written back when the form closes unless it was opened for viewing only. Both public
 * constructors go through the private one that builds the grid, then fill rows through Kitolt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;

namespace Ber
{
    /// <summary>
    /// Naptár: napok típusa (M munkanap, P pihenőnap, S szabadnap, U ünnepnap). Paraméter nélkül az
    /// aktuális cég havi naptárai (NAPTAR, a NAP1..NAP31 mezők), egy számfejtéssel a dolgozó saját
    /// naptára abban a hónapban. Megtekintéskor nem szerkeszthető.
    /// </summary>
    public class NaptarForm : KeretForm
    {
        /// <summary>
        /// Both events are aliases of BezarEvent, so a handler added through either one runs on
        /// close.
        /// </summary>
        public event BezarEventHandler NaptarFormBezarEvent { add { BezarEvent += value; } remove { BezarEvent -= value; } }
        public event BezarEventHandler NaptarFormBezar2Event { add { BezarEvent += value; } remove { BezarEvent -= value; } }

        private readonly DataGridView napok;
        private readonly SzamfejtesNaptar szemelyesNaptar;
        private readonly bool csakMegtekintes;

        /// <summary>A cég havi naptára napokként egy szövegben: az i. nap az i-1. karakter.</summary>
        public static string NaptarStringbe(NAPTAR naptar)
        {
            // Reads NAP1..NAP31 by reflection and keeps the first character of each. A null or
            // empty day becomes the null character, so the result always has 31 characters.
            return string.Concat(Enumerable.Range(1, 31).Select(i => ((string)typeof(NAPTAR).GetProperty("NAP" + i).GetValue(naptar) ?? "").PadRight(1, (char)0)[0]));
        }

        public NaptarForm() : this("Naptár " + Globalis.szamfejtesiEv, 12)
        {
            foreach (NAPTAR n in DB.vallalat.NAPTAR.OrderBy(n => n.HONAP))
                napok.Rows[n.HONAP - 1].Tag = n;
            foreach (DataGridViewRow r in napok.Rows)
            {
                r.HeaderCell.Value = (r.Index + 1).ToString("D2");
                // Months without a NAPTAR record stay empty and read-only, and Mentés skips them
                // because their Tag is null.
                if (r.Tag != null)
                    Kitolt(r, NaptarStringbe((NAPTAR)r.Tag).Select(c => c.ToString()).ToArray());
                else
                    r.ReadOnly = true;
            }
            Gomb("Mentés", (s, e) =>
            {
                // EndEdit commits the cell still being edited; without it, that cell's new value
                // would not be saved.
                napok.EndEdit();
                foreach (DataGridViewRow r in napok.Rows.Cast<DataGridViewRow>().Where(r => r.Tag != null))
                    for (int i = 1; i <= 31; i++)
                        typeof(NAPTAR).GetProperty("NAP" + i).SetValue(r.Tag, Convert.ToString(r.Cells[i - 1].Value).Trim('\0', ' ').ToUpper());
                DB.SaveDB();
            });
        }

        public NaptarForm(SzamfejtesAlkalmazott szamfejtes, bool CsakMegtekintes) : this("Személyes naptár", 1)
        {
            csakMegtekintes = CsakMegtekintes;
            // First throws when the payroll has no calendar named SzamfejtesNaptar.Naptar.
            szemelyesNaptar = szamfejtes.Naptarak.First(n => n.NaptarNev == SzamfejtesNaptar.Naptar);
            Kitolt(napok.Rows[0], szemelyesNaptar.Napok);
            napok.ReadOnly = CsakMegtekintes;
        }

        private NaptarForm(string cim, int sorok) : base(cim, null, new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, RowHeadersWidth = 50 })
        {
            // The height grows 22 pixels for each row beyond the first, so the twelve months add
            // 242.
            Size = new System.Drawing.Size(900, Height + 22 * (sorok - 1));
            napok = (DataGridView)Controls[0];
            for (int i = 1; i <= 31; i++)
                napok.Columns.Add(new DataGridViewTextBoxColumn { Name = "NAP" + i, HeaderText = i.ToString(), MaxInputLength = 1 });
            napok.Rows.Add(sorok);
        }

        private static void Kitolt(DataGridViewRow sor, string[] naptar)
        {
            // naptar must have at least 31 items; a shorter array throws.
            for (int i = 0; i < 31; i++)
                sor.Cells[i].Value = naptar[i];
        }

        /// <summary>The edited personal calendar goes back into the payroll before the close event.</summary>
        protected override void BezarasEsemeny()
        {
            if (szemelyesNaptar != null && !csakMegtekintes)
            {
                // Writes back only for a personal calendar opened for editing, and EndEdit first
                // commits any pending cell.
                napok.EndEdit();
                for (int i = 0; i < 31; i++)
                    szemelyesNaptar.Napok[i] = Convert.ToString(napok.Rows[0].Cells[i].Value).Trim().ToUpper();
            }
            base.BezarasEsemeny();
        }
    }
}
