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

        /// <summary>Bezár minden felbukkanó modális ablakot (üzenetet), ahogy a felhasználó az Esc-kel; a szövegük a Parbeszedek-be kerül.</summary>
        public static void ParbeszedZaro()
        {
            if (zaro != null) return;
            Application.ThreadException += (s, e) => Parbeszedek.Add("Kivétel: " + e.Exception);
            zaro = new Timer { Interval = 150 };
            zaro.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    Parbeszedek.Add(f.Text + ": " + string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
                    f.Close();
                }
            };
            zaro.Start();
        }

        /// <summary>Elindítja a főablakot, ahogy Program.Main, és belép az ügyfélbe (üres vazon: csak a főmenü).</summary>
        public static void Belepes(string vazon, string nev)
        {
            Adatbazis();
            if (vazon != "") Ugyfel(vazon, nev);
            ParbeszedZaro();
            if (Program.foForm == null || Program.foForm.IsDisposed)
            {
                Program.foForm = new FoForm();
                Program.foForm.Show();
            }
            Var(() => Nyitott<UgyfelKivalasztForm>() != null && Nyitott<UgyfelKivalasztForm>().Visible);
            if (vazon == "") return;
            UgyfelKivalasztForm valaszto = Nyitott<UgyfelKivalasztForm>();
            valaszto.Controls.OfType<ListBox>().First().SelectedValue = vazon;
            System.IO.File.AppendAllText("/tmp/t2/menu.log", "klikk\n"); //TMP
            Gomb(valaszto, "Belépés").PerformClick();
            System.IO.File.AppendAllText("/tmp/t2/menu.log", "klikkelt\n"); //TMP
            Var(() => DB.vallalat != null && DB.vallalat.VAzon == vazon && Program.foForm.menuForm != null && Program.foForm.menuForm.Visible);
        }

        public static void Kilepes()
        {
            Program.foForm.mindenkeppenBezar = true;
            Program.foForm.Close();
            Var(() => Program.foForm.IsDisposed, 5);
        }
    }
}
