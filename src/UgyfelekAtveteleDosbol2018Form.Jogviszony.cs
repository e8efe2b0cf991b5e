

/*
 * Converts one row of old employment data (a DataRow) into a new JOGVISZONY for the given SZEMELY.
 * Each column is read as text and mapped to a field, mostly through the Konvertal* helpers and
 * through Levag for string fields. Missing or contradictory values are reported with Hibauzenet
 * and, in several cases, replaced by defaults. Leave balances are computed from the converted
 * fields, and the person's spouse data may also be filled in. Last, the row's SZEMSZAM, FOGJEL and
 * FOMENY values are passed to four further AtveszJogviszony* helpers, which attach related records
 * to the finished object.
 */
using System;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
	public partial class UgyfelekAtveteleDosbol2018Form : OsForm
	{


		/// <summary>
		/// Returns a new JOGVISZONY built from regiJogviszony. ujSzemely supplies VALLAL and
		/// SZULIDO and may have its HazasT* fields changed. The order of steps matters: employment
		/// type first, then dates, then leave, then the related-record helpers.
		/// </summary>
		private JOGVISZONY AtveszJogviszony(System.Data.DataRow regiJogviszony, SZEMELY ujSzemely)
		{
			JOGVISZONY jv = new JOGVISZONY();

			// Both start as empty strings because ref arguments must be assigned before the call.
			// KonvertalFoglalkoztatas fills them from five columns.
			string fogjel = "";
			string fomod = "";
			// Three flags are passed as booleans: BEDOLG equal to "I", and KOZCELU or KOZFOGL
			// equal to "I".
			KonvertalFoglalkoztatas(regiJogviszony["FOGJEL"].ToString(), regiJogviszony["FOMENY"].ToString(), regiJogviszony["EGYSZFOGL"].ToString(),
				regiJogviszony["BEDOLG"].ToString() == "I", regiJogviszony["KOZCELU"].ToString() == "I" || regiJogviszony["KOZFOGL"].ToString() == "I", ref fogjel, ref fomod);
			// Many later defaults and branches test FoglalkozasJellege, so it must be set before
			// any of them run.
			jv.FoglalkozasJellege = fogjel;

			jv.FOGMOD = fomod;
			jv.BELEPES = KonvertalDatum(regiJogviszony["BELEPES"].ToString(), "Belépés");
			// A missing entry date gets a default that depends on the employment type. HonapEleje
			// returns a plain DateTime here, because AddYears is called on it directly. So BELEPES
			// is never null after this block, and the benefit start-date fallbacks near the end
			// always get a date.
			if (!jv.BELEPES.HasValue)
            {
				if (jv.FoglalkozasJellege != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
				{
					Hibauzenet("Nincs belépés dátum, az alapértelmezettként az év eleje lett beállítva!");
					jv.BELEPES = Segedeszkoz.HonapEleje(1);
				}
				else
				{
					Hibauzenet("Nincs belépés dátum, az alapértelmezettként az előző év vége lett beállítva!");
					// This is the same default that a missing exit date gets below for
					// EgyszerusitettFoglalkoztats6.
					jv.BELEPES = Segedeszkoz.HonapEleje(12).AddYears(-1);
				}
			}

			jv.KILEPES = KonvertalDatum(regiJogviszony["KILEPES"].ToString(), "Kilépés");
			// For EgyszerusitettFoglalkoztats6 an exit date is required, so a missing one is
			// filled with a default.
			if (jv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
			{
				if (!jv.KILEPES.HasValue)
				{
					Hibauzenet("Nincs kilépés dátum (egyszerűsített foglalkoztatás esetén kötelező),alapértelmezettként az előző év vége lett beállítva!");
					jv.KILEPES = Segedeszkoz.HonapEleje(12).AddYears(-1);
				}
			}
			// For Kozfoglalkoztatott4 a missing exit date only produces a warning, and KILEPES
			// stays null.
			if (jv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
			{
				if (!jv.KILEPES.HasValue)
				{
					Hibauzenet("Közfoglalkoztatás határozott időre jöhet létre, a kilépés dátuma nincs kitöltve.");
				}
			}
			jv.KILEPOK = KonvertalKilepesOk(regiJogviszony["KILEPOK"].ToString());
			jv.UTMUNKNAP = KonvertalDatum(regiJogviszony["UTMUNKNAP"].ToString(), "Utolsó munkanap");
			// Levag receives the column text together with the name of the target property and the
			// object that owns it. The same pattern is used for every free-text field below.
			jv.FEORSZAM = Levag(regiJogviszony["FEOR"].ToString(), "FEORSZAM", jv, true);
			jv.FEORREGI = Levag(regiJogviszony["FEOR93"].ToString(), "FEORREGI", jv, true);
			jv.MUNKAKOR = Levag(regiJogviszony["MUNKAKOR"].ToString(), "MUNKAKOR", jv, true);

			// An absence record is created only when the HUZAMOK code converts. It is added only
			// when both HUZAMTOL and HUZAMIG also convert; otherwise it is dropped with a warning.
			// Added records are stamped with the current time and user.
			int? huzTav = KonvertalHuzamosTavollet(regiJogviszony["HUZAMOK"].ToString());
			if (huzTav.HasValue)
			{
				DateTime? tol = KonvertalDatum(regiJogviszony["HUZAMTOL"].ToString(), "Huzamos távollét kezdete");
				DateTime? ig = KonvertalDatum(regiJogviszony["HUZAMIG"].ToString(), "Huzamos távollét vége");
				if (!tol.HasValue || !ig.HasValue)
				{
					Hibauzenet("Érvénytelen dátum a huzamos távollétnél, nem kerül átvételre!");
				}
				else
				{
					HuzamosTavollet huzamos = new HuzamosTavollet();
					huzamos.TAVOKAZ = huzTav.Value;
					huzamos.DATUMTOL = tol.Value;
					huzamos.DATUMIG = ig.Value;
					huzamos.MODDATE = DateTime.Now;
					huzamos.MODNEV = Globalis.Felhasznalo.Nev;
					jv.HuzamosTavollet.Add(huzamos);
				}
			}

			// Only "R" gives ReszR. Any other value, including an empty one, gives TeljesT.
			jv.MUNKATR = regiJogviszony["TELJ_RESZ"].ToString() == "R" ? Allando.MunkaidoTipus.ReszR : Allando.MunkaidoTipus.TeljesT;
			int? heti = KonvertalInt(regiJogviszony["HETIMIDO"].ToString(), "Heti munkaidő", 0);
			// Example: "0" or an unparsable value becomes 40 for most types. For
			// SzakmunkasTanulo3, heti is left alone, so null becomes 40 on the next line but 0
			// stays 0.
			if (!heti.HasValue || heti == 0)
			{
				if (jv.FoglalkozasJellege != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) heti = 40;
			}
			jv.HETIMIDO = heti ?? 40;
			jv.NAPKEZD = Levag(regiJogviszony["NAPKEZD"].ToString(), "NAPKEZD", jv, true);
			jv.NAPVEG = Levag(regiJogviszony["NAPVEG"].ToString(), "NAPVEG", jv, true);
			jv.ELTERO = regiJogviszony["ELTERO"].ToString() == "X";
			// This flag is inverted: the column value "X" turns it off, and anything else turns it
			// on. IALAPSZAB and OSTNEMH work the same way.
			jv.BeosztasNelkOrakKezelese = regiJogviszony["NOLENDBER"].ToString() != "X";
			// An unparsable or empty value becomes 0 before the cast to short.
			jv.KERETHO = (short)(KonvertalShort(regiJogviszony["KERETHO"].ToString(), "Munkaidőkeret hónapjai", 0) ?? 0);
			jv.KTGHELY = KonvertalKoltseghelyKod(regiJogviszony["KTGHELY"].ToString(),ujSzemely.VALLAL);
			jv.KIFNAP = regiJogviszony["KIFNAP"].ToString() ?? "";

			jv.BERFORM = KonvertalBerezesiForma(regiJogviszony["BERFORM"].ToString(),jv);
			jv.HAVIBER = KonvertalDecimal(regiJogviszony["HAVIBER"].ToString(), "Havibér", 0);
			jv.ORABER = KonvertalDecimal(regiJogviszony["ORABER"].ToString(), "Órabér", 0);
			// When neither wage parses, HAVIBER is set to 0. When only one parses, the other stays
			// null.
			if (jv.HAVIBER == null && jv.ORABER==null) jv.HAVIBER = 0;
			jv.KTGELSZ = KonvertalKoltsegelszamolasiNyilatkozat(regiJogviszony["KTGNYIL"].ToString());
			jv.ELLEVONMOD = regiJogviszony["FIZETADOT"].ToString() == "I" ? Allando.SZJAFizetesModja.IgenI : Allando.SZJAFizetesModja.NemN;

			jv.MASHOLTAG = regiJogviszony["MASHOLTAG"].ToString() == "I";
			jv.MASHOLASZ = Levag(regiJogviszony["TVADOSZAM"].ToString(), "MASHOLASZ", jv, true);
			jv.MASHOLNEV = Levag(regiJogviszony["TVELNEV"].ToString(), "MASHOLNEV", jv, true);
			jv.MASHOL36 = regiJogviszony["MASHOL36"].ToString() == "I";
			// For main employment both flags are cleared, so the check on both being set cannot
			// fire in that case. For secondary employment with Ostermelo_Vallakozo1, a warning is
			// shown when neither flag is set, and the values are kept.
			if (jv.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 && (jv.MASHOLTAG == true || jv.MASHOL36 == true))
			{
				jv.MASHOLTAG = false;
				jv.MASHOL36 = false;
			}
			else if (jv.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && jv.MASHOLTAG == false && jv.MASHOL36 == false && jv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
			{
				Hibauzenet("Mellékfoglalkozás esetén a tag más vállalkozásban vagy a legalább 36 órás más jogviszony jelölve kell legyen. Kérjük, ellenőrizze!");
			}
			// Both flags set only produces a warning; the values are not changed.
			if (jv.MASHOLTAG == true && jv.MASHOL36 == true)
			{
				Hibauzenet("A tag más vállalkozásban és a legalább 36 órás más jogviszony jelölések közül csak egy lehet IGEN, ellenőrizze!");
			}
			// Here the marker "X" selects the guaranteed minimum, while MINJARAL further down
			// selects it by default unless the value is "N".
			jv.EgyszKotelezoenFizBer = regiJogviszony["EFGARBER"].ToString() == "X" ? Allando.KotelezoenFizetendoBer.GarantalberminimumG : Allando.KotelezoenFizetendoBer.MinimalberM;
			jv.MVISZONY = regiJogviszony["VJMUNKV"].ToString() == "I";

			jv.ONALLSZAZ = KonvertalDecimal(regiJogviszony["ONALLSZAZ"].ToString(), "Önálló költséghányad", 0);
			jv.EVSZJAMOD = KonvertalEgyeniVallSZJAMod(regiJogviszony["PK97MOD"].ToString());
			jv.EVATBALAP = KonvertalDecimal(regiJogviszony["EVATBALAP"].ToString(), "EVA járulékalap", 0);
			jv.OSTNEMH = regiJogviszony["OSTNEMH"].ToString() != "X";
			jv.OSTMAGAS = regiJogviszony["OSTMAGAS"].ToString() == "X";
			jv.OstermeloMagasJarNegyedev = KonvertalOstermeloMEgemeltJarNegyedev(regiJogviszony["OSTMAGNEV"].ToString(),jv);
			jv.OSTHAVI = KonvertalDecimal(regiJogviszony["OSTHAVI"].ToString(), "Őstermelő havi járulékalap", 0);

			jv.TavolletiDijSzamitasiMod = KonvertalTavolletiDijSzamMod(regiJogviszony["BERMOD13"].ToString(),jv);
			// KOZCELUFOGL depends on the converted FoglalkozasJellege, not only on the raw KOZCELU
			// column.
			jv.KOZCELUFOGL = KonvertalKozceluFogl(regiJogviszony["KOZCELU"].ToString(),jv.FoglalkozasJellege);
			jv.KULFDOLG = regiJogviszony["KULFDOLG"].ToString() == "I";
			jv.KULFDOLGTOL = KonvertalDatum(regiJogviszony["KULFDTOL"].ToString(), "Külföldön dolgozik kezdet");
			jv.KULFDOLGIG = KonvertalDatum(regiJogviszony["KULFDIG"].ToString(), "Külföldön dolgozik vége");
			jv.ISKSZOVTAG = regiJogviszony["ISKSZOV"].ToString() == "I";
			jv.OSZTONDIJAS = regiJogviszony["OSZTFOGL"].ToString() == "I";
			// For SzakmunkasTanulo3, the OSZTFOGL column is ignored.
			if (jv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) jv.OSZTONDIJAS = false;
			jv.EGYHAZISZEM = regiJogviszony["EGYHAZI"].ToString() == "I";
			jv.SZAKKEPZKOT = regiJogviszony["VSZAKKEPZ"].ToString() != "N";

			jv.TAVDIJNAP = KonvertalDecimal(regiJogviszony["TAVDIJNAP"].ToString(), "Távolléti napidíj", 0);
			jv.TAVDIJORA = KonvertalDecimal(regiJogviszony["TAVDIJORA"].ToString(), "Távolléti óradíj", 0);

			jv.IALAPSZAB = regiJogviszony["IALAPSZAB"].ToString() != "X";
			// ALAPSZAB is computed from the birth date and the employment type. The row's ALAPSZAB
			// column is not stored here; it only feeds SZABELEV below.
			jv.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(ujSzemely.SZULIDO, jv.FoglalkozasJellege);
			jv.SZABGYER = KonvertalShort(regiJogviszony["SZABGYER"].ToString(), "Gyermek utáni szabadság", 0);
			short? tanSzab = KonvertalShort(regiJogviszony["SZABTAN"].ToString(), "Tanulmányi szabadság", 0);
			// Study leave seeds the prorated "other" leave. If it does not parse,
			// SzabadsagEgyebAranyositando keeps whatever value it had, and the addition below
			// counts a null value as 0.
			if (tanSzab.HasValue) jv.SzabadsagEgyebAranyositando = tanSzab;

			jv.SZABEGY = KonvertalShort(regiJogviszony["SZABEGY"].ToString(), "Egyéb szabadság", 0);
			short? egyebAranySzab = KonvertalShort(regiJogviszony["SZABAREGY"].ToString(), "Egyéb arányosított szabadság", 0);
			// SzabadsagEgyebAranyositando ends up as study leave plus SZABAREGY, with a missing
			// part counted as 0. Example: 3 + 2 gives 5.
			jv.SzabadsagEgyebAranyositando = (jv.SzabadsagEgyebAranyositando ?? 0) + (egyebAranySzab ?? 0);

			short? alapSzab = KonvertalShort(regiJogviszony["ALAPSZAB"].ToString(), "alapszabadság", 0);
			// Prorating uses jv.BELEPES, which may already be the default filled in above.
			alapSzab = IdoaranyosSzabadsagIdeiglenes(alapSzab, jv.BELEPES);
			jv.SZABELEV = KonvertalDecimal(regiJogviszony["SZABELEV"].ToString(), "Előző évi szabadság", 0);
			// The carried-over balance becomes prior year + SZABEGY + SZABGYER + prorated alapSzab
			// + SZABAREGY. Study leave is not included. Example: 3 + 2 + 0 + 20 + 1 = 26.
			jv.SZABELEV = (jv.SZABELEV ?? 0) + ((jv.SZABEGY ?? 0) + (jv.SZABGYER ?? 0) + (alapSzab ?? 0) + (egyebAranySzab ?? 0));

			// The leave already taken is looked up by SZEMSZAM for this relationship.
			decimal osszesKivSzab = OsszesKivettSzabadsag(jv, regiJogviszony["SZEMSZAM"].ToString());
			jv.SZABELEV = (jv.SZABELEV??0) - osszesKivSzab;
			// Example: 26 minus 30 taken is -4, which is clamped to 0.
			if (jv.SZABELEV < 0) jv.SZABELEV = 0;

			// SZABTENYL is computed only after every leave component and both dates are final.
			jv.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(jv, jv.ALAPSZAB, jv.SZABGYER, jv.SzabadsagEgyebAranyositando, jv.SZABELEV, jv.SZABEGY, jv.BELEPES, jv.KILEPES);

			// For these two types all leave fields listed here are zeroed after the calculation.
			// SzabadsagEgyebAranyositando keeps its value.
			if (jv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 || jv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
			{
				jv.IALAPSZAB = false;
				jv.ALAPSZAB = 0;
				jv.SZABELEV = 0;
				jv.SZABGYER = 0;
				jv.SZABEGY = 0;
				jv.SZABTENYL = 0;
			}

			jv.JOGCIMAZON = KonvertalJogCimAzonosito(regiJogviszony["JELJC"].ToString());
			jv.JOGCIMDAT = KonvertalDatum(regiJogviszony["JELJCDAT"].ToString(), "Jogcímkód biztosítottak bejelentéséhez dátum");
			jv.ALKMINAZON = KonvertalAlkalmazasMinosege(regiJogviszony["NYENYALK"].ToString(),jv.FoglalkozasJellege);

			jv.OSTERMIG = Levag(regiJogviszony["OSTERMIG"].ToString(), "OSTERMIG", jv, true);
			jv.CSALGAZD = Levag(regiJogviszony["CSALGAZD"].ToString(), "CSALGAZD", jv, true);
			jv.REGSZAM = Levag(regiJogviszony["REGSZAM"].ToString(), "REGSZAM", jv, true);
			jv.MGADOSZ = Levag(regiJogviszony["MGADOSZ"].ToString(), "MGADOSZ", jv, true);
			// MEGJ1 and MEGJ2 are joined with a newline before Levag sees the text. If both are
			// empty, the text is just "\n".
			jv.MEGJ = Levag(regiJogviszony["MEGJ1"].ToString() + "\n" + regiJogviszony["MEGJ2"].ToString(), "MEGJ", jv, true);

			// Payment method and BESZKOVET are fixed values and are not read from the row.
			jv.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;
			jv.SZAKMTEBE = KonvertalSzakmunkJarulekFizetes(regiJogviszony["SZAKMTEBE"].ToString(), jv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3);
			jv.BESZKOVET = true;

			jv.MunkKeretKezdete = KonvertalKerteHoKezdet(regiJogviszony["KERETKEZD"].ToString().ToString());
			// The column is read only for Egyeb5; every other type gets false.
			if (jv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
			{
				jv.VanHozottSzochjMaganszemely = regiJogviszony["VANEUHOZZ"].ToString() == "I";
			}
			else
			{
				jv.VanHozottSzochjMaganszemely = false;
			}

			DateTime? halaTol = KonvertalDatum(regiJogviszony["ELSOHAZK"].ToString(), "Első házasok kedvezménye kezdete");
			DateTime? halaIg = KonvertalDatum(regiJogviszony["ELSOHAZV"].ToString(), "Első házasok kedvezménye vége");
			// Either date alone is enough to enable the allowance. A missing amount becomes 0.
			if (halaTol.HasValue || halaIg.HasValue)
			{
				jv.JarHazasKedvezmeny = true;
				jv.HazasKedvKezdete = halaTol;
				jv.HazasKedvVege = halaIg;
				jv.HazasKedvMaxOsszeg = KonvertalDecimal(regiJogviszony["ELSOHAZFT"].ToString(), "Első házasok kedvezménye összeg", 0) ?? 0;
				// Spouse data is copied from the row only when the person has no spouse type yet,
				// so existing spouse data on ujSzemely is not overwritten. The tax number is cut
				// to its first 10 characters.
				if (ujSzemely.HazasTTipus == Allando.HazastarsTipus.Nincs0)
				{
					ujSzemely.HazasTAdoazonosito = regiJogviszony["ELSOHADOA"].ToString().Left(10);
					ujSzemely.HazasTVezeteknev = Levag(regiJogviszony["ELSOHVNEV"].ToString(), "HazasTVezeteknev", ujSzemely, true);
					ujSzemely.HazasTUtonev = Levag(regiJogviszony["ELSOHUNEV"].ToString(), "HazasTUtonev", ujSzemely, true);
					ujSzemely.HazasTValtozasDatum = KonvertalDatum(regiJogviszony["ELSOHVDAT"].ToString(), "Első házasok kedvezménye, változás dátuma");
					// The type becomes Hazastars1 when the tax number, surname or given name is
					// non-empty; otherwise it stays Nincs0.
					if (ujSzemely.HazasTAdoazonosito.NotNullOrEmpty() || ujSzemely.HazasTVezeteknev.NotNullOrEmpty() || ujSzemely.HazasTUtonev.NotNullOrEmpty())
					{
						ujSzemely.HazasTTipus = Allando.HazastarsTipus.Hazastars1;
					}
					else
					{
						ujSzemely.HazasTTipus = Allando.HazastarsTipus.Nincs0;
					}
				}

			}
			else
			{
				jv.JarHazasKedvezmeny = false;
			}

			// This call receives the person as well, and runs after the spouse fields may have
			// been set.
			EltartotakAtveszt(regiJogviszony, jv, ujSzemely);

			jv.JarSzemelyiKedv = regiJogviszony["JARFOGYAT"].ToString() == "I";
			jv.SzemelyiKedvKezdete = KonvertalDatum(regiJogviszony["FOGYATJK"].ToString(), "Személyi kedvezmény kezdete");
			jv.SzemelyiKedvVege = KonvertalDatum(regiJogviszony["FOGYATJV"].ToString(), "Személyi kedvezmény vége");

			// VSZAKKEPZ is also read above for SZAKKEPZKOT. An empty value therefore makes
			// SZAKKEPZKOT true and this flag false.
			jv.SzakkepzettsegetNemIgenyloMunkakor = regiJogviszony["VSZAKKEPZ"].ToString() == "I";
			jv.TartosAllaskeresoKedv = regiJogviszony["TARTAK"].ToString() == "I";
			jv.TartosAllaskeresoKedvDatumtol = KonvertalDatum(regiJogviszony["TARTAKD"].ToString(), "Tartós álláskereső kedvezmény kezdete");
			// GYEDSZCD and GYEDSZCZ feed one of two allowance sets, chosen by "2" or "3". Any
			// other value leaves both unset.
			if (regiJogviszony["GYEDSZC"].ToString() == "2")
			{
				jv.GyedetKovetoKedv = true;
				jv.GyedetKovetoKedvDatumtol = KonvertalDatum(regiJogviszony["GYEDSZCD"].ToString(), "GYED/GYES-t követő kedvezmény kezdete");
				jv.GyedetKovetoKedvDatumig = KonvertalDatum(regiJogviszony["GYEDSZCZ"].ToString(), "GYED/GYES-t követő kedvezmény vége");
			}
			else if (regiJogviszony["GYEDSZC"].ToString() == "3")
			{
				jv.GyedetKoveto3GYKedv = true;
				jv.GyedetKoveto3GYKedvDatumtol = KonvertalDatum(regiJogviszony["GYEDSZCD"].ToString(), "GYED/GYES-t követő 3-5. év kedvezmény kezdete");
				jv.GyedetKoveto3GYKedvDatumig = KonvertalDatum(regiJogviszony["GYEDSZCZ"].ToString(), "GYED/GYES-t követő 3-5. év kedvezmény vége");
			}
			jv.SzabadValZonaKedv = regiJogviszony["VZONA"].ToString() == "I";
			jv.SzabadValZonaKedvDatumtol = KonvertalDatum(regiJogviszony["VZONAD"].ToString(), "Szabad vállalkozói zóna kedvezmény kezdete");

			jv.KutatokUtaniKedv = regiJogviszony["KUTAK"].ToString() == "I";
			jv.KutatokUtaniKedvDatumtol = KonvertalDatum(regiJogviszony["KUTAKD"].ToString(), "Kutatók utáni kedvezmény kezdete");

			jv.Alatt25PalyakezdoKedv = regiJogviszony["PALYA"].ToString() == "I";
			jv.Alatt25PalyakezdoKedvDatumtol = KonvertalDatum(regiJogviszony["PALYAD"].ToString(), "25 év alatti pályakezdők utáni kedvezmény kezdete");

			// If any of the three columns is "N", the flag is set. Otherwise it is not assigned at
			// all.
			if (regiJogviszony["FEOR9"].ToString() == "N" || regiJogviszony["KEDV55"].ToString() == "N" || regiJogviszony["MGSZC"].ToString() == "N")
			{
				jv.FEOR9VEletkoerAlapjanTiltas = true;
			}

			jv.NemEKHOSzerintAdozoOsszeg = KonvertalDecimal(regiJogviszony["NEMEKHO"].ToString(), "Nem EKHO szerint adózó összeg", 0);

			// Only "N" selects MinimalberM. Empty and every other value select
			// GarantaltMinimalberG.
			if (regiJogviszony["MINJARAL"].ToString() == "N")
			{
				jv.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;
			}
			else
			{
				jv.MinimumJarulekAlap = Allando.MinJarulekAlap.GarantaltMinimalberG;
			}

			// These fields are read only for Ostermelo_Vallakozo1. The start-date fallback at the
			// end then still applies.
			if (jv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
			{
				jv.MegvaltozottMunkakepesseg = regiJogviszony["REHABK"].ToString() == "I";
				jv.MegvaltozottMunkakepessegDatumtol = KonvertalDatum(regiJogviszony["REHABKTOL"].ToString(), "Megváltozott munkaképesség kedvezmény kezdete");
				jv.MegvaltozottMunkakepessegDatumig = KonvertalDatum(regiJogviszony["REHABKIG"].ToString(), "Megváltozott munkaképesség kedvezmény vége");
			}

			// "1" maps to the guaranteed minimum, "2" to the minimum wage, and anything else to
			// NincsN.
			if (regiJogviszony["SZOCHO457"].ToString() == "1")
			{
				jv.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.GarantaltMinimalberG;
			}
			else if (regiJogviszony["SZOCHO457"].ToString() == "2")
			{
				jv.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.MinimalberM;
			}
			else
			{
				jv.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.NincsN;
			}

			jv.MunkakepessegCsokkenesSzazalek = KonvertalDecimal(regiJogviszony["MKEPCS"].ToString(), "Munkaképesség csökkenés százalék", 0);

			jv.KATAValasztasa = regiJogviszony["KATAS"].ToString() == "I";
			// Any non-empty EKHOHAT value counts as a choice, whatever its content.
			jv.EKHOValasztasa = regiJogviszony["EKHOHAT"].ToString() != "";

			// For SzakmunkasTanulo3 the warning is always shown and Mentes_13_1 is always set.
			if (jv.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
			{
				Hibauzenet("Az UJTB programban nincs szakmunkástanuló gyakorlati képzési ideje mező. Az alapértelmezett válasz (gyakorlati képzési idő eléri a 80%-ot, a minimálbér 15%-ának 1,3-szerese adómentes) lett jelölve.");
				jv.SzakmunkasTanuloKepzseiIdeje = Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
			}

			jv.MasikTagallambanBiztositott = regiJogviszony["EFMASALL"].ToString() == "X";
			// Carried-in counters start at 0, and the last registration date is cleared.
			jv.HozottElozolegKivettBetegszabadsagNapok = 0;
			jv.HozottEddigiEgyszFoglNapok = 0;
			jv.UtolsoBiztBejelentesDatum = null;
			jv.HallgatoiMunkaszerzodes = regiJogviszony["HALLGMSZ"].ToString() == "I" ;
			jv.SzocSzovetkezetTagja = regiJogviszony["SZOCSZOV"].ToString() == "I";
			jv.SzocSzovetkezetTagjaDatumtol = KonvertalDatum(regiJogviszony["SZOCSZOVD"].ToString(), "Szociális szövetkezet tagja kedvezmény kezdete");
			jv.DoktorjeloltUtaniKedv = regiJogviszony["DOKIJEL"].ToString() == "I";
			jv.DoktorjeloltUtaniKedvDatumtol = KonvertalDatum(regiJogviszony["DOKIJELD"].ToString(), "Doktorjelöltek utáni kedvezmény kezdete");
			jv.GYEDMelletiMunkavegzesDatumTol = KonvertalDatum(regiJogviszony["GYEDMELLK"].ToString(), "GYED melletti munkavégzés kezdete");
			jv.GYEDMelletiMunkavegzesDatumIg = KonvertalDatum(regiJogviszony["GYEDMELLV"].ToString(), "GYED melletti munkavégzés vége");
			// Either date alone sets the flag. When neither date is present, the flag is not
			// assigned. The GYES block below works the same way.
			if (jv.GYEDMelletiMunkavegzesDatumTol != null || jv.GYEDMelletiMunkavegzesDatumIg != null)
			{
				jv.GYEDMelletiMunkavegzes = true;
			}

			jv.GYESMelletiMunkavegzesDatumTol = KonvertalDatum(regiJogviszony["GYESMELLK"].ToString(), "GYES melletti munkavégzés kezdete");
			jv.GYESMelletiMunkavegzesDatumIg = KonvertalDatum(regiJogviszony["GYESMELLV"].ToString(), "GYES melletti munkavégzés vége");
			if (jv.GYESMelletiMunkavegzesDatumTol != null || jv.GYESMelletiMunkavegzesDatumIg != null)
			{
				jv.GYESMelletiMunkavegzes = true;
			}

			jv.EKHOsKozteherTeljesites = regiJogviszony["EKHOT33C"].ToString() == "X";
			jv.EKHOHivatasosSportolo = regiJogviszony["HIVSPORT"].ToString() == "H";
			jv.KozfoglMunkszunDijazas = regiJogviszony["KOZFOGLMK"].ToString() == "M";
			jv.NyugdijasSzovetkezetTag = regiJogviszony["NYUGSZOV"].ToString() == "I";
			jv.KIVAMagasabbAlap = regiJogviszony["KIVAMINJAR"].ToString() == "I";

			// These lines run after BELEPES has been defaulted. A benefit that is switched on but
			// has no start date therefore gets the entry date. Example: PALYA "I" with an empty
			// PALYAD gets BELEPES.
			if (jv.Alatt25PalyakezdoKedv == true && jv.Alatt25PalyakezdoKedvDatumtol == null) jv.Alatt25PalyakezdoKedvDatumtol = jv.BELEPES;
			if (jv.TartosAllaskeresoKedv == true && jv.TartosAllaskeresoKedvDatumtol == null) jv.TartosAllaskeresoKedvDatumtol = jv.BELEPES;
			if (jv.SzabadValZonaKedv == true && jv.SzabadValZonaKedvDatumtol == null) jv.SzabadValZonaKedvDatumtol = jv.BELEPES;

			if (jv.GyedetKovetoKedv == true && jv.GyedetKovetoKedvDatumtol == null) jv.GyedetKovetoKedvDatumtol = jv.BELEPES;
			if (jv.GyedetKoveto3GYKedv == true && jv.GyedetKoveto3GYKedvDatumtol == null) jv.GyedetKoveto3GYKedvDatumtol = jv.BELEPES;

			if (jv.KutatokUtaniKedv == true && jv.KutatokUtaniKedvDatumtol == null) jv.KutatokUtaniKedvDatumtol = jv.BELEPES;
			if (jv.DoktorjeloltUtaniKedv == true && jv.DoktorjeloltUtaniKedvDatumtol == null) jv.DoktorjeloltUtaniKedvDatumtol = jv.BELEPES;
			if (jv.MegvaltozottMunkakepesseg == true && jv.MegvaltozottMunkakepessegDatumtol == null) jv.MegvaltozottMunkakepessegDatumtol = jv.BELEPES;

			// The relationship itself is stamped with the current time and user, just like its
			// absence records.
			jv.MODDATE = DateTime.Now;
			jv.MODNEV = Globalis.Felhasznalo.Nev;
			// The helpers are keyed by the raw SZEMSZAM, FOGJEL and FOMENY values, not by the
			// converted fogjel and fomod.
			string szemszam = regiJogviszony["SZEMSZAM"].ToString();
			string fogjelFo = regiJogviszony["FOGJEL"].ToString();
			string fomenyFo = regiJogviszony["FOMENY"].ToString();
			// These run last, so jv is fully filled in when they see it. The deductions and TB
			// benefits helpers also receive the person.
			AtveszJogviszonyLevonas(jv, szemszam, fogjelFo, fomenyFo, ujSzemely);
			AtveszJogviszonyBerpotlek(jv, szemszam, fogjelFo, fomenyFo);
			AtveszJogviszonyEgyebJuttatas(jv, szemszam, fogjelFo, fomenyFo);
			AtveszJogviszonyTBEllatas(jv, szemszam, fogjelFo, fomenyFo, ujSzemely);
			// The object is returned to the caller without being saved here.
			return jv;
        }
    }
}
