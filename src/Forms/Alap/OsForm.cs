using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// Common base of the program's forms: sliding display, keyboard shortcuts bound to buttons,
    /// the form-wide error provider and the shared date checks.
    /// </summary>
    public class OsForm : Form
    {
        public enum MegjelenitesiMod { Lentrol, Jobbrol, Fentrol, Balrol }
        public delegate void MegjelentEventHandler();
        /// <summary>Raised once the form has appeared.</summary>
        public event MegjelentEventHandler MegjelentEvent;
        /// <summary>True while a form slides in or out.</summary>
        public static bool AnimacioFolyamatban { get; private set; }

        protected IContainer components;
        public ErrorProviderEx errorProviderAll;
        public ToolTip toolTip;
        protected OpenFileDialog openFileDialog;
        protected Button OKButton;

        public MegjelenitesiMod Megjelenites { get; set; }
        public bool BillentyukezelesOsFormon { get; set; }
        public Button EscGomb { get; set; }
        public Button EnterGomb { get; set; }
        public Button CtrlEnterGomb { get; set; }
        public Button TorlesGomb { get; set; }
        public Button CtrlTorlesGomb { get; set; }
        public Button NyomtatGomb { get; set; }
        public Button CtrlNyomtatGomb { get; set; }
        public Button ModositGomb { get; set; }
        public TabControl FoTabControl { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }

        public OsForm()
        {
            components = new Container();
            errorProviderAll = new ErrorProviderEx(components) { BlinkStyle = ErrorBlinkStyle.NeverBlink, ContainerControl = this };
            toolTip = new ToolTip(components);
            KeyPreview = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            MegjelentEvent?.Invoke();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderWidth > 0)
                using (Pen p = new Pen(BorderColor, BorderWidth))
                    e.Graphics.DrawRectangle(p, BorderWidth / 2, BorderWidth / 2, ClientSize.Width - BorderWidth, ClientSize.Height - BorderWidth);
        }

        #region Megjelenítés

        /// <summary>Shows the form, sliding it in from the side given by Megjelenites when animalt is set.</summary>
        public void Show(bool animalt)
        {
            if (!animalt) { Show(); return; }
            Point cel = Location;
            Location = KulsoPont(cel, Megjelenites);
            Show();
            Csusztat(Location, cel);
        }

        /// <summary>Slides the form out towards the given side, then closes it.</summary>
        public void Close(MegjelenitesiMod mod)
        {
            Point eredeti = Location;
            if (Visible && !IsDisposed) Csusztat(eredeti, KulsoPont(eredeti, mod));
            Close();
            if (!IsDisposed && Visible) Location = eredeti;
        }

        /// <summary>Removes the form from the screen.</summary>
        public void Eltuntet()
        {
            Close(Megjelenites);
        }

        /// <summary>Returns once the form is closed or hidden, keeping the application responsive meanwhile.</summary>
        public void VarAmigKeszenlesz()
        {
            while (!IsDisposed && Visible)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Places a popup form in the middle of the main window and, when megjelenit is set,
        /// shows it from the given side.
        /// </summary>
        public static void PopupFormBeallitas(OsForm form, MegjelenitesiMod mod, bool animalt = true, bool megjelenit = true)
        {
            form.Megjelenites = mod;
            Form fo = Program.foForm;
            if (fo != null && !fo.IsDisposed && form.MdiParent == null)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.MdiParent = fo;
                Size kliens = fo.ClientSize;
                form.Location = new Point(Math.Max(0, (kliens.Width - form.Width) / 2), Math.Max(0, (kliens.Height - form.Height) / 2));
            }
            if (megjelenit)
            {
                form.Show(animalt);
                form.BringToFront();
                form.Activate();
            }
        }

        Point KulsoPont(Point p, MegjelenitesiMod mod)
        {
            Size ter = MdiParent != null ? MdiParent.ClientSize : Screen.PrimaryScreen.WorkingArea.Size;
            switch (mod)
            {
                case MegjelenitesiMod.Lentrol: return new Point(p.X, ter.Height);
                case MegjelenitesiMod.Fentrol: return new Point(p.X, -Height);
                case MegjelenitesiMod.Jobbrol: return new Point(ter.Width, p.Y);
                default: return new Point(-Width, p.Y);
            }
        }

        void Csusztat(Point honnan, Point hova)
        {
            AnimacioFolyamatban = true;
            try
            {
                const int lepes = 8;
                for (int i = 1; i <= lepes && !IsDisposed; i++)
                {
                    Location = new Point(honnan.X + (hova.X - honnan.X) * i / lepes, honnan.Y + (hova.Y - honnan.Y) * i / lepes);
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            finally { AnimacioFolyamatban = false; }
        }

        #endregion

        #region Billentyűkezelés

        /// <summary>True for controls that take typed text, where letter shortcuts must not fire.</summary>
        public bool EzTextBoxJellegu(Control c)
        {
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) c = ((ContainerControl)c).ActiveControl;
            return c is TextBoxBase || c is ComboBox || (c is DataGridView && ((DataGridView)c).IsCurrentCellInEditMode);
        }

        static bool Nyom(Button b)
        {
            if (b == null || !b.Enabled || !b.Visible) return false;
            b.PerformClick();
            return true;
        }

        /// <summary>Esc, Enter, Ctrl+Enter and PgUp/PgDn for the buttons and tab control set on the form.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (BillentyukezelesOsFormon)
            {
                switch (keyData)
                {
                    case Keys.Escape: if (Nyom(EscGomb)) return true; break;
                    case Keys.Control | Keys.Enter: if (Nyom(CtrlEnterGomb)) return true; break;
                    case Keys.Enter:
                        if (!(ActiveControl is Button) && Nyom(EnterGomb)) return true;
                        if (EzTextBoxJellegu(ActiveControl) && !(ActiveControl is IDataGridViewEditingControl) && !(ActiveControl is DataGridView)
                            && !(ActiveControl is TextBoxBase && ((TextBoxBase)ActiveControl).Multiline))
                        {
                            SelectNextControl(ActiveControl, true, true, true, true);
                            return true;
                        }
                        break;
                    case Keys.PageDown:
                    case Keys.PageUp:
                        if (FoTabControl != null && FoTabControl.TabCount > 0)
                        {
                            int i = FoTabControl.SelectedIndex + (keyData == Keys.PageDown ? 1 : -1);
                            FoTabControl.SelectedIndex = Math.Max(0, Math.Min(FoTabControl.TabCount - 1, i));
                            return true;
                        }
                        break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Letter shortcuts: T (törlés), N (nyomtatás), M (módosítás), with Ctrl for the Ctrl buttons.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (BillentyukezelesOsFormon && !e.Alt)
            {
                bool szoveg = EzTextBoxJellegu(ActiveControl);
                Button b = null;
                if (e.KeyCode == Keys.T) b = e.Control ? CtrlTorlesGomb : szoveg ? null : TorlesGomb;
                else if (e.KeyCode == Keys.N) b = e.Control ? CtrlNyomtatGomb : szoveg ? null : NyomtatGomb;
                else if (e.KeyCode == Keys.M && !e.Control && !szoveg) b = ModositGomb;
                if (Nyom(b)) e.Handled = e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>Every text box under szulo selects its whole text when entered (once the window is shown), so typing replaces it.</summary>
        public void AltalanosEventekBeallitasa(Control szulo)
        {
            foreach (Control c in szulo.Controls)
            {
                if (c is TextBoxBase) c.Enter += (s, e) => { if (IsHandleCreated) BeginInvoke((Action)((TextBoxBase)s).SelectAll); };
                AltalanosEventekBeallitasa(c);
            }
        }

        /// <summary>The text-like control having the focus is shown with a highlighted background.</summary>
        public void AktivBoxEventekBeallitasa()
        {
            AktivBox(this);
        }

        void AktivBox(Control szulo)
        {
            foreach (Control c in szulo.Controls)
            {
                if (c is TextBoxBase || c is ComboBox)
                {
                    Color eredeti = c.BackColor;
                    c.Enter += (s, e) => { eredeti = c.BackColor; c.BackColor = Color.LightYellow; };
                    c.Leave += (s, e) => c.BackColor = eredeti;
                }
                AktivBox(c);
            }
        }

        #endregion

        #region Ellenőrzés

        /// <summary>Runs the Validating and Validated events of one control.</summary>
        public void ValidateControl(Control c)
        {
            BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
            CancelEventArgs e = new CancelEventArgs();
            typeof(Control).GetMethod("OnValidating", bf).Invoke(c, new object[] { e });
            if (!e.Cancel) typeof(Control).GetMethod("OnValidated", bf).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Validates every control inside the given container.</summary>
        public void ValidateChildren(Control szulo)
        {
            foreach (Control c in szulo.Controls)
            {
                ValidateControl(c);
                ValidateChildren(c);
            }
        }

        /// <summary>
        /// True when no control under szulo has an error in ep; otherwise the first faulty control
        /// (in tab order) is returned in hibas.
        /// </summary>
        public bool VaneHiba(Control szulo, ErrorProvider ep, out Control hibas)
        {
            foreach (Control c in szulo.Controls.Cast<Control>().OrderBy(x => x.TabIndex))
            {
                // A tab page can't host an error icon (Mono throws when asked for its error).
                if (!(c is TabPage) && !string.IsNullOrEmpty(ep.GetError(c))) { hibas = c; return false; }
                if (!VaneHiba(c, ep, out hibas)) return false;
            }
            hibas = null;
            return true;
        }

        /// <summary>Brings the faulty control into view, focuses it and shows its error next to it.</summary>
        public void HibasKontrolKezeles(Control c)
        {
            if (c == null) return;
            for (Control p = c.Parent; p != null; p = p.Parent)
                if (p is TabPage && p.Parent is TabControl) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            c.Focus();
            errorProviderAll.SetErrorToolTip(c, errorProviderAll.GetError(c));
        }

        /// <summary>
        /// Checks a yyyy.MM.dd date box and returns its date, or DateTime.MinValue when it is empty
        /// or invalid. lehetUres allows an empty box; hibaJelzes puts the result on ep.
        /// </summary>
        public static DateTime DatumValidalas(MaskedTextBox box, ErrorProvider ep, bool lehetUres = false, bool hibaJelzes = true)
        {
            string hiba = "";
            DateTime? d = DatumDBFormara(box.Text);
            if (d == null)
            {
                if (!Ures(box.Text)) hiba = "Hibás dátum!";
                else if (!lehetUres) hiba = "A dátum megadása kötelező!";
            }
            if (hibaJelzes) ep.SetError(box, hiba);
            return d ?? DateTime.MinValue;
        }

        /// <summary>
        /// Marks the from/to pair when the start is later than the end; the mark goes on the box
        /// being left (tol when tolOldal). Without ep the form's own error provider is used.
        /// </summary>
        public static void TolIgDatumEllenorzes(MaskedTextBox tol, MaskedTextBox ig, bool tolOldal = false, ErrorProvider ep = null)
        {
            ep = ep ?? (tol.FindForm() as OsForm)?.errorProviderAll;
            if (ep == null) return;
            const string hiba = "A kezdő dátum nem lehet későbbi a záró dátumnál!";
            MaskedTextBox box = tolOldal ? tol : ig;
            DateTime? t = DatumDBFormara(tol.Text), i = DatumDBFormara(ig.Text);
            if (t != null && i != null && t > i) ep.SetError(box, hiba);
            else if (ep.GetError(box) == hiba) ep.SetError(box, "");
        }

        /// <summary>The date in a yyyy.MM.dd box, or null when it is empty or not a valid date.</summary>
        public static DateTime? DatumDBFormara(string szoveg)
        {
            DateTime d;
            if (Ures(szoveg)) return null;
            return DateTime.TryParseExact(szoveg.Replace(" ", "").TrimEnd('.'), new[] { "yyyy.MM.dd", "yyyy.M.d", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
        }

        static bool Ures(string szoveg)
        {
            return (szoveg ?? "").Replace(".", "").Replace("-", "").Trim() == "";
        }

        #endregion
    }
}
