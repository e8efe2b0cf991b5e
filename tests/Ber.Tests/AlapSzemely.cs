using System;
using System.Collections.Generic;
using System.Linq;
using Ber;
using Ber.Adatbazis;

namespace Ber.Tests
{
    static partial class Alap
    {
        /// <summary>
        /// Az ügyfél (vazon, új ügyfél esetén a cégtörzs alapértékeivel felveszi) egy személye egy jogviszonnyal, ahogy a személy- és a
        /// jogviszony-törzs menti egy teljes munkaidős, havibéres, főfoglalkozású alkalmazottnál kedvezmények
        /// nélkül (2019.01.01-től); az ügyfél lesz az aktuális. A jogviszonyt adja vissza.
        /// </summary>
        public static JOGVISZONY Alkalmazott(string vazon, decimal haviBer = 300000, string nev = "Minta")
        {
            DateTime most = DateTime.Now, szuletes = new DateTime(1980, 5, 15), belepes = new DateTime(2019, 1, 1);
            VALLAL v = Ugyfel(vazon, "Teszt " + vazon + " Kft");
            // A cégtörzs alapértékei: társas vállalkozás, költséghelyek nélkül.
            v.VTIPUS = Allando.VallalkozasTipusa.Tarsas1;
            v.KELLKTG = Allando.KoltseghelyTipusa.Nincs1;
            DB.AktualisVallalatBeallitasa(vazon);
            // Érvényes adóazonosító jel (a születési nappal) és TAJ szám; a sorszámuk a névből, így egy ügyfél két
            // személyéé különbözik.
            string ado = Enumerable.Range(0, 1000).Select(i => "841407" + ((nev.Sum(c => c) + i) % 1000).ToString("000"))
                .Select(a => a + a.Select((c, k) => (c - '0') * (k + 1)).Sum() % 11).First(a => a.Length == 10);
            string taj = "1" + ado.Substring(2, 7);
            taj += taj.Select((c, k) => (c - '0') * (k % 2 == 0 ? 3 : 7)).Sum() % 10;
            SZEMELY sz = new SZEMELY { VAzon = vazon, VEZNEV = nev, UTONEV = "Anna", TITULUS = "", ADOAZON = ado, TAJ = taj,
                SZULIDO = szuletes, SZULHELY = "Budapest", AVEZNEV = "Kovács", AUTONEV = "Mária", NEME = false, ALLAMPOLG = "348", Diak = false,
                IRSZAM = "1111", HELYSEG = "Budapest", KOZTNEV = "Fő", KOZTER = "utca", HAZSZAM = "1", MODDATE = most, MODNEV = Globalis.Felhasznalo.Nev };
            DB.vallalat.SZEMELY.Add(sz);
            int alapSzab = Segedeszkoz.SzabadsagSzamitas(szuletes, Allando.FoglalkoztatasJellege.Alkalmazott2);
            JOGVISZONY j = new JOGVISZONY { EltartottKedvMegosztasMod = Allando.EltartottMegosztasMod.Nincs1, MinimumJarulekAlap = "",
                MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.NincsN,
                FoglalkozasJellege = Allando.FoglalkoztatasJellege.Alkalmazott2, FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1, BELEPES = belepes,
                MUNKAKOR = "ügyintéző", FEORSZAM = "4190", HETIMIDO = 40, MUNKATR = Allando.MunkaidoTipus.TeljesT, BERFORM = Allando.BerezesiForma.Ido1,
                HAVIBER = haviBer, Oraberes = false, ORABER = 0, ALKMINAZON = "20", ELLEVONMOD = Allando.SZJAFizetesModja.IgenI,
                KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0, MunkaeroPiacraKedv = false, MunkaeroPiacra3GyerKedv = false, VedettKoruKedv = false,
                SzocSzovetkezetTagja = false, IALAPSZAB = true, ALAPSZAB = alapSzab, SZABGYER = 0, SzabadsagEgyebAranyositando = 0, SZABELEV = 0, SZABEGY = 0,
                TavolletiDijSzamitasiMod = "", TAVDIJNAP = 0, TAVDIJORA = 0, MODDATE = most, MODNEV = Globalis.Felhasznalo.Nev };
            j.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(j, alapSzab, 0, 0, 0, 0, belepes, null);
            sz.JOGVISZONY.Add(j);
            DB.SaveDB(true);
            return j;
        }
    }
}
