/*
 * Edits the self-revision sheet entries for the current month and the 08 form in a grid bound to a
 * BindingList loaded from DB.vallalat. The user can change existing rows and add new ones. On
 * save, the rows still detached from the context are given the month and form type and then added,
 * and everything is written with DB.SaveDB.
 */
using System.ComponentModel;
using System.Linq;
using Ber.Adatbazis;

namespace Ber
{
    /// <summary>
    /// A '08-as önellenőrzés adatai az aktuális hónapra: a 03-as lapok mezőnevei (Cimke) és
    /// értékük (szám vagy szöveg).
    /// </summary>
    public class OnellenorzesForm : KeretForm
    {
        /// <summary>
        /// The query is turned into a list before being wrapped, so the grid edits a snapshot.
        /// AllowNew lets the grid add OnellenorzesAdatlapAdat rows to it.
        /// </summary>
        public OnellenorzesForm() : base("Önellenőrzés adatai ('08)", new BindingList<OnellenorzesAdatlapAdat>(DB.vallalat.OnellenorzesAdatlapAdat
            .Where(o => o.Idoszak == Globalis.AktualisHonapInt && o.Nyomtatvany == Allando.NyomtatvanyTipus.Ny08).ToList()) { AllowNew = true })
        {
            GridView.ReadOnly = false;
            GridView.AllowUserToAddRows = true;
            GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            EnterGomb = Gomb("Mentés", (s, e) =>
            {
                // EndEdit commits the cell being edited, otherwise its value would be missing from
                // the save.
                GridView.EndEdit();
                foreach (OnellenorzesAdatlapAdat o in (BindingList<OnellenorzesAdatlapAdat>)GridView.DataSource)
                    if (o.EntityState == System.Data.EntityState.Detached)
                    {
                        // The key fields are set here because the grid shows only the label and
                        // value, and a new row would otherwise get period 0.
                        o.Idoszak = (short)Globalis.AktualisHonapInt;
                        o.Nyomtatvany = Allando.NyomtatvanyTipus.Ny08;
                        DB.vallalat.OnellenorzesAdatlapAdat.Add(o);
                    }
                DB.SaveDB();
                Bezar();
            });
        }
    }
}
