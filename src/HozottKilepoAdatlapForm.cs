/*
 * Lets the user pick an employment relationship on the first tab and edit its carried-over leaver
 * data sheet and contribution totals on the second. The constructor loads jogviszonyGrid and adds
 * a tick column that FrissitVaneAdatlap fills. Switching to the second tab loads the selected
 * JOGVISZONY into the shared jogviszony field. AdatlapGridLetrehozasa then rebuilds the grid from
 * the KilepoAdatlap definitions, and AdatlapGrifFeltoltese fills it from KilepoAdatlapAdat
 * records. The grid must be built first, because filling finds cells by the labels stored in their
 * Tag. The Ok button writes every tagged cell and the CalcBox values back to the entity and saves;
 * the Törlés button wipes all of it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
  public partial class HozottKilepoAdatlapForm : OsForm
  {
    /// <summary>
    /// The logger is named after the declaring type, so entries from this form can be filtered by
    /// class.
    /// </summary>
    static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    /// <summary>
    /// The relationship currently shown on the second tab. It is set only in
    /// tabControl_SelectedIndexChanged and is read by the fill, save and delete paths.
    /// </summary>
    JOGVISZONY jogviszony;

    /// <summary>
    /// Raised by megseButton_Click just before the form closes.
    /// </summary>
    public event BezarEventHandler BezarEvent;    
    public delegate void BezarEventHandler();

    /// <summary>
    /// Változóba tároljuk az utoljára betöltött munkaáz.-at.
    /// </summary>
    int UtolsoJogazon = -1;

    public HozottKilepoAdatlapForm()
    {
      InitializeComponent();

      // These OsForm properties route Esc to the close button, Ctrl+Enter to save and the delete
      // key to Törlés; FoTabControl is the form's main tab control.
      BillentyukezelesOsFormon = true;
      EscGomb = megseButton;
      CtrlEnterGomb = okButton;
      TorlesGomb = TorlesButton;
      FoTabControl = tabControl;
      AdatlapGridView.errorProvider = errorProviderAll;
      AdatlapGridView.AtugorjaNemolvashatoCellakat = true;

      // The grid must be loaded before the tick column is inserted, so that the new column lands
      // at index 0, ahead of the loaded columns.
      jogviszonyGrid.GridBetoltese(CustomControls.JogviszonyGrid.SpecTipus.HozottKilepoAdatlap, null, null);

      DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
      col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
      col.HeaderText = " ";
      col.Name = "VANADATLAP";
      col.Width = 30;
      // Read-only so the tick only reflects stored data; FrissitVaneAdatlap is the only code that
      // sets it.
      col.ReadOnly = true;
      jogviszonyGrid.Columns.Insert(0, col);

      // Marks the rows that already have data when the form opens.
      FrissitVaneAdatlap();

      //Az első sor első oszlopa a munkaáz. Ctrl+Entert is megengedjük:
      ActiveControl = jogviszonyGrid;
    }

    /// <summary>
    /// Ticks VANADATLAP for each grid row whose relationship has any data-sheet record, or a
    /// non-zero carried sick-leave or employment day count. Cells are only set to true here. For
    /// example, KilepoAdatok 0, betegsz null and egysznapok 3 gives a tick, while 0, 0 and null
    /// leaves the row untouched.
    /// </summary>
    private void FrissitVaneAdatlap()
    {
      // Reloads relationships first, so counts saved on the second tab show up when the user
      // returns to this tab.
      Adatbazis.DB.JogviszonyokFrissitese();

      // The projection is materialised once, so the row loop below searches an in-memory list.
      var jogviszonyAdatok = Adatbazis.DB.PellaLorBer.JOGVISZONY.Select(
        j => new { JOGAZON = j.JOGAZON, KilepoAdatok = j.KilepoAdatlapAdat.Count, betegsz = j.HozottElozolegKivettBetegszabadsagNapok, egysznapok = j.HozottEddigiEgyszFoglNapok }).ToList();

      foreach (DataGridViewRow row in jogviszonyGrid.Rows)
      {
        int sorJogazon = jogviszonyGrid.SorJogazon(row);

        var jogv = jogviszonyAdatok.FirstOrDefault(j => j.JOGAZON == sorJogazon);

        // Grid rows with no matching relationship are skipped.
        if (jogv == null)
          continue;
        if (jogv.KilepoAdatok <= 0 && (jogv.betegsz == null || jogv.betegsz == 0) && (jogv.egysznapok == null || jogv.egysznapok == 0))
          continue;

        ((DataGridViewCheckBoxCell)row.Cells["VANADATLAP"]).Value = true;
      }
    }

    /// <summary>
    /// Létrehozza a gridet. 
    /// Elhelyezi a sorokat a grideen.
    /// </summary>
    private void AdatlapGridLetrehozasa()
    {
      // Reloads the definitions so the layout reflects the stored KilepoAdatlap rows.
      Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.KilepoAdatlap);
      // The grid stays hidden while rows are added and changed, and becomes visible again at the
      // end.
      AdatlapGridView.Visible = false;
      this.AdatlapGridView.Rows.Clear();

      // Rows follow KepernyoSorrend, not Sorszam. The section headers below are therefore inserted
      // after whichever definition with the given Sorszam comes up in that order.
      var adatok = Adatbazis.DB.PellaLorBer.KilepoAdatlap.OrderBy(k => k.KepernyoSorrend);
      // This first header row fills six of the seven columns, so EOSZLOP stays empty in it.
      AdatlapGridView.BelsoFejlecSor(AdatlapGridView.Rows.Add("", "I. ÖSSZEVONT ADÓALAPBA TARTOZÓ JÖVEDELMEK (BEVÉTELEK)", "", "Bevétel\nb", "Költség\nc", "Jövedelem\nd"));
      foreach (KilepoAdatlap adat in adatok)
      {
        int ujSor = this.AdatlapGridView.Rows.Add(new Object[] { adat.Sorszam.ToString(), adat.Megnevezes });
        // A non-null column label goes into the cell Tag. Saving, filling and validation all
        // depend on that Tag; cells with no label are passed to VakMezo instead.
        if (adat.A_Oszlop != null)
          this.AdatlapGridView.Rows[ujSor].Cells["AOSZLOP"].Tag = adat.A_Oszlop;
        else
          this.AdatlapGridView.Rows[ujSor].Cells["AOSZLOP"].VakMezo(true);

        if (adat.B_Oszlop != null)
          this.AdatlapGridView.Rows[ujSor].Cells["BOSZLOP"].Tag = adat.B_Oszlop;
        else
          this.AdatlapGridView.Rows[ujSor].Cells["BOSZLOP"].VakMezo(true);

        if (adat.C_Oszlop != null)
          this.AdatlapGridView.Rows[ujSor].Cells["COSZLOP"].Tag = adat.C_Oszlop;
        else
          this.AdatlapGridView.Rows[ujSor].Cells["COSZLOP"].VakMezo(true);

        if (adat.D_Oszlop != null)
          this.AdatlapGridView.Rows[ujSor].Cells["DOSZLOP"].Tag = adat.D_Oszlop;
        else
          this.AdatlapGridView.Rows[ujSor].Cells["DOSZLOP"].VakMezo(true);

        if (adat.E_Oszlop != null)
          this.AdatlapGridView.Rows[ujSor].Cells["EOSZLOP"].Tag = adat.E_Oszlop;
        else
          this.AdatlapGridView.Rows[ujSor].Cells["EOSZLOP"].VakMezo(true);

        // Combo cells are only created for definitions whose Azonosito gives something other than
        // "H" from FixHossz(1).
        if (adat.Azonosito.FixHossz(1) != "H")
        {
          ///Költségelszámolási nyilatkozat-tól függ colum:
          if (adat.Sorszam == 2 || adat.Sorszam == 3 || adat.Sorszam == 6 || adat.Sorszam == 7)
            KoltNyilatkozatCombo(ujSor);

          if (adat.Sorszam == 610)
            CsaladtamogatasiCombo(ujSor);
          if (adat.Sorszam == 611)
            CsaladtamogatasiCombo(ujSor);
        }

        // The section II, III and IV header rows are added right after the definitions with
        // Sorszam 65, 176 and 57.
        if (adat.Sorszam == 65)
          AdatlapGridView.BelsoFejlecSor(AdatlapGridView.Rows.Add("", "II. ELKÜLÖNÜLTEN ADÓZÓ JÖVEDELMEK", "a", "Kifizetés alapjául\nszolgáló\nbruttó összeg\nb", "Az adó\nalapja\nc", "Az adóalapot\nterhelő adó\nd", "A levont adó\ne"));
        else if (adat.Sorszam == 176)
          AdatlapGridView.BelsoFejlecSor(AdatlapGridView.Rows.Add("", "III. EGYÉB ADATOK", "", "", "a", "b"));
        else if (adat.Sorszam == 57)
          AdatlapGridView.BelsoFejlecSor(AdatlapGridView.Rows.Add("", "IV. CSALÁDI JÁRULÉKKEDVEZMÉNNYEL KAPCSOLATOS TÁJÉKOZTATÁS", "Járulékalapot képező\njövedelem\na)", "Megállapított\neg.biztosítási\nés ny.járulék\nösszege\nb)", "Évközben\nérvényesített\ncsaládi\njár.kedvezmény\nösszege\nc)", "Levont\neg.biztosítási\nés ny.járulék\nösszege\nd)"));
      }
      AdatlapGridView.Visible = true;
    }

    private void KoltNyilatkozatCombo(int ujSor)
    {
      // A new cell carries no Tag, so the label is saved here and put back at the end; without it
      // the combo would be neither saved nor filled.
      Object regitag = AdatlapGridView.Rows[ujSor].Cells["AOSZLOP"].Tag;
      DataGridViewComboBoxCell ujCombo = new DataGridViewComboBoxCell();
      AdatlapGridView.Rows[ujSor].Cells["AOSZLOP"] = ujCombo;
      // Mono inserts the new cell instead of replacing it; the old one, now one place right, is removed.
      if (AdatlapGridView.Rows[ujSor].Cells.Count > AdatlapGridView.ColumnCount) AdatlapGridView.Rows[ujSor].Cells.RemoveAt(AdatlapGridView.Columns["AOSZLOP"].Index + 1);
      ujCombo.Items.Clear();
      ujCombo.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
      ujCombo.DropDownWidth = 580;
      ujCombo.FlatStyle = FlatStyle.Flat;
      ujCombo.ValueMember = "Azon";
      ujCombo.DisplayMember = "Szoveg";
      // The leading item built from -1 and an empty string acts as the blank choice. AdatokMentese
      // turns a parsed -1 from a combo cell back into a null SzamErtek.
      ujCombo.Items.Add(new q<int, string>(-1, ""));
      // Each entry is shown as its Azon, a hyphen and its Szoveg, while its Azon is kept as the
      // value.
      foreach (ListBoxDataSource elem in new Allando.KoltsegelszamoloasiNyilatkozat().ToList())
        ujCombo.Items.Add(new q<string, string>(elem.Azon, elem.Azon + "-" + elem.Szoveg));

      ujCombo.Tag = regitag;
    }

    private void CsaladtamogatasiCombo(int ujSor)
    {
      // Same cell-replacement steps as KoltNyilatkozatCombo, but for column C, with a narrower
      // drop-down and a different item list.
      Object regitag = AdatlapGridView.Rows[ujSor].Cells["COSZLOP"].Tag;
      DataGridViewComboBoxCell ujCombo = new DataGridViewComboBoxCell();
      AdatlapGridView.Rows[ujSor].Cells["COSZLOP"] = ujCombo;
      // Mono inserts the new cell instead of replacing it; the old one, now one place right, is removed.
      if (AdatlapGridView.Rows[ujSor].Cells.Count > AdatlapGridView.ColumnCount) AdatlapGridView.Rows[ujSor].Cells.RemoveAt(AdatlapGridView.Columns["COSZLOP"].Index + 1);
      ujCombo.Items.Clear();
      ujCombo.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
      ujCombo.DropDownWidth = 250;
      ujCombo.FlatStyle = FlatStyle.Flat;
      ujCombo.ValueMember = "Azon";
      ujCombo.DisplayMember = "Szoveg";
      ujCombo.Items.Add(new q<int, string>(-1, ""));
      foreach (ListBoxDataSource elem in new Allando.CsaladVHazasMegosztasAdatlap().ToList())
        ujCombo.Items.Add(new q<string, string>(elem.Azon, elem.Azon + "-" + elem.Szoveg));

      ujCombo.Tag = regitag;
    }

    /// <summary>
    /// Clears out empty records, saves, then copies each stored record into the cell whose Tag
    /// equals its Cimke. The header label and all CalcBoxes are set from the entity's carried-over
    /// fields.
    /// </summary>
    private void AdatlapGrifFeltoltese()
    {
      Adatbazis.DB.Ujratolt(this.jogviszony.KilepoAdatlapAdat);

      // Records holding neither a string nor a number are removed before filling; the -1 combo
      // choice is stored in this form.
      foreach (KilepoAdatlapAdat obj in this.jogviszony.KilepoAdatlapAdat.Where(k => k.StringErtek == null && k.SzamErtek == null).ToList())
        Adatbazis.DB.PellaLorBer.DeleteObject(obj);

      Adatbazis.DB.SaveDB(true, true, false);

      if (this.jogviszony == null) return;

      foreach (KilepoAdatlapAdat adat in this.jogviszony.KilepoAdatlapAdat)
      {
        // A record whose label matches no cell is logged and skipped, so the remaining records
        // still load.
        DataGridViewCell targetCell = AdatlapGridView.FindCellbyTag(adat.Cimke);
        if (targetCell != null)
        {
          // Text takes precedence; otherwise the number is formatted with toStringHu.
          if (adat.StringErtek != null)
            targetCell.Value = adat.StringErtek;
          else
            targetCell.Value = adat.SzamErtek.toStringHu();
        }
        else
          log.ErrorFormat("hiányzó mező a hozott kilepő adatlapnál: {0}", adat.Cimke);
      }

      NevLabel.Text = "Név: " + jogviszony.SZEMELY.TeljesNev();
      NevLabel.Visible = true;
      // Null day counts and amounts are shown as 0.
      this.BetegSzabNapokCalcBox.ValueDecimal = (Decimal)(jogviszony.HozottElozolegKivettBetegszabadsagNapok ?? 0);
      this.EgyszFogNapokCalcBox.ValueDecimal = (Decimal)(jogviszony.HozottEddigiEgyszFoglNapok ?? 0);
      this.NyugJarAlapCalcBox.ValueDecimal = jogviszony.HozottElozoNyugdijJarulekAlap ?? 0;
      this.NyugJarKedvCalcBox.ValueDecimal = jogviszony.HozottNyugdijJarulekKedv ?? 0;
      this.NyugJarLevontCalcBox.ValueDecimal = jogviszony.HozottNyugdijJarulekLevont ?? 0;
      this.EgbiztJArAlapCalcBox.ValueDecimal = jogviszony.HozottElozoEgbiztJarulekAlap ?? 0;
      this.TermEgbiztJArKedvCalcBox.ValueDecimal = jogviszony.HozottTermEgbiztJarulekKedv ?? 0;
      this.TermEgbiztJArLevontCalcBox.ValueDecimal = jogviszony.HozottTermEgbiztJarulekLevont ?? 0;
      this.PenzEgbiztJArKedvCalcBox.ValueDecimal = jogviszony.HozottPenzbEgbiztJarulekKedv ?? 0;
      this.PenzEgbiztJArLevontCalcBox.ValueDecimal = jogviszony.HozottPenzbEgbiztJarulekLevont ?? 0;
      this.MunkPiaciJArLevontCalcBox.ValueDecimal = jogviszony.HozottMunkaPiaciJarLevont ?? 0;
      // The ChooseBox shows "X" when the flag is true and is empty otherwise; saving reads it back
      // by comparing with "X".
      this.RakerulChBox.Text = jogviszony.HozottJarulekAdatokIgazolasra ? "X" : "";
    }
    /// <summary>
    /// A grid soraiban található adatokat elmenti a kilepo_adatlap_adat táblába.
    /// </summary>
    private bool AdatokMentese()
    {
      try
      {
        foreach (DataGridViewCell cell in AdatlapGridView.AllCells())
        {
          String mezoCimke;
          // Only editable cells with a label are stored; header, name and VakMezo cells are
          // skipped.
          if (cell.ReadOnly || cell.Tag == null) continue;
          mezoCimke = cell.Tag.ToString();

          // Records are matched by label, so each label maps to at most one record per
          // relationship.
          var adat = this.jogviszony.KilepoAdatlapAdat.FirstOrDefault(k => k.Cimke == mezoCimke);

          if (adat == null)
          {
            // No new record is created for a cell that is still empty.
            if (cell.FormattedValue.ToString() == "") continue;
            adat = new KilepoAdatlapAdat();
            adat.Cimke = mezoCimke;
            this.jogviszony.KilepoAdatlapAdat.Add(adat);
          }

          decimal ertek;
          // Text parsed with MyExtensions.Hu becomes SzamErtek; anything else goes to StringErtek.
          // Each record therefore ends up holding one of the two, with the other set to null.
          if (decimal.TryParse(cell.Value.ToString(), NumberStyles.Number, MyExtensions.Hu, out ertek))
          {
            // For a combo, the value is the selected item's value. The blank item's -1 is stored
            // as null, which AdatlapGrifFeltoltese deletes on the next load.
            if (cell is DataGridViewComboBoxCell && ertek == -1)
              adat.SzamErtek = null;
            else
              adat.SzamErtek = ertek;
            adat.StringErtek = null;
          }
          else
          {
            adat.SzamErtek = null;
            adat.StringErtek = cell.FormattedValue.ToString();
          }
        }
        // The casts drop any fraction; these boxes allow zero decimal places.
        this.jogviszony.HozottElozolegKivettBetegszabadsagNapok = (Int32)this.BetegSzabNapokCalcBox.ValueDecimal;
        this.jogviszony.HozottEddigiEgyszFoglNapok = (Int32)this.EgyszFogNapokCalcBox.ValueDecimal;

        this.jogviszony.HozottElozoNyugdijJarulekAlap = this.NyugJarAlapCalcBox.ValueDecimal;
        this.jogviszony.HozottNyugdijJarulekKedv = this.NyugJarKedvCalcBox.ValueDecimal;
        this.jogviszony.HozottNyugdijJarulekLevont = this.NyugJarLevontCalcBox.ValueDecimal;
        this.jogviszony.HozottElozoEgbiztJarulekAlap = this.EgbiztJArAlapCalcBox.ValueDecimal;
        this.jogviszony.HozottTermEgbiztJarulekKedv = this.TermEgbiztJArKedvCalcBox.ValueDecimal;
        this.jogviszony.HozottTermEgbiztJarulekLevont = this.TermEgbiztJArLevontCalcBox.ValueDecimal;
        this.jogviszony.HozottPenzbEgbiztJarulekKedv = this.PenzEgbiztJArKedvCalcBox.ValueDecimal;
        this.jogviszony.HozottPenzbEgbiztJarulekLevont = this.PenzEgbiztJArLevontCalcBox.ValueDecimal;
        this.jogviszony.HozottMunkaPiaciJarLevont = this.MunkPiaciJArLevontCalcBox.ValueDecimal;
        this.jogviszony.HozottJarulekAdatokIgazolasra = RakerulChBox.Text == "X";

        // Grid records and relationship fields are committed in one save, and its result becomes
        // the method's result.
        return Adatbazis.DB.SaveDB(true, true, false);
      }
      catch (Exception hiba)
      {
        log.Error("hozott kilepő lap mentési hiba", hiba);
        MsgBox.Hiba("Az adatok mentése nem sikerült.", "Hiba");
        return false;
      }
    }

    private void okButton_Click(object sender, EventArgs e)
    {
      //küldeni kell egy ValidateChildren-t, hogy minden változó fires-szen a validálásra. 
      //A változók csak Leave eseményre siülnek el, ra kell kényszeríteni.
      ValidateChildren();
      Control hibasKontroll;
      // Validation errors are collected in errorProviderAll. On a false result, the reported
      // control is handled and nothing is saved.
      if (!VaneHiba(this, errorProviderAll, out hibasKontroll))
      {
        HibasKontrolKezeles(hibasKontroll);
        return;
      }

      if (AdatokMentese())
      {
        MsgBox.Informacio("Adatok elmentve.", "Információ");
      }
    }


    private void megseButton_Click(object sender, EventArgs e)
    {
      // Listeners are notified before the form closes.
      BezarEvent();
      this.Close();
    }

    private void AdatlapGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
    {
      // Empty text clears the error, and parsable text is rewritten in toStringHu format. Anything
      // else keeps what the user typed and gets "Hibás érték!" as its error text.
      DataGridViewCell cell = AdatlapGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
      if (cell.ReadOnly || cell.Tag == null) return;
      // The cell labelled "175-A" is left as typed, without number handling.
      if (cell.Tag.ToString() == "175-A") return;
      decimal ertek = 0;
      // Combo cells skip number parsing.
      if (!(cell is DataGridViewComboBoxCell))
      {
        if (cell.FormattedValue.ToString() == "")
        {
          cell.Value = "";
          cell.ErrorText = "";
        }
        else if (decimal.TryParse(cell.FormattedValue.ToString(), NumberStyles.Number, MyExtensions.Hu, out ertek))
        {
          cell.Value = ertek.toStringHu();
          cell.ErrorText = "";
        }
        else
          cell.ErrorText = "Hibás érték!";
      }

      AdatlapGridView.CurrentCell = cell;
    }

    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      Application.DoEvents(); // enélkül valahol elveszik a kurzor és a tabcontrolt földnek érzi, es nem jelöli ki az 1. sor/1. oszlopot
      // Returning to the first tab refreshes the ticks, so saves and deletions made on the second
      // tab become visible.
      if (tabControl.SelectedTab == JogvTabPage)
      {
        this.FrissitVaneAdatlap();
      }
      else
      {
        int? sorJogazon = jogviszonyGrid.AktualisJogviszony();
        // Nothing is reloaded when no row is selected or the same relationship is still loaded.
        // Unsaved edits therefore survive switching back and forth between tabs.
        if (sorJogazon == null || UtolsoJogazon == sorJogazon) return;
        UtolsoJogazon = sorJogazon ?? -1;

        NevLabel.Visible = false;
        // The entity is looked up in the context, so later edits and SaveDB act on this tracked
        // instance.
        this.jogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == sorJogazon);

        AdatlapGridLetrehozasa();
        AdatlapGrifFeltoltese();
        ActiveControl = AdatlapGridView;
        AdatlapGridView.CurrentCell = AdatlapGridView.Rows[1].Cells[5];
      }
    }

    private void TorlesButton_Click(object sender, EventArgs e)
    {
      if (jogviszony == null) return;
      // The confirmation defaults to its second button, so pressing Enter does not delete.
      if (MsgBox.Kerdes("Valóban törölni akarja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

      // ToList takes a copy first, because deleting objects changes the collection being
      // enumerated.
      foreach (KilepoAdatlapAdat obj in jogviszony.KilepoAdatlapAdat.ToList())
        Adatbazis.DB.PellaLorBer.DeleteObject(obj);

      // All carried-over fields are reset to null, and the certificate flag to false.
      this.jogviszony.HozottElozolegKivettBetegszabadsagNapok = null;
      this.jogviszony.HozottEddigiEgyszFoglNapok = null;
      this.jogviszony.HozottElozoNyugdijJarulekAlap = null;
      this.jogviszony.HozottNyugdijJarulekKedv = null;
      this.jogviszony.HozottNyugdijJarulekLevont = null;
      this.jogviszony.HozottElozoEgbiztJarulekAlap = null;
      this.jogviszony.HozottTermEgbiztJarulekKedv = null;
      this.jogviszony.HozottTermEgbiztJarulekLevont = null;
      this.jogviszony.HozottPenzbEgbiztJarulekKedv = null;
      this.jogviszony.HozottPenzbEgbiztJarulekLevont = null;
      this.jogviszony.HozottMunkaPiaciJarLevont = null;
      this.jogviszony.HozottJarulekAdatokIgazolasra = false;

      Adatbazis.DB.SaveDB(true, true, false);

      // The grid is rebuilt and refilled so the cleared state is shown; UtolsoJogazon is
      // unchanged, so the relationship stays loaded.
      AdatlapGridLetrehozasa();
      AdatlapGrifFeltoltese();
    }

    private void AdatlapGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      // Cancelling here, with the event handled, stops DataGridView from showing its own error
      // dialog for values it cannot format or parse.
      e.Cancel = true;
    }

    private void BetegSzabNapokCalcBox_Enter(object sender, EventArgs e)
    {
      // The offsets place the hint to the left of and above the box; NapokCalcBox_Leave removes
      // it.
      toolTip.Show("Csak jogutódlás esetén írható be a jogelődnél kivett betegszabadság napjainak száma.", BetegSzabNapokCalcBox, -365, -20);
    }

    private void EgyszFogNapokCalcBox_Enter(object sender, EventArgs e)
    {
      toolTip.Show("Csak jogutódlás esetén írható be a jogelődnél történt foglalkoztatási napok száma.", EgyszFogNapokCalcBox, -355, 25);
    }

    private void NapokCalcBox_Leave(object sender, EventArgs e)
    {
      // Shared by both day-count boxes; it clears every tooltip shown by this toolTip.
      toolTip.RemoveAll();
    }
  }
}
