using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// One-letter choice box: I/N or X/empty according to Erteke, with a hint shown next to it
    /// while it has the focus.
    /// </summary>
    public class ChooseBox : TextBox
    {
        public enum Ertekek { IN, X }
        public enum TooltipElhelyzese { Lent, Jobb }
        /// <summary>Shared hint of all choice boxes.</summary>
        public static ToolTip toolTip;

        public Ertekek Erteke { get; set; }
        public TooltipElhelyzese ToolTipPosition { get; set; }
        public string ToolTipString { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = char.ToUpper(e.KeyChar);
            if (!char.IsControl(c))
            {
                e.Handled = true;
                if (Erteke == Ertekek.IN ? c == 'I' || c == 'N' : c == 'X' || c == ' ')
                {
                    Text = c.ToString().Trim();
                    SelectAll();
                }
            }
            base.OnKeyPress(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            SelectAll();
            if (string.IsNullOrEmpty(ToolTipString)) return;
            if (toolTip == null) toolTip = new ToolTip();
            if (ToolTipPosition == TooltipElhelyzese.Lent) toolTip.Show(ToolTipString, this, 0, Height);
            else toolTip.Show(ToolTipString, this, Width, 0);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (toolTip != null) toolTip.Hide(this);
            base.OnLeave(e);
        }
    }
}
