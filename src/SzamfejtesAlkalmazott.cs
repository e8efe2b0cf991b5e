/*
 * Builds and rebuilds one employee's monthly payroll settlement on top of the Szamfejtes base. A
 * new record (null MODDATE) is seeded in three steps: base data is copied with TeljesenUj true,
 * the advance is folded in, and then the employment's absences, supplements, benefits, deductions
 * and TB items are copied. A stored record only has its period and calendars restored.
 * SzamfejtesAdatokMasolasa rolls up leave figures from elozoSzamfejtesek and regenerates the code
 * 20 absence from the exit data. MunkanapokSzamaCegesNaptarbol counts working days across
 * previous, current and following years.
 */
namespace Ber
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Collections;
  using System.Windows.Forms;
  using Adatbazis;

  /// <summary>
  /// Alkalmazott szamfejtése -> Megnyitás, Számfejtés, Törlés
  /// </summary>
  public partial class SzamfejtesAlkalmazott : Szamfejtes
  {
    /// <summary>
    /// Konstruktor. Létrehoz vagy beolvas egy számfejtést
    /// </summary>
    /// <param name="Szamfejtes">Ha null akkor a jogviszonyból következő alapadatokkal létrehoz egy új számfejtést, ellenkező esetben megnyitja.</param>
    /// <param name="Honap"></param>
    /// <param name="BerEloleg"></param>
    public SzamfejtesAlkalmazott(SZAMFEJT Szamfejtes, short Honap, bool BerEloleg)
      : base(Szamfejtes, Honap)
    {
      // HOKOZI is set before any copying because the later steps branch on it: the code 20
      // absence, the holiday absences and the employment items are all skipped when it is true.
      szDB.HOKOZI = BerEloleg;
      _Naptarak = new SzamfejtesNaptar[] { NaptipusNaptar, FizetettTavolletNaptar, NemFizetettTavolletNaptar };

      // A null MODDATE is treated as a new settlement to fill from the employment; otherwise only
      // the period bounds and the calendars are rebuilt from the stored rows.
      if (!szDB.MODDATE.HasValue)
      {
        // TeljesenUj true also makes SzamfejtesAdatokMasolasa finish by generating the code 18
        // holiday absences.
        SzamfejtesAdatokMasolasa(Honap, true);
        BerelolegBedolgozasa();
        UjSzamfejtesAdatokMasolasa();
      }
      else
      {
        SzamfejtesKezdetEsVegMeghatarozasa();
        NaptarMasolasa();
        NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
        NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
      }
    }

    /// <summary>
    /// Számfejtés adatainak másolása
    /// TeljesenUj=True esetén az ELOZOLEG mezőiet is beállítja, és törli a tételeket
    /// </summary>
    /// <param name="Honap"></param>
    /// <param name="TeljesenUj"></param>
    protected override void SzamfejtesAdatokMasolasa(short Honap, bool TeljesenUj)
    {
      base.SzamfejtesAdatokMasolasa(Honap, TeljesenUj);

      // Both flags are forced to true on every copy, on the settlement and on its employment,
      // whatever they held before.
      szDB.SzakkepzesiHozzajarulasKoteles = true;
      szDB.JOGVISZONY.SZAKKEPZKOT = true;

      // Days of all code 16 absences in earlier settlements are summed; the nullable cast with ??
      // 0 turns a null sum into 0.
      szDB.ElozolegKivettBetegszabadsagNapok = elozoSzamfejtesek.SelectMany(s => s.SZTAVOL).Where(ek => ek.TAVOKAZ == 16).Sum(ek => (decimal?)ek.NapokSzama) ?? 0;
      szDB.ElozolegKivetBetegszabadsagKorrNapok = elozoSzamfejtesek.Sum(k => (int?)k.BetegszabadsagKorrekcioNap) ?? 0;

      // The total allowance is recomputed from the employment on each copy rather than carried
      // over.
      szDB.OsszesLehetsegesSzabadsag = KivehetoSzabadsagJogviszonybol();

      // Earlier code 17 absence days and SZNEMREND days of jelleg TulvettSzabadsag7 and
      // SzabadsagMegv5 are stored here; FelhasznalhatoSzabadsag later adds the current month's
      // rows to them.
      szDB.ElozolegKivettSzabadsagNapok = elozoSzamfejtesek.SelectMany(s => s.SZTAVOL).Where(ek => ek.TAVOKAZ == 17).Sum(ek => (decimal?)ek.NapokSzama) ?? 0;
      szDB.ElozolegTulvettSzabadsagNapok = elozoSzamfejtesek.SelectMany(s => s.SZNEMREND).Where(sz => sz.NEMRJELL == (string)Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(sz => sz.NAPOK) ?? 0;
      szDB.ElozolegMegvaltottSzabadsagNapok = elozoSzamfejtesek.SelectMany(s => s.SZNEMREND).Where(sz => sz.NEMRJELL == (string)Allando.NemRendszJelleg.SzabadsagMegv5).Sum(sz => sz.NAPOK) ?? 0;

      MunkaEsUnnepnapokSzemelyesNaptarbol();
      MunkaEsUnnepnapokCegesNaptarbol();

      // The running total on each benefit row is reset to null on every copy, new or repeated.
      foreach (var szEJUT in szDB.SZEJUT)
        szEJUT.GongyolitettBerenKivuliOsszeg = null;

      // On a repeat copy, the code 20 rows made earlier are deleted and saved first, so the block
      // below adds at most one fresh row instead of a duplicate each time.
      if (!TeljesenUj)
      {
        foreach (SZTAVOL sztavol in szDB.SZTAVOL.Where(sz => sz.TAVOKAZ == 20).ToList())
          Adatbazis.DB.PellaLorBer.SZTAVOL.DeleteObject(sztavol);

        Adatbazis.DB.SaveDB(true, true, false);
      }


      int targyhoNapok = 0;
      int osszeNapok = 0;
      short tol = 0;
      short ig = 0;

      // A code 20 row is made only for a non-advance settlement whose exit data yield a range.
      // NapokSzama counts only the days inside this month, while OSSZEG is priced on osszeNapok,
      // the whole period returned by FelmentesiIdoJogviszonybol.
      if (!szDB.HOKOZI && FelmentesiIdoJogviszonybol(out targyhoNapok, out osszeNapok, out tol, out ig) && tol <= ig)
      {
        var ujTavollet = new SZTAVOL();
        szDB.SZTAVOL.Add(ujTavollet);

        ujTavollet.TOL = tol;
        ujTavollet.IG = ig;
        ujTavollet.TAVOKAZ = 20;
        ujTavollet.NapokSzama = MunkaEsUnnepnapokSzamaTavollethez((short)ujTavollet.TOL, (short)ujTavollet.IG, ujTavollet.TAVOKAZ, false);
        ujTavollet.OrakSzama = ujTavollet.NapokSzama * NapiMunkaido();
        ujTavollet.OSSZEG = TavolletiDij(osszeNapok, null, ujTavollet.TAVOKAZ);
        ujTavollet.FIZETETT = true;
        ujTavollet.MODDATE = DateTime.Now;
        ujTavollet.MODNEV = Globalis.Felhasznalo.Nev;

        szDB.FelmentesiIdoTargyhoNapok = targyhoNapok;
        szDB.FelmentesiIdoOsszesNapok = osszeNapok;
      }

      MunkaEsUnnepnapokSzemelyesNaptarbol();

      Adatbazis.DB.SaveDB(true, true, false);

      // Only fully new settlements get the code 18 holiday absences here; repeat copies keep
      // whatever code 18 rows exist.
      if (TeljesenUj)
      {
        UnnepnapokNaptarbolFizetettTavolletbe();
      }
    }


    /// <summary>
    /// Rebuilds code 18 paid absences so that each unbroken run of U days in szDB.NAPTAR that have
    /// no other absence and lie outside HTEgyIdoszakban becomes one SZTAVOL row. For example, U on
    /// days 1 and 2 with a paid absence on day 3 yields one row with TOL 1 and IG 2.
    /// </summary>
    public void UnnepnapokNaptarbolFizetettTavolletbe()
    {
      // Settlements with employment mode Alkalmi6 or FilmipariStatiszta9, and advance settlements,
      // get no holiday absences.
      if (szDB.FOGMOD == (string)Allando.FoglalkoztatasModja.Alkalmi6 || szDB.FOGMOD == (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9)
        return;

      if (szDB.HOKOZI)
        return;

      // The old code 18 rows are removed and the paid calendar is refreshed first; otherwise their
      // days would still read as paid absence and be excluded from the scan.
      foreach (SZTAVOL sztavol in szDB.SZTAVOL.Where(sz => sz.TAVOKAZ == 18).ToList())
        Adatbazis.DB.PellaLorBer.SZTAVOL.DeleteObject(sztavol);
      Adatbazis.DB.SaveDB(true, true, false);

      NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);

      bool sorbanVan = false;
      short sorbanKezdete = 0;

      // Days are 1-based within the month, so szDB.NAPTAR and the Napok arrays are read at i - 1.
      for (short i = (short)SzamfejtesKezdet.Day; i <= (short)SzamfejtesVeg.Day; i++)
      {
        char ch = szDB.NAPTAR[i - 1];

        if (ch.ToString() == "U" && NemFizetettTavolletNaptar.Napok[i - 1] == "" && FizetettTavolletNaptar.Napok[i - 1] == "")
        {
          // A U day inside HTEgyIdoszakban neither opens a run nor closes an open one, so a run
          // carries on across it.
          if (!HTEgyIdoszakban(new DateTime(Globalis.SzamfejtesiEvInt, honap, i), new DateTime(Globalis.SzamfejtesiEvInt, honap, i)))
            if (!sorbanVan)
            {
              sorbanVan = true;
              sorbanKezdete = i;
            }
        }
        else if (sorbanVan)
        {
          // Any day that is not a free holiday closes the open run at the previous day. Hours are
          // days times NapiMunkaido, and TavolletiDij prices the days.
          sorbanVan = false;
          var ujTavollet = new SZTAVOL();
          szDB.SZTAVOL.Add(ujTavollet);

          ujTavollet.TOL = sorbanKezdete;
          ujTavollet.IG = (short)(i - 1);
          ujTavollet.TAVOKAZ = 18;
          ujTavollet.NapokSzama = MunkaEsUnnepnapokSzamaTavollethez((short)ujTavollet.TOL, (short)ujTavollet.IG, ujTavollet.TAVOKAZ, false);
          ujTavollet.OrakSzama = ujTavollet.NapokSzama * NapiMunkaido();
          ujTavollet.OSSZEG = TavolletiDij(ujTavollet.NapokSzama, null, ujTavollet.TAVOKAZ);
          ujTavollet.FIZETETT = true;
          ujTavollet.MODDATE = DateTime.Now;
          ujTavollet.MODNEV = Globalis.Felhasznalo.Nev;
        }
      }

      // A run still open at SzamfejtesVeg is closed with IG on the period's last day.
      if (sorbanVan)
      {
        sorbanVan = false;
        var ujTavollet = new SZTAVOL();
        szDB.SZTAVOL.Add(ujTavollet);

        ujTavollet.TOL = sorbanKezdete;
        ujTavollet.IG = (short)SzamfejtesVeg.Day;
        ujTavollet.TAVOKAZ = 18;
        ujTavollet.NapokSzama = MunkaEsUnnepnapokSzamaTavollethez((short)ujTavollet.TOL, (short)ujTavollet.IG, ujTavollet.TAVOKAZ, false);
        ujTavollet.OrakSzama = ujTavollet.NapokSzama * NapiMunkaido();
        ujTavollet.OSSZEG = TavolletiDij(ujTavollet.NapokSzama, null, ujTavollet.TAVOKAZ);
        ujTavollet.FIZETETT = true;
        ujTavollet.MODDATE = DateTime.Now;
        ujTavollet.MODNEV = Globalis.Felhasznalo.Nev;
      }

      NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);

      Adatbazis.DB.SaveDB(true, true, false);
    }


    /// <summary>
    /// Uj számfejtés adatait másolja.
    /// </summary>
    protected override void UjSzamfejtesAdatokMasolasa()
    {
      // Advance settlements copy nothing from the employment, but the save at the end still runs.
      if (!szDB.HOKOZI)
      {
        if (Adatbazis.DB.vallalat.KELLKTG != (string)Allando.KoltseghelyTipusa.Nincs1)
          szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
        // For a NullasHonap month nothing more is copied, and this return also skips the final
        // save.
        if (NullasHonap())
          return;

        // Távollétek
        if (HTEgyIdoszakban(SzamfejtesKezdet, SzamfejtesVeg))
          foreach (var ht in szDB.JOGVISZONY.HuzamosTavollet)
            if ((Segedeszkoz.VanAtfedesazIdoszakokKozott(SzamfejtesKezdet, SzamfejtesVeg, ht.DATUMTOL, ht.DATUMIG)))
            {
              // Each overlapping HuzamosTavollet is clipped to the period, taking the later start
              // and the earlier end, with an open end treated as TavoliJovo. For example, a range
              // from the 10th with no end gives TOL 10 and IG 31 in a 31-day month.
              DateTime tv = Segedeszkoz.Kesobbi(ht.DATUMTOL, SzamfejtesKezdet);
              DateTime ty = Segedeszkoz.Korabbi(ht.DATUMIG ?? Segedeszkoz.TavoliJovo, SzamfejtesVeg);

              var ujTavollet = new SZTAVOL();
              szDB.SZTAVOL.Add(ujTavollet);
              ujTavollet.TOL = (short)tv.Day;
              ujTavollet.IG = (short)ty.Day;
              ujTavollet.TAVOKAZ = ht.TAVOKAZ;
              ujTavollet.NapokSzama = NapokSzamaNemFizetettTavollethez((short)ujTavollet.TOL, (short)ujTavollet.IG);
              ujTavollet.FIZETETT = false;
              ujTavollet.MODDATE = DateTime.Now;
              ujTavollet.MODNEV = Globalis.Felhasznalo.Nev;
            }


        // Supplements are added in descending TULORABA order of their POTLEK.
        foreach (JOGPOTLEK jpot in szDB.JOGVISZONY.JOGPOTLEK.OrderByDescending(sz => sz.POTLEK.TULORABA))
        {
          SZBERPOT szpot = new SZBERPOT();
          szDB.SZBERPOT.Add(szpot);

          szpot.POTAZON = jpot.POTAZON;

          szpot.TulorabaSzamit = jpot.POTLEK.TULORABA;
          szpot.SzamitasoMod = jpot.POTLEK.POTMOD;
          szpot.TavolletiDijbaSzamit = jpot.POTLEK.TAVDIJBA ?? int.Parse((string)Allando.BerpotlekTavolletTipus.NemSzamit0);
          szpot.Szorzo = jpot.POTLEK.POTSZORZO;
          szpot.Tulora100AlattAltMunkarend = jpot.POTLEK.Tulora100AlattAltMunkarend;

          // For OrazberSzorzo4, POTMERT is stored as hours and the hourly rate comes from
          // OraberBerpotlekhoz with Szorzo, which defaults to 1. For every other mode, POTMERT
          // becomes Mertek.
          if (jpot.POTLEK.POTMOD != (string)Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
            szpot.Mertek = jpot.POTMERT;
          else
          {
            szpot.ORABER = OraberBerpotlekhoz(szpot.Szorzo ?? 1, szpot.Tulora100AlattAltMunkarend);
            szpot.ORA = jpot.POTMERT;
          }


          BerpotlekOsszegKiszamitas(szpot);

          szpot.MODDATE = DateTime.Now;
          szpot.MODNEV = Globalis.Felhasznalo.Nev;
        }

        foreach (JOGEJUT jut in szDB.JOGVISZONY.JOGEJUT)
        {
          SZEJUT szdb = new SZEJUT();
          szDB.SZEJUT.Add(szdb);

          Szamfejtes.MasolEgyebJutJog2Szamf(jut, ref szdb);
        }

        foreach (JOGLEVON jlev in szDB.JOGVISZONY.JOGLEVON)
        {
          SZLEVON szdb = new SZLEVON();
          szDB.SZLEVON.Add(szdb);

          Szamfejtes.MasolLevonasJog2Szamf(jlev, ref szdb, true);
        }

        // TB items are copied only when the company's TBKIFHELY is not NemN.
        if (Adatbazis.DB.vallalat.TBKIFHELY != (string)Allando.TBKifizetoHely.NemN)
          foreach (JOGTBELL jTB in szDB.JOGVISZONY.JOGTBELL)
          {
            SZTBEL szdb = new SZTBEL();
            szDB.SZTBEL.Add(szdb);

            MasolTBEllJog2Szamf(jTB, ref szdb);
          }
      }
      Adatbazis.DB.SaveDB(true, true, false);
    }

    /// <summary>
    /// Counts days from tol to ig inclusive in three segments. Days before EvElsoNapja count as
    /// working days if they are weekdays or in ElozoEvekExtraMunkaNap and not in ElozoEvekUnnepNap.
    /// Current-year days are read from the company calendar. Days after EvUtolsoNapja use the
    /// KovetkezoEvek lists. UnnepnapIsKell adds U days only in the current-year segment.
    /// </summary>
    public static int MunkanapokSzamaCegesNaptarbol(DateTime tol, DateTime ig, bool UnnepnapIsKell = false)
    {
      // Dates more than three years outside the current year, or tol after ig, give 0.
      if (tol > Allando.EvUtolsoNapja.AddYears(3) || tol < Allando.EvElsoNapja.AddYears(-3) || ig > Allando.EvUtolsoNapja.AddYears(3) || ig < Allando.EvElsoNapja.AddYears(-3))
        return 0;

      if (tol > ig)
        return 0;

      int result = 0;

      DateTime igMod = ig; //'ig' paraméterben belépő logic volt, tehát csak a másolatán dolgozhatunk
      // The previous-years loop stops at the last day of the year before, or at ig if that is
      // earlier.
      if (igMod >= Allando.EvElsoNapja)
        igMod = Allando.EvUtolsoNapja.AddYears(-1);

      if (tol < Allando.EvElsoNapja)
        for (DateTime dt = tol; dt <= igMod; dt = dt.AddDays(1))
          if (!Allando.ElozoEvekUnnepNap.Contains(dt))
            if (Allando.ElozoEvekExtraMunkaNap.Contains(dt) || (dt.DayOfWeek != DayOfWeek.Saturday && dt.DayOfWeek != DayOfWeek.Sunday))
              result++;


      // The twelve monthly calendars are joined and NUL characters removed; the string is then
      // indexed at DayOfYear - 1, where M counts and U counts only with UnnepnapIsKell.
      string s = "";
      for (int i = 1; i <= 12; i++)
        s += NaptarForm.NaptarStringbe(Adatbazis.DB.vallalat.NAPTAR.FirstOrDefault(n => n.HONAP == i));
      s = s.Replace("" + (char)0, "");

      if (tol <= Allando.EvUtolsoNapja && ig >= Allando.EvElsoNapja)
      {
        // The range is clamped to the current year, e.g. tol in last December and ig on 3 January
        // read positions 0 to 2.
        DateTime upperLimit = ig > Allando.EvUtolsoNapja ? Allando.EvUtolsoNapja : ig, lowerLimit = tol < Allando.EvElsoNapja ? Allando.EvElsoNapja : tol;
        for (short i = (short)lowerLimit.DayOfYear; i <= upperLimit.DayOfYear; i++)
        {
          if (s[i - 1].ToString() == "M")
          {
            result++;
          }
          if (UnnepnapIsKell)
          {
            if (s[i - 1].ToString() == "U")
            {
              result++;
            }
          }
        }
      }

      DateTime tolMod = tol; //'tol' paraméterben belépő logic volt, tehát csak a másolatán dolgozhatunk
      // The following-years loop starts on 1 January of next year unless tol is already later.
      if (tolMod <= Allando.EvUtolsoNapja)
        tolMod = Allando.EvElsoNapja.AddYears(1);
      if (ig > Allando.EvUtolsoNapja)
        for (DateTime dt = tolMod; dt <= ig; dt = dt.AddDays(1))
          if (!Allando.KovetkezoEvekUnnepNap.Contains(dt))
            if (Allando.KovetkezoEvekExtraMunkaNap.Contains(dt) || (dt.DayOfWeek != DayOfWeek.Saturday && dt.DayOfWeek != DayOfWeek.Sunday))
              result++;

      return result;
    }


    /// <summary>
    /// A kilépéshez tartozó felmentési idő napjai és időszaka a jogviszony adataiból
    /// </summary>
    /// <param name="targyhoNapok">A felmentési idő tárgyhóra eső napjai</param>
    /// <param name="osszeNapok">A felmentési idő összes napja</param>
    /// <returns></returns>
    private bool FelmentesiIdoJogviszonybol(out int targyhoNapok, out int osszeNapok, out short tol, out short ig)
    {
      targyhoNapok = 0;
      osszeNapok = 0;
      tol = 0;
      ig = 0;

      // No exit, or an exit before the period, means no range and false.
      if (szDB.Kilepes == null || szDB.Kilepes < szamfejtesKezdet)
        return false;
      DateTime kilepesNapja = szDB.UtolsoMunkanap ?? szDB.Kilepes ?? DateTime.MinValue;


      // If the last workday (or the exit) falls before the period, counting starts at the period
      // start and osszeNapok stays 0. Otherwise counting starts the next day, and osszeNapok
      // counts from after the last workday up to the exit; with no UtolsoMunkanap that start falls
      // outside the three-year window, giving 0.
      if (kilepesNapja < szamfejtesKezdet)
        kilepesNapja = szamfejtesKezdet;
      else
      {
        kilepesNapja = kilepesNapja.AddDays(1);
        osszeNapok = MunkanapokSzamaCegesNaptarbol((szDB.UtolsoMunkanap ?? DateTime.MinValue).AddDays(1), szDB.Kilepes ?? DateTime.MinValue, (szDB.OraBer > 0));
      }

      // OraBer > 0 makes holidays count too. E.g. a last workday on the 10th of a 30-day month
      // gives tol 11 and ig 30.
      targyhoNapok = MunkanapokSzamaCegesNaptarbol(kilepesNapja, szamfejtesVeg, (szDB.OraBer > 0));


      // A last workday on the month end returns true with tol and ig both 0.
      if ((szDB.UtolsoMunkanap ?? DateTime.MinValue) == Segedeszkoz.HonapVege((int)honap))
      {
        tol = 0;
        ig = 0;
        return true;
      }
      else
      {
        tol = (short)kilepesNapja.Day;
        ig = (short)szamfejtesVeg.Day;
        // Otherwise true when the last workday lies in this period or some working days of the
        // range fall in it.
        return MostUtolsoMunkakap() || targyhoNapok > 0;
      }
    }


    /// <summary>
    /// Keres a jogviszonyból a munkahelyen eltöltött idő alapján szabadságot
    /// </summary>
    /// <returns></returns>
    private decimal KivehetoSzabadsagJogviszonybol()
    {
      return Segedeszkoz.IdoaranyosSzabadsag(szDB.JOGVISZONY, szDB.JOGVISZONY.ALAPSZAB, szDB.JOGVISZONY.SZABGYER, szDB.JOGVISZONY.SzabadsagEgyebAranyositando, szDB.JOGVISZONY.SZABELEV, szDB.JOGVISZONY.SZABEGY, szDB.Belepes, szDB.Kilepes);
    }


    /// <summary>
    /// Igaz, ha az utolsó munkanap a számfejtés kezdete előtt van, de a kilépés utána
    /// </summary>
    /// <returns></returns>
    private bool NullasHonap()
    {
      // E.g. a last workday of 20 February and an exit of 15 March make the March settlement a
      // NullasHonap.
      return szDB.Kilepes != null && szDB.UtolsoMunkanap != null && szDB.UtolsoMunkanap < SzamfejtesKezdet && szDB.Kilepes > SzamfejtesKezdet;
    }

    /// <summary>
    /// True when the last workday, or the exit date when none is set, lies inside the settlement
    /// period.
    /// </summary>
    public bool MostUtolsoMunkakap()
    {
      return szDB.Kilepes != null && (szDB.UtolsoMunkanap ?? szDB.Kilepes) >= SzamfejtesKezdet && (szDB.UtolsoMunkanap ?? szDB.Kilepes) <= SzamfejtesVeg;
    }


    // Felhasználható szabadságnapok száma
    public decimal FelhasznalhatoSzabadsag()
    {
      // Only paid code 17 rows of this settlement count as taken; the earlier total is added
      // afterwards.
      IEnumerable<SZTAVOL> kivettek = szDB.SZTAVOL.Where(ek => ek.FIZETETT == true && ek.TAVOKAZ == 17);

      decimal elozolegKivett = 0;
      foreach (SZTAVOL sz in kivettek)
        elozolegKivett += sz.NapokSzama;

      elozolegKivett += szDB.ElozolegKivettSzabadsagNapok;

      decimal elozolegTulvett = szDB.SZNEMREND.Where(sz => sz.NEMRJELL == (string)Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(sz => sz.NAPOK) ?? 0;
      elozolegTulvett += szDB.ElozolegTulvettSzabadsagNapok;

      decimal elozolegMegvalt = szDB.SZNEMREND.Where(sz => sz.NEMRJELL == (string)Allando.NemRendszJelleg.SzabadsagMegv5).Sum(sz => sz.NAPOK) ?? 0;
      elozolegMegvalt += szDB.ElozolegMegvaltottSzabadsagNapok;

      // Allowance minus taken days, plus TulvettSzabadsag7 days, minus SzabadsagMegv5 days, each
      // covering this and earlier settlements; e.g. 20 − (5 + 2) + 1 − 0 = 14.
      return szDB.OsszesLehetsegesSzabadsag - elozolegKivett + elozolegTulvett - elozolegMegvalt;
    }


    /// <summary>
    /// Kozfoglalkoztatott atlagos teljesitmenyberet adja vissza. 4 darab elozo szamfejtes atlagaval inicializalja a kozfoglalkoztatott atlaghaviteljesitmenyber mezoerteket.
    /// </summary>
    /// <returns></returns>
    private decimal KozfoglalkoztatottAtlagHaviTeljesitmenyber()
    {
      decimal result = 0;
      List<int> honapok = new List<int>();

      // Collects up to four preceding months of the same year, e.g. 5, 4, 3 and 2 for month 6, or
      // only 2 and 1 for month 3; month 1 gets none and returns 0.
      for (int i = (short)honap - 1; i > 0; i--)
      {
        if (honapok.Count >= 4)
          break;

        honapok.Add(i);
      }

      if (honapok.Count > 0)
      {
        result = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(s => s.JOGAZON == szDB.JOGAZON && s.AKTUALIS == true && s.HOKOZI == false && honapok.Contains((int)s.IDOSZAK)).Sum(s => (decimal?)s.TeljesitmenyBer) ?? 0;
        // The sum is divided by the number of months, not by the settlements found, so a month
        // with no matching settlement lowers the average.
        result /= honapok.Count;
      }

      return result;
    }

  }
}
