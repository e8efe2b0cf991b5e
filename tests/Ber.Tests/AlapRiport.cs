using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;

namespace Ber.Tests
{
    static partial class Alap
    {
        public static IEnumerable<T> Vezerlok<T>(Control c) where T : Control
        {
            return c.Controls.OfType<T>().Concat(c.Controls.Cast<Control>().SelectMany(Vezerlok<T>));
        }

        /// <summary>
        /// Hó végi számfejtés a jogviszonyra a honap hónapra, ahogy a "Hó végi számfejtés" listájából az "Új" gomb,
        /// a kifizetés napja és a Mentés teszi; a mentett számfejtést adja vissza.
        /// </summary>
        public static SZAMFEJT HoVegiSzamfejtes(JOGVISZONY j, int honap = 9)
        {
            Globalis.AktualisHonapInt = honap;
            SzamfejtettListaForm lista = new SzamfejtettListaForm(Szamfejtes.Tipus.Alkalmazott, false);
            lista.Show();
            Vezerlok<ListaUserControl>(lista).First().KivalasztottAzon = j.JOGAZON.ToString();
            using (Felel(s => "OK"))
            {
                Gomb(lista, "Új").PerformClick();
                SzamfejtesAlkalmazottForm form = Nyitott<SzamfejtesAlkalmazottForm>();
                Button mentes = Gomb(form, "Mentés");
                Var(() => mentes.Enabled);
                Vezerlok<MaskedTextBox>(form).First().Text = Globalis.SzamfejtesiEvInt + "." + (honap + 1).ToString("00") + ".05";
                mentes.PerformClick();
                Var(() => form.IsDisposed);
            }
            lista.Close();
            return DB.PellaLorBer.SZAMFEJT.Where(sz => sz.JOGAZON == j.JOGAZON && !sz.HOKOZI).OrderByDescending(sz => sz.SZAMFAZON).First();
        }
    

        /// <summary>
        /// Amíg él: a riport-paraméter ablakot jóváhagyja, a nyomtatási beállításban a PDF-mentést választja (osszefuz:
        /// egy állományba fűzve; jelszo: jelszavas védelemmel), a mentés ablakába a pdf nevet írja.
        /// </summary>
        public static IDisposable PdfMentes(string pdf, bool osszefuz = false, string jelszo = null)
        {
            File.Delete(pdf);
            int proba = 0;
            bool bent = false;
            Timer t = new Timer { Interval = 10 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Enabled).ToList())
                    if (f is RiportParameterForm) Gomb(f, "OK").PerformClick();
                    else if (f is NyomtatasBeallitasForm && !bent)
                    {
                        // Ha a mentés ablaka nem jött létre vagy bezárult, harmadszorra a Mégsem, hogy a teszt ne akadjon el.
                        if (++proba > 3) { Gomb(f, "Mégsem").PerformClick(); continue; }
                        Vezerlok<RadioButton>(f).First(r => r.Text.StartsWith("Mentés PDF")).Checked = true;
                        foreach (CheckBox c in Vezerlok<CheckBox>(f))
                            c.Checked = osszefuz && c.Text.StartsWith("Összefűzés") || jelszo != null && c.Text.StartsWith("A PDF dokumentum jelszavas");
                        foreach (TextBox x in Vezerlok<TextBox>(f))
                            x.Text = jelszo ?? "";
                        // Az üzenetsorból nyomja meg, hogy a mentés ablaka alatt is járjon ez az időzítő.
                        bent = true;
                        f.BeginInvoke((Action)(() => { Gomb(f, "Nyomtatás/Mentés").PerformClick(); bent = false; }));
                    }
                    else if (f.Modal && f.Text == "Save As")
                    {
                        Vezerlok<ComboBox>(f).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = pdf;
                        Gomb(f, "Save").PerformClick();
                    }
            };
            mentesben = true;
            t.Disposed += (s, e) => mentesben = false;
            t.Start();
            return t;
        }

        /// <summary>A riport (vagy a PDF szövege) "mező: érték" sorai; a számok tagolása szóközzel.</summary>
        public static Dictionary<string, string> Mezok(string szoveg)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (string sor in szoveg.Replace('\u00a0', ' ').Split('\n').Where(x => x.Contains(": ")))
                d[sor.Substring(0, sor.IndexOf(": ")).Trim()] = sor.Substring(sor.IndexOf(": ") + 2).Trim();
            return d;
        }

        public static string PdfSzoveg(string pdf)
        {
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            return p.StandardOutput.ReadToEnd();
        }
    }
}
