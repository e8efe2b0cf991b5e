/*
 * Extends the WinForms error provider with a second, owner-drawn tooltip that can show an error
 * message just below a control. SetError sets the standard error and hides that tooltip.
 * SetErrorToolTip sets the error and then shows the tooltip. toolTip_Draw paints the tooltip's
 * background, border and text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber.CustomControls
{
    public class ErrorProviderEx : ErrorProvider
    {
        ToolTip tooltip;
        public ErrorProviderEx()
        {
            tooltip = new ToolTip();
            tooltip.OwnerDraw = true;
            // OwnerDraw makes the tooltip raise Draw, so toolTip_Draw paints it.
            tooltip.Draw += new DrawToolTipEventHandler(toolTip_Draw);
        }
        public ErrorProviderEx(IContainer container) : base(container) 
        {
            tooltip = new ToolTip(container);
            tooltip.OwnerDraw = true;
            tooltip.Draw += new DrawToolTipEventHandler(toolTip_Draw);
        }
        /// <summary>
        /// Declared with new, not override, so a call made through an ErrorProvider reference runs
        /// only the base method and leaves the tooltip showing.
        /// </summary>
        new public void SetError(Control control, string value)
        {
            base.SetError(control, value);
            tooltip.Hide(control);
        }
        public void SetErrorToolTip(Control control, string value)
        {
            if (value.NullOrEmpty())
            {
                tooltip.Hide(control);
                return;
            }
            // SetError hides the tooltip, so it has to run before Show, not after.
            SetError(control, value);
            // Shown at x 0 and y equal to the control's height, just under its bottom edge, for
            // 10000 ms.
            tooltip.Show(value, control, 0, control.Size.Height, 10000);
        }
        void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            Font f = new Font("Arial", 8.5f);
            tooltip.BackColor = Color.Red;
            e.DrawBackground();
            e.DrawBorder();
            e.Graphics.DrawString(e.ToolTipText, f, Brushes.Black, new PointF(2, 2));
        }
    }
}
