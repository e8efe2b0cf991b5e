/*
 * Login dialog that collects a user name and password. The caller reads FelhasznaloNev and Jelszo
 * after the modal call returns and checks them itself. ShowModal reuses the same instance for each
 * attempt, clearing the password and keeping the name typed before.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Belépés felhasználó névvel és jelszóval; FoForm a kitöltött adatokat ellenőrizteti.</summary>
    public class BejelentkezesForm : Form
    {
        private readonly TextBox nevTextBox = new TextBox { Location = new Point(130, 20), Size = new Size(200, 23) };
        private readonly TextBox jelszoTextBox = new TextBox { Location = new Point(130, 55), Size = new Size(200, 23), PasswordChar = '*' };

        /// <summary>
        /// Surrounding spaces are trimmed from the name. The password is returned exactly as typed.
        /// </summary>
        public string FelhasznaloNev { get { return nevTextBox.Text.Trim(); } }
        public string Jelszo { get { return jelszoTextBox.Text; } }

        public BejelentkezesForm()
        {
            Text = "Bejelentkezés";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(370, 170);
            Controls.Add(new Label { Text = "Felhasználó:", Location = new Point(20, 23), AutoSize = true });
            Controls.Add(new Label { Text = "Jelszó:", Location = new Point(20, 58), AutoSize = true });
            Controls.Add(nevTextBox);
            Controls.Add(jelszoTextBox);
            // The DialogResult of OK closes the modal dialog on a click, and AcceptButton makes
            // Enter do the same.
            Button ok = new Button { Text = "Belépés", Location = new Point(130, 92), Size = new Size(100, 28), DialogResult = DialogResult.OK };
            Controls.Add(ok);
            AcceptButton = ok;
        }

        /// <summary>Shows the dialog again, with the password emptied and the cursor in the first empty box.</summary>
        public void ShowModal()
        {
            jelszoTextBox.Text = "";
            // A name kept from an earlier attempt moves the focus straight to the emptied password
            // box.
            ActiveControl = FelhasznaloNev == "" ? nevTextBox : jelszoTextBox;
            ShowDialog();
        }
    }
}
