/*
 * Backs the settings window: the constructor fills the controls from Settings.Default and the
 * shared application data, and most change handlers write straight back into Settings.Default so
 * the sample panel can redraw from it. Database, mail and path fields stay only in the controls
 * until OKButton_Click copies them into the shared data and saves both stores. OK reconnects only
 * when the key from DBBeallitasKulcs differs from the one taken at load, or when the context is
 * missing or not open. MegseButton_Click reloads Settings to drop the immediate changes. The
 * licence and backup tabs load their data each time they are selected.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using Ber.Adatbazis;
using Ber.Properties;
using ClassExtensions;
using Npgsql;

namespace Ber
{
  /// <summary>
  /// A program beállításai: adatbázis elérés (tárgyév, előző év), megjelenés, licenszek, levélküldés,
  /// automatikus mentés és SQL. A megjelenés választásai azonnal a Settings-be kerülnek (a minta mutatja
  /// őket); az Alkalmaz menti, a Kilép visszatölti a mentett állapotot.
  /// </summary>
  public partial class BeallitasokForm
  {
    /// <summary>
    /// Shared logger for the failures caught by the handlers below; each one logs and then shows
    /// the error to the user.
    /// </summary>
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(BeallitasokForm));

    /// <summary>A KozosParameter "AutoMentesPCNev" értéke, ha egyik gépen sincs automatikus mentés.</summary>
    public const string AUTOMENTES_NINCS = "NINCS";
    /// <summary>Az "AutoMentesUtolsoMentes" értéke, ha az utolsó automatikus mentés hibával állt le.</summary>
    public const string AUTOMENTES_UTOLSO_EREDMENY_HIBA = "HIBA";
    /// <summary>Az "AutoMentesUtolsoMentes" értéke, ha a mentő gép programja régebbi az adatbázisnál.</summary>
    public const string AUTOMENTES_UTOLSO_EREDMENY_DBVER = "DBVER";

    #region Vezérlők

    private Button MegseButton, ablakElsoSzinButton, feliratBetuSzineButton, szovegdobozBetuSzineButton, lapokSzineButton,
      menuHatterSzineButton, menuCimsorBetuSzineButton, FrissitButton, FrissitesTallozButton, KapDesktopbutton, KapProgDatabutton,
      KapcsProjButton, CESemaButton, CEKapcsolodasButton, TallozButton, UjDBLetrehozButton, TuzfalButton, TelepitesiUtmButton,
      SzerverKapcsolodasButton, ElozoeEviIniFileButton, LogoTallozButton, ANYKTallozButton, ablakMasodSzinButton, LicenszCsereButton,
      UjLicenszButton, TorolButton, SMTPszolgaltatoListaButton, SMTPTesztEmailButton, MentesTallozButton, mentesTorlesButton,
      mentesBeallitButton, SQLFuttatButton;
    private CalcBox animacioSebCalcBox, SMTPPortCalcBox;
    private CheckBox LokalisChBox, SzerverChBox, ElozoSzerverChBox, ElozoLokalisChBox, LogochBox;
    /// <summary>
    /// ChooseBox state is kept as text: the yes/no boxes hold "I" or "N", while PgDnChBox and the
    /// seven day boxes of the backup tab hold "X" when checked, as the handlers compare.
    /// </summary>
    private ChooseBox checkUpdatesCooseBox, showChangesCooseBox, topMostCooseBox, enableAnimationCooseBox, autoUpdatesCooseBox,
      maximizeStartCooseBox, GrafikonokMegjeleniteseChBox, PgDnChBox, BoldFontcooseBox, modernTemaChBox, EMailMasolatChBox,
      SMTPSSLChBox, MentesChBox7, MentesChBox6, MentesChBox5, MentesChBox4, MentesChBox3, MentesChBox2, MentesChBox1;
    private ColorDialog colorDialog;
    private DataGridViewTextBoxColumn CEGNEV, ADOSZAM, EGYCEGES, LOKALIS;
    private FolderBrowserDialog folderBrowserDialog, LogoFolderBrowserDialog, mentesFolderBrowserDialog;
    private GridViewControl LicenszGridView;
    private GroupBoxControl nagyGroupMintaBox, csoportfejlecMintaGroupBox, lokalisGrBoxControl, hallozatiGrBoxControl,
      ElozohallozatiGrBoxControl, ElozolokalisGrBoxControl, groupBoxControl1, groupBoxControlGrafikonok, mentesGroupBox;
    private Label labelFH1, label2, label4, label6, label7, label8, label10, label11, label12, label15, cimsorMintaLabel,
      menuCimsorMintaLabel, csoportbanMintaLabel, label22, label29, label28, label1, label13, label9, label5, label3, label27, label26,
      label19, label20, label23, label24, label18, label17, label16, label14, label31, label25, label38, label37, label35, label36,
      label34, label21, label30, label33, label32, label48, label47, label46, label45, label44, label43, label42, label41, label40,
      label39, MentesAdatokLabel, label62, label53, label51, label61, label60, label59, label58, label57, label56, label55, label54,
      label52, label49, mentesAktivLabel, label50;
    private ListaUserControl Grafikon2Lista, Grafikon1Lista, temakListaUserControl, EMailFleladoalairasLista, SMTPSzolgaltatoLista;
    private MaskedTextBox mentesKezdetTextBox;
    private OpenFileDialog openFileDialogINI, openFileDialogFrissit;
    private Panel menuMintaPanel;
    private PictureBox ikocMintaPictureBox;
    private RichTextBox mentesLogBox, SQLErdemenyTextBox, SQLTextBox;
    private SaveFileDialog saveFileDialog;
    private TabControl mintaTabControl, tabControl, AdatbazisTabControl;
    private TabPage Minta1TabPage, Minta2TabPage, altalnosTabPage, TargyEvTabPage, ElozoEvTabPage, megjelenesTabPage, LicenszTabPage,
      SMTPtabPage, MentesTabPage, SQLTabPage;
    private TextBox textMintaBox, FrissitésTextBox, DBUtvonalTextBox, SzerverJelszoTextBox, SzerverFelhnevTextBox,
      SzerverDBNevTextBox, SzerverConStringTextBox, ElozoEviIniFileTextBox, ElozoSzerverJelszoTextBox, ElozoSzerverFelhnevTextBox,
      ElozoSzerverDBNevTextBox, ElozoSzerverConStringTextBox, ElozoDBUtvonalTextBox, LogoTextBox, ANYKPathTextBox, SMTPPwdTextBox,
      SMTPLoginTextBox, SMTPFeladoCimTextBox, SMTPSrvNevTextBox, MentesPwdTextBox, mentesHelyTextBox;
    private TreeView menuMintaTreeView;

    #endregion

    /// <summary>
    /// When a host subscribes, OK raises BeallitasokAlkalmazEvent and Mégse raises BezarEvent; only
    /// without a subscriber does the form call Eltuntet itself.
    /// </summary>
    public event Action BezarEvent;
    public event Action BeallitasokAlkalmazEvent;

    /// <summary>Az adatbázis beállítások betöltéskori állapota; ha az Alkalmaz ettől eltér, újra kapcsolódik.</summary>
    private string dbBeallitasok;

    /// <summary>A színbeállítások nevei; a témák ebben a sorrendben adják meg a színeket.</summary>
    static readonly string[] szinNevek = { "AblakElsoSzin", "AblakMasodSzin", "FeliratBetuSzin", "SzovegdobozBetuSzin", "LapokSzin", "MenuHatterSzin", "MenuCimsorBetuSzin" };
    /// <summary>
    /// Each array holds one colour per entry of szinNevek, in the same position, so every array
    /// needs exactly seven items. The keys must match the theme texts of the constructor's list;
    /// for example "Kék" gives AblakElsoSzin LightSteelBlue and MenuCimsorBetuSzin MidnightBlue.
    /// </summary>
    static readonly Dictionary<string, Color[]> temaSzinek = new Dictionary<string, Color[]>
    {
      { "Zöld", new[] { Color.DarkSeaGreen, Color.Honeydew, Color.Black, Color.Black, Color.Honeydew, Color.PaleGreen, Color.DarkGreen } },
      { "Notesz", new[] { Color.Khaki, Color.LemonChiffon, Color.Black, Color.Navy, Color.Ivory, Color.LemonChiffon, Color.SaddleBrown } },
      { "Kék", new[] { Color.LightSteelBlue, Color.AliceBlue, Color.Black, Color.Navy, Color.AliceBlue, Color.LightSteelBlue, Color.MidnightBlue } },
      { "Windows", new[] { SystemColors.Control, SystemColors.Control, SystemColors.ControlText, SystemColors.WindowText, SystemColors.Window, SystemColors.Window, SystemColors.ControlText } },
      { "Fekete-Fehér", new[] { Color.Gray, Color.White, Color.Black, Color.Black, Color.White, Color.Gainsboro, Color.Black } }
    };

    /// <summary>Kód-szöveg lista a választólistákhoz.</summary>
    class Lista : Allando.Kodlista
    {
      /// <summary>
      /// Every call below passes code and text alternately, for example "L", "Havi létszám", so the
      /// argument count is always even.
      /// </summary>
      public Lista(params string[] elemek) : base(elemek) { }
    }

    public BeallitasokForm()
    {
      InitializeComponent();
      // Esc is routed to MegseButton and Ctrl+Enter to OKButton, so the keys follow the same
      // reload or save paths as the buttons.
      BillentyukezelesOsFormon = true;
      EscGomb = MegseButton;
      CtrlEnterGomb = OKButton;
      AltalanosEventekBeallitasa(this);

      Settings s = Settings.Default;
      KozoasApplikaciosAdatok kad = Globalis.kozoasApplikaciosAdatok;
      // Booleans are shown through IN; each TextChanged handler maps "I" back to true, so this
      // round trip keeps the stored value.
      checkUpdatesCooseBox.Text = IN(s.CheckUpdates);
      autoUpdatesCooseBox.Text = IN(s.AutoUpdates);
      showChangesCooseBox.Text = IN(s.ShowChanges);
      topMostCooseBox.Text = IN(s.TopMost);
      enableAnimationCooseBox.Text = IN(s.EnableAnimation);
      animacioSebCalcBox.ValueDecimal = s.AnimacioSebesseg;
      maximizeStartCooseBox.Text = IN(s.MaximizeStart);
      ANYKPathTextBox.Text = kad.ANYKHelye;
      LogochBox.Checked = s.LogoHasznalat;
      LogoTextBox.Text = s.LogoHelye;
      // Called by hand with null arguments because setting Checked to the value it already has
      // raises no CheckedChanged, and the logo fields would otherwise keep their designer enabled
      // state.
      LogochBox_CheckedChanged(null, null);

      // The local database is the PostgreSQL database of the exe.config; the server one is given here.
      DBUtvonalTextBox.Text = ConfigurationManager.ConnectionStrings["PellaLorBerEntities"].ConnectionString;
      // Read-only because the local connection comes from exe.config and OK never saves this box.
      DBUtvonalTextBox.ReadOnly = true;
      SzerverChBox.Enabled = Globalis.Tulajdonos.MaxVerziosFunkciok;
      SzerverConStringTextBox.Text = kad.SQLServerConnectionString;
      SzerverDBNevTextBox.Text = kad.SQLServerDBNev;
      SzerverFelhnevTextBox.Text = kad.SQLServerUserNev;
      SzerverJelszoTextBox.Text = kad.SQLServerJelszo;
      LokalisChBox.Checked = kad.LokalisHasznalat;
      SzerverChBox.Checked = !kad.LokalisHasznalat;
      // Both mirror handlers run by hand so the dependent buttons and text boxes get their state
      // even when loading changed no Checked value.
      LokalisChBox_CheckStateChanged(null, null);
      SzerverChBox_CheckedChanged(null, null);
      // Taken only after the boxes are filled and mirrored; a snapshot taken earlier would hold
      // empty fields and make the first OK always reconnect.
      dbBeallitasok = DBBeallitasKulcs();
      ElozoEviIniFileTextBox.Text = kad.ElozoEviINIFile;
      ElozoEvBetoltese();

      // The texts are the keys of temaSzinek; "Véletlenszerű" and "Egyéni" have no entry there, so
      // choosing them leaves the colours as they are. Settings.Theme and KivalasztottElem both
      // work with the text, not the code.
      temakListaUserControl.ListaMegadas(new Lista("1", "Zöld", "2", "Notesz", "3", "Kék", "4", "Windows", "5", "Fekete-Fehér", "6", "Véletlenszerű", "7", "Egyéni"));
      temakListaUserControl.KivalasztottElem = s.Theme;
      modernTemaChBox.Text = IN(s.ModernTema);
      BoldFontcooseBox.Text = IN(s.BoldFont);
      // This box uses "X" and "" instead of "I" and "N", matching PgDnChBox_TextChanged.
      PgDnChBox.Text = s.PgDnVegereVisz ? "X" : "";
      // GrafikonForm draws the monthly headcount, the one chart there is.
      Grafikon1Lista.ListaMegadas(new Lista("L", "Havi létszám"));
      Grafikon2Lista.ListaMegadas(new Lista("L", "Havi létszám"));
      // Both lists offer only the code "L", and Settings.Grafikon1 and Grafikon2 store codes, not
      // texts.
      Grafikon1Lista.KivalasztottAzon = s.Grafikon1;
      Grafikon2Lista.KivalasztottAzon = s.Grafikon2;
      GrafikonokMegjeleniteseChBox.Text = IN(s.LatszanakGrafikonok);
      // Called by hand to set the enabled state of the chart lists, as with the logo box above.
      GrafikonokMegjeleniteseChBox_TextChanged(null, null);
      // Draws the sample from the stored colours once at load; later changes redraw it through
      // their own handlers.
      MintaFrissites();

      // The codes are SMTP host names and the texts display names;
      // SMTPszolgaltatoListaButton_Click copies the selected code into the server field.
      SMTPSzolgaltatoLista.ListaMegadas(new Lista("smtp.gmail.com", "Gmail", "smtp-mail.outlook.com", "Outlook.com", "smtp.office365.com", "Office 365", "smtp.mail.yahoo.com", "Yahoo"));
      // The test mail signs with the licence owner's name for "T" and with the user's name for any
      // other code.
      EMailFleladoalairasLista.ListaMegadas(new Lista("F", "A felhasználó neve", "T", "A licensz tulajdonosának neve"));
      EMailFleladoalairasLista.KivalasztottAzon = s.EMailFeladoAlairas;
      SMTPSrvNevTextBox.Text = s.SMTPSrvNev;
      SMTPPortCalcBox.ValueDecimal = s.SMTPPort;
      SMTPSSLChBox.Text = IN(s.SMTPSSL);
      SMTPFeladoCimTextBox.Text = s.SMTPFeladoCim;
      SMTPLoginTextBox.Text = s.SMTPLogin;
      SMTPPwdTextBox.Text = s.SMTPPwd;
      EMailMasolatChBox.Text = IN(s.EMailMasolat);

      // Filled from the last backup path; OK does not save this box.
      mentesHelyTextBox.Text = s.UtolsoMentesUtvonal;
    }

    /// <summary>
    /// Any text other than "I" is read back as false by the handlers.
    /// </summary>
    static string IN(bool ertek) { return ertek ? "I" : "N"; }

    #region Előző év

    /// <summary>
    /// Az előző évi program beállítás állománya: a megadott, vagy ha nincs megadva, az előző évi program
    /// alapértelmezett helye (a licensz sorszámával indexelve).
    /// </summary>
    public static string ElozoIniFile()
    {
      // Uses the saved setting, not the text box, so outside this form it follows the last applied
      // value.
      return ElozoIniFile(Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile);
    }

    static string ElozoIniFile(string megadott)
    {
      // A null or empty value falls back to the common application data folder, a sub-folder of
      // "Ber" followed by the previous payroll year, and beallitasok.ini with the postfix that
      // Segedeszkoz.IndexeltPostfix makes from the licence number.
      return megadott.NotNullOrEmpty() ? megadott : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
        "ElviTo", "Ber" + Globalis.ElozoSzamfejtesiEvInt, "beallitasok.ini" + Segedeszkoz.IndexeltPostfix(Globalis.LicenszSorszam));
    }

    /// <summary>Az előző évi beállítások megjelenítése a megadott (vagy megkeresett) állományból.</summary>
    void ElozoEvBetoltese()
    {
      // The text is trimmed so a blank box falls back to the default path.
      string file = ElozoIniFile(ElozoEviIniFileTextBox.Text.Trim());
      KozoasApplikaciosAdatok elozo = new KozoasApplikaciosAdatok(file);
      // When van is false the server text boxes below are still filled from elozo, with whatever
      // it holds after the failed load.
      bool van = elozo.AdatokBetoltese();
      // Shows an error only for a typed path that did not load; with an empty box a missing
      // default file is not an error.
      errorProviderAll.SetError(ElozoEviIniFileTextBox, van || ElozoEviIniFileTextBox.Text.Trim() == "" ? "" : "Az állomány nem található!");
      // A missing file is shown as local use: the local box checked, the server box unchecked and
      // the path empty.
      ElozoLokalisChBox.Checked = !van || elozo.LokalisHasznalat;
      ElozoSzerverChBox.Checked = van && !elozo.LokalisHasznalat;
      // The local path comes from the previous-year connection of exe.config, not from the ini
      // file, and is shown only when that file loaded and says local.
      ElozoDBUtvonalTextBox.Text = !van ? "" : elozo.LokalisHasznalat ? ConfigurationManager.ConnectionStrings["PellaLorBerElozoEvEntities"].ConnectionString : "";
      ElozoSzerverConStringTextBox.Text = elozo.SQLServerConnectionString;
      ElozoSzerverDBNevTextBox.Text = elozo.SQLServerDBNev;
      ElozoSzerverFelhnevTextBox.Text = elozo.SQLServerUserNev;
      ElozoSzerverJelszoTextBox.Text = elozo.SQLServerJelszo;
    }

    private void ElozoeEviIniFileButton_Click(object sender, EventArgs e)
    {
      // Browsing starts in the folder of the typed or default file.
      openFileDialogINI.InitialDirectory = Path.GetDirectoryName(ElozoIniFile(ElozoEviIniFileTextBox.Text.Trim()));
      if (openFileDialogINI.ShowDialog() != DialogResult.OK)
        return;
      ElozoEviIniFileTextBox.Text = openFileDialogINI.FileName;
      ElozoEvBetoltese();
    }

    /// <summary>
    /// Reloads after the user leaves the box, so a typed path is checked the same way as a browsed
    /// one.
    /// </summary>
    private void ElozoEviIniFileTextBox_Validated(object sender, EventArgs e) { ElozoEvBetoltese(); }

    #endregion

    #region Tárgyév adatbázis

    string DBBeallitasKulcs()
    {
      // Joins the local flag and the four server fields with "|", for example
      // "False|srv|db|user|pw". The fields are not trimmed, so even an added space makes OK
      // reconnect.
      return LokalisChBox.Checked + "|" + SzerverConStringTextBox.Text + "|" + SzerverDBNevTextBox.Text + "|" + SzerverFelhnevTextBox.Text + "|" + SzerverJelszoTextBox.Text;
    }

    /// <summary>
    /// A kiválasztott adatbázis kapcsolata: lokálisan az exe.config PellaLorBerEntities kapcsolata, szervernél
    /// ugyanez a megadott szerverrel (gép neve vagy címe), adatbázissal, felhasználóval és jelszóval.
    /// </summary>
    string KapcsolatString()
    {
      // Starts from the exe.config connection, so whatever else that string sets carries over; for
      // a server only host, database, user and password are replaced.
      NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["PellaLorBerEntities"].ConnectionString);
      if (SzerverChBox.Checked)
      {
        b.Host = SzerverConStringTextBox.Text.Trim();
        b.Database = SzerverDBNevTextBox.Text.Trim();
        b.Username = SzerverFelhnevTextBox.Text.Trim();
        // The password is not trimmed, matching what OK saves.
        b.Password = SzerverJelszoTextBox.Text;
      }
      // Built from the current screen values, not the saved ones, so the test and the SQL tab use
      // settings that are not applied yet.
      return b.ConnectionString;
    }

    /// <summary>Megnyitja a kiválasztott adatbázist, és megmondja, válaszol-e.</summary>
    void KapcsolatTeszt()
    {
      try
      {
        using (NpgsqlConnection kapcsolat = new NpgsqlConnection(KapcsolatString()))
        {
          kapcsolat.Open();
          // Opening proves the server answers; the SELECT 1 also makes it run a query before
          // success is reported.
          new NpgsqlCommand("SELECT 1", kapcsolat).ExecuteScalar();
          MsgBox.Informacio(String.Format("Az adatbázis elérhető: {0} ({1}:{2}, PostgreSQL {3}).", kapcsolat.Database, kapcsolat.Host, kapcsolat.Port, kapcsolat.ServerVersion), "Kapcsolódás");
        }
      }
      catch (Exception ex)
      {
        // Any failure, including a malformed connection string, since KapcsolatString runs inside
        // the try, is logged and shown.
        log.Error("Kapcsolódás", ex);
        MsgBox.Hiba("Az adatbázis nem érhető el!", ex);
      }
    }

    private void CEKapcsolodasButton_Click(object sender, EventArgs e) { KapcsolatTeszt(); }
    /// <summary>
    /// Both buttons run the same test; SzerverChBox decides which database is tried, not the button
    /// pressed.
    /// </summary>
    private void SzerverKapcsolodasButton_Click(object sender, EventArgs e) { KapcsolatTeszt(); }

    private void LokalisChBox_CheckStateChanged(object sender, EventArgs e)
    {
      // The two boxes mirror each other. The recursion through SzerverChBox_CheckedChanged stops
      // because setting this box back to the value it already has raises no event.
      SzerverChBox.Checked = !LokalisChBox.Checked;
      // These tools are only for the local database.
      CEKapcsolodasButton.Enabled = CESemaButton.Enabled = TallozButton.Enabled = LokalisChBox.Checked;
    }

    private void SzerverChBox_CheckedChanged(object sender, EventArgs e)
    {
      LokalisChBox.Checked = !SzerverChBox.Checked;
      // The create button is shown or hidden, not just enabled, with the server option.
      SzerverConStringTextBox.Enabled = SzerverDBNevTextBox.Enabled = SzerverFelhnevTextBox.Enabled = SzerverJelszoTextBox.Enabled
        = SzerverKapcsolodasButton.Enabled = UjDBLetrehozButton.Visible = SzerverChBox.Checked;
    }

    /// <summary>There is no database file: the local database is served by PostgreSQL on this machine.</summary>
    private void TallozButton_Click(object sender, EventArgs e)
    {
      MsgBox.Informacio("A lokális adatbázist ezen a gépen a PostgreSQL adatbázis-kiszolgáló tárolja (a program konfigurációs állományának PellaLorBerEntities kapcsolata), adatbázis állományt nem kell megadni.", "Lokális adatbázis");
    }

    /// <summary>
    /// The three browse buttons only show the local-database message.
    /// </summary>
    private void KapcsProjButton_Click(object sender, EventArgs e) { TallozButton_Click(sender, e); }
    private void KapProgDatabutton_Click(object sender, EventArgs e) { TallozButton_Click(sender, e); }
    private void KapDesktopbutton_Click(object sender, EventArgs e) { TallozButton_Click(sender, e); }

    /// <summary>Az adatbázis létrehozó szkriptje (PostgreSQL), a program adatmodelljéből.</summary>
    private void CESemaButton_Click(object sender, EventArgs e)
    {
      saveFileDialog.Filter = "SQL szkript (*.sql)|*.sql";
      saveFileDialog.FileName = "PellaLorBer.sql";
      if (saveFileDialog.ShowDialog() != DialogResult.OK)
        return;
      try
      {
        // The script comes from ModelMetadata.Ddl for the model name and is written with
        // Encoding.UTF8, which puts a byte order mark first; write failures land in the catch.
        File.WriteAllText(saveFileDialog.FileName, ModelMetadata.Ddl("PellaLorBerModel"), Encoding.UTF8);
        MsgBox.Informacio("Az adatbázis szkript elkészült.", "Adatbázis szkript");
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MsgBox.Hiba("Nem sikerült az adatbázis szkript létrehozása!", ex);
      }
    }

    private void UjDBLetrehozButton_Click(object sender, EventArgs e)
    {
      LetrehozSQLServerDB letrehozo = new LetrehozSQLServerDB();
      // An empty string means creation may proceed; any other text is the reason shown.
      string hiba = letrehozo.Lehetseges();
      if (hiba != "")
      {
        MsgBox.Hiba(hiba, "Hiba!");
        return;
      }
      if (!letrehozo.Letrehoz())
      {
        MsgBox.Hiba("Nem sikerült létrehozni a szerver adatbázist!", "Hiba!");
        return;
      }
      // The new values go only into the boxes; they change the key, so OK then saves them and
      // reconnects.
      SzerverConStringTextBox.Text = letrehozo.UjSQLServerConnectionString;
      SzerverDBNevTextBox.Text = letrehozo.UjSQLServerDBNev;
      SzerverFelhnevTextBox.Text = letrehozo.UjSQLServerUserNev;
      SzerverJelszoTextBox.Text = letrehozo.UjSQLServerJelszo;
      MsgBox.Informacio("A szerver adatbázis elkészült, az Alkalmaz gombbal erre kapcsolódik a program.", "Adatbázis");
    }

    private void TuzfalButton_Click(object sender, EventArgs e)
    {
      try
      {
        // Adds an inbound allow rule for this executable, named after the product, with no shell
        // and no window. Without administrator rights netsh ends with a non-zero exit code, which
        // is shown as an error.
        using (Process netsh = Process.Start(new ProcessStartInfo("netsh", String.Format("advfirewall firewall add rule name=\"{0}\" dir=in action=allow program=\"{1}\" enable=yes",
          Application.ProductName, Application.ExecutablePath)) { UseShellExecute = false, CreateNoWindow = true }))
        {
          // Waiting is needed before ExitCode can be read.
          netsh.WaitForExit();
          if (netsh.ExitCode == 0)
            MsgBox.Informacio("A program felkerült a tűzfal kivételei közé.", "Tűzfal");
          else
            MsgBox.Hiba("Nem sikerült a programot a tűzfalhoz adni, indítsa el a programot rendszergazdaként!", "Hiba!");
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MsgBox.Hiba("Nem sikerült a programot a tűzfalhoz adni!", ex);
      }
    }

    private void TelepitesiUtmButton_Click(object sender, EventArgs e)
    {
      MsgBox.Informacio("Hálózatos használatnál az adatbázist a szerver gépen futó PostgreSQL adatbázis-kiszolgáló tárolja.\n"
        + "1. Az SQL szerver elérése: a szerver gép neve vagy IP címe.\n2. Az adatbázis neve, a belépéshez a felhasználó neve és jelszava.\n"
        + "3. A Kapcsolódás gombbal ellenőrizze, hogy az adatbázis válaszol-e, majd az Alkalmaz gombbal rögzítse a beállításokat.", "Telepítési útmutató");
    }

    #endregion

    #region Általános

    private void checkUpdatesCooseBox_TextChanged(object sender, EventArgs e)
    {
      Settings.Default.CheckUpdates = checkUpdatesCooseBox.Text == "I";
      // Automatic updates can only be switched while update checking is on.
      autoUpdatesCooseBox.Enabled = Settings.Default.CheckUpdates;
    }

    private void autoUpdatesCooseBox_TextChanged(object sender, EventArgs e) { Settings.Default.AutoUpdates = autoUpdatesCooseBox.Text == "I"; }
    private void showChangesCooseBox_TextChanged(object sender, EventArgs e) { Settings.Default.ShowChanges = showChangesCooseBox.Text == "I"; }
    private void topMostCooseBox_TextChanged(object sender, EventArgs e) { Settings.Default.TopMost = topMostCooseBox.Text == "I"; }

    private void enableAnimationCooseBox_TextChanged(object sender, EventArgs e)
    {
      Settings.Default.EnableAnimation = enableAnimationCooseBox.Text == "I";
      animacioSebCalcBox.Enabled = Settings.Default.EnableAnimation;
    }

    private void animacioSebCalcBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Only the upper bound is checked. A valid value is stored at once, truncated by the cast,
      // so 250.7 becomes 250. An invalid one keeps the previous setting and leaves the error,
      // which OK refuses.
      bool jo = animacioSebCalcBox.ValueDecimal <= 1000;
      errorProviderAll.SetError(animacioSebCalcBox, jo ? "" : "Legfeljebb 1000 milliszekundum adható meg!");
      if (jo)
        Settings.Default.AnimacioSebesseg = (int)animacioSebCalcBox.ValueDecimal;
    }

    private void maximizeStartCooseBox_TextChanged(object sender, EventArgs e) { Settings.Default.MaximizeStart = maximizeStartCooseBox.Text == "I"; }

    private void ANYKTallozButton_Click(object sender, EventArgs e)
    {
      folderBrowserDialog.SelectedPath = ANYKPathTextBox.Text;
      if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
        return;
      ANYKPathTextBox.Text = folderBrowserDialog.SelectedPath;
      // Setting Text in code raises no Validated event, so validation is triggered here for the
      // browsed path.
      ValidateControl(ANYKPathTextBox);
    }

    private void ANYKPathTextBox_Validated(object sender, EventArgs e)
    {
      // An empty path is allowed; a folder that does not exist sets the error that OK blocks on.
      errorProviderAll.SetError(ANYKPathTextBox, ANYKPathTextBox.Text.Trim() == "" || Directory.Exists(ANYKPathTextBox.Text.Trim()) ? "" : "A megadott könyvtár nem létezik!");
    }

    private void LogochBox_CheckedChanged(object sender, EventArgs e)
    {
      // The use flag is stored at once, but LogoHelye only on OK.
      Settings.Default.LogoHasznalat = LogochBox.Checked;
      LogoTextBox.Enabled = LogoTallozButton.Enabled = LogochBox.Checked;
    }

    private void LogoTallozButton_Click(object sender, EventArgs e)
    {
      if (LogoFolderBrowserDialog.ShowDialog() != DialogResult.OK)
        return;
      LogoTextBox.Text = LogoFolderBrowserDialog.SelectedPath;
    }

    private void FrissitesTallozButton_Click(object sender, EventArgs e)
    {
      if (openFileDialogFrissit.ShowDialog() == DialogResult.OK)
        FrissitésTextBox.Text = openFileDialogFrissit.FileName;
    }

    /// <summary>There is no update installer in this version (Frissites reaches no server either).</summary>
    private void FrissitButton_Click(object sender, EventArgs e)
    {
      // Only the file's existence is checked before the message.
      if (!File.Exists(FrissitésTextBox.Text.Trim()))
        MsgBox.Hiba("A megadott frissítés állomány nem található!", "Hiba!");
      else
        MsgBox.Figyelmeztetes("Letöltött frissítés telepítése ebben a változatban nem lehetséges.", "Frissítés");
    }

    #endregion

    #region Megjelenés

    /// <summary>
    /// A téma színeit állítja be (Settings); a Véletlenszerű és az Egyéni témának nincsenek saját színei.
    /// </summary>
    public static void Temak(string tema)
    {
      Color[] szinek;
      // Unknown themes return without touching Settings, so "Véletlenszerű" and "Egyéni" keep the
      // current colours.
      if (!temaSzinek.TryGetValue(tema, out szinek))
        return;
      for (int i = 0; i < szinNevek.Length; i++)
        Settings.Default[szinNevek[i]] = szinek[i];
    }

    /// <summary>A minta a beállított színekkel és stílussal.</summary>
    void MintaFrissites()
    {
      Settings s = Settings.Default;
      nagyGroupMintaBox.GradientStartColor = s.AblakElsoSzin;
      nagyGroupMintaBox.GradientEndColor = s.AblakMasodSzin;
      cimsorMintaLabel.ForeColor = csoportbanMintaLabel.ForeColor = s.FeliratBetuSzin;
      textMintaBox.ForeColor = s.SzovegdobozBetuSzin;
      // A Font built from the existing one changes only the style.
      textMintaBox.Font = new Font(textMintaBox.Font, s.BoldFont ? FontStyle.Bold : FontStyle.Regular);
      Minta1TabPage.BackColor = Minta2TabPage.BackColor = s.LapokSzin;
      menuMintaTreeView.BackColor = s.MenuHatterSzin;
      menuCimsorMintaLabel.ForeColor = s.MenuCimsorBetuSzin;
      nagyGroupMintaBox.ModernStyle = csoportfejlecMintaGroupBox.ModernStyle = s.ModernTema;
      // Invalidate(true) repaints the child controls too, so the new gradient and colours show at
      // once.
      nagyGroupMintaBox.Invalidate(true);
    }

    /// <summary>Egy szín kiválasztása; a kézzel állított színek az Egyéni témát adják.</summary>
    void SzinValasztas(string nev)
    {
      colorDialog.Color = (Color)Settings.Default[nev];
      if (colorDialog.ShowDialog() != DialogResult.OK)
        return;
      Settings.Default[nev] = colorDialog.Color;
      // Any manual colour makes the theme "Egyéni", so that choosing a named theme afterwards
      // differs from Settings.Theme and is applied.
      Settings.Default.Theme = "Egyéni";
      temakListaUserControl.KivalasztottElem = "Egyéni";
      MintaFrissites();
    }

    private void ablakElsoSzinButton_Click(object sender, EventArgs e) { SzinValasztas("AblakElsoSzin"); }
    private void ablakMasodSzinButton_Click(object sender, EventArgs e) { SzinValasztas("AblakMasodSzin"); }
    private void feliratBetuSzineButton_Click(object sender, EventArgs e) { SzinValasztas("FeliratBetuSzin"); }
    private void szovegdobozBetuSzineButton_Click(object sender, EventArgs e) { SzinValasztas("SzovegdobozBetuSzin"); }
    private void lapokSzineButton_Click(object sender, EventArgs e) { SzinValasztas("LapokSzin"); }
    private void menuHatterSzineButton_Click(object sender, EventArgs e) { SzinValasztas("MenuHatterSzin"); }
    private void menuCimsorBetuSzineButton_Click(object sender, EventArgs e) { SzinValasztas("MenuCimsorBetuSzin"); }

    private void temakListaUserControl_Validated(object sender, EventArgs e)
    {
      // Nothing happens on an empty selection or the current theme. For example, with "Kék" stored
      // and one colour changed by hand, the theme is "Egyéni", and picking "Kék" again resets all
      // seven colours.
      if (temakListaUserControl.KivalasztottElem == "" || temakListaUserControl.KivalasztottElem == Settings.Default.Theme)
        return;
      Settings.Default.Theme = temakListaUserControl.KivalasztottElem;
      Temak(Settings.Default.Theme);
      MintaFrissites();
    }

    private void modernTemaChBox_TextChanged(object sender, EventArgs e)
    {
      Settings.Default.ModernTema = modernTemaChBox.Text == "I";
      MintaFrissites();
    }

    private void BoldFontcooseBox_TextChanged(object sender, EventArgs e)
    {
      Settings.Default.BoldFont = BoldFontcooseBox.Text == "I";
      MintaFrissites();
    }

    /// <summary>
    /// This box counts as checked only with "X".
    /// </summary>
    private void PgDnChBox_TextChanged(object sender, EventArgs e) { Settings.Default.PgDnVegereVisz = PgDnChBox.Text == "X"; }

    private void GrafikonokMegjeleniteseChBox_TextChanged(object sender, EventArgs e)
    {
      Settings.Default.LatszanakGrafikonok = GrafikonokMegjeleniteseChBox.Text == "I";
      // Disabling the lists keeps their stored choices.
      Grafikon1Lista.Enabled = Grafikon2Lista.Enabled = Settings.Default.LatszanakGrafikonok;
    }

    private void GrafikonLista_Validated(object sender, EventArgs e)
    {
      // Either list's Validated stores both choices.
      Settings.Default.Grafikon1 = Grafikon1Lista.KivalasztottAzon;
      Settings.Default.Grafikon2 = Grafikon2Lista.KivalasztottAzon;
    }

    #endregion

    #region Licensz

    /// <summary>Az érvényes licenszek; demo programnál a DEMO sor is.</summary>
    void LicenszekBetoltese()
    {
      LicenszGridView.Rows.Clear();
      foreach (Tulajdonos.RegisztraciosAdat l in Globalis.Tulajdonos.Licenszek(true))
        LicenszGridView.Rows[LicenszGridView.Rows.Add(l.Cegnev, l.Adoszam, l.Egyceges ? "egycéges" : "többcéges", l.LokalisAdatbazis ? "lokális" : "hálózatos")].Tag = l.Sorszam;
      Tulajdonos t = Globalis.Tulajdonos;
      if (t.Demo)
        LicenszGridView.Rows.Add(t.Nev, "", t.ProgramTipusa, t.LokalisAdatbazis ? "lokális" : "hálózatos");
    }

    /// <summary>A kiválasztott licensz sorszáma; a DEMO sornál null.</summary>
    int? KivalasztottLicensz()
    {
      // The "as int?" cast gives null for the demo row's missing Tag, as it does when no row is
      // current.
      return LicenszGridView.CurrentRow == null ? null : LicenszGridView.CurrentRow.Tag as int?;
    }

    /// <summary>
    /// A forgalmazótól kapott regisztrációs kód rögzítése a sorszam-adik licensz helyére. Csak a Tulajdonos
    /// ellenőrzésén átment kód kerül mentésre; enélkül a program DEMO marad.
    /// </summary>
    void LicenszRogzites(int sorszam)
    {
      string kod = Bekeres("Regisztrációs kód", "Adja meg a forgalmazótól kapott regisztrációs kódot:");
      // Both cancelling and an empty entry give "" from Bekeres and stop here.
      if (kod == "")
        return;
      Tulajdonos.RegisztraciosAdat adat;
      if (!Globalis.Tulajdonos.Authorizal(kod, out adat, true))
      {
        MsgBox.Hiba("A regisztrációs kód nem megfelelő, a program DEMO módban marad!", "Hiba!");
        return;
      }
      // If saving fails, the method ends without reloading the grid.
      if (!Globalis.Tulajdonos.RegisztraciosFileMentese(kod, sorszam))
        return;
      // Only when the stored slot is the one in use is authorisation redone, so the running
      // program switches to the new code at once.
      if (sorszam == Globalis.LicenszSorszam)
        Globalis.Tulajdonos.Authorizal(sorszam);
      LicenszekBetoltese();
    }

    static string Bekeres(string cim, string szoveg)
    {
      // The dialog is built in code and returns the trimmed text on OK and "" otherwise, so
      // callers cannot tell a cancel from an empty entry.
      using (Form f = new Form { Text = cim, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
        ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(520, 100) })
      {
        TextBox box = new TextBox { Location = new Point(10, 35), Width = 500 };
        Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(330, 65), Width = 85 };
        Button megse = new Button { Text = "Mégse", DialogResult = DialogResult.Cancel, Location = new Point(425, 65), Width = 85 };
        f.Controls.AddRange(new Control[] { new Label { Text = szoveg, Location = new Point(10, 10), AutoSize = true }, box, ok, megse });
        // Enter presses OK and Esc presses Mégse.
        f.AcceptButton = ok;
        f.CancelButton = megse;
        return f.ShowDialog() == DialogResult.OK ? box.Text.Trim() : "";
      }
    }

    private void UjLicenszButton_Click(object sender, EventArgs e)
    {
      int sorszam = 1;
      // Takes the first slot with no registration file. With files for 1 and 2 the new licence
      // goes to 3, and with only 2 present slot 1 is reused.
      while (Globalis.Tulajdonos.RegisztraciosFileBetoltese(sorszam, false) != null)
        sorszam++;
      LicenszRogzites(sorszam);
    }

    /// <summary>
    /// With the demo row or no row selected, the licence in use is replaced.
    /// </summary>
    private void LicenszCsereButton_Click(object sender, EventArgs e) { LicenszRogzites(KivalasztottLicensz() ?? Globalis.LicenszSorszam); }

    private void TorolButton_Click(object sender, EventArgs e)
    {
      int? sorszam = KivalasztottLicensz();
      if (sorszam == null)
        MsgBox.Figyelmeztetes("Nincs kiválasztva törölhető licensz!", "Figyelem!");
      else if (MsgBox.Kerdes("Biztosan törli a kiválasztott licenszt?", "Törlés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
      {
        // Reached only for a real row, since the demo row has no number.
        Globalis.Tulajdonos.LicenszTorles(sorszam.Value);
        LicenszekBetoltese();
      }
    }

    #endregion

    #region Levélküldés

    private void SMTPszolgaltatoListaButton_Click(object sender, EventArgs e)
    {
      if (SMTPSzolgaltatoLista.KivalasztottAzon == "")
        return;
      SMTPSrvNevTextBox.Text = SMTPSzolgaltatoLista.KivalasztottAzon;
      // All listed providers are set to port 587 with SSL; login and password are left for the
      // user.
      SMTPPortCalcBox.ValueDecimal = 587;
      SMTPSSLChBox.Text = "I";
    }

    /// <summary>Teszt levél a feladó saját címére a képernyőn megadott beállításokkal; a hibát kiírja.</summary>
    private void SMTPTesztEmailButton_Click(object sender, EventArgs e)
    {
      try
      {
        string cim = SMTPFeladoCimTextBox.Text.Trim();
        string alairas = EMailFleladoalairasLista.KivalasztottAzon == "T" ? Globalis.Tulajdonos.Nev : Globalis.Felhasznalo.Nev;
        // Sender and recipient are the same address, and the screen values are used without
        // saving. The timeout is 30000 milliseconds, 30 seconds.
        using (MailMessage level = new MailMessage(cim, cim, "Teszt levél", "A bérprogram levélküldő beállításai megfelelőek.\n\n" + alairas))
        using (SmtpClient kliens = new SmtpClient(SMTPSrvNevTextBox.Text.Trim(), (int)SMTPPortCalcBox.ValueDecimal) { EnableSsl = SMTPSSLChBox.Text == "I", Timeout = 30000 })
        {
          // Credentials are sent only when a login is given; the password is not trimmed.
          if (SMTPLoginTextBox.Text.Trim() != "")
            kliens.Credentials = new NetworkCredential(SMTPLoginTextBox.Text.Trim(), SMTPPwdTextBox.Text);
          kliens.Send(level);
        }
        MsgBox.Informacio("A teszt levél elküldve a " + cim + " címre.", "Teszt levél");
      }
      catch (Exception ex)
      {
        log.Error("Teszt levél", ex);
        MsgBox.Hiba("Nem sikerült elküldeni a teszt levelet!", ex);
      }
    }

    #endregion

    #region Automatikus mentés

    /// <summary>Melyik gép végzi az automatikus mentést, és mi lett az utolsó mentés eredménye (közös paraméterek).</summary>
    void MentesAdatokBetoltese()
    {
      try
      {
        string gep = KozosParameter.Lekerdez("AutoMentesPCNev", false);
        string utolso = KozosParameter.Lekerdez("AutoMentesUtolsoMentes", false);
        // The backup counts as active only when the shared parameter names exactly this machine.
        bool aktiv = gep == Environment.MachineName;
        mentesAktivLabel.Text = aktiv ? "AKTÍV" : "NEM AKTÍV";
        mentesAktivLabel.ForeColor = aktiv ? Color.Green : Color.Red;
        // A null or empty value is treated the same as AUTOMENTES_NINCS.
        bool nincs = gep.NullOrEmpty() || gep == AUTOMENTES_NINCS;
        MentesAdatokLabel.Text = nincs ? "Egyik gépen sincs beállítva automatikus mentés." : "Az automatikus mentést végző gép: " + gep;
        // Checked in order: no machine gives an empty log, then the error and version codes, then
        // an empty value, and any other text is shown as the last backup's result.
        mentesLogBox.Text = nincs ? "" : utolso == AUTOMENTES_UTOLSO_EREDMENY_HIBA ? "Az utolsó automatikus mentés hibával leállt."
          : utolso == AUTOMENTES_UTOLSO_EREDMENY_DBVER ? "Az utolsó automatikus mentés leállt, mert a mentő gépen régi a program verziója."
          : utolso.NullOrEmpty() ? "Még nem volt automatikus mentés." : "Az utolsó automatikus mentés: " + utolso;
      }
      catch (Exception ex)
      {
        // If the read fails, only the second label changes; the others keep their previous text.
        log.Error(ex);
        MentesAdatokLabel.Text = "Az adatbázis nem érhető el.";
      }
    }

    private void MentesTallozButton_Click(object sender, EventArgs e)
    {
      mentesFolderBrowserDialog.SelectedPath = mentesHelyTextBox.Text;
      if (mentesFolderBrowserDialog.ShowDialog() != DialogResult.OK)
        return;
      mentesHelyTextBox.Text = mentesFolderBrowserDialog.SelectedPath;
      ValidateControl(mentesHelyTextBox);
    }

    private void mentesHelyTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Unlike the ANYK folder, an empty path is an error here, because Directory.Exists is false
      // for it.
      errorProviderAll.SetError(mentesHelyTextBox, Directory.Exists(mentesHelyTextBox.Text.Trim()) ? "" : "A megadott könyvtár nem létezik!");
    }

    private void mentesKezdetTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      TimeSpan ido;
      // Blanks of the mask become zeros before parsing, so " 7:30" reads as 07:30 and an empty "
      // :  " as 00:00; "25:00" fails because hh allows at most 23.
      errorProviderAll.SetError(mentesKezdetTextBox, TimeSpan.TryParseExact(mentesKezdetTextBox.Text.Replace(' ', '0'), "hh\\:mm", null, out ido) ? "" : "Hibás időpont!");
    }

    private void MentesPwdTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      errorProviderAll.SetError(MentesPwdTextBox, MentesPwdTextBox.Text == "" ? "A jelszó megadása kötelező!" : "");
    }

    /// <summary>
    /// The timer would be a Windows Task Scheduler task; the scheduler is not on these machines (and
    /// constructing its TaskService kills the process under Mono), so after the checks the user is told so.
    /// </summary>
    private void mentesBeallitButton_Click(object sender, EventArgs e)
    {
      // Validation runs on the group's controls first, so the error check below sees current
      // errors.
      ValidateChildren(mentesGroupBox);
      Control hibas;
      // A false result is the failing case here, with hibas the control to focus.
      if (!VaneHiba(mentesGroupBox, errorProviderAll, out hibas))
      {
        HibasKontrolKezeles(hibas);
        return;
      }
      // At least one of the seven day boxes must hold "X".
      if (!new[] { MentesChBox1, MentesChBox2, MentesChBox3, MentesChBox4, MentesChBox5, MentesChBox6, MentesChBox7 }.Any(c => c.Text == "X"))
      {
        MsgBox.Hiba("Legalább egy napot ki kell választani!", "Hiba!");
        return;
      }
      // Even when every check passes, the method only reports that no timer can be stored; nothing
      // is saved.
      MsgBox.Hiba("Az időzítő nem rögzíthető: a Windows Feladatütemező ezen a gépen nem érhető el.", "Automatikus mentés");
    }

    /// <summary>Nincs Feladatütemező, így időzítő sem; ha a közös paraméter ezt a gépet nevezi meg, törli.</summary>
    private void mentesTorlesButton_Click(object sender, EventArgs e)
    {
      try
      {
        // The parameter is cleared only when it names this machine, so another machine's backup
        // setting stays.
        KozosParameter gep = DB.PellaLorBer.KozosParameter.FirstOrDefault(k => k.Nev == "AutoMentesPCNev");
        if (gep != null && gep.Ertek == Environment.MachineName)
        {
          gep.Ertek = AUTOMENTES_NINCS;
          DB.SaveDB();
        }
        MsgBox.Informacio("Ezen a gépen nincs automatikus mentés időzítő (a Windows Feladatütemező nem érhető el).", "Automatikus mentés");
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MsgBox.Hiba("Nem sikerült az automatikus mentés törlése!", ex);
      }
      // Runs after success or failure, so the tab shows the stored state either way.
      MentesAdatokBetoltese();
    }

    #endregion

    #region SQL

    /// <summary>Az SQL utasítás futtatása a kiválasztott adatbázison (csak rendszergazdának); az eredmény sorai tabulátorral tagolva.</summary>
    private void SQLFuttatButton_Click(object sender, EventArgs e)
    {
      // The rights check comes before any connection is made.
      if (!Globalis.Felhasznalo.Admin())
      {
        MsgBox.Hiba("SQL utasítást csak rendszergazda futtathat!", "Hiba!");
        return;
      }
      StringBuilder eredmeny = new StringBuilder();
      try
      {
        // Runs on the connection built from the current screen fields, not on the program's
        // database context.
        using (NpgsqlConnection kapcsolat = new NpgsqlConnection(KapcsolatString()))
        {
          kapcsolat.Open();
          // The text runs as written and may hold several statements; NextResult steps through
          // their results.
          using (NpgsqlDataReader olvaso = new NpgsqlCommand(SQLTextBox.Text, kapcsolat).ExecuteReader())
          {
            do
            {
              // Results without columns, such as from an UPDATE, get no header; continue in a
              // do-while jumps to the condition, so NextResult still runs.
              if (olvaso.FieldCount == 0)
                continue;
              eredmeny.AppendLine(String.Join("\t", Enumerable.Range(0, olvaso.FieldCount).Select(olvaso.GetName)));
              while (olvaso.Read())
                eredmeny.AppendLine(String.Join("\t", Enumerable.Range(0, olvaso.FieldCount).Select(i => Convert.ToString(olvaso.GetValue(i)))));
            } while (olvaso.NextResult());
            // A negative count adds only an empty line.
            eredmeny.AppendLine(olvaso.RecordsAffected >= 0 ? olvaso.RecordsAffected + " sor módosult." : "");
          }
        }
      }
      catch (Exception ex)
      {
        // Output gathered before the failure stays, followed by the error text.
        eredmeny.AppendLine("Hiba: " + ex.Message);
      }
      SQLErdemenyTextBox.Text = eredmeny.ToString();
    }

    #endregion

    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The licence and backup tabs reload every time they are selected, so they show data changed
      // since the form opened.
      if (tabControl.SelectedTab == LicenszTabPage)
        LicenszekBetoltese();
      else if (tabControl.SelectedTab == MentesTabPage)
        MentesAdatokBetoltese();
    }

    /// <summary>A gombok feliratában zárójelben álló betű a gombot nyomja meg (szövegmezőben Alt-tal).</summary>
    private void BeallitasokForm_KeyDown(object sender, KeyEventArgs e)
    {
      // Ctrl combinations are ignored, and inside a text-like control only Alt combinations count,
      // so typing letters clicks nothing.
      if (e.Control || !e.Alt && EzTextBoxJellegu(ActiveControl))
        return;
      // For example, the S key gives "(S)", matching a caption that ends in "(S)".
      string jel = "(" + e.KeyCode + ")";
      // The first visible, enabled match in the depth-first order of Gombok wins.
      Button gomb = Gombok(this).FirstOrDefault(b => b.Visible && b.Enabled && b.Text.EndsWith(jel));
      if (gomb == null)
        return;
      gomb.PerformClick();
      // SuppressKeyPress also keeps the character from being typed into the focused control.
      e.Handled = e.SuppressKeyPress = true;
    }

    /// <summary>
    /// Walks the control tree depth-first, yielding each button before the controls nested inside
    /// it.
    /// </summary>
    static IEnumerable<Button> Gombok(Control szulo)
    {
      foreach (Control c in szulo.Controls)
      {
        if (c is Button)
          yield return (Button)c;
        foreach (Button b in Gombok(c))
          yield return b;
      }
    }

    private void OKButton_Click(object sender, EventArgs e)
    {
      // Only these are checked outside the backup tab (OsForm.VaneHiba would also ask the error of the
      // nested tab pages, which Mono's ErrorProvider cannot take).
      Control hibas = new Control[] { ANYKPathTextBox, ElozoEviIniFileTextBox, animacioSebCalcBox }.FirstOrDefault(c => errorProviderAll.GetError(c) != "");
      // Only errors already set count, so a control that was never validated does not block OK.
      if (hibas != null)
      {
        HibasKontrolKezeles(hibas);
        return;
      }
      KozoasApplikaciosAdatok kad = Globalis.kozoasApplikaciosAdatok;
      // The values are copied trimmed, except the passwords.
      kad.LokalisHasznalat = LokalisChBox.Checked;
      kad.SQLServerConnectionString = SzerverConStringTextBox.Text.Trim();
      kad.SQLServerDBNev = SzerverDBNevTextBox.Text.Trim();
      kad.SQLServerUserNev = SzerverFelhnevTextBox.Text.Trim();
      kad.SQLServerJelszo = SzerverJelszoTextBox.Text;
      kad.ElozoEviINIFile = ElozoEviIniFileTextBox.Text.Trim();
      kad.ANYKHelye = ANYKPathTextBox.Text.Trim();
      Settings s = Settings.Default;
      s.LogoHelye = LogoTextBox.Text.Trim();
      s.SMTPSrvNev = SMTPSrvNevTextBox.Text.Trim();
      s.SMTPPort = (int)SMTPPortCalcBox.ValueDecimal;
      s.SMTPSSL = SMTPSSLChBox.Text == "I";
      s.SMTPFeladoCim = SMTPFeladoCimTextBox.Text.Trim();
      s.SMTPLogin = SMTPLoginTextBox.Text.Trim();
      s.SMTPPwd = SMTPPwdTextBox.Text;
      s.EMailMasolat = EMailMasolatChBox.Text == "I";
      s.EMailFeladoAlairas = EMailFleladoalairasLista.KivalasztottAzon;
      try
      {
        // The shared data is saved before Settings; if it fails, Settings are not saved either and
        // the form stays open.
        kad.AdatokMentese();
        s.Save();
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MsgBox.Hiba("Nem sikerült a beállítások mentése!", ex);
        return;
      }
      // Reconnects when the database key changed since loading, or when there is no context or its
      // connection is not open.
      if (dbBeallitasok != DBBeallitasKulcs() || DB.PellaLorBer == null || DB.PellaLorBer.Connection.State != ConnectionState.Open)
      {
        try
        {
          // The shared context is replaced through ref; on failure the settings are already saved
          // but the form stays open.
          DB.AdatbazisContextReset(ref DB.PellaLorBer);
        }
        catch (Exception ex)
        {
          log.Error(ex);
          MsgBox.Hiba("Nem sikerült csatlakozni az adatbázishoz!", ex);
          return;
        }
      }
      if (BeallitasokAlkalmazEvent != null)
        BeallitasokAlkalmazEvent();
      else
        Eltuntet();
    }

    private void MegseButton_Click(object sender, EventArgs e)
    {
      // The appearance choices went into Settings at once; leaving drops them.
      Settings.Default.Reload();
      // Runs after the reload, so a subscriber sees the saved appearance values.
      if (BezarEvent != null)
        BezarEvent();
      else
        Eltuntet();
    }
  }
}
