using System;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Company frame around a list report (the subreport): title, company name, address, tax
    /// number, period and date. Without months no period is printed; a whole year prints the year.
    /// </summary>
    public class RiportKeretVallalati : RiportAlap
    {
        public RiportKeretVallalati(string cim, int honapTol = 0, int honapIg = 0, bool egeszEv = false)
        {
            DefinicioNev = "RiportKeretVallalati.rdlc";
            FileNev = Segedeszkoz.CegDatumosString(cim.Split('\r', '\n')[0]);
            string idoszak = "";
            if (egeszEv)
                idoszak = Globalis.szamfejtesiEv + ". év";
            else if (honapTol > 0)
                idoszak = Globalis.szamfejtesiEv + ". " + honapTol.ToString("D2") + (honapIg != honapTol ? " - " + honapIg.ToString("D2") : "") + ". hó";
            ParameterHozzaad(new ReportParameter("Cim", cim));
            ParameterHozzaad(new ReportParameter("CegNev", Adatbazis.DB.vallalat.VNEV));
            ParameterHozzaad(new ReportParameter("CegCim", Segedeszkoz.TeljesCim(Adatbazis.DB.vallalat)));
            ParameterHozzaad(new ReportParameter("Adoszam", Segedeszkoz.AdoszamFormazasa(Adatbazis.DB.vallalat.ADOSZAM)));
            ParameterHozzaad(new ReportParameter("Idoszak", idoszak));
            ParameterHozzaad(new ReportParameter("Datum", DateTime.Today.ToString("yyyy.MM.dd.")));
        }
    }
}
