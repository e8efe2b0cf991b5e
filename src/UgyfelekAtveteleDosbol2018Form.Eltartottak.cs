/*
 * Imports one person's dependants from the EKARTYA table, matched on the person's TAJ. Each row
 * becomes an ELTARTOTT whose text fields pass through Levag. It is added to the person and saved
 * at once, then its twelve ELTKOD codes are cached under its ELTARTAZ. The class fields for the
 * declaration-change and declaration dates are reset on each call, then folded across all rows
 * with Segedeszkoz.Kesobbi.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
	public partial class UgyfelekAtveteleDosbol2018Form : OsForm
	{
		private void AtveszEltartottak(ref SZEMELY szemely)
		{
			// A null TAJ queries for an empty string, and single quotes are doubled so the value
			// stays inside the SQL literal.
			System.Data.DataTable dt = Segedeszkoz.BeolvasDFBTable(this.vallalatPath, "select * FROM EKARTYA WHERE TAJ = '" + (szemely.TAJ ?? "").Replace("'", "''") + "'");

			// Reset for each person; when no row matches, both dates remain null.
			this.eltartottNyilatkozatValtozasDatum = null;
			this.eltartottNyilatkozatNyilatkozatDatum = null;

			foreach (System.Data.DataRow dr in dt.Rows)
			{
				ELTARTOTT ujEltartott = new ELTARTOTT();

				ujEltartott.TAJ = Levag(dr["TAJ2"].ToString(), "TAJ", ujEltartott, true);
				// Splits on the first space only: "Kiss Anna Maria" gives VNEV "Kiss" and KNEV
				// "Anna Maria"; a one-word name leaves KNEV unset.
				string[] nevResz = dr["NEV"].ToString().Split(new string[] { " " }, 2, StringSplitOptions.RemoveEmptyEntries);
				if (nevResz.Count() > 0) { ujEltartott.VNEV = Levag(nevResz[0], "VNEV", ujEltartott, true); }
				if (nevResz.Count() > 1) { ujEltartott.KNEV = Levag(nevResz[1], "KNEV", ujEltartott, true); }
				ujEltartott.ADOAZON = Levag(dr["ADOAZON"].ToString(), "ADOAZON", ujEltartott, true);
				ujEltartott.SZULHELY = Levag(dr["ESZULHELY"].ToString(), "SZULHELY", ujEltartott, true);
				ujEltartott.SZULIDO = KonvertalDatum(dr["SZULIDO"].ToString(), "Születési idő");

				ujEltartott.ACSNEV = Levag(dr["ACSNEV"].ToString(), "ACSNEV", ujEltartott, true);
				ujEltartott.AUTONEV1 = Levag(dr["AUTONEV1"].ToString(), "AUTONEV1", ujEltartott, true);
				ujEltartott.AUTONEV2 = Levag(dr["AUTONEV2"].ToString(), "AUTONEV2", ujEltartott, true);
				ujEltartott.IRSZAM = Levag(dr["EIRSZAM"].ToString(), "IRSZAM", ujEltartott, true);
				ujEltartott.HELYSEG = Levag(dr["EHELYSEG"].ToString(), "HELYSEG", ujEltartott, true);
				ujEltartott.KOZTER = Levag(dr["EKOZTER"].ToString(), "KOZTER", ujEltartott, true);
				ujEltartott.KOZTJEL = Levag(dr["EKOZTJELL"].ToString(), "KOZTJEL", ujEltartott, true);
				ujEltartott.HAZSZAM = Levag(dr["EHAZSZAM"].ToString(), "HAZSZAM", ujEltartott, true);
				ujEltartott.EPULET = Levag(dr["EEPULET"].ToString(), "EPULET", ujEltartott, true);
				ujEltartott.LEPCSO = Levag(dr["ELEPCSO"].ToString(), "LEPCSO", ujEltartott, true);
				ujEltartott.EMELET = Levag(dr["EEMELET"].ToString(), "EMELET", ujEltartott, true);
				ujEltartott.AJTO = Levag(dr["EAJTO"].ToString(), "AJTO", ujEltartott, true);
				ujEltartott.ELTKOD = Allando.EltartottTipus.Kedvezmenyezett1;
				ujEltartott.MODDATE = DateTime.Now;
				ujEltartott.MODNEV = Globalis.Felhasznalo.Nev;

				szemely.ELTARTOTT.Add(ujEltartott);

				// The save happens before ELTARTAZ is read below as the cache key, once for each
				// row.
				Adatbazis.DB.SaveDB(true, true, false);

				string[] eltartottKodok = new string[12];
				for (int h = 0; h < 12; h++)
				{
					// D2 pads the index, so h = 0 reads column ELTKOD01 and h = 11 reads ELTKOD12.
					eltartottKodok[h] = dr["ELTKOD" + (h + 1).ToString("D2")].ToString();
				}
				this.eltartottKodokCache.Add(ujEltartott.ELTARTAZ, eltartottKodok);

				// An empty or unparsable date falls back to DateTime.MinValue before it is
				// combined with the running value.
				this.eltartottNyilatkozatValtozasDatum = Segedeszkoz.Kesobbi(this.eltartottNyilatkozatValtozasDatum ?? DateTime.MinValue, KonvertalDatum(dr["GYERKVDAT"].ToString(), "eltartott változás dátuma") ?? DateTime.MinValue);
				this.eltartottNyilatkozatNyilatkozatDatum = Segedeszkoz.Kesobbi(this.eltartottNyilatkozatNyilatkozatDatum ?? DateTime.MinValue, KonvertalDatum(dr["GYERKNYD"].ToString(), "eltartott nyilatkozat dátuma") ?? DateTime.MinValue);
			}
		}
	}
}
