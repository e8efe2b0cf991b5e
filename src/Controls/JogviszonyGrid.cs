using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber.CustomControls
{
    /// <summary>
    /// The employments (jogviszony) of the current company, one per row; the first column is the
    /// employment id. With Kivalasztas a tick column lets several be chosen.
    /// </summary>
    public class JogviszonyGrid : GridViewControl
    {
        public enum SpecTipus { Nincs, HozottKilepoAdatlap }
        const string KIVALASZT = "KIVALASZT";

        /// <summary>Only employments of this kind (null: every kind).</summary>
        public Szamfejtes.Tipus? Tipus { get; set; }
        /// <summary>Only the employments of this person (null: everybody).</summary>
        public int? SzemelyFilter { get; set; }
        public bool Kivalasztas { get; set; }
        public bool Megjegyzes { get; set; }

        public JogviszonyGrid(IContainer container)
        {
            container.Add(this);
            AllowUserToAddRows = AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Fills the grid with the employments overlapping [tol, ig]. HozottKilepoAdatlap keeps those
        /// starting in the payroll year; csakAktivak those running on the payroll date.
        /// </summary>
        public void GridBetoltese(SpecTipus spec, DateTime? tol = null, DateTime? ig = null, bool csakAktivak = false, bool csakSzamfejtettek = false)
        {
            Rows.Clear();
            Columns.Clear();
            if (Kivalasztas) Columns.Add(new DataGridViewCheckBoxColumn { Name = KIVALASZT, HeaderText = "*", Width = 30, AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
            Columns.Add("JOGAZON", "Munkaáz.");
            Columns.Add("NEV", "Név");
            Columns.Add("ADOAZON", "Adóazonosító");
            Columns.Add("BELEPES", "Belépés");
            Columns.Add("KILEPES", "Kilépés");
            foreach (DataGridViewColumn c in Columns) c.ReadOnly = c.Name != KIVALASZT;
            DateTime nap = Globalis.AktualisSzamfejtesiDatum;
            IEnumerable<JOGVISZONY> jogviszonyok = Adatbazis.DB.vallalat.SZEMELY.SelectMany(s => s.JOGVISZONY).ToList()
                .Where(j => (SzemelyFilter == null || j.SZEMELYAZ == SzemelyFilter)
                    && (Tipus == null || Szamfejtes.TipusJellegbol(j.FoglalkozasJellege) == Tipus)
                    && (tol == null || j.KILEPES == null || j.KILEPES >= tol)
                    && (ig == null || j.BELEPES == null || j.BELEPES <= ig)
                    && (spec != SpecTipus.HozottKilepoAdatlap || j.BELEPES >= Allando.EvElsoNapja)
                    && (!csakAktivak || ((j.BELEPES ?? DateTime.MinValue) <= nap && (j.KILEPES ?? DateTime.MaxValue) >= nap))
                    && (!csakSzamfejtettek || j.SZAMFEJT.Any()))
                .OrderBy(j => Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani)).ThenBy(j => j.BELEPES);
            foreach (JOGVISZONY j in jogviszonyok)
            {
                int i = Rows.Add();
                DataGridViewRow sor = Rows[i];
                sor.Tag = j.JOGAZON;
                if (Kivalasztas) sor.Cells[KIVALASZT].Value = false;
                sor.Cells["JOGAZON"].Value = j.JOGAZON;
                sor.Cells["NEV"].Value = Segedeszkoz.TeljesNev(j.SZEMELY, Segedeszkoz.NevTipus.Mostani);
                sor.Cells["ADOAZON"].Value = j.SZEMELY.ADOAZON;
                sor.Cells["BELEPES"].Value = j.BELEPES.toStringSpecHu();
                sor.Cells["KILEPES"].Value = j.KILEPES.toStringSpecHu();
            }
        }

        public int SorJogazon(DataGridViewRow sor)
        {
            return (int)sor.Tag;
        }

        /// <summary>The employment of the current row, or null when there is none.</summary>
        public int? AktualisJogviszony()
        {
            return CurrentRow == null ? (int?)null : SorJogazon(CurrentRow);
        }

        public List<int> Kivalsztottjogviszonyok()
        {
            EndEdit();
            return Rows.Cast<DataGridViewRow>().Where(r => Kivalasztas && true.Equals(r.Cells[KIVALASZT].Value)).Select(SorJogazon).ToList();
        }

        public void MindentKivalaszt(bool ertek)
        {
            foreach (DataGridViewRow r in Rows) if (Kivalasztas) r.Cells[KIVALASZT].Value = ertek;
        }
    }
}
