/*
 * Lists the settlements of one payroll type for the month that was current when the form opened,
 * as Sor rows in the base grid, with a picker of that type's employments for the month on the
 * button panel. Employees and other payments open their own settlement forms over the list, which
 * is disabled meanwhile and reloaded when they close. The other types are calculated and saved in
 * place through Szamol. Deletion goes through TetelekkelTorles, which marks the settlement and all
 * its dependent rows in the entity context before a single SaveDB.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// The current client's settlements of one type in the current month (with bereloleg the wage
    /// advances): new, open, view, self-revision, payslip and delete. Employees and other payments
    /// open their settlement form; contractors and simplified employment have no screen, so their
    /// settlement is calculated and saved right here, and they have no view or self-revision.
    /// </summary>
    public class SzamfejtettListaForm : KeretForm
    {
        /// <summary>
        /// Forwards subscriptions to the base's BezarEvent under a form-specific name.
        /// </summary>
        public event BezarEventHandler SzamfejtettListaFormBezarEvent { add { BezarEvent += value; } remove { BezarEvent -= value; } }

        /// <summary>One row of the list.</summary>
        public class Sor
        {
            public int Azonosito { get; set; }
            public string Nev { get; set; }
            public string Adoazonosito { get; set; }
            public bool Onellenorzes { get; set; }
            public decimal? Kifizetendo { get; set; }
        }

        private readonly Szamfejtes.Tipus tipus;
        private readonly bool berEloleg;
        /// <summary>
        /// Read once at construction, so the list, the picker and new settlements keep this month
        /// even if the global month changes later.
        /// </summary>
        private readonly short honap = (short)Globalis.AktualisHonapInt;
        private readonly ListaUserControl jogviszonyLista = new ListaUserControl { Width = 260 };

        public SzamfejtettListaForm(Szamfejtes.Tipus Tipus, bool bereloleg)
            : base((bereloleg ? "Bérelőlegek " : "Számfejtések ") + Globalis.szamfejtesiEv + "-" + Globalis.AktualisHonapInt, new Sor[0])
        {
            tipus = Tipus;
            berEloleg = bereloleg;
            Width = 1100;
            Gomb("Bérlap", (s, e) => Berlap());
            Gomb("Törlés", (s, e) => Torles());
            // Only these two types get the view and self-revision buttons, because only they have
            // settlement forms.
            if (tipus == Szamfejtes.Tipus.Alkalmazott || tipus == Szamfejtes.Tipus.Egyeb)
            {
                Gomb("Önellenőrzés", (s, e) => Megnyitas(false, true));
                Gomb("Megtekintés", (s, e) => Megnyitas(true, false));
            }
            Gomb("Megnyitás", (s, e) => Megnyitas(false, false));
            Gomb("Új", (s, e) => Uj());
            gombPanel.Controls.Add(jogviszonyLista);
            // ToList loads the employments first so that names are built with
            // Segedeszkoz.TeljesNev in memory; the picker shows the name with the tax number and
            // returns JOGAZON.
            jogviszonyLista.ListaMegadas(Adatbazis.DB.Jogviszonyok(tipus, true, honap, honap).ToList()
                .Select(j => new { j.JOGAZON, Nev = Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " (" + j.SZEMELY.ADOAZON + ")" })
                .OrderBy(j => j.Nev).AsQueryable(), "JOGAZON", "Nev");
            // A double-click does the same as Megnyitás.
            GridView.CellDoubleClick += (s, e) => Megnyitas(false, false);
            Frissit();
        }

        private void Frissit()
        {
            // Loaded into memory before the projection for the same reason as the picker; rows are
            // sorted by the current name.
            GridView.DataSource = Adatbazis.DB.Szamfejtesek(tipus, honap, honap, berEloleg, "", false).ToList()
                .Select(sz => new Sor { Azonosito = sz.SZAMFAZON, Nev = Segedeszkoz.TeljesNev(sz.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                    Adoazonosito = sz.JOGVISZONY.SZEMELY.ADOAZON, Onellenorzes = sz.ONELL, Kifizetendo = sz.KifizetedoOsszeg })
                .OrderBy(sz => sz.Nev).ToList();
        }

        private int? Kivalasztott { get { return (AktualisSor as Sor)?.Azonosito; } }

        /// <summary>Shows a settlement form over the list; the list is refreshed when it closes.</summary>
        private void Megjelenit(OsForm form)
        {
            Enabled = false;
            form.FormClosed += (s, e) => { Enabled = true; Frissit(); };
            OsForm.PopupFormBeallitas(form, MegjelenitesiMod.Jobbrol);
        }

        private void Uj()
        {
            int jogAzon;
            // The picker returns its id as text, and anything that is not a number counts as no
            // choice.
            if (!int.TryParse(jogviszonyLista.KivalasztottAzon, out jogAzon))
            {
                MsgBox.Figyelmeztetes("Válassza ki a jogviszonyt!", "Figyelem");
                return;
            }
            if (tipus == Szamfejtes.Tipus.Alkalmazott)
                Megjelenit(new SzamfejtesAlkalmazottForm(jogAzon, null, false, false, berEloleg));
            else if (tipus == Szamfejtes.Tipus.Egyeb)
                Megjelenit(new SzamfejtesEgyebForm(jogAzon, null));
            else
            {
                // For the other types a new record for the employment is added to the context,
                // then calculated and saved at once by Szamol.
                SZAMFEJT szDB = new SZAMFEJT { JOGAZON = jogAzon, GyorsVAzon = Globalis.AktualisVAzon };
                Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(szDB);
                Szamol(szDB);
            }
        }

        /// <summary>Contractors and simplified employment: the settlement is (re)calculated and saved.</summary>
        private void Szamol(SZAMFEJT szDB)
        {
            // Every type except Vallalkozo is calculated as simplified employment; only types
            // other than Alkalmazott and Egyeb reach this point.
            Szamfejtes sz = tipus == Szamfejtes.Tipus.Vallalkozo ? (Szamfejtes)new SzamfejtesVallakozo(szDB, honap) : new SzamfejtesEgyszerusitett(szDB, honap);
            sz.Szamol();
            // The modification stamp is set after the calculation and before the single save.
            szDB.MODDATE = DateTime.Now;
            szDB.MODNEV = Globalis.Felhasznalo.Nev;
            Adatbazis.DB.SaveDB();
            Frissit();
        }

        private void Megnyitas(bool csakMegtekintes, bool onellenorzes)
        {
            int? azon = Kivalasztott;
            if (azon == null)
                return;
            // For contractors and simplified employment, opening means recalculating and saving
            // the stored settlement; First throws if the id no longer exists.
            if (tipus == Szamfejtes.Tipus.Alkalmazott)
                Megjelenit(new SzamfejtesAlkalmazottForm(null, azon, csakMegtekintes, onellenorzes, berEloleg));
            else if (tipus == Szamfejtes.Tipus.Egyeb)
                Megjelenit(new SzamfejtesEgyebForm(null, azon, csakMegtekintes, onellenorzes));
            else
                Szamol(Adatbazis.DB.PellaLorBer.SZAMFEJT.First(sz => sz.SZAMFAZON == azon));
        }

        /// <summary>The payslip of the chosen settlement.</summary>
        private void Berlap()
        {
            int? azon = Kivalasztott;
            if (azon != null)
                Megjelenit(new ReportForm(new BerlapRiport((int)azon, tipus, true, Allando.Nyelv.Magyar, false), null));
        }

        /// <summary>
        /// Deletes the settlement with its items. Deleting a self-revision makes the settlement it
        /// replaced current again.
        /// </summary>
        private void Torles()
        {
            int? azon = Kivalasztott;
            // No is the default button, so pressing Enter keeps the settlement.
            if (azon == null || MsgBox.Kerdes("Törli a kiválasztott számfejtést?", "Kérdés", MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes)
                return;
            SZAMFEJT szDB = Adatbazis.DB.PellaLorBer.SZAMFEJT.First(sz => sz.SZAMFAZON == azon);
            // The predecessor is found while szDB and its links are still intact, and it is marked
            // current in the same save that removes szDB.
            SZAMFEJT elod = Szamfejtes.MegkeresElodSzamfjetes(szDB);
            if (elod != null)
                elod.AKTUALIS = true;
            TetelekkelTorles(szDB);
            Adatbazis.DB.SaveDB();
            Frissit();
        }

        /// <summary>Marks the settlement for deletion with all its rows: items, instalments, corrections and its own calendar.</summary>
        internal static void TetelekkelTorles(SZAMFEJT szDB)
        {
            // Dependent rows come first: instalments, then deductions, then the other item sets
            // and modified data, and finally NORA and the settlement itself. Nulls are dropped
            // because NORA may be null, and ToList takes a snapshot because deleting objects
            // changes the related collections being enumerated.
            foreach (EntityObject o in szDB.SZLEVON.SelectMany(l => l.SZLEVONReszletFizetes).Cast<EntityObject>().Concat(szDB.SZLEVON).Concat(szDB.SZBERPOT)
                .Concat(szDB.SZEJUT).Concat(szDB.SZNEMREND).Concat(szDB.SZTAVOL).Concat(szDB.SZTBEL).Concat(szDB.SzamfejtModositottAdat)
                .Concat(new EntityObject[] { szDB.NORA, szDB }).Where(o => o != null).ToList())
                Adatbazis.DB.PellaLorBer.DeleteObject(o);
        }
    }
}
