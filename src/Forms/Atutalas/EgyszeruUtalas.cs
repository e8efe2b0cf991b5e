using Ber.CustomControls.AtutalasiMegbizasControl;
using ClassExtensions;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ber
{
    /// <summary>
    /// The banks the form offers without a layout of their own, in the plainest form: one transfer
    /// per line, code page 1250, CRLF, fields payer account, payee account, payee name, whole-forint
    /// amount, "HUF", order date (yyyyMMdd) and note. Without a separator the fields are fixed-width
    /// (24, 24, 32, 12 zero-filled on the left, 3, 8, 96); the file is named like the MKB file.
    /// </summary>
    abstract class EgyszeruUtalas
    {
        static readonly int[] Hosszak = { 24, 24, 32, 12, 3, 8, 96 };
        List<AtutalandoElem> Atutalandok;
        string Kiterjesztes, Elvalaszto, Fejlec;

        protected EgyszeruUtalas(List<AtutalandoElem> atutalandok, string kiterjesztes, string elvalaszto = null, string fejlec = null)
        {
            Atutalandok = atutalandok;
            Kiterjesztes = kiterjesztes;
            Elvalaszto = elvalaszto;
            Fejlec = fejlec;
        }

        string Sor(AtutalandoElem at)
        {
            string[] mezok = { Segedeszkoz.BankszamlaszamFormazasEBank(at.FizetoSzamlaszamFormazott, false), Segedeszkoz.BankszamlaszamFormazasEBank(at.KedvSzamlaszamFormazott, false),
                at.Kedvezmenyezett, ((int)at.Osszeg).ToString(), "HUF", (at.MegbizasKelte ?? Globalis.AktualisSzamfejtesiDatum).ToString("yyyyMMdd"), at.Kozlemeny };
            if (Elvalaszto != null) return string.Join(Elvalaszto, mezok);
            mezok[3] = mezok[3].PadLeft(Hosszak[3], '0');
            return string.Concat(mezok.Select((m, i) => m.FixHossz(Hosszak[i])));
        }

        public bool Elkeszit(string MentesiUtvonal)
        {
            var sorok = Atutalandok.Select(Sor);
            if (Fejlec != null) sorok = new[] { Fejlec }.Concat(sorok);
            string fajlNev = Globalis.AktualisVAzon.VAzonMegjelenitFormara() + Globalis.AktualisSzamfejtesiDatum.ToString("yyyyMMdd") + Kiterjesztes;
            try
            {
                Directory.CreateDirectory(MentesiUtvonal);
                File.WriteAllText(Path.Combine(MentesiUtvonal, fajlNev), string.Concat(sorok.Select(s => s + "\r\n")), Encoding.GetEncoding(1250));
            }
            catch
            {
                MsgBox.Hiba("Hiba az elektronikus átutalási állomány előállítása közben!", "Hiba!");
                return false;
            }
            return true;
        }
    }

    /// <summary>FHB Bank, delimited (tagolt) format: the fields separated by semicolons (.CSV).</summary>
    class TagoltUtalas : EgyszeruUtalas
    {
        public TagoltUtalas(List<AtutalandoElem> atutalandok) : base(atutalandok, ".CSV", ";") { }
    }

    /// <summary>CIB Bank forint transfers for Excel: tab-separated columns under a heading row (.XLS).</summary>
    class CIBBankExcelUtalas : EgyszeruUtalas
    {
        public CIBBankExcelUtalas(List<AtutalandoElem> atutalandok)
            : base(atutalandok, ".XLS", "\t", "Terhelendő számla\tJóváírandó számla\tKedvezményezett neve\tÖsszeg\tDevizanem\tDátum\tKözlemény") { }
    }

    /// <summary>Raiffeisen Express, fixed-width (.TXT).</summary>
    class RaiffesisenExpressUtalas : EgyszeruUtalas
    {
        public RaiffesisenExpressUtalas(List<AtutalandoElem> atutalandok) : base(atutalandok, ".TXT") { }
    }

    /// <summary>Citibank, fixed-width (.TXT).</summary>
    class CitibankUtalas : EgyszeruUtalas
    {
        public CitibankUtalas(List<AtutalandoElem> atutalandok) : base(atutalandok, ".TXT") { }
    }

    /// <summary>Citibank local-currency (LCY) transfers, fixed-width (.TXT).</summary>
    class Citibank2Utalas : EgyszeruUtalas
    {
        public Citibank2Utalas(List<AtutalandoElem> atutalandok) : base(atutalandok, ".TXT") { }
    }

    /// <summary>Commerzbank, fixed-width (.UNG).</summary>
    class CommerzbankUtalas : EgyszeruUtalas
    {
        public CommerzbankUtalas(List<AtutalandoElem> atutalandok) : base(atutalandok, ".UNG") { }
    }

    /// <summary>Oberbank, the same .UNG file as Commerzbank.</summary>
    class OberbankUtalas : CommerzbankUtalas
    {
        public OberbankUtalas(List<AtutalandoElem> atutalandok) : base(atutalandok) { }
    }
}
