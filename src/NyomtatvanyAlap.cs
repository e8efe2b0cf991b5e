/*
 * Builds forms (nyomtatvany) that are collected under a nyomtatvanyok root and written to disk as
 * XML. A subclass's Letrehoz fills NyomtatvanyElemDictionary entries and then calls
 * NyomtatvanybaFeltolt. That method runs TipusEsHosszEllenrozes on every entry, which truncates
 * over-long values and records warnings or errors, and then appends the non-empty fields to a
 * form. Errors and warnings accumulate in two lists shared by every form the instance builds.
 * LemezreMent copies nyomtatvanyLista into the root before serializing, so it must run after the
 * forms are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ClassExtensions;
using System.Xml.Serialization;

namespace Ber
{
    abstract class NyomtatvanyAlap
    {
        public enum BevallasTipus
        {
            normal, helyesbites, onellenorzes, helyesbitesESOnellenorzes
        }

        protected BevallasTipus Tipus;

        /// <summary>
        /// Root object that LemezreMent serializes. Its nyomtatvany array is rebuilt from
        /// nyomtatvanyLista at save time, so forms are added to the list, not to the root.
        /// </summary>
        protected nyomtatvanyok Nyomtatvanyok;
        protected List<nyomtatvany> nyomtatvanyLista;

        /// <summary>
        /// Builds the forms. The subclass shown returns the number of collected errors, so 0 means
        /// no error was recorded.
        /// </summary>
        public abstract int Letrehoz();

        /// <summary>
        /// Errors, such as missing mandatory fields, go here. Warnings, such as truncated values or
        /// unknown data types, go into figyelmeztetsLista. This class never clears either list.
        /// </summary>
        protected List<string> hibaLista = new List<string>();
        protected List<string> figyelmeztetsLista = new List<string>();

        public List<string> HibaLista
        {
            get { return hibaLista; }
        }
        public List<string> FigyelmeztetsLista
        {
            get { return figyelmeztetsLista; }
        }

        public NyomtatvanyAlap()
        {
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// Public so that NyomtatvanyElemDictionary can report unknown field names to the form that
        /// owns it.
        /// </summary>
        public void Hiba(string hiba)
        {
            hibaLista.Add(hiba);
        }

        /// <summary>
        /// An explicit hiba wins, then the action's own Hibauzenet, then a generic missing-field
        /// text. The person's name, if given, is appended, followed by the document, page and row
        /// of the action. The assembled text is used as the format string for those three values.
        /// </summary>
        protected string Hibauzenet(NyomtatvanyM akcio, string hiba = null, SZEMELY szemely = null)
        {
            string uzenet = hiba ?? akcio.Hibauzenet;
            string s = "";
            if (szemely != null)
            {
                s = " személy:" + szemely.VEZNEV + " " + szemely.UTONEV + " ";
            }
            if (uzenet == null || uzenet == "")
            {
                uzenet = "Hibás vagy hiányzó '" + akcio.AkcioAzon + "' mező!";
            }
            return string.Format(uzenet + s + " dokumentum: {0}, lap: {1},sor: {2}", akcio.Nyomtatvany1, akcio.Lap, akcio.Sor);
        }

        /// <summary>
        /// Checks one field against its NyomtatvanyM definition and changes m.Value in place. Types
        /// S and N (case-insensitive) are cut to MaxHossz characters with a warning; for example, a
        /// 12-character value with MaxHossz 10 keeps its first 10. Type L gets no length check, and
        /// any other type produces a warning and a log entry. A mandatory field that is null or
        /// empty becomes an error, with a dedicated text for tajszam.
        /// </summary>
        protected void TipusEsHosszEllenrozes(NyomtatvanyM akcio, mezo m, SZEMELY szemely = null)
        {
            if (akcio.Adattipus.ToUpper() == "S")
            {
                if (m.Value != null && m.Value.Length > akcio.MaxHossz)
                {
                    m.Value = m.Value.Substring(0, akcio.MaxHossz);
                    figyelmeztetsLista.Add(Hibauzenet(akcio, "Túl hosszú szöveg a '" + akcio.AkcioAzon + "' mezőben (max." + akcio.MaxHossz.ToString() + "), rövidítve lett!", szemely));
                }
            }
            else if (akcio.Adattipus.ToUpper() == "N")
            {
                if (m.Value != null && m.Value.Length > akcio.MaxHossz)
                {
                    m.Value = m.Value.Substring(0, akcio.MaxHossz);
                    figyelmeztetsLista.Add(Hibauzenet(akcio, "Túl hosszú mező a '" + akcio.AkcioAzon + "' mezőben (max." + akcio.MaxHossz.ToString() + "), ellenőrizze!", szemely));
                }
            }
            else if (akcio.Adattipus.ToUpper() != "L")
            {
                string h = Hibauzenet(akcio, "Ismeretlen adattípus:'" + akcio.Adattipus + "'", szemely);
                figyelmeztetsLista.Add(h);
                log.ErrorFormat(h);
            }

            if (akcio.Kotelezo)
            {
                if (m.Value == null || m.Value == "")
                {
                    if (akcio.AkcioAzon == "tajszam")
                    {
                        hibaLista.Add(Hibauzenet(akcio, "TAJ-szám nincs kitöltve. Biztosítási jogviszony esetén kötelező.", szemely));
                    }
                    else
                    {
                        hibaLista.Add(Hibauzenet(akcio, "Kötelező mező: " + akcio.AkcioAzon, szemely));
                    }
                }
            }
        }

        #region EZRE KEREKITES KULONBSEGE
        /// <summary>
        /// Compares an amount already in thousands with the exact amount rounded to thousands. It
        /// returns empty when they are equal and a '+' prefix when the difference is positive. For
        /// example, Ezeres 14 with pontosErtek 12 500: 12.5 rounds away from zero to 13, giving
        /// '+1'.
        /// </summary>
        protected string EzresKerekitesKulonbseg(decimal Ezeres, decimal pontosErtek)
        {
            string s = "";
            decimal d = Ezeres - Math.Round(pontosErtek / 1000, MidpointRounding.AwayFromZero);
            if (d < 0)
            {
                s = d.toStringHu(0, 0, false);
            }
            else if (d > 0)
            {
                s = "+" + d.toStringHu(0, 0, false);
            }
            return s;
        }
        #endregion
        #region Lemezre ment
        /// <summary>
        /// Returns an empty string on success. On failure it logs, shows a message box and returns
        /// the inner exception's message or a generic text, so callers test for a non-empty result.
        /// </summary>
        public string LemezreMent(string FileNev)
        {
            try
            {
                if (!File.Exists(PathEx.GetDirectoryNameEx(FileNev)))
                {
                    Directory.CreateDirectory(PathEx.GetDirectoryNameEx(FileNev));
                }
                // The root's array is rebuilt from the list here, so forms added after this call
                // are written only by a later save.
                Nyomtatvanyok.nyomtatvany = nyomtatvanyLista.ToArray();
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(nyomtatvanyok));
                var writer = new StreamWriter(FileNev);
                xmlSerializer.Serialize(writer, Nyomtatvanyok);
                writer.Close();
            }
            catch (Exception hiba)
            {
                log.Error("Hiba a 08as írása közben", hiba);
                MsgBox.Show(string.Format("Hiba a nyomtatvány mentése közben!: {0}({1})", hiba.Message, hiba.InnerException != null ? hiba.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return hiba.InnerException == null ? "Fájl írási hiba!" : hiba.InnerException.Message;
            }
            return "";
        }
        #endregion
        #region Segéd fgv-ek
        /// <summary>
        /// Returns empty for null. Otherwise it returns month and day only (4 digits) or year,
        /// month and day (8 digits).
        /// </summary>
        protected string datumforma(DateTime? datum, bool csakHonapNap = false)
        {
            if (!datum.HasValue)
                return "";
            if (csakHonapNap)
                return datum.Value.ToString("MMdd");
            else
                return datum.Value.ToString("yyyyMMdd");
        }

        /// <summary>
        /// For the Egyeb5 employment character the code stored on the payroll record is used;
        /// otherwise the one on its legal relationship is used.
        /// </summary>
        protected string AlkalmazasMinosegeKod(SZAMFEJT sz)
        {
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                return sz.AlkMinAzonosito;
            }
            return sz.JOGVISZONY.ALKMINAZON;
        }

        #endregion

        #region NyomtatvanybaFeltolt
        /// <summary>
        /// Validation runs on every entry, even empty ones, so mandatory-field errors are raised.
        /// Only entries that are non-empty after truncation are kept. New fields are appended after
        /// any the form already holds, so several dictionaries can fill one form. With
        /// torliAzElemeket the dictionary is emptied for reuse.
        /// </summary>
        protected void NyomtatvanybaFeltolt(ref nyomtatvany ny ,ref NyomtatvanyElemDictionary dict, SZEMELY szemely = null, bool torliAzElemeket = false)
        {
            List<mezo> mezok = new List<mezo>();
            foreach (NyomtatvanyElem ne in dict.Elements.Values)
            {
                TipusEsHosszEllenrozes(ne.Akcio, ne.Mezo, szemely);
                if (ne.Value != null && ne.Value != "")
                {
                    mezok.Add(ne.Mezo);
                }
            }
            #region mezők hozzáadása
            if (ny.mezok == null)
            {
                ny.mezok = mezok.ToArray();
            }
            else
            {
                mezo[] m1 = mezok.ToArray();
                // Old fields come first, then new ones; for example, 3 existing and 2 new fields
                // give a 5-element array.
                mezo[] m2 = new mezo[ny.mezok.Length + m1.Length];
                ny.mezok.CopyTo(m2, 0);
                m1.CopyTo(m2, ny.mezok.Length);
                ny.mezok = m2;
            }
            #endregion

            if (torliAzElemeket)
            {
                dict.Elements.Clear();
            }
        }
        #endregion

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
