using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;

namespace Ber.Tests
{
    static partial class Alap
    {
        /// <summary>A menet közben magától bezárt modális ablakok szövege és az üzenetsor kivételei.</summary>
        public static readonly List<string> Parbeszedek = new List<string>();
        static Timer zaro;
        /// <summary>Amíg egy PdfMentes él, a mentés ablakát az tölti ki: a ParbeszedZaro nem zárja be előle.</summary>
        static bool mentesben;

        /// <summary>Bezár minden felbukkanó modális ablakot (üzenetet; az indulóképet nem, az magától zárul), ahogy a felhasználó az Esc-kel; a szövegük a Parbeszedek-be kerül.</summary>
        public static void ParbeszedZaro()
        {
            if (zaro != null) return;
            Application.ThreadException += (s, e) => Parbeszedek.Add("Kivétel: " + e.Exception);
            zaro = new Timer { Interval = 150 };
            zaro.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !(f is LogoForm) && !(mentesben && f.Text == "Save As")).ToList())
                {
                    Parbeszedek.Add(f.Text + ": " + string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
                    f.Close();
                }
            };
            zaro.Start();
        }

        /// <summary>Amíg él, a cim című bekérő ablakba beírja a szöveget és OK-t nyom; közben a ParbeszedZaro nem zár be semmit.</summary>
        public static IDisposable Beir(string cim, string szoveg)
        {
            zaro?.Stop();
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Text == cim);
                if (f == null) return;
                f.Controls.OfType<TextBox>().First().Text = szoveg;
                Gomb(f, "OK").PerformClick();
                t.Dispose();
            };
            t.Disposed += (s, e) => zaro?.Start();
            t.Start();
            return t;
        }

        /// <summary>Elindítja a főablakot, ahogy Program.Main, és belép az ügyfélbe (üres vazon: csak a főmenü).</summary>
        public static void Belepes(string vazon, string nev)
        {
            Adatbazis();
            if (vazon != "") Ugyfel(vazon, nev);
            ParbeszedZaro();
            // A main window left by an earlier test may stand in a company menu, or its selector may list the clients
            // of before: every entry starts the main window anew.
            if (Program.foForm != null && !Program.foForm.IsDisposed)
                Kilepes();
            if (Program.foForm == null || Program.foForm.IsDisposed)
            {
                Program.foForm = new FoForm();
                Program.foForm.Show();
            }
            Var(() => Nyitott<UgyfelKivalasztForm>() != null && Nyitott<UgyfelKivalasztForm>().Visible);
            if (vazon == "") return;
            UgyfelKivalasztForm valaszto = Nyitott<UgyfelKivalasztForm>();
            valaszto.Controls.OfType<ListBox>().First().SelectedValue = vazon;
            Gomb(valaszto, "Belépés").PerformClick();
            Var(() => DB.vallalat != null && DB.vallalat.VAzon == vazon && Program.foForm.menuForm != null && Program.foForm.menuForm.Visible);
        }

        /// <summary>
        /// Egy szerkeszthető lista aktuális sorába írja az oszlopok értékét, ahogy a felhasználó: a szöveget begépelve, a
        /// jelölőnégyzetet bejelölve. A sor adatát adja.
        /// </summary>
        public static object SorKitoltes(KeretForm f, params object[] oszlopErtek)
        {
            DataGridView g = Vezerlok<DataGridView>(f).First();
            for (int i = 0; i < oszlopErtek.Length; i += 2)
            {
                g.CurrentCell = g.CurrentRow.Cells[(string)oszlopErtek[i]];
                if (oszlopErtek[i + 1] is string && g.BeginEdit(true)) g.EditingControl.Text = (string)oszlopErtek[i + 1];
                else g.CurrentCell.Value = oszlopErtek[i + 1];
                g.EndEdit();
            }
            return g.CurrentRow.DataBoundItem;
        }

        public static void Kilepes()
        {
            Program.foForm.mindenkeppenBezar = true;
            Program.foForm.Close();
            Var(() => Program.foForm.IsDisposed, 5);
        }
    }
}
