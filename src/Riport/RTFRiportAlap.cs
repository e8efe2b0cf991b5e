using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Base of the RTF documents: Letrehoz fills the named fields (Mezok as text, MezokD and
    /// MezoErtekek as amounts), Dokumentum merges them into the template Levelek\RiportFileNev,
    /// whose fields are Word merge fields ({\field{\*\fldinst MERGEFIELD NAME}{\fldrslt ...}}).
    /// Without a template the document lists the fields by name.
    /// </summary>
    public abstract class RTFRiportAlap
    {
        /// <summary>Text fields; an unset field reads as "".</summary>
        public class MezoSzotar
        {
            public Dictionary<string, string> dict = new Dictionary<string, string>();

            public string this[string nev]
            {
                get { string s; return dict.TryGetValue(nev, out s) ? s : ""; }
                set { dict[nev] = value; }
            }

            public bool ContainsKey(string nev)
            {
                return dict.ContainsKey(nev);
            }
        }

        /// <summary>Amounts; an unset field reads as 0, so += works on a fresh field.</summary>
        public class ErtekSzotar
        {
            public Dictionary<string, decimal> dict = new Dictionary<string, decimal>();

            public decimal this[string nev]
            {
                get { decimal d; return dict.TryGetValue(nev, out d) ? d : 0; }
                set { dict[nev] = value; }
            }
        }

        public string RiportFileNev { get; set; }
        public MezoSzotar Mezok = new MezoSzotar();
        public Dictionary<string, decimal> MezokD = new Dictionary<string, decimal>();
        public ErtekSzotar MezoErtekek = new ErtekSzotar();
        internal SZEMELY szemely;
        internal VALLAL vallalat;

        public abstract void Letrehoz();

        public void MezoHozzaad(string nev, string ertek)
        {
            Mezok[nev] = ertek;
        }

        /// <summary>
        /// Writes every MezoErtekek amount into its text field with the given decimals; with
        /// nullaUres a zero leaves the field as it is (blank or set by hand).
        /// </summary>
        protected void OsszegekDokumentumba(int tizedesjegy, bool nullaUres, bool ezresTagolas)
        {
            foreach (KeyValuePair<string, decimal> m in MezoErtekek.dict)
            {
                if (nullaUres && m.Value == 0)
                    continue;
                Mezok[m.Key] = m.Value.toStringHu(0, tizedesjegy, ezresTagolas);
            }
        }

        public string SablonUtvonal
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Levelek", RiportFileNev); }
        }

        /// <summary>The RTF text of the document with the fields filled in.</summary>
        public string Dokumentum()
        {
            if (File.Exists(SablonUtvonal))
            {
                string sablon = File.ReadAllText(SablonUtvonal, Encoding.GetEncoding(1250));
                return Regex.Replace(sablon, @"\{\\field[^{}]*\{\\\*\\fldinst[^{}]*?MERGEFIELD\s+""?([^\s""\\}]+)[^{}]*\}\s*\{\\fldrslt(?:[^{}]|\{[^{}]*\})*\}\s*\}",
                    m => RtfSzoveg(Mezok[m.Groups[1].Value]));
            }
            StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fmodern Courier New;}}\fs18 ");
            sb.Append(RtfSzoveg(RiportFileNev)).Append(@"\par\par ");
            foreach (KeyValuePair<string, string> m in Mezok.dict.OrderBy(m => m.Key))
                sb.Append(RtfSzoveg(m.Key + ": " + m.Value)).Append(@"\par ");
            return sb.Append("}").ToString();
        }

        static string RtfSzoveg(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s ?? "")
                sb.Append(c == '\\' || c == '{' || c == '}' ? "\\" + c : c == '\n' ? @"\line " : c == '\r' ? "" : c > 127 ? "\\u" + (int)c + "?" : c.ToString());
            return sb.ToString();
        }
    }
}
