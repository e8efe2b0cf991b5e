/*
 * About box showing the program name, the payroll year, the assembly version and the licence
 * holder. The holder's tax number is added in parentheses only when it is not null.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Névjegy: program, verzió, licenc tulajdonosa és típusa.</summary>
    public class NevjegyForm : Form
    {
        public NevjegyForm()
        {
            Text = "Névjegy";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(400, 230);
            Tulajdonos t = Globalis.Tulajdonos;
            Controls.Add(new Label { Location = new Point(20, 20), Size = new Size(350, 110),
                Text = "Bérszámfejtés " + Globalis.szamfejtesiEv + "\nVerzió: " + Assembly.GetExecutingAssembly().GetName().Version
                    + "\n\nTulajdonos: " + t.Nev + (t.Adoszam != null ? " (" + t.Adoszam + ")" : "") + "\n" + t.ProgramTipusa });
            Button ok = new Button { Text = "OK", Location = new Point(150, 145), Size = new Size(90, 28), DialogResult = DialogResult.OK };
            Controls.Add(ok);
            // The single OK button is both the accept and the cancel button, so Enter and Esc
            // close the dialog with an OK result.
            AcceptButton = CancelButton = ok;
        }
    }
}
