using System.Linq;
using Ber.Adatbazis;
using Xunit;

namespace Ber.Tests
{
    public class BevallasTest
    {
        /// <summary>
        /// Menü "Havi járulékbevallás '08\'58", Bevallás: a P1 szerint számfejtett 300 000 Ft-os alkalmazott havi adója,
        /// járulékai és szociális hozzájárulási adója a '08 céges (A) és személyes (M) lapján, az ÁNYK import mappában.
        /// </summary>
        [Fact]
        public void HaviJarulekbevallas08AzAnykMappaba()
        {
            Alap.Belepes("D3001", "Teszt D3001 Kft");
            Alap.HoVegiSzamfejtes(Alap.Alkalmazott("D3001"), 9);
            Program.foForm.MenuKivalasztas("Havi járulékbevallás '08\\'58", 0, true);
            HaviJarulekbevallasForm form = Alap.Nyitott<HaviJarulekbevallasForm>();
            Alap.Gomb(form, "Bevallás").PerformClick();
            nyomtatvanyok ny = Alap.Nyomtatvanyfajl("08");
            Alap.Kilepes();

            Assert.Equal(new[] { "45000", "25500", "30000", "58500", "45", "59" }, new[] { "osszevont_levont_adoeloleg", "egbizt_munkjar_osszeg_osszesen",
                "nyugdijjarulek_adonem_osszesen", "szocho_ado_osseg_osszesen", "mgszam_levont_SZJA_ossz_ezer", "szocho_ado_osseg_osszesen_ezer" }.Select(m => ny.Mezo("08A", m + "_0001")));
            Assert.Equal(new[] { "8414071236", "45000", "30000", "12000", "9000", "4500" }, new[] { "szemely_adoazon_jel", "tenyleges_levont_adoeloleg",
                "nyugdijjarulek_osszege_09", "term_egbizt_jar_befiz_osszeg_09", "penzbeli_egbizt_jar_befiz_osszeg_09", "munkaerpiaci_jar_osszeg" }.Select(m => ny.Mezo("08M", m + "_0001")));
        }
    }
}
