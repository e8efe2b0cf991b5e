/*
 * Splash window showing the program name, the payroll year, and the licence holder's name and
 * program type. It closes on a click of the text or after two seconds.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Induló kép: a program neve, éve és a licenc tulajdonosa; kattintásra vagy 2 mp után bezárul.</summary>
    public class LogoForm : Form
    {
        public LogoForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(420, 200);
            BackColor = Color.White;
            Label felirat = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 14f, FontStyle.Bold),
                Text = "Bérszámfejtés " + Globalis.szamfejtesiEv + "\n\n" + Globalis.Tulajdonos.Nev + "\n" + Globalis.Tulajdonos.ProgramTipusa };
            felirat.Click += (s, e) => Close();
            Controls.Add(felirat);
            Timer idozito = new Timer { Interval = 2000 };
            idozito.Tick += (s, e) => { idozito.Stop(); Close(); };
            // The timer starts only once the form is on screen, so the two seconds count from
            // display. It stops before Close so it fires only once, and the closed form disposes
            // it.
            Shown += (s, e) => idozito.Start();
            FormClosed += (s, e) => idozito.Dispose();
        }
    }
}
