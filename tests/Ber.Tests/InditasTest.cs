using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;
using Xunit;

namespace Ber.Tests
{
    public class InditasTest
    {
        [Fact]
        public void FoFormbolAFomenuEsAzUgyfelvalasztoUtanBelepAzUgyfelbe()
        {
            Alap.Ugyfel("T0001", "Teszt Indítás Kft");
            Program.foForm = new FoForm();
            Program.foForm.Show();
            Assert.True(Alap.Var(() => Alap.Nyitott<UgyfelKivalasztForm>() != null));
            Assert.NotNull(Program.foForm.menuForm);
            Assert.Contains(Program.foForm.menuForm.menuTreeView.Nodes.Cast<TreeNode>(), n => n.Text == "Ügyfél, év kiválasztása");

            UgyfelKivalasztForm valaszto = Alap.Nyitott<UgyfelKivalasztForm>();
            ListBox lista = valaszto.Controls.OfType<ListBox>().First();
            lista.SelectedValue = "T0001";
            Alap.Gomb(valaszto, "Belépés").PerformClick();

            Assert.True(Alap.Var(() => DB.vallalat != null && Program.foForm.menuForm.menuTreeView.Nodes.Cast<TreeNode>().Any(n => n.Text == "Új ügyfél/hónap választás")));
            Assert.Equal("Teszt Indítás Kft", DB.vallalat.VNEV);
            Program.foForm.mindenkeppenBezar = true;
            Program.foForm.Close();
        }
    }
}
