using System;
using System.Linq;
using Ber.Adatbazis;

namespace Ber.Tests
{
    static partial class Alap
    {
        /// <summary>
        /// Az ügyfél (vazon) egy személye egy jelleg jellegű jogviszonnyal: az alkalmazotti jogviszony, amit a
        /// jogviszony-törzsben a jelleg és a beallit mezői átírnak. A jogviszonyt adja vissza.
        /// </summary>
        public static JOGVISZONY Jogviszony(string vazon, string jelleg, Action<JOGVISZONY> beallit = null)
        {
            JOGVISZONY j = Alkalmazott(vazon);
            j.FoglalkozasJellege = jelleg;
            beallit?.Invoke(j);
            DB.SaveDB(true);
            return j;
        }

        /// <summary>Az összevonandó, pénzbeli, járulék- és szochóköteles egyéb juttatás (6001) a törzsben.</summary>
        public static EGYEBJUT OsszevonandoJuttatas()
        {
            return Juttatas(new EGYEBJUT { EGYEBAZ = 6001, EGYEBNEV = "Megbízási díj", SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1, NYJKOT = true,
                SZOCHOKOT = true, SzochjJuttatasokUtaniMunkaltatoKoteles = false, SzochjMaganszemelyKoteles = false, KifizetendoOsszegben = true,
                MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
        }

        /// <summary>A nem összevonandó, pénzbeli, 15% SZJA-jú, járulék- és szochómentes egyéb juttatás (6002) a törzsben.</summary>
        public static EGYEBJUT NemOsszevonandoJuttatas()
        {
            return Juttatas(new EGYEBJUT { EGYEBAZ = 6002, EGYEBNEV = "Nem összevonandó jövedelem", SzamitasiMod = Allando.EgyebjutSzamitasiMod.NemOsszevon2,
                SZJAMerteke = 15, NYJKOT = false, SZOCHOKOT = false, SzochjJuttatasokUtaniMunkaltatoKoteles = false, SzochjMaganszemelyKoteles = false,
                KifizetendoOsszegben = true, MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
        }

        /// <summary>Az uj kódjú (EGYEBAZ) egyéb juttatás a törzsben: a már meglévő, vagy uj, felvéve.</summary>
        public static EGYEBJUT Juttatas(EGYEBJUT uj)
        {
            Adatbazis();
            EGYEBJUT e = DB.PellaLorBer.EGYEBJUT.FirstOrDefault(x => x.EGYEBAZ == uj.EGYEBAZ);
            if (e != null) return e;
            DB.PellaLorBer.AddToEGYEBJUT(uj);
            DB.SaveDB(true);
            return uj;
        }
    }
}
