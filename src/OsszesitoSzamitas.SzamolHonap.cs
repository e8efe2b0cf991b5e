using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    partial class OsszesitoSzamitas
    {
        /// <summary>
        /// The figures of month honap from that month's payroll rows: "g_" items are forint sums,
        /// the "k_" item of the same name is that sum rounded to thousands with the rounding carried
        /// over the months (EzerreKerekit). Then every manual value of the month
        /// (KontirElemAdatErtek, by element key) is added to its item.
        /// </summary>
        void SzamolHonap(short honap, List<SZAMFEJT> lista, Dictionary<string, decimal[]> kerekitettErtekek)
        {
            Func<Func<SZAMFEJT, decimal?>, decimal> o = f => lista.Sum(s => f(s) ?? 0);
            var g = new Dictionary<string, decimal>
            {
                { "szjavont", o(s => s.SZJAMerteke) },
                { "szjakula", o(s => s.NemOsszevonandoSZJA_) },
                { "osztelo", o(s => s.NemOsszevonandoOsztalekElolegSZJA) },
                { "egjarmt", o(s => s.TermEgeszsegBiztJarulekOsszeg) },
                { "egjarmp", o(s => s.PenzbeliEgeszsegBiztJarulekOsszeg) },
                { "egjarmm", o(s => s.MunkaeroPiaciJarulekOsszeg) },
                { "nyujar", o(s => s.NyugdijjJarulekOsszeg) },
                { "felsznyj", o(s => s.NugdijJarulekOsszegFelszDij) },
                { "nyujarg", o(s => s.TBEllatas_GYEDNyugdijjarulekOsszeg) },
                { "szocho", o(s => s.SzocHoOsszeg) },
                { "szochokn", o(s => s.SzocHoKedvezmeny == 0 ? s.SzocHoOsszeg : 0) },
                { "ekhoegt", o(s => s.EKHOEGTOsszeg) },
                { "ekhofogl", o(s => s.EKHOMunkaadoOsszeg) },
                { "ekhonyug", o(s => s.EKHONyugdijasOssszeg) },
                { "ekhomagn", o(s => s.EKHONyugdijjarulekMaganszemelyOsszeg) },
                { "ekhomage", o(s => s.EKHOTermEgbiztJarulekMaganszemelyOsszeg) },
                { "euszj", o(s => s.EUSzolgaltatasiJarulekOsszeg) },
                { "efkh", o(s => s.EgyszerusitettKozteher) },
                { "kutat_tev_szocho_kedv", o(s => s.KutatokUtaniKedvOsszeg) },
            };
            g["szjamag"] = g["szjavont"] + g["szjakula"] + g["osztelo"];
            g["egal293"] = g["egjarmt"] + g["egjarmp"] + g["egjarmm"];
            g["nyualap"] = g["nyujar"] + g["felsznyj"] + g["nyujarg"];
            g["ekhomag"] = o(s => s.EKHOSZJAMaganszemelyOszeg) + g["ekhomagn"] + g["ekhomage"];
            foreach (var e in g)
                ossz["g_" + e.Key] = e.Value;

            // Thousands: the totals above, and the items declared only in thousands.
            var k = new Dictionary<string, decimal>
            {
                { "szjamlev", g["szjavont"] },
                { "szjaterm", o(s => s.SZJAMunkaltatoNemBerenKivuli) },
                { "term25", o(s => s.SZJAMunkaltatoBerenKivuli) },
                { "eho_ossz_adozo", o(s => s.SzochjMunkaltatoBerenKivuliOsszeg + s.SzochjMunkaltatoNEMBerenKivuliOsszeg) },
                { "szakkal", o(s => s.SzakkepzesiJarulekAlap) },
                { "szakkepz", o(s => s.SzakkepzesiJarulekOsszeg) },
            };
            k["szjanmg"] = k["szjaterm"] + k["term25"];
            foreach (string azon in new[] { "szjamag", "egal293", "nyualap", "szocho", "felsznyj", "ekhoegt", "ekhofogl", "ekhonyug", "ekhomag", "euszj" })
                k[azon] = g[azon];
            foreach (var e in k)
                EzerreKerekit(e.Value, ref ossz, "k_" + e.Key);

            // A '08INT (TBJ 56/A) employer's social tax and contribution, from the payrolls its person sheets list (employees, not mid-month).
            List<SZAMFEJT> int08 = lista.Where(s => s.JOGVISZONY.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 && !s.HOKOZI).ToList();
            ossz["TBJ56A_szochoado"] = int08.Sum(s => s.SzocHoOsszeg);
            EzerreKerekit(ossz["TBJ56A_szochoado"], ref ossz, "TBJ56A_szochoado_ker");
            ossz["TBJ56A_kulfbiztkotjar"] = int08.Sum(s => s.TBJA56BiztFoglJarulekOsszeg ?? 0);
            EzerreKerekit(ossz["TBJ56A_kulfbiztkotjar"], ref ossz, "TBJ56A_kulfbiztkotjar_ker");

            // KIVA: its base (personnel payments), allowances and tax (with the in-kind items), in thousands.
            EzerreKerekit(o(s => s.KIVAAlap), ref ossz, "jarulekalap_jov_K");
            EzerreKerekit(lista.Sum(s => Szamfejtes.KIVAKedvezmenyOsszege(s)), ref ossz, "KIVA_kedv_K");
            EzerreKerekit(o(s => (s.KIVAAdoOsszeg ?? 0) + s.KIVAMunkaltatoBerenKivuliOsszeg + s.KIVAMunkaltatoNEMBerenKivuliOsszeg), ref ossz, "KIVA_osszeg_k");

            // Social tax allowances by kind.
            ossz["szoch_kedv_anyasagi"] = o(s => s.GyedetKovetoKedvOsszeg);
            ossz["szoch_kedv_anyasagi3gy"] = o(s => s.GyedetKoveto3GYKedvOsszeg);
            ossz["szoch_kedv_szbad_v"] = o(s => s.SzabadValZonaKedvOsszeg);
            ossz["szoch_kedv_doktorjelolt"] = o(s => s.DoktorjeloltUtaniKedvOsszeg);
            ossz["szoch_kedv__tartos_allask"] = o(s => s.TartosAllaskeresoKedvOsszeg);
            ossz["szoch_kedv_FEOR"] = o(s => s.SzakkepzNemIgenyloMunkKedvOsszeg);

            foreach (var e in kerekitettErtekek.Where(e => e.Value[honap - 1] != 0))
                ossz[e.Key] = (ossz[e.Key] ?? 0) + e.Value[honap - 1];
        }
    }
}
