using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;
using Xunit;

namespace Ber.Tests
{
    public class SzamfejtesEgyebTest
    {
        static T Vezerlo<T>(Control c, string nev) where T : Control
        {
            return Alap.Vezerlok<T>(c).First(x => x.Name == nev);
        }

        /// <summary>
        /// A típus listájából "Új" a jogviszonyra (a honap hónapban); egyéb jövedelemnél a számfejtés ablakában a juttatás típusa és a bruttó
        /// jövedelem (mezőnként elhagyva), és ha meg van adva, az SZJA le nem vonásának oka, majd Mentés. A kérdésekre "Nem" a válasz.
        /// A mentett számfejtést adja vissza.
        /// </summary>
        internal static SZAMFEJT Uj(Szamfejtes.Tipus tipus, JOGVISZONY j, int egyebAzon = 0, string brutto = "", string lenemvon = null, int honap = 9)
        {
            Globalis.AktualisHonapInt = honap;
            SzamfejtettListaForm lista = new SzamfejtettListaForm(tipus, false);
            lista.Show();
            List<string> uz = new List<string>();
            using (Alap.Felel(s => s.Contains("?") ? "Nem" : "OK", uz))
            {
                Alap.Vezerlok<ListaUserControl>(lista).First().KivalasztottAzon = j.JOGAZON.ToString();
                Alap.Gomb(lista, "Új").PerformClick();
                if (tipus == Szamfejtes.Tipus.Egyeb)
                {
                    SzamfejtesEgyebForm form = Alap.Nyitott<SzamfejtesEgyebForm>();
                    Button mentes = Alap.Gomb(form, "Ment");
                    Assert.True(Alap.Var(() => mentes.Enabled), string.Join(" | ", uz));
                    Vezerlo<ListaUserControl>(form, "EgyebJuttatasokListaControl").KivalasztottAzon = egyebAzon.ToString();
                    form.ValidateControl(Vezerlo<ListaUserControl>(form, "EgyebJuttatasokListaControl"));
                    Vezerlo<CalcBox>(form, "BruttoJovedelemCalcBox").Text = brutto;
                    form.ValidateControl(Vezerlo<CalcBox>(form, "BruttoJovedelemCalcBox"));
                    if (lenemvon != null)
                    {
                        Vezerlo<ListaUserControl>(form, "SZJALenemvonLista").KivalasztottAzon = lenemvon;
                        form.ValidateControl(Vezerlo<ListaUserControl>(form, "SZJALenemvonLista"));
                    }
                    mentes.PerformClick();
                    Assert.True(Alap.Var(() => form.IsDisposed), string.Join(" | ", uz));
                }
            }
            lista.Close();
            SZAMFEJT sz = DB.PellaLorBer.SZAMFEJT.Where(x => x.JOGAZON == j.JOGAZON).OrderByDescending(x => x.SZAMFAZON).First();
            DB.Ujratolt(sz);
            return sz;
        }

        static SZAMFEJT EgyebJovedelem(string vazon, string brutto)
        {
            JOGVISZONY j = Alap.Jogviszony(vazon, Allando.FoglalkoztatasJellege.Egyeb5, x => { x.FOGMOD = Allando.FoglalkoztatasModja.MellekFoglalkozas2; x.ONALLSZAZ = 10; });
            return Uj(Szamfejtes.Tipus.Egyeb, j, Alap.OsszevonandoJuttatas().EGYEBAZ, brutto);
        }

        /// <summary>
        /// Összevonandó egyéb jövedelem 10% költséghányaddal; a biztosítási határ (44 700) alatti összegnél, ha más e havi
        /// kifizetéssel sem éri el (a kérdésre "Nem"), nincs járulék.
        /// </summary>
        [Theory]
        [InlineData("P601", "100000", new[] { 90000, 13500, 9000, 3600, 2700, 17550, 71200 })]
        [InlineData("P606", "40000", new[] { 36000, 5400, 0, 0, 0, 7020, 34600 })]
        public void EgyebJovedelemOsszevonandoKoltseghanyaddal(string vazon, string brutto, int[] vart)
        {
            SZAMFEJT sz = EgyebJovedelem(vazon, brutto);
            Assert.Equal(vart.Select(x => (decimal)x), new[] { sz.OsszevontAdoAlap, sz.SZJAMerteke, sz.NyugdijjJarulekOsszeg,
                sz.TermEgeszsegBiztJarulekOsszeg, sz.PenzbeliEgeszsegBiztJarulekOsszeg, sz.SzocHoOsszeg, sz.KifizetedoOsszeg ?? 0 });
        }

        /// <summary>
        /// Nem összevonandó, 15%-os SZJA-jú, járulékmentes egyéb jövedelem (100 000) "A kifizetés összege nem nyújt fedezetet"
        /// kóddal: az SZJA (15 000) le nem vont, a kifizetendő a bruttó, nem nő meg az adóval.
        /// </summary>
        [Fact]
        public void NemOsszevonandoJovedelemLeNemVontSzjaval()
        {
            JOGVISZONY j = Alap.Jogviszony("P607", Allando.FoglalkoztatasJellege.Egyeb5, x => x.FOGMOD = Allando.FoglalkoztatasModja.MellekFoglalkozas2);
            SZAMFEJT sz = Uj(Szamfejtes.Tipus.Egyeb, j, Alap.NemOsszevonandoJuttatas().EGYEBAZ, "100000", "2");
            Assert.Equal(new decimal[] { 100000, 0, 15000, 100000 },
                new[] { sz.NemOsszevonandoAdoalap, sz.NemOsszevonandoSZJA_, sz.SZJALenemvonhatoOsszeg, sz.KifizetedoOsszeg ?? 0 });
        }

        /// <summary>
        /// Első házasok kedvezménye (havi 33 335) összevonandó egyéb jövedelemnél: augusztusban 10 000-ből (9 000 alap) 24 335 igénybe
        /// nem vett marad. Szeptemberben két nem összevonandó kifizetés (B, majd A) a megnyitásnál frissítve összevonandóra vált, és
        /// mindkettő igénybe veszi a felhalmozott kedvezményt: B 57 670-et kap, A újramentve semmit, mert a keret elfogyott.
        /// </summary>
        [Fact]
        public void FelhalmozottHazasKedvezmenyEgyszerJar()
        {
            JOGVISZONY j = Alap.Jogviszony("P608", Allando.FoglalkoztatasJellege.Egyeb5, x => { x.FOGMOD = Allando.FoglalkoztatasModja.MellekFoglalkozas2;
                x.ONALLSZAZ = 10; x.JarHazasKedvezmeny = true; x.HazasKedvMaxOsszeg = 33335; x.HazasKedvKezdete = new System.DateTime(2019, 1, 1); });
            int osszevon = Alap.OsszevonandoJuttatas().EGYEBAZ, nemOsszevon = Alap.NemOsszevonandoJuttatas().EGYEBAZ;
            Assert.Equal(24335, Uj(Szamfejtes.Tipus.Egyeb, j, osszevon, "10000", honap: 8).HazasKedvIgenybeNemVettErteke);
            SZAMFEJT b = Uj(Szamfejtes.Tipus.Egyeb, j, nemOsszevon, "200000"), a = Uj(Szamfejtes.Tipus.Egyeb, j, nemOsszevon, "200000");
            // Reopen from the list and save; with refresh the type switches to the combined one and the carry-over is taken.
            void Ujramentes(SZAMFEJT sz, bool frissit)
            {
                List<string> uz = new List<string>();
                SzamfejtettListaForm lista = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyeb, false);
                lista.Show();
                DataGridView sorok = Alap.Vezerlok<DataGridView>(lista).First();
                sorok.CurrentCell = sorok.Rows.Cast<DataGridViewRow>().First(r => ((SzamfejtettListaForm.Sor)r.DataBoundItem).Azonosito == sz.SZAMFAZON).Cells[0];
                using (Alap.Felel(s => s.Contains("Frissíteni") || s.Contains("igénybe kívánja") ? (frissit ? "Igen" : "Nem") : s.Contains("?") ? "Nem" : "OK", uz))
                {
                    Alap.Gomb(lista, "Megnyitás").PerformClick();
                    SzamfejtesEgyebForm form = Alap.Nyitott<SzamfejtesEgyebForm>();
                    Button mentes = Alap.Gomb(form, "Ment");
                    Assert.True(Alap.Var(() => mentes.Enabled), string.Join(" | ", uz));
                    if (frissit)
                    {
                        Vezerlo<ListaUserControl>(form, "EgyebJuttatasokListaControl").KivalasztottAzon = osszevon.ToString();
                        form.ValidateControl(Vezerlo<ListaUserControl>(form, "EgyebJuttatasokListaControl"));
                    }
                    mentes.PerformClick();
                    Assert.True(Alap.Var(() => form.IsDisposed), string.Join(" | ", uz));
                }
                lista.Close();
                Assert.Equal(frissit, uz.Any(s => s.Contains("igénybe kívánja")));
                DB.Ujratolt(sz);
            }
            Ujramentes(a, true);
            Assert.Equal(57670, a.HazasKedvezmenyErteke);
            Ujramentes(b, true);
            Ujramentes(a, false);
            Assert.Equal(new decimal[] { 57670, 0 }, new[] { b.HazasKedvezmenyErteke, a.HazasKedvezmenyErteke });
        }

        /// <summary>
        /// Egyéb juttatások menü: a képernyőn felvett összevonandó juttatás új kontextusban is a listán van, az egyéb jövedelem
        /// számfejtése használja (10% költséghányaddal 100 000-ből 71 200 a kifizetendő), és ezután nem törölhető.
        /// </summary>
        [Fact]
        public void KepernyonFelvettEgyebJuttatasSzamfejtesbenHasznalhato()
        {
            Alap.Belepes("", "");
            EgyebJuttatasokForm lista = Alap.Menu<EgyebJuttatasokForm>("Egyéb juttatások");
            Alap.Gomb(lista, "Új").PerformClick();
            int kod = ((EGYEBJUT)Alap.SorKitoltes(lista, "EGYEBNEV", "Q21 megbízási díj", "SzamitasiMod", Allando.EgyebjutSzamitasiMod.Osszevon1,
                "NYJKOT", "True", "SZOCHOKOT", "True", "SzochjJuttatasokUtaniMunkaltatoKoteles", "False", "SzochjMaganszemelyKoteles", "False",
                "KifizetendoOsszegben", true)).EGYEBAZ;
            Alap.Gomb(lista, "Mentés").PerformClick();
            Alap.Kilepes();
            SZAMFEJT sz = null;
            List<string> uz = new List<string>();
            try
            {
                DB.AdatbazisContextReset(ref DB.PellaLorBer);
                JOGVISZONY j = Alap.Jogviszony("Q21003", Allando.FoglalkoztatasJellege.Egyeb5, x => { x.FOGMOD = Allando.FoglalkoztatasModja.MellekFoglalkozas2; x.ONALLSZAZ = 10; });
                sz = Uj(Szamfejtes.Tipus.Egyeb, j, kod, "100000");
                Assert.Equal(71200, sz.KifizetedoOsszeg);
                Alap.Belepes("", "");
                lista = Alap.Menu<EgyebJuttatasokForm>("Egyéb juttatások");
                lista.AktualisEgyebJutAzon = kod;
                Assert.Equal(kod, lista.AktualisEgyebJutAzon);
                using (Alap.Felel(s => "OK", uz))
                    Alap.Gomb(lista, "Törlés").PerformClick();
                Assert.Equal(new[] { "A sor használatban van, nem törölhető!" }, uz);
                Assert.Equal(kod, lista.AktualisEgyebJutAzon);
                Alap.Kilepes();
            }
            finally
            {
                // A közös törzsben nem marad a teszt juttatása.
                foreach (SZEJUT e in sz?.SZEJUT.ToList() ?? new List<SZEJUT>())
                    DB.PellaLorBer.DeleteObject(e);
                DB.PellaLorBer.DeleteObject(DB.PellaLorBer.EGYEBJUT.Single(e => e.EGYEBAZ == kod));
                DB.SaveDB();
            }
        }

        /// <summary>
        /// A számított SZJA kézi javítása (a javító rács Mentése), majd a számfejtés megnyitása a listából, frissítés a jogviszonyból,
        /// az újraszámolás tiltása és Mentés: a kézi érték marad, a számfejtés nem számolódik újra.
        /// </summary>
        [Fact]
        public void KezzelJavitottSzamfejtesNemSzamolodikUjra()
        {
            SZAMFEJT sz = EgyebJovedelem("P604", "100000");
            Form tarto = new Form();
            CustomControls.AdatokModositasaControl javito = new CustomControls.AdatokModositasaControl { Dock = DockStyle.Fill };
            tarto.Controls.Add(javito);
            tarto.Show();
            javito.GridBetolt(sz);
            DataGridView racs = Alap.Vezerlok<DataGridView>(javito).First();
            DataGridViewRow szja = racs.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["MEGNEVEZES"].Value == "SZJA");
            Assert.Equal("13500", szja.Cells["AADAT"].Value);
            racs.Focus();
            racs.CurrentCell = szja.Cells["AADAT"];
            racs.BeginEdit(true);
            racs.EditingControl.Text = "10000";
            racs.CurrentCell = racs.Rows[szja.Index + 1].Cells["AADAT"];
            Alap.Gomb(javito, "Mentés").PerformClick();
            tarto.Close();
            DB.Ujratolt(sz);
            SzamfejtModositottAdat adat = sz.SzamfejtModositottAdat.Single();
            Assert.Equal(new decimal?[] { 10000, 13500, 10000 }, new[] { sz.SZJAMerteke, adat.SzamitottAdat, adat.KeziAdat });

            List<string> uz = new List<string>();
            SzamfejtettListaForm lista = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyeb, false);
            lista.Show();
            DataGridView sorok = Alap.Vezerlok<DataGridView>(lista).First();
            sorok.CurrentCell = sorok.Rows.Cast<DataGridViewRow>().First(r => ((SzamfejtettListaForm.Sor)r.DataBoundItem).Azonosito == sz.SZAMFAZON).Cells[0];
            using (Alap.Felel(s => s.Contains("Frissíteni") ? "Igen" : s.Contains("?") ? "Nem" : "OK", uz))
            {
                Alap.Gomb(lista, "Megnyitás").PerformClick();
                SzamfejtesEgyebForm form = Alap.Nyitott<SzamfejtesEgyebForm>();
                Button mentes = Alap.Gomb(form, "Ment");
                Assert.True(Alap.Var(() => mentes.Enabled));
                Assert.Contains(Alap.Vezerlok<TabControl>(form).First().TabPages.Cast<TabPage>(), t => t.Text == "Számított adatok módosítása");
                Assert.False(form.szamfejtes.Szamol());
                mentes.PerformClick();
                Assert.True(Alap.Var(() => form.IsDisposed), string.Join(" | ", uz));
            }
            lista.Close();
            Assert.Contains(uz, s => s.Contains("újraszámolást"));
            DB.Ujratolt(sz);
            Assert.Equal(new decimal?[] { 10000, 71200 }, new[] { sz.SZJAMerteke, sz.KifizetedoOsszeg });
        }

        /// <summary>
        /// Főfoglalkozású társas vállalkozó havi díja: a járulékalapok legalább a minimálbér szorzói (egészségbiztosítás és
        /// munkaerő-piaci 1,5, nyugdíj 1, szocho 1,125); hónap közbeni belépésnél a díj és a minimumok is időarányosak.
        /// </summary>
        [Theory]
        [InlineData("P602", 1, new[] { 200000, 30000, 20000, 292500, 11700, 8775, 4388, 219375, 42778, 125137 })]
        [InlineData("P605", 16, new[] { 100000, 15000, 10000, 146250, 5850, 4388, 2194, 109688, 21389, 62568 })]
        public void VallalkozoMinimumJarulekalapokkal(string vazon, int belepesNap, int[] vart)
        {
            JOGVISZONY j = Alap.Jogviszony(vazon, Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1, x =>
            {
                x.HAVIBER = 200000;
                if (belepesNap > 1) x.BELEPES = new System.DateTime(2019, 9, belepesNap);
            });
            SZAMFEJT sz = Uj(Szamfejtes.Tipus.Vallalkozo, j);
            Assert.Equal(vart.Select(x => (decimal)x), new[] { sz.AlapBer, sz.SZJAMerteke, sz.NyugdijjJarulekOsszeg, sz.TermEgeszsegBiztJarulekAlap,
                sz.TermEgeszsegBiztJarulekOsszeg, sz.PenzbeliEgeszsegBiztJarulekOsszeg, sz.MunkaeroPiaciJarulekOsszeg, sz.SzocHoAdoAlap, sz.SzocHoOsszeg,
                sz.KifizetedoOsszeg ?? 0 });
        }

        /// <summary>Alkalmi munka 3 napra, órabérben: a közteher napi 1000 Ft, a bér teljes egészében kifizetendő.</summary>
        [Fact]
        public void EgyszerusitettAlkalmiMunkaOraberben()
        {
            JOGVISZONY j = Alap.Jogviszony("P603", Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6, x =>
            {
                x.FOGMOD = Allando.FoglalkoztatasModja.Alkalmi6;
                x.Oraberes = true; x.ORABER = 1500; x.HAVIBER = 0;
                x.BELEPES = new System.DateTime(2019, 9, 10); x.KILEPES = new System.DateTime(2019, 9, 12);
            });
            SZAMFEJT sz = Uj(Szamfejtes.Tipus.Egyszerusitett, j);
            Assert.Equal(new decimal[] { 3, 24, 36000, 3000, 36000 },
                new[] { sz.LedolgozottNapokSzama, sz.LedolgozottOrakSzama, sz.AlapBer, sz.EgyszerusitettKozteher, sz.KifizetedoOsszeg ?? 0 });
        }
    }
}
