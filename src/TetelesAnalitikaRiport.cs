/*
 * Produces a per-employee itemised payroll list for a range of months as name/value cells for a
 * report. For each month, the bonus, other-benefit and irregular-pay types that have any non-zero
 * amount are collected first. Every employee then gets one cell for each of those types, even when
 * their own amount is zero, so the columns line up. The Hozzaad helpers add each cell for the
 * record held in AktualisSzamfejtes, which must be set before they are called. In summary mode the
 * cells are re-keyed by site instead of by employee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;
using Ber.Adatbazis;

namespace Ber
{
    public class TetelesAnalitikaRiport : RiportAlap
    {
        /// <summary>
        /// One report cell: the employee's tax ID and full name, a column name, and either a
        /// whole-number value or a text value.
        /// </summary>
        public class Elem
        {
            public Elem(SZAMFEJT sz, string oszlopNev, string ertek)
            {
                Adoazonosito = sz.Adoazonosito;
                Dolgozo = Segedeszkoz.TeljesNev(sz);
                OszlopNev = oszlopNev;
                Ertek = null;
                SErtek = ertek;
            }

            /// <summary>
            /// The explicit decimal-to-Int32 cast drops the fractional part and throws
            /// OverflowException if the amount is outside the Int32 range.
            /// </summary>
            public Elem(SZAMFEJT sz, string oszlopNev, Decimal ertek)
            {
                Adoazonosito = sz.Adoazonosito;
                Dolgozo = Segedeszkoz.TeljesNev(sz);
                OszlopNev = oszlopNev;
                Ertek = (Int32)ertek;
            }

            public Elem()
            {
            }

            public String Adoazonosito { get; set; }
            public String Dolgozo { get; set; }
            public String OszlopNev { get; set; }
            public Int32? Ertek { get; set; }
            public String SErtek { get; set; }
        }

        /// <summary>
        /// The record whose cells are being added. Both Hozzaad overloads read it, so it is set at
        /// the start of each loop iteration.
        /// </summary>
        private SZAMFEJT AktualisSzamfejtes;

        private Int32 TolHo;
        private Int32 IgHo;
        private Boolean Osszesitve;
        private const String _TELEPHELY = "Telephely";
        private const String _FEOR = "FEOR";

        /// <summary>
        /// Accumulated cells. They are cleared at the start of AdatForras, so repeated calls do not
        /// stack results.
        /// </summary>
        private List<Elem> Elemek = new List<Elem>();

        /// <summary>
        /// tolHo and igHo are month numbers and both ends are included. If tolHo is greater than
        /// igHo, no cells are produced.
        /// </summary>
        public TetelesAnalitikaRiport(Int32 tolHo, Int32 igHo, Boolean osszesitve)
        {
            DefinicioNev = "TetelesAnalitikaReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = Segedeszkoz.CegDatumosString("teteles_lista");

            TolHo = tolHo;
            IgHo = igHo;
            Osszesitve = osszesitve;
        }

        public override List<ReportDataSource> AdatForras()
        {
            DB.AlaptablakSzamfejtesekFrissitese(true);
            Elemek.Clear();

            var reportDataSource = new ReportDataSource();
            reportDataSource.Name = AdatForrasNev;
            for (var ho = TolHo; ho <= IgHo; ho++)
            {
                List<SZAMFEJT> szamfejtesek = DB.AktualisSzamfejtesek(Szamfejtes.Tipus.Alkalmazott, (short)ho, (short)ho).ToList();
                // Lists the bonus types that have a non-zero effective amount for any employee
                // this month, ordered by name. The manual amount overrides the computed one when
                // present. Distinct compares the anonymous pairs by value.
                var bpl = (from sz in szamfejtesek
                          from b in sz.SZBERPOT
                          where (b.KeziOsszeg != null ? b.KeziOsszeg : b.Osszeg) != 0
                          orderby b.POTLEK.POTNEV
                          select new { b.POTAZON, b.POTLEK.POTNEV}).Distinct().ToList();
                var ejp = (from sz in szamfejtesek
                           from ej in sz.SZEJUT
                           where (ej.KeziOsszeg != null ? ej.KeziOsszeg : ej.OSSZEG) != 0
                           orderby ej.EGYEBJUT.EGYEBNEV
                           select new { ej.EGYEBAZ, ej.EGYEBJUT.EGYEBNEV }).Distinct().ToList();
                var nrp = (from sz in szamfejtesek
                           from n in sz.SZNEMREND
                           where (n.KeziOsszeg != null ? n.KeziOsszeg : n.OSSZEG) != 0
                           orderby n.NemRend.NEMRNEV
                           select new { n.NEMRAZ, n.NemRend.NEMRNEV }).Distinct().ToList();
                // Within each month, employees are processed in surname order, so cells appear
                // grouped per employee in that order.
                foreach (SZAMFEJT sf in szamfejtesek.OrderBy(s => s.NevVezeteknev))
                {
                    AktualisSzamfejtes = sf;
                    Hozzaad(_FEOR, Segedeszkoz.AktualisFEOR(sf.JOGVISZONY));
                    String tgnev = "Bruttó alapbér";
                    // The base rate is filled in only for the last month of the range, and earlier
                    // months get 0. A multi-month total therefore carries the rate once.
                    // Hourly-paid employees get their hourly rate and others their monthly rate at
                    // month end, with 0 if none is found.
                    if (ho == IgHo)
                    {
                        if (sf.JOGVISZONY.Oraberes)
                            Hozzaad(tgnev, sf.JOGVISZONY.OraberIdopontban(Segedeszkoz.HonapVege(ho)) ?? 0);
                        else
                            Hozzaad(tgnev, sf.JOGVISZONY.HaviberIdopontban(Segedeszkoz.HonapVege(ho)) ?? 0);
                    }
                    else
                        Hozzaad(tgnev, 0);
                    // A manual base pay replaces the computed base pay; performance pay is always
                    // added.
                    Decimal berElem1 = (sf.KeziAlapBer ?? sf.AlapBer) + sf.TeljesitmenyBer;
                    Hozzaad("Törzsbér", berElem1);
                    Decimal berElem2 = sf.SZTAVOL.Where(t => t.TAVOKAZ == 17).Sum(t => t.KeziOsszeg ?? t.OSSZEG) ?? 0;
                    Hozzaad("Alapbér fizetett szabadságra", berElem2);
                    Decimal berElem3 = sf.BetegSzabEllatasDija + sf.BetegszabadsagKorrekcioPenz;
                    Hozzaad("Betegszabadság (munkavállalói)", berElem3);
                    // One cell per bonus type found for the month. Null amounts are ignored by
                    // Sum, so an employee without that type gets 0.
                    foreach (var berpotlekTipus in bpl)
                    {
                        Decimal berpBerpotlekTipusOsszesen =
                            sf.SZBERPOT
                            .Where(b => b.POTAZON == berpotlekTipus.POTAZON).Sum(b => b.KeziOsszeg != null ? b.KeziOsszeg : b.Osszeg) ?? 0;
                        Hozzaad(berpotlekTipus.POTNEV, berpBerpotlekTipusOsszesen);
                    }
                    foreach (var egyebjuttatasTipus in ejp)
                    {
                        Decimal ejEgyebjuttatasTipusOsszesen = sf.SZEJUT.Where(ej => ej.EGYEBAZ == egyebjuttatasTipus.EGYEBAZ).
                            Sum(ej => ej.KeziOsszeg != null ? ej.KeziOsszeg : ej.OSSZEG) ?? 0;
                        Hozzaad(egyebjuttatasTipus.EGYEBNEV, ejEgyebjuttatasTipusOsszesen);
                    }
                    foreach (var nemrendszeresTipus in nrp)
                    {
                        Decimal nrNemrendszeresTipusOsszesen = sf.SZNEMREND.Where(n => n.NEMRAZ == nemrendszeresTipus.NEMRAZ).
                            Sum(n => n.KeziOsszeg != null ? n.KeziOsszeg : n.OSSZEG) ?? 0;
                        Hozzaad(nemrendszeresTipus.NEMRNEV, nrNemrendszeresTipusOsszesen);
                    }
                    Decimal nejId = sf.SZEJUT.Sum(s => s.KeziOsszeg != null ? s.KeziOsszeg : s.OSSZEG) ?? 0;
                    // Total income adds all other benefits on top of total pay, sick-leave pay and
                    // irregular income.
                    Decimal joveId = sf.OsszesBer + sf.BetegSzabEllatasDija + sf.BetegszabadsagKorrekcioPenz + sf.NemRendszeresJovedelemDija + nejId;
                    Hozzaad("Jövedelem összesen", joveId);
                    // Only the transfer payment method gets the payable amount here; every other
                    // method gets 0.
                    Hozzaad("Banki átutalás", sf.BERFIZMOD == Allando.BerfizetesModja.Atutalas2 ? sf.KifizetedoOsszeg ?? 0 : 0);
                    // Stored as text. Summary mode later looks it up by tax ID.
                    Hozzaad(_TELEPHELY, sf.KTGHELY != null ? sf.KTGHELY.KTGNEV : "");
                    Hozzaad("Szocho adó", sf.SzocHoOsszeg + sf.SzochjMunkaltatoBerenKivuliOsszeg + sf.SzochjMunkaltatoNEMBerenKivuliOsszeg + sf.SzochjMunkaltatoSzakmunkasTanuloOsszeg);
                    Hozzaad("Szakképzési hozzájárulás", sf.SzakkepzesiJarulekOsszeg ?? 0);
                    Hozzaad("Személyi jövedelemadó (kifizetőt terhelő)", sf.SZJAMunkaltatoBerenKivuli + sf.SZJAMunkaltatoNemBerenKivuli);
                    Hozzaad("Nyugdíjjárulék", sf.NyugdijjJarulekOsszeg);
                    Hozzaad("Term.egészségbizt. járulék", sf.TermEgeszsegBiztJarulekOsszeg);
                    Hozzaad("Pénz.egészségbizt. járulék", sf.PenzbeliEgeszsegBiztJarulekOsszeg);
                    Hozzaad("Munkaerő - piaci járulék", sf.MunkaeroPiaciJarulekOsszeg);
                    Decimal ekhmo = sf.SZEJUT.Sum(s => s.EKHOMunkaadoOsszeg);
                    var kozmun = sf.SzocHoOsszeg + (sf.SzakkepzesiJarulekOsszeg ?? 0) + sf.SZJAMunkaltatoBerenKivuli + sf.SZJAMunkaltatoNemBerenKivuli
                   + sf.SzochjMunkaltatoBerenKivuliOsszeg + sf.SzochjMunkaltatoNEMBerenKivuliOsszeg + sf.SzochjMunkaltatoSzakmunkasTanuloOsszeg
                   + sf.NugdijJarulekOsszegFelszDij + sf.EKHOMunkaadoOsszeg + ekhmo;

                    // Sums the manual-or-computed amounts of payable-included benefits whose
                    // calculation mode is NemPenzbeli3 or Adomentes6.
                    Decimal levonas = sf.SZEJUT.Where(ej => ej.KifizetendoOsszegben &&
                            (ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3 || ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6))
                            .Sum(ej => ej.KeziOsszeg != null ? ej.KeziOsszeg : ej.OSSZEG) ?? 0;
                    var netto = (sf.KifizetedoOsszeg ?? 0) + sf.LevonasokDijaAdoAlap + sf.LevonasokDijaNemAdoAlap - levonas;
                    Hozzaad("Nettó bér/jövedelem", netto);
                    Hozzaad("Munkáltatói/Kifizetői közterhek összesen", kozmun);
                    // Company cost is the employer charges plus total income.
                    Hozzaad("Cég költség összesen", kozmun + joveId);
                }

            }

            // Summary mode drops the site and FEOR cells and replaces both tax ID and name with
            // the employee's site. Any grouping in the report then happens by site.
            if (Osszesitve)
            {
                List<Elem> osszesitettLista = new List<Elem>();
                foreach (Elem elem in Elemek)
                {
                    if (elem.OszlopNev == _TELEPHELY || elem.OszlopNev == _FEOR)
                        continue;
                    // Takes the first site cell for that tax ID. In a multi-month range, that is
                    // the site from the earliest month in which the employee appears. If none is
                    // found, the empty string is used.
                    Elem telePhelyElem = Elemek.FirstOrDefault(e => e.OszlopNev == _TELEPHELY && e.Adoazonosito == elem.Adoazonosito);
                    var telephelyInfo = "";
                    if (telePhelyElem != null)
                        telephelyInfo = telePhelyElem.SErtek;
                    var newElem = new Elem();
                    newElem.Adoazonosito = telephelyInfo;
                    newElem.Dolgozo = telephelyInfo;
                    newElem.Ertek = elem.Ertek;
                    newElem.SErtek = elem.SErtek;
                    newElem.OszlopNev = elem.OszlopNev;
                    osszesitettLista.Add(newElem);
                }
                reportDataSource.Value = osszesitettLista;
            }
            else
                reportDataSource.Value = Elemek;

            return new List<ReportDataSource>() { reportDataSource };
        }

        /// <summary>
        /// Text-valued cell. The value goes into SErtek and Ertek stays null.
        /// </summary>
        private void Hozzaad(String oszlopNev, String ertek)
        {
            var elem = new Elem(AktualisSzamfejtes, oszlopNev, ertek);
            Elemek.Add(elem);
        }

        /// <summary>
        /// Numeric cell. The value goes into Ertek and is truncated to a whole number by the Elem
        /// constructor.
        /// </summary>
        private void Hozzaad(String oszlopNev, Decimal ertek)
        {
            var elem = new Elem(AktualisSzamfejtes, oszlopNev, ertek);
            Elemek.Add(elem);
        }
    }
}
