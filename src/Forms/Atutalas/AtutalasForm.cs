using System.Collections.Generic;
using System.Linq;
using Ber.Adatbazis;
using Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// Átutalási megbízás: az aktuális hónap átutalással fizetett kifizetendő összegei
    /// (számfejtésenként egy tétel); innen nyílik az elektronikus banki állomány készítése.
    /// </summary>
    public class AtutalasForm : KeretForm
    {
        public AtutalasForm() : base("Átutalási megbízás: " + Globalis.AktualisHonap + ". hónap", Atutalandok())
        {
            Width = 900;
            CtrlEnterGomb = Gomb("Elektronikus utalás (Ctrl-Ent)", (s, e) =>
            {
                ElektronikusUtalasForm f = new ElektronikusUtalasForm((List<AtutalandoElem>)GridView.DataSource);
                f.BezarEvent += () => Show();
                Hide();
                PopupFormBeallitas(f, Megjelenites);
            });
        }

        /// <summary>
        /// The month's non-advance payrolls paid by transfer with a positive payable amount; the
        /// payer is the company with its primary bank account.
        /// </summary>
        static List<AtutalandoElem> Atutalandok()
        {
            VALLAL v = DB.vallalat;
            BANKSZAM bank = v.BANKSZAM.OrderBy(b => b.NemElsodleges).FirstOrDefault();
            short ho = (short)Globalis.AktualisHonapInt;
            string kozlemeny = Globalis.szamfejtesiEv + ". " + Globalis.AktualisHonap + ". havi munkabér";
            return DB.AktualisSzamfejtesek(ho, ho).Where(sz => sz.KifizetedoOsszeg > 0 && sz.JOGVISZONY.BERFIZMOD == Allando.BerfizetesModja.Atutalas2)
                .ToList().Select(sz => new AtutalandoElem
                {
                    CegNev = v.VNEV ?? "",
                    Fizeto = v.VNEV ?? "",
                    FizetoNev = v.VNEV ?? "",
                    FizetoAdoazonosito = v.ADOSZAM ?? "",
                    FizetoSzamlaszamFormazott = (bank == null ? "" : bank.SZAMLASZAM).BankszamlaszamFormazas(true),
                    Kedvezmenyezett = Segedeszkoz.TeljesNev(sz),
                    KedvezmenyezettCime = Segedeszkoz.TeljesCim(sz.JOGVISZONY.SZEMELY),
                    KedvSzamlaszamFormazott = sz.JOGVISZONY.SZEMELY.BANKSZ.BankszamlaszamFormazas(true),
                    Osszeg = sz.KifizetedoOsszeg.Value,
                    Kozlemeny = kozlemeny,
                    BizonylatSzam = ""
                }).ToList();
        }
    }
}
