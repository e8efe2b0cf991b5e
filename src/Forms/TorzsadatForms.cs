/*
 * Defines the list-and-edit screens for the master data tables. Each one is a KeretForm built from
 * a title and a list sorted by that table's code column. Every constructor first materializes its
 * query with ToList. It then calls Szerkesztheto with the entity set, an optional lambda that
 * receives an entity, and column names. The renamed Bezar events only forward handlers to the
 * inherited BezarEvent, so subscribing under either name attaches the same handler. The popup flag
 * changes behaviour only in EgyebJuttatasokForm.
 */
using System.Linq;
using Ber.Adatbazis;

namespace Ber
{
    // A törzsadatok listái. A bool paraméter (popup) azt jelzi, hogy a képernyő egy számfejtésből
    // nyílik választásra; a lista ugyanaz.

    /// <summary>Pótlék jogcímek.</summary>
    public class BerpotlekokForm : KeretForm
    {
        /// <summary>
        /// Add and remove pass straight to the inherited BezarEvent, so this event has no
        /// invocation list of its own; the sibling forms follow the same pattern.
        /// </summary>
        public event BezarEventHandler BerPotlekokBezarEvent { add { BezarEvent += value; } remove { BezarEvent -= value; } }

        /// <summary>
        /// ToList runs the query here, sorted by POTAZON, so the base constructor receives a fixed
        /// list rather than a query.
        /// </summary>
        public BerpotlekokForm(bool popup) : base("Pótlék jogcímek", DB.PellaLorBer.POTLEK.OrderBy(p => p.POTAZON).ToList())
        {
            // Null is passed for the lambda, so nothing extra is done to the entity.
            Szerkesztheto(DB.PellaLorBer.POTLEK, null, "POTNEV", "POTMOD");
        }
    }

    /// <summary>Nem rendszeres jövedelmek jogcímei.</summary>
    public class NemRendszeresForm : KeretForm
    {
        public event BezarEventHandler NemRendszeresBezarEvent { add { BezarEvent += value; } remove { BezarEvent -= value; } }

        public NemRendszeresForm(bool popup) : base("Nem rendszeres jogcímek", DB.PellaLorBer.NemRend.OrderBy(n => n.NEMRAZ).ToList())
        {
            Szerkesztheto(DB.PellaLorBer.NemRend, null, "NEMRNEV", "NEMRJELL");
        }
    }

    /// <summary>Egyéb juttatások; AktualisEgyebJutAzon a kiválasztott juttatás azonosítója.</summary>
    public class EgyebJuttatasokForm : KeretForm
    {
        public event BezarEventHandler EgyebJuttatasokBezarEvent { add { BezarEvent += value; } remove { BezarEvent -= value; } }

        public int AktualisEgyebJutAzon
        {
            // Returns -1 when no row is current; otherwise the cast relies on the list passed to
            // the base containing only EGYEBJUT entities.
            get { return AktualisSor == null ? -1 : ((EGYEBJUT)AktualisSor).EGYEBAZ; }
            // Selection matches on EGYEBAZ, not on list position.
            set { SorKivalasztasa(j => ((EGYEBJUT)j).EGYEBAZ == value); }
        }

        public EgyebJuttatasokForm(bool popup) : base("Egyéb juttatások", DB.PellaLorBer.EGYEBJUT.OrderBy(j => j.EGYEBAZ).ToList())
        {
            Szerkesztheto(DB.PellaLorBer.EGYEBJUT, null, "EGYEBNEV", "SzamitasiMod");
            // Only in popup mode does the form get a Kiválasztás button, made the Enter button,
            // which calls Bezar.
            if (popup)
                EnterGomb = Gomb("Kiválasztás", (s, e) => Bezar());
        }
    }

    /// <summary>Levonás jogcímek; cégesen csak az aktuális cég saját jogcímei.</summary>
    public class LevonasokForm : KeretForm
    {
        public event BezarEventHandler LevonasokBezarEvent { add { BezarEvent += value; } remove { BezarEvent -= value; } }

        /// <summary>
        /// With ceges false the Where condition is always true and every deduction is listed; with
        /// ceges true only rows whose VAzon equals Globalis.AktualisVAzon at construction time are
        /// listed.
        /// </summary>
        public LevonasokForm(bool popup, bool ceges)
            : base("Levonás jogcímek", DB.PellaLorBer.Levonas.Where(l => !ceges || l.VAzon == Globalis.AktualisVAzon).OrderBy(l => l.LEVAZON).ToList())
        {
            // When ceges is true the lambda stamps the entity with the current company's VAzon,
            // matching the filter used for the list; otherwise VAzon is left as it is.
            Szerkesztheto(DB.PellaLorBer.Levonas, l => { if (ceges) l.VAzon = Globalis.AktualisVAzon; }, "LEVNEV", "BRUNET");
        }
    }

    /// <summary>TB ellátás jogcímek.</summary>
    public class TBellatasokForm : KeretForm
    {
        public event BezarEventHandler TBellatasokBezarEvent { add { BezarEvent += value; } remove { BezarEvent -= value; } }

        public TBellatasokForm(bool popup) : base("TB ellátás jogcímek", DB.PellaLorBer.TBELLATAS.OrderBy(t => t.ELLAZON).ToList())
        {
            Szerkesztheto(DB.PellaLorBer.TBELLATAS, null, "ELLNEV", "ELLADO");
        }
    }

    /// <summary>Biztosítók adatai.</summary>
    public class BiztositokForm : KeretForm
    {
        public BiztositokForm(bool popup) : base("Biztosítók adatai", DB.PellaLorBer.Biztosito.OrderBy(b => b.Azon).ToList())
        {
            Szerkesztheto(DB.PellaLorBer.Biztosito, null, "Nev");
        }
    }

    /// <summary>Jegybanki alapkamat időszakonként.</summary>
    public class JegybankiAlapkamatForm : KeretForm
    {
        /// <summary>
        /// No column names are passed to Szerkesztheto here, unlike the other forms.
        /// </summary>
        public JegybankiAlapkamatForm() : base("Jegybanki alapkamat", DB.PellaLorBer.JegybankiAlapKamat.OrderBy(k => k.Datumig).ToList())
        {
            Szerkesztheto(DB.PellaLorBer.JegybankiAlapKamat, null);
        }
    }

    public class EUROArfolyamForm : KeretForm
    {
        /// <summary>
        /// Only a title reaches the base: no list and no Szerkesztheto call.
        /// </summary>
        public EUROArfolyamForm() : base("Euró árfolyam") { }
    }

    /// <summary>Az aktuális cég költséghelyei.</summary>
    public class KoltseghelyekForm : KeretForm
    {
        /// <summary>
        /// The list comes from the current company's KTGHELY collection on DB.vallalat, ordered by
        /// Kod.
        /// </summary>
        public KoltseghelyekForm() : base("Költséghelyek", DB.vallalat.KTGHELY.OrderBy(k => k.Kod).ToList())
        {
            // The lambda adds the entity it receives to DB.vallalat.KTGHELY, which links it to the
            // current company through that navigation collection.
            Szerkesztheto(DB.PellaLorBer.KTGHELY, k => DB.vallalat.KTGHELY.Add(k), "Kod", "KTGNEV");
        }
    }
}
