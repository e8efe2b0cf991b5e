using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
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
            nyomtatvanyok ny = Alap.Beolvas(Alap.Bevallas08("D3001"));
            string adoazon = DB.vallalat.SZEMELY.Single().ADOAZON;
            Alap.Kilepes();
            Assert.Equal(new[] { "45000", "25500", "30000", "58500", "45", "59" }, new[] { "osszevont_levont_adoeloleg", "egbizt_munkjar_osszeg_osszesen",
                "nyugdijjarulek_adonem_osszesen", "szocho_ado_osseg_osszesen", "mgszam_levont_SZJA_ossz_ezer", "szocho_ado_osseg_osszesen_ezer" }.Select(m => ny.Mezoertek("08A", m)));
            Assert.Equal(new[] { adoazon, "45000", "30000", "12000", "9000", "4500", "58500" }, new[] { "szemely_adoazon_jel", "tenyleges_levont_adoeloleg",
                "nyugdijjarulek_osszege_09", "term_egbizt_jar_befiz_osszeg_09", "penzbeli_egbizt_jar_befiz_osszeg_09", "munkaerpiaci_jar_osszeg", "szocho_osszeg" }
                .Select(m => ny.Mezoertek("08M", m)));
        }

        /// <summary>
        /// Ugyanott helyesbítés ("I"): választás nélkül a Bevallás a kiválasztást nyitja, OK nélkül bezárva nem készül '08; a
        /// Kiválaszt gombbal a két számfejtett alkalmazott közül a 200 000 Ft-os: a '08-ban csak az ő személyes lapja, a cég lapján
        /// az ő adója és járulékai.
        /// </summary>
        [Fact]
        public void HaviJarulekbevallas08HelyesbitesAKivalasztottSzemelyre()
        {
            Alap.Belepes("Q24001", "Teszt Q24001 Kft");
            JOGVISZONY j = Alap.Alkalmazott("Q24001", 200000, "Második");
            Alap.HoVegiSzamfejtes(Alap.Alkalmazott("Q24001"), 9);
            Alap.HoVegiSzamfejtes(j, 9);
            HaviJarulekbevallasForm form = Alap.Menu<HaviJarulekbevallasForm>("Havi járulékbevallás '08\\'58");
            ChooseBox helyesbites = Alap.Mezo<ChooseBox>(form, "helyesbitesCooseBox");
            helyesbites.Text = "I";
            form.ValidateControl(helyesbites);
            // The button's click opens the selection window, where lepes is taken.
            System.Action<string, System.Action<HaviJarulekbevallasKivalasztForm>> kivalasztassal = (gomb, lepes) =>
            {
                Timer t = new Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    HaviJarulekbevallasKivalasztForm k = Alap.Nyitott<HaviJarulekbevallasKivalasztForm>();
                    if (k == null || !k.Visible) return;
                    t.Stop();
                    lepes(k);
                };
                using (t)
                {
                    t.Start();
                    Alap.Gomb(form, gomb).PerformClick();
                }
            };
            // "Bevallás" with no selection yet opens the selection; closed without OK, no return is written.
            File.Delete(Alap.Nyomtatvanyfajl("08"));
            kivalasztassal("Bevallás", k => k.Close());
            Assert.False(File.Exists(Alap.Nyomtatvanyfajl("08")));
            kivalasztassal("Kiválaszt", k =>
            {
                DataGridView g = Alap.Vezerlok<DataGridView>(k).Single();
                g.ClearSelection();
                g.Rows.Cast<DataGridViewRow>().Single(r => ((SZEMELY)r.DataBoundItem).VEZNEV == "Második").Selected = true;
                Alap.Gomb(k, "OK").PerformClick();
            });
            Alap.Gomb(form, "Bevallás").PerformClick();
            nyomtatvanyok ny = Alap.Beolvas(Alap.Nyomtatvanyfajl("08"));
            Alap.Kilepes();
            Assert.Single(ny.nyomtatvany, n => n.nyomtatvanyinformacio.nyomtatvanyazonosito.EndsWith("08M"));
            Assert.Equal(new[] { j.SZEMELY.ADOAZON, "30000", "20000", "39000" }, new[] { ny.Mezoertek("08M", "szemely_adoazon_jel") }.Concat(new[] {
                "osszevont_levont_adoeloleg", "nyugdijjarulek_adonem_osszesen", "szocho_ado_osseg_osszesen" }.Select(m => ny.Mezoertek("08A", m))));
        }

        /// <summary>
        /// Ugyanott TBJ 56/A szerinti (külföldi) foglalkoztatónál a '08INT készül el: a cég lapján a szociális hozzájárulási adó
        /// és a foglalkoztatói járulék összesen, a személy lapján ugyanezek, a számfejtés szerint; a hónapban kifizetett vállalkozó
        /// egyik lapon sincs.
        /// </summary>
        [Fact]
        public void HaviJarulekbevallas08INTKulfoldiFoglalkoztatonak()
        {
            Alap.Belepes("D3007", "Teszt D3007 Kft");
            JOGVISZONY v = Alap.Alkalmazott("D3007", 250000, "Vallalkozo");
            v.FoglalkozasJellege = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
            JOGVISZONY j = Alap.Alkalmazott("D3007");
            DB.vallalat.TBj56ATipus = Allando.Tbj56A.KulfoldiCeg1;
            Assert.NotEqual(0, SzamfejtesEgyebTest.Uj(Szamfejtes.Tipus.Vallalkozo, v).SzocHoOsszeg);
            SZAMFEJT sz = Alap.HoVegiSzamfejtes(j, 9);
            HaviJarulekbevallasForm form = Alap.Menu<HaviJarulekbevallasForm>("Havi járulékbevallás '08\\'58");
            Alap.Gomb(form, "Bevallás").PerformClick();
            nyomtatvanyok ny = Alap.Beolvas(Alap.Nyomtatvanyfajl("08INT"));
            Alap.Kilepes();
            string szocho = sz.SzocHoOsszeg.ToString("0"), jarulek = (sz.TBJA56BiztFoglJarulekOsszeg ?? 0).ToString("0");
            Assert.NotEqual("0", jarulek);
            Assert.Equal(new[] { "58500", jarulek, szocho, jarulek }, new[] { ny.Mezoertek("08INTA", "szocho_ado_ossz"), ny.Mezoertek("08INTA", "TBJ56AJarulek1_ossz"),
                ny.Mezoertek("08INTM", "szocho_ado_osszeg"), ny.Mezoertek("08INTM", "TBJ56AJarulek_osszeg") });
        }

        /// <summary>
        /// Ugyanott a kettős adózás kizárólagos (16.) sorára tett 50 000 Ft-os összevonandó egyéb juttatás a 300 000 Ft-os alkalmazott
        /// számfejtésében: a személyes lapon a saját sorában van, az összevont adóalap összesen pedig a számfejtés összevont adóalapja.
        /// </summary>
        [Fact]
        public void HaviJarulekbevallas08KettosAdozasSoraEgyszerAzAdoalapban()
        {
            Alap.Belepes("D3008", "Teszt D3008 Kft");
            JOGVISZONY j = Alap.Alkalmazott("D3008");
            EGYEBJUT e = Alap.Juttatas(new EGYEBJUT { EGYEBAZ = 6016, EGYEBNEV = "Kettős adózás", ADLAPSOR = "16", SzamitasiMod = Allando.EgyebjutSzamitasiMod.Osszevon1,
                NYJKOT = true, SZOCHOKOT = true, SzochjJuttatasokUtaniMunkaltatoKoteles = false, SzochjMaganszemelyKoteles = false, KifizetendoOsszegben = true,
                MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
            j.JOGEJUT.Add(new JOGEJUT { EGYEBJUT = e, OSSZEG = 50000, MODDATE = DateTime.Now, MODNEV = Globalis.Felhasznalo.Nev });
            DB.SaveDB(true);
            SZAMFEJT sz = Alap.HoVegiSzamfejtes(j, 9);
            Alap.Gomb(Alap.Menu<HaviJarulekbevallasForm>("Havi járulékbevallás '08\\'58"), "Bevallás").PerformClick();
            nyomtatvanyok ny = Alap.Beolvas(Alap.Nyomtatvanyfajl("08"));
            Alap.Kilepes();
            Assert.Equal(new[] { "50000", sz.OsszevontAdoAlap.ToString("0") }, new[] { "kilepo15_kettosado_kizar_D", "osszevont_adoalap_osszes" }.Select(m => ny.Mezoertek("08M", m)));
        }

        /// <summary>
        /// Menü "Átvétel '08-as nyomtatványból": a program '08-a (a tavalyi program kiadásaként, 18-as lapazonosítókkal)
        /// Tallózással megnyitva, az Átvétel új ügyfelet hoz létre a cég nevével és az alkalmazott törzsadataival. A személy lapjára
        /// írt második jogviszonnyal és egy gyermekkel az eltartott egyszer kerül át, mindkét jogviszonyhoz 12 havi sorral.
        /// </summary>
        [Fact]
        public void AtvetelA08asNyomtatvanybolUjUgyfel()
        {
            nyomtatvanyok ny = Alap.Beolvas(Alap.Bevallas08("D3002"));
            SZEMELY eredeti = DB.vallalat.SZEMELY.Single();
            foreach (nyomtatvany n in ny.nyomtatvany)
                n.nyomtatvanyinformacio.nyomtatvanyazonosito = "18" + n.nyomtatvanyinformacio.nyomtatvanyazonosito.Substring(2);
            // A second relationship on the person sheet, copied from the first, and one dependant child.
            nyomtatvany m = ny.nyomtatvany.Single(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito == "1808M");
            m.mezok = m.mezok.Concat(new[] { "alk_minosege_azonosito8", "jogviszony_tol_rovid_fejlec8", "nyugdijkod8" }
                .Select(f => new mezo { eazon = f + "_0002", Value = ny.Mezoertek("1808M", f) }))
                .Concat(new[] { "eltkod:1", "jogcim:1", "nev:Minta Bence", "adoazon:8412345678" }
                .Select(f => new mezo { eazon = "1_csaladik_gyer_" + f.Split(':')[0] + "_0001", Value = f.Split(':')[1] })).ToArray();
            string fajl = Path.Combine(Path.GetTempPath(), "D3002_1808.xml");
            using (StreamWriter w = new StreamWriter(fajl))
                new XmlSerializer(typeof(nyomtatvanyok)).Serialize(w, ny);
            Program.foForm.MenuKivalasztas("Új ügyfél/hónap választás", 0, true);
            AdatokAtveteleFilebolForm form = Alap.Menu<AdatokAtveteleFilebolForm>("Átvétel '08-as nyomtatványból");
            using (Alap.Megnyitas(fajl))
                Alap.Gomb(form, "Tallózás").PerformClick();
            Alap.Vezerlok<TextBox>(form).First().Text = "D3002U";
            Alap.Gomb(form, "Átvétel").PerformClick();
            Alap.Kilepes();

            VALLAL v = DB.PellaLorBer.VALLAL.First(x => x.VAzon == "D3002U");
            SZEMELY sz = v.SZEMELY.Single();
            Assert.Equal(new object[] { "Teszt D3002 Kft", "Minta Anna", eredeti.ADOAZON, eredeti.TAJ, "Kovács Mária", eredeti.SZULIDO },
                new object[] { v.VNEV, sz.VEZNEV + " " + sz.UTONEV, sz.ADOAZON, sz.TAJ, sz.AVEZNEV + " " + sz.AUTONEV, sz.SZULIDO });
            Assert.Equal(new[] { 1, 12, 12 }, new[] { sz.ELTARTOTT.Count }.Concat(sz.JOGVISZONY.Select(j => j.JOGEltartott.Count)));
        }

        /// <summary>
        /// A bevallási keret képernyői (menü "KIVA", "Bejelentés iskolaszöv.", "'53 bevallás"), Bevallás: a KIVA-s cég szeptemberi
        /// 300 000 Ft-os bére a III. negyedéves KIVA alapjában és 13 %-os adójában, a hónapban belépett iskolaszövetkezeti tag
        /// a T1044D bejelentésben, a kiválasztott személy a '53 fejlécében.
        /// </summary>
        [Fact]
        public void KIVAT1044DEs53ABevallasiKeretbol()
        {
            Alap.Belepes("D3003", "Teszt D3003 Kft");
            JOGVISZONY j = Alap.Alkalmazott("D3003");
            DB.vallalat.AdofizetesModja = int.Parse(Allando.AdofizetesModja.KIVA5);
            JOGVISZONY tag = Alap.Alkalmazott("D3003", 100000, "Tanuló");
            tag.ISKSZOVTAG = true;
            tag.BELEPES = new System.DateTime(2019, 9, 2);
            DB.SaveDB();
            Alap.HoVegiSzamfejtes(j, 9);
            Alap.Gomb(Alap.Menu<KIVABevallasForm>("KIVA"), "Bevallás").PerformClick();
            nyomtatvanyok kiva = Alap.Beolvas(Alap.Nyomtatvanyfajl("KIVA"));
            Alap.Gomb(Alap.Menu<T44DBevallasForm>("Bejelentés iskolaszöv."), "Bevallás").PerformClick();
            nyomtatvanyok t44 = Alap.Beolvas(Alap.Nyomtatvanyfajl("T1044D"));
            Alap.Gomb(Alap.Menu<SZJAN53Form>("'53 bevallás"), "Bevallás").PerformClick();
            nyomtatvanyok n53 = Alap.Beolvas(Alap.Nyomtatvanyfajl("53"));
            Alap.Kilepes();

            Assert.Equal(new[] { "X", "300", "300", "39" }, new[] { "negyedeves", "KIVA_alap_teljes", "KIVA_alap", "KIVA_osszeg" }.Select(m => kiva.Mezoertek("KIVA", m)));
            Assert.Equal(new[] { "1", "Tanuló Anna", "20190902" }, new[] { "potlapszam", "szemely_neve", "belepes" }.Select(m => t44.Mezoertek("T1044D", m)));
            Assert.Equal("Minta Anna", n53.nyomtatvany.Single().nyomtatvanyinformacio.Item.nev);
        }

        /// <summary>
        /// Menü "SZJA adatlapok", "Új adatok átvétele": a számfejtett alkalmazott éves SZJA adatlapja (1. sor: 300 000 Ft bér,
        /// 55. sor: 45 000 Ft levont adóelőleg, így a levont és a fizetendő adó különbsége 0), és az M30 igazolása ("M30 igazolás");
        /// utána a "K37 adatszolgáltatás" Bevallása a cég lapján egy magánszemélyt, a személyes lapon az adóazonosítóját írja, a munkáltatói
        /// adómegállapításra jelölt adatlappal az "M29 adatszolgáltatás" a személy lapját.
        /// </summary>
        [Fact]
        public void SZJAAdatlapK37EsM29()
        {
            SZEMELY sz;
            SZJAAdatlapok("D3004", out sz);
            Alap.Gomb(Alap.Menu<SZJAK37AdatszolgForm>("K37 adatszolgáltatás"), "Bevallás").PerformClick();
            nyomtatvanyok k37 = Alap.Beolvas(Alap.Nyomtatvanyfajl("K37"));
            sz.SzemelySZJAAdat.First().MunkaltatoiElszamolas = true;
            DB.SaveDB();
            Alap.Gomb(Alap.Menu<SZJAM29Form>("M29 adatszolgáltatás"), "Bevallás").PerformClick();
            nyomtatvanyok m29 = Alap.Beolvas(Alap.Nyomtatvanyfajl("M29"));
            SZJAM30IgazolasRiport m30 = new SZJAM30IgazolasRiport(sz, true);
            m30.Letrehoz();
            Alap.Kilepes();

            Assert.Equal(new decimal?[] { 300000, 45000, 45000, 0 }, new[] { "1-D", "55-D", "652-B", "653-B" }.Select(c => sz.SZJAAdatlapAdat.First(a => a.Cimke == c).SzamErtek));
            Assert.Contains(sz.ADOAZON, m30.Mezok["FEJLEC"]);
            Assert.Matches(@"55\.Levont adóelőleg összege\s+45\s000", m30.Mezok["M30_I"]);
            Assert.Equal(new[] { "1", sz.ADOAZON, sz.ADOAZON }, new[] { k37.Mezoertek("K37A", "maganszemelyek_szama"), k37.Mezoertek("K37M", "adoazonosito_jel"),
                m29.nyomtatvany.Single(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito.EndsWith("M29M")).nyomtatvanyinformacio.Item.adoazonosito });
        }

        /// <summary>Belép az ügyfélbe, egy alkalmazottját szeptemberre számfejti, és a "SZJA adatlapok" listáján az "Új adatok átvétele" után a listát adja.</summary>
        static SZJAAdatSzListaForm SZJAAdatlapok(string vazon, out SZEMELY sz)
        {
            Alap.Belepes(vazon, "Teszt " + vazon + " Kft");
            sz = Alap.Alkalmazott(vazon).SZEMELY;
            Alap.HoVegiSzamfejtes(sz.JOGVISZONY.First(), 9);
            SZJAAdatSzListaForm lista = Alap.Menu<SZJAAdatSzListaForm>("SZJA adatlapok");
            Alap.Gomb(lista, "Új adatok átvétele").PerformClick();
            return lista;
        }

        /// <summary>A lista kiválasztott adatlapja, ahogy a Módosítás megnyitja.</summary>
        static SZJAAdatszolgaltatasAdatlapForm Modositas(SZJAAdatSzListaForm lista)
        {
            Alap.Gomb(lista, "Módosítás").PerformClick();
            Alap.Var(() => Alap.Nyitott<SZJAAdatszolgaltatasAdatlapForm>() != null && Alap.Nyitott<SZJAAdatszolgaltatasAdatlapForm>().Visible);
            return Alap.Nyitott<SZJAAdatszolgaltatasAdatlapForm>();
        }

        /// <summary>Az adatlapon munkáltatói adómegállapítás ("I"); az adatlap rácsát adja.</summary>
        static DataGridView MunkaltatoiAdomegallapitas(SZJAAdatszolgaltatasAdatlapForm f)
        {
            ChooseBox munkaltatoi = Mezo<ChooseBox>(f, "MunkaltatoiElszamolasChBox");
            munkaltatoi.Text = "I";
            f.ValidateControl(munkaltatoi);
            return Mezo<DataGridView>(f, "AdatokGridView");
        }

        /// <summary>A cella szerkesztése, ahogy a felhasználó: belép, a szerkesztő vezérlőben beír vagy választ, kilép.</summary>
        static void Szerkeszt(DataGridView g, DataGridViewCell cella, Action<Control> beiras)
        {
            g.CurrentCell = cella;
            g.BeginEdit(true);
            beiras(g.EditingControl);
            g.EndEdit();
        }

        static void Szerkeszt(DataGridView g, string cimke, Action<Control> beiras) { Szerkeszt(g, ClassExtensions.MyExtensions.FindCellbyTag(g, cimke), beiras); }

        static T Mezo<T>(object form, string nev)
        {
            return (T)form.GetType().GetField(nev, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Menü "SZJA adatlapok", Módosítás: az Újraszámol után munkáltatói adómegállapítással, a 655. sorban "Jogosult"
        /// választással, a K71 első sorában "Egyéb juttatás"-sal és az önkéntes pénztár nevével a Rendben hibás pénztári adószámra nem ment,
        /// üresre ment; újra megnyitva ugyanezek látszanak, a listák a szövegükkel (a 655. sor legördülője választás nélkül elhagyva is),
        /// a kódjuk tárolódik, és a személy M30-a "JOGOSULT".
        /// </summary>
        [Fact]
        public void SZJAAdatlapMenteseEsUjramegnyitasa()
        {
            SZEMELY sz;
            SZJAAdatSzListaForm lista = SZJAAdatlapok("Q24002", out sz);
            SZJAAdatszolgaltatasAdatlapForm f = Modositas(lista);
            Alap.Gomb(f, "Újraszámol").PerformClick();
            DataGridView g = MunkaltatoiAdomegallapitas(f);
            Szerkeszt(g, "655-B", c => ((ComboBox)c).SelectedIndex = 1);
            DataGridView k71 = Mezo<DataGridView>(f, "K71GridView");
            Szerkeszt(k71, k71.Rows[0].Cells["K71_KOVETOEN"], c => ((ComboBox)c).SelectedIndex = 2);
            Mezo<TextBox>(f, "PenzterNeve139_TextBox").Text = "Teszt Pénztár";
            MaskedTextBox adoszam = Mezo<MaskedTextBox>(f, "PenztarAdoszam_139TextBox");
            adoszam.Text = "12345678-1-12";
            f.ValidateControl(adoszam);
            Alap.Gomb(f, "Rendben").PerformClick();
            string hiba = f.errorProviderAll.GetError(adoszam);
            bool nyitva = f.Visible;
            adoszam.Text = "";
            f.ValidateControl(adoszam);
            Alap.Gomb(f, "Rendben").PerformClick();
            bool mentve = f.IsDisposed;
            f = Modositas(lista);
            // The 655 combo opened and left without a choice keeps its code.
            g = Mezo<DataGridView>(f, "AdatokGridView");
            string lista655 = null;
            Szerkeszt(g, "655-B", c => lista655 = c.Text);
            k71 = Mezo<DataGridView>(f, "K71GridView");
            string[] ujra = { Mezo<ChooseBox>(f, "MunkaltatoiElszamolasChBox").Text, (string)ClassExtensions.MyExtensions.FindCellbyTag(Mezo<DataGridView>(f, "AdatokGridView"), "655-B").Value,
                Mezo<TextBox>(f, "PenzterNeve139_TextBox").Text, lista655, (string)ClassExtensions.MyExtensions.FindCellbyTag(g, "655-B").FormattedValue,
                (string)k71.Rows[0].Cells["K71_KOVETOEN"].Value, (string)k71.Rows[0].Cells["K71_KOVETOEN"].FormattedValue };
            f.Close();
            SZJAM30IgazolasRiport m30 = new SZJAM30IgazolasRiport(sz, true);
            m30.Letrehoz();
            Alap.Kilepes();
            Assert.Equal(new object[] { "Hibás adószám!", true, true }, new object[] { hiba, nyitva, mentve });
            Assert.Equal(new[] { "I", "2", "Teszt Pénztár", "Jogosult adónyilatkozatra", "Jogosult adónyilatkozatra", "2", "2-Egyéb juttatás" }, ujra);
            Assert.Equal(2, sz.SZJAAdatlapAdat.Single(a => a.Cimke == "655-B").SzamErtek);
            Assert.Equal("JOGOSULT", m30.Mezok["M30_JOGOS2"]);
        }

        /// <summary>
        /// Menü "Hozott kilépő adatlap": a 2. sor bevétele (2 000, ezres tagolással visszaírva) számként mentődik, és az
        /// "SZJA adatlapok" "Új adatok átvétele" után az adatlap 2-B sorában van; a 2. sor költségnyilatkozatának listája a
        /// szövegeivel, az üres elem után választott kódja tárolódik, és újra megnyitva a szövegével látszik.
        /// </summary>
        [Fact]
        public void HozottKilepoAdatlapOsszegeAzSZJAAdatlapon()
        {
            Alap.Belepes("Q33001", "Teszt Q33001 Kft");
            SZEMELY sz = Alap.Alkalmazott("Q33001").SZEMELY;
            Alap.HoVegiSzamfejtes(sz.JOGVISZONY.First(), 9);
            Func<DataGridView> adatlap = () =>
            {
                HozottKilepoAdatlapForm h = Alap.Menu<HozottKilepoAdatlapForm>("Hozott kilépő adatlap");
                Alap.Vezerlok<TabControl>(h).First().SelectedIndex = 1;
                return Mezo<DataGridView>(h, "AdatlapGridView");
            };
            DataGridView g = adatlap();
            Szerkeszt(g, "2-B", c => c.Text = "2000");
            // First the empty item, then a code: the cleared cell still takes the next choice.
            Szerkeszt(g, "2", c => ((ComboBox)c).SelectedIndex = 0);
            string valasztott = null;
            Szerkeszt(g, "2", c => { ((ComboBox)c).SelectedIndex = 3; valasztott = c.Text; });
            Alap.Gomb(g.FindForm(), "Mentés").PerformClick();
            ((OsForm)g.FindForm()).EscGomb.PerformClick();
            g = adatlap();
            string[] ujra = { (string)ClassExtensions.MyExtensions.FindCellbyTag(g, "2-B").Value, (string)ClassExtensions.MyExtensions.FindCellbyTag(g, "2").FormattedValue };
            ((OsForm)g.FindForm()).EscGomb.PerformClick();
            Alap.Gomb(Alap.Menu<SZJAAdatSzListaForm>("SZJA adatlapok"), "Új adatok átvétele").PerformClick();
            Alap.Kilepes();
            Assert.Equal(new[] { "2-Igazolás nélkül elszámolható költség", "2\u00A0000", "2-Igazolás nélkül elszámolható költség" }, new[] { valasztott }.Concat(ujra));
            Assert.Equal(new decimal?[] { 2000, 2 }, new[] { "2-B", "2" }.Select(c => sz.JOGVISZONY.First().KilepoAdatlapAdat.Single(k => k.Cimke == c).SzamErtek));
            Assert.Equal(2000, sz.SZJAAdatlapAdat.Single(a => a.Cimke == "2-B").SzamErtek);
        }

        /// <summary>
        /// Menü "SZJA adatlapok", Módosítás: munkáltatói adómegállapítással, az 55. sorba 39 000 Ft levont adóelőleget írva a 491. sor
        /// az adatlap éves adója (651-B: 300 000 Ft 15%-a, 45 000), a 493. a hátralék (6 000); az "Adóhátralék, adótöbblet" lista ugyanezt mutatja.
        /// </summary>
        [Fact]
        public void MunkaltatoiAdomegallapitasHatralekaAListan()
        {
            SZEMELY sz;
            SZJAAdatszolgaltatasAdatlapForm f = Modositas(SZJAAdatlapok("Q29001", out sz));
            Szerkeszt(MunkaltatoiAdomegallapitas(f), "55-D", c => c.Text = "39000");
            decimal[] sorok = { Mezo<CalcBox>(f, "N08_491CalcBox").ValueDecimal, Mezo<CalcBox>(f, "N08_492CalcBox").ValueDecimal, Mezo<CalcBox>(f, "N08_493CalcBox").ValueDecimal };
            using (Alap.Felel(u => "Nem"))
                Alap.Gomb(f, "Rendben").PerformClick();
            Alap.Var(() => f.IsDisposed);
            Program.foForm.MenuKivalasztas("Adóhátralék, adótöbblet", 0, true);
            ReportForm r = null;
            Alap.Var(() => (r = Program.foForm.MdiChildren.OfType<ReportForm>().FirstOrDefault(x => x.Visible)) != null);
            string sor = Alap.Vezerlok<TextBoxBase>(r).Single().Text.Trim().Split('\n').Last();
            Alap.Kilepes();
            Assert.Equal(new decimal[] { 45000, 39000, 6000 }, sorok);
            // Nev | Adoazonosito | EvesAdo | LevontAdoeloleg | Adohatralek | Adotobblet
            Assert.Equal(new[] { "Minta Anna", sz.ADOAZON, "45000", "39000", "6000", "0" }, sor.Split('|').Select(x => x.Trim()));
        }

        /// <summary>
        /// Menü "SZJA adatlapok", Módosítás, munkáltatói adómegállapítással: az 55. sorba 39 000 Ft-ot írva (653-B: -6 000, nem jogosult),
        /// majd egy másik cellára lépve ott marad a kijelölés; az 55. sort visszaírva 45 000 Ft-ra (653-B: 0) a Rendben nem kérdez az
        /// adónyilatkozatra, és a tárolt számolt jogosultság a betöltött marad.
        /// </summary>
        [Fact]
        public void SZJAAdatlapJogosultsagaVisszaallAzOsszegekkel()
        {
            SZEMELY sz;
            SZJAAdatszolgaltatasAdatlapForm f = Modositas(SZJAAdatlapok("Q29002", out sz));
            decimal? szamolt = sz.SZJAAdatlapAdat.Single(a => a.Cimke == "655-B-SZAMOLT").SzamErtek;
            DataGridView g = MunkaltatoiAdomegallapitas(f);
            Szerkeszt(g, "55-D", c => c.Text = "39000");
            g.CurrentCell = ClassExtensions.MyExtensions.FindCellbyTag(g, "2-B");
            object kijelolt = g.CurrentCell.Tag;
            Szerkeszt(g, "55-D", c => c.Text = "45000");
            var kerdesek = new System.Collections.Generic.List<string>();
            using (Alap.Felel(u => "Nem", kerdesek))
                Alap.Gomb(f, "Rendben").PerformClick();
            Alap.Var(() => f.IsDisposed);
            Alap.Kilepes();
            Assert.Equal("2-B", kijelolt);
            Assert.Empty(kerdesek);
            Assert.Equal(new decimal?[] { 2, 2 }, new[] { szamolt, sz.SZJAAdatlapAdat.Single(a => a.Cimke == "655-B-SZAMOLT").SzamErtek });
        }

        /// <summary>
        /// Menü "Tarifa adatszolgáltatás", Bevallás: a májusban teljes hónapra számfejtett teljes munkaidős szellemi
        /// alkalmazott egy adatsora a tarifa-állományban, a szakágazat a cég KSH számából.
        /// </summary>
        [Fact]
        public void TarifaAdatszolgaltatasAMajusiBerekbol()
        {
            Alap.Belepes("D3005", "Teszt D3005 Kft");
            Alap.HoVegiSzamfejtes(Alap.Alkalmazott("D3005"), 5);
            DB.vallalat.KSHSZAM = "12345678692011301";
            Alap.Gomb(Alap.Menu<TarifaAdatszolgaltatasForm>("Tarifa adatszolgáltatás"), "Bevallás").PerformClick();
            Tarifa.tarifa_2008 t;
            using (StreamReader r = new StreamReader(Alap.Nyomtatvanyfajl("Tarifa"), System.Text.Encoding.GetEncoding(1250)))
                t = (Tarifa.tarifa_2008)new XmlSerializer(typeof(Tarifa.tarifa_2008)).Deserialize(r);
            Alap.Kilepes();
            Assert.Single(t.borito.adatlap.Single().adatsor);
            Assert.Equal("6920", t.borito.adatlap.Single().data.Single(f => f.name == "Szakagazat").Value);
        }

        /// <summary>
        /// Menü "Jövedelemigazolás táppénzhez" (alkalmazottak), a jogviszonyra táppénz, Bevallás: a foglalkoztatói igazolás
        /// a biztosított adataival, a jogviszony kezdetével és heti munkaidejével, a pótlapon a szerződés szerinti (T módszerű távolléti díjból számolt) havi jövedelemmel.
        /// </summary>
        [Fact]
        public void TappenzhezJovedelemigazolas()
        {
            Alap.Belepes("D3006", "Teszt D3006 Kft");
            JOGVISZONY j = Alap.Alkalmazott("D3006");
            SZEMELY sz = j.SZEMELY;
            j.TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT;
            Alap.HoVegiSzamfejtes(j, 9);
            Program.foForm.MenuKivalasztas("Jövedelemigazolás táppénzhez", (int)Szamfejtes.Tipus.Alkalmazott, true);
            Alap.Gomb(Alap.Nyitott<TappenzIgazolasForm>(), "Bevallás").PerformClick();
            nyomtatvanyok ny = Alap.Beolvas(Alap.Nyomtatvanyfajl("OEP"));
            Alap.Kilepes();
            Assert.Equal(new[] { Allando.OEPIgazolasTipus.Tappenz, "Minta Anna", sz.TAJ, sz.ADOAZON, "20190101", "40", "300000" }, new[] { "ellatas_tipus", "teljes_nev", "taj",
                "adoazonosito", "bizt_jogv_kezdet", "heti_munkaora", "szerzodeses_jovedelem" }.Select(m => ny.Mezoertek("fogl_ig", m)));
        }

        /// <summary>
        /// EKHO-t választó alkalmazott szeptemberi bére, "Új adatok átvétele" után az "EKHO igazolás" képernyő Nyomtat gombjával
        /// PDF-be mentve: 60 millió forintos EKHO-határnál a FEOR szám, a jogosultsági hónap, az EKHO-s bevétel és a magánszemélyt terhelő 15 %.
        /// Egy második EKHO-s alkalmazott 59 900 000 Ft hozott EKHO-s jövedelemmel: a 300 000 Ft-os bérből csak a keretből maradt 100 000 EKHO-s.
        /// </summary>
        [Fact]
        public void EKHOIgazolasAzEKHOsBerrol()
        {
            string pdf = Path.Combine(Path.GetTempPath(), "Q24003_EKHO.pdf");
            Alap.Belepes("Q24003", "Teszt Q24003 Kft");
            JOGVISZONY j = Alap.Alkalmazott("Q24003");
            j.EKHOValasztasa = true;
            j.FEORSZAM = "2512";
            j.SZEMELY.EKHOMaximum = 60000000;
            Alap.HoVegiSzamfejtes(j, 9);
            Alap.Gomb(Alap.Menu<SZJAAdatSzListaForm>("SZJA adatlapok"), "Új adatok átvétele").PerformClick();
            using (Alap.PdfMentes(pdf, true))
                Alap.Gomb(Alap.Menu<SZJAEKHOForm>("EKHO igazolás"), "Nyomtat").PerformClick();
            Alap.Kilepes();
            Assert.True(File.Exists(pdf), string.Join(" | ", Alap.Parbeszedek));
            var d = Alap.Mezok(Alap.PdfSzoveg(pdf));
            Assert.Equal(new[] { "Minta Anna", "2512 - Szoftverfejlesztő", "1", "300000", "45000" },
                new[] { "SzemelyNev", "FEORszam", "JogosultsagiHonapol", "Bevetel_3_1", "EKHO15Szaz_3_1" }.Select(m => d[m]));
            // A second EKHO employee whose brought-in EKHO income leaves 100 000 of the ceiling: only that much is EKHO income.
            JOGVISZONY m2 = Alap.Alkalmazott("Q24003", 300000, "Hozott");
            m2.EKHOValasztasa = true;
            m2.SZEMELY.EKHOMaximum = 60000000;
            m2.SZEMELY.HozottEKHO = 59900000;
            Assert.Equal(100000, Alap.HoVegiSzamfejtes(m2, 9).EKHOsJovedelem);
        }

        /// <summary>
        /// Egyéni vállalkozó cégnél a "Havi járulékbevallás '08\'58" menü '58-a: a 200 000 Ft-os vállalkozói kivét szociális
        /// hozzájárulási adója és járulékai a '58 01-es lapján, a számfejtés szerinti minimum alapokkal (a garantált bérminimum
        /// 150 és 112,5 %-a) és összegekkel;
        /// vállalkozói jogviszony nélkül a bevallás hibalistája a program saját hibaüzenetét írja.
        /// </summary>
        [Fact]
        public void HaviJarulekbevallas58EgyeniVallalkozonak()
        {
            Alap.Belepes("R8001", "Teszt R8001 Kft");
            DB.vallalat.VTIPUS = Allando.VallalkozasTipusa.Egyeni2;
            DB.SaveDB();
            string hiba = Bevallas58();
            JOGVISZONY j = Alap.Jogviszony("R8001", Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1, x => { x.HAVIBER = 200000; x.EVSZJAMOD = Allando.EgyeniSZJAFizetesModja.VallalSZJA1; });
            // Alap.Jogviszony sets the company back to a partnership: the payroll runs for the sole trader.
            DB.vallalat.VTIPUS = Allando.VallalkozasTipusa.Egyeni2;
            DB.SaveDB();
            SZAMFEJT sz = SzamfejtesEgyebTest.Uj(Szamfejtes.Tipus.Vallalkozo, j);
            string hibatlan = Bevallas58();
            nyomtatvanyok ny = Alap.Beolvas(Alap.Nyomtatvanyfajl("58"));
            Alap.Kilepes();
            Assert.Equal(new decimal[] { 292500, 11700, 8775, 4388, 20000, 42778 }, new[] { sz.TermEgeszsegBiztJarulekAlap, sz.TermEgeszsegBiztJarulekOsszeg,
                sz.PenzbeliEgeszsegBiztJarulekOsszeg, sz.MunkaeroPiaciJarulekOsszeg, sz.NyugdijjJarulekOsszeg, sz.SzocHoOsszeg });
            Assert.Equal(new[] { j.SZEMELY.ADOAZON, "292500", "219375", "11700", "8775", "4388", "20000", "42778" }, new[] { "adoazonosito01", "egbizt_alap",
                "szocho_ado_alap", "term_egbizt_jar_osszeg", "penz_egbizt_jar_osszeg", "munkaeropiac_jar_oszeg", "nyugdijjarulek_osszeg", "szocho_ado_osszeg" }
                .Select(m => ny.Mezoertek("58", m)));
            Assert.Equal("Hiba: Nincsen érvényes vállalkozói jogviszony az aktuális hónapban az egyéni vállalkozó cégben!", hiba);
            Assert.Equal("A nyomtatvány hibátlan.", hibatlan);
        }

        /// <summary>A "Havi járulékbevallás '08\'58" menüben a '58 Bevallása; a bevallás hibalistájának sorait adja, miután Kilép a cég menüjébe.</summary>
        static string Bevallas58()
        {
            HaviJarulekbevallasForm form = Alap.Menu<HaviJarulekbevallasForm>("Havi járulékbevallás '08\\'58");
            Alap.Mezo<RadioButton>(form, "radioButton58").Checked = true;
            using (Alap.Felel(s => "OK"))
                Alap.Gomb(form, "Bevallás").PerformClick();
            string lista = string.Join("\n", Alap.Vezerlok<ListBox>(form).Single().Items.Cast<string>());
            Alap.Gomb(form, "Kilép").PerformClick();
            return lista;
        }
    }
}
