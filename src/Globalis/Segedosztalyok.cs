using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>Egyetlen érték riport adatsornak.</summary>
    public class w<T1>
    {
        public T1 Ertek { get; set; }

        public w(T1 ertek)
        {
            Ertek = ertek;
        }
    }

    /// <summary>Egy tétel (Targy) két értékkel riport adatsornak.</summary>
    public class Targy2<T1, T2, T3>
    {
        public T1 Targy { get; set; }
        public T2 Ertek1 { get; set; }
        public T3 Ertek2 { get; set; }

        public Targy2(T1 targy, T2 ertek1, T3 ertek2)
        {
            Targy = targy;
            Ertek1 = ertek1;
            Ertek2 = ertek2;
        }
    }

    /// <summary>Homokóra kurzor a using blokk idejére.</summary>
    public class HourGlass : IDisposable
    {
        private readonly Cursor elozo = Cursor.Current;

        public HourGlass()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = elozo;
        }
    }

    /// <summary>Egy adózó (személy) az átvételre kínált nyomtatványon.</summary>
    public class Adozo
    {
        public string Nev { get; set; }
        public string Adozonosito { get; set; }
        public string TAJ { get; set; }
        public string SzuletesiIdo { get; set; }
    }

    /// <summary>Az OEP (táppénz) igazolás adatsorai.</summary>
    public class OEPIgazolas
    {
        /// <summary>Jövedelemmel ellátott időszak.</summary>
        public class JovEllatott
        {
        }

        /// <summary>Jövedelemmel el nem látott időszak és jogcíme (JogcimOEP, ha van).</summary>
        public class JovNemEllatott
        {
            public DateTime? DatumTolDatum { get; set; }
            public DateTime? DatumIgDatum { get; set; }
            public string Jogcim { get; set; }
            public string JogcimOEP { get; set; }
        }
    }

    /// <summary>A gépjármű környezetvédelmi osztálya (a cégautóadó alapja): KVn az n-1. osztály (0-10, 14, 15).</summary>
    public enum KornyVedelmiOsztaly
    {
        KV1 = 0, KV2, KV3, KV4, KV5, KV6, KV7, KV8, KV9, KV10, KV11, KV15 = 14, KV16
    }
}
