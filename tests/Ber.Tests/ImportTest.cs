using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ber.Adatbazis;
using Xunit;

namespace Ber.Tests
{
    public class ImportTest
    {
        static List<string> Sorok(Control f, string grid)
        {
            return Alap.Mezo<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToList();
        }

        [Fact]
        public void DosProgrambolAzUgyfelSzemelyeiEsJogviszonyaiAtjonnek()
        {
            // A DOS-os cégkód a képernyő számmezőjébe kerül (az új ügyfél kódja), ezért csak számjegy lehet.
            string ut = Path.Combine(Path.GetTempPath(), "I5dos"), ceg = Path.Combine(ut, "9515.18");
            if (Directory.Exists(ut)) Directory.Delete(ut, true);
            Alap.Dbf(Path.Combine(ut, "vallal.dbf"), "VKOD=9515|VNEV=Dos Átvétel Kft|ADOSZAM=12345678-2-42|IRSZAM=1111|HELYSEG=Budapest|UTCA=Fő|KOZTER=utca|HAZSZAM=1|TBIG=42|VTIPUS=1|ADOFIZMOD=1|KELLKTG=N|NAPTARKUL=N");
            Alap.Dbf(Path.Combine(ut, "BIZTOSIT.dbf"), "BIZTOSKOD=1|BIZTOSNEV=Biztosító Zrt");
            Alap.Dbf(Path.Combine(ceg, "KONSTANS.dbf"), "VALT=Kszakkar|ERTEK=1");
            Alap.Dbf(Path.Combine(ceg, "levonas.dbf"), "LEVKOD=1|LEVNEV=Szakszervezeti tagdíj|BRU_NET=N");
            Alap.Dbf(Path.Combine(ceg, "KTGHELY.dbf"), "KTGHELY=01|KTGNEV=Iroda");
            string szemely = "SZULIDO=19800131|IRSZAM=1111|HELYSEG=Budapest|UTCA=Fő|KOZTER=utca|HAZSZAM=2|FOGJEL=2|FOMENY=1|BELEPES=20150301|HETIMIDO=40|TELJ_RESZ=T|BERFORM=1|KTGHELY=01|ALAPSZAB=20|IALAPSZAB=I|MUNKAKOR=Könyvelő|";
            Alap.Dbf(Path.Combine(ceg, "tagalk.dbf"), szemely + "SZEMSZAM=8123456789|NEV=Kiss Árpád|VEZNEV=Kiss|UTONEV=Árpád|NEME=1|TAJ=123456788|HAVIBER=300000|LEVKOD1=1|LEVFT1=1000",
                szemely + "SZEMSZAM=8234567890|NEV=Nagy Éva|VEZNEV=Nagy|UTONEV=Éva|NEME=2|TAJ=234567897|HAVIBER=250000");
            foreach (string t in "nemrend potlek ktgter TBELL vegzett EKARTYA ALKTB18 TAGTB18 WTAVDIJ".Split(' ')) Alap.Dbf(Path.Combine(ceg, t + ".dbf"));

            Alap.Belepes("", "");
            List<string> uzenetek = new List<string>(), hibak;
            using (Alap.Felel(s => s.StartsWith("Nincs alkalmazottakhoz kapcsolódó átvehető távolléti adat") ? "Igen" : "OK", uzenetek))
            {
                var f = Alap.Menu<UgyfelekAtveteleDosbol2018Form>("Átvétel 2018-as DOS-os programból");
                Alap.Mezo<TextBox>(f, "eleresiUtTextBox").Text = ut;
                Alap.Gomb(f, "Megnyit").PerformClick();
                DataGridView cegek = Alap.Mezo<DataGridView>(f, "VallalatGridView");
                Assert.Equal("Dos Átvétel Kft", cegek.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
                cegek.CurrentCell = cegek.Rows[0].Cells[1];
                Alap.Gomb(f, "Vállalat megnyit").PerformClick();
                Assert.Equal(2, Alap.Mezo<DataGridView>(f, "SzemelyGridView").Rows.Count);
                Alap.Gomb(f, "Átvétel").PerformClick();
                hibak = Sorok(f, "HibaGridView");
                Alap.Gomb(f, "Kilépés").PerformClick();
            }
            Assert.Contains("Az átvétel befejeződött!", uzenetek);
            VALLAL v = DB.PellaLorBer.VALLAL.Single(x => x.VAzon == "9515");
            Assert.Equal("Dos Átvétel Kft", v.VNEV);
            var jogviszonyok = v.SZEMELY.SelectMany(sz => sz.JOGVISZONY).OrderBy(j => j.SZEMELY.ADOAZON).ToList();
            Assert.Equal(new[] { "Kiss Árpád 8123456789 300000", "Nagy Éva 8234567890 250000" },
                jogviszonyok.Select(j => j.SZEMELY.VEZNEV + " " + j.SZEMELY.UTONEV + " " + j.SZEMELY.ADOAZON + " " + j.HAVIBER.Value.ToString("0")));
            Assert.All(jogviszonyok, j => Assert.Equal(new DateTime(2015, 3, 1), j.BELEPES));
            Assert.Equal(1000m, jogviszonyok[0].JOGLEVON.Single().LEVFT);
            Assert.Empty(hibak.Where(h => h.Contains("Hiba")));
            Alap.Kilepes();
        }

        [Fact]
        public void OlmExportAJogviszonyokat1250KodlaposCsvbeIrja()
        {
            JOGVISZONY j = Alap.Alkalmazott("I5301");
            DB.vallalat.ADOSZAM = "12345678242";
            DB.SaveDB();
            Alap.Belepes("I5301", "");
            string ut = Path.Combine(Path.GetTempPath(), "I5olm");
            if (Directory.Exists(ut)) Directory.Delete(ut, true);
            var uzenetek = new List<string>();
            using (Alap.Felel(s => "OK", uzenetek))
            {
                var f = Alap.Menu<OLMExportForm>("OLM dolgozói import készítése");
                Alap.Mezo<TextBox>(f, "eleresiUtTextBox").Text = ut;
                Alap.Gomb(f, "Létrehozás").PerformClick();
                Alap.Gomb(f, "Kilépés").PerformClick();
            }
            Assert.Equal(new[] { "Az állomány lértehozása sikeresen megtörtént!" }, uzenetek);
            Assert.Equal(new[] { "Törzsszám;Név;Beosztás;Adóazonosító jel;Napi munkaidő;Cég adószáma;Szervezeti egység;Munkaviszony kezdete",
                j.JOGAZON + ";Minta Anna;ügyintéző;8414071236;8;12345678-2-42;;2019.01.01;" },
                File.ReadAllLines(Directory.GetFiles(ut).Single(), Encoding.GetEncoding(1250)));
            Alap.Kilepes();
        }

        [Fact]
        public void OlmJelenletiImportSzamfejtestKeszitASzabadsagnappal()
        {
            JOGVISZONY j = Alap.Alkalmazott("I5401");
            Alap.Belepes("I5401", "");
            // A céges naptár szerinti nap, az első munkanapon fizetett szabadság (kód 1).
            NAPTAR naptar = DB.PellaLorBer.NAPTAR.First(n => n.VAzon == "I5401" && n.HONAP == Globalis.AktualisHonapInt);
            string[] napok = Enumerable.Range(1, 31).Select(d => (string)typeof(NAPTAR).GetProperty("NAP" + d).GetValue(naptar, null) ?? "").ToArray();
            int szabadnap = Array.IndexOf(napok, "M") + 1;
            string sor = "8414071236;Minta Anna;" + string.Concat(napok.Select((t, i) => i + 1 == szabadnap ? ";1;8" : t == "M" ? ";M;8" : t == "" || t == "0" ? ";;" : ";" + t + ";"))
                + ";0;0;0;0;0;0;0";
            string fajl = Path.Combine(Path.GetTempPath(), "I5olm.csv");
            File.WriteAllLines(fajl, new[] { sor }, Encoding.GetEncoding(852));

            var uzenetek = new List<string>();
            using (Alap.Felel(s => "OK", uzenetek))
            {
                var f = Alap.Menu<OLMSzamfejtesForm>("Automatikus számfejtés");
                Alap.Mezo<TextBox>(f, "eleresiUtTextBox").Text = fajl;
                Alap.Gomb(f, "Megnyit").PerformClick();
                Assert.Equal(1, Alap.Mezo<DataGridView>(f, "GridView").Rows.Count);
                Alap.Gomb(f, "Számfejt").PerformClick();
                Alap.Gomb(f, "Kilép").PerformClick();
            }
            Assert.Contains(uzenetek, u => u.StartsWith("1 jogviszony számfejtése"));
            SZAMFEJT sz = DB.PellaLorBer.SZAMFEJT.Single(s => s.JOGAZON == j.JOGAZON && s.IDOSZAK == Globalis.AktualisHonapInt);
            SZTAVOL tav = sz.SZTAVOL.Single(t => t.TAVOKAZ == 17);
            Assert.Equal(new object[] { (short)szabadnap, (short)szabadnap, 1m, 8m }, new object[] { tav.TOL, tav.IG, tav.NapokSzama, tav.OrakSzama });
            Alap.Kilepes();
        }
    }
}
