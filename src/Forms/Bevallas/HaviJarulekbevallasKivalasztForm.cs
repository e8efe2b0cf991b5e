using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;

namespace Ber
{
    /// <summary>A havi bevallás helyesbítéséhez vagy önellenőrzéséhez a cég kijelölt személyei.</summary>
    public class HaviJarulekbevallasKivalasztForm : KeretForm
    {
        private List<SZEMELY> kivalasztottak = new List<SZEMELY>();

        public HaviJarulekbevallasKivalasztForm(bool nyomtatvany08)
            : base("Személyek kiválasztása a " + (nyomtatvany08 ? "'08" : "'08INT") + " bevalláshoz", DB.vallalat.SZEMELY.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.UTONEV).ToList())
        {
            GridView.MultiSelect = true;
            // The selection is read before Close, which empties the grid.
            EnterGomb = Gomb("OK", (s, e) => { kivalasztottak = GridView.SelectedRows.Cast<DataGridViewRow>().Select(r => (SZEMELY)r.DataBoundItem).ToList(); DialogResult = DialogResult.OK; Close(); });
        }

        public List<SZEMELY> KivalasztottSzemelyek()
        {
            return kivalasztottak;
        }
    }
}
