using System;
using System.Diagnostics;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Ber.Adatbazis;
using Ber.Properties;
using log4net;
using System.Data;

namespace Ber
{
	public partial class FoForm : Form
	{
		/// <summary>
		/// Logger named after the declaring type through reflection; in this class it records
		/// failed login attempts (warning) and the final exit (info).
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// import indításakor, vagy mentés visszatöltésekor false-ra kell állítani!
		/// </summary>
		public bool mindenkeppenBezar { get; set; }
		/// <summary>
		/// Current menu child (main or company menu). EltuntetesAblakMenu sets it to null, and
		/// FormClosing treats a null or hidden menu as "a function window is open" and refuses to
		/// exit.
		/// </summary>
		public MenuForm menuForm;
        /// <summary>
        /// Created only by CegesMenuMegjelenitese and removed only by FoMenuMegjelintese;
        /// EltuntetesAblakMenu leaves it alone, so the graph stays on screen while company-menu
        /// functions open and close.
        /// </summary>
        public GrafikonForm grafikonForm;
        /// <summary>
        /// Kept so UgyfelKivalasztFormMegjelenitese can tell that a picker is already visible and
        /// does not open a second one.
        /// </summary>
        private UgyfelKivalasztForm ugyfelKivalasztForm;
        public string UtolsoMenupontFomenu; //a főmenü legutolsó pontja, spec esetekben kell, hogy a benyomott menüpontot visszatöltsem
        
        /// <summary>
        /// Set in FoForm_Shown, either when there is no database connection or when CheckUpdates is
        /// on. The backgroundWorker handlers forward to it, and FormClosing reads its Kamatok list
        /// under Frissites.syncLock.
        /// </summary>
        private Frissites frissites;

        //belső
		internal Size eredetiMeret { get; set; }
		/// <summary>
		/// Width divided by height of the whole window (border included) at Load; FoForm_ResizeEnd
		/// uses it to restore proportions. With the designer minimum of 1024x728 this is about
		/// 1.4066.
		/// </summary>
		internal double foAblakEredetiArany { get; set; }
		/// <summary>
		/// Client size refreshed at the end of every non-minimized Resize; statusStripMeretezes
		/// divides its height by eredetiMeret's height to get the scale factor.
		/// </summary>
		internal Size mostaniMeret { get; set; }
        /// <summary>
        /// 96 dpi és az aktuális dpi aránya
        /// </summary>
        public double dpiArany { get; private set; }
        /// <summary>
        /// Strip height captured at Load (22 from the designer). It is 0 before Load runs, and
        /// statusStripMeretezes treats 0 as "not initialized yet".
        /// </summary>
        private int statusbarEredetiMagassag; //StatusStrip
        /// <summary>
        /// Strip font size captured at Load; each rescale starts from this value, never from the
        /// current font, so repeated resizes do not compound rounding.
        /// </summary>
        private float statusbarEredetiFontMeret; //StatusStrip

        /// <summary>
        /// Baseline DPI for dpiArany = 96 / DpiX: a 96-DPI screen gives 1.0 and a 120-DPI screen
        /// gives 0.8.
        /// </summary>
        private const float dpiNomal = 96.0f;

		/// <summary>
		/// FoForm_Resize sets it when a maximize is replaced by an aspect-correct normal window,
		/// and clears it when the next maximize restores the last normal size. While it is true,
		/// Move and Resize do not overwrite the saved normal size and position.
		/// </summary>
		private bool MaximizaltKepernyo; //akkor true, ha ki volt maximalizálva, és a nagyítás miatt újra kisebb méretet kell beállítani, a default nem működik
        private Size NemMaximizaltUtolsoMeret; //a méretezéshez kell, mert a maximizáltból nem tudja az eredeti méretet beállítani
        /// <summary>
        /// Updated by FoForm_Move and FoForm_Resize only while the window is in Normal state and
        /// not in the aspect-fitted imitation of maximized.
        /// </summary>
        private Point NemMaximizaltPozicio; //a méretezéshez kell, mert a maximizáltból nem tudja az eredeti méretet beállítani
        /// <summary>
        /// Captured by FoForm_ResizeBegin; FoForm_ResizeEnd compares the final width with it to
        /// work out which dimension the user dragged.
        /// </summary>
        private Size AtmeretezesInduloMeret;

	  //többi
      private OsForm aktualisForm;
	  /// <summary>
	  /// Created lazily on the first info-label change and then reused; it clears the info text 5
	  /// seconds after the last change.
	  /// </summary>
	  private System.Windows.Forms.Timer szovegTorlo;

		/// <summary>
		/// Write-only shortcut for the status message. It writes through Program.foForm rather than
		/// this, so it reaches the application's registered main form. Each assignment fires
		/// infoLabel_TextChanged, which restarts the 5-second clearing timer.
		/// </summary>
		public string InfoSav
		{
			set
			{
                Program.foForm.infoLabel.Text = value;
			}
		}

		/// <summary>
		/// Rebuilds the window caption and the company label on the status strip from the current
		/// company, year and month. Example: with LEZARTHO 3 and AktualisHonapInt 2, both texts get
		/// " -&gt; Zárolt" because 3 &gt;= 2; with month 4 they do not. A null LEZARTHO counts as
		/// 0, so only a month number of 0 or less shows as locked.
		/// </summary>
		public void CaptionEsStatuszSavFrissites()
		{
			// Reads the company row for Globalis.AktualisVAzon. This needs an open PellaLorBer,
			// which is why Load calls this only after checking the connection state.
			VALLAL vallalat = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == Globalis.AktualisVAzon);
            // The demo suffix goes only into the caption; the status label never shows it.
            string demoSzoveg = Globalis.Tulajdonos.Demo ? " DEMO verzió " : "";
			// When no VALLAL row matches the current identifier, the caption shows only the year
			// (plus demo text) and the company label is emptied rather than left holding an
			// earlier company.
			if (vallalat == null)
			{
				this.Text = "Bérszámfejtés " + Globalis.szamfejtesiEv + demoSzoveg;
                this.CegStatusLabel.Text = "";
				return;
			}
			short hoLezaras = vallalat.LEZARTHO ?? 0;
			// Caption layout: year, then the formatted identifier and company name after a
			// separator, then the current month with the optional lock marker, then the demo
			// suffix.
			this.Text = "Bérszámfejtés " + Globalis.szamfejtesiEv
						+ "     »     " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + "  " + vallalat.VNEV
						+ "    | Aktuális hónap: " + Globalis.AktualisHonap + (hoLezaras >= Globalis.AktualisHonapInt ? " -> Zárolt" : "") + demoSzoveg;
            // The status label repeats the month and lock marker and puts the company after them,
            // so the information stays visible when the caption is hidden, for example on a
            // maximized MDI parent.
            this.CegStatusLabel.Text = "Hónap: " + Globalis.AktualisHonap + (hoLezaras >= Globalis.AktualisHonapInt ? " -> Zárolt" : "") + "   |   " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + "  " + vallalat.VNEV;
		}

        /// <summary>
        /// Only builds the designer controls. Size baselines, the DPI ratio and all database work
        /// are left to Load and Shown, when the window handle exists.
        /// </summary>
        public FoForm()
		{
			InitializeComponent();
        }

        /// <summary>
        /// Eltünteti a tooltipeket
        /// </summary>
		private void FoForm_Deactivate(object sender, EventArgs e)
		{
			// When the main window loses focus, tooltips of the active MDI child and the shared
			// ChooseBox tooltip are removed so they do not stay floating over other applications.
			// The is-check also rules out a null ActiveControl.
			if (this.ActiveControl != null && this.ActiveControl is OsForm)
			{
				((OsForm)this.ActiveControl).toolTip.RemoveAll();
			}

			// ChooseBox.toolTip is static and shared, so it is cleared here independently of which
			// child is active.
			if (ChooseBox.toolTip != null)
			{
				ChooseBox.toolTip.RemoveAll();
			}
		}

		private void FoForm_Load(object sender, EventArgs e)
		{
			// Baselines are taken here, before the optional maximize below, so they hold the
			// designer size (client 1008x690) rather than the screen size.
			eredetiMeret = ClientSize;
			// Uses Size (outer window), not ClientSize, because FoForm_ResizeEnd also sets Size.
			foAblakEredetiArany = (double)this.Size.Width / (double)this.Size.Height;
			mostaniMeret = ClientSize;
			statusbarEredetiMagassag = statusStrip.Size.Height;
			statusbarEredetiFontMeret = statusStrip.Font.Size;

			// Seeds the restore values so a maximize on the first Resize already has a normal size
			// and position to go back to.
			NemMaximizaltUtolsoMeret = this.Size;
            NemMaximizaltPozicio = this.Location;

            // A Graphics object is created only to read the horizontal DPI; the using block
            // disposes it right after.
            using (System.Drawing.Graphics graph = this.CreateGraphics())
            {
                // The ratio is below 1 on high-DPI screens; it shrinks the status-strip font
                // because the form uses AutoScaleMode.None.
                dpiArany = (dpiNomal / graph.DpiX);
            }            
            
			// The logo dialog is modal, so the rest of Load waits until it closes.
			LogoForm logoForm = new LogoForm();
			logoForm.ShowDialog();
			// Maximizing here fires FoForm_Resize, which may at once turn the maximize into an
			// aspect-fitted normal window, because eredetiMeret has already been captured.
			if (Settings.Default.MaximizeStart)
				this.WindowState = FormWindowState.Maximized;
            // Shows major and minor only, separated by " . ", e.g. version 3.2.x.x displays as
            // "Verzió: 3 . 2".
            versionStatusLabel.Text = "Verzió: " + Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + " . " + 
                Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString();

            // The caption needs a live connection because CaptionEsStatuszSavFrissites queries
            // VALLAL. Without one, FoForm_Shown handles the missing database and refreshes the
            // caption later.
            if (DB.PellaLorBer != null && DB.PellaLorBer.Connection.State == ConnectionState.Open)
            {
                CaptionEsStatuszSavFrissites();
            }
            
            // For the random theme setting, one of the five fixed theme names is chosen:
            // Random.Next(0, 5) returns 0 to 4, so every entry can be picked.
            if (Settings.Default.Theme == "Véletlenszerű")
            {
                String[] lehetosegek = new[] { "Zöld", "Notesz", "Kék", "Windows", "Fekete-Fehér" };
                var r = new Random();
                BeallitasokForm.Temak(lehetosegek[r.Next(0, lehetosegek.Length)]);
            }

            // Stay-on-top is only ever switched on here; a false setting leaves the designer
            // default.
            if (Settings.Default.TopMost)
                TopMost = true;

            Ber.Segedeszkoz.ANYKHelymeghatarozas();
            // At this point mostaniMeret equals eredetiMeret, so the scale factor is 1 and only
            // DPI applies. Example: a 9 pt font at 120 DPI becomes 9 × 0.8 = 7.2 pt.
            statusStripMeretezes();
		}

		/// <summary>
		/// Runs the startup sequence after the window is visible: database check, login, backup
		/// check, first screen, update check. Each step depends on the earlier one having
		/// succeeded.
		/// </summary>
		private void FoForm_Shown(object sender, EventArgs e)
		{
			// Without an open connection the update check starts anyway, the status bar reports
			// the failure and the settings form is shown modally-like in the MDI area so the user
			// can fix the connection.
			if (DB.PellaLorBer == null || DB.PellaLorBer.Connection.State != ConnectionState.Open)
			{
                // Creating frissites here also makes the CheckUpdates block at the end of this
                // method skip, so the update check is not started twice.
                frissites = new Frissites();
                frissites.Indit();

                InfoSav = "Nem sikerült csatlakozni az adatbázishoz!";
				EltuntetesAblakMenu();
				// FormBeallitas makes it an MDI child and VarAmigKeszenlesz waits for it, after
				// which the connection state is tested again.
				BeallitasokForm beallitasokForm = new BeallitasokForm();
				FormBeallitas(beallitasokForm);
				beallitasokForm.VarAmigKeszenlesz();
				// Left with Kilép and still no database: the start ends here, as after a failed login.
				if (DB.PellaLorBer == null || DB.PellaLorBer.Connection.State != ConnectionState.Open)
				{
					// The closing handler is removed first so that Application.Exit is not stopped
					// by its confirmation prompts and open-window checks.
					this.FormClosing -= FoForm_FormClosing;
					Application.Exit();
					return;
				}
				CaptionEsStatuszSavFrissites();
			}
			// With this false, FoForm_FormClosing runs all of its guards instead of returning at
			// once.
			this.mindenkeppenBezar = false; //import indításakor, vagy mentés visszatöltésekor false-ra kell állítani!

            //a Felhasznalo mindig, minden esetben bent kell, hogy legyen
            Globalis.Felhasznalo = new FelhasznaloKezelo();
			// A fresh FelhasznaloKezelo is created on every start; login is only asked for when it
			// reports that one is needed.
			if (Globalis.Felhasznalo.KellBeleptetes())
			{
				BejelentkezesForm belepForm = new BejelentkezesForm();
				bool sikeresBelepes = false;
				// The same login form is reshown after each failure. A failed attempt is logged
				// with the typed user name, then a two-button box asks to retry or quit; choosing
				// the second button (Kilép) ends the loop with sikeresBelepes still false.
				do
				{
					belepForm.ShowModal();
                    if (Globalis.Felhasznalo.Belepes(belepForm.FelhasznaloNev, belepForm.Jelszo))
                    {
                        sikeresBelepes = true;
                        break;
                    }
                    log.WarnFormat("Rossz belépési kísérlet {0}", belepForm.FelhasznaloNev);
                } while (MsgBox.Show("Nem sikerült a belépés helytelen felhasználó név vagy jelszó miatt!", "Hiba!", MsgButtons.Custom2Buttons, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Újra", "Kilép", "") != MsgBoxDialogResult.CustomButton2);

                // Failed or abandoned login quits exactly like the failed-database path: the
                // closing handler is detached so no exit prompt appears.
                if (!sikeresBelepes)
                {
                    this.FormClosing -= FoForm_FormClosing;
                    Application.Exit();
                    return;
                }
			}

			//automatikus mentés hiba ellenőrzése
			string automentesFutott = KozosParameter.Lekerdez("AutoMentesPCNev", false);
			// When automatic backup is configured, the parameter holds the name of the machine
			// doing it, and that name is put into each warning below.
			if (automentesFutott != BeallitasokForm.AUTOMENTES_NINCS)
			{
				// Result text and date come from the same parameter. The two error results are
				// checked first, so the age warning only appears when the last run did not end
				// with an error.
				string mentesEredmeny = KozosParameter.Lekerdez("AutoMentesUtolsoMentes", false);
				DateTime? mentesDatum = KozosParameter.LekerdezDatum("AutoMentesUtolsoMentes");
				if (mentesEredmeny == BeallitasokForm.AUTOMENTES_UTOLSO_EREDMENY_HIBA)
				{
					MsgBox.Hiba(String.Format("Az utolsó automatikus mentés a {0} nevű gépen HIBÁVAL leállt, ellenőrizze a beállításokat!", automentesFutott), "Hiba!");
				}
				else if (mentesEredmeny == BeallitasokForm.AUTOMENTES_UTOLSO_EREDMENY_DBVER)
				{
					MsgBox.Hiba(String.Format("Az utolsó automatikus mentés a {0} nevű gépen HIBÁVAL leállt, mert az program verziója régi! Frissítse a bérprogramot a {0} nevű gépen!", automentesFutott), "Hiba!");
				}
				else if (mentesDatum != null)
				{
					DateTime mentesDat = (DateTime)mentesDatum;
					// TimeSpan.Days counts whole days only: a backup 6 days 23 hours old gives 6
					// and no warning, one 7 days old gives 7 and a warning. A null date skips the
					// age check entirely.
					if (((TimeSpan)(DateTime.Now - mentesDat)).Days >= 7)
					{
						MsgBox.Hiba(String.Format("Az utolsó automatikus mentés régebbi mint egy hét, ellenőrizze a beállításokat a {0} nevű gépen!", automentesFutott), "Hiba!");
					}
				}
			}

            SpecialisUzenetek.CegfuggetlenUzenetek(); //cégfüggetlen üzenetek helye

            // With ShowChanges the change-list window comes first; its close event then opens the
            // main menu and client picker, so both paths end on the same screen.
            if (Settings.Default.ShowChanges)
				ValtozasokMegjFormMegjelenitese();
			else
                FoMenuEsUgyfelAblakMegjelenitese("");

            // The frissites == null test skips this when the no-database path above already
            // started an update check.
            if (Settings.Default.CheckUpdates && frissites == null)
            {
                frissites = new Frissites();
                frissites.Indit();
            }
        }

		/// <summary>
		/// Decides whether the application may close. The checks run in a fixed order and any of
		/// them can cancel: bypass flags, running animation, open company, open function window,
		/// user confirmation. Only after all pass are settings saved, the worker stopped and rates
		/// written.
		/// </summary>
		private void FoForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Import, backup restore and error paths set these flags to close without any prompt
			// or database write.
			if (this.mindenkeppenBezar || Globalis.HibaMiattKozvetlenulKiLehetLepni)
			{
				return;
			}

			// Closing during a window animation is cancelled silently, without a message.
			if (OsForm.AnimacioFolyamatban)
			{
				e.Cancel = true;
				return;
			}

			// An open company (DB.vallalat not null) blocks exit; the user must leave the company
			// first.
			if (DB.vallalat != null)
			{
				MsgBox.Show("Megnyitott vállalat esetén nem tud kilépni, zárja be előbb!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
				e.Cancel = true;
				return;
			}

			// Function windows replace the menu (EltuntetesAblakMenu nulls menuForm), so a missing
			// or hidden menu means a function is still open.
			if (menuForm == null || !menuForm.Visible)
			{
				MsgBox.Show("Megnyitott funkció esetén nem tud kilépni, zárja be előbb!", "Figyelem!", MsgButtons.OK, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
				e.Cancel = true;
				return;
			}

			// Local use offers a third choice that makes a quick backup before exit. Only the
			// second button cancels. The first and third both go on to exit, even when the folder
			// dialog is cancelled or the backup returns an error.
			if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
			{
				MsgBoxDialogResult dialogResult = MsgBox.Show("Biztos ki szeretne lépni a programból?"
					, "Kilépés"
					, MsgButtons.Custom3Buttons
					, MsgBoxIcon.Question
					, MessageBoxDefaultButton.Button1
					, MsgBoxAnimateStyle.FadeIn
					, "Igen", "Nem", "Gyorsmentéssel");

				if (dialogResult == MsgBoxDialogResult.CustomButton2)
				{
					e.Cancel = true;
					return;
				}
				else if (dialogResult == MsgBoxDialogResult.CustomButton3)
				{
					// The dialog starts at the last used backup folder; a newly chosen folder is
					// written back to the setting, and the Settings.Default.Save call below stores
					// it.
					folderBrowserDialog.SelectedPath = Settings.Default.UtolsoMentesUtvonal;
					if (System.Windows.Forms.DialogResult.OK == folderBrowserDialog.ShowDialog())
					{
						Settings.Default.UtolsoMentesUtvonal = folderBrowserDialog.SelectedPath;
						Mentes mentor = new Mentes(Settings.Default.UtolsoMentesUtvonal);
						// The quick backup runs on the UI thread, so the wait cursor is the only
						// feedback while it works.
						Cursor = Cursors.WaitCursor;
						var mentesHiba = mentor.GyorsMentes();
						Cursor = Cursors.Default;
						// GyorsMentes returns an empty string on success and an error text
						// otherwise; after showing the error, closing still goes ahead.
						if (mentesHiba != "")
						{
							MsgBox.Show(mentesHiba, "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
						}
					}
				}
			}
			else
			{
				// Without local use only Yes/No is offered; No cancels the close.
				MsgBoxDialogResult dialogResult2 = MsgBox.Show("Biztos ki szeretne lépni a programból?", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
				if (dialogResult2 == MsgBoxDialogResult.No)
				{
					e.Cancel = true;
					return;
				}
			}

            // Settings are saved only after the user has confirmed the exit, including any backup
            // folder chosen above.
            Settings.Default.Save();

			// Cancellation is cooperative: CancelAsync only raises a flag, so the loop below waits
			// for the worker to finish.
			if (backgroundWorker.IsBusy)
			{
				backgroundWorker.CancelAsync();
				InfoSav = "Kérem várjon amíg leáll háttérben futó frissítés ellenőrzése folyamat.";
			}
			Stopwatch stw = new Stopwatch();
			stw.Start();
			// Polls every 500 ms for at most 30 seconds, about 60 rounds. DoEvents keeps messages
			// flowing so the worker's completion handler, which runs on the UI thread, can fire
			// and IsBusy can turn false.
			while (backgroundWorker.IsBusy && stw.ElapsedMilliseconds < 30000)
			{
				System.Threading.Thread.Sleep(500);
				Application.DoEvents();
			}

			// Frissites.syncLock is shared with the update code, so Kamatok cannot change while it
			// is copied into the database.
			lock (Frissites.syncLock)
			{
				// Runs only when an update check ran and delivered a rate list; otherwise the
				// stored rates stay untouched.
				if (frissites != null && frissites.Kamatok != null)
				{
					// minden törlése
					foreach (JegybankiAlapKamat kamat in DB.PellaLorBer.JegybankiAlapKamat.ToList())
					{
						// All existing central-bank rate rows are deleted, so the table ends up
						// holding exactly the downloaded list.
						DB.PellaLorBer.DeleteObject(kamat);
					}

					// IDs are renumbered from 1 in list order: three downloaded rates get IDs 1, 2
					// and 3, whatever IDs the deleted rows had.
					int i = 0;
					foreach (var kamat in frissites.Kamatok)
					{
						JegybankiAlapKamat elem = new JegybankiAlapKamat();
						elem.ID = ++i;
						elem.Kamat = kamat.Kamat;
						elem.Datumig = kamat.Datumig;
						DB.PellaLorBer.JegybankiAlapKamat.AddObject(elem);
					}

					// The deletions and insertions are written in a single SaveDB call after the
					// whole list has been staged.
					DB.SaveDB(true, true);
				}
			}

            // Written only when every guard passed; cancelled closes return earlier and log
            // nothing.
            log.Info("Kilepes");
		}

        #region Méretezés

        /// <summary>
        /// Tracks the restore position only in a genuine Normal state; moves of the aspect-fitted
        /// imitation or of a maximized window are ignored.
        /// </summary>
        private void FoForm_Move(object sender, EventArgs e)
		{
            if (!MaximizaltKepernyo && this.WindowState == FormWindowState.Normal)
            {
                NemMaximizaltPozicio = this.Location;
            }
		}

        /// <summary>
        /// Keeps the window in its original proportions. A real maximize that would change the
        /// height-to-width ratio is replaced by a normal window sized to fit the screen, and every
        /// non-minimized resize rescales the status strip.
        /// </summary>
        private void FoForm_Resize(object sender, EventArgs e)
        {
            // Minimized sizes are ignored so neither the restore values nor the status strip are
            // computed from the tiny minimized dimensions.
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }

            if (this.WindowState == FormWindowState.Maximized) //méretezés ha maximalizált
            {
                // Compares client height/width with the original ratio with a tolerance of 0.01.
                // Example: the original 690/1008 ≈ 0.685, a 1920×1030 client gives ≈ 0.536, so the
                // maximize is replaced.
                if (Math.Abs((double)ClientSize.Height / (double)ClientSize.Width - (double)eredetiMeret.Height / (double)eredetiMeret.Width) > 0.01)
                {
                    // A second maximize while the aspect-fitted window is shown restores the last
                    // normal size and position and clears the flag, which acts as a toggle.
                    if (MaximizaltKepernyo)
                    {
                        WindowState = FormWindowState.Normal;
                        this.Size = NemMaximizaltUtolsoMeret;
                        this.Location = NemMaximizaltPozicio;
                        MaximizaltKepernyo = false;
                    }
                    else
                    {
                        // The flag is set before WindowState changes, because that change fires
                        // Resize again and the flag keeps that nested call from overwriting the
                        // saved normal size and position.
                        MaximizaltKepernyo = true;
                        WindowState = FormWindowState.Normal;
                        // Height-limited fit first. Example: on a 1920×1080 screen with an
                        // original 1008×690 client, width = 1080 × 1008 / 690 ≈ 1577.7, which
                        // fits, giving 1577×1080.
                        double width = (double)Screen.FromControl(this).Bounds.Height * eredetiMeret.Width / eredetiMeret.Height;
                        if (width <= Screen.FromControl(this).Bounds.Width)
                        {
                            this.Size = new Size((int)width, Screen.FromControl(this).Bounds.Height);
                        }
                        else
                        {
                            // When the height-based width is wider than the screen, width is
                            // limited instead: a 1280×1024 screen gives height 1280 × 690 / 1008 ≈
                            // 876, i.e. 1280×876.
                            this.Size = new Size(Screen.FromControl(this).Bounds.Width, (int)(((double)Screen.FromControl(this).Bounds.Width * eredetiMeret.Height) / ((double)eredetiMeret.Width)));
                        }
                        // Centres the fitted window on the same screen's full bounds, including
                        // the screen's X/Y offset for secondary monitors.
                        this.Location = new Point(Screen.FromControl(this).Bounds.X + (Screen.FromControl(this).Bounds.Width - this.Width) / 2, Screen.FromControl(this).Bounds.Y + (Screen.FromControl(this).Bounds.Height - this.Height) / 2);
                    }
                }
            }
            else
            {
                // In Normal state outside the imitation, the current size and position become the
                // values that the toggle above later restores.
                if (!MaximizaltKepernyo)
                {
                    NemMaximizaltUtolsoMeret = this.Size;
                    NemMaximizaltPozicio = this.Location;
                }
            }
            //valtozok ujrairasa
            this.mostaniMeret = this.ClientSize;
            // Rescales the status strip to the new client height on every path that reaches here,
            // including the maximize replacements above.
            statusStripMeretezes();
        }

		/// <summary>
		/// Scales the status-strip height and font in proportion to the current client height
		/// compared with the Load baseline. The font also gets the DPI factor. Example: with a
		/// client height of 1042 against 690 the factor is ≈ 1.51, giving a 33 px strip and a 9 ×
		/// 0.8 × 1.51 ≈ 10.9 pt font at 120 DPI.
		/// </summary>
		private void statusStripMeretezes()
		{
			// Returns while any baseline is still 0 (before Load), which avoids a division by zero
			// and a zero-sized font. The sizes are read through Program.foForm, not this.
			if (Program.foForm.eredetiMeret.Height == 0 || this.statusbarEredetiMagassag == 0 || this.dpiArany == 0 || this.statusbarEredetiFontMeret == 0)
			{
				return;
			}

			double aktualisMagassagArany = (double)Program.foForm.mostaniMeret.Height / ((double)Program.foForm.eredetiMeret.Height);
			double ujMagassag = aktualisMagassagArany * this.statusbarEredetiMagassag;
			this.statusStrip.Size = new Size(this.statusStrip.Size.Width, (int)ujMagassag);
			// A new Font is built from the stored original size on every call, so the result
			// depends only on the current height, not on earlier resizes.
			this.statusStrip.Font = new Font(this.statusStrip.Font.FontFamily, (float)(this.statusbarEredetiFontMeret * this.dpiArany * aktualisMagassagArany), this.statusStrip.Font.Style);
		}

        /// <summary>
        /// Records the size at the start of a drag; a plain move also raises ResizeBegin/ResizeEnd.
        /// </summary>
        private void FoForm_ResizeBegin(object sender, EventArgs e)
        {
            this.AtmeretezesInduloMeret = this.Size;
        }

        /// <summary>
        /// Restores the original width/height ratio after a drag. An unchanged width means the
        /// height was dragged (or the window only moved), so width follows height; otherwise height
        /// follows width. Example: ratio 1.4066 and width 1200 give height 853.
        /// </summary>
        private void FoForm_ResizeEnd(object sender, EventArgs e)
        {
            if (this.Size.Width == this.AtmeretezesInduloMeret.Width)
            {
                this.Size = new Size((int)(this.Size.Height * this.foAblakEredetiArany), this.Size.Height);
            }
            else
            {
                this.Size = new Size(this.Size.Width, (int)(this.Size.Width / this.foAblakEredetiArany));
            }         
        }

        #endregion Méretezés

        /// <summary>
        /// Forces an immediate repaint so a new message shows even while the UI thread is busy,
        /// then restarts the countdown so each message gets a full 5 seconds.
        /// </summary>
        private void infoLabel_TextChanged(object sender, EventArgs e)
        {
            statusStrip.Refresh();

            if (szovegTorlo == null)
            {
                // Created once and reused for every later message.
                szovegTorlo = new System.Windows.Forms.Timer();
                szovegTorlo.Interval = 5000;
                szovegTorlo.Tick += new EventHandler(szovegTorlo_Tick);
            }
            // Stop followed by Start resets the countdown of a timer that is already running.
            if (szovegTorlo.Enabled)
            {
                szovegTorlo.Stop();
            }
            szovegTorlo.Start();
        }

        /// <summary>
        /// Setting the text to empty fires TextChanged, which starts the timer again; the Stop
        /// after it cancels that restart so the timer stays idle until the next real message.
        /// </summary>
        private void szovegTorlo_Tick(object sender, EventArgs e)
        {
            this.infoLabel.Text = "";
            szovegTorlo.Stop();
        }

        /// <summary>
        /// Opened by clicking the version label on the status strip; modal.
        /// </summary>
        private void NevjegyMegjelenitese(object sender, EventArgs e)
        {
            NevjegyForm nevjegyForm = new NevjegyForm();
            nevjegyForm.ShowDialog();
        }

        #region FoForm alatti ablakok

        /// <summary>
        /// Only clears the current function window and the menu; it opens nothing.
        /// </summary>
        private void bejelentkezes_Click(object sender, System.EventArgs e)
        {
           
            EltuntetesAblakMenu();
            
        }

        /// <summary>
        /// Opens a function window: it is centred in the client area from its own size, made an MDI
        /// child and stored in aktualisForm, so the next EltuntetesAblakMenu or EltuntetAblak hides
        /// it. The location is set before MdiParent, so it is taken relative to the MDI client
        /// area.
        /// </summary>
        private void FormBeallitas(OsForm form)
        {
            form.Location = new Point((this.ClientRectangle.Width - form.Width) / 2, (this.ClientRectangle.Height - form.Height) / 2);
            form.MdiParent = this;

            aktualisForm = form;
            aktualisForm.Show(false);
        }

        /// <summary>
        /// Hides only the current child and keeps the menu; used as the client picker's close
        /// handler so closing the picker leaves the main menu in place.
        /// </summary>
        private void EltuntetAblak()
        {
            if (this.aktualisForm != null)
            {
                this.aktualisForm.Eltuntet();
                this.aktualisForm = null;
            }
        }

        /// <summary>
        /// Hides the current child and the menu, then nulls both references. Every show method
        /// calls this first, so only one function window exists at a time; grafikonForm is not
        /// touched.
        /// </summary>
        public void EltuntetesAblakMenu()
        {
            if (this.aktualisForm != null)
            {
                this.aktualisForm.Eltuntet();
                this.aktualisForm = null;
            }
            if (this.menuForm != null)
            {
                this.menuForm.Eltuntet();
                this.menuForm = null;
            }
        }

        /// <summary>
        /// Returns to the main menu: removes the graph window, clears the error-exit flag, hides
        /// everything, calls DB.AktualisVallalatBeallitasa with an empty identifier, builds a new
        /// main menu and refreshes the caption before showing it.
        /// </summary>
        private void FoMenuMegjelintese()
        {
            if (grafikonForm != null) //grafikon eltűntetése
            {
                grafikonForm.Eltuntet();
                grafikonForm = null;
            }

            Globalis.HibaMiattKozvetlenulKiLehetLepni = false; //nem szükséges lenullázni máshová is, de az egyértelmű, hogy ha a főmenü újra jön, akkor biztosan nincs hiba
            EltuntetesAblakMenu();
            Adatbazis.DB.AktualisVallalatBeallitasa("");
            menuForm = new MenuForm(MenuForm.MenuTipus.FoMenu);
            // Each new MenuForm instance needs its own KeyDown subscription so that Enter on a
            // tree node reaches MenuKivalasztas.
            menuForm.menuTreeView.KeyDown += new KeyEventHandler(this.menuTreeView_KeyDown);
            menuForm.MdiParent = this;
            // Refreshed after the company selection above and before the menu appears, so the
            // caption matches the main-menu state.
            CaptionEsStatuszSavFrissites();
            menuForm.Show(false);
        }

        /// <summary>
        /// Shows the main menu and then the client picker, passing VAzon so the picker can start at
        /// that identifier (empty for none). Used as the close handler of several main-menu
        /// functions.
        /// </summary>
        private void FoMenuEsUgyfelAblakMegjelenitese(string VAzon = "")
        {
            Globalis.HibaMiattKozvetlenulKiLehetLepni = false;
            EltuntetesAblakMenu();
            if (menuForm != null)
            {
                menuForm.Close();
            }
            FoMenuMegjelintese();
            UgyfelKivalasztFormMegjelenitese(VAzon);
        }

        /// <summary>
        /// Belépéskor hívott methodja, előbb ellenőrzöm, hogy van-e emlékeztető, ha nincs, akkor belépek a cégbe
        /// </summary>
        private void CegesMenuMegjeleniteseBelepes()
        {
            // Clears the company menu's remembered item, so entering a company starts from a fresh
            // menu position.
            menuForm.TorolUtolsoMenupont(MenuForm.MenuTipus.CegesMenu);
            // Reminders for the current month are counted before the company menu is shown.
            int ujEmlekeztetok = EmlekeztetokForm.AktualisHonapEmlekeztetok().Count();

            // With reminders, the reminder window comes first and its close event opens the
            // company menu. SpecialisUzenetek.Uzenetek runs only on the path without reminders.
            if (ujEmlekeztetok > 0)
            {
                EltuntetesAblakMenu();
                CaptionEsStatuszSavFrissites();
                EmlekeztetokForm form = new EmlekeztetokForm();
                form.BezarEvent += CegesMenuMegjelenitese;
                FormBeallitas(form);                   
            }
            else
            {
                CegesMenuMegjelenitese();
                SpecialisUzenetek.Uzenetek(); //fomenuben egy bejelentkezés után elég 1 alkalommal dobnom
            }
        }

        /// <summary>
        /// Visszalépés alkalmával hívott methodja
        /// </summary>
        private void CegesMenuMegjelenitese()
        {
            // Used both after entering a company and as the close handler of every company-level
            // function, so each of those returns to a freshly built company menu.
            EltuntetesAblakMenu();
            CaptionEsStatuszSavFrissites();
            menuForm = new MenuForm(MenuForm.MenuTipus.CegesMenu);
            menuForm.menuTreeView.KeyDown += new KeyEventHandler(this.menuTreeView_KeyDown);
            menuForm.MdiParent = this;
            menuForm.Show(false);

            // The graph is created at most once per company session (it survives
            // EltuntetesAblakMenu), only when the setting and MaxVerziosFunkciok allow it. It is
            // disabled after showing, so it displays data but takes no input.
            if (Settings.Default.LatszanakGrafikonok && grafikonForm == null && Globalis.Tulajdonos.MaxVerziosFunkciok)
            {
                grafikonForm = new GrafikonForm();
                grafikonForm.MdiParent = this;
                grafikonForm.Show(false);
                grafikonForm.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the client picker unless one is already visible; VAzon is passed to its
        /// constructor.
        /// </summary>
        private void UgyfelKivalasztFormMegjelenitese(string VAzon = "")
        {
            if (ugyfelKivalasztForm != null && ugyfelKivalasztForm.Visible)
            {
                return;
            }

            ugyfelKivalasztForm = new UgyfelKivalasztForm(VAzon);
            // Closing the picker hides only itself and leaves the main menu open.
            ugyfelKivalasztForm.BezarasEvent += EltuntetAblak;
            // Entering a client goes through the reminder check before the company menu.
            ugyfelKivalasztForm.UgyfelbeBelepesEvent += CegesMenuMegjeleniteseBelepes;
            ugyfelKivalasztForm.UgyfelListaMegjeleniteseEvent += UgyfelListaMegjelenitese;
            FormBeallitas(ugyfelKivalasztForm);
            ugyfelKivalasztForm.Focus();
        }

        /// <summary>
        /// Opens the client list; a non-empty VAzon is passed on as its current identifier. Closing
        /// it rebuilds the main menu and the picker.
        /// </summary>
        private void UgyfelListaMegjelenitese(string VAzon = "")
        {
            EltuntetesAblakMenu();
            UgyfelListaForm ugyfelListaForm = new UgyfelListaForm();
            if (VAzon != "")
            {
                ugyfelListaForm.AktualisVAzon = VAzon;
            }
            ugyfelListaForm.BezarasEvent += FoMenuEsUgyfelAblakMegjelenitese;
            FormBeallitas(ugyfelListaForm);
        }

        /// <summary>
        /// Person master data belongs to the company menu, so closing returns there.
        /// </summary>
        private void SzemelyekListaFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SzemelyekListaForm szemelyekListaForm = new SzemelyekListaForm();
            szemelyekListaForm.BezarasEvent += CegesMenuMegjelenitese;
            FormBeallitas(szemelyekListaForm);
        }

        /// <summary>
        /// Settings are reached from the main menu. Both closing and the apply event rebuild the
        /// main menu, so changed settings show in a fresh menu.
        /// </summary>
        private void BeallitasokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BeallitasokForm beallitasokForm = new BeallitasokForm();
            beallitasokForm.BezarEvent += FoMenuMegjelintese;
            beallitasokForm.BeallitasokAlkalmazEvent += BeallitasokAlkalmazasaEvent;
            FormBeallitas(beallitasokForm);          
        }

        private void BeallitasokAlkalmazasaEvent()
        {
            EltuntetesAblakMenu();
            FoMenuMegjelintese();
        }

        /// <summary>
        /// The transfer and backup functions below all belong to the main menu and return to it
        /// when closed.
        /// </summary>
        private void AtvetelElozoEvFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AdatokAtveteleElozoEvForm atvetelElozoEvFormForm = new AdatokAtveteleElozoEvForm();
            atvetelElozoEvFormForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(atvetelElozoEvFormForm);
        }

        private void Atvetel2019DOSbolFormMegjelenitese()
        {
            EltuntetesAblakMenu();
        }

        private void Atvetel2018DOSbolFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            UgyfelekAtveteleDosbol2018Form form = new UgyfelekAtveteleDosbol2018Form();
            form.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(form);
        }

        private void AtvetelElozo08bolFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AdatokAtveteleFilebolForm atvetelElozo08BolForm = new AdatokAtveteleFilebolForm("Ügyfelek törzsadatainak átvétele '08-as nyomtatványból", AdatokAtveteleFilebolForm.Tipus.NyomtatvanyElozo08);
            atvetelElozo08BolForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(atvetelElozo08BolForm);
        }

        /// <summary>
        /// Mentes selects the direction: true for creating a backup, false for restoring one (see
        /// the two menu entries in MenuKivalasztas).
        /// </summary>
        private void AdatokArchivalasaFormMegjelenitese(bool Mentes)
        {
            EltuntetesAblakMenu();
            AdatokArchivalasaForm adatokArchivalasaForm = new AdatokArchivalasaForm(Mentes);
            adatokArchivalasaForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(adatokArchivalasaForm);
        }

        private void BerpotlekokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BerpotlekokForm berpotlekokForm = new BerpotlekokForm(false);
            berpotlekokForm.BerPotlekokBezarEvent += FoMenuMegjelintese;
            FormBeallitas(berpotlekokForm);
        }

        private void NemRendszeresFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            NemRendszeresForm nemRendszeresFojuttatasForm = new NemRendszeresForm(false);
            nemRendszeresFojuttatasForm.NemRendszeresBezarEvent += FoMenuMegjelintese;
            FormBeallitas(nemRendszeresFojuttatasForm);
        }

        private void EgyebJuttatasokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            EgyebJuttatasokForm egyebJuttatasokForm = new EgyebJuttatasokForm(false);
            egyebJuttatasokForm.EgyebJuttatasokBezarEvent += FoMenuMegjelintese;
            FormBeallitas(egyebJuttatasokForm);
        }

        /// <summary>
        /// The same LevonasokForm class serves two menus: the second constructor flag is true here
        /// and the form returns to the company menu, while LevonasokFormMegjelenitese passes false
        /// and returns to the main menu.
        /// </summary>
        private void LevonasokFormMegjeleniteseCeges()
        {
            EltuntetesAblakMenu();
            LevonasokForm levonasokForm = new LevonasokForm(false, true);
            levonasokForm.LevonasokBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(levonasokForm);
        }

        private void LevonasokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            LevonasokForm levonasokForm = new LevonasokForm(false, false);
            levonasokForm.LevonasokBezarEvent += FoMenuMegjelintese;
            FormBeallitas(levonasokForm);
        }

        private void TBellatasokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TBellatasokForm tBellatasokForm = new TBellatasokForm(false);
            tBellatasokForm.TBellatasokBezarEvent += FoMenuMegjelintese;
            FormBeallitas(tBellatasokForm);
        }

        private void EuroArfolyamFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            EUROArfolyamForm euroArfolyamForm = new EUROArfolyamForm();
            euroArfolyamForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(euroArfolyamForm);
        }

        private void JegybakniAlapkamatFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            JegybankiAlapkamatForm form = new JegybankiAlapkamatForm();
            form.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(form);
        }

        private void BiztositokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BiztositokForm biztositokForm = new BiztositokForm(false);
            biztositokForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(biztositokForm);
        }

        private void KoltesghelyekFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            KoltseghelyekForm koltseghelyekForm = new KoltseghelyekForm();
            koltseghelyekForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(koltseghelyekForm);
        }

        private void NaptarFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            NaptarForm naptarForm = new NaptarForm();
            naptarForm.NaptarFormBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(naptarForm);
        }

        /// <summary>
        /// bereloleg chooses between the month-end payroll list and the wage-advance list; both use
        /// the employee calculation type.
        /// </summary>
        private void SzamfejtettAlkalmazottakFormMegjelenitese(bool bereloleg)
        {
            EltuntetesAblakMenu();
            SzamfejtettListaForm szamfejtettAlkalmazottakFormForm = new SzamfejtettListaForm(Szamfejtes.Tipus.Alkalmazott, bereloleg);
            szamfejtettAlkalmazottakFormForm.SzamfejtettListaFormBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szamfejtettAlkalmazottakFormForm);
        }

        /// <summary>
        /// The menu node's Tag code arrives as an int and is cast to Szamfejtes.Tipus, so the Tag
        /// values must match that enum.
        /// </summary>
        private void NyilvantartoLapFormMegjelenitese(int tipus)
        {
            EltuntetesAblakMenu();
            NyilvantartoLapForm nyilvantartoLapForm = new NyilvantartoLapForm((Szamfejtes.Tipus)tipus);
            nyilvantartoLapForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(nyilvantartoLapForm);
        }

        /// <summary>
        /// tipus is cast to Szamfejtes.Tipus; the menu passes Kozos for the month-end and advance
        /// lists and the node code for the generic entry.
        /// </summary>
        private void SzamfejtesiJegyzekFormMegjelenitese(int tipus, bool bereloleg)
        {
            EltuntetesAblakMenu();
            SzamfejtesiJegyzekForm jegyzekForm = new SzamfejtesiJegyzekForm((Szamfejtes.Tipus)tipus, bereloleg);
            jegyzekForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(jegyzekForm);
        }

        private void CsoportosBeremelesFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            CsoportosBeremelesForm csoportosBeremelesForm = new CsoportosBeremelesForm();
            csoportosBeremelesForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(csoportosBeremelesForm);
        }

        private void TavolletiAdatokFelvitelFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            ElozmenyAdatokFelvitelForm elozmenyAdatokFelvitelForm = new ElozmenyAdatokFelvitelForm();
            elozmenyAdatokFelvitelForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(elozmenyAdatokFelvitelForm);
        }

        private void HaviJarulekbevallesFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            HaviJarulekbevallasForm haviJarulekbevallasForm = new HaviJarulekbevallasForm();
            haviJarulekbevallasForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(haviJarulekbevallasForm);
        }

        private void T044DBevallasFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            T44DBevallasForm t044DBevallasForm = new T44DBevallasForm();
            t044DBevallasForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(t044DBevallasForm);
        }

        private void NY01BevallasFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            NY01BevallasForm ny01BevallasForm = new NY01BevallasForm();
            ny01BevallasForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(ny01BevallasForm);
        }

        private void TarifaAdatszolgaltatas()
        {
            EltuntetesAblakMenu();
            TarifaAdatszolgaltatasForm form = new TarifaAdatszolgaltatasForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void TBKifHelyElszamolasFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TBKifizetohelyiElszamolasForm tBKifizetohelyiElszamolasForm = new TBKifizetohelyiElszamolasForm();
            tBKifizetohelyiElszamolasForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(tBKifizetohelyiElszamolasForm);
        }

        private void HonapLezarasaFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            HonapLezarasaForm form = new HonapLezarasaForm();
            form.HonapLezarasaBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void OLMExportFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            OLMExportForm olmExportForm = new OLMExportForm();
            olmExportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(olmExportForm);
        }

        private void OLMSzamfejtesFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            OLMSzamfejtesForm olmSzamfejtesForm = new OLMSzamfejtesForm();
            olmSzamfejtesForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(olmSzamfejtesForm);
        }

        /// <summary>
        /// The company master form is given the current company identifier before it is shown.
        /// </summary>
        private void CegtorzsFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            CegTorzsForm cegTorzsForm = new CegTorzsForm();
            cegTorzsForm.CegTorzsAktualisVAzon = Globalis.AktualisVAzon;
            cegTorzsForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(cegTorzsForm);
        }

        private void SzamfejtettVallakozokMegjelenitese()
        {
            EltuntetesAblakMenu();
            SzamfejtettListaForm szamfejtettVallakozokForm = new SzamfejtettListaForm(Szamfejtes.Tipus.Vallalkozo, false);
            szamfejtettVallakozokForm.SzamfejtettListaFormBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szamfejtettVallakozokForm);
        }

        private void SzamfejtettEgyebMegjelenitese()
        {
            EltuntetesAblakMenu();
            SzamfejtettListaForm szamfejtettEgyebForm = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyeb, false);
            szamfejtettEgyebForm.SzamfejtettListaFormBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szamfejtettEgyebForm);
        }

        private void SzamfejtettEgyszerusitettMegjelenitese()
        {
            EltuntetesAblakMenu();
            SzamfejtettListaForm szamfejtettEgyszerusitettForm = new SzamfejtettListaForm(Szamfejtes.Tipus.Egyszerusitett, false);
            szamfejtettEgyszerusitettForm.SzamfejtettListaFormBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szamfejtettEgyszerusitettForm);
        }

        private void EgyszerusitettJovedelemIgMegjelenitese()
        {
            EltuntetesAblakMenu();
            EgyszJovedelemIgForm egyszerusitettJovedelemIgForm = new EgyszJovedelemIgForm();
            egyszerusitettJovedelemIgForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(egyszerusitettJovedelemIgForm);
        }

        private void KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus tipus)
        {
            EltuntetesAblakMenu();
            KimutatasForm form = new KimutatasForm(tipus);
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        /// <summary>
        /// Report windows are built from a frame (title, here with the calculation year) plus a
        /// report object, and ReportForm shows both.
        /// </summary>
        private void NemPenzbeliListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            RiportKeretVallalati keret = new RiportKeretVallalati("Nem pénzbeli juttatások " + Globalis.szamfejtesiEv);
            NemPenzbeliJuttatasokRiport riport = new NemPenzbeliJuttatasokRiport();
            ReportForm reportForm = new ReportForm(keret, riport);
            reportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(reportForm);
        }

        /// <summary>
        /// Parameter-first report: the month-range form is placed like a function window so it is
        /// centred by its own size, and the method waits for it. Anything but OK goes back to the
        /// company menu without a report.
        /// </summary>
        private void SzochoListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            RiportParameterForm paramForm = new RiportParameterForm(false);
            FormBeallitas(paramForm); //csak ide tennem, hogy annak méretét figyelembe véve tegye középre a forrmot
            paramForm.VarAmigKeszenlesz();

            if (paramForm.DialogResult != DialogResult.OK)
            {
                CegesMenuMegjelenitese();
                return;
            }

            // The last flag marks a full year. Example: months 1 to 12 give true, months 1 to 6
            // give false.
            RiportKeretVallalati keret = new RiportKeretVallalati("SZOCIÁLIS HOZZÁJÁRULÁSI ADÓ, SZAKKÉPZÉSI HOZZÁJÁRULÁS ÉS KEDVEZMÉNYEK"
                , paramForm.HonapTol, paramForm.HonapIg, paramForm.HonapTol == 1 && paramForm.HonapIg == 12);
            SzochoAdoKedvRiport riport = new SzochoAdoKedvRiport(paramForm.HonapTol, paramForm.HonapIg);
            ReportForm reportForm = new ReportForm(keret, riport);
            reportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(reportForm);
        }

        private void KIVAListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            RiportParameterForm paramForm = new RiportParameterForm(false);
            FormBeallitas(paramForm); //csak ide tennem, hogy annak méretét figyelembe véve tegye középre a forrmot
            paramForm.VarAmigKeszenlesz();

            if (paramForm.DialogResult != DialogResult.OK)
            {
                CegesMenuMegjelenitese();
                return;
            }

            RiportKeretVallalati keret = new RiportKeretVallalati("KISVÁLLALATI ADÓKEDVEZMÉNYEK"
                , paramForm.HonapTol, paramForm.HonapIg, paramForm.HonapTol == 1 && paramForm.HonapIg == 12);
            KIVAKedvRiport riport = new KIVAKedvRiport(paramForm.HonapTol, paramForm.HonapIg);
            ReportForm reportForm = new ReportForm(keret, riport);
            reportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(reportForm);
        }

        private void KIVABevallas()
        {
            EltuntetesAblakMenu();
            KIVABevallasForm form = new KIVABevallasForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void JovIgazolasTappenzMegjelenitese(int tipus)
        {
            EltuntetesAblakMenu();
            TappenzIgazolasForm form = new TappenzIgazolasForm((Szamfejtes.Tipus)tipus);
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        /// <summary>
        /// Building this form can take a while, so the wait cursor is set and DoEvents paints it
        /// before construction starts, then reset once the form is shown.
        /// </summary>
        private void IgazolasokRiportMegjelenitese(int tipus)
        {
            EltuntetesAblakMenu();
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            IgazolasokForm form = new IgazolasokForm((Szamfejtes.Tipus)tipus);
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
            Cursor = Cursors.Default;
        }

        private void SzabadsagReszletezesRiportMegjelenitese()
        {
            EltuntetesAblakMenu();
            SzabadsagReszletezesForm form = new SzabadsagReszletezesForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void JarulekIgazolasRiportMegjelenitese(int tipus)
        {
            EltuntetesAblakMenu();
            JarulekIgazolasForm form = new JarulekIgazolasForm((Szamfejtes.Tipus)tipus);
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        /// <summary>
        /// TavolletAzon = -1 -> összesített
        /// </summary>
        private void SzabadsagRiportMegjelenitese(int TavolletAzon, bool HaviBontas)
        {
            EltuntetesAblakMenu();
            SzabadsagForm form = new SzabadsagForm(TavolletAzon, HaviBontas);
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        /// <summary>
        /// Same parameter-first pattern as the other month-range reports; the true constructor
        /// argument and KellKoltseghely carry the cost-centre choice through to the report.
        /// </summary>
        private void KimutatasJarulekokSzemelyenkentRiportMegjelenitese()
        {
            RiportKeretVallalati keret;
            KimutatasJarulekokSzemelyenkentRiport riport;
            ReportForm reportForm;
            RiportParameterForm paramForm;

            EltuntetesAblakMenu();
            paramForm = new RiportParameterForm(true);
            FormBeallitas(paramForm); //csak ide tennem, hogy annak méretét figyelembe véve tegye középre a forrmot
            paramForm.VarAmigKeszenlesz();

            if (paramForm.DialogResult != DialogResult.OK)
            {
                CegesMenuMegjelenitese();
                return;
            }

            keret = new RiportKeretVallalati("Járulékok személyenként", paramForm.HonapTol, paramForm.HonapIg, paramForm.HonapTol == 1 && paramForm.HonapIg == 12);
            riport = new KimutatasJarulekokSzemelyenkentRiport(paramForm.KellKoltseghely, paramForm.HonapTol, paramForm.HonapIg);
            reportForm = new ReportForm(keret, riport);
            reportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(reportForm);
        }

        private void HozottKilepoAdatlapMegjelenitese()
        {
            EltuntetesAblakMenu();
            HozottKilepoAdatlapForm form = new HozottKilepoAdatlapForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void OsszesitoKimutatasFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            OsszesitoKimutatasForm form = new OsszesitoKimutatasForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void BejelentesBiztoFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BejelentesBiztForm bejelentesBiztForm = new BejelentesBiztForm();
            bejelentesBiztForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(bejelentesBiztForm);
        }

        private void BejelentesEgyszFoglFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BejelentesEgyszFoglForm form = new BejelentesEgyszFoglForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void ReszletezettLevonasokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            LevonasReszletezesRiportForm bejelentesBiztForm = new LevonasReszletezesRiportForm();
            bejelentesBiztForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(bejelentesBiztForm);
        }

        private void NyilatkozatokFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            NyilatkozatokForm form = new NyilatkozatokForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void EgyediRFTRiportFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            EgyediRTFRiportForm form = new EgyediRTFRiportForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void AtadasFokonyvbeFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeForm form = new AtadasFokonyvbeForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void AtadasFokonyvbeMinovelFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeMinovelForm form = new AtadasFokonyvbeMinovelForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void AtadasFokonyvbeQualitySoftFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeQualitySoftForm form = new AtadasFokonyvbeQualitySoftForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void AtadasFokonyvbeCombosoftFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeCombosoftForm form = new AtadasFokonyvbeCombosoftForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void AtadasFokonyvbeVectoryFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbeVectoryForm form = new AtadasFokonyvbeVectoryForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void AtadasUnit4FormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasUnti4Form form = new AtadasUnti4Form();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void AtadasFokonyvbePRECIZFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtadasFokonyvbePRECIZForm form = new AtadasFokonyvbePRECIZForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void AdatokModositasaFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AdatokModositasaForm form = new AdatokModositasaForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void AdatokAtveteleCegtolFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AdatokAtveteleCegtolForm form = new AdatokAtveteleCegtolForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void TobbcegesOsszesitoFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TobbcegesOsszesitoForm form = new TobbcegesOsszesitoForm();
            form.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(form);
        }

        private void TobbcegesSzamfejtettLetszamFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TobbcegesSzamfejtettLetszamForm form = new TobbcegesSzamfejtettLetszamForm();
            form.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(form);
        }

        private void TobbcegesCsaladiKedvEllFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TobbcegesCsaladiKedvEllForm form = new TobbcegesCsaladiKedvEllForm();
            form.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(form);
        }

        private void TobbcegesNyomtatvanyFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            TobbcegesNyomtatvanyForm form = new TobbcegesNyomtatvanyForm();
            form.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(form);
        }

        private void AtutalasiMegbizasFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            AtutalasForm form = new AtutalasForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void BerstatisztikaFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            BerstatisztikaForm form = new BerstatisztikaForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void FelhasznalokezelesFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            FelhasznalokezelesForm felhasznalokezelesForm = new FelhasznalokezelesForm();
            felhasznalokezelesForm.BezarEvent += FoMenuEsUgyfelAblakMegjelenitese;
            FormBeallitas(felhasznalokezelesForm);
        }

        private void MegrendelesFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            MegrendelesForm megrendelesForm = new MegrendelesForm(true);
            megrendelesForm.BezarEvent += FoMenuEsUgyfelAblakMegjelenitese;
            FormBeallitas(megrendelesForm);
        }

        private void ValtozasokMegjFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            ValtozasokForm valtozasokForm = new ValtozasokForm();
            valtozasokForm.BezarEvent += FoMenuEsUgyfelAblakMegjelenitese;
            FormBeallitas(valtozasokForm);
        }

        /// <summary>
        /// Opens the calendar for a shared company context: DB.AktualisVallalatBeallitasa("1000")
        /// is called and the month is set to "01"/1 before the calendar form is created. Closing it
        /// returns through CegesMenuMegjelenitese.
        /// </summary>
        private void KozosNaptar()
        {
            EltuntetesAblakMenu();
            Adatbazis.DB.AktualisVallalatBeallitasa("1000");
            Globalis.AktualisHonap = "01";
            Globalis.AktualisHonapInt = 1;
            NaptarFormMegjelenitese();
        }

        #endregion

        /// <summary>
        /// Enter on a menu node acts like choosing it: node text, the Tag cast to int and an
        /// enabled flag go to MenuKivalasztas. A node drawn in GrayText counts as disabled, and the
        /// Tag must hold a boxed int.
        /// </summary>
        private void menuTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MenuKivalasztas(menuForm.menuTreeView.SelectedNode.Text, (int)menuForm.menuTreeView.SelectedNode.Tag, menuForm.menuTreeView.SelectedNode.ForeColor != SystemColors.GrayText);
            }        
        }

        public void EgyebTetelesListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            TetelesAnalitikaRiportForm form = new TetelesAnalitikaRiportForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        public void EgyebJelenletListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            RiportKeretVallalati keret = new RiportKeretVallalati("Lista jelenlétről");
            JelenletJogcimesRiport riport = new JelenletJogcimesRiport();
            ReportForm reportForm = new ReportForm(keret, riport);
            reportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(reportForm);
        }

        /// <summary>
        /// Waits for the cost-centre picker and builds the report from its two properties; the
        /// picker's result is not checked, so the report opens however the picker was closed.
        /// </summary>
        public void EgyebOrakJOvedelmekListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            KoltseghelyKivalasztoForm koltseghelyKivalasztoForm = new KoltseghelyKivalasztoForm();
            FormBeallitas(koltseghelyKivalasztoForm);
            koltseghelyKivalasztoForm.VarAmigKeszenlesz();

            RiportKeretVallalati keret = new RiportKeretVallalati("Lista órákról, jövedelmekről");
            OrakJovedelmekRiport riport = new OrakJovedelmekRiport(koltseghelyKivalasztoForm.Koltseghelyenkent, koltseghelyKivalasztoForm.Koltseghely);
            ReportForm reportForm = new ReportForm(keret, riport);
            reportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(reportForm);
        }

        public void EgyszFoglJovedelmeListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            EgyszFoglJovedelme egyszFoglJovedelme = new EgyszFoglJovedelme();
            egyszFoglJovedelme.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(egyszFoglJovedelme);
        }

        public void EgyszFoglNapjaiListaMegjelenitese()
        {
            EltuntetesAblakMenu();
            // The CRLF in the title puts the heading on two lines in the report frame.
            RiportKeretVallalati keret = new RiportKeretVallalati("EGYSZERŰSÍTETT FOGLALKOZTATÁS NAPJAI\r\n(HAVI BONTÁSBAN)");
            EgyszFoglNapokRiport riport = new EgyszFoglNapokRiport();
            ReportForm reportForm = new ReportForm(keret, riport);
            reportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(reportForm);
        }

        private void SZJAAdatSzListaFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAAdatSzListaForm szamfejtettAlkalmazottakFormForm = new SZJAAdatSzListaForm();
            szamfejtettAlkalmazottakFormForm.SZJAAdatSzListaFormBezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(szamfejtettAlkalmazottakFormForm);
        }

        private void SZJAM30FormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAM30Form form = new SZJAM30Form();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void SZJAEKHOFormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAEKHOForm form = new SZJAEKHOForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }
        
        private void SZJAK37FormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAK37AdatszolgForm form = new SZJAK37AdatszolgForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }
        
        private void SZJAK71FormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAK71AdatszolgForm form = new SZJAK71AdatszolgForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }
       
        private void SZJAK91FormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAK91AdatszolgForm form = new SZJAK91AdatszolgForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }

        private void SZJAN53FormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAN53Form form = new SZJAN53Form();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }
        
        private void SZJAM29FormMegjelenitese()
        {
            EltuntetesAblakMenu();
            SZJAM29Form form = new SZJAM29Form();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }
        
        private void SZJAKisereoNyilRiportMegjelenitese()
        {
            EltuntetesAblakMenu();
            // ToString("D4") pads the previous calculation year to at least four digits, e.g. 999
            // becomes "0999".
            RiportKeretVallalati keret = new RiportKeretVallalati("KÍSÉRŐJEGYZÉK A RENDELKEZŐ NYILATKOZATOKHOZ " + Globalis.ElozoSzamfejtesiEvInt.ToString("D4") + ".");
            SZJAKiseroNyilatkozatRiport riport = new SZJAKiseroNyilatkozatRiport();
            ReportForm reportForm = new ReportForm(keret, riport);
            reportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(reportForm);
        }
        
        private void SZJAAdokulonbozetRiportMegjelenitese()
        {
            EltuntetesAblakMenu();
            RiportKeretVallalati keret = new RiportKeretVallalati("ADÓHÁTRALÉK, ADÓTÖBBLET "+ Globalis.ElozoSzamfejtesiEvInt.ToString("D4") + ".");
            SZJAAdokulonbozetRiport riport = new SZJAAdokulonbozetRiport();
            ReportForm reportForm = new ReportForm(keret, riport);
            reportForm.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(reportForm);
        }

        private void TablazatosRogzitesMegjelenitese()
        {
            EltuntetesAblakMenu();
            EgyszTablazatosRogzitesForm form = new EgyszTablazatosRogzitesForm();
            form.BezarEvent += CegesMenuMegjelenitese;
            FormBeallitas(form);
        }
        
        //***********************************************************************************************************
        public void MenuKivalasztas(String menuSzoveg, int kod, bool enabled)
        {
            if (!enabled)
            {
                return;
            }

            if (menuSzoveg == "Ügyfél, év kiválasztása")
            {
                UgyfelKivalasztFormMegjelenitese();
            }
            else if (menuSzoveg == "Ügyféltörzs")
            {
                UgyfelListaMegjelenitese();
            }
            else if (menuSzoveg == "Pótlék jogcímek")
            {
                BerpotlekokFormMegjelenitese();
            }
            else if (menuSzoveg == "Egyéb juttatások")
            {
                EgyebJuttatasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Levonás jogcímek")
            {
                LevonasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Levonás jogcímek ") //a space fontos!!!! nem lehetett két azonosítója
            {
                LevonasokFormMegjeleniteseCeges();
            }
            else if (menuSzoveg == "TB ellátás jogcímek")
            {
                TBellatasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Euró árfolyam")
            {
                EuroArfolyamFormMegjelenitese();
            }
            else if (menuSzoveg == "Jegybanki alapkamat")
            {
                JegybakniAlapkamatFormMegjelenitese();
            }
            else if (menuSzoveg == "Biztosítók adatai")
            {
                BiztositokFormMegjelenitese();
            }
            else if (menuSzoveg == "Költséghelyek")
            {
                KoltesghelyekFormMegjelenitese();
            }
            else if (menuSzoveg == "Nem rendszeres jogcímek")
            {
                NemRendszeresFormMegjelenitese();
            }
            else if (menuSzoveg == "Átvétel az előző évi programból")
            {
                AtvetelElozoEvFormMegjelenitese();
            }
            else if (menuSzoveg == "Átvétel 2018-as DOS-os programból")
            {
                Atvetel2018DOSbolFormMegjelenitese();
            }
            else if (menuSzoveg == "Átvétel '08-as nyomtatványból")
            {
                AtvetelElozo08bolFormMegjelenitese();
            }
            else if (menuSzoveg == "Mentés készítése")
            {
                // In demo mode backup creation and restore do nothing, and because
                // EltuntetesAblakMenu is not called, the menu stays as it was.
                if (!Globalis.Tulajdonos.Demo)
                    AdatokArchivalasaFormMegjelenitese(true);
            }
            else if (menuSzoveg == "Mentés visszatöltése")
            {
                if (!Globalis.Tulajdonos.Demo)
                    AdatokArchivalasaFormMegjelenitese(false);
            }
            else if (menuSzoveg == "Beállítások")
            {
                BeallitasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Felhasználókezelés")
            {
                FelhasznalokezelesFormMegjelenitese();
            }
            else if (menuSzoveg == "Változások megjelenítése")
            {
                ValtozasokMegjFormMegjelenitese();
            }
            else if (menuSzoveg == "Összesítő kimutatás nyomtatása")
            {
                TobbcegesOsszesitoFormMegjelenitese();
            }
            else if (menuSzoveg == "Havi járulékbevallás '08")
            {
                TobbcegesNyomtatvanyFormMegjelenitese();
            }
            else if (menuSzoveg == "Számfejtett létszám")
            {
                TobbcegesSzamfejtettLetszamFormMegjelenitese();
            }
            else if (menuSzoveg == "Családi kedvezmény lista")
            {
                TobbcegesCsaladiKedvEllFormMegjelenitese();
            }
            else if (menuSzoveg == "Közös naptár")
            {
                KozosNaptar();
            }
            else if (menuSzoveg == "Személytörzs")
            {
                SzemelyekListaFormMegjelenitese();
            }
            else if (menuSzoveg == "Cégadatok")
            {
                CegtorzsFormMegjelenitese();
            }
            else if (menuSzoveg == "Költséghelyek")
            {
                KoltesghelyekFormMegjelenitese();
            }
            else if (menuSzoveg == "Naptár")
            {
                NaptarFormMegjelenitese();
            }
            else if (menuSzoveg == "Új ügyfél/hónap választás")
            {
                // Clears the company menu's remembered item before going back to the main menu and
                // the client picker, so the next company starts from a fresh menu position.
                menuForm.TorolUtolsoMenupont(MenuForm.MenuTipus.CegesMenu);
                FoMenuEsUgyfelAblakMegjelenitese();
            }
            else if (menuSzoveg == "Hó végi számfejtés")
            {
                SzamfejtettAlkalmazottakFormMegjelenitese(false);
            }
            else if (menuSzoveg == "Hó végi számfejtési jegyzék")
            {
                // The month-end and advance list entries always use the shared Kozos type,
                // ignoring the node code.
                SzamfejtesiJegyzekFormMegjelenitese((int)Szamfejtes.Tipus.Kozos, false);
            }
            else if (menuSzoveg == "Bérelőleg")
            {
                SzamfejtettAlkalmazottakFormMegjelenitese(true);
            }
            else if (menuSzoveg == "Bérelőleg számfejtési jegyzék")
            {
                SzamfejtesiJegyzekFormMegjelenitese((int)Szamfejtes.Tipus.Kozos, true);
            }
            else if (menuSzoveg == "Számfejtési jegyzék")
            {
                // The generic list entry takes its calculation type from the node's Tag code.
                SzamfejtesiJegyzekFormMegjelenitese(kod, false);
            }
            else if (menuSzoveg == "Nyilvántartó lap")
            {
                NyilvantartoLapFormMegjelenitese(kod);
            }
            else if (menuSzoveg == "Járulékigazolás")
            {
                JarulekIgazolasRiportMegjelenitese(kod);
            }
            else if (menuSzoveg == "Szabadság részletes")
            {
                SzabadsagReszletezesRiportMegjelenitese();
            }
            else if (menuSzoveg == "Kilépők igazolásai" || menuSzoveg=="Igazolások nyomtatása")
            {
                IgazolasokRiportMegjelenitese(kod);
            }
            else if (menuSzoveg == "Jövedelemigazolás táppénzhez")
            {
                JovIgazolasTappenzMegjelenitese(kod);
            }
            else if (menuSzoveg == "Előzmény adatok")
            {
                TavolletiAdatokFelvitelFormMegjelenitese();
            }
            else if (menuSzoveg == "Csoportos béremelés")
            {
                // Group pay rise opens only when MaxVerziosFunkciok is set; otherwise the choice
                // is ignored and the menu stays.
                if (Globalis.Tulajdonos.MaxVerziosFunkciok)
                    CsoportosBeremelesFormMegjelenitese();
            }
            else if (menuSzoveg == "Havi járulékbevallás '08\\'58")
            {
                HaviJarulekbevallesFormMegjelenitese();
            }
            else if (menuSzoveg == "'01, NY bevallás")
            {
                NY01BevallasFormMegjelenitese();
            }
            else if (menuSzoveg == "Bejelentés iskolaszöv.")
            {
                T044DBevallasFormMegjelenitese();
            }
            else if (menuSzoveg == "TB kifizetőhelyi elszámolás")
            {
                TBKifHelyElszamolasFormMegjelenitese();
            }
            else if (menuSzoveg == "Hónap lezárása")
            {
                HonapLezarasaFormMegjelenitese();
            }
            else if (menuSzoveg == "OLM dolgozói import készítése")
            {
                OLMExportFormMegjelenitese();
            }
            else if (menuSzoveg == "Automatikus számfejtés")
            {
                OLMSzamfejtesFormMegjelenitese();
            }
            else if (menuSzoveg == "Vállalkozók jövedelem számfejtés")
            {
                SzamfejtettVallakozokMegjelenitese();
            }
            else if (menuSzoveg == "Egyéb jövedelem számfejtése")
            {
                SzamfejtettEgyebMegjelenitese();
            }
            else if (menuSzoveg == "Egysz. fogl. jövedelem számfejtés")
            {
                SzamfejtettEgyszerusitettMegjelenitese();
            }
            else if (menuSzoveg == "Táblázatos rögzítés")
            {
                TablazatosRogzitesMegjelenitese();
            }
            else if (menuSzoveg == "Jövedelemigazolás")
            {
                EgyszerusitettJovedelemIgMegjelenitese();
            }
            else if (menuSzoveg == "Lista a bérpótlékokról")
            {
                KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.Berpotlek);
            }
            else if (menuSzoveg == "Lista nem rendszeres jövedelmekről")
            {
                KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.NemRendszJovedelem);
            }
            else if (menuSzoveg == "Lista nem pénzbeli juttatásokról")
            {
                NemPenzbeliListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista az egyéb juttatásokról")
            {
                KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.EgyebJuttatas);
            }
            else if (menuSzoveg == "Lista a levonásokról")
            {
                KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.Levonas);
            }
            else if (menuSzoveg == "Lista a részletezett levonásokról")
            {
                ReszletezettLevonasokFormMegjelenitese();
            }
            else if (menuSzoveg == "Lista a TB ellátásokról")
            {
                KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.TBEllatas);
            }
            else if (menuSzoveg == "Lista a betegszabadságokról")
            {
                KimutatasListaMegjelenitese(KimutatasForm.KimutatasTipus.Betegszabadsag);
            }
            else if (menuSzoveg == "Lista szoc.ho.adóról és kedvezményről")
            {
                SzochoListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista KIVA-kedvezményről")
            {
                KIVAListaMegjelenitese();
            }
            else if (menuSzoveg == "KIVA")
            {
                KIVABevallas();
            }
            else if (menuSzoveg == "Járulékok személyenként")
            {
                KimutatasJarulekokSzemelyenkentRiportMegjelenitese();
            }
            else if (menuSzoveg == "Szabadság összesítés")
            {
                // -1 is the summary value named in SzabadsagRiportMegjelenitese's own comment;
                // with HaviBontas false the report is not broken down by month.
                SzabadsagRiportMegjelenitese(-1, false);
            }
            else if (menuSzoveg == "Szabadság havi bontásban")
            {
                // The enum value of the absence type is passed as its int identifier together with
                // monthly breakdown.
                SzabadsagRiportMegjelenitese((int)SzamfejtesTavollet.Tavollet.FizSzabadsag, true);
            }
            else if (menuSzoveg == "Betegszabadság havi bontásban")
            {
                SzabadsagRiportMegjelenitese((int)SzamfejtesTavollet.Tavollet.BetegSzabadsag, true);
            }
            else if (menuSzoveg == "Távollétek havi bontásban")
            {
                SzabadsagRiportMegjelenitese(-1, true);
            }
            else if (menuSzoveg == "Hozott kilépő adatlap")
            {
                HozottKilepoAdatlapMegjelenitese();
            }
            else if (menuSzoveg == "Összesítő kimutatás")
            {
                OsszesitoKimutatasFormMegjelenitese();
            }
            else if (menuSzoveg == "Bejelentés a biztosítottakról")
            {
                BejelentesBiztoFormMegjelenitese();
            }
            else if (menuSzoveg == "Bejelentés egysz. foglalkozt.")
            {
                BejelentesEgyszFoglFormMegjelenitese();
            }
            else if (menuSzoveg == "Nyilatkozatok")
            {
                NyilatkozatokFormMegjelenitese();
            }
            else if (menuSzoveg == "Átadás a főkönyvbe")
            {
                AtadasFokonyvbeFormMegjelenitese();
            }
            else if (menuSzoveg == "Infotéka")
            {
                AtadasFokonyvbeMinovelFormMegjelenitese();
            }
            else if (menuSzoveg == "QualitySoft")
            {
                AtadasFokonyvbeQualitySoftFormMegjelenitese();
            }
            else if (menuSzoveg == "PRECÍZ - Clean-Soft")
            {
                AtadasFokonyvbePRECIZFormMegjelenitese();
            }
            else if (menuSzoveg == "UNIT4")
            {
                AtadasUnit4FormMegjelenitese();
            }
            else if (menuSzoveg == "Vectory")
            {
                AtadasFokonyvbeVectoryFormMegjelenitese();
            }
            else if (menuSzoveg == "ComboSoft")
            {
                AtadasFokonyvbeCombosoftFormMegjelenitese();
            }
            else if (menuSzoveg == "Számított adatok módosítása")
            {
                AdatokModositasaFormMegjelenitese();
            }
            else if (menuSzoveg == "Adatok átvétele másik cégtől")
            {
                AdatokAtveteleCegtolFormMegjelenitese();
            }
            else if (menuSzoveg == "Átutalási megbízás")
            {
                AtutalasiMegbizasFormMegjelenitese();
            }
            else if (menuSzoveg == "Bérstatisztika")
            {
                BerstatisztikaFormMegjelenitese();
            }
            else if (menuSzoveg == "Egyedi listák")
            {
                EgyediRFTRiportFormMegjelenitese();
            }
            else if (menuSzoveg == "Regisztráció")
            {
                MegrendelesFormMegjelenitese();
            }
            else if (menuSzoveg == "Kilépés")
            {
                // Goes through FoForm_FormClosing like any other close; the menu is visible at
                // that moment, so the open-function check passes and the confirmation is asked.
                Close();
            }
            else if (menuSzoveg == "Tételes lista")
            {
                EgyebTetelesListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista jelenlétről")
            {
                EgyebJelenletListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista órákról, jövedelmekről")
            {
                EgyebOrakJOvedelmekListaMegjelenitese();
            }
            else if (menuSzoveg == "Lista az egysz. foglalkoztatás napjairól")
            {
                EgyszFoglNapjaiListaMegjelenitese();
            }
            else if (menuSzoveg == "Egysz. fogl. jövedelme")
            {
                EgyszFoglJovedelmeListaMegjelenitese();
            }
            else if (menuSzoveg == "Cég törlés")
            {
                CegTorles();
            }
            else if (menuSzoveg == "DB eszközök")
            {
                NyomtatvanyDBForm();
            }
            else if (menuSzoveg == "DBRep2")
            {
                // These entries call SpecialisUzenetek directly and do not hide the menu or open a
                // child window.
                SpecialisUzenetek.DBRep2();
            }
            else if (menuSzoveg == "DBRep3")
            {
                SpecialisUzenetek.DBRep3();
            }
            else if (menuSzoveg == "Tarifa adatszolgáltatás")
            {
                TarifaAdatszolgaltatas();
            }
            else if (menuSzoveg == "SZJA adatlapok")
            {
                SZJAAdatSzListaFormMegjelenitese();
            }
            else if (menuSzoveg == "M30 igazolás")
            {
                SZJAM30FormMegjelenitese();
            }
            else if (menuSzoveg == "EKHO igazolás")
            {
                SZJAEKHOFormMegjelenitese();
            }
            else if (menuSzoveg == "K37 adatszolgáltatás")
            {
                SZJAK37FormMegjelenitese();
            }
            else if (menuSzoveg == "K71 adatszolgáltatás")
            {
                SZJAK71FormMegjelenitese();
            }
            else if (menuSzoveg == "K91 adatszolgáltatás")
            {
                SZJAK91FormMegjelenitese();
            }
            else if (menuSzoveg == "'53 bevallás")
            {
                SZJAN53FormMegjelenitese();
            }
            else if (menuSzoveg == "M29 adatszolgáltatás")
            {
                SZJAM29FormMegjelenitese();
            }
            else if (menuSzoveg == "Kísérőjegyzék a nyilatkozatokhoz")
            {
                SZJAKisereoNyilRiportMegjelenitese();
            }
            else if (menuSzoveg == "Adóhátralék, adótöbblet")
            {
                SZJAAdokulonbozetRiportMegjelenitese();
            }
        }

        /// <summary>
        /// The three worker events are forwarded to frissites and need it to be non-null; in this
        /// code it is assigned in FoForm_Shown before its Indit is called.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            frissites.backgroundWorker_DoWork(sender, e);
        }

        private void backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            frissites.backgroundWorker_ProgressChanged(sender, e);
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            frissites.backgroundWorker_RunWorkerCompleted(sender, e);
        }

        /// <summary>
        /// Company deletion is a main-menu function, so closing returns to the main menu.
        /// </summary>
        public void CegTorles()
        {
            EltuntetesAblakMenu();
            CegTorlesForm cegTorlesForm = new CegTorlesForm();
            cegTorlesForm.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(cegTorlesForm);
        }

        /// <summary>
        /// The form type is written as Ber.NyomtatvanyDBForm because this method has the same name,
        /// and an unqualified name inside the class would resolve to the method.
        /// </summary>
        public void NyomtatvanyDBForm()
        {
            EltuntetesAblakMenu();
            Ber.NyomtatvanyDBForm form = new Ber.NyomtatvanyDBForm();
            form.BezarEvent += FoMenuMegjelintese;
            FormBeallitas(form);
        }
    }
}
