/*
 * Gives named access to the fields of one form type and creates each NyomtatvanyElem on first
 * access from the definitions read by CSVReader. Entries are keyed by field name plus
 * legal-relationship sequence number, so one field can hold separate values per relationship.
 * NyomtatvanybaFeltolt later reads Elements to build the form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
 

namespace Ber
{
    class NyomtatvanyElemDictionary
    {
        /// <summary>
        /// Shared by all instances and loaded once, on the first construction.
        /// </summary>
        private static List<NyomtatvanyM> NyomtatvanyCache;
        private Dictionary<string, NyomtatvanyElem> dict = new Dictionary<string, NyomtatvanyElem>();
        private string nyomtatvanyNev;
        private NyomtatvanyAlap szuloNyomtatvany;
        private int jogviszonySorszam = 1;

        public Dictionary<string, NyomtatvanyElem> Elements
        {
            get { return dict; }
        }

        /// <summary>
        /// A kiiratás során a dict jogviszonyonkénti kiírás miatt sorsszám megadható a [] műveletben is,
        /// viszont a default a jogviszony.Sorszam értéke lesz. A
        /// Sorszámozás egytől indul!
        /// </summary>
        public int JogviszonySorszam
        {
            get { return jogviszonySorszam; }
            set { jogviszonySorszam = value; }
        }

        public NyomtatvanyElemDictionary(string NyomtatvanyNev, NyomtatvanyAlap SzuloNyomtatvany)
        {
            this.nyomtatvanyNev = NyomtatvanyNev;
            this.szuloNyomtatvany = SzuloNyomtatvany;
            if (NyomtatvanyCache == null)
            {
                NyomtatvanyCache = CSVReader.Nyomtatvany;
            }
        }

        public NyomtatvanyElem this[string nev]
        {
            get
            {
                // Uses the current JogviszonySorszam, which is 1 unless changed.
                return this[nev,
                    jogviszonySorszam];
            }
            set
            {
                this[nev, jogviszonySorszam] = value;
            }
        }

        public NyomtatvanyElem this[string nev, int JogviszonySorszam]
        {
            get
            {
                // The key is the name and number concatenated, so taj with 2 gives taj2.
                if (!dict.ContainsKey(nev + JogviszonySorszam.ToString()))
                {
                    // Looks up the definition by this dictionary's form name and the field's
                    // action id, and uses the first match.
                    NyomtatvanyM cache = NyomtatvanyCache.FirstOrDefault(a => a.Nyomtatvany1 == nyomtatvanyNev && a.AkcioAzon == nev);
                    if (cache != null)
                    {
                        dict[nev + JogviszonySorszam] = new NyomtatvanyElem(cache, JogviszonySorszam);
                    }
                    else
                    {
                        szuloNyomtatvany.Hiba("Nem létező mezőnév:" + nev);
                        log.Error("Nem létező mezőnév:" + nev);
                        // An unknown name is reported to the owning form and a throwaway element
                        // is returned. Assignments to that element never reach Elements.
                        return new NyomtatvanyElem(new NyomtatvanyM(), JogviszonySorszam);
                    }
                }
                return dict[nev + JogviszonySorszam.ToString()];
            }
            set
            {
                // Stores the element without checking that a definition exists.
                dict[nev + JogviszonySorszam.ToString()] = value;
            }
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
