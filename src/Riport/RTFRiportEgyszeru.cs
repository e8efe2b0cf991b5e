/*
 * Fills a fixed set of named fields for an RTF report. The company fields are always filled. The
 * person's fields come from the employment whose JOGAZON matches the identifier given to the
 * constructor.
 */
using System;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// An RTF document about one employment: the person's and the company's data are filled in by
    /// Letrehoz, anything else the caller adds with MezoHozzaad.
    /// </summary>
    public class RTFRiportEgyszeru : RTFRiportAlap
    {
        private int JogAzon;

        public RTFRiportEgyszeru(string riportFileNev, int jogAzon)
        {
            RiportFileNev = riportFileNev;
            JogAzon = jogAzon;
        }

        public override void Letrehoz()
        {
            // FirstOrDefault gives null when no employment matches. The company fields and the
            // date are added before the early return, so such a document carries only those.
            JOGVISZONY jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            vallalat = Adatbazis.DB.vallalat;
            MezoHozzaad("CEGNEV", vallalat.VNEV);
            MezoHozzaad("CEGCIM", Segedeszkoz.TeljesCim(vallalat));
            MezoHozzaad("CEGADOSZAM", Segedeszkoz.AdoszamFormazasa(vallalat.ADOSZAM));
            MezoHozzaad("DATUM", DateTime.Today.ToString("yyyy.MM.dd."));
            if (jogviszony == null)
                return;
            // szemely and every field below are set only when a matching employment was found.
            szemely = jogviszony.SZEMELY;
            MezoHozzaad("NEV", Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani));
            MezoHozzaad("SZULETESI_NEV", Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Szuletesi));
            MezoHozzaad("ANYJA_NEVE", Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Anyja));
            MezoHozzaad("SZULETESI_HELY", szemely.SZULHELY);
            MezoHozzaad("SZULETESI_IDO", szemely.SZULIDO.toStringSpecHu(true));
            MezoHozzaad("ADOAZON", szemely.ADOAZON);
            MezoHozzaad("TAJ", Segedeszkoz.TAJFormazas(szemely.TAJ));
            MezoHozzaad("LAKCIM", Segedeszkoz.TeljesCim(szemely));
        }
    }
}
