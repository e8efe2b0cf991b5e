/*
 * Builds the data for the EKHOIgazolas.rdlc report, one row per selected person, from that
 * person's payroll records in the range 1 to 12, limited to the selected legal relationships.
 * AdatForras splits each person's records by FOGJEL into three category groups, each paired with
 * its SZEJUT child items. It then totals EKHO income and three charge sums per group. K91Bevetel
 * decides whether the second and third groups come from those records or from the person's first
 * SZJA data record. The public properties serve as per-person working values, overwritten for
 * every person and then copied into an anonymous row object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ber.Konstans;
using ClassExtensions;
using Microsoft.Reporting.WinForms;

namespace Ber
{
	public class EKHOIgazolas : RiportAlap
	{
		private List<int> JogviszonyLista;
		private List<int> SzemelyLista;
		private bool SZJAAdatszolgaltatashoz;
		/// <summary>
		/// Starts true and is reassigned once per person in AdatForras, so afterwards it reflects
		/// only the last person processed, or stays true when no person matches.
		/// </summary>
		private bool _vanEKHOs;

		public String Cegnev { get; set; }
		public String CegCim { get; set; }
		public String Adoszam { get; set; }
		public String SzemelyNev { get; set; }
		public String Adoazonosito { get; set; }
		public String Cim { get; set; }
		public String FEORszam { get; set; }
		public String EKHOErtekhatar { get; set; }
		public Int32 JogosultsagiHonapol { get; set; }
		public Decimal Bevetel_3_1 { get; set; }
		public Decimal EKHO15Szaz_3_1 { get; set; }
		public Decimal EKHO11Szaz_3_1 { get; set; }
		public Decimal EKHO9Szaz_3_1 { get; set; }
		public Decimal Bevetel_3_2 { get; set; }
		public String X32 { get; set; }
		public Decimal Bevetel_3_2_magan { get; set; }
		public Decimal EKHO15Szaz_3_2 { get; set; }
		public Decimal EKHO11Szaz_3_2 { get; set; }
		public Decimal EKHO9Szaz_3_2 { get; set; }
		public Decimal Bevetel_3_3 { get; set; }
		public String X33 { get; set; }
		public Decimal Bevetel_3_3_magan { get; set; }
		public Decimal EKHO15Szaz_3_3 { get; set; }
		public Decimal EKHO11Szaz_3_3 { get; set; }
		public Decimal EKHO9Szaz_3_3 { get; set; }
		public Decimal Bevetel_4 { get; set; }
		public String Datum { get; set; }
		public Boolean VanEKHOs
        {
			get
            {
				return _vanEKHOs;
            }
        }
		
		/// <summary>
		/// The three arguments are kept as given. The report definition and data source name set
		/// below are what the base class works with.
		/// </summary>
		public EKHOIgazolas(List<int> jogviszonyLista, List<int> szemelyLista, bool sZJAAdatszolgaltatashoz)
		{
			JogviszonyLista = jogviszonyLista;
			SzemelyLista = szemelyLista;
			SZJAAdatszolgaltatashoz = sZJAAdatszolgaltatashoz;
			_vanEKHOs = true;

			DefinicioNev = "EKHOIgazolas.rdlc";
			AdatForrasNev = "DataSet";
		}

		public override List<ReportDataSource> AdatForras()
		{
			// Runs before any query in this method.
			Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

			ReportDataSource Adatok = new ReportDataSource();
			Adatok.Name = AdatForrasNev;

			IQueryable<SZEMELY> szemelyek = Adatbazis.DB.Szemelyek(false).Where(sze => SzemelyLista.Contains(sze.SZEMELYAZ));
			List<object> Sorok = new List<object>();
			foreach (var item in szemelyek)
			{
				// True when any of this person's selected legal relationships has EKHOValasztasa
				// set.
				_vanEKHOs = item.JOGVISZONY.Where(j => JogviszonyLista.Contains(j.JOGAZON)).Any(jo => jo.EKHOValasztasa == true);
				var SAZEss = Adatbazis.DB.AktualisSzamfejtesekSzemely(item.SZEMELYAZ, 1, 12).Where(sz => JogviszonyLista.Contains(sz.JOGVISZONY.JOGAZON)).ToList();
				// Each category is kept both as records and as their flattened SZEJUT child items.
				// Every total below adds the two, so a figure covers amounts on the records and on
				// their child items alike.
				var SAZssSZTKjelleg = SAZEss.Where(sz => Szamfejtes.AlkalmazottJellegek.Contains(sz.FOGJEL));
				var ETJSSZTK = SAZssSZTKjelleg.SelectMany(sz => sz.SZEJUT).ToList();
				var SAZssMJJjelleg = SAZEss.Where(sz => Szamfejtes.VallakozoJellegek.Contains(sz.FOGJEL));
				var EMJJS = SAZssMJJjelleg.SelectMany(sz => sz.SZEJUT).ToList();
				var SAZssEJjelleg = SAZEss.Where(sz => Szamfejtes.EgyebJellegek.Contains(sz.FOGJEL));
				var EEJS = SAZssEJjelleg.SelectMany(sz => sz.SZEJUT).ToList();
				String FEORs = "";
				// A non-empty FEORREGI wins over FEORSZAM, and Distinct keeps a code shared by
				// several relationships from appearing twice.
				foreach (var fe in item.JOGVISZONY.Where(j => JogviszonyLista.Contains(j.JOGAZON)).Select(j => string.IsNullOrEmpty(j.FEORREGI) ? j.FEORSZAM : j.FEORREGI).Distinct())
				{
					// Lookup tries the FEOR table first, then FEOR93. A code found in neither is
					// left out of the text entirely.
					FEOR feorElem = CSVReader.FEOR.FirstOrDefault(fe1 => fe1.FEORSZAM == fe);
					if (feorElem == null)
					{
						FEOR93 feor93Elem = CSVReader.FEOR93.FirstOrDefault(fe2 => fe2.FEORSZAM == fe);
						if (feor93Elem != null)
							FEORs += fe + " - " + feor93Elem.FEORNEV + " ";
					}
					else
						FEORs += fe + " - " + feorElem.FEORNEV + " ";
				}
				// Each match appends "code - name " with a trailing space, which Trim removes from
				// the last entry.
				FEORs = FEORs.Trim();
				String EKOErtekhatar93 = "";
				// Only these three exact maxima are coded. For example, 250000000 gives "2", while
				// any other value, such as 100000000, leaves the field empty.
				if (item.EKHOMaximum == 60000000m)
				{
					EKOErtekhatar93 = "1";
				}
				else if (item.EKHOMaximum == 250000000m)
				{
					EKOErtekhatar93 = "2";
				}
				else if (item.EKHOMaximum == 500000000m)
				{
					EKOErtekhatar93 = "3";
				}
				// Counts only the first-category records flagged EKHOSzerintAdozik. Child items
				// are not counted.
				JogosultsagiHonapol = SAZssSZTKjelleg.Where(sz => sz.EKHOSzerintAdozik) == null ? 0 : SAZssSZTKjelleg.Where(sz => sz.EKHOSzerintAdozik).Count(); //sor 34
				Bevetel_3_1 = SAZssSZTKjelleg.Sum(sz => sz.EKHOsJovedelem) + ETJSSZTK.Sum(sz => sz.EKHOsJovedelem); //sor 35
				// Adds the three private-person amounts (SZJA, pension contribution and the health
				// contribution field) per record and per child item.
				EKHO15Szaz_3_1 = SAZssSZTKjelleg.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg + sz.EKHONyugdijjarulekMaganszemelyOsszeg + sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg) + ETJSSZTK.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg + sz.EKHONyugdijjarulekMaganszemelyOsszeg + sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg); //sor 36
				EKHO11Szaz_3_1 = SAZssSZTKjelleg.Sum(sz => sz.EKHONyugdijasOssszeg) + ETJSSZTK.Sum(sz => sz.EKHONyugdijasOssszeg); //sor 37
				EKHO9Szaz_3_1 = SAZssSZTKjelleg.Sum(sz => sz.EKHOEGTOsszeg) + ETJSSZTK.Sum(sz => sz.EKHOEGTOsszeg); //sor 38
				// SZJA part summed over all six lists. The K91 branch below replaces it with the
				// first-category share alone.
				Bevetel_4 = SAZssSZTKjelleg.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) + ETJSSZTK.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) + SAZssMJJjelleg.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) + EMJJS.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) + SAZssEJjelleg.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) + EEJS.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg);

				// Kept aside so the K91 branch can use just the first-category SZJA part for
				// Bevetel_4.
				Decimal Eltartott3_1 = SAZssSZTKjelleg.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg) + ETJSSZTK.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg);

				// Null when the person has no SZJA data record or its twelve K91 fields sum to
				// zero. In that case the second and third groups are taken from the payroll
				// records.
				Decimal? K91bevetel = K91Bevetel(item);
				if (K91bevetel == null)
				{
					Bevetel_3_2 = SAZssMJJjelleg.Sum(sz => sz.EKHOsJovedelem) + EMJJS.Sum(sz => sz.EKHOsJovedelem); //sor 39
					X32 = "[ ]";
					Bevetel_3_2_magan = 0;
					EKHO15Szaz_3_2 = SAZssMJJjelleg.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg + sz.EKHONyugdijjarulekMaganszemelyOsszeg + sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg) + EMJJS.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg + sz.EKHONyugdijjarulekMaganszemelyOsszeg + sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg); //sor 40
					EKHO11Szaz_3_2 = SAZssMJJjelleg.Sum(sz => sz.EKHONyugdijasOssszeg) + EMJJS.Sum(sz => sz.EKHONyugdijasOssszeg); //sor 41
					EKHO9Szaz_3_2 = SAZssMJJjelleg.Sum(sz => sz.EKHOEGTOsszeg) + EMJJS.Sum(sz => sz.EKHOEGTOsszeg); //sor 42
					Bevetel_3_3 = SAZssEJjelleg.Sum(sz => sz.EKHOsJovedelem) + EEJS.Sum(sz => sz.EKHOsJovedelem); //sor 43
					X33 = "[ ]";
					Bevetel_3_3_magan = 0;
					EKHO15Szaz_3_3 = SAZssEJjelleg.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg + sz.EKHONyugdijjarulekMaganszemelyOsszeg + sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg) + EEJS.Sum(sz => sz.EKHOSZJAMaganszemelyOszeg + sz.EKHONyugdijjarulekMaganszemelyOsszeg + sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg); //sor 44
					EKHO11Szaz_3_3 = SAZssEJjelleg.Sum(sz => sz.EKHONyugdijasOssszeg) + EEJS.Sum(sz => sz.EKHONyugdijasOssszeg); //sor 45
					EKHO9Szaz_3_3 = SAZssEJjelleg.Sum(sz => sz.EKHOEGTOsszeg) + EEJS.Sum(sz => sz.EKHOEGTOsszeg); //sor 46
				}
				else
				{
					Bevetel_3_2 = 0;
					EKHO15Szaz_3_2 = 0;
					EKHO11Szaz_3_2 = 0;
					EKHO9Szaz_3_2 = 0;
					Bevetel_3_3 = 0;
					EKHO15Szaz_3_3 = 0;
					EKHO11Szaz_3_3 = 0;
					EKHO9Szaz_3_3 = 0;
					Bevetel_4 = Eltartott3_1; //sor 48
					// A non-null K91 value implies at least one SZJA data record exists, so First
					// has one to return. Szemelyes_1 routes the K91 sum to the second group and
					// marks it "[X]", and any other value routes it to the third group.
					if (item.SzemelySZJAAdat.First().K91Jogviszony == Allando.SZJAK91Jogviszony.SZJAK91_Szemelyes_1)
					{
						Bevetel_3_2_magan = (Decimal)K91bevetel; //sor 50a
						X32 = "[X]";
						Bevetel_3_3_magan = 0;
						X33 = "[ ]";
					}
					else
					{
						Bevetel_3_2_magan = 0;
						X32 = "[ ]";
						Bevetel_3_3_magan = (Decimal)K91bevetel; //sor 47b;
						X33 = "[X]";
					}
				}

				// Property names of this anonymous object become the report's field names. The
				// company name, address, tax number and place are read again for every row.
				var elem = new
				{
					CegNev = Adatbazis.DB.vallalat.VNEV,
					CegCim = Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat),
					Adoszam = Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM),
					SzemelyNev = Segedeszkoz.TeljesNev(item, Segedeszkoz.NevTipus.Mostani),
					Adoazonosito = item.ADOAZON,
					Cim = Segedeszkoz.TeljesCim(item),
					FEORszam = FEORs,
					EKHOErtekhatar = EKOErtekhatar93,
					JogosultsagiHonapol,
					Bevetel_3_1,
					EKHO15Szaz_3_1,
					EKHO11Szaz_3_1,
					EKHO9Szaz_3_1,
					Bevetel_3_2,
					X32,
					Bevetel_3_2_magan,
					EKHO15Szaz_3_2,
					EKHO11Szaz_3_2,
					EKHO9Szaz_3_2,
					Bevetel_3_3,
					X33,
					Bevetel_3_3_magan,
					EKHO15Szaz_3_3,
					EKHO11Szaz_3_3,
					EKHO9Szaz_3_3,
					Bevetel_4,
					Datum = Adatbazis.DB.vallalat.HELYSEG + ", " + Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(true)
				};
				Sorok.Add(elem);
			}
			// All rows go into the one data source named AdatForrasNev. When no person matches,
			// the list is empty.
			Adatok.Value = Sorok;
			List<ReportDataSource> ReportAdatok = new List<ReportDataSource> { Adatok };

			return ReportAdatok;
		}

		/// <summary>
		/// Adds the twelve K91 limit fields of the first SZJA data record, and turns a zero total
		/// into null so callers treat it like a missing record. For example, 120000 in K91Hatar25N1
		/// with the rest zero returns 120000, while all zeros returns null.
		/// </summary>
		private Decimal? K91Bevetel(SZEMELY sz)
		{
			Decimal? bev = null;
			SzemelySZJAAdat szs = sz.SzemelySZJAAdat.FirstOrDefault();
			if (szs != null)
			{
				bev = szs.K91Hatar25N1 + szs.K91Hatar25N2 + szs.K91Hatar25N3 + szs.K91Hatar25N4 +
				      szs.K91Hatar50N1 + szs.K91Hatar50N2 + szs.K91Hatar50N3 + szs.K91Hatar50N4 +
				      szs.K91Hatar100N1 + szs.K91Hatar100N2 + szs.K91Hatar100N3 + szs.K91Hatar100N4;
				if (bev == 0)
					bev = null;
			}
			return bev;
		}
	}
}
