using System;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// A bejelentkezett felhasználó. Login is needed once any user is recorded (Felhasznalo
    /// table); until then everybody works as administrator under the operating-system user name.
    /// </summary>
    class FelhasznaloKezelo
    {
        /// <summary>The JogosultsagCsoport of administrators.</summary>
        public const string AdminCsoport = "Admin";

        private Felhasznalo felhasznalo;

        public string Nev { get; private set; } = Environment.UserName;

        public bool KellBeleptetes()
        {
            return Adatbazis.DB.PellaLorBer.Felhasznalo.Any();
        }

        public bool Belepes(string nev, string jelszo)
        {
            Felhasznalo f = Adatbazis.DB.PellaLorBer.Felhasznalo.FirstOrDefault(u => u.FelhasznaloNev == nev && u.Jelszo == jelszo);
            if (f == null)
                return false;
            felhasznalo = f;
            Nev = f.FelhasznaloNev;
            return true;
        }

        public bool Admin()
        {
            return felhasznalo == null || felhasznalo.JogosultsagCsoport == AdminCsoport;
        }
    }
}
