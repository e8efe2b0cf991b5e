using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Ber.Adatbazis;

namespace Ber.Tests
{
    static partial class Alap
    {
        /// <summary>A jogviszony hó végi számfejtése a hónapra, ahogy a SzamfejtesAlkalmazottForm új számfejtésnél: új sor, Szamol, mentés.</summary>
        public static SZAMFEJT HoVegiSzamfejtes(JOGVISZONY j, int honap)
        {
            Globalis.AktualisHonapInt = honap;
            SZAMFEJT szDB = new SZAMFEJT { JOGAZON = j.JOGAZON, GyorsVAzon = Globalis.AktualisVAzon };
            DB.PellaLorBer.AddToSZAMFEJT(szDB);
            new SzamfejtesAlkalmazott(szDB, (short)honap, false).Szamol();
            DB.SaveDB();
            return szDB;
        }

        /// <summary>Az ÁNYK import mappába írt, az aktuális ügyfél és hónap kódú nyomtatványfájl a modell szerint beolvasva.</summary>
        public static nyomtatvanyok Nyomtatvanyfajl(string kod)
        {
            string f = Path.Combine(new CustomControls.ANYKControl().ImportMappa(), Segedeszkoz.SzamfDatumEv + kod + "_" + Globalis.AktualisHonapInt.ToString("D2")
                + "_" + DB.vallalat.VAzon.Trim() + "_" + Segedeszkoz.CleanFileName(DB.vallalat.VNEV) + ".xml");
            using (StreamReader r = new StreamReader(f))
                return (nyomtatvanyok)new XmlSerializer(typeof(nyomtatvanyok)).Deserialize(r);
        }

        /// <summary>Az űrlap (azonosító végződése szerint) mezőjének értéke; null, ha nincs ilyen mező.</summary>
        public static string Mezo(this nyomtatvanyok ny, string urlap, string eazon)
        {
            return ny.nyomtatvany.Where(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito.EndsWith(urlap)).SelectMany(n => n.mezok ?? new mezo[0])
                .Where(m => m.eazon == eazon).Select(m => m.Value).FirstOrDefault();
        }
    }
}
