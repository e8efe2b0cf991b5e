/*
 * Builds and runs the window for one employee's payroll calculation. The constructor does three
 * things in order. It loads an existing SZAMFEJT record, optionally as a self-check copy made by
 * SzamfejtesMasolasa, or it creates a new one. It reloads that record with its employment, person
 * and sibling calculations and wraps it in a SzamfejtesAlkalmazott. It then hands that same object
 * to eight popup editors. Calculation is held back by SzamitasTiltas until
 * SzamfejtesAlkalmazottForm_MegjelentEvent runs; that handler asks about fixed installment
 * deductions and discarding edited values, recalculates, warns about later advances, refreshes the
 * display and enables the save button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    using ClassExtensions;

    public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
    {
        private Label fogmodLabel;
        private Label labelFogmod;
        private Label fogjelLabel;
        private Label labelFogjel;
        private Label adoLabel;
        private Label idoszakLabel;
        private Label label31;
        private Label labelado;
        private Label nevLabel;
        private Label label;
        private TabControl tabControl;
        private TabPage reportTabPage;
        private GroupBoxControl groupBox9;
        private GroupBoxControl groupBox10;
        private GroupBoxControl groupBox16;
        private ToolTip toolTip_auto;
        protected Label labelFH90;
        protected Button NemRendszeresJovedelmekButton;
        protected MaskedTextBox kifnapTextBox;
        protected Label kifnapLabel;
        protected CalcBox kifizetendoTextBox;
        protected Button SzamolButton;
        protected Button MentesButton;
        protected Label label10;
        protected TabPage adatokTabPage;
        protected TextBox levonasokOsszegTextBox;
        protected TextBox tbEllatasokTextBox;
        protected TextBox egyebJuttOsszegTextBox;
        protected TextBox tavolletFTextBox;
        protected Label LevonasokOszesenLabel;
        protected Label tbEllatasokLabel;
        protected Label label15;
        protected Label FizTavolNapLabel;
        protected TextBox tavolletNFTextBox;
        protected Label NemFizTavolNapLabel;
        protected TextBox nemRendszTextBox;
        protected Label betSzabKorrLabel;
        protected Label nemRendszLabel;
        protected CalcBox betSzabKorrCalcBox;
        protected Label label51;
        protected Label label46;
        protected Label SzochjMaganszemelyOsszegLabel;
        protected Label csalKedvLabel;
        protected Label ekhoLabelOssz;
        protected Label label75;
        protected Label fogyKedvLabel;
        protected Label szjaLabel;
        protected Label termEBjarLabel;
        protected Label SzochjMaganszemelyOsszegLabelStatikus;
        protected Label SzemKedvLabel;
        protected Label penzEBjarLabel;
        protected Label ekhoLabelOsszStatikus;
        protected Label munkPiaciJarLabel;
        protected Label nyugdJarLabel;
        protected Label label77;
        protected Label label70;
        protected Label label73;
        protected Label label62;
        protected Label szochoKIVAAdoLabel;
        protected Label ekhoCegesLabel;
        protected Label szjaCegLabel;
        protected Label nyugdijCegLabel;
        protected Label SzochjKIVANEMBerenkivuliOsszeg;
        protected Label nyugdijCegLabelStatikus;
        protected Label szochoKIVAAdoLabelStatikus;
        protected Label ekhoCegesLabelStatikus;
        protected Label label60;
        protected Label SzochjKIVANEMBerenkivuliOsszegStatikus;
        protected Button NaptarButton;
        protected Button FizetettTavolletButton;
        protected Button LevonasokButton;
        protected Button TBEllatasokButton;
        protected Button EgyebJuttatasokButton;
        protected CalcBox LedolgozottNapokCalcBox;
        protected Label LedolgozottNapokLabel;
        protected CalcBox LedolgozottOrakCalcBox;
        protected Label LedolgozottOrakLabel;
        protected Button NemFizetettTavolletButton;
        protected Label FizTavoOraLabel;
        protected TextBox tavolletFOraTextBox;
        protected Label NaptarLabel;
        protected CalcBox betSzabKorrNapCalcBox;
        protected Label BetegszabadsagraJaroDijLabel;
        protected CalcBox BetegszabadsagraJaroDijCalcBox;
        protected Label betSzabKorrNapLabel;
        protected Button JogviszonyButton;
        protected Label SzochjKIVAMunkaltatoBerenkivuliOsszegLabel;
        protected Label SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus;
        protected Label adomentesLabel;
        protected Label adomentesLabelStatikus;
        protected Label AdokotelesOsszegLabel;
        protected CalcBox AdokotelesOsszegCalcBox;
        protected CalcBox LedolgozotIdoreCalcBox;
        protected Label LedolgozotIdoreLabel;
        protected Label berpotlekokLabel;
        protected CalcBox teljBerOCalcBox;
        protected CalcBox tavIdoCalcBox;
        protected Label tavIdoLabel;
        protected Label TeljesitmenyBerLabel;
        protected CalcBox osszesJovedelemCalcBox;
        protected Label OsszesenLabel;
        protected CalcBox berpotlekTextBox;
        protected Button BerPotlekButton;
        protected Button TeljesitmenyBerButton;
        protected GroupBoxControl MaganszamelyGroupBox;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Ber.CustomControls.ReportViewerEx reportViewer;
        private TabPage ModositottTabPage;
        private Ber.CustomControls.AdatokModositasaControl adatokModositasaControl;
        private PictureBox ModositottPicture;
        private ListaUserControl kltsHelyListaControl;
        private Label KoltseghelyLabel;
        protected Button MegseButton;
        protected Label TBJ56AjarLabel;
        protected Label TBJ56AjarLabelStatikus;
        protected CalcBox elteroBeosztasKulonbozetTextBox;
        protected Label elteroBeosztasKulonbozetLabel;
        protected Label CsaladiJarKedvLabel;
        protected Label csalJarKedvLabel;
        private NaptarForm naptarForm;
        /// <summary>
        /// Set in the constructor before InitializeComponent and cleared at the start of the
        /// form-shown handler, so it is already raised while the designer code and data setup run.
        /// </summary>
        private bool SzamitasTiltas;
        /// <summary>
        /// Advance-payment mode, passed to both SzamfejtesAlkalmazott constructions in
        /// SzamfejtesInitializalasa.
        /// </summary>
        private bool berEloleg;
        /// <summary>
        /// Popup editors for the calculation's item groups; each is built once in
        /// PopupokInitializalasa and receives the same calculation object this form edits.
        /// </summary>
        private Szamfejtes_NemFizTavol NemFizTavolPotlekForm;
        private SzamfejtesAlkalmazottak_FizTavol FizTavolPotlekForm;
        private Szamfejtes_EgyebJuttat EgyebjuttatForm;
        private SzamfejtesAlkalmazott_NemRendszeres NemRendszeresForm;
        private Szamfejtes_TBEllatas TBEllatasForm;
        private Szamfejtes_Levonas LevonasForm;
        private SzamfejtesAlkalmazott_Berpotlek BerpotlekForm;
        private SzamfejtesAlkalmazott_TeljBer TeljesitmenyBerForm;
        private ListaUserControl berElolegLevonasJogcimListaControl;
        private Label berElolegLevonasJogcimLabel;
        protected Label label1;
        protected Label hazasKedvLabel;
        protected Label AdomentesOsszegLabel;
        protected CalcBox AdomentesOsszegCalcBox;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Class-level log4net logger; here it records a new calculation requested without an
        /// employment id.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SzamfejtesAlkalmazottForm));
        public event SzamfejtesAlkalmazottForm.SzamfejtesBezarEventHandler BezarEvent;

        public delegate void SzamfejtesBezarEventHandler();

        public SzamfejtesAlkalmazottForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The calculation object must exist before PopupokInitializalasa,
        /// which passes it to every popup. CsakMegtekintes is set before initialization and before
        /// the popups are built, which both read it. SzamitasTiltas is raised before
        /// InitializeComponent so the flag is already set while controls get their first values.
        /// </summary>
        public SzamfejtesAlkalmazottForm(int? JogAzon, int? SzamfejtesAzon, bool csakMegtekintes = false,bool Onellelorzes = false, bool BerEloleg = false)
        {
            berEloleg = BerEloleg;
            SzamitasTiltas = true;
            InitializeComponent();

            BillentyukezelesOsFormon = true;

            // Ctrl+Enter acts as save and Esc as cancel, through the base-form keyboard handling
            // switched on just above.
            CtrlEnterGomb = MentesButton;
            EscGomb = MegseButton;

            // When the PgDn setting is off, the tab control is registered with the base form as
            // its main tab control; otherwise FoTabControl is left as it was.
            if (!Ber.Properties.Settings.Default.PgDnVegereVisz)
            {
                FoTabControl = tabControl;
            }

            CsakMegtekintes = csakMegtekintes;
            SzamfejtesKezdete();

            SzamfejtesInitializalasa(JogAzon, SzamfejtesAzon,Onellelorzes);

            PopupokInitializalasa();

            KontrollokInitializalasa();

            AltalanosEventekBeallitasa(this);

            AktivBoxEventekBeallitasa();

        }

        /// <summary>
        /// Chooses between an existing calculation (optionally copied for self-check) and a
        /// brand-new unsaved record, then reloads the related object graph so the calculation
        /// starts from current database values.
        /// </summary>
        protected virtual void SzamfejtesInitializalasa(int? JogAzon, int? SzamfejtesAzon, bool Onellelorzes)
        {
            if (SzamfejtesAzon != null)
            {
                UjSzamfejtes = false;
                // Looks the record up by id; this branch is reached only with a non-null id, and
                // the ?? 0 just gives the comparison a plain int.
                SZAMFEJT szDB = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(szf => szf.SZAMFAZON == (SzamfejtesAzon ?? 0));
                // For self-check the copy replaces the loaded record, so all further edits go to
                // the copy while the original stays in the database flagged as not current.
                if (Onellelorzes)
                {
                    szDB = SzamfejtesMasolasa(szDB);

                }

                szamfejtes = new SzamfejtesAlkalmazott(szDB, (short)Globalis.AktualisHonapInt, berEloleg);
            }
            else
            {
                UjSzamfejtes = true;
                // Without an employment id no record is created: the method returns before this
                // branch sets the calculation object and before the reloads below.
                if (JogAzon == null)
                {
                    log.Error("Számfejtés jogazonosító nélkül!");
                    return;
                }

                // The new record carries only the employment id and the current version id; it is
                // added to the context but not saved here.
                SZAMFEJT szDB = new SZAMFEJT()
                {
                    JOGAZON = (int)JogAzon,
                    GyorsVAzon = Globalis.AktualisVAzon
                };

                Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(szDB);

                szamfejtes = new SzamfejtesAlkalmazott(szDB, (short)Globalis.AktualisHonapInt, berEloleg);
            }

            // Reloads the record, its employment, the person and its VALLAL from the database, so
            // values changed elsewhere are picked up before calculating.
            Adatbazis.DB.Ujratolt(szamfejtes.szDB);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY.VALLAL);

            // Every calculation of the same employment is reloaded too, along with their SZBERPOT,
            // SZEJUT, SZLEVON, SZNEMREND, SZTAVOL and SZTBEL rows, since the calculation can read
            // sibling records.
            System.Data.Objects.DataClasses.EntityCollection<SZAMFEJT> szdbs = szamfejtes.szDB.JOGVISZONY.SZAMFEJT;

            Adatbazis.DB.Ujratolt(szdbs);
            Adatbazis.DB.Ujratolt(szdbs.SelectMany(sz => sz.SZBERPOT));
            Adatbazis.DB.Ujratolt(szdbs.SelectMany(sz => sz.SZEJUT));
            Adatbazis.DB.Ujratolt(szdbs.SelectMany(sz => sz.SZLEVON));
            Adatbazis.DB.Ujratolt(szdbs.SelectMany(sz => sz.SZNEMREND));
            Adatbazis.DB.Ujratolt(szdbs.SelectMany(sz => sz.SZTAVOL));
            Adatbazis.DB.Ujratolt(szdbs.SelectMany(sz => sz.SZTBEL));

            szamfejtes = szamfejtes;

            // An existing, non-copied calculation is saved straight away. A new record is not
            // saved at this point, and a self-check copy needs no save here because
            // SzamfejtesMasolasa already saved it.
            if (!Onellelorzes && !UjSzamfejtes)
            {
                SzamfejtesMent();
            }
        }



        /// <summary>
        /// Creates each item popup around the shared calculation, hooks its close event to a
        /// handler of this form and sets it to appear from the top. Popups typed for
        /// SzamfejtesAlkalmazott get the calculation through 'as', which yields null for any other
        /// calculation type. TeljesitmenyBerForm is constructed without the view-only flag.
        /// </summary>
        protected void PopupokInitializalasa()
        {
            FizTavolPotlekForm = new SzamfejtesAlkalmazottak_FizTavol(szamfejtes as SzamfejtesAlkalmazott, CsakMegtekintes);
            FizTavolPotlekForm.BezarEvent += new SzamfejtesAlkalmazottak_FizTavol.BezarEventHandler(FizTavolBezarEvent);
            OsForm.PopupFormBeallitas(FizTavolPotlekForm, OsForm.MegjelenitesiMod.Fentrol, false, false);

            NemFizTavolPotlekForm = new Szamfejtes_NemFizTavol(szamfejtes, CsakMegtekintes);
            NemFizTavolPotlekForm.BezarEvent += new Szamfejtes_NemFizTavol.BezarEventHandler(NemFizTavolBezarEvent);
            OsForm.PopupFormBeallitas(NemFizTavolPotlekForm, OsForm.MegjelenitesiMod.Fentrol, false, false);

            EgyebjuttatForm = new Szamfejtes_EgyebJuttat(szamfejtes, CsakMegtekintes);
            EgyebjuttatForm.BezarEvent += new Szamfejtes_EgyebJuttat.BezarEventHandler(EgyebjuttatBezarEvent);
            OsForm.PopupFormBeallitas(EgyebjuttatForm, OsForm.MegjelenitesiMod.Fentrol, false, false);

            NemRendszeresForm = new SzamfejtesAlkalmazott_NemRendszeres(szamfejtes as SzamfejtesAlkalmazott, CsakMegtekintes);
            NemRendszeresForm.BezarEvent += new SzamfejtesAlkalmazott_NemRendszeres.BezarEventHandler(NemRendszeresBezarEvent);
            OsForm.PopupFormBeallitas(NemRendszeresForm, OsForm.MegjelenitesiMod.Fentrol, false, false);

            TBEllatasForm = new Szamfejtes_TBEllatas(szamfejtes, CsakMegtekintes);
            TBEllatasForm.BezarEvent += new Szamfejtes_TBEllatas.BezarEventHandler(TBEllatasBezarEvent);
            OsForm.PopupFormBeallitas(TBEllatasForm, OsForm.MegjelenitesiMod.Fentrol, false, false);

            LevonasForm = new Szamfejtes_Levonas(szamfejtes, CsakMegtekintes);
            LevonasForm.BezarEvent += new Szamfejtes_Levonas.BezarEventHandler(LevonasBezarEvent);
            OsForm.PopupFormBeallitas(LevonasForm, OsForm.MegjelenitesiMod.Fentrol, false, false);

            BerpotlekForm = new SzamfejtesAlkalmazott_Berpotlek(szamfejtes as SzamfejtesAlkalmazott, CsakMegtekintes);
            BerpotlekForm.BezarEvent += new SzamfejtesAlkalmazott_Berpotlek.BezarEventHandler(BerpotlekBezarEvent);
            OsForm.PopupFormBeallitas(BerpotlekForm, OsForm.MegjelenitesiMod.Fentrol, false, false);

            TeljesitmenyBerForm = new SzamfejtesAlkalmazott_TeljBer(szamfejtes as SzamfejtesAlkalmazott);
            TeljesitmenyBerForm.BezarEvent += new SzamfejtesAlkalmazott_TeljBer.BezarEventHandler(TeljesitmenyBerBezarEvent);
            OsForm.PopupFormBeallitas(TeljesitmenyBerForm, OsForm.MegjelenitesiMod.Fentrol, false, false);
        }

        /// <summary>
        /// Runs the first calculation pass: it lifts SzamitasTiltas, settles how installment
        /// deductions are treated, recalculates where needed and refreshes the display. The finally
        /// block enables the cancel button even if a step throws, so the window can still be
        /// closed. Within this method, the save button is enabled only after every step in the try
        /// block has completed.
        /// </summary>
        private void SzamfejtesAlkalmazottForm_MegjelentEvent()
        {
            try
            {
                SzamitasTiltas = false;

                // In view-only mode, installment deduction amounts are kept fixed without asking.
                if (CsakMegtekintes)
                {
                    szamfejtes.ReszletezettLevonasokFixen = true;
                }
                else
                {
                    // The question is asked only for a self-check copy that has at least one
                    // deduction split into installments. Yes keeps those deducted amounts fixed;
                    // No lets recalculation change them. Otherwise the flag is left untouched.
                    if (szamfejtes.szDB.ONELL)
                    {
                        if (szamfejtes.szDB.SZLEVON.SelectMany(sz => sz.SZLEVONReszletFizetes).Count() > 0)
                        {
                            if (MsgBox.Kerdes("A számfejtésnek vannak részletekre bontott utalandó levonásai. Ha a számfejtés változtatása miatt változik a ténylegesen utalandó összeg, akkor ennek a részletei is megváltozhatnak, ez hibás teljesítéshez vezethet, amennyiben az utalások már megtörténtek. Tartsa meg a program ezeknek a levonásoknak a tényleges levonandó értékét függetlenül a számfejtés többi részétől?", "Kérdés", MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.Yes)
                            {
                                szamfejtes.ReszletezettLevonasokFixen = true;
                            }
                            else
                            {
                                szamfejtes.ReszletezettLevonasokFixen = false;
                            }
                        }
                    }
                }

                // A new calculation is always computed. If Figyelmeztetesek returns true, a second
                // pass runs on the state it left.
                if ((UjSzamfejtes))
                {
                    Szamol();

                    if (Figyelmeztetesek(CsakMegtekintes, szamfejtes))
                    {
                        Szamol();
                    }
                }
                else if (JogviszonybolUjraInitializalKerdes())
                {
                    // Existing calculations are recomputed only when
                    // JogviszonybolUjraInitializalKerdes returns true. If hand-edited values
                    // exist, the user is asked, with No as the default. Yes deletes those values
                    // and hides their tab and marker picture, but the recalculation below runs
                    // whichever answer is given.
                    if (Szamfejtes.ModositottakEAzAdatok(szamfejtes.szDB))
                    {
                        if (MsgBox.Kerdes("A számított adatok módosítva lettek, újraszámolásnál ezek elvesznek. Engedélyezi az újraszámolást?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                        {
                            ModositottPicture.Visible = false;
                            tabControl.TabPages.Remove(ModositottTabPage);
                            Szamfejtes.ModositottAdatokTorlese(szamfejtes.szDB);
                        }
                    }

                    Szamol();

                    if (Figyelmeztetesek(CsakMegtekintes, szamfejtes))
                    {
                        Szamol();
                    }
                }

                // For a HOKOZI record, any current calculation of the same employment in the same
                // period with a higher SZAMFAZON triggers the warning. For example, editing record
                // 100 while 105 exists shows it; if 100 is the latest, nothing is shown.
                if (szamfejtes.szDB.HOKOZI)
                {
                    SZAMFEJT kvetkSzf = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szamfejtes.szDB.JOGAZON, szamfejtes.szDB.IDOSZAK, szamfejtes.szDB.IDOSZAK, true).FirstOrDefault(be => be.SZAMFAZON > szamfejtes.szDB.SZAMFAZON);
                    if (kvetkSzf != null)
                    {
                        MsgBox.Figyelmeztetes("A bérelőleg számfejtésénél figyelembe vett kedvezmények módosulhatnak, mely a további bérelőlegnél számított kedvezményeket is érinti! Vizsgálja meg és szükség esetén módosítsa azokat!", "Figyelem");
                    }
                }

                FormAdatokFrissitese();

                this.ActiveControl = kifnapTextBox;

                MentesButton.Enabled = true;
            }
            finally
            {
                MegseButton.Enabled = true;
            }
        }

        /// <summary>
        /// Makes a self-check copy. It clones the record and every child row, marks the clone as
        /// current and the source as not current, links the clone back to its source, and saves
        /// before returning the clone.
        /// </summary>
        protected SZAMFEJT SzamfejtesMasolasa(SZAMFEJT regiSzamfejtes)
        {

            SZAMFEJT szDB = (SZAMFEJT)regiSzamfejtes.Clone();

            Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(szDB);

            regiSzamfejtes.AKTUALIS = false;

            // ONELLSZAMF holds the source record's id; ONELL marks the copy, which the form-shown
            // handler checks before asking about installment deductions.
            szDB.ONELLSZAMF = regiSzamfejtes.SZAMFAZON;
            szDB.ONELL = true;

            szDB.AKTUALIS = true;

            szDB.GyorsVAzon = Globalis.AktualisVAzon;

            // KTGHELY is taken from the employment's KTGHELY1 when that is set; otherwise the
            // clone keeps the value copied from the source.
            if (regiSzamfejtes.JOGVISZONY.KTGHELY1 != null)
            {
                szDB.KTGHELY = regiSzamfejtes.JOGVISZONY.KTGHELY1;
            }

            foreach (var bp in regiSzamfejtes.SZBERPOT)
            {
                SZBERPOT ujBp = (SZBERPOT)bp.Clone();
                szDB.SZBERPOT.Add(ujBp);
            }

            foreach (var ej in regiSzamfejtes.SZEJUT)
            {
                SZEJUT ujEj = (SZEJUT)ej.Clone();
                szDB.SZEJUT.Add(ujEj);
            }

            // Each deduction is cloned together with its installment rows, which are attached to
            // the new deduction, so the copy keeps the same installment split.
            foreach (var lev in regiSzamfejtes.SZLEVON)
            {
                SZLEVON ujLev = (SZLEVON)lev.Clone();
                szDB.SZLEVON.Add(ujLev);
                foreach (var szLevRes in lev.SZLEVONReszletFizetes)
                {
                    SZLEVONReszletFizetes ujLevRes = (SZLEVONReszletFizetes)szLevRes.Clone();
                    ujLev.SZLEVONReszletFizetes.Add(ujLevRes);
                }
            }

            foreach (var nr in regiSzamfejtes.SZNEMREND)
            {
                SZNEMREND ujNr = (SZNEMREND)nr.Clone();
                szDB.SZNEMREND.Add(ujNr);
            }

            foreach (var tav in regiSzamfejtes.SZTAVOL)
            {
                SZTAVOL ujTav = (SZTAVOL)tav.Clone();
                szDB.SZTAVOL.Add(ujTav);
            }

            foreach (var tb in regiSzamfejtes.SZTBEL)
            {
                SZTBEL ujTb = (SZTBEL)tb.Clone();
                szDB.SZTBEL.Add(ujTb);
            }

            // The save runs once, after the clone, all its child rows and the source's AKTUALIS
            // change are in the context.
            Adatbazis.DB.SaveDB(true, true, false);

            return szDB;
        }

    }
}
