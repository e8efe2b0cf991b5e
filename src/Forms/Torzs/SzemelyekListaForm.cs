/*
 * Lists the current client's persons sorted by full name and opens the chosen one, or a new one
 * for id 0, in SzemelyTorzsForm. While that form is open the list is hidden. When it closes, the
 * list reloads and selects the person just edited.
 */
using System.Linq;
using ClassExtensions;
using Ber.Adatbazis;

namespace Ber
{
    /// <summary>Személytörzs: az aktuális ügyfél személyei; új személy és módosítás a személytörzs képernyőn.</summary>
    public class SzemelyekListaForm : KeretForm
    {
        /// <summary>
        /// Subscribers are added straight to the base BezarEvent, so they fire when this list form
        /// closes.
        /// </summary>
        public event BezarEventHandler BezarasEvent { add { BezarEvent += value; } remove { BezarEvent -= value; } }

        /// <summary>One row of the list.</summary>
        public class Sor
        {
            public int Azonosito { get; set; }
            public string Nev { get; set; }
            public string Adoazonosito { get; set; }
            public string TAJ { get; set; }
            public string Szuletes { get; set; }
        }

        public SzemelyekListaForm() : base("Személytörzs", Szemelyek())
        {
            Width = 900;
            // With no selected row the id is null, and SzemelyTorzs then does nothing.
            Gomb("Módosítás", (s, e) => SzemelyTorzs((AktualisSor as Sor)?.Azonosito));
            Gomb("Új személy", (s, e) => SzemelyTorzs(0));
            GridView.CellDoubleClick += (s, e) => SzemelyTorzs((AktualisSor as Sor)?.Azonosito);
        }

        private static System.Collections.IList Szemelyek()
        {
            // ToList runs the query first, so TeljesNev and toStringSpecHu are applied in memory
            // and not inside the query.
            return DB.Szemelyek(false).ToList().Select(sz => new Sor { Azonosito = sz.SZEMELYAZ, Nev = Segedeszkoz.TeljesNev(sz), Adoazonosito = sz.ADOAZON,
                TAJ = sz.TAJ, Szuletes = sz.SZULIDO.toStringSpecHu() }).OrderBy(sz => sz.Nev).ToList();
        }

        /// <summary>Opens the person (0: a new one) in place of the list, which comes back refreshed.</summary>
        private void SzemelyTorzs(int? azon)
        {
            if (azon == null) return;
            SzemelyTorzsForm f = new SzemelyTorzsForm { AktualisSzemelyAzon = azon.Value };
            f.SzemelyTorzsBezarEvent += () =>
            {
                GridView.DataSource = Szemelyek();
                // AktualisSzemelyAzon is read when the form closes, not when it opens, and the
                // matching row is selected.
                SorKivalasztasa(sz => ((Sor)sz).Azonosito == f.AktualisSzemelyAzon);
                Show();
            };
            Hide();
            PopupFormBeallitas(f, Megjelenites);
        }
    }
}
