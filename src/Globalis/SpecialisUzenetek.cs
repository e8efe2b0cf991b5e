namespace Ber
{
    /// <summary>
    /// Egyszeri, verzióhoz kötött üzenetek és adatbázis-javítások helye. This version has no such
    /// message or repair, so each entry point is empty.
    /// </summary>
    static class SpecialisUzenetek
    {
        /// <summary>Cégfüggetlen üzenetek, induláskor egyszer.</summary>
        public static void CegfuggetlenUzenetek()
        {
        }

        /// <summary>Üzenetek a cégbe lépéskor, bejelentkezésenként egyszer.</summary>
        public static void Uzenetek()
        {
        }

        public static void DBRep2()
        {
        }

        public static void DBRep3()
        {
        }
    }
}
