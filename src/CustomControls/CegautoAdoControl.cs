using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using ClassExtensions;

namespace Ber.CustomControls {

	/// <summary>
	/// <para>Cégautó adattábla ebben van benne.</para>
	/// </summary>
	public partial class CegautoAdoControl : UserControl {

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(
                         System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
		/// Tulajdonság, amit a gridviewba (és Controlba)
		/// hozzárendel, hogy a nyomogatásoknál legyen error provider.
		/// </summary>
		public ErrorProvider errorProvider {
			set {
				GridView.errorProvider = value;
			}
		}

        /// <summary>
        /// <para>Jelzi, hogy a betöltés óta változott-e valamelyik sor számított adója, azaz kell-e menteni.</para>
        /// </summary>
        public bool KellMenteni { get; set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public CegautoAdoControl() {
			InitializeComponent();
            GridView.AtugorjaNemolvashatoCellakat = true;
        }

		/// <summary>
		/// <para>Validálja és elmenti az adatokat, ha nem hibásak.</para>
		/// </summary>
		public bool AdatokMentese() {
			GridView.ValidateAllCell();
			ValidateChildren();

			// Any error text on the grid stops the whole save, so no row is written while one cell
			// is still invalid.
			if (GridView.errorProvider.GetError(GridView) != "") {
				return false;
			}

			// mentjük az elemet
			foreach (DataGridViewRow sor in GridView.Rows) {
				if (sor.IsNewRow) {
					continue;
				}
				// A row without a Tag has never been saved, so the -1 lookup finds nothing and a
				// new record is created.
				CegAutoAdo auto = Adatbazis.DB.vallalat.CegAutoAdo.FirstOrDefault((a) => a.ID == (Int32)(sor.Tag ?? -1));

				if (auto == null) {
					auto = new CegAutoAdo();
				}

				AutoGridbolFeltolt(sor, ref auto);

                auto.HaviAdoOsszege = CegautoAdoSzamitas.Szamitas(auto);
                auto.MODDATE = DateTime.Now;
                auto.MODNEV = Globalis.Felhasznalo.Nev;
                Adatbazis.DB.vallalat.CegAutoAdo.Add(auto);
                Adatbazis.DB.SaveDB(true, true, false);

                // The Tag must hold the saved ID, or the next save would add this row again as a
                // new record.
                sor.Tag = auto.ID;
			}

			// visszantöltjük a gridet
			GridBetolt();
			return true;
		}

		/// <summary>
		/// <para>Az autó gridbe felviszi a kiválasztott sor alapján az adatokat.</para>
		/// </summary>
		/// <param name="sor"></param>
		/// <param name="auto"></param>
		private static void AutoGridbolFeltolt(DataGridViewRow sor, ref CegAutoAdo auto) {
			auto.Rendszam = sor.Cells["RENDSZAM"].FormattedValue.ToString();
            // Cells hold only year and month, so ".01" is added to parse the first day. An empty
            // or bad start falls back to HonapEleje(1), an empty end to TavoliJovo.
            auto.Tol = Segedeszkoz.DatumStringbol(sor.Cells["TOL"].FormattedValue + ".01") ?? Segedeszkoz.HonapEleje(1);
            auto.Ig = Segedeszkoz.DatumStringbol(sor.Cells["IG"].FormattedValue + ".01") ?? Segedeszkoz.TavoliJovo;
            auto.KW = (int)Segedeszkoz.toDecimal(sor.Cells["KW"].FormattedValue.ToString());
			auto.KornyVedelmiOsztaly = (int)Segedeszkoz.toDecimal(sor.Cells["OSZTALY"].FormattedValue.ToString());
			auto.TulajdoniHanyad = Segedeszkoz.toDecimal(sor.Cells["TULHANYAD"].FormattedValue.ToString());
			// The cell style's NullValue is false, so an untouched checkbox formats as false and
			// the cast does not fail.
			auto.NyilvNemSzerepel = (bool)sor.Cells["HATNYILVSZEREPEL"].FormattedValue;
		}

		/// <summary>
		/// <para>Betölti a racsba az adatokat.</para>
		/// </summary>
		public void GridBetolt() {
			Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.CegAutoAdo);
			GridView.Rows.Clear();

			foreach (CegAutoAdo sor in Adatbazis.DB.vallalat.CegAutoAdo) {
				int sorIndex = GridView.Rows.Add();
				DataGridViewRow ujsor = GridView.Rows[sorIndex];

				ujsor.Cells["RENDSZAM"].Value = sor.Rendszam;
				ujsor.Cells["TOL"].Value = sor.Tol.toStringSpecHu().Left(7);
				// TavoliJovo stands for an open end and shows as an empty cell; AutoGridbolFeltolt
				// turns the empty cell back into TavoliJovo.
				ujsor.Cells["IG"].Value = sor.Ig == Segedeszkoz.TavoliJovo ? "" : sor.Ig.toStringSpecHu().Left(7);
				ujsor.Cells["KW"].Value = sor.KW.ToString();
				ujsor.Cells["OSZTALY"].Value = sor.KornyVedelmiOsztaly.ToString();
				ujsor.Cells["TULHANYAD"].Value = sor.TulajdoniHanyad.toStringHu();
				ujsor.Cells["HATNYILVSZEREPEL"].Value = sor.NyilvNemSzerepel;
				ujsor.Cells["ADOHONAP"].Value = sor.HaviAdoOsszege.toStringHu();
                ujsor.Cells["OSSZADO"].Value = CegautoAdoSzamitas.OsszesAdo(sor).toStringHu();
                
				ujsor.Tag = sor.ID;
			}
            KellMenteni = false;
        }

		/// <summary>
		/// <para>Ha kitöltöttük a mezőt, akkor ellenőrizzük a dátum és szám mezőket</para>
		/// </summary>
		private void GridView_CellValidated(Object sender, DataGridViewCellEventArgs e) {
			DataGridViewCell cella = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
			if (cella.OwningRow.IsNewRow) {
				return;
			}

			decimal kimenet = 0;

			if (cella.OwningColumn.Name == "TOL") {
                if (!Segedeszkoz.DatumEllenorzes(cella.FormattedValue.ToString() + ".01")) {
					cella.ErrorText = "Hibás dátum! Formátum: EEEE.HH";
					return;
				}
				cella.ErrorText = "";
                
			}
			if (cella.OwningColumn.Name == "IG" && cella.FormattedValue.ToString() != "") {
                if (!Segedeszkoz.DatumEllenorzes(cella.FormattedValue.ToString() + ".01", true)) {
					cella.ErrorText = "Hibás dátum! Formátum: EEEE.HH";
					return;
				}
				cella.ErrorText = "";
				
			}
			
			if (cella.OwningColumn.Name == "KW") {
				if (!Segedeszkoz.tryToDecimal(cella.FormattedValue.ToString(), out kimenet)) {
					cella.ErrorText = "Hibás számformátum!";
				} else {
					cella.ErrorText = "";
				}
				// The cell is rewritten even on a parse error, so a bad entry is replaced by 0
				// while the error text stays.
				cella.Value = kimenet.toStringHu();
			}

			if (cella.OwningColumn.Name == "OSZTALY") {
				if (cella.FormattedValue.ToString() == "") {
					cella.ErrorText = "Nem lehet üres!";
					return;
				} 
				cella.ErrorText = "";
				
			}

            if (cella.OwningColumn.Name == "TULHANYAD") {
                if (cella.FormattedValue.ToString() == "") {
                    // An empty share counts as 100 percent, and anything above 100 is capped at
                    // 100.
                    kimenet = 100;
                } else {
                    if(!Segedeszkoz.tryToDecimal(cella.FormattedValue.ToString(), out kimenet)) {
					    cella.ErrorText = "Nem lehet üres!";
                    } else {
                        if(kimenet > 100) {
                            kimenet = 100;
                        }
                        cella.ErrorText = "";
                    }
				}
				// The value is written back in the Hungarian number format that AutoGridbolFeltolt
				// parses again.
				cella.Value = kimenet.toStringHu();
			}
		}

		/// <summary>
		/// <para>Törli a rekordot sor alapján a táblából</para>
		/// <para>Ha nincs sor megadva akkor a jelenlegit használja.</para>
		/// <para>Visszatérési érték sikeresség és az megerősítés nem
		/// fogadása alapján hamis.</para>
		/// </summary>
		/// <param name="sor"></param>
		/// <returns></returns>
		public bool SorTorles(DataGridViewRow sor = null, Boolean csakAdatbazisbol = false) {
			if (sor == null) {
				sor = GridView.CurrentRow;
			}

			if (sor == null || sor.IsNewRow) {
				return false;
			}

			// Only rows already in the database ask for confirmation; a row without a Tag is just
			// removed from the grid.
			if(sor.Tag != null) {
				if (MsgBox.Show("Biztos hogy törli?", "Figyelem!", MsgButtons.YesNo,
							MsgBoxIcon.Question, MessageBoxDefaultButton.Button2)
					== MsgBoxDialogResult.Yes) {
					int ID = (Int32)(sor.Tag ?? -1);
					CegAutoAdo torlendoAuto = Adatbazis.DB.vallalat.CegAutoAdo.FirstOrDefault((a) => a.ID == ID);
					if (torlendoAuto != null) {
						Adatbazis.DB.PellaLorBer.DeleteObject(torlendoAuto);
						if (!Adatbazis.DB.SaveDB()) {
							return false;
						}
                        // When the grid itself is deleting the row, it removes the row, so
                        // removing it here as well must be avoided.
                        if (!csakAdatbazisbol) {
                            GridView.Rows.Remove(sor);
                        }

                    }
				} else {
					return false;
				}
			} else if (!csakAdatbazisbol) {
                GridView.Rows.Remove(sor);
			}

			// Declining the confirmation returns false above, so a user delete is cancelled in the
			// grid and the record stays in the database.
			return true;
		}

		/// <summary>
		/// <para>Rekordtörlésekor az adatbázisból is törli az elemet.</para>
		/// </summary>
		private void GridView_UserDeletingRow(Object sender, DataGridViewRowCancelEventArgs e) {
			if (SorTorles(e.Row, true)) {
				return;
			}

			// Cancelling keeps the row when the database delete failed, so the grid and database
			// stay in step.
			e.Cancel = true;
		}

		/// <summary>
		/// <para>Feltölti a számított mezőket, illetve a gridviewot
		/// a megfelelő adatokkal.</para>
		/// </summary>
		private void GridView_RowValidated(Object sender, DataGridViewCellEventArgs e) {
			if (GridView.Rows[e.RowIndex].IsNewRow) {
				return;
			}

			Int32 ID = (Int32)(GridView.Rows[e.RowIndex].Tag ?? -1);

			// A temporary record is used, so validating a row never changes the tracked database
			// object.
			CegAutoAdo auto = new CegAutoAdo();
			AutoGridbolFeltolt(GridView.Rows[e.RowIndex], ref auto);
			decimal adoHonap = CegautoAdoSzamitas.Szamitas(auto);
			auto.HaviAdoOsszege = adoHonap;
            decimal? Adoev = CegautoAdoSzamitas.OsszesAdo(auto);

            // The figures are compared as formatted text, so only a change that shows up in the
            // displayed monthly tax marks the data as needing a save.
            if(adoHonap.toStringHu() != GridView.Rows[e.RowIndex].Cells["ADOHONAP"].FormattedValue.ToString()) {
                KellMenteni = true;
            }

            GridView.Rows[e.RowIndex].Cells["ADOHONAP"].Value = adoHonap.toStringHu();
            GridView.Rows[e.RowIndex].Cells["OSSZADO"].Value = Adoev.toStringHu();
            
		}
		
	}
}
