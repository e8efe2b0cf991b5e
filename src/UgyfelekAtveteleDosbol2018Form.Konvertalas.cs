/*
 * Converts code values read from old employee and company records into the codes the new payroll
 * model uses. Most converters follow one pattern: an empty value or a code missing from an Allando
 * list or CSVReader table is replaced by a default, and usually reported through Hibauzenet. The
 * form's event handlers print the collected error grid, clear the stored code dictionary, and
 * toggle the KELL column. The helper methods find the employment relationship for an old person
 * row and then pull absence, TP and earnings data into it from tables read with
 * Segedeszkoz.BeolvasDFBTable.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ber.Konstans;
using ClassExtensions;
using log4net;
using PdfSharp.Pdf;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2018Form : OsForm
    {
        #region konvertálások

        /// <summary>
        /// Keeps the code only if some CSVReader.JOGCIM entry has it as JOGCIMAZON. Empty and
        /// unknown codes both become the empty string, and no error message is shown for either.
        /// </summary>
        private string KonvertalJogCimAzonosito(string ertek)
        {
            if (ertek == "")
                return "";

            if (CSVReader.JOGCIM.FirstOrDefault(j => j.JOGCIMAZON == ertek) == null)
                return "";

            return ertek;
        }

        /// <summary>
        /// Only the exact string "I" gives true. Any other value, including empty or lowercase "i",
        /// gives false, so the nullable result is never null.
        /// </summary>
        private bool? KonvertalKozceluFogl(string ertek, string fogjel)
        {
            if (ertek != "I")
                return false;
            else
                return true;
        }

        /// <summary>
        /// Builds the first day of a month, taking the year from the first four characters and the
        /// month from the last two. For example, "201803" gives 2018-03-01. A parse error or an
        /// invalid month is reported and yields null, while an empty value yields null silently.
        /// </summary>
        private DateTime? KonvertalKerteHoKezdet(string ertek)
        {
            if (ertek == "")
                return null;

            try
            {
                return new DateTime(int.Parse(ertek.Left(4)), int.Parse(Segedeszkoz.Right(ertek, 2)), 1);
            }
            catch
            {
                Hibauzenet("A kerethó kezdete érték hibás!");
            }

            return null;
        }

        /// <summary>
        /// Codes "1", "2" and "3" map to the fixed amounts 60,000,000, 250,000,000 and 500,000,000.
        /// An empty value returns null without a message; any other code is reported and also
        /// returns null.
        /// </summary>
        private decimal? KonvertalEKHOMaximum(string ertek)
        {
            if (ertek == "") return null;

            if (ertek == "1") return 60000000;
            if (ertek == "2") return 250000000;
            if (ertek == "3") return 500000000;

            Hibauzenet("Hibás EKHO maximum mező!");

            return null;
        }

        /// <summary>
        /// Any code missing from the SzakmunkasTanJarulekFiz list, or an empty one, silently
        /// becomes ElsoFelevtol1. Valid codes pass through unchanged.
        /// </summary>
        private string KonvertalSzakmunkJarulekFizetes(string ertek, bool szakmunkastanulo)
        {
            if (!new Allando.SzakmunkasTanJarulekFiz().ToList().Any(l => l.Azon == ertek) || ertek == "")
            {
                return (string)Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1;
            }
            return ertek;
        }

        /// <summary>
        /// An empty value silently becomes NincsNyil0. The list membership check runs first, so the
        /// second message about "4" and "5" appears only when those codes are in the list.
        /// </summary>
        private string KonvertalKoltsegelszamolasiNyilatkozat(string ertek)
        {
            if (ertek == "")
                return (string)Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;

            if (!new Allando.KoltsegelszamoloasiNyilatkozat().ToList().Any(l => l.Azon == ertek))
            {
                Hibauzenet("Nem érvényes vagy üres a költségelszámolási nyilatkozat értéke, az alapértelmezett NINCS lett beállítva!");
                return (string)Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            }
            if (ertek == "4" || ertek == "5")
            {
                Hibauzenet("A költségelszámolási nyilatkozat olyan értéket tartalmaz, amit az új program nem kezel, az alapértelmezett NINCS lett beállítva!");
                return (string)Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            }
            return ertek;
        }

        /// <summary>
        /// Returns both results through ref parameters, which start as copies of the inputs so that
        /// later branches overwrite only what they change. Out-of-range type or mode codes are
        /// first replaced with defaults. After that, precedence decides: bedolgozo, then original
        /// type "4", then a non-empty simplified-employment code, then public employment.
        /// </summary>
        private void KonvertalFoglalkoztatas(string jellege, string modja, string egyszerusitettFoglalkoztatas,
            bool bedolgozo, bool kozFoglalkoztatas, ref string ujFogJel, ref string ujFogMod)
        {
            ujFogJel = jellege;
            ujFogMod = modja;

            if (jellege != "1"
                && jellege != "2"
                && jellege != "3"
                && jellege != "4"
                && jellege != "5")
            {
                Hibauzenet("Nem érvényes a foglalkoztatás jelleg értéke, az alapértelmezett ALKLAMAZOTT lett beállítva!");
                ujFogJel = (string)Allando.FoglalkoztatasJellege.Alkalmazott2;
            }

            if (modja != "1"
                && modja != "2"
                && modja != "3"
                && modja != "4"
                && modja != "5")
            {
                Hibauzenet("Nem érvényes a foglalkoztatás módja, az alapértelmezett FŐFOGLALKOZÁSÚ lett beállítva!");
                ujFogMod = (string)Allando.FoglalkoztatasModja.FoFoglalkozas1;
            }

            // Bedolgozo returns before the simplified-employment check, so a simplified code on an
            // outworker is ignored. The mode keeps its possibly defaulted value.
            if (bedolgozo)
            {
                ujFogJel = (string)Allando.FoglalkoztatasJellege.Bedolgozo7;
                return;
            }

            // Tests the original jellege rather than ujFogJel. Type "4" passes the validity check
            // above and is only remapped here, and the mode is left as validated.
            if (jellege == "4")
            {
                ujFogJel = (string)Allando.FoglalkoztatasJellege.Alkalmazott2;
                Hibauzenet("Az új programban nincs segítő családtag foglalkoztatási jelleg, helyette az alapértelmezett ALKALMAZOTT lett beállítva!");
                return;
            }

            // Any non-empty simplified code forces the simplified type. For example, code "2" with
            // type "2" gives EgyszerusitettFoglalkoztats6 and TurisztIdeny8. Codes other than "1"
            // to "4" fall back to Alkalmi6 with a message.
            if (egyszerusitettFoglalkoztatas != "")
            {
                ujFogJel = (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6;
                if (egyszerusitettFoglalkoztatas == "1")
                {
                    ujFogMod = (string)Allando.FoglalkoztatasModja.Alkalmi6;
                    return;
                }
                if (egyszerusitettFoglalkoztatas == "2")
                {
                    ujFogMod = (string)Allando.FoglalkoztatasModja.TurisztIdeny8;
                    return;
                }
                if (egyszerusitettFoglalkoztatas == "3")
                {
                    ujFogMod = (string)Allando.FoglalkoztatasModja.MezogazdIdeny7;
                    return;
                }
                if (egyszerusitettFoglalkoztatas == "4")
                {
                    ujFogMod = (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9;
                    return;
                }

                Hibauzenet("Nem érvényes a foglalkoztatás módja értéke, az alapértelmezett ALKALMI lett beállítva!");
                ujFogMod = (string)Allando.FoglalkoztatasModja.Alkalmi6;
                return;
            }

            // Public employment forces the type to Kozfoglalkoztatott4 and the mode to
            // FoFoglalkozas1. A message appears only if the mode differed.
            if (kozFoglalkoztatas)
            {
                ujFogJel = (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4;
                if (ujFogMod != (string)Allando.FoglalkoztatasModja.FoFoglalkozas1)
                {
                    Hibauzenet("Nem érvényes a foglalkoztatás módja, az alapértelmezett FŐFOGLALKOZÁSÚ lett beállítva!");
                    ujFogMod = (string)Allando.FoglalkoztatasModja.FoFoglalkozas1;
                }
            }
        }

        /// <summary>
        /// Invalid or empty codes always become Ido1. A message appears only when the
        /// relationship's FoglalkozasJellege is Alkalmazott2, Bedolgozo7 or Kozfoglalkoztatott4;
        /// other types are defaulted silently. jogviszony is read only on this fallback path.
        /// </summary>
        private string KonvertalBerezesiForma(string ertek, JOGVISZONY jogviszony)
        {
            if (!new Allando.BerezesiForma().ToList().Any(l => l.Azon == ertek) || ertek == "")
            {
                if (jogviszony.FoglalkozasJellege == ((string)Allando.FoglalkoztatasJellege.Alkalmazott2) ||
                    jogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Bedolgozo7 ||
                    jogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                    Hibauzenet("Nem érvényes vagy üres a bérezési forma értéke, az alapértelmezett IDŐ lett beállítva!");

                return (string)Allando.BerezesiForma.Ido1;
            }
            return ertek;
        }

        /// <summary>
        /// Digits "1" to "9" map to themselves, "A" to "F" map to 10 to 15, and "G" to "J" map to
        /// 40 to 43. Empty gives null silently, and a null ertek throws on Length. Any other code
        /// is reported and gives null.
        /// </summary>
        private int? KonvertalHuzamosTavollet(string ertek)
        {
            if (ertek.Length == 0)
                return null;
            if (ertek == "1")
                return 1;
            if (ertek == "2")
                return 2;
            if (ertek == "3")
                return 3;
            if (ertek == "4")
                return 4;
            if (ertek == "5")
                return 5;
            if (ertek == "6")
                return 6;
            if (ertek == "7")
                return 7;
            if (ertek == "8")
                return 8;
            if (ertek == "9")
                return 9;
            if (ertek == "A")
                return 10;
            if (ertek == "B")
                return 11;
            if (ertek == "C")
                return 12;
            if (ertek == "D")
                return 13;
            if (ertek == "E")
                return 14;
            if (ertek == "F")
                return 15;
            if (ertek == "G")
                return 40;
            if (ertek == "H")
                return 41;
            if (ertek == "I")
                return 42;
            if (ertek == "J")
                return 43;
            
            Hibauzenet("Nem érvényes a huzamos távollét kódja, az alapértelmezett ÜRES lett beállítva!");
            return null;
        }

        /// <summary>
        /// Letters "A", "B" and "C" map to 10, 11 and 12. Any other text that int.TryParse accepts
        /// is returned as parsed, for example "07" gives 7, with no range check. Empty gives null
        /// silently.
        /// </summary>
        private int? KonvertalKilepesOk(string ertek)
        {
            if (ertek == "")
                return null;

            if (ertek == "A")
                return 10;
            if (ertek == "B")
                return 11;
            if (ertek == "C")
                return 12;

            int i;
            if (int.TryParse(ertek, out i)) return i;
            
            Hibauzenet("Nem érvényes kilépés oka érték, az alapértelmezett ÜRES lett beállítva!");

            return null;
        }

        /// <summary>
        /// Besides choosing the type, code "3" sets Alapitvany on the passed company object as a
        /// side effect. Codes "3", "4" and any unknown code all become Tarsas1, and "4" and unknown
        /// codes also show a message.
        /// </summary>
        private string KonvertalVTIPUS(string VTipus, VALLAL vallalat)
        {
            if (VTipus == "1") return (string)Allando.VallalkozasTipusa.Tarsas1;
            if (VTipus == "2") return (string)Allando.VallalkozasTipusa.Egyeni2;
            if (VTipus == "3")
            {
                vallalat.Alapitvany = true;
                return (string)Allando.VallalkozasTipusa.Tarsas1;
            }
            if (VTipus == "4")
            {
                Hibauzenet("A vállalkozás típusa célszervezet, ezt az új program társas vállakozásként kezeli!");
                return (string)Allando.VallalkozasTipusa.Tarsas1;
            }
            if (VTipus == "5") return (string)Allando.VallalkozasTipusa.Ostermelo3;
            Hibauzenet("Ismeretlen vállalkozás típus,a program társas vállakozásként kezeli!");
            return (string)Allando.VallalkozasTipusa.Tarsas1;
        }

        /// <summary>
        /// Accepts only integers 1 to 5. Anything else, such as "7" or "x", silently becomes the
        /// integer value of TAO1's Azon.
        /// </summary>
        private int KonvertalAdofizetesModja(string adofizetesModja)
        {
            int adofizt;
            if (!int.TryParse(adofizetesModja, out adofizt) || adofizt < 1 || adofizt > 5)
                return int.Parse(Allando.AdofizetesModja.TAO1.Azon);

            return adofizt;
        }

        /// <summary>
        /// Codes outside the TBKifizetoHely list, or empty, become NemN with a message. A valid "I"
        /// combined with rehab "R" is turned into the literal "N".
        /// </summary>
        private string KonvertalTBKifizetoHely(string ertek, string rehab)
        {
            if (!new Allando.TBKifizetoHely().ToList().Any(l => l.Azon == ertek) || ertek == "")
            {
                Hibauzenet("Nem érvényes vagy üres a TB kifizetőhely értéke, az alapértelmezett NEM lett beállítva!");
                return (string)Allando.TBKifizetoHely.NemN;
            }
            if (ertek == "I" && rehab == "R")
            {
                return "N";
            }
            return ertek;
        }

        /// <summary>
        /// Only "I" and "N" are recognized. Every other value, empty included, is reported and
        /// becomes Nincs1.
        /// </summary>
        private string KonvertalKoltseghely(string ertek)
        {
            if (ertek == "I")
                return (string)Allando.KoltseghelyTipusa.FelosztasNelkul2;
            if (ertek == "N")
                return (string)Allando.KoltseghelyTipusa.Nincs1;

            Hibauzenet("Nem érvényes vagy üres a költésghely értéke, az alapértelmezett NINCS lett beállítva!");
            return (string)Allando.KoltseghelyTipusa.Nincs1;
        }

        /// <summary>
        /// Empty and "0" silently give 70. Other values parse with decimal.TryParse under the
        /// current culture. Values below 70 or unparseable text give 70 with a message, while
        /// values above 70 are kept, so "80" stays 80.
        /// </summary>
        private decimal KonvertalBetegszabadsagArany(string ertek)
        {
            if (ertek == "" || ertek == "0") return 70;

            decimal value;
            if (!decimal.TryParse(ertek, out value) || value < 70)
            {
                Hibauzenet("Nem érvényes vagy üres a betegszabadság % érték, az alapértelmezett  70% lett beállítva!");
                value = 70;
            }

            return value;
        }

        /// <summary>
        /// Accepts only integers 1 to 3 that fit a short. An empty value gives null silently;
        /// anything else is reported and gives null.
        /// </summary>
        private short? KonvertalFelszamolasKod(string ertek)
        {
            if (ertek == "")
                return null;

            short value;
            if (!short.TryParse(ertek, out value) || value < 1 || value > 3)
            {
                Hibauzenet("Nem érvényes vagy üres a felszámolás kód érték!");
                return null;
            }

            return value;
        }

        /// <summary>
        /// The empty string is allowed and passes through. A non-empty code missing from the
        /// FelszamolasTipus list is reported and also becomes empty.
        /// </summary>
        private string KonvertalFelszamolasVege(string ertek)
        {
            if (!new Allando.FelszamolasTipus().ToList().Any(l => l.Azon == ertek) && ertek != "")
            {
                Hibauzenet("Nem érvényes vagy üres a felszámolás vége érték!");
                return "";
            }

            return ertek;
        }

        /// <summary>
        /// Codes "2" and "3" both map to Atalanyado2. An empty value stays empty without a message,
        /// and unknown codes fall back to VallalSZJA1.
        /// </summary>
        private string KonvertalEgyeniVallSZJAMod(string ertek)
        {
            if (ertek == "")
                return "";

            if (ertek == "1")
                return (string)Allando.EgyeniSZJAFizetesModja.VallalSZJA1;
            if (ertek == "2")
                return (string)Allando.EgyeniSZJAFizetesModja.Atalanyado2;
            if (ertek == "3")
                return (string)Allando.EgyeniSZJAFizetesModja.Atalanyado2;
            if (ertek == "4")
                return (string)Allando.EgyeniSZJAFizetesModja.EVA3;
            if (ertek == "5")
                return (string)Allando.EgyeniSZJAFizetesModja.KATA4;

            Hibauzenet("Nem érvényes az egyéni vállakozó adófízetési módja, az alapértelmezett VÁLLALKOZÓI SZJA lett beállítva!");
            return (string)Allando.EgyeniSZJAFizetesModja.VallalSZJA1;
        }

        /// <summary>
        /// Only code "3" yields DolgozonkentEltero2, while "1" and "2" both yield Altalanos1. Each
        /// result comes from short.Parse of the constant's string, so those constants must hold
        /// numeric text.
        /// </summary>
        private short KonvertalNaptarHasznalat(string ertek)
        {
            short value;
            if (!short.TryParse(ertek, out value) || value < 1 || value > 3)
            {
                Hibauzenet("Nem érvényes vagy üres a naptártípus érték, az alapértelmezett ÁLTALÁNOS CÉGS NAPTÁR lett beállítva!");
                return short.Parse((string)Allando.NaptarTipus.Altalanos1);
            }
            if (value == 3)
                return short.Parse((string)Allando.NaptarTipus.DolgozonkentEltero2);
            return short.Parse((string)Allando.NaptarTipus.Altalanos1);
        }

        /// <summary>
        /// Empty stays empty silently. A non-empty code outside the Tbj56A list is reported and
        /// cleared to empty.
        /// </summary>
        private string KonvertalTBj56ATipus(string ertek)
        {
            if (ertek == "")
                return "";

            if (!new Allando.Tbj56A().ToList().Any(l => l.Azon == ertek))
            {
                Hibauzenet("Nem érvényes vagy üres a TBJ 56A érték!");
                return "";
            }

            return ertek;
        }

        /// <summary>
        /// Empty silently becomes Ismeretlen, while a code missing from the IskolaiVegzettseg list
        /// becomes Ismeretlen with a message.
        /// </summary>
        private string KonvertalIskolaiVegzettseg(string ertek)
        {
            if (ertek == "")
                return (string)Allando.IskolaiVegzettseg.Ismeretlen;

            if (!new Allando.IskolaiVegzettseg().ToList().Any(l => l.Azon == ertek))
            {
                Hibauzenet("Nem érvényes vagy üres az iskolai végzettség értéke, az alapértelmezett ISMERETLEN lett beállítva!");
                return (string)Allando.IskolaiVegzettseg.Ismeretlen;
            }

            return ertek;
        }

        /// <summary>
        /// Empty silently becomes "348". A code missing from CSVReader.Orszag is reported and also
        /// becomes "348".
        /// </summary>
        private string KonvertalAllampolgarsag(string ertek)
        {
            if (ertek == "")
                return "348";

            if (CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == ertek) == null)
            {
                Hibauzenet("Ismertlen állampolgárság kód, az alapértelmezett MAGYAR lett beállítva!");
                return "348";
            }

            return ertek;
        }

        /// <summary>
        /// Empty silently becomes NemReszesul0, and codes outside the NyugdijKod08 list become
        /// NemReszesul0 with a message.
        /// </summary>
        private string KonvertalNyugKod08(string ertek)
        {
            if (ertek == "")
                return (string)Allando.NyugdijKod08.NemReszesul0;

            if (!new Allando.NyugdijKod08().ToList().Any(l => l.Azon == ertek))
            {
                Hibauzenet("Nem érvényes a nyugdíjas kód értéke, az alapértelmezett NEM RÉSZESÜL lett beállítva!");
                return (string)Allando.NyugdijKod08.NemReszesul0;
            }

            return ertek;
        }

        #endregion

        #region Event-ek

        /// <summary>
        /// Copies the formatted NEV1, ADOAZON1 and UZENET cells of every HibaGridView row, plus
        /// RiportCim, into HibaLista objects. These feed the AtvetelHibaLista.rdlc report.
        /// </summary>
        private void ListaButton_Click(object sender, EventArgs e)
        {
            List<object> riport = new List<object>();
            foreach (DataGridViewRow row in HibaGridView.Rows)
            {
                HibaLista sor = new HibaLista();
                sor.Cim = RiportCim;
                sor.Nev = row.Cells["NEV1"].FormattedValue.ToString();
                sor.Adoazon = row.Cells["ADOAZON1"].FormattedValue.ToString();
                sor.Uzenet = row.Cells["UZENET"].FormattedValue.ToString();

                riport.Add(sor);
            }
            ReportForm vf = new ReportForm(new RiportEgyszeru("DataSet", "AtvetelHibaLista.rdlc", riport.AsQueryable()), null);
            // This form stays disabled while the report popup is open, because VarAmigKeszenlesz
            // blocks until it finishes. Enabled and focus are restored afterwards.
            Enabled = false;
            PopupFormBeallitas(vf, MegjelenitesiMod.Lentrol, false, true);
            vf.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
        }

        /// <summary>
        /// Runs only after the user answers Yes. Every TorzsKodSzotar row is deleted, then a single
        /// SaveDB call persists the deletions.
        /// </summary>
        private void SzotarTorolButton_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("Valóban törölni akarja a letárolt kódkapcsolatokat!", "Figyelem!", MsgButtons.YesNo,
                    MsgBoxIcon.Question) == MsgBoxDialogResult.Yes)
            {
                // ToList materializes the rows first, so deleting objects does not modify the set
                // being enumerated.
                foreach (var row in Adatbazis.DB.PellaLorBer.TorzsKodSzotar.ToList())
                {
                    Adatbazis.DB.PellaLorBer.DeleteObject(row);
                }

                Adatbazis.DB.SaveDB(true, true, false);
            }
        }

        /// <summary>
        /// Clearing CurrentCell ends editing of the active cell before the loop and the cell is
        /// restored at the end. A double-click on any other header only performs this
        /// clear-and-restore.
        /// </summary>
        private void SzemelyGridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell ACell = SzemelyGridView.CurrentCell;
            SzemelyGridView.CurrentCell = null;
            if (SzemelyGridView.Columns[e.ColumnIndex].Name == "KELL")
            {
                // Each editable row inverts its own KELL value rather than all rows being set to
                // one value. Read-only cells are skipped.
                foreach (DataGridViewRow row in SzemelyGridView.Rows)
                {
                    if (!row.Cells["KELL"].ReadOnly)
                        row.Cells["KELL"].Value = !(bool)row.Cells["KELL"].FormattedValue;
                }
            }

            SzemelyGridView.Enabled = true;
            SzemelyGridView.CurrentCell = ACell;
        }


        #endregion


        #region Segedmetodusok

        /// <summary>
        /// When no relationship is given, the method tries to find one among the company's existing
        /// persons before importing data. The absence, TP and earnings import calls then receive
        /// whatever jogviszony ends up as, possibly still null.
        /// </summary>
        private void AtveszSzamfejtesiAdatok(DataRow regiSzemely, JOGVISZONY jogviszony, ref VALLAL vallalat)
        {
            #region jogviszony felismerése

            if (jogviszony == null)
            {
                string ujFogJell = "";
                string ujFogMod = "";
                // Reuses the same type and mode conversion as the main import, so the derived
                // values match those stored on relationships created from the same row.
                KonvertalFoglalkoztatas(regiSzemely["FOGJEL"].ToString(), regiSzemely["FOMENY"].ToString(), regiSzemely["EGYSZFOGL"].ToString(),
                    regiSzemely["BEDOLG"].ToString() == "I", regiSzemely["KOZCELU"].ToString() == "I", ref ujFogJell, ref ujFogMod);

                // A missing or unparseable BELEPES falls back to Segedeszkoz.HonapEleje(1). The
                // match below then compares against that fallback date.
                var belepes = KonvertalDatum(regiSzemely["BELEPES"].ToString(), "Belépés");
                if (belepes == null) 
                    belepes = Segedeszkoz.HonapEleje(1);
                
                // The tax ID is the first 10 characters of SZEMSZAM. It is matched against ADOAZON
                // of the company's persons.
                var adoszam = regiSzemely["SZEMSZAM"].ToString().Left(10);
                var Szemely = vallalat.SZEMELY.FirstOrDefault(sz => sz.ADOAZON == adoszam);
                if (Szemely != null)
                {
                    var jog = Szemely.JOGVISZONY
                        .Where(j => j.FoglalkozasJellege == ujFogJell && j.FOGMOD == ujFogMod && j.BELEPES == belepes).ToList();
                    // Only a single unambiguous match is accepted. With no match, or with several
                    // having the same type, mode and entry date, jogviszony stays null.
                    if (jog.Count()==1)
                    {
                        jogviszony = jog.First();
                    }
                }
            }
            #endregion

            

            #region Távollét adatok atvétele

            // Absence data can be skipped by the NemKellTavolletiAdatAtvetel flag. TP and earnings
            // data are always imported.
            if (!NemKellTavolletiAdatAtvetel)
            {
                TavolletAdatokAtvetele(jogviszony, regiSzemely["SZEMSZAM"].ToString());
            }
            TP_AllaskerJarAdatokAtvetele(jogviszony, regiSzemely["SZEMSZAM"].ToString());
            KeresetiAdatokAtvetele(jogviszony, regiSzemely["SZEMSZAM"].ToString());

            #endregion
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, so "O'B" becomes
        /// "O''B". Null becomes the empty string.
        /// </summary>
        private static string SqlSzoveg(string ertek)
        {
            return (ertek ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Reads the WTAVDIJ row for the person and the relationship's employment type. Only the
        /// first row is used, and when there is none nothing changes.
        /// </summary>
        private void TavolletAdatokAtvetele(JOGVISZONY jogviszony, string SZEMSZAM)
        {
            try
            {
                var wtavdij = Segedeszkoz.BeolvasDFBTable(vallalatPath,
                  "select * FROM WTAVDIJ WHERE SZEMSZAM = '" +
                  SqlSzoveg(SZEMSZAM) + "' AND FOGJEL = '" + SqlSzoveg(jogviszony.FoglalkozasJellege) + "'");
                if (wtavdij.Rows.Count < 1)
                    return;

                var row = wtavdij.Rows[0];
                // Covers July through December of the year before Globalis.SzamfejtesiEvInt.
                // Column names get a two-digit month suffix, so month 7 reads LEORA07, BEOMIDO07
                // and so on.
                for (int i = 7; i <= 12; i++)
                {
                    DateTime IDOSZAK =new DateTime(Globalis.SzamfejtesiEvInt - 1, i, 1);
                    var tav = jogviszony.TavolletAdatok.FirstOrDefault(t => t.Idoszak == IDOSZAK);
                    // Reuses an existing record for the month, or adds a new one, so running the
                    // import again overwrites values instead of duplicating months.
                    if (tav == null)
                    {
                        
                        tav = new TavolletAdatok();
                        jogviszony.TavolletAdatok.Add(tav);
                        tav.Idoszak = IDOSZAK;
                    }
                    tav.Idoszak = IDOSZAK;
                    // Every numeric field maps an unparseable or empty value to 0, through
                    // KonvertalDecimal returning null and the ?? 0 fallback.
                    tav.LedolgozottOra = KonvertalDecimal(row["LEORA" + i.ToString("D2")].ToString(),
                        "távollét adat", 0) ?? 0;
                    tav.BeosztasSzerintiOra =
                        KonvertalDecimal(row["BEOMIDO" + i.ToString("D2")].ToString(), "távollét adat", 0) ?? 0;
                    tav.TeljesitmenyberOsszege =
                        KonvertalDecimal(row["TELJBER" + i.ToString("D2")].ToString(), "távollét adat", 0) ?? 0;
                    // For non-time-based pay, performance-pay hours copy the worked hours. This
                    // line therefore has to follow the LedolgozottOra assignment.
                    if (jogviszony.BERFORM != (string)Allando.BerezesiForma.Ido1)
                        tav.TeljesitmenyberesOra = tav.LedolgozottOra;

                    tav.MuszakiEjszakaiPotlekOra =
                        KonvertalDecimal(row["MUSZORA" + i.ToString("D2")].ToString(), "távollét adat", 0) ?? 0;
                    tav.MuszakiEjszakaiPotlekOsszeg =
                        KonvertalDecimal(row["MUSZPOT" + i.ToString("D2")].ToString(), "távollét adat", 0) ?? 0;
                    tav.UgyeletiKeszenletiPotlekOra =
                        KonvertalDecimal(row["UGYORA" + i.ToString("D2")].ToString(), "távollét adat", 0) ?? 0;
                    tav.UgyeletiKeszenletiPotlekOsszeg =
                        KonvertalDecimal(row["UGYPOT" + i.ToString("D2")].ToString(), "távollét adat", 0) ?? 0;
                    tav.EgyebPotlekOsszeg =
                        KonvertalDecimal(row["EGYPOT" + i.ToString("D2")].ToString(), "távollét adat", 0) ?? 0;
                    tav.VasarnapPotlekNap =
                        KonvertalDecimal(row["VASNAP" + i.ToString("D2")].ToString(), "távollét adat", 0) ?? 0;
                    tav.VasarnapPotlekOsszeg =
                        KonvertalDecimal(row["VASPOT" + i.ToString("D2")].ToString(), "távollét adat", 0) ?? 0;
                    
                }
                // The unused leave from SZABKINEM becomes SZABELEV. It must be stored before the
                // next call, because IdoaranyosSzabadsag reads jogviszony.SZABELEV.
                decimal SZABELEV =
                KonvertalDecimal(row["SZABKINEM"].ToString(), "távollét adat - ki nem vett szabadság", 0) ?? 0;
                jogviszony.SZABELEV = SZABELEV;
                // Recomputes the actual leave entitlement SZABTENYL from base, child, other,
                // carried-over and extra leave, prorated between BELEPES and KILEPES.
                jogviszony.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(
                    jogviszony, jogviszony.ALAPSZAB, jogviszony.SZABGYER, jogviszony.SzabadsagEgyebAranyositando,
                    jogviszony.SZABELEV, jogviszony.SZABEGY,
                    jogviszony.BELEPES,jogviszony.KILEPES);
                
            }
            catch (Exception exc)
            {
                // Catches any exception, not only a missing table, and only logs it. Months
                // already written before the failure keep their new values.
                log.Error("Nincs meg a WTAVDIJ tábla", exc);
            }
        }

        /// <summary>
        /// Sums the SZABNAP days from all ALKTB18 rows of the person where EZREGI is null.
        /// Unparseable day counts add 0.
        /// </summary>
        private decimal OsszesKivettSzabadsag(JOGVISZONY jogviszony, string SZEMSZAM)
        {
            try
            {
                var szabadsagok = Segedeszkoz.BeolvasDFBTable(vallalatPath,
                    "select HONAP,SZABNAP FROM ALKTB18 WHERE EZREGI IS NULL AND SZEMSZAM = '" +
                    SqlSzoveg(SZEMSZAM) + "'");

                decimal osszeg = 0;
                foreach (DataRow row in szabadsagok.Rows)
                {
                    int? honap = KonvertalInt(row["HONAP"].ToString(), "TP adat", 0);
                    osszeg += KonvertalDecimal(row["SZABNAP"].ToString(), "kivett szabadnap", 0) ?? 0;
                }


                return osszeg;
            }
            catch (Exception exc)
            {
                // Any query or conversion exception is logged, and the method then reports 0 days
                // instead of rethrowing.
                log.Error("Nincs meg a ALKTB tábla", exc);
                return 0;
            }
        }

        #endregion
    }
}
