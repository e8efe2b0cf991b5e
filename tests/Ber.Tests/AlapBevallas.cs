using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ber.Adatbazis;

namespace Ber.Tests
{
    static partial class Alap
    {
        /// <summary>
        /// Belép az ügyfélbe, felveszi a (P1 szerinti, 300 000 Ft havibéres) alkalmazottat, számfejti szeptemberre,
        /// majd a "Havi járulékbevallás '08\'58" menü Bevallás gombjával elkészíti a '08-at és Kilép a cég menüjébe; az állomány nevét adja.
        /// </summary>
        public static string Bevallas08(string vazon)
        {
            Belepes(vazon, "Teszt " + vazon + " Kft");
            HoVegiSzamfejtes(Alkalmazott(vazon), 9);
            HaviJarulekbevallasForm form = Menu<HaviJarulekbevallasForm>("Havi járulékbevallás '08\\'58");
            Gomb(form, "Bevallás").PerformClick();
            Gomb(form, "Kilép").PerformClick();
            return Nyomtatvanyfajl("08");
        }

        /// <summary>Az aktuális ügyfél és hónap kod kódú nyomtatványának helye az ÁNYK import mappában, ahogy a bevallások elnevezik.</summary>
        public static string Nyomtatvanyfajl(string kod)
        {
            return Path.Combine(new CustomControls.ANYKControl().ImportMappa(), Segedeszkoz.SzamfDatumEv + kod + "_" + Globalis.AktualisHonapInt.ToString("D2")
                + "_" + DB.vallalat.VAzon.Trim() + "_" + Segedeszkoz.CleanFileName(DB.vallalat.VNEV) + ".xml");
        }

        /// <summary>A nyomtatványállomány a modell (nyomtatvanyok) szerint beolvasva.</summary>
        public static nyomtatvanyok Beolvas(string fajl)
        {
            using (StreamReader r = new StreamReader(fajl))
                return (nyomtatvanyok)new XmlSerializer(typeof(nyomtatvanyok)).Deserialize(r);
        }

        /// <summary>Az első urlap végű azonosítójú lap mezo nevű (első jogviszonyhoz tartozó) mezőjének értéke; null, ha nincs ilyen.</summary>
        public static string Mezoertek(this nyomtatvanyok ny, string urlap, string mezo)
        {
            return ny.nyomtatvany.Where(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito.EndsWith(urlap)).SelectMany(n => n.mezok ?? new mezo[0])
                .Where(m => m.eazon == mezo + "_0001").Select(m => m.Value).FirstOrDefault();
        }

        /// <summary>Amíg él, a megnyitás ablakába a fajl nevét írja és megnyitja; közben a ParbeszedZaro nem zár be semmit.</summary>
        public static IDisposable Megnyitas(string fajl)
        {
            zaro?.Stop();
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible && x.Text == "Open");
                if (f == null) return;
                Vezerlok<ComboBox>(f).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fajl;
                Gomb(f, "Open").PerformClick();
            };
            t.Disposed += (s, e) => zaro?.Start();
            t.Start();
            return t;
        }
    }
}
