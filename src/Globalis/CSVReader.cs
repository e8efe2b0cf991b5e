using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Ber.Konstans;

namespace Ber
{
    /// <summary>
    /// A program állandó kódtáblái, a program mellett szállított Data\*.csv állományokból. Each
    /// file is UTF-8, ';'-separated, and its first row names the properties of the columns; a
    /// column without a matching property is skipped. A table is read once, on first use.
    /// </summary>
    static class CSVReader
    {
        private static readonly Dictionary<string, object> tablak = new Dictionary<string, object>();

        public static List<Orszag> Orszag { get { return Tabla<Orszag>("Orszag.csv"); } }
        public static List<FEOR> FEOR { get { return Tabla<FEOR>("FEOR.csv"); } }
        public static List<FEOR93> FEOR93 { get { return Tabla<FEOR93>("FEOR93.csv"); } }
        public static List<NYENYI> NYENYI { get { return Tabla<NYENYI>("NYENYI.csv"); } }
        public static List<JOGCIM> JOGCIM { get { return Tabla<JOGCIM>("JOGCIM.csv"); } }
        public static List<Kozterulet> Kozterulet { get { return Tabla<Kozterulet>("Kozterulet.csv"); } }
        public static List<Iranyitoszam> Iranyitoszam { get { return Tabla<Iranyitoszam>("Iranyitoszam.csv"); } }
        public static List<Forditas> Forditas { get { return Tabla<Forditas>("Forditas.csv"); } }
        public static List<NyomtatvanyM> Nyomtatvany { get { return Tabla<NyomtatvanyM>("Nyomtatvany.csv"); } }

        private static List<T> Tabla<T>(string fileNev) where T : new()
        {
            lock (tablak)
            {
                object tabla;
                if (!tablak.TryGetValue(fileNev, out tabla))
                    tablak[fileNev] = tabla = Beolvas<T>(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", fileNev));
                return (List<T>)tabla;
            }
        }

        private static List<T> Beolvas<T>(string file) where T : new()
        {
            string[] sorok = File.ReadAllLines(file, Encoding.UTF8);
            PropertyInfo[] oszlopok = sorok[0].Split(';').Select(o => typeof(T).GetProperty(o.Trim())).ToArray();
            List<T> lista = new List<T>();
            foreach (string sor in sorok.Skip(1).Where(s => s.Trim() != ""))
            {
                string[] mezok = sor.Split(';');
                T elem = new T();
                for (int i = 0; i < oszlopok.Length && i < mezok.Length; i++)
                    if (oszlopok[i] != null)
                        oszlopok[i].SetValue(elem, Convert.ChangeType(mezok[i], oszlopok[i].PropertyType, CultureInfo.InvariantCulture));
                lista.Add(elem);
            }
            return lista;
        }
    }
}

namespace Ber.Konstans
{
    // Orszag and FEOR are in src/Allando/Konstans.cs.

    /// <summary>A korábbi (FEOR-93) foglalkozási kód.</summary>
    public class FEOR93 : FEOR
    {
    }

    /// <summary>Biztosítási jogviszony (alkalmazás minősége) kódja.</summary>
    public class NYENYI
    {
        public short NYENYIAZ { get; set; }
        public string NYENYINEV { get; set; }
    }

    /// <summary>Jogcímkód a biztosítottak bejelentéséhez.</summary>
    public class JOGCIM
    {
        public string JOGCIMAZON { get; set; }
    }

    /// <summary>Közterület jellege (utca, út, tér...).</summary>
    public class Kozterulet
    {
        public string Nev { get; set; }
    }

    /// <summary>Irányítószám-tábla; only the settlement name is used.</summary>
    public class Iranyitoszam
    {
        public string Varos { get; set; }
    }

    /// <summary>A bérlap feliratainak fordítása.</summary>
    public class Forditas
    {
        public string Magyar { get; set; }
        public string Angol { get; set; }
        public string Nemet { get; set; }
    }
}
