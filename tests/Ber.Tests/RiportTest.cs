using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;
using Xunit;

namespace Ber.Tests
{
    /// <summary>Riportok egy hónap (szeptember) számfejtése után: 300 000 Ft havibér.</summary>
    public class RiportTest
    {
        static string Pdf(string nev) { return Path.Combine(Path.GetTempPath(), nev + ".pdf"); }

        /// <summary>Egy alkalmazott szeptemberi számfejtéssel; belép az ügyfélbe a szeptemberi hónapra.</summary>
        static void Ugyfel(string vazon)
        {
            Alap.HoVegiSzamfejtes(Alap.Alkalmazott(vazon));
            Alap.Belepes(vazon, "");
            Globalis.AktualisHonapInt = 9;
            Alap.Parbeszedek.Clear();
        }

        static T Kepernyo<T>() where T : Form
        {
            Assert.True(Alap.Var(() => Alap.Nyitott<T>() != null && Alap.Nyitott<T>().Visible), typeof(T).Name + " " + string.Join(" | ", Alap.Parbeszedek));
            return Alap.Nyitott<T>();
        }

        /// <summary>A riport képernyőn megjelenített szövege.</summary>
        static string Szoveg(Control c)
        {
            return Alap.Vezerlok<TextBoxBase>(c).Single().Text;
        }

        /// <summary>Járulékigazolás menü: az igazolás a hónap járulékaival, és PDF-be mentve ugyanezekkel.</summary>
        [Fact]
        public void JarulekIgazolasKepernyonEsPdfben()
        {
            Ugyfel("M40011");
            Program.foForm.MenuKivalasztas("Járulékigazolás", (int)Szamfejtes.Tipus.Alkalmazott, true);
            Alap.Gomb(Kepernyo<JarulekIgazolasForm>(), "Igazolás").PerformClick();
            ReportForm r = Kepernyo<ReportForm>();
            string[] mezok = { "SzemelyNev", "NyugAlap", "NyugJar", "EgbiztAlap", "MunkaeroPiaciJar", "Szochj_KIVAAlap" };
            string[] vart = { "Minta Anna", "300 000", "30 000", "300 000", "4 500", "300 000" };
            Dictionary<string, string> kep = Alap.Mezok(Szoveg(r));
            Assert.Equal(vart, mezok.Select(m => kep.ContainsKey(m) ? kep[m] : m + "?"));
            using (Alap.PdfMentes(Pdf("M40011")))
                Alap.Gomb(r, "Nyomtat").PerformClick();
            Dictionary<string, string> pdf = Alap.Mezok(Alap.PdfSzoveg(Pdf("M40011")));
            Assert.Equal(vart, mezok.Select(m => pdf.ContainsKey(m) ? pdf[m] : m + "?"));
            Alap.Kilepes();
        }
    }
}
