/*
 * Fills the form with one person's stored return data and builds the main numbered grid those
 * values go into. AdatokBetoltese copies each field of `adat` into its control or grid cell.
 * Partway through, it calls AdatokGrifFeltoltese, which reloads the person's SZJAAdatlapAdat items
 * and writes each one into the grid cell whose Tag equals the item's Cimke. AdatokGridLetrehozasa
 * creates those tagged cells, so it has to run before loading; otherwise no lookup finds a cell
 * and each item is only logged. Lookups therefore depend on the tags it sets, and
 * JogosultComboCombo keeps the tag when it swaps a cell.
 */
namespace Ber
{
    using Adatbazis;
    using ClassExtensions;
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        /// <summary>
        /// Copies every value of `adat` into its control, section by section; grid cells are
        /// addressed by fixed row number and by column Index, so each grid must already have enough
        /// rows.
        /// </summary>
        private void AdatokBetoltese()
        {
            // The caption joins the full name (NevTipus.Mostani) with ADOAZON in parentheses and
            // ends with a trailing space.
            this.labelFH90.Text = "SZJA adatszolgáltatás - " + Segedeszkoz.TeljesNev(this.szemely, Segedeszkoz.NevTipus.Mostani) + " (" + this.szemely.ADOAZON + ") ";
            this.TipusListaControl.KivalasztottAzon = this.adat.IgazolasTipus;
            this.JellegListaControl.KivalasztottAzon = this.adat.Jelleg;
            // Flag controls hold their state as text, not as a checked value. This one uses "X" or
            // an empty string, while the next uses "I" or "N". Each control keeps its own pair of
            // markers.
            this.HozottAdatChBox.Text = this.adat.VanHozottAdat ? "X" : "";
            this.MunkaltatoiElszamolasChBox.Text = this.adat.MunkaltatoiElszamolas ? "I" : "N";
            // Validation runs on this box right after its text is set and before the main grid is
            // filled.
            this.ValidateControl(this.MunkaltatoiElszamolasChBox);
            // Fills the tagged cells of AdatokGridView from the stored items. The grid layout
            // built by AdatokGridLetrehozasa must already exist.
            this.AdatokGrifFeltoltese();
            // Setting NumericUpDown.Value outside the control's Minimum..Maximum throws
            // ArgumentOutOfRangeException, so the stored count must fit the control's range. This
            // holds for every UpDown below.
            this.RendNyilSzamaUpDown.Value = this.adat.RendelkezoNyilatkozatokSzama;
            // Each of the two ranges has its own start and end date, shown as text by
            // toStringSpecHu(false).
            this.Varando1TolTextBox.Text = this.adat.Varandos1TolDatum.toStringSpecHu(false);
            this.Varando1IgTextBox.Text = this.adat.Varandos1IgDatum.toStringSpecHu(false);
            this.Varando2TolTextBox.Text = this.adat.Varandos2TolDatum.toStringSpecHu(false);
            this.Varando2IgTextBox.Text = this.adat.Varandos2IgDatum.toStringSpecHu(false);
            this.Magzat1UpDown.Value = this.adat.Varoandos1MagazatSzam;
            this.Magzat2UpDown.Value = this.adat.Varoandos2MagazatSzam;
            // There are two fixed slots, 1 and 2, each holding an ADOAZON and a name; the tax ID
            // and name boxes are filled separately.
            this.CsKedvMegosztAdoazon1TextBox.Text = this.adat.CsKedvMegoszt1Adoazon;
            this.CsKedvMegosztAdoazon2TextBox.Text = this.adat.CsKedvMegoszt2Adoazon;
            this.CsKedvMegosztNev1TextBox.Text = this.adat.CsKedvMegoszt1Nev;
            this.CsKedvMegosztNev2TextBox.Text = this.adat.CsKedvMegoszt2Nev;
            // CsKedvGgridView has two fixed rows. Row 0 takes the twelve CsKedvHonapKedv values
            // and row 1 the twelve CsKedvHonapOssz values. The two-digit suffix picks the month
            // column, so suffix 03 goes to the MARCIUS column of the matching row.
            this.CsKedvGgridView.Rows[0].Cells[this.JANUAR.Index].Value = this.adat.CsKedvHonapKedv01.toStringOsszeg();
            this.CsKedvGgridView.Rows[0].Cells[this.FEBRUAR.Index].Value = this.adat.CsKedvHonapKedv02.toStringOsszeg();
            this.CsKedvGgridView.Rows[0].Cells[this.MARCIUS.Index].Value = this.adat.CsKedvHonapKedv03.toStringOsszeg();
            this.CsKedvGgridView.Rows[0].Cells[this.APRILIS.Index].Value = this.adat.CsKedvHonapKedv04.toStringOsszeg();
            this.CsKedvGgridView.Rows[0].Cells[this.MAJUS.Index].Value = this.adat.CsKedvHonapKedv05.toStringOsszeg();
            this.CsKedvGgridView.Rows[0].Cells[this.JUNIUS.Index].Value = this.adat.CsKedvHonapKedv06.toStringOsszeg();
            this.CsKedvGgridView.Rows[0].Cells[this.JULIUS.Index].Value = this.adat.CsKedvHonapKedv07.toStringOsszeg();
            this.CsKedvGgridView.Rows[0].Cells[this.AUGUSZTUS.Index].Value = this.adat.CsKedvHonapKedv08.toStringOsszeg();
            this.CsKedvGgridView.Rows[0].Cells[this.SZEPTEMBER.Index].Value = this.adat.CsKedvHonapKedv09.toStringOsszeg();
            this.CsKedvGgridView.Rows[0].Cells[this.OKTOBER.Index].Value = this.adat.CsKedvHonapKedv10.toStringOsszeg();
            this.CsKedvGgridView.Rows[0].Cells[this.NOVEMBER.Index].Value = this.adat.CsKedvHonapKedv11.toStringOsszeg();
            this.CsKedvGgridView.Rows[0].Cells[this.DECEMBER.Index].Value = this.adat.CsKedvHonapKedv12.toStringOsszeg();
            // The second row uses the same month-to-column mapping as row 0, but for the
            // CsKedvHonapOssz values.
            this.CsKedvGgridView.Rows[1].Cells[this.JANUAR.Index].Value = this.adat.CsKedvHonapOssz01.toStringOsszeg();
            this.CsKedvGgridView.Rows[1].Cells[this.FEBRUAR.Index].Value = this.adat.CsKedvHonapOssz02.toStringOsszeg();
            this.CsKedvGgridView.Rows[1].Cells[this.MARCIUS.Index].Value = this.adat.CsKedvHonapOssz03.toStringOsszeg();
            this.CsKedvGgridView.Rows[1].Cells[this.APRILIS.Index].Value = this.adat.CsKedvHonapOssz04.toStringOsszeg();
            this.CsKedvGgridView.Rows[1].Cells[this.MAJUS.Index].Value = this.adat.CsKedvHonapOssz05.toStringOsszeg();
            this.CsKedvGgridView.Rows[1].Cells[this.JUNIUS.Index].Value = this.adat.CsKedvHonapOssz06.toStringOsszeg();
            this.CsKedvGgridView.Rows[1].Cells[this.JULIUS.Index].Value = this.adat.CsKedvHonapOssz07.toStringOsszeg();
            this.CsKedvGgridView.Rows[1].Cells[this.AUGUSZTUS.Index].Value = this.adat.CsKedvHonapOssz08.toStringOsszeg();
            this.CsKedvGgridView.Rows[1].Cells[this.SZEPTEMBER.Index].Value = this.adat.CsKedvHonapOssz09.toStringOsszeg();
            this.CsKedvGgridView.Rows[1].Cells[this.OKTOBER.Index].Value = this.adat.CsKedvHonapOssz10.toStringOsszeg();
            this.CsKedvGgridView.Rows[1].Cells[this.NOVEMBER.Index].Value = this.adat.CsKedvHonapOssz11.toStringOsszeg();
            this.CsKedvGgridView.Rows[1].Cells[this.DECEMBER.Index].Value = this.adat.CsKedvHonapOssz12.toStringOsszeg();
            // These three values are explicitly cast to decimal before going into the calc boxes;
            // the other calc boxes below take their values without a cast.
            this.SorrendLakasHitelCalcBox.ValueDecimal = (decimal) this.adat.SorrendLakasHitel;
            this.SorrendFogyatekosCalcBox.ValueDecimal = (decimal) this.adat.SorrendFogyatekos;
            this.SorrendTandijCalcBox.ValueDecimal = (decimal) this.adat.SorrendTandij;
            this.LakasKedvAlapCalcBox.ValueDecimal = this.adat.LakasKedvAlap;
            // The rate list is set by identifier, but the settlement list three lines down is set
            // by the element itself (KivalasztottElem).
            this.LakasKedvMertekListaControl.KivalasztottAzon = this.adat.LakasKedvMerteke;
            this.LakasKedvOsszegCalcBox.ValueDecimal = this.adat.LakasKedvOsszeg;
            this.LakasKedvNyilatkozatChBox.Text = this.adat.LakasKedvNyilatkozat ? "I" : "N";
            this.LakasKedvTelepulesListaControl.KivalasztottElem = this.adat.LakasKedvTelepules;
            this.LakasKedvHelyrajzTextBox.Text = this.adat.LakasKedvHelyrajz;
            this.AdosTarst1AdoazonTextBox.Text = this.adat.AdosTarst1Adoazon;
            this.AdosTarst2AdoazonTextBox.Text = this.adat.AdosTarst2Adoazon;
            this.AdosTarst1NevTextBox.Text = this.adat.AdosTarst1Nev;
            this.AdosTarst2NevTextBox.Text = this.adat.AdosTarst2Nev;
            // These are plain one-to-one copies of numeric values, and the fund name, tax number
            // and account number for the 139 and 149 groups.
            this.TandijKedvCalcBox.ValueDecimal = this.adat.TandijKedv;
            this.M29_132_CalcBox.ValueDecimal = this.adat.M29_132;
            this.M29_133_CalcBox.ValueDecimal = this.adat.M29_133;
            this.M29_134_CalcBox.ValueDecimal = this.adat.M29_134;
            this.M29_135_CalcBox.ValueDecimal = this.adat.M29_135;
            this.PenzterNeve139_TextBox.Text = this.adat.PenzterNeve139;
            this.PenztarAdoszam_139TextBox.Text = this.adat.PenztarAdoszam_139;
            this.PenztarSzmalaszam_139TextBox.Text = this.adat.PenztarSzmalaszam_139;
            this.PenzterNeve149_TextBox.Text = this.adat.PenzterNeve149;
            this.PenztarAdoszam_149TextBox.Text = this.adat.PenztarAdoszam_149;
            this.PenztarSzmalaszam_149TextBox.Text = this.adat.PenztarSzmalaszam_149;
            // These two flags use the "X" or empty-string markers, not "I"/"N".
            this.M29_144_ChBox.Text = this.adat.M29_144 ? "X" : "";
            this.M29_145_ChBox.Text = this.adat.M29_145 ? "X" : "";
            this.M29_147_CalcBox.ValueDecimal = this.adat.M29_147;
            this.M29_148_CalcBox.ValueDecimal = this.adat.M29_148;
            // Rebuilds the dependents grid from `szemely`, not from `adat`.
            this.EltartottListaFeltoltese();
            // Validation of the base-amount box comes only after the rest of the benefit fields
            // above it have been set, and after the dependents grid is rebuilt.
            this.ValidateControl(this.LakasKedvAlapCalcBox);
            this.N08_491CalcBox.ValueDecimal = this.adat.N08EvesAdo;
            this.N08_492CalcBox.ValueDecimal = this.adat.N08LevontAdoeloleg;
            this.AdomegallapitasHonapjaUpDown.Value = this.adat.AdomegallapitasHonapja;
            // GridView08 has seven fixed rows, and row i takes the value with suffix i+2. Row 0
            // gets N08Levont02 and row 6 gets N08Levont08, so row 3 gets N08Levont05. The values
            // are formatted with toStringHu(0, 0, false).
            this.GridView08.Rows[0].Cells[this.LEVONT_08.Index].Value = this.adat.N08Levont02.toStringHu(0, 0, false);
            this.GridView08.Rows[1].Cells[this.LEVONT_08.Index].Value = this.adat.N08Levont03.toStringHu(0, 0, false);
            this.GridView08.Rows[2].Cells[this.LEVONT_08.Index].Value = this.adat.N08Levont04.toStringHu(0, 0, false);
            this.GridView08.Rows[3].Cells[this.LEVONT_08.Index].Value = this.adat.N08Levont05.toStringHu(0, 0, false);
            this.GridView08.Rows[4].Cells[this.LEVONT_08.Index].Value = this.adat.N08Levont06.toStringHu(0, 0, false);
            this.GridView08.Rows[5].Cells[this.LEVONT_08.Index].Value = this.adat.N08Levont07.toStringHu(0, 0, false);
            this.GridView08.Rows[6].Cells[this.LEVONT_08.Index].Value = this.adat.N08Levont08.toStringHu(0, 0, false);
            // The BEHAJTANDO_08 column uses the same row-to-suffix offset of 2 as the LEVONT_08
            // column above.
            this.GridView08.Rows[0].Cells[this.BEHAJTANDO_08.Index].Value = this.adat.N08Behajtando02.toStringHu(0, 0, false);
            this.GridView08.Rows[1].Cells[this.BEHAJTANDO_08.Index].Value = this.adat.N08Behajtando03.toStringHu(0, 0, false);
            this.GridView08.Rows[2].Cells[this.BEHAJTANDO_08.Index].Value = this.adat.N08Behajtando04.toStringHu(0, 0, false);
            this.GridView08.Rows[3].Cells[this.BEHAJTANDO_08.Index].Value = this.adat.N08Behajtando05.toStringHu(0, 0, false);
            this.GridView08.Rows[4].Cells[this.BEHAJTANDO_08.Index].Value = this.adat.N08Behajtando06.toStringHu(0, 0, false);
            this.GridView08.Rows[5].Cells[this.BEHAJTANDO_08.Index].Value = this.adat.N08Behajtando07.toStringHu(0, 0, false);
            this.GridView08.Rows[6].Cells[this.BEHAJTANDO_08.Index].Value = this.adat.N08Behajtando08.toStringHu(0, 0, false);
            // Called only after all seven rows of both GridView08 columns hold the loaded values.
            this.N08OsszegekKiszamol();
            // All three correction flags use the "I"/"N" markers.
            this.K37HelyesbitChBox.Text = this.adat.K37Helyesbit ? "I" : "N";
            this.K71HelyesbitChBox.Text = this.adat.K71Helyesbit ? "I" : "N";
            this.K91HelyesbitChBox.Text = this.adat.K91Helyesbit ? "I" : "N";
            this.K37OsszegCalcBox.ValueDecimal = this.adat.K37Osszeg;
            // K71GridView has three fixed rows, and row i takes the values with suffix i+1. The
            // code, name, following and conversion cells get the raw values. Only the Nevertek
            // amount is formatted through toStringHu.
            this.K71GridView.Rows[0].Cells[this.K71_KOD.Index].Value = this.adat.K71Kod1;
            this.K71GridView.Rows[1].Cells[this.K71_KOD.Index].Value = this.adat.K71Kod2;
            this.K71GridView.Rows[2].Cells[this.K71_KOD.Index].Value = this.adat.K71Kod3;
            this.K71GridView.Rows[0].Cells[this.K71_NEV.Index].Value = this.adat.K71Nev1;
            this.K71GridView.Rows[1].Cells[this.K71_NEV.Index].Value = this.adat.K71Nev2;
            this.K71GridView.Rows[2].Cells[this.K71_NEV.Index].Value = this.adat.K71Nev3;
            this.K71GridView.Rows[0].Cells[this.K71_NEVERTEK.Index].Value = this.adat.K71Nevertek1.toStringHu(0, 0, false);
            this.K71GridView.Rows[1].Cells[this.K71_NEVERTEK.Index].Value = this.adat.K71Nevertek2.toStringHu(0, 0, false);
            this.K71GridView.Rows[2].Cells[this.K71_NEVERTEK.Index].Value = this.adat.K71Nevertek3.toStringHu(0, 0, false);
            this.K71GridView.Rows[0].Cells[this.K71_KOVETOEN.Index].Value = this.adat.K71Kovetoen1;
            this.K71GridView.Rows[1].Cells[this.K71_KOVETOEN.Index].Value = this.adat.K71Kovetoen2;
            this.K71GridView.Rows[2].Cells[this.K71_KOVETOEN.Index].Value = this.adat.K71Kovetoen3;
            this.K71GridView.Rows[0].Cells[this.K71_ATALAKIT.Index].Value = this.adat.K71Atalakit1;
            this.K71GridView.Rows[1].Cells[this.K71_ATALAKIT.Index].Value = this.adat.K71Atalakit2;
            this.K71GridView.Rows[2].Cells[this.K71_ATALAKIT.Index].Value = this.adat.K71Atalakit3;
            // K91GridView has four fixed rows and three columns. Row i takes the values with
            // suffix N(i+1) in each column; for example, row 2 of the K91_100MFT column gets
            // K91Hatar100N3.
            this.K91GridView.Rows[0].Cells[this.K91_25MFT.Index].Value = this.adat.K91Hatar25N1.toStringHu(0, 0, false);
            this.K91GridView.Rows[1].Cells[this.K91_25MFT.Index].Value = this.adat.K91Hatar25N2.toStringHu(0, 0, false);
            this.K91GridView.Rows[2].Cells[this.K91_25MFT.Index].Value = this.adat.K91Hatar25N3.toStringHu(0, 0, false);
            this.K91GridView.Rows[3].Cells[this.K91_25MFT.Index].Value = this.adat.K91Hatar25N4.toStringHu(0, 0, false);
            this.K91GridView.Rows[0].Cells[this.K91_50MFT.Index].Value = this.adat.K91Hatar50N1.toStringHu(0, 0, false);
            this.K91GridView.Rows[1].Cells[this.K91_50MFT.Index].Value = this.adat.K91Hatar50N2.toStringHu(0, 0, false);
            this.K91GridView.Rows[2].Cells[this.K91_50MFT.Index].Value = this.adat.K91Hatar50N3.toStringHu(0, 0, false);
            this.K91GridView.Rows[3].Cells[this.K91_50MFT.Index].Value = this.adat.K91Hatar50N4.toStringHu(0, 0, false);
            this.K91GridView.Rows[0].Cells[this.K91_100MFT.Index].Value = this.adat.K91Hatar100N1.toStringHu(0, 0, false);
            this.K91GridView.Rows[1].Cells[this.K91_100MFT.Index].Value = this.adat.K91Hatar100N2.toStringHu(0, 0, false);
            this.K91GridView.Rows[2].Cells[this.K91_100MFT.Index].Value = this.adat.K91Hatar100N3.toStringHu(0, 0, false);
            this.K91GridView.Rows[3].Cells[this.K91_100MFT.Index].Value = this.adat.K91Hatar100N4.toStringHu(0, 0, false);
            this.K91JogviszonyListaControl.KivalasztottAzon = this.adat.K91Jogviszony;
        }

        /// <summary>
        /// Rebuilds EltartottakGridView with one row per dependent of `szemely`, sorted by VNEV.
        /// With no dependents, the grid is left empty.
        /// </summary>
        private void EltartottListaFeltoltese()
        {
            // Clearing first means a repeated call replaces the rows instead of adding to them.
            this.EltartottakGridView.Rows.Clear();
            // The LINQ orderby sorts with the default comparer for VNEV, and its sort is stable,
            // so dependents with the same VNEV keep their collection order.
            foreach (ELTARTOTT eltartott in from el in this.szemely.ELTARTOTT orderby el.VNEV select el)
            {
                // Rows.Add() returns the new row's index, which is then used to address each of
                // its cells by column Index.
                int index = this.EltartottakGridView.Rows.Add();
                this.EltartottakGridView.Rows[index].Cells[this.ELTARTOTT_KOD.Index].Value = eltartott.ELTKOD;
                this.EltartottakGridView.Rows[index].Cells[this.ELTARTOTT_NEV.Index].Value = Segedeszkoz.TeljesNevEltarott(eltartott, Segedeszkoz.NevTipus.Mostani);
                this.EltartottakGridView.Rows[index].Cells[this.ELTARTOTT_ADOAZON.Index].Value = eltartott.ADOAZON;
                this.EltartottakGridView.Rows[index].Cells[this.ELTARTOTT_SZULHELY.Index].Value = eltartott.SZULHELY;
                this.EltartottakGridView.Rows[index].Cells[this.ELTARTOTT_SZULIDO.Index].Value = eltartott.SZULIDO.toStringSpecHu(false);
                // The mother's name comes from the same helper as the dependent's own name, but
                // with NevTipus.Anyja.
                this.EltartottakGridView.Rows[index].Cells[this.ELTARTOTT_ANYJANEVE.Index].Value = Segedeszkoz.TeljesNevEltarott(eltartott, Segedeszkoz.NevTipus.Anyja);
                this.EltartottakGridView.Rows[index].Cells[this.ELTARTOTT_LAKCIM.Index].Value = Segedeszkoz.TeljesCimEltartott(eltartott);
            }
        }

        /// <summary>
        /// Builds the layout of AdatokGridView: four section header rows, numbered data rows and a
        /// closing empty header row. Each data cell either gets a string Tag such as "17-D" or is
        /// marked with VakMezo(true). The tags are the keys AdatokGrifFeltoltese and
        /// JogosultComboCombo use to find cells. Every tag is set once in this layout, so a lookup
        /// by tag points to a single cell.
        /// </summary>
        private void AdatokGridLetrehozasa()
        {
            // The grid is hidden while rows are added and shown again at the end.
            this.AdatokGridView.Visible = false;
            this.AdatokGridView.Rows.Clear();
            // Header rows pass six values, one per column. The last four are the sub-column labels
            // for that section, and the labels change from section to section.
            this.AdatokGridView.BelsoFejlecSor(this.AdatokGridView.Rows.Add(new object[] { "", "I. ÖSSZEVONT ADÓALAPBA TARTOZÓ JÖVEDELMEK(BEVÉTELEK)", "", "Bevétel\nb)", "Költség\nc)", "Jövedelem\nd)" }));
            // The number written in a row and the number in its tags match: row 1 gets "1-D". Only
            // the D column accepts a value here, because the other three arguments are null.
            this.SorHozzaadAdatlap(1, "Munkaviszonyból származó bérjövedelem érdekképviseleti tagdíj nélkül", null, null, null, "1-D");
            this.SorHozzaadAdatlap(2, "Munkaviszonnyal kapcsolatos költségtérítés", null, "2-B", "2-C", "2-D");
            // Right after a row is added, FindCellbyTag locates its cell by the tag just set and
            // SzamitottMezo marks it. The flag is false here; rows 17 and 176 below pass true.
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "2-D"), false);
            this.SorHozzaadAdatlap(3, "Külszolgálatért kapott összeg", null, "3-B", "3-C", "3-D");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "3-D"), false);
            this.SorHozzaadAdatlap(4, "Más bérjövedelem", null, null, null, "4-D");
            this.SorHozzaadAdatlap(5, "Más nem önálló tevékenységből származó jövedelmek", null, null, null, "5-D");
            this.SorHozzaadAdatlap(6, "Nem önálló tevékenységből származó jövedelmek", null, "6-B", "6-C", "6-D");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "6-D"), false);
            this.SorHozzaadAdatlap(7, "Önálló tevékenységből származó jövedelem", null, "7-B", "7-C", "7-D");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "7-D"), false);
            this.SorHozzaadAdatlap(13, "Egyéb jogcímen kapott jövedelem", null, "13-B", "13-C", "13-D");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "13-D"), false);
            this.SorHozzaadAdatlap(15, "Kettős adóztatást kizáró egyezmény alapján külföldön adózott, de a külföldön megfizetett adó beszámításával belföldön is adóköteles jövedelem", null, "15-B", "15-C", "15-D");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "15-D"), false);
            this.SorHozzaadAdatlap(16, "Kettős adóztatást kizáró egyezmény hiányában külföldön is adózott jövedelem", null, "16-B", "16-C", "16-D");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "16-D"), false);
            // Row numbers are given partly in hex. 0x11 is 17 and matches the tag "17-D", and 0x37
            // is 55 and matches "55-D".
            this.SorHozzaadAdatlap(0x11, "Összevont adóalapba tartozó jövedelmek összege", null, null, null, "17-D");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "17-D"), true);
            this.SorHozzaadAdatlap(0x37, "Levont adóelőleg összege", null, null, null, "55-D");
            this.AdatokGridView.BelsoFejlecSor(this.AdatokGridView.Rows.Add(new object[] { "", "II. ELKÜLÖNÜLTEN ADÓZÓ JÖVEDELMEK", "Kifizetés alapjául\nszolgáló\nbruttó összeg\nb)", "Az adó\nalapja\nc)", "Az adóalapot\nterhelő adó\nd)", "A levont adó\ne)" }));
            // 0xa5 is 165, and the tags "165-B" to "165-E" fill all four value columns of this
            // section. Later, 0xa7 is 167, 0xa8 is 168, 0xad is 173 and 0xaf is 175.
            this.SorHozzaadAdatlap(0xa5, "Árfolyamnyereségből származó jövedelem és adója", "165-B", "165-C", "165-D", "165-E");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "165-D"), false);
            this.SorHozzaadAdatlap(0xa7, "Osztalék címén megszerzett jövedelem és adója", "167-B", "167-C", "167-D", "167-E");
            this.SorHozzaadAdatlap(0xa8, "A privatizációs lízing jövedelme és adója", "168-B", "168-C", "168-D", "168-E");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "168-D"), false);
            this.SorHozzaadAdatlap(0xad, "Vállalkozásból kivont jövedelem és adója", "173-B", "173-C", "173-D", "173-E");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "173-D"), false);
            this.SorHozzaadAdatlap(0xaf, "Egyéb forrásadós jövedelmek és ezek adója", "175-B", "175-C", "175-D", "175-E");
            // Row 175 is added a second time. This row has only an A cell, "175-A", which takes
            // free text. The four amount tags are on the first row 175, so the two rows share a
            // number but none of their tags.
            int num = this.SorHozzaadAdatlap(0xaf, "A jövedelem megnevezése", "175-A", null, null, null);
            // The free-text cell is left-aligned and limited to 40 characters of input; the cast
            // works because the A column holds text box cells.
            this.AdatokGridView.Rows[num].Cells[this.AOSZLOP.Index].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ((DataGridViewTextBoxCell) this.AdatokGridView.Rows[num].Cells[this.AOSZLOP.Index]).MaxInputLength = 40;
            // 0xb0 is 176. Only the C cell, "176-C", is tagged, and it is marked with flag true.
            this.SorHozzaadAdatlap(0xb0, "A külön adózó jövedelmek összege", null, "176-C", null, null);
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "176-C"), true);
            this.SorHozzaadAdatlap(0x39, "Levont (forrás)adó összege", null, null, null, "57-E");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "57-E"), false);
            this.AdatokGridView.BelsoFejlecSor(this.AdatokGridView.Rows.Add(new object[] { "", "III. EGYÉB ADATOK", "a)", "", "", "b)" }));
            // In this section the tag letter follows the header labels a) and b), not the column.
            // For example, "21-B" (0x15 = 21) sits in the D column, which the header labels b).
            this.SorHozzaadAdatlap(0x15, "Az adóelőleg megállapításánál figyelembe vett családi kedvezmény összege", null, null, null, "21-B");
            this.SorHozzaadAdatlap(0x22, "Az adóelőleg megállapításánál figyelembe vett súlyos fogyatékosság miatti adókedvezmény összege", null, null, null, "34-B");
            this.SorHozzaadAdatlap(0x29, "A bevételből levont érdekképviseleti tagdíj", null, null, null, "41-B");
            this.SorHozzaadAdatlap(0x2a, "A 2014-ben kifizetett osztalékelőleg\t\t(Az osztalékelőlegből levont adó)", "42-A", null, null, "42-B");
            this.SorHozzaadAdatlap(0x2c, "A kettős adóztatást kizáró egyezmény szerint belföldön az adó alól mentesített jövedelem", null, null, null, "44-B");
            // Rows 600 to 603 are given as 600, 0x259, 0x25a and 0x25b. Row 603's cell is marked
            // with flag true.
            this.SorHozzaadAdatlap(600, "Természetbeni egészségbiztosítási járulékból érvényesített összeg", null, null, null, "600-B");
            this.SorHozzaadAdatlap(0x259, "Pénzbeli egészségbiztosítási járulékból érvényesített összeg", null, null, null, "601-B");
            this.SorHozzaadAdatlap(0x25a, "Nyugdíjjárulékból érvényesített összeg", null, null, null, "602-B");
            this.SorHozzaadAdatlap(0x25b, "A családi járulékkedvezmény ténylegesen érvényesített összege (a 600-602. sorok összege)", null, null, null, "603-B");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "603-B"), true);
            this.AdatokGridView.BelsoFejlecSor(this.AdatokGridView.Rows.Add(new object[] { "", "IV. ADÓNYILATKOZATTAL KAPCSOLATOS TÁJÉKOZTATÁS", "", "", "", "b)" }));
            // The formulas in these labels are display text only; no code in this method computes
            // them.
            this.SorHozzaadAdatlap(650, "A családi kedvezménnyel nem csökkentett összevont adóalap és valamennyi, bevallási kötelezettséggel járó külön adózó jövedelmek együttes összege [17. sor + 176. sor]", null, null, null, "650-B");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "650-B"), true);
            this.SorHozzaadAdatlap(651, "A jövedelmet terhelő személyi jövedelemadó kötelezettség összege [((650. sor - 21. sor) x 0,16) - 34. sor]", null, null, null, "651-B");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "651-B"), true);
            this.SorHozzaadAdatlap(652, "A munkáltató / kifizető által levont személyi jövedelemadó és adóelőleg együttes összege [55. + 57. sorok összege]", null, null, null, "652-B");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "652-B"), true);
            this.SorHozzaadAdatlap(653, "A munkáltatóként levont (megfizetett) adó, adóelőleg és a jövedelmet ténylegesen terhelő adó különbözete*", null, null, null, "653-B");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "653-B"), true);
            this.SorHozzaadAdatlap(654, "A kifizetőként levont és a jövedelmet ténylegesen terhelő adó különbözete*", null, null, null, "654-B");
            MyExtensions.SzamitottMezo(MyExtensions.FindCellbyTag(this.AdatokGridView, "654-B"), true);
            // The returned index lets the combo replace the D cell of row 655, which is tagged
            // "655-B".
            num = this.SorHozzaadAdatlap(655, "Tájékoztatjuk, hogy az igazoláson feltüntetett jövedelmei alapján az adónyilatkozat (1453ADÓNYILATKOZAT) benyújtására jogosult", null, null, null, "655-B");
            this.JogosultComboCombo(num);
            // A closing header row with all six values empty.
            this.AdatokGridView.BelsoFejlecSor(this.AdatokGridView.Rows.Add(new object[] { "", "", "", "", "", "" }));
            this.AdatokGridView.Visible = true;
        }

        /// <summary>
        /// Replaces the DOSZLOP cell of row ujSor with a drop-down cell whose items come from
        /// Allando.SZJAM30Adonyilatkozat, while keeping the old cell's Tag.
        /// </summary>
        private void JogosultComboCombo(int ujSor)
        {
            // The tag must be read before the replacement, because the new cell starts with no
            // tag.
            object tag = this.AdatokGridView.Rows[ujSor].Cells["DOSZLOP"].Tag;
            DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();
            this.AdatokGridView.Rows[ujSor].Cells["DOSZLOP"] = cell;
            // Mono inserts the new cell instead of replacing it; the old one, now one place right, is removed.
            if (this.AdatokGridView.Rows[ujSor].Cells.Count > this.AdatokGridView.ColumnCount) this.AdatokGridView.Rows[ujSor].Cells.RemoveAt(this.DOSZLOP.Index + 1);
            // The new cell's list is cleared, then set up with a 320-pixel drop-down, a flat style
            // and the "Azon"/"Szoveg" value and display member names.
            cell.Items.Clear();
            cell.DropDownWidth = 320;
            cell.FlatStyle = FlatStyle.Flat;
            cell.ValueMember = "Azon";
            cell.DisplayMember = "Szoveg";
            // Each source entry becomes one item, built with q<string, string> from its Azon and
            // Szoveg, in the order of the source list.
            foreach (ListBoxDataSource current in new Allando.SZJAM30Adonyilatkozat().ToList())
            {
                cell.Items.Add(new q<string, string>(current.Azon, current.Szoveg));
            }
            // Putting the tag back lets a lookup of "655-B" find the combo cell, so the stored
            // value for that label is written into it.
            cell.Tag = tag;
        }

        /// <summary>
        /// Adds one data row with Sorszam as text in the first column and Nev in the second, then
        /// handles the four value cells A to D. A non-null argument becomes that cell's Tag, and a
        /// null one marks the cell with VakMezo(true). Returns the new row's index, which callers
        /// need when they change the row further.
        /// </summary>
        private int SorHozzaadAdatlap(int Sorszam, string Nev, string MezoA, string MezoB, string MezoC, string MezoD)
        {
            // Only the first two cells are given values here. The value cells start empty until
            // AdatokGrifFeltoltese fills them by tag.
            int index = this.AdatokGridView.Rows.Add(new object[] { Sorszam.ToString(), Nev });
            if (MezoA != null)
            {
                this.AdatokGridView.Rows[index].Cells["AOSZLOP"].Tag = MezoA;
            }
            else
            {
                this.AdatokGridView.Rows[index].Cells["AOSZLOP"].VakMezo(true);
            }
            if (MezoB != null)
            {
                this.AdatokGridView.Rows[index].Cells["BOSZLOP"].Tag = MezoB;
            }
            else
            {
                this.AdatokGridView.Rows[index].Cells["BOSZLOP"].VakMezo(true);
            }
            if (MezoC != null)
            {
                this.AdatokGridView.Rows[index].Cells["COSZLOP"].Tag = MezoC;
            }
            else
            {
                this.AdatokGridView.Rows[index].Cells["COSZLOP"].VakMezo(true);
            }
            if (MezoD != null)
            {
                this.AdatokGridView.Rows[index].Cells["DOSZLOP"].Tag = MezoD;
            }
            else
            {
                this.AdatokGridView.Rows[index].Cells["DOSZLOP"].VakMezo(true);
            }
            return index;
        }

        /// <summary>
        /// Reloads the person's SZJAAdatlapAdat items and writes each into the grid cell tagged
        /// with its Cimke, then saves the row-655 value and recalculates sums.
        /// </summary>
        private void AdatokGrifFeltoltese()
        {
            // The reload comes before the loop, so the cells show the stored state rather than a
            // cached one.
            DB.Ujratolt(this.szemely.SZJAAdatlapAdat);
            if (this.szemely != null)
            {
                foreach (SZJAAdatlapAdat adatlap in this.szemely.SZJAAdatlapAdat)
                {
                    DataGridViewCell cell = MyExtensions.FindCellbyTag(this.AdatokGridView, adatlap.Cimke);
                    if (cell != null)
                    {
                        // A non-null StringErtek takes priority. Otherwise the numeric SzamErtek
                        // is shown, formatted with toStringHu(0, 0, false).
                        if (adatlap.StringErtek != null)
                        {
                            cell.Value = adatlap.StringErtek;
                        }
                        else
                        {
                            cell.Value = adatlap.SzamErtek.toStringHu(0, 0, false);
                        }
                    }
                    else
                    {
                        // An item whose Cimke has no tagged cell in the layout is logged and
                        // skipped, and the loop goes on with the next one.
                        log.ErrorFormat("hianyzo mezo az SZJA adatszolgáltatás adatlapnál: {0}", adatlap.Cimke);
                    }
                }
                // First throws InvalidOperationException if no item has the Cimke "655-B-SZAMOLT".
                // Its SzamErtek is saved in betoltottJogosultsag.
                betoltottJogosultsag = this.szemely.SZJAAdatlapAdat.First(a => a.Cimke == "655-B-SZAMOLT").SzamErtek;
                // Runs after every stored value has been placed in the grid, starting from the
                // cell tagged "2-B".
                this.CellaSummakSzamitasa(MyExtensions.FindCellbyTag(this.AdatokGridView, "2-B"));
            }
        }
    }
}
