using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;

namespace Ber
{
    /// <summary>A havi bevallás helyesbítéséhez vagy önellenőrzéséhez a cég kijelölt személyei.</summary>
    public class HaviJarulekbevallasKivalasztForm : KeretForm
    {
        public HaviJarulekbevallasKivalasztForm(bool nyomtatvany08)
            : base("Személyek kiválasztása a " + (nyomtatvany08 ? "'08" : "'08INT") + " bevalláshoz", DB.vallalat.SZEMELY.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.UTONEV).ToList())
        {
            GridView.MultiSelect = true;
            EnterGomb = Gomb("OK", (s, e) => { DialogResult = DialogResult.OK; Close(); });
        }

        public List<SZEMELY> KivalasztottSzemelyek()
        {
            return GridView.SelectedRows.Cast<DataGridViewRow>().Select(r => (SZEMELY)r.DataBoundItem).ToList();
        }
    }
}
