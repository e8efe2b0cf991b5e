/*
 * Shared helpers for UI tests that open the program's database once and create a client from the
 * sample company's calendar and posting rows. They also drive WinForms screens by pumping the
 * message loop and finding forms and buttons. Parallel runs are switched off for the assembly
 * because every test shares this static context, the global state and the open forms.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Ber;
using Ber.Adatbazis;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Ber.Tests
{
    /// <summary>Közös lépések: az adatbázis a Program indításának módján, ügyfél felvétele, az üzenetsor pörgetése.</summary>
    static partial class Alap
    {
        public static void Adatbazis()
        {
            // Authorization and the context reset happen only while DB.PellaLorBer is null, so
            // later calls reuse the same context.
            if (DB.PellaLorBer == null)
            {
                Globalis.Tulajdonos.Authorizal(Globalis.LicenszSorszam);
                DB.AdatbazisContextReset(ref DB.PellaLorBer);
            }
        }

        /// <summary>Új ügyfél a mintacég naptárával és könyvelési számláival, ahogy a program új ügyfélnél teszi.</summary>
        public static VALLAL Ugyfel(string vazon, string nev)
        {
            Adatbazis();
            VALLAL v = DB.PellaLorBer.VALLAL.FirstOrDefault(x => x.VAzon == vazon);
            // An existing client is returned unchanged, so a second call with the same VAzon
            // duplicates neither the client nor its cloned rows.
            if (v != null) return v;
            v = new VALLAL { VAzon = vazon, VNEV = nev };
            DB.PellaLorBer.AddToVALLAL(v);
            // The key column is VAzon in NAPTAR but Vazon in KontirElemAdat, so the third argument
            // must match each table.
            DB.SorokKlonozasa(DB.PellaLorBer.NAPTAR.Where(t => t.VAzon == DB.PeldaCegVAzon), vazon, "VAzon");
            DB.SorokKlonozasa(DB.PellaLorBer.KontirElemAdat.Where(t => t.Vazon == DB.PeldaCegVAzon), vazon, "Vazon");
            DB.SaveDB();
            return v;
        }

        /// <summary>Pörgeti az üzenetsort, amíg a feltétel teljesül (legfeljebb mp másodpercig).</summary>
        public static bool Var(Func<bool> feltetel, int mp = 20)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!feltetel())
            {
                // On timeout it returns false instead of throwing.
                if (sw.Elapsed.TotalSeconds > mp) return false;
                // Pumping messages lets form loads, clicks and WinForms timers, such as the one in
                // Felel, run on this thread while waiting.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public static T Nyitott<T>() where T : Form
        {
            // Of the open forms of type T, the most recently opened one, or null.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        public static Button Gomb(Control c, string szoveg)
        {
            // Depth-first in Controls order, so the first button whose text starts with szoveg
            // wins; an empty szoveg matches any button.
            foreach (Control g in c.Controls)
            {
                if (g is Button && g.Text.StartsWith(szoveg)) return (Button)g;
                Button b = Gomb(g, szoveg);
                if (b != null) return b;
            }
            return null;
        }
    }
}
