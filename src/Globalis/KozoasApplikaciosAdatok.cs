using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ber
{
    /// <summary>
    /// A gépen közös alkalmazásadatok (adatbázis elérés, ÁNYK helye, előző évi konfiguráció) egy
    /// ini állományban, soronként "Kulcs=Érték" alakban.
    /// </summary>
    class KozoasApplikaciosAdatok
    {
        private readonly Dictionary<string, string> adatok = new Dictionary<string, string>();

        private readonly string IniFile;

        public KozoasApplikaciosAdatok(string iniFile)
        {
            IniFile = iniFile;
        }

        /// <summary>
        /// The file fileNev in the folder ceg\program under the machine-wide (kozosAdatTerulet) or
        /// the user's application data folder.
        /// </summary>
        public KozoasApplikaciosAdatok(string ceg, string program, string fileNev, bool kozosAdatTerulet)
            : this(Path.Combine(Environment.GetFolderPath(kozosAdatTerulet
                ? Environment.SpecialFolder.CommonApplicationData : Environment.SpecialFolder.ApplicationData), ceg, program, fileNev))
        {
        }

        private string Ertek(string kulcs)
        {
            string ertek;
            return adatok.TryGetValue(kulcs, out ertek) ? ertek : "";
        }

        /// <summary>Lokális (egygépes) adatbázis használata; without a stored value it is local.</summary>
        public bool LokalisHasznalat { get { return Ertek("LokalisHasznalat") != "0"; } set { adatok["LokalisHasznalat"] = value ? "1" : "0"; } }
        public string ANYKHelye { get { return Ertek("ANYKHelye"); } set { adatok["ANYKHelye"] = value; } }
        public string ElozoEviINIFile { get { return Ertek("ElozoEviINIFile"); } set { adatok["ElozoEviINIFile"] = value; } }
        public string SQLServerConnectionString { get { return Ertek("SQLServerConnectionString"); } set { adatok["SQLServerConnectionString"] = value; } }
        public string SQLServerDBNev { get { return Ertek("SQLServerDBNev"); } set { adatok["SQLServerDBNev"] = value; } }
        public string SQLServerUserNev { get { return Ertek("SQLServerUserNev"); } set { adatok["SQLServerUserNev"] = value; } }
        public string SQLServerJelszo { get { return Ertek("SQLServerJelszo"); } set { adatok["SQLServerJelszo"] = value; } }

        /// <summary>False when the file does not exist; the values then stay as they were.</summary>
        public bool AdatokBetoltese()
        {
            if (!File.Exists(IniFile))
                return false;
            adatok.Clear();
            foreach (string sor in File.ReadAllLines(IniFile, Encoding.UTF8))
            {
                int i = sor.IndexOf('=');
                if (i > 0)
                    adatok[sor.Substring(0, i).Trim()] = sor.Substring(i + 1).Trim();
            }
            return true;
        }

        public void AdatokMentese()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(IniFile));
            File.WriteAllLines(IniFile, adatok.Select(a => a.Key + "=" + a.Value), Encoding.UTF8);
        }

        /// <summary>
        /// Prepares the common data area for the registration code file of licence sorszam
        /// (Allando.AdatKonyvtar), so that it can be written there.
        /// </summary>
        public void KozosAdatTeruletKodFile(int sorszam)
        {
            Directory.CreateDirectory(Allando.AdatKonyvtar);
        }
    }
}
