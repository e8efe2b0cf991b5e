using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Invisible tab stop: when it gets the focus it passes it on to the next control.</summary>
    public class TabForwardTextBox : TextBox
    {
        public TabForwardTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            TabStop = true;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (Parent != null) Parent.SelectNextControl(this, true, true, true, true);
        }
    }
}
