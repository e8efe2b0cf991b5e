/*
 * Draws the current company's headcount for each month of the payroll year as a bar chart, in a
 * fixed window placed near the top right of the main form. The constructor counts the headcounts
 * once into letszam, and OnPaint only scales and draws them. So the chart does not follow data
 * changed after the form was opened.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;

namespace Ber
{
    /// <summary>Az aktuális cég havi létszáma (az adott hónapban fennálló jogviszonyok) oszlopgrafikonon, a céges menü mellett.</summary>
    public class GrafikonForm : OsForm
    {
        /// <summary>
        /// Headcount per month, with index 0 for January.
        /// </summary>
        private readonly int[] letszam = new int[12];

        public GrafikonForm()
        {
            Text = "Létszám " + Globalis.szamfejtesiEv;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(400, 260);
            // The window is placed 30 pixels from the main form's right edge, but never left of x
            // = 300.
            Location = new Point(Math.Max(300, Program.foForm.ClientSize.Width - Width - 30), 10);
            BackColor = Color.White;
            var jogviszonyok = DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).ToList();
            for (int h = 1; h <= 12; h++)
            {
                DateTime eleje = new DateTime(Globalis.SzamfejtesiEvInt, h, 1), vege = eleje.AddMonths(1).AddDays(-1);
                // A relationship counts in a month when it overlaps that month: entry on or before
                // the last day and exit on or after the first day, with a missing date meaning
                // open. An entry on the 15th of March and an exit on the 10th of May count in
                // March, April and May.
                letszam[h - 1] = jogviszonyok.Count(j => (j.BELEPES == null || j.BELEPES <= vege) && (j.KILEPES == null || j.KILEPES >= eleje));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // max is at least 1, so an all-zero year still divides safely. The 40 pixels below the
            // bars are kept for the month numbers.
            int max = Math.Max(1, letszam.Max()), w = (ClientSize.Width - 20) / 12, h = ClientSize.Height - 40;
            for (int i = 0; i < 12; i++)
            {
                // The bar height is in proportion to the largest month. With h = 180, max = 20 and
                // 5 persons, the bar is 45 pixels.
                int m = h * letszam[i] / max;
                // The current month's bar is the darker blue.
                e.Graphics.FillRectangle(i + 1 == Globalis.AktualisHonapInt ? Brushes.SteelBlue : Brushes.LightSteelBlue, 10 + i * w + 2, 10 + h - m, w - 4, m);
                e.Graphics.DrawString((i + 1).ToString(), Font, Brushes.Black, 10 + i * w + 4, h + 14);
                // The count sits just above its bar and is held at 0, so it stays inside the
                // window for the tallest bar.
                e.Graphics.DrawString(letszam[i].ToString(), Font, Brushes.Black, 10 + i * w + 4, Math.Max(0, h - m - 4));
            }
        }
    }
}
