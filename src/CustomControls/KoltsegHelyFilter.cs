/*
 * A UserControl that lets the user mark KTGHELY codes: a text box sits over a grid of checkbox
 * rows loaded from Adatbazis.DB.vallalat. When focus leaves, the control shrinks to the text box.
 * When focus enters, it expands again and moves up by NyitasOffset. Typing a range or wildcard
 * pattern re-marks every row. A click toggles one row and a double click inverts all rows.
 * KivalasztottKodok and KivalasztottKodokSor read back the Tags of the checked rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber.CustomControls
{
    public partial class KoltsegHelyFilter : UserControl
    {
        public int NyitasOffset { get; set; }
        public bool VanSzures
        {
            // In the shown code Kattintott is only ever set to true, so after any grid click this
            // stays true even if the text box is empty.
            get { return textBox.Text.Length > 0 || Kattintott; }
        }

        /// <summary>
        /// The expanded size. Becsuk saves it before shrinking, and Kinyit restores it.
        /// </summary>
        Size eredetiMeret;
        bool Csukva;
        /// <summary>
        /// Records whether the control is currently moved up by NyitasOffset, so each move is
        /// undone exactly once.
        /// </summary>
        bool Felugrott;
        bool Kattintott;
        ToolTip tip = new ToolTip();
        public KoltsegHelyFilter()
        {
            InitializeComponent();
            if (DesignMode)
            {
                GridView.BackgroundColor = Color.Transparent;
            }
        }

        /// <summary>
        /// The Csukva guard stops a second call from overwriting eredetiMeret with the collapsed
        /// size. Example: at 220x135 the control shrinks to the text box (220x23 in the designer),
        /// and 220x135 is kept.
        /// </summary>
        void Becsuk()
        {
            if (Csukva)
            {
                return;
            }
            eredetiMeret = Size;
            // Setting Size raises Resize, which keeps eredetiMeret's height, so eredetiMeret must
            // be saved first.
            Size = textBox.Size;
            Csukva = true;
            if (Felugrott)
            {
                // Undoes the upward shift made in Kinyit. With NyitasOffset 100, Y goes from 300
                // to 200 when opening and back to 300 when closing.
                Location = new Point(Location.X, Location.Y + NyitasOffset);
                Felugrott = false;
            }
            BorderStyle = BorderStyle.None;
        }

        void Kinyit()
        {
            if (!Csukva)
            {
                return;
            }
            Size = eredetiMeret;
            Csukva = false;
            if (!Felugrott)
            {
                Location = new Point(Location.X, Location.Y - NyitasOffset);
                Felugrott = true;
            }
            BorderStyle = BorderStyle.FixedSingle;
        }

        private void KoltsegHelyFilter_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            // The control starts collapsed, showing only the text box.
            Becsuk();          
            if (Adatbazis.DB.vallalat != null)
            {
                GridView.Rows.Clear();
                // Rows are added with true for the checkbox, so everything starts marked,
                // including the leading empty-code "nincs" row.
                GridView.Rows.AddTagged("", true, "", "nincs");
                foreach (KTGHELY k in Adatbazis.DB.vallalat.KTGHELY.OrderBy(k => k.Kod))
                {
                    GridView.Rows.AddTagged(k.Kod, true, k.Kod, k.KTGNEV);
                }
            }
        }

        private void KoltsegHelyFilter_Resize(object sender, EventArgs e)
        {
            // The grid fills the space under the text box.
            GridView.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height - textBox.Size.Height);
            GridView.Location = new Point(0, textBox.Size.Height + 1);
            // Only the width follows a resize. The saved expanded height stays as it was.
            eredetiMeret = new System.Drawing.Size(Size.Width, eredetiMeret.Height);
        }

        private void KoltsegHelyFilter_Leave(object sender, EventArgs e)
        {
            Becsuk();
            tip.Hide(textBox);
        }

        private void KoltsegHelyFilter_Enter(object sender, EventArgs e)
        {
            Kinyit();
            // Kinyit has already restored the full size, so the help tip appears under the
            // expanded grid.
            tip.Show("Költséghely szűrő, használati példák:\n005 - csak a 005-ös kódú költséghelyeket jelöli\n005-042 - csak 005 és 042 közötti költséghelyeket jelöli\n0*5 - a * helyén bármi lehet, pl.:005, 015\nkattintás egy sorra - kijelölés\ndupla kattintás bármelyik sorra - a kijelölés invertálása\nTAB - tovább", textBox, 0, Size.Height + 1);
        }

        private void GridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // FormattedValue of a checkbox cell is a bool, so the cast works even before Value has
            // been set. The yellow box marks that a filter is active.
            GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].Value = !(bool)GridView.Rows[e.RowIndex].Cells[KIVALASZT.Index].FormattedValue;
            Kattintott = true;
            textBox.BackColor = Color.LightYellow;
        }

        private void GridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            foreach (DataGridViewRow r in GridView.Rows)
            {
                r.Cells[KIVALASZT.Index].Value = !(bool)r.Cells[KIVALASZT.Index].FormattedValue;
            }
            Kattintott = true;
            textBox.BackColor = Color.LightYellow;
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Clearing the text leaves the current marks unchanged.
            if (textBox.Text.NullOrEmpty())
            {
                return;
            }
            string szuro = textBox.Text;
            textBox.BackColor = Color.LightYellow;
            // Any exception, such as one from an incomplete regex while typing, is swallowed. Rows
            // that were already re-marked keep their new values.
            try
            {
                // Range form. "005-042" gives a=5 and b=42, so code "015" (15) is marked. A
                // non-numeric or empty side falls back to 0 or int.MaxValue, so "-042" means up to
                // 42 and "005-" means from 5 up. Only the first two parts of the split are used.
                if (szuro.IndexOf("-") != -1)
                {
                    int a = 0;
                    if (Segedeszkoz.tryToDecimal(szuro.Split('-')[0]))
                    {
                        a = Segedeszkoz.toInt(szuro.Split('-')[0]);
                    }
                    int b = int.MaxValue;
                    if (Segedeszkoz.tryToDecimal(szuro.Split('-')[1]))
                    {
                        b = Segedeszkoz.toInt(szuro.Split('-')[1]);
                    }
                    foreach (DataGridViewRow sor in GridView.Rows)
                    {
                        int akt = Segedeszkoz.toInt(sor.Cells[KOD.Index].FormattedValue.ToString());
                        if (akt >= a && akt <= b)
                        {
                            sor.Cells[KIVALASZT.Index].Value = true;
                        }
                        else
                        {
                            sor.Cells[KIVALASZT.Index].Value = false;
                        }
                    }
                }
                else
                {
                    // Each '*' becomes '.', which matches any single character. The pattern is not
                    // anchored, so "0*5" matches "005" and "015", and "05" also matches "105".
                    Regex regex = new Regex(szuro.Replace('*', '.'));
                    foreach (DataGridViewRow sor in GridView.Rows)
                    {
                        if (regex.IsMatch(sor.Cells[KOD.Index].FormattedValue.ToString()))
                        {
                            sor.Cells[KIVALASZT.Index].Value = true;
                        }
                        else
                        {
                            sor.Cells[KIVALASZT.Index].Value = false;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the Tag strings of the checked rows in grid order, which is Kod order after the
        /// leading row.
        /// </summary>
        public List<string> KivalasztottKodok()
        {
            List<string> ret = new List<string>();
            foreach (DataGridViewRow t in GridView.Rows)
            {
                if ((bool)t.Cells[KIVALASZT.Index].FormattedValue)
                {
                    ret.Add((string)t.Tag);
                }
            }
            return ret;
        }

        public string KivalasztottKodokSor()
        {
            string ret = "";
            foreach (DataGridViewRow t in GridView.Rows)
            {
                if ((bool)t.Cells[KIVALASZT.Index].FormattedValue)
                {
                    ret += (string)t.Tag + ",";
                }
            }
            // Drops the trailing comma. For example, "005,042," becomes "005,042".
            return ret.Left(ret.Length - 1);
        }
    }
}
