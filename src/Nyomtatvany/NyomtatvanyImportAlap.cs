using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Base of the ÁNYK file imports: Megnyit loads the file, AdozoLista lists the persons on it
    /// and Atvesz builds the company with the chosen persons. Field values are read by field name
    /// from AktualisNyomtatvany through the field table (CSVReader.Nyomtatvany).
    /// </summary>
    abstract class NyomtatvanyImportAlap
    {
        protected nyomtatvanyok Nyomtatvanyok;
        protected nyomtatvany AktualisNyomtatvany;
        public string FileNev { get; set; }

        /// <summary>Warnings of the last Atvesz, each naming the person being processed.</summary>
        public List<string> hibaLista { get; } = new List<string>();
        protected string FeldolgozottSzemelyNev = "";
        protected string FeldolgozottSzemelyAdoszam = "";

        public abstract bool Megnyit(out string CegNev, out string Azonosito);
        public abstract List<Adozo> AdozoLista();
        public abstract VALLAL Atvesz(List<string> szemelyek, string VAzon);

        protected void Hibauzenet(string uzenet)
        {
            hibaLista.Add(FeldolgozottSzemelyNev + " (" + FeldolgozottSzemelyAdoszam + "): " + uzenet);
        }

        /// <summary>
        /// The value of field nev on the current sheet for the given employment serial (the XXXX
        /// of its EAzon); "" when the field is unknown or not on the sheet.
        /// </summary>
        protected string StringErtek(string nev, int sorszam = 1)
        {
            string nyomtatvanyAzon = AktualisNyomtatvany.nyomtatvanyinformacio.nyomtatvanyazonosito;
            NyomtatvanyM m = CSVReader.Nyomtatvany.FirstOrDefault(a => a.Nyomtatvany1 == nyomtatvanyAzon && a.AkcioAzon == nev);
            if (m == null || m.EAzon == null || AktualisNyomtatvany.mezok == null)
                return "";
            string eazon = m.EAzon.Replace("XXXX", sorszam.ToString("0000"));
            mezo mezo = AktualisNyomtatvany.mezok.FirstOrDefault(a => a.eazon == eazon);
            return mezo == null || mezo.Value == null ? "" : mezo.Value.Trim();
        }

        /// <summary>Null when the field is empty or not a number.</summary>
        protected decimal? DecimalErtek(string nev, int sorszam = 1)
        {
            decimal d;
            if (decimal.TryParse(StringErtek(nev, sorszam).Replace(" ", "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                return d;
            return null;
        }

        protected DateTime? DatumErtek(string nev, int sorszam = 1)
        {
            return KonvertalDatum(StringErtek(nev, sorszam));
        }

        /// <summary>ÁNYK dates are yyyyMMdd (separators are ignored); anything else gives null.</summary>
        protected DateTime? KonvertalDatum(string datum)
        {
            DateTime d;
            string s = new string((datum ?? "").Where(char.IsDigit).ToArray());
            if (DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            return null;
        }
    }
}
