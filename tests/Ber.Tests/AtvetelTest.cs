using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;
using Xunit;

namespace Ber.Tests
{
    public class AtvetelTest
    {
        /// <summary>
        /// Az "Átvétel az előző évi programból" képernyőn a felkínált ügyfél céges törzsadatainak és számfejtési adatainak
        /// átvétele; a program üzeneteit és az átvételi riport sorait adja vissza.
        /// </summary>
        static List<string> Atvesz(List<string> riport)
        {
            var uzenetek = new List<string>();
            using (Alap.Felel(s => s.StartsWith("Ha a törzsadatok átvételét jelölte") ? "Igen" : "OK", uzenetek))
            {
                var f = Alap.Menu<AdatokAtveteleElozoEvForm>("Átvétel az előző évi programból");
                DataGridView cegek = Alap.Mezo<DataGridView>(f, "GridView");
                Assert.True(Alap.Var(() => cegek.Rows.Count > 0));
                // Az előző évi ügyfelek közül csak a 0-val kezdődő kódúak vehetők át.
                Assert.Equal(new object[] { "0I51" }, cegek.Rows.Cast<DataGridViewRow>().Select(r => r.Tag));
                Alap.Mezo<CheckBox>(f, "cegTorzsadatChBox").Checked = true;
                Alap.Mezo<CheckBox>(f, "SzamfejtesAdatokChBox").Checked = true;
                Alap.Gomb(f, "OK").PerformClick();
                riport.AddRange(Alap.Mezo<DataGridView>(f, "HibaGridView").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)));
                Alap.Gomb(f, "Kilépés").PerformClick();
            }
            return uzenetek;
        }

        [Fact]
        public void ElozoEvbolAzUgyfelSzemelyeiJogviszonyaiEsDecemberiSzamfejteseAtjonnek()
        {
            Alap.ElozoEviUgyfel("0I51", "Előző Év Kft");
            Alap.Belepes("", "");
            List<string> riport = new List<string>(), ujra = new List<string>();
            Assert.Contains(Atvesz(riport), u => u.StartsWith("Az átvétel befejeződött"));
            // Az idei törzsben nem létező bérpótlék hivatkozása törlődik, és a riport megmondja.
            Assert.Contains(riport, u => u.Contains("Előző Elek1") && u.Contains("951"));
            // Másodszor a cég már létezik: a riport jelzi, és semmi sem duplázódik.
            Atvesz(ujra);
            Assert.Contains(ujra, u => u.StartsWith("A(z) 0I51 kódú cég átvétele nem lehetséges, mert van már"));

            DB.AdatbazisContextReset(ref DB.PellaLorBer, false);
            VALLAL v = DB.PellaLorBer.VALLAL.Single(x => x.VAzon == "0I51");
            Assert.Equal("Előző Év Kft", v.VNEV);
            var jogviszonyok = v.SZEMELY.SelectMany(sz => sz.JOGVISZONY).OrderBy(j => j.SZEMELY.UTONEV).ToList();
            Assert.Equal(new[] { "Elek1 8456789011 300000", "Elek2 8456789012 600000" },
                jogviszonyok.Select(j => j.SZEMELY.UTONEV + " " + j.SZEMELY.ADOAZON + " " + j.HAVIBER.Value.ToString("0")));
            Assert.Empty(jogviszonyok[0].JOGPOTLEK);
            // A decemberi számfejtés ledolgozott órái a távolléti díj alapjába.
            Assert.Equal(new[] { 121m, 122m }, jogviszonyok.Select(j => j.TavolletAdatok.Single(t => t.Idoszak.Month == 12).LedolgozottOra));
            Alap.Kilepes();
        }
    }
}
