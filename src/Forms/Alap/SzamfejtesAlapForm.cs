using System.Data.Common;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Common base of the settlement (számfejtés) forms.</summary>
    public class SzamfejtesAlapForm : OsForm
    {
        /// <summary>The settlement being edited (SzamfejtesAlkalmazott or SzamfejtesEgyeb).</summary>
        public Szamfejtes szamfejtes;
        protected JogviszonyTorzsForm jogviszonyTorzsForm;
        public bool CsakMegtekintes { get; set; }
        public bool UjSzamfejtes { get; set; }
        /// <summary>Set while several fields are validated together, so each one does not recalculate.</summary>
        public bool CsoportosValidalas { get; set; }

        /// <summary>The transaction that everything the form saves runs in, and the context it belongs to.</summary>
        DbTransaction tranzakcio;
        Adatbazis.PellaLorBerEntities tranzakcioKontextus;

        /// <summary>
        /// Called before the settlement is loaded or created: from here on what the form saves stays only if
        /// the form is closed otherwise than by Mégse (SzamfejtesVisszaallit). A view-only form, whose Mégse restores nothing, has none.
        /// </summary>
        protected void SzamfejtesKezdete()
        {
            if (CsakMegtekintes) return;
            tranzakcioKontextus = Adatbazis.DB.PellaLorBer;
            tranzakcio = tranzakcioKontextus.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel);
            FormClosed += (s, e) => TranzakcioVege(true);
        }

        /// <summary>Commits or rolls back the form's transaction; one that a context reset already ended is left alone.</summary>
        void TranzakcioVege(bool mentes)
        {
            if (tranzakcio != null && tranzakcioKontextus == Adatbazis.DB.PellaLorBer)
            {
                if (mentes) tranzakcio.Commit();
                else tranzakcio.Rollback();
            }
            tranzakcio = null;
        }

        /// <summary>Writes the settlement as it stands.</summary>
        protected void SzamfejtesMent()
        {
            Adatbazis.DB.SaveDB(true, true, false);
        }

        /// <summary>Drops every change made since the form opened, saved or not: the database is as it was before.</summary>
        protected void SzamfejtesVisszaallit()
        {
            TranzakcioVege(false);
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
        }

        /// <summary>Caption of the warnings about a settlement: the person's name.</summary>
        public static string Alany(Szamfejtes sz)
        {
            return "Figyelmeztetés - " + Segedeszkoz.TeljesNev(sz.szDB.JOGVISZONY.SZEMELY, Segedeszkoz.NevTipus.Mostani);
        }

        /// <summary>Warnings for every kind of settlement: the person's tax number or TAJ number is missing.</summary>
        public static void KozosFigyelmeztetesek(bool csakMegtekintes, Szamfejtes sz)
        {
            if (csakMegtekintes) return;
            SZEMELY szemely = sz.szDB.JOGVISZONY.SZEMELY;
            if (string.IsNullOrWhiteSpace(szemely.ADOAZON) || string.IsNullOrWhiteSpace(szemely.TAJ))
                MsgBox.Figyelmeztetes("A személy adóazonosító jele vagy TAJ száma hiányzik, a bevallásokhoz pótolja!", Alany(sz));
        }

        /// <summary>
        /// Warns when TB benefits are recorded without any absence in the settlement. With
        /// kellTovabb the user may stop the save (false); otherwise it only warns.
        /// </summary>
        public static bool TBEllatasFigyelmeztetes(bool csakMegtekintes, Szamfejtes sz, bool kellTovabb = true)
        {
            if (csakMegtekintes || sz.szDB.HOKOZI || sz.szDB.SZTBEL.Count == 0 || sz.szDB.SZTAVOL.Count > 0) return true;
            const string szoveg = "A számfejtésben TB ellátás szerepel, de távollét nincs rögzítve, ellenőrizze a távolléteket!";
            if (!kellTovabb)
            {
                MsgBox.Figyelmeztetes(szoveg, Alany(sz));
                return true;
            }
            return MsgBox.Kerdes(szoveg + "\nFolytatja?", Alany(sz), MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes;
        }
    }
}
