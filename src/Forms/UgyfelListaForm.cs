using System.Linq;
using Ber.Adatbazis;

namespace Ber
{
    /// <summary>
    /// Ügyféltörzs: az ügyfelek listája. Új ügyfél és módosítás a cégadatok képernyőjén; bezáráskor
    /// a kiválasztott ügyfél azonosítóját adja vissza.
    /// </summary>
    public class UgyfelListaForm : KeretForm
    {
        public delegate void BezarasEventHandler(string VAzon);
        public event BezarasEventHandler BezarasEvent;

        public string AktualisVAzon
        {
            get { return AktualisSor == null ? "" : ((VALLAL)AktualisSor).VAzon; }
            set { SorKivalasztasa(v => ((VALLAL)v).VAzon == value); }
        }

        public UgyfelListaForm() : base("Ügyféltörzs", Ugyfelek())
        {
            Width = 900;
            Gomb("Módosítás", (s, e) => CegTorzs(AktualisVAzon));
            Gomb("Új ügyfél", (s, e) => CegTorzs(""));
            GridView.CellDoubleClick += (s, e) => CegTorzs(AktualisVAzon);
        }

        private static System.Collections.IList Ugyfelek()
        {
            return DB.PellaLorBer.VALLAL.Where(v => v.VAzon != DB.PeldaCegVAzon).OrderBy(v => v.VAzon).ToList();
        }

        /// <summary>Opens the company data of VAzon ("" for a new client) in place of the list, which comes back refreshed.</summary>
        private void CegTorzs(string VAzon)
        {
            CegTorzsForm f = new CegTorzsForm();
            f.CegTorzsAktualisVAzon = VAzon;
            f.BezarEvent += () =>
            {
                f.Eltuntet();
                GridView.DataSource = Ugyfelek();
                AktualisVAzon = VAzon;
                Show();
            };
            Hide();
            PopupFormBeallitas(f, Megjelenites);
        }

        protected override void BezarasEsemeny()
        {
            if (BezarasEvent != null)
                BezarasEvent(AktualisVAzon);
        }
    }
}
