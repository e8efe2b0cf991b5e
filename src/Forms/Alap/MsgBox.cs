/*
 * Builds and shows the program's own modal message dialog in place of MessageBox, laying out an
 * icon, a wrapped text and one to three buttons on a new auto-sized form. Show turns the button
 * mode into parallel arrays of captions and results. Each button's click stores its result and
 * closes the form, and the chosen value is returned after the modal loop ends. Hiba,
 * Figyelmeztetes, Informacio and Kerdes are fixed-icon shortcuts to Show.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    public enum MsgButtons { OK, YesNo, Custom2Buttons, Custom3Buttons }
    /// <summary>
    /// The order must match the ikonok array in Show, because the icon is chosen by the enum's
    /// numeric value.
    /// </summary>
    public enum MsgBoxIcon { Information, Question, Warning, Exclamation, Error }
    /// <summary>
    /// Accepted by Show but never read there.
    /// </summary>
    public enum MsgBoxAnimateStyle { FadeIn }
    public enum MsgBoxDialogResult { OK, Yes, No, CustomButton1, CustomButton2, CustomButton3 }

    /// <summary>The program's modal message box, with Yes/No or up to three buttons of custom text.</summary>
    public static class MsgBox
    {
        /// <summary>
        /// Blocks until the dialog closes. The returned value is the result of the clicked button,
        /// or the fallback chosen before the form opens if the dialog is closed with Escape or the
        /// title-bar button.
        /// </summary>
        public static MsgBoxDialogResult Show(string szoveg, string cim, MsgButtons gombok = MsgButtons.OK, MsgBoxIcon ikon = MsgBoxIcon.Information,
            MessageBoxDefaultButton alapGomb = MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle animacio = MsgBoxAnimateStyle.FadeIn,
            string gomb1 = "", string gomb2 = "", string gomb3 = "")
        {
            // Captions and results are kept as parallel arrays: button i shows feliratok[i] and
            // returns eredmenyek[i].
            string[] feliratok;
            MsgBoxDialogResult[] eredmenyek;
            switch (gombok)
            {
                case MsgButtons.YesNo:
                    feliratok = new[] { "Igen", "Nem" };
                    eredmenyek = new[] { MsgBoxDialogResult.Yes, MsgBoxDialogResult.No };
                    break;
                case MsgButtons.Custom2Buttons:
                    feliratok = new[] { gomb1, gomb2 };
                    eredmenyek = new[] { MsgBoxDialogResult.CustomButton1, MsgBoxDialogResult.CustomButton2 };
                    break;
                case MsgButtons.Custom3Buttons:
                    feliratok = new[] { gomb1, gomb2, gomb3 };
                    eredmenyek = new[] { MsgBoxDialogResult.CustomButton1, MsgBoxDialogResult.CustomButton2, MsgBoxDialogResult.CustomButton3 };
                    break;
                default:
                    // In OK mode a non-empty gomb1 replaces the "OK" caption, and the result is
                    // still OK.
                    feliratok = new[] { gomb1 == "" ? "OK" : gomb1 };
                    eredmenyek = new[] { MsgBoxDialogResult.OK };
                    break;
            }
            Icon[] ikonok = { SystemIcons.Information, SystemIcons.Question, SystemIcons.Warning, SystemIcons.Exclamation, SystemIcons.Error };
            // This is the fallback when no button is clicked. It is the second result where there
            // are two or more buttons (No for YesNo, CustomButton2 for the custom modes) and OK
            // for a single button. Example: YesNo gives Min(1, 1) = index 1, which is No.
            MsgBoxDialogResult eredmeny = eredmenyek[System.Math.Min(1, eredmenyek.Length - 1)];
            // KeyPreview lets the form's KeyDown handler see Escape even while a button has focus.
            using (Form f = new Form { Text = cim, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
                ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, KeyPreview = true })
            {
                PictureBox kep = new PictureBox { Image = ikonok[(int)ikon].ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) };
                // A zero height in MaximumSize leaves the height free, so long text wraps at 500
                // pixels and grows downward.
                Label szovegLabel = new Label { Text = szoveg, Location = new Point(56, 12), AutoSize = true, MaximumSize = new Size(500, 0) };
                f.Controls.Add(kep);
                f.Controls.Add(szovegLabel);
                // The buttons go below whichever is taller, the 32-pixel icon (a minimum of 52) or
                // the text plus a 24-pixel gap.
                int y = System.Math.Max(52, szovegLabel.PreferredSize.Height + 24);
                for (int i = 0; i < feliratok.Length; i++)
                {
                    // The result is copied into a local inside the loop so each click handler
                    // captures its own value and not the loop variable.
                    MsgBoxDialogResult r = eredmenyek[i];
                    Button b = new Button { Text = feliratok[i], AutoSize = true, MinimumSize = new Size(90, 26), Location = new Point(56 + i * 110, y), TabIndex = i };
                    b.Click += (s, e) => { eredmeny = r; f.Close(); };
                    f.Controls.Add(b);
                    // The MessageBoxDefaultButton values are 0, 0x100 and 0x200, so dividing by
                    // 0x100 gives the button index. Example: Button2 = 0x100 gives 1, which
                    // focuses the second button.
                    if (i == (int)alapGomb / 0x100) f.ActiveControl = b;
                }
                f.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) f.Close(); };
                f.ShowDialog();
            }
            return eredmeny;
        }

        public static void Hiba(string szoveg, string cim)
        {
            Show(szoveg, cim, MsgButtons.OK, MsgBoxIcon.Error);
        }

        /// <summary>Error message followed by the exception's own message(s).</summary>
        public static void Hiba(string szoveg, System.Exception ex)
        {
            // The inner exception adds only its own message, and only one level deep.
            Hiba(szoveg + "\n" + ex.Message + (ex.InnerException != null ? "\n" + ex.InnerException.Message : ""), "Hiba");
        }

        public static void Figyelmeztetes(string szoveg, string cim)
        {
            Show(szoveg, cim, MsgButtons.OK, MsgBoxIcon.Warning);
        }

        public static void Informacio(string szoveg, string cim)
        {
            Show(szoveg, cim, MsgButtons.OK, MsgBoxIcon.Information);
        }

        public static MsgBoxDialogResult Kerdes(string szoveg, string cim, MessageBoxDefaultButton alapGomb)
        {
            // The Yes/No question returns No when the dialog is closed without a button being
            // clicked.
            return Show(szoveg, cim, MsgButtons.YesNo, MsgBoxIcon.Question, alapGomb);
        }
    }
}
