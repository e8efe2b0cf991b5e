/*
 * Moves the yearly personal income tax sheet between the form's controls and its data objects, and
 * keeps the sheet's derived amounts up to date while the user types. When a grid cell's edit ends,
 * CellaSummakSzamitasa recomputes the dependent cells through the LegyenAMezoErteke and MezoErteke
 * helpers, which address cells by their Tag. It also updates the eligibility entry "655-B-SZAMOLT"
 * and the N08 summary boxes. On OK, validation runs first; AdatokMentese then copies the grid into
 * per-label SZJAAdatlapAdat entries and the other controls into `adat`, and saves once. The
 * remaining handlers cover cancel, reset, tab paging, opening the person form and the pregnancy
 * date ranges.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.ServiceModel.Dispatcher;
using log4net;
using ClassExtensions;
using Ionic.Zip;
using Ionic.Zlib;

using System.Data.Objects.SqlClient;
using System.Windows.Forms.VisualStyles;

using Microsoft.Win32;
using PdfSharp;
using Ber.Properties;
using System.Xml.Linq;




using Allando = Ber.Allando;

using System.Xml.Serialization;

using System.ServiceModel;
using System.Xml.Schema;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ber
{
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        /// <summary>
        /// grid-ből a változásokat adattáblába menti
        /// </summary>
        private void AdatokMentese()
        {
            // Check box controls are read by their text: "X" marks the brought-forward flag, while
            // employer settlement counts as set only when the text is "I".
            adat.IgazolasTipus = TipusListaControl.KivalasztottAzon;
            adat.Jelleg = JellegListaControl.KivalasztottAzon;
            adat.VanHozottAdat = HozottAdatChBox.Text == "X";
            adat.MunkaltatoiElszamolas = MunkaltatoiElszamolasChBox.Text == "I";

            try
            {
                // Every tagged cell of the main grid maps to one SZJAAdatlapAdat entry of the
                // person whose Cimke equals the cell's Tag, so the tag is the key that links a
                // cell to its stored value.
                foreach (DataGridViewCell mezo in AdatokGridView.AllCells())
                {
                    if (mezo.Tag == null) continue;

                    string mezoCimke = mezo.Tag.ToString();
                    // Only the first entry with a matching label is found and updated; any further
                    // entries with the same Cimke are left as they are.
                    SZJAAdatlapAdat szjaadatlapadat = szemely.SZJAAdatlapAdat.FirstOrDefault(k => k.Cimke == mezoCimke);

                    if (szjaadatlapadat == null)
                    {
                        // nincs meg az adattáblában, érdemes-e létrehozni
                        // ha üres, akkor nem érdemes
                        if (mezo.FormattedValue.ToString() == "") continue;

                        // hozzáadjuk az objektumot az entitáshoz
                        szjaadatlapadat = new SZJAAdatlapAdat();
                        szjaadatlapadat.Cimke = mezoCimke;
                        // A new entry is created only for a non-empty cell, so blank cells without
                        // a stored entry never add rows to the collection.
                        szemely.SZJAAdatlapAdat.Add(szjaadatlapadat);
                    }

                    decimal decimalis;
                    // The raw Value is parsed, not the formatted text, and a parsed number clears
                    // the string slot. For example "12500" sets SzamErtek 12500 and StringErtek
                    // null, "abc" sets StringErtek "abc", and an emptied cell leaves both null,
                    // which marks the entry for removal below.
                    if (decimal.TryParse(Convert.ToString(mezo.Value), out decimalis))
                    {
                        szjaadatlapadat.SzamErtek = decimalis;
                        szjaadatlapadat.StringErtek = null;
                    }
                    else
                    {
                        szjaadatlapadat.SzamErtek = null;
                        if (mezo.FormattedValue.ToString().Length > 0)
                            szjaadatlapadat.StringErtek = mezo.FormattedValue.ToString();
                        else
                            szjaadatlapadat.StringErtek = null;
                    }
                }

                // minden olyan entitást, amelyiknek mindkét értéke null, töröl az entitás objektumból
                // az entitásból majd a mentés törli
                foreach (SZJAAdatlapAdat k in szemely.SZJAAdatlapAdat.Where(k => k.StringErtek == null && k.SzamErtek == null).ToList())
                {
                    // The loop works on a ToList snapshot, so marking entities deleted does not
                    // disturb the enumeration of the collection they belong to.
                    Adatbazis.DB.PellaLorBer.DeleteObject(k);
                }
            }
            catch (Exception kivetel)
            {
                // Any exception in the grid loop is logged and passed on, so the remaining fields
                // are not filled and the database save does not run.
                log.Error("szja adatlap mentési hiba", kivetel);
                throw;
            }

            //egyéb mezők beállítása
            adat.RendelkezoNyilatkozatokSzama = (int)RendNyilSzamaUpDown.Value;
            adat.Varandos1TolDatum = DatumDBFormara(Varando1TolTextBox.Text);
            adat.Varandos1IgDatum = DatumDBFormara(Varando1IgTextBox.Text);
            adat.Varandos2TolDatum = DatumDBFormara(Varando2TolTextBox.Text);
            adat.Varandos2IgDatum = DatumDBFormara(Varando2IgTextBox.Text);
            adat.Varoandos1MagazatSzam = (int)Magzat1UpDown.Value;
            adat.Varoandos2MagazatSzam = (int)Magzat2UpDown.Value;
            adat.CsKedvMegoszt1Adoazon = CsKedvMegosztAdoazon1TextBox.Text;
            adat.CsKedvMegoszt2Adoazon = CsKedvMegosztAdoazon2TextBox.Text;
            adat.CsKedvMegoszt1Nev = CsKedvMegosztNev1TextBox.Text;
            adat.CsKedvMegoszt2Nev = CsKedvMegosztNev2TextBox.Text;
            // Row 0 of the family allowance grid holds the monthly allowance per month and row 1
            // the monthly totals; each text is turned into a decimal by toDecimal and then cut to
            // an int by the cast, which truncates any fraction and throws on values outside the
            // int range.
            adat.CsKedvHonapKedv01 = (int)CsKedvGgridView.Rows[0].Cells[JANUAR.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapKedv02 = (int)CsKedvGgridView.Rows[0].Cells[FEBRUAR.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapKedv03 = (int)CsKedvGgridView.Rows[0].Cells[MARCIUS.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapKedv04 = (int)CsKedvGgridView.Rows[0].Cells[APRILIS.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapKedv05 = (int)CsKedvGgridView.Rows[0].Cells[MAJUS.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapKedv06 = (int)CsKedvGgridView.Rows[0].Cells[JUNIUS.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapKedv07 = (int)CsKedvGgridView.Rows[0].Cells[JULIUS.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapKedv08 = (int)CsKedvGgridView.Rows[0].Cells[AUGUSZTUS.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapKedv09 = (int)CsKedvGgridView.Rows[0].Cells[SZEPTEMBER.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapKedv10 = (int)CsKedvGgridView.Rows[0].Cells[OKTOBER.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapKedv11 = (int)CsKedvGgridView.Rows[0].Cells[NOVEMBER.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapKedv12 = (int)CsKedvGgridView.Rows[0].Cells[DECEMBER.Index].FormattedValue.ToString().toDecimal();
            // Same month columns as above, read from the second row of the family allowance grid.
            adat.CsKedvHonapOssz01 = (int)CsKedvGgridView.Rows[1].Cells[JANUAR.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapOssz02 = (int)CsKedvGgridView.Rows[1].Cells[FEBRUAR.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapOssz03 = (int)CsKedvGgridView.Rows[1].Cells[MARCIUS.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapOssz04 = (int)CsKedvGgridView.Rows[1].Cells[APRILIS.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapOssz05 = (int)CsKedvGgridView.Rows[1].Cells[MAJUS.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapOssz06 = (int)CsKedvGgridView.Rows[1].Cells[JUNIUS.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapOssz07 = (int)CsKedvGgridView.Rows[1].Cells[JULIUS.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapOssz08 = (int)CsKedvGgridView.Rows[1].Cells[AUGUSZTUS.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapOssz09 = (int)CsKedvGgridView.Rows[1].Cells[SZEPTEMBER.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapOssz10 = (int)CsKedvGgridView.Rows[1].Cells[OKTOBER.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapOssz11 = (int)CsKedvGgridView.Rows[1].Cells[NOVEMBER.Index].FormattedValue.ToString().toDecimal();
            adat.CsKedvHonapOssz12 = (int)CsKedvGgridView.Rows[1].Cells[DECEMBER.Index].FormattedValue.ToString().toDecimal();
            // The order numbers are stored as ints, so the cast drops any fraction entered in
            // these boxes.
            adat.SorrendLakasHitel = (int)SorrendLakasHitelCalcBox.ValueDecimal;
            adat.SorrendFogyatekos = (int)SorrendFogyatekosCalcBox.ValueDecimal;
            adat.SorrendTandij = (int)SorrendTandijCalcBox.ValueDecimal;
            adat.LakasKedvAlap = LakasKedvAlapCalcBox.ValueDecimal;
            adat.LakasKedvMerteke = LakasKedvMertekListaControl.KivalasztottAzon;
            adat.LakasKedvOsszeg = LakasKedvOsszegCalcBox.ValueDecimal;
            adat.LakasKedvNyilatkozat = LakasKedvNyilatkozatChBox.Text == "I";
            adat.LakasKedvTelepules = LakasKedvTelepulesListaControl.KivalasztottElem;
            adat.LakasKedvHelyrajz = LakasKedvHelyrajzTextBox.Text;

            adat.AdosTarst1Adoazon = AdosTarst1AdoazonTextBox.Text;
            adat.AdosTarst2Adoazon = AdosTarst2AdoazonTextBox.Text;
            adat.AdosTarst1Nev = AdosTarst1NevTextBox.Text;
            adat.AdosTarst2Nev = AdosTarst2NevTextBox.Text;
            adat.TandijKedv = TandijKedvCalcBox.ValueDecimal;
            adat.M29_132 = M29_132_CalcBox.ValueDecimal;
            adat.M29_133 = M29_133_CalcBox.ValueDecimal;
            adat.M29_134 = M29_134_CalcBox.ValueDecimal;
            adat.M29_135 = M29_135_CalcBox.ValueDecimal;
            adat.M29_138 = M29_138_CalcBox.ValueDecimal_Auto;
            adat.PenzterNeve139 = PenzterNeve139_TextBox.Text;
            adat.PenztarAdoszam_139 = PenztarAdoszam_139TextBox.Text;
            adat.PenztarSzmalaszam_139 = PenztarSzmalaszam_139TextBox.Text;
            adat.PenzterNeve149 = PenzterNeve149_TextBox.Text;
            adat.PenztarAdoszam_149 = PenztarAdoszam_149TextBox.Text;
            adat.PenztarSzmalaszam_149 = PenztarSzmalaszam_149TextBox.Text;
            // These two flags use "X" as their checked text, unlike the "I" used by the settlement
            // and correction check boxes.
            adat.M29_144 = M29_144_ChBox.Text == "X";
            adat.M29_145 = M29_145_ChBox.Text == "X";
            adat.M29_147 = M29_147_CalcBox.ValueDecimal;
            adat.M29_148 = M29_148_CalcBox.ValueDecimal;
            adat.AdomegallapitasHonapja = (int)AdomegallapitasHonapjaUpDown.Value;
            // The seven rows of GridView08 map in order to suffixes 02 to 08: row index n fills
            // field n+2, so row 3 fills N08Levont05.
            adat.N08Levont02 = Segedeszkoz.toDecimal(GridView08.Rows[0].Cells[LEVONT_08.Index].FormattedValue.ToString());
            adat.N08Levont03 = Segedeszkoz.toDecimal(GridView08.Rows[1].Cells[LEVONT_08.Index].FormattedValue.ToString());
            adat.N08Levont04 = Segedeszkoz.toDecimal(GridView08.Rows[2].Cells[LEVONT_08.Index].FormattedValue.ToString());
            adat.N08Levont05 = Segedeszkoz.toDecimal(GridView08.Rows[3].Cells[LEVONT_08.Index].FormattedValue.ToString());
            adat.N08Levont06 = Segedeszkoz.toDecimal(GridView08.Rows[4].Cells[LEVONT_08.Index].FormattedValue.ToString());
            adat.N08Levont07 = Segedeszkoz.toDecimal(GridView08.Rows[5].Cells[LEVONT_08.Index].FormattedValue.ToString());
            adat.N08Levont08 = Segedeszkoz.toDecimal(GridView08.Rows[6].Cells[LEVONT_08.Index].FormattedValue.ToString());

            // Same row-to-suffix mapping as the withheld column, here for the column to be
            // collected.
            adat.N08Behajtando02 = Segedeszkoz.toDecimal(GridView08.Rows[0].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString());
            adat.N08Behajtando03 = Segedeszkoz.toDecimal(GridView08.Rows[1].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString());
            adat.N08Behajtando04 = Segedeszkoz.toDecimal(GridView08.Rows[2].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString());
            adat.N08Behajtando05 = Segedeszkoz.toDecimal(GridView08.Rows[3].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString());
            adat.N08Behajtando06 = Segedeszkoz.toDecimal(GridView08.Rows[4].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString());
            adat.N08Behajtando07 = Segedeszkoz.toDecimal(GridView08.Rows[5].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString());
            adat.N08Behajtando08 = Segedeszkoz.toDecimal(GridView08.Rows[6].Cells[BEHAJTANDO_08.Index].FormattedValue.ToString());

            // Each correction flag is true only when its check box text is exactly "I"; any other
            // text, including empty, stores false.
            adat.K37Helyesbit = (K37HelyesbitChBox.Text == "I" ? 1 : 0) != 0;
            adat.K37Osszeg = K37OsszegCalcBox.ValueDecimal;
            adat.K71Helyesbit = (K71HelyesbitChBox.Text == "I" ? 1 : 0) != 0;
            adat.K91Helyesbit = (K91HelyesbitChBox.Text == "I" ? 1 : 0) != 0;

            // K71GridView must have at least three rows, since rows 0 to 2 are read by index for
            // code, name and nominal value.
            adat.K71Kod1 = K71GridView.Rows[0].Cells[K71_KOD.Index].FormattedValue.ToString();
            adat.K71Kod2 = K71GridView.Rows[1].Cells[K71_KOD.Index].FormattedValue.ToString();
            adat.K71Kod3 = K71GridView.Rows[2].Cells[K71_KOD.Index].FormattedValue.ToString();
            adat.K71Nev1 = K71GridView.Rows[0].Cells[K71_NEV.Index].FormattedValue.ToString();
            adat.K71Nev2 = K71GridView.Rows[1].Cells[K71_NEV.Index].FormattedValue.ToString();
            adat.K71Nev3 = K71GridView.Rows[2].Cells[K71_NEV.Index].FormattedValue.ToString();
            adat.K71Nevertek1 = Segedeszkoz.toDecimal(K71GridView.Rows[0].Cells[K71_NEVERTEK.Index].FormattedValue.ToString());
            adat.K71Nevertek2 = Segedeszkoz.toDecimal(K71GridView.Rows[1].Cells[K71_NEVERTEK.Index].FormattedValue.ToString());
            adat.K71Nevertek3 = Segedeszkoz.toDecimal(K71GridView.Rows[2].Cells[K71_NEVERTEK.Index].FormattedValue.ToString());
            // These cells are cast directly from Value, so each must hold a string or null; any
            // other type throws InvalidCastException.
            adat.K71Kovetoen1 = (string)K71GridView.Rows[0].Cells[K71_KOVETOEN.Index].Value;
            adat.K71Kovetoen2 = (string)K71GridView.Rows[1].Cells[K71_KOVETOEN.Index].Value;
            adat.K71Kovetoen3 = (string)K71GridView.Rows[2].Cells[K71_KOVETOEN.Index].Value;
            // Unboxing with (bool) needs each cell to hold a bool; a null Value throws here.
            adat.K71Atalakit1 = (bool)K71GridView.Rows[0].Cells[K71_ATALAKIT.Index].Value;
            adat.K71Atalakit2 = (bool)K71GridView.Rows[1].Cells[K71_ATALAKIT.Index].Value;
            adat.K71Atalakit3 = (bool)K71GridView.Rows[2].Cells[K71_ATALAKIT.Index].Value;



            // K91GridView supplies four rows for each of its three limit columns, mapped to
            // suffixes N1 to N4 by row index 0 to 3.
            adat.K91Hatar25N1 = Segedeszkoz.toDecimal(K91GridView.Rows[0].Cells[K91_25MFT.Index].FormattedValue.ToString());
            adat.K91Hatar25N2 = Segedeszkoz.toDecimal(K91GridView.Rows[1].Cells[K91_25MFT.Index].FormattedValue.ToString());
            adat.K91Hatar25N3 = Segedeszkoz.toDecimal(K91GridView.Rows[2].Cells[K91_25MFT.Index].FormattedValue.ToString());
            adat.K91Hatar25N4 = Segedeszkoz.toDecimal(K91GridView.Rows[3].Cells[K91_25MFT.Index].FormattedValue.ToString());
            adat.K91Hatar50N1 = Segedeszkoz.toDecimal(K91GridView.Rows[0].Cells[K91_50MFT.Index].FormattedValue.ToString());
            adat.K91Hatar50N2 = Segedeszkoz.toDecimal(K91GridView.Rows[1].Cells[K91_50MFT.Index].FormattedValue.ToString());
            adat.K91Hatar50N3 = Segedeszkoz.toDecimal(K91GridView.Rows[2].Cells[K91_50MFT.Index].FormattedValue.ToString());
            adat.K91Hatar50N4 = Segedeszkoz.toDecimal(K91GridView.Rows[3].Cells[K91_50MFT.Index].FormattedValue.ToString());
            adat.K91Hatar100N1 = Segedeszkoz.toDecimal(K91GridView.Rows[0].Cells[K91_100MFT.Index].FormattedValue.ToString());
            adat.K91Hatar100N2 = Segedeszkoz.toDecimal(K91GridView.Rows[1].Cells[K91_100MFT.Index].FormattedValue.ToString());
            adat.K91Hatar100N3 = Segedeszkoz.toDecimal(K91GridView.Rows[2].Cells[K91_100MFT.Index].FormattedValue.ToString());
            adat.K91Hatar100N4 = Segedeszkoz.toDecimal(K91GridView.Rows[3].Cells[K91_100MFT.Index].FormattedValue.ToString());
            adat.K91Jogviszony = K91JogviszonyListaControl.KivalasztottAzon;


            // The database save runs only after all grid entries and header fields are written, so
            // one save covers both the entity changes and the deletions marked above.
            Adatbazis.DB.SaveDB(true, true, false);
        }



        /// <summary>
        /// Before saving, checks the computed eligibility and lets the user go back. It then runs
        /// validation, and only after both saves, raises the close event and closes.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // figyelmetető az adónyilatkozat kitöltésére vonatkozóan
            SZJAAdatlapAdat szjaadatlapadat = szemely.SZJAAdatlapAdat.FirstOrDefault(a => a.Cimke == "655-B-SZAMOLT");
            // The user's entry in cell "655-B" is compared with the value CellaSummakSzamitasa
            // stored under "655-B-SZAMOLT"; the question appears only when they differ and the
            // computed value says not eligible.
            if (ClassExtensions.MyExtensions.FindCellbyTag(AdatokGridView, "655-B").Value.ToString().toDecimal() != szjaadatlapadat.SzamErtek)
            {
                if (szjaadatlapadat.SzamErtek == Segedeszkoz.toDecimal(Allando.SZJAM30Adonyilatkozat.NemJogosult_1))
                {
                    // Answering Yes returns without saving, so the user can correct the statement
                    // on the sheet; No continues with validation and saving.
                    if (MsgBox.Kerdes("A magánszemély nem jogosult adónyilatkozat benyújtására. Módosítja az adónyilatkozatra vonatkozó tájékoztatást?",
                        "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes) return;
                }
            }

            // ValidateChildren fires the Validating handlers of the child controls, such as the
            // date boxes below, so their error provider marks are current before VaneHiba inspects
            // them.
            ValidateChildren();
            Control hibasMezo;
            // A false result from VaneHiba stops the save; the control it returns is passed to
            // HibasKontrolKezeles and the form stays open.
            if (!VaneHiba(this, errorProviderAll, out hibasMezo))
            {
                HibasKontrolKezeles(hibasMezo);
                return;
            }

            // If AdatokMentese throws, BezarEvent and Close are skipped and the form remains open
            // with the user's input.
            AdatokMentese();
            BezarEvent();
            Close();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Closing here skips AdatokMentese and SaveDB; nothing in this handler undoes values
            // that CellaSummakSzamitasa already wrote into `adat` or into the "655-B-SZAMOLT"
            // entry.
            if (MsgBox.Show("Biztosan kilép mentés nélkül?", "Bezárás",
                             MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2,
                             MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.Yes)
            {
                BezarEvent();
                Close();
            }
        }

        private void AdatokGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Rewrites a validated cell in the grid's number format, or flags it when its text is
            // not a number.
            DataGridViewCell mezo = AdatokGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // Read-only and untagged cells are never reformatted, and the "175-A" cell keeps
            // exactly what the user typed.
            if (mezo.ReadOnly || mezo.Tag == null) return;
            // visszavisszük a cellába formázva a bevitt számot
            if (mezo.Tag.ToString() == "175-A")
            {
                return;
            }
            decimal mezoertek = 0;
            // Combo box cells keep their selected value, since their text is a choice and not a
            // number.
            if (!(mezo is DataGridViewComboBoxCell))
            {
                if (mezo.FormattedValue.ToString() == "")
                {
                    mezo.Value = "";
                    mezo.ErrorText = "";
                }
                else

                    if (decimal.TryParse(mezo.FormattedValue.ToString(), out mezoertek))
                    {
                        // A valid number is written back through toStringHu and the error mark is
                        // cleared; invalid text keeps its value and only gets the "Hibás érték!"
                        // error text.
                        mezo.Value = mezoertek.toStringHu(0, 0, false);
                        mezo.ErrorText = "";
                    }
                    else
                       mezo.ErrorText = "Hibás érték!";
            }

            // Every cell that passes the early returns, combo cells included, is made the current
            // cell again once validation ends.
            AdatokGridView.CurrentCell = mezo;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Application.DoEvents processes pending window messages, so the newly selected tab
            // page can paint before other work continues.
            Application.DoEvents();
        }

        private void TorlesButton_Click(object sender, EventArgs e)
        {
            // Letrehoz builds a fresh tax record for the person, and the save runs before the form
            // reads it back.
            SZJAAdatok szjaAdatok = new SZJAAdatok();
            szjaAdatok.Letrehoz(szemely);

            Adatbazis.DB.SaveDB(true, true, false);
            // The old record was deleted: the form shows and saves the new one.
            adat = szemely.SzemelySZJAAdat.FirstOrDefault();
            // The grid is rebuilt first so that AdatokBetoltese fills new cells rather than ones
            // holding the previous values.
            AdatokGridLetrehozasa();
            AdatokBetoltese();
        }

        /// <summary>
        /// A gridben egy módosítás után újraszámolja az összegeket.
        /// </summary>
        /// <param name="mezo"></param>
        private void CellaSummakSzamitasa(DataGridViewCell mezo)
        {
            // Nincs változás, kilépünk.
            if (mezo.ReadOnly || mezo.Tag == null) return;
            // módosult mező, levezetett adatok számolása

            if (mezo.Tag.ToString() == "2-B" || mezo.Tag.ToString() == "2-C")
                LegyenAMezoErteke("2-D", MezoErteke("2-B") - MezoErteke("2-C"));

            // Each B/C pair of rows 2, 3, 6, 7, 13, 15 and 16 recomputes its D cell as B minus C,
            // but only when the edited cell is one of that pair. For example 3-B = 500 000 and 3-C
            // = 100 000 give 3-D = 400 000.
            if (mezo.Tag.ToString() == "3-B" || mezo.Tag.ToString() == "3-C")
                LegyenAMezoErteke("3-D", MezoErteke("3-B") - MezoErteke("3-C"));

            if (mezo.Tag.ToString() == "6-B" || mezo.Tag.ToString() == "6-C")
                LegyenAMezoErteke("6-D", MezoErteke("6-B") - MezoErteke("6-C"));

            if (mezo.Tag.ToString() == "7-B" || mezo.Tag.ToString() == "7-C")
                LegyenAMezoErteke("7-D", MezoErteke("7-B") - MezoErteke("7-C"));

            if (mezo.Tag.ToString() == "13-B" || mezo.Tag.ToString() == "13-C")
                LegyenAMezoErteke("13-D", MezoErteke("13-B") - MezoErteke("13-C"));

            if (mezo.Tag.ToString() == "15-B" || mezo.Tag.ToString() == "15-C")
                LegyenAMezoErteke("15-D", MezoErteke("15-B") - MezoErteke("15-C"));

            if (mezo.Tag.ToString() == "16-B" || mezo.Tag.ToString() == "16-C")
                LegyenAMezoErteke("16-D", MezoErteke("16-B") - MezoErteke("16-C"));

            // 17-D is recomputed after every edit as the sum of the D cells of rows 1 to 7 (except
            // 8 to 12), 13, 15 and 16, so direct edits of 1-D, 4-D or 5-D are picked up too.
            LegyenAMezoErteke("17-D", MezoErteke("1-D") + MezoErteke("2-D") + MezoErteke("3-D") + MezoErteke("4-D") + MezoErteke("5-D") +
                              MezoErteke("6-D") + MezoErteke("7-D") + MezoErteke("13-D") + MezoErteke("15-D") + MezoErteke("16-D"));

            // For rows 165, 168 and 173 the D cell is 15 percent of the C cell, rounded by
            // Kerekit. For example 165-C = 200 000 gives 165-D = 30 000.
            if (mezo.Tag.ToString() == "165-C")
                LegyenAMezoErteke("165-D", (MezoErteke("165-C") * 0.15m).Kerekit());

            if (mezo.Tag.ToString() == "168-C")
                LegyenAMezoErteke("168-D", (MezoErteke("168-C") * 0.15m).Kerekit());

            if (mezo.Tag.ToString() == "173-C")
                LegyenAMezoErteke("173-D", (MezoErteke("173-C") * 0.15m).Kerekit());

            // 176-C sums the C cells of rows 165, 167, 168, 173 and 175, and 57-E sums the E cells
            // of the same rows.
            LegyenAMezoErteke("176-C", MezoErteke("165-C") + MezoErteke("167-C") + MezoErteke("168-C") + MezoErteke("173-C") + MezoErteke("175-C"));

            LegyenAMezoErteke("57-E", MezoErteke("165-E") + MezoErteke("167-E") + MezoErteke("168-E") + MezoErteke("173-E") + MezoErteke("175-E"));

            // 603-B is the sum of 600-B, 601-B and 602-B.
            LegyenAMezoErteke("603-B", MezoErteke("600-B") + MezoErteke("601-B") + MezoErteke("602-B"));

            // The steps below read cells written just above, so the order matters. 650-B needs the
            // new 17-D and 176-C, and 651-B needs 650-B. 653-B and 654-B need both 651-B and
            // 652-B.
            LegyenAMezoErteke("650-B", MezoErteke("17-D") + MezoErteke("176-C"));

            // 651-B is 15 percent of 650-B less 21-B, rounded, minus 34-B. For example 650-B = 1
            // 000 000, 21-B = 0 and 34-B = 20 000 give 150 000 - 20 000 = 130 000.
            LegyenAMezoErteke("651-B", ((MezoErteke("650-B") - MezoErteke("21-B")) * 0.15m).Kerekit() - MezoErteke("34-B"));
            LegyenAMezoErteke("652-B", (MezoErteke("55-D") + MezoErteke("57-E")));

            // Only one of 653-B and 654-B is written, chosen by the certificate type, and it stays
            // visible when zero. With 652-B = 140 000 and 651-B = 130 000 it becomes 10 000; the
            // other cell keeps whatever it held.
            if (adat.IgazolasTipus == Allando.SZJAIgazolasTipus.Munkaltatoi_M)
                LegyenAMezoErteke("653-B", MezoErteke("652-B") - MezoErteke("651-B"), true);

            if (adat.IgazolasTipus == Allando.SZJAIgazolasTipus.Kifizetoi_K)
                // Kifizetői adónyilatkozat esetén a visszatérülő
                LegyenAMezoErteke("654-B", MezoErteke("652-B") - MezoErteke("651-B"), true);

            // This entry must exist for the person, since its SzamErtek is overwritten below
            // without a null check.
            SZJAAdatlapAdat szjaadatlapadat = szemely.SZJAAdatlapAdat.FirstOrDefault(a => a.Cimke == "655-B-SZAMOLT");
            // The person is marked not eligible when 653-B falls outside ±1000 or 654-B is
            // non-zero. For example, 653-B = 1 500 or 654-B = 200 sets NemJogosult_1. A later edit
            // that brings the amounts back into range puts back the value computed for the sheet as
            // it was loaded, which also weighs conditions that this form does not check.
            if ((this.MezoErteke("653-B") > 1000 || this.MezoErteke("653-B") < -1000) || this.MezoErteke("654-B") != 0)
            {
                szjaadatlapadat.SzamErtek = Segedeszkoz.toDecimal(Allando.SZJAM30Adonyilatkozat.NemJogosult_1);
            }
            else
            {
                szjaadatlapadat.SzamErtek = betoltottJogosultsag;
            }

            //Ha "Visszatartás" vagy "Visszatérülés" (K) akkor a 653-B vagy 654-B mezőben szerepeltetjük

            // Row 491 is the sheet's yearly tax (651-B), beside the withheld advance of row 492.
            adat.N08EvesAdo = MezoErteke("651-B");
            // The yearly tax and withheld advance are stored in `adat` and shown in boxes 491 and
            // 492; the withheld advance is the same sum as 652-B.
            N08_491CalcBox.ValueDecimal = adat.N08EvesAdo;
            adat.N08LevontAdoeloleg = MezoErteke("55-D") + MezoErteke("57-E");
            N08_492CalcBox.ValueDecimal = adat.N08LevontAdoeloleg;
            // Box 493 gets the positive part of 491 minus 492 and box 494 the positive part of 492
            // minus 491. For example 491 = 130 000 and 492 = 140 000 give 493 = 0 and 494 = 10
            // 000, and equal amounts leave both at zero.
            if (N08_491CalcBox.ValueDecimal > N08_492CalcBox.ValueDecimal)
            {
                N08_493CalcBox.ValueDecimal = N08_491CalcBox.ValueDecimal - N08_492CalcBox.ValueDecimal;
            }
            else
            {
                N08_493CalcBox.ValueDecimal = 0m;
            }
            if (N08_491CalcBox.ValueDecimal < N08_492CalcBox.ValueDecimal)
            {
                N08_494CalcBox.ValueDecimal = N08_492CalcBox.ValueDecimal - N08_491CalcBox.ValueDecimal;
            }
            else
            {
                N08_494CalcBox.ValueDecimal = 0m;
            }
        }

        /// <summary>
        /// Writes a value into the cell whose Tag is mezoNev, formatted by toStringHu; a tag not
        /// found in the grid is silently ignored.
        /// </summary>
        private void LegyenAMezoErteke(string mezoNev, decimal ertek, bool NullaIsLatszik = false)
        {
            DataGridViewCell mezo = ClassExtensions.MyExtensions.FindCellbyTag(AdatokGridView, mezoNev);
            if (mezo != null)
            {
                // A zero is written as an empty cell unless NullaIsLatszik is set, which is how
                // 653-B and 654-B can show an explicit 0.
                if (ertek == 0 && !NullaIsLatszik)
                {
                    mezo.Value = "";
                }
                else
                {
                    mezo.Value = ClassExtensions.MyExtensions.toStringHu(ertek, 0, 0, false);
                }
            }
        }

        /// <summary>
        /// Reads the cell with the given Tag through its formatted text and Segedeszkoz.toDecimal;
        /// a tag not found in the grid counts as 0, so sums over missing rows still work.
        /// </summary>
        private decimal MezoErteke(string mezoNev)
        {
            decimal ertek = 0;
            DataGridViewCell mezo = ClassExtensions.MyExtensions.FindCellbyTag(AdatokGridView, mezoNev);
            if (mezo != null)
            {
                ertek = Segedeszkoz.toDecimal(mezo.FormattedValue.ToString());
            }
            return ertek;
        }

        private void AdatokGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Every finished edit in the main grid triggers the full recalculation for the edited
            // cell.
            CellaSummakSzamitasa(AdatokGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]);
        }

        /// <summary>
        /// hibakezelése a gridnek. Hibás adat esetén a cella szerkesztését nem engedjük befejezni.
        /// </summary>
        private void AdatokGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Because a handler is attached, the grid shows no default error dialog; cancelling
            // keeps the bad value in the edit.
            e.Cancel = true;
        }

        private void MunkaltatoiElszamolasChBox_Validating(object sender, CancelEventArgs e)
        {
            // The two M29 pages and the tax settlement page are enabled only when employer
            // settlement is "I", the same test AdatokMentese uses; e.Cancel is never set, so this
            // check never blocks leaving the box.
            if (MunkaltatoiElszamolasChBox.Text == "I")
            {
                M29TabPage.Enabled = M29_2tabPage.Enabled = AdoelszamolasPage.Enabled = true;
            }
            else
            {
                M29TabPage.Enabled = M29_2tabPage.Enabled = AdoelszamolasPage.Enabled = false;
            }
        }

        private void munkakorPageNextButton_Click(object sender, EventArgs e)
        {
            // On the last tab the button does nothing. Otherwise the index moves one tab on; for
            // example with 5 tabs index 3 goes to 4 and index 4 stays.
            if (tabControl.SelectedIndex == tabControl.TabCount - 1)
                return;

            tabControl.SelectedIndex = (tabControl.SelectedIndex + 1) % tabControl.TabCount;
        }

        private void SzemelytorzsButton_Click(object sender, EventArgs e)
        {
            // The sheet is disabled while the person form is open and re-enabled by
            // SzemelytorzsBezarEvent, which is hooked up before the popup is shown.
            Enabled = false;
            szemelyTorzsForm = new SzemelyTorzsForm();
            szemelyTorzsForm.AktualisSzemelyAzon = szemely.SZEMELYAZ;
            szemelyTorzsForm.SzemelyTorzsBezarEvent += SzemelytorzsBezarEvent;
            // PopupFormBeallitas displays the person form for the current SZEMELYAZ, set just
            // above.
            PopupFormBeallitas(szemelyTorzsForm, MegjelenitesiMod.Balrol, false, true);
        }

        private void SzemelytorzsBezarEvent()
        {
            // Re-enabling happens whatever the person form's result; the reload below runs only
            // for DialogResult.OK.
            Enabled = true;

            // Akkor töltjük újra az adatokat, ha a felhasználó módosított a személyi adatokon és kilépett ugyan a személyi adatlapból, de visszalép az Szja adatlapra.
            if (szemelyTorzsForm.DialogResult == DialogResult.OK)
            {
                AdatokBetoltese();
            }
        }

        private void Varando1TolTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The end date is validated first, and whether it came back as DateTime.MinValue
            // decides the third argument passed when validating the start date.
            DateTime varandosIgDatum = DatumValidalas(Varando1IgTextBox, errorProviderAll, true, false);
            DateTime varandosTolDatum = DatumValidalas(Varando1TolTextBox, errorProviderAll, varandosIgDatum == DateTime.MinValue, false);

            if (varandosTolDatum != DateTime.MinValue)
            {
                // A start date earlier than Allando.EvElsoNapja is replaced by that first day, so
                // the range never begins before the year.
                if (varandosTolDatum < Allando.EvElsoNapja)
                    Varando1TolTextBox.Text = Allando.EvElsoNapja.toStringSpecHu(false);
            }

            // Finally the start and end are checked against each other, with true marking the
            // start box as the one being validated.
            TolIgDatumEllenorzes(Varando1TolTextBox, Varando1IgTextBox, true, errorProviderAll);
        }

        private void Varando1IgTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The mirror of the start handler: the start date is validated first, and its result
            // decides the third argument used for the end date.
            DateTime varandosTolDatum = DatumValidalas(Varando1TolTextBox, errorProviderAll, true, false); ;
            DateTime varandosIgDatum = DatumValidalas(Varando1IgTextBox, errorProviderAll, varandosTolDatum == DateTime.MinValue, false);

            if (varandosIgDatum != DateTime.MinValue)
            {
                // An end date later than Allando.EvUtolsoNapja is replaced by that last day,
                // keeping the range inside the year.
                if (varandosIgDatum > Allando.EvUtolsoNapja)
                    Varando1IgTextBox.Text = Allando.EvUtolsoNapja.toStringSpecHu(false);
            }

            // Passing false marks the end box as the one being validated in the range check.
            TolIgDatumEllenorzes(Varando1TolTextBox, Varando1IgTextBox, false, errorProviderAll);
        }
    }
}
