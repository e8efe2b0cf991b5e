using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace Ber
{
    /// <summary>Törzskódok cseréje adatátvételkor.</summary>
    public static class Visszatoltes
    {
        /// <summary>A régi törzskód és az új (null: a felhasználó nem rendelt hozzá újat).</summary>
        public class AzonCsere
        {
            public Allando.TorzsTipus Tipus { get; set; }
            public int cserelendoAzonosito { get; set; }
            public int? ujAzonosito { get; set; }
        }

        /// <summary>
        /// Felveszi a törzssort a törzs táblájába és visszaadja a kódját: a saját kódjával, ha az még szabad
        /// (a táblában és a lista új kódjai között), különben a legnagyobb foglalt kód utánival.
        /// </summary>
        public static int HozzaadTorzsBejegyzes(EntityObject sor, Allando.TorzsTipus tipus, List<AzonCsere> azonCsereLista)
        {
            string tabla, regiTabla, kodMezo;
            SorOsszehasonlito.TorzsInformacio(tipus, out tabla, out regiTabla, out kodMezo);
            var db = Adatbazis.DB.PellaLorBer;
            var foglalt = ((IEnumerable<EntityObject>)db.GetType().GetProperty(tabla).GetValue(db, null)).Select(e => SorOsszehasonlito.TorzsKod(e, tipus))
                .Concat(azonCsereLista.Where(a => a.Tipus == tipus && a.ujAzonosito != null).Select(a => a.ujAzonosito.Value)).ToList();
            int kod = SorOsszehasonlito.TorzsKod(sor, tipus);
            if (foglalt.Contains(kod))
            {
                kod = foglalt.Max() + 1;
                sor.GetType().GetProperty(kodMezo).SetValue(sor, kod, null);
            }
            db.AddObject(tabla, sor);
            return kod;
        }
    }
}
