using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;
using Xunit;

namespace Ber.Tests
{
    public class SzamfejtesAlkalmazottTest
    {
        static IEnumerable<T> Vezerlok<T>(Control c) where T : Control
        {
            return c.Controls.OfType<T>().Concat(c.Controls.Cast<Control>().SelectMany(Vezerlok<T>));
        }

        /// <summary>A menü listájából "Új" a jogviszonyra, a kifizetés napja, Mentés: a mentett számfejtés.</summary>
        public static List<string> Uz = new List<string>();
        static SZAMFEJT Szamfejt(JOGVISZONY j, bool berEloleg, System.Action<SzamfejtesAlkalmazottForm> kitolt = null)
        {
            SzamfejtettListaForm lista = new SzamfejtettListaForm(Szamfejtes.Tipus.Alkalmazott, berEloleg);
            lista.Show();
            Vezerlok<ListaUserControl>(lista).First().KivalasztottAzon = j.JOGAZON.ToString();
            Alap.Gomb(lista, "Új").PerformClick();
            SzamfejtesAlkalmazottForm form = Alap.Nyitott<SzamfejtesAlkalmazottForm>();
            Button mentes = Alap.Gomb(form, "Mentés");
            Assert.True(Alap.Var(() => mentes.Enabled));
            Vezerlok<MaskedTextBox>(form).First().Text = "2019.10.05";
            kitolt?.Invoke(form);
            mentes.PerformClick();
            Alap.Var(() => form.IsDisposed);
            Assert.True(form.IsDisposed, "DIAG " + string.Join(" | ", Vezerlok<Control>(form).Select(c => c.Name + c.GetType().Name + ":" + form.errorProviderAll.GetError(c)).Where(x => !x.EndsWith(":"))) + " MSG " + string.Join(" | ", Uz));
            lista.Close();
            return DB.PellaLorBer.SZAMFEJT.Where(sz => sz.JOGAZON == j.JOGAZON && sz.HOKOZI == berEloleg).OrderByDescending(sz => sz.SZAMFAZON).First();
        }

        [Fact]
        public void HoVegiSzamfejtesTeljesHonapra()
        {
            JOGVISZONY j = Alap.Alkalmazott("P101");
            Globalis.AktualisHonapInt = 9;
            SZAMFEJT sz;
            using (Alap.Valaszol(s => "OK", Uz))
                sz = Szamfejt(j, false);
            DB.Ujratolt(sz);
            Assert.Equal(new decimal[] { 300000, 45000, 30000, 12000, 9000, 4500, 58500, 199500 },
                new[] { sz.OsszesBer, sz.SZJAMerteke, sz.NyugdijjJarulekOsszeg, sz.TermEgeszsegBiztJarulekOsszeg, sz.PenzbeliEgeszsegBiztJarulekOsszeg,
                    sz.MunkaeroPiaciJarulekOsszeg, sz.SzocHoOsszeg, sz.KifizetedoOsszeg ?? 0 });
        }
    }
}
