/*
 * Edits one SZAMFEJT record together with its first SZEJUT row, shows the calculated taxes and
 * contributions, and saves or discards the changes. The constructor loads the record by its id,
 * makes a self-check copy of it, or creates a new one for a jogviszony. It then builds the
 * deduction and TB sub-forms on the same szamfejtes object and fills the controls. The
 * MegjelentEvent handler lifts the SzamitasTiltas block and runs the first calculation. After
 * that, each control's Validating or Validated handler writes its value into szamfejtes.szDB or
 * juttatas and calls Szamol, which recalculates and then redraws every result label through
 * FormAdatokFrissitese. Mentés and Mégse both raise BezarEvent and close the form, after saving or
 * after SzamfejtesVisszaallit respectively.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace Ber
{
    using ClassExtensions;

    /// <summary>
    /// Members such as szamfejtes, UjSzamfejtes, CsakMegtekintes, jogviszonyTorzsForm,
    /// errorProviderAll and CsoportosValidalas are not declared here, so they come from
    /// SzamfejtesAlapForm; every handler below reads the shared szamfejtes.szDB record through
    /// them.
    /// </summary>
    public class SzamfejtesEgyebForm : SzamfejtesAlapForm
    {
        /// <summary>
        /// One logger per declaring type; the only use in this class is the error logged when the
        /// constructor gets neither a settlement id nor a jogviszony id.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Signature for BezarEvent, which takes no arguments, so listeners learn only that the
        /// form is closing and must re-read whatever they need.
        /// </summary>
        public delegate void BezarEventHandler();

        /// <summary>
        /// Raised by Mentés (after a successful save, or directly in view-only mode) and by Mégse,
        /// in each case just before Close is called.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// The first SZEJUT row of the settlement, taken once in the constructor; the amount,
        /// tax-base and EUR handlers write straight into it, and FormAdatokFrissitese reads its
        /// SzamitasiMod to decide which result labels appear.
        /// </summary>
        SZEJUT juttatas;

        /// <summary>
        /// While true, Szamol returns at once. It is set before InitializeComponent so validation
        /// during construction cannot recalculate, cleared when the form is shown, and set again on
        /// Mégse before the restore.
        /// </summary>
        bool SzamitasTiltas;

        /// <summary>
        /// Set only after the user agrees to refresh from the jogviszony; the next real jogcím
        /// change then may ask about the accumulated family and marriage allowances, and clears the
        /// flag.
        /// </summary>
        bool KellCsaladiEsHazasHalmozottKerdestMutatni;

        /// <summary>
        /// Deduction editor, built once in the constructor on the same szamfejtes object; its
        /// BezarEvent triggers a recalculation so edited deductions show up in the results.
        /// </summary>
        Szamfejtes_Levonas LevonasForm;

        /// <summary>
        /// TB benefit editor, built once like LevonasForm; closing it recalculates and moves focus
        /// past TBEllatasokButton.
        /// </summary>
        Szamfejtes_TBEllatas TBEllatasForm;

        /// <summary>
        /// Recreated on each press of EgyebJuttatasokButton; kept in a field so
        /// EgyebJuttatasokBezarva can read the id chosen there.
        /// </summary>
        EgyebJuttatasokForm egyebJuttatasokForm;

        /// <summary>
        /// When true, FormAdatokFrissitese leaves the jogcím list blank, and the list's Validating
        /// handler then reports it as required. It is true only for a new settlement whose
        /// jogviszony has no JOGEJUT row, and becomes false once a non-empty jogcím passes
        /// validation.
        /// </summary>
        bool UresLegyenaJogcim;

        /// <summary>
        /// Owns the tooltip and the report viewer created in InitializeComponent and is disposed
        /// with the form in Dispose.
        /// </summary>
        private IContainer components;
        private Label fogmodLabel;
        private Label labelFogmod;
        private Label fogjelLabel;
        private Label labelFogjel;
        private Label adoLabel;
        private Label idoszakLabel;
        private Label label31;
        private Label labelado;
        private Label labelFH90;
        private MaskedTextBox kifnapTextBox;
        private Label label5;
        private Label nevLabel;
        private Label label;
        private CalcBox kifizetendoTextBox;
        private Button SzamolButton;
        private Button MentesButton;
        private Label label10;
        private TabControl tabControl;
        private TabPage adatokTabPage;
        private TextBox levonasokTextBox;
        private Label label64;
        private TabPage reportTabPage;
        private GroupBoxControl groupBox9;
        private Button LevonasokButton;
        private ToolTip toolTip_auto;
        private Button JogviszonyButton;
        private ListaUserControl SzerzodesListaControl;
        private Label label7;
        private TextBox MegnevezesTextBox;
        private Label label6;
        private MaskedTextBox VegTextBox;
        private Label label4;
        private MaskedTextBox KezdetTextBox;
        private Label label3;
        private ListaUserControl AlkMinosegeListaControl;
        private Label label2;
        private ListaUserControl EgyebJuttatasokListaControl;
        private Label label1;
        private Label label13;
        private CalcBox AdoalapCalcBox;
        private Label AlapLabel;
        private CalcBox BruttoJovedelemCalcBox;
        private Label OsszegLabel;
        private CalcBox EUROsszegCalcBox;
        private Label EUROsszegLabel;
        private CalcBox EURArfolyamCalcBox;
        private Label EURArfolyamLabel;
        private CalcBox EURNapCalcBox;
        private Label EURNapLabel;
        private Button EgyebJuttatasokButton;
        private GroupBoxControl groupBox11;
        private Label LeNemVonSZJALabelStatikus;
        private Label SzochjMaganszemelyOsszegLabel;
        private Label ekhoSZJALabel;
        private Label szjaLabelStatikus;
        private Label LeNemVonSZJALabel;
        private Label szjaLabel;
        private Label termEBjarLabel;
        private Label SzochjMaganszemelyOsszegLabelStatikus;
        private Label penzEBjarLabel;
        private Label ekhoSZJALabelStatikus;
        private Label nyugdJarLabel;
        private Label termEBjarLabelStatikus;
        private Label penzEBjarLabelStatikus;
        private Label nyugdJarLabelStatikus;
        private GroupBoxControl groupBox10;
        private Label SZOCHOKIVALabel;
        private Label ekhoCegesLabel;
        private Label nyugjarCegLabel;
        private Label SzochjKIVAMunkaltatoBerenkivuliOsszegLabel;
        private Label nemBerenKivSZJALabel;
        private Label berenKivSZJALabel;
        private Label SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus;
        private Label SZOCHOKIVALabelStatikus;
        private Label ekhoCegesLabelStatikus;
        private Label nyugjarCegLabelStatikus;
        private Label nemBerenKivSZJALabelStatikus;
        private Label berenKivSZJALabelStatikus;
        private GroupBoxControl SzerzodesGroupBox;
        private TextBox tevTextBox;
        private Label label17;
        private CalcBox szerzDijAranyCalcBox;
        private Label label18;
        private Label label20;
        private MaskedTextBox szerzodesDatumTextBox;
        private TabForwardTextBox tabForwardTextBox1;
        private CalcBox OsztalekelolegAdoCalcBox;
        private Label OsztalekelolegAdoLabel;
        private CalcBox MashonnanHozotSzochjMagCalcBox;
        private Label MashonnanHozotSzochjMagLabel;
        private Label ekhoEgbiztNyugLabel;
        private Label ekhoEgbiztNyugLabelStatikus;
        private Label ekhoNyugLabel;
        private Label ekhoNyugLabelStatikus;
        private Label SzochjKIVANEMBerenkivuliOsszeg;
        private Label SzochjKIVANEMBerenkivuliOsszegStatikus;
        private Label EKHOEGTNyugdijasLabel;
        private Label EKHOEGTNyugdijasLabelStatikus;
        private Label OsztalekElolegLabel;
        private Label OsztalekElolegLabelStatikus;
        private Label EgyebNemPenzbeliLabel;
        private CustomControls.ReportViewerEx reportViewer;
        private ListaUserControl kltsHelyListaControl;
        private Label KoltseghelyLabel;
        private Label osszevonandoSzochjLabel;
        private Label osszevonandoSzochjLabelStatikus;
        protected Button MegseButton;
        private PictureBox ModositottPicture;
        private TabPage ModositottTabPage;
        private CustomControls.AdatokModositasaControl adatokModositasaControl;
        protected Label csalKedvLabelStatikus;
        protected Label csalKedvLabel;
        protected Label szemKedvLabel;
        protected Label szemKedvLabelStatikus;
        protected Label CsaladiJarKedvLabel;
        protected Label csalJarKedvLabel;
        protected Label hazasKedvLabelStatikus;
        protected Label hazasKedvLabel;
        protected Label KedvezmenyekLabel;
        private ListaUserControl SZJALenemvonLista;
        private Button TBEllatasokButton;
        private TextBox tbEllatasokTextBox;
        private Label label37;

        /// <summary>
        /// Builds the controls only: no settlement is loaded and juttatas stays null, so the
        /// handlers expect the constructor with ids to be used.
        /// </summary>
        public SzamfejtesEgyebForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SzamfejtesAzon wins when both ids are given: it loads that settlement, cloned first when
        /// Onellelorzes is true; otherwise JogAzon starts a new one. csakMegtekintes makes every
        /// input read-only and turns Mentés into a plain close.
        /// </summary>
        public SzamfejtesEgyebForm(int? JogAzon, int? SzamfejtesAzon, bool csakMegtekintes = false, bool Onellelorzes = false)
        {
            // Set before InitializeComponent so that any Validated handler fired while controls
            // are created or filled returns from Szamol without calculating;
            // SzamfejtesEgyebForm_MegjelentEvent clears it.
            SzamitasTiltas = true;
            InitializeComponent();
            
            // Ctrl+Enter is routed to MentesButton and Esc to MegseButton, matching the captions
            // given to these buttons in InitializeComponent.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = MentesButton;
            EscGomb = MegseButton;

            // The tab control is registered as FoTabControl only while the PgDnVegereVisz setting
            // is false; the form's own KeyDown handler still moves focus to MentesButton on
            // PageDown unless the event was already handled.
            if (!Properties.Settings.Default.PgDnVegereVisz)
            {
                this.FoTabControl = tabControl;
            }

            this.CsakMegtekintes = csakMegtekintes;
            // Called before szamfejtes is assigned, so it runs ahead of any loading or cloning
            // below.
            SzamfejtesKezdete();

            if(SzamfejtesAzon.HasValue)
            {
                UjSzamfejtes = false;
                UresLegyenaJogcim = false;
                // HasValue was checked just above, so the ?? 0 fallback is never taken here; the
                // lookup uses the given id as is.
                SZAMFEJT szamDB = Adatbazis.DB.PellaLorBer.SZAMFEJT.FirstOrDefault(szf => szf.SZAMFAZON == (SzamfejtesAzon ?? 0));
                // For a self-check the edits must land on a new copy, so the loaded row is
                // replaced by the saved clone before it is wrapped.
                if (Onellelorzes)
                {
                    szamDB = SzamfejtesMasolasa(szamDB);
                }
                // The settlement is wrapped together with the current month from Globalis, which
                // SzamfejtesEgyeb receives as a short.
                szamfejtes = new SzamfejtesEgyeb(szamDB, (short)Globalis.AktualisHonapInt);
            }
            else
            {
                // Without either id there is nothing to load or create, so construction stops
                // after logging; no field below is set, and none of the sub-forms exist.
                if(!JogAzon.HasValue)
                {
                    log.Error("Szamfejtes jogazonosito nelkul!");
                    return;
                }

                UjSzamfejtes = true;
                // The new row gets only the jogviszony id and the current GyorsVAzon; it is added
                // to the context here but written to the database only by a later SaveDB.
                SZAMFEJT szamfDB = new SZAMFEJT { JOGAZON = JogAzon ?? 0, GyorsVAzon = Globalis.AktualisVAzon };
                Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(szamfDB);
                szamfejtes = new SzamfejtesEgyeb(szamfDB, (short)Globalis.AktualisHonapInt);
                // A jogviszony that already has a JOGEJUT row lets the jogcím list show a
                // selection at once; with none the list starts blank and the user must pick one.
                if (szamfejtes.szDB.JOGVISZONY.JOGEJUT.FirstOrDefault() != null)
                {
                    UresLegyenaJogcim = false;
                }
                else
                {
                    UresLegyenaJogcim = true;
                }
            }

            // Ujratolt is applied to the settlement, its jogviszony, person and VALLAL in this
            // order, before any of their values are read into controls.
            Adatbazis.DB.Ujratolt(szamfejtes.szDB);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY);
            Adatbazis.DB.Ujratolt(szamfejtes.szDB.JOGVISZONY.SZEMELY.VALLAL);

            // Every settlement of the same jogviszony is passed to Ujratolt, then all their
            // SZLEVON and SZTBEL rows, so those collections are handled along with the current
            // record.
            EntityCollection<SZAMFEJT> szamfDBColl = szamfejtes.szDB.JOGVISZONY.SZAMFEJT;

            Adatbazis.DB.Ujratolt(szamfDBColl);
            Adatbazis.DB.Ujratolt(szamfDBColl.SelectMany(sz => sz.SZLEVON));
            Adatbazis.DB.Ujratolt(szamfDBColl.SelectMany(sz => sz.SZTBEL));

            // Only an existing, non-self-check settlement goes through SzamfejtesMent here; a new
            // record is not yet complete, and a self-check copy was already saved by
            // SzamfejtesMasolasa.
            if (!Onellelorzes && !UjSzamfejtes)
            {
                SzamfejtesMent();
            }

            // May be null when the settlement has no SZEJUT row yet;
            // EgyebJuttatasokListaControl_Validating adds one in that case but does not update
            // this field.
            juttatas = szamfejtes.szDB.SZEJUT.FirstOrDefault();

            // Both sub-forms share this form's szamfejtes object and view-only flag, so their
            // edits are seen directly by the next Szamol.
            LevonasForm = new Szamfejtes_Levonas(szamfejtes, csakMegtekintes);
            LevonasForm.BezarEvent += LevonasBezarEvent;

            TBEllatasForm = new Szamfejtes_TBEllatas(szamfejtes, csakMegtekintes);
            TBEllatasForm.BezarEvent += TBEllatasBezarEvent;
            OsForm.PopupFormBeallitas(TBEllatasForm, OsForm.MegjelenitesiMod.Lentrol, false, false);

            // Controls are filled before the general and active-box event setup runs, so that
            // setup starts from the loaded values.
            KontrollokInitializalasa();

            AltalanosEventekBeallitasa(this);
            AktivBoxEventekBeallitasa();
        }

        /// <summary>
        /// Runs once the form has appeared. It lifts the calculation block, settles how split
        /// deductions are handled, runs the first calculation when needed, and only then enables
        /// the Mentés and Mégse buttons, which start disabled.
        /// </summary>
        void SzamfejtesEgyebForm_MegjelentEvent()
        {
            SzamitasTiltas = false;

            // In view-only mode split deductions are always kept fixed. For a self-check copy that
            // has SZLEVONReszletFizetes rows, the user chooses instead, with Yes as the default
            // answer.
            if (CsakMegtekintes)
            {
                szamfejtes.ReszletezettLevonasokFixen = true;
            }
            else if (szamfejtes.szDB.ONELL)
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
            // For an existing settlement nothing is recalculated unless the user agrees to refresh
            // from the jogviszony. A new settlement is always calculated.
            if (!UjSzamfejtes)
            {
                if (JogviszonybolUjraInitializal())
                {
                    // The second prompt defaults to No. Answering Yes drops the manual edits and
                    // hides their tab and icon; either way Szamol runs, and with No the edits take
                    // part in it.
                    if (Szamfejtes.ModositottakEAzAdatok(szamfejtes.szDB) && MsgBox.Kerdes("A számított adatok módosítva lettek, újraszámolásnál ezek elvesznek. Engedélyezi az újraszámolást?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                    {
                        this.ModositottPicture.Visible = false;
                        this.tabControl.TabPages.Remove(ModositottTabPage);
                        Szamfejtes.ModositottAdatokTorlese(szamfejtes.szDB);
                    }
                    Szamol();
                    Figyelmeztetesek();
                }
            }
            else
            {
                Szamol();
                Figyelmeztetesek();
            }
            // Runs even when no calculation happened, so the controls show the stored values;
            // ValidateChildren then fills the error provider for the starting data.
            FormAdatokFrissitese();
            ValidateChildren(this);
            ActiveControl = kifnapTextBox;

            MegseButton.Enabled = true;
            MentesButton.Enabled = true;
        }

        /// <summary>
        /// Builds the self-check copy. The old row loses AKTUALIS and the clone gains it, together
        /// with ONELL and a back-reference in ONELLSZAMF. Each SZLEVON with its installment rows,
        /// and each SZTBEL, is cloned under the new row. Everything is saved before the copy is
        /// returned.
        /// </summary>
        private SZAMFEJT SzamfejtesMasolasa(SZAMFEJT regiSzamfejtes)
        {
            SZAMFEJT ujSzamfejtes = (SZAMFEJT)regiSzamfejtes.Clone();

            Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(ujSzamfejtes);

            // Exactly one of the two rows stays AKTUALIS: this flag moves from the original to the
            // copy in the same save.
            regiSzamfejtes.AKTUALIS = false;
            ujSzamfejtes.ONELLSZAMF = regiSzamfejtes.SZAMFAZON;
            ujSzamfejtes.ONELL = true;
            ujSzamfejtes.AKTUALIS = true;
            ujSzamfejtes.GyorsVAzon = Globalis.AktualisVAzon;
           
            // The copy takes its cost centre from the jogviszony's KTGHELY1 when that is set;
            // otherwise it keeps whatever Clone produced.
            if (regiSzamfejtes.JOGVISZONY.KTGHELY1 != null)
            {
                ujSzamfejtes.KTGHELY = regiSzamfejtes.JOGVISZONY.KTGHELY1;
            }

            foreach (var item in regiSzamfejtes.SZLEVON)
            {
                SZLEVON ujSzLevon = (SZLEVON)item.Clone();

                ujSzamfejtes.SZLEVON.Add(ujSzLevon);

                // Installment rows hang under the cloned deduction, not under the new settlement,
                // so each clone keeps its own set.
                foreach (var fizetes in item.SZLEVONReszletFizetes)
                {
                    SZLEVONReszletFizetes ujFizetes = (SZLEVONReszletFizetes)fizetes.Clone();
                    ujSzLevon.SZLEVONReszletFizetes.Add(ujFizetes);
                }
            }

            foreach (var item in regiSzamfejtes.SZTBEL)
            {
                SZTBEL ujSzTbEll = (SZTBEL)item.Clone();
                ujSzamfejtes.SZTBEL.Add(ujSzTbEll);
            }

            // Saved before return, so the constructor wraps an already-stored copy and then skips
            // SzamfejtesMent for it.
            Adatbazis.DB.SaveDB(true, true, false);

            return ujSzamfejtes;
        }

        /// <summary>
        /// Fills the header labels, list sources and input fields from szDB and juttatas, and
        /// applies the view-only, KIVA, modified-data and cost-centre layout. It runs from the
        /// constructor and again after the jogviszony editor closes with OK.
        /// </summary>
        private void KontrollokInitializalasa()
        {
            nevLabel.Text = szamfejtes.szDB.NevTitulus + " " + szamfejtes.szDB.NevVezeteknev + " " + szamfejtes.szDB.NevUtonev;
            adoLabel.Text = szamfejtes.szDB.Adoazonosito;
            Allando.FoglalkoztatasJellege fogjel = new Allando.FoglalkoztatasJellege();
            fogjelLabel.Text = fogjel.KeresSzoveg(szamfejtes.szDB.FOGJEL);
            Allando.FoglalkoztatasModja fogmod = new Allando.FoglalkoztatasModja();
            fogmodLabel.Text = fogmod.KeresSzoveg(szamfejtes.szDB.FOGMOD);
            idoszakLabel.Text = Globalis.szamfejtesiEv + "-" + szamfejtes.szDB.IDOSZAK;

            try
            {
                // Under TBJ56ASzerint only jogcímek with SzamitasiMod Osszevon1 or Adomentes6 are
                // offered; otherwise the whole EGYEBJUT table is listed. Both lists are ordered by
                // EGYEBAZ.
                IQueryable<EGYEBJUT> egyebjutak;
                if (Szamfejtes.TBJ56ASzerint())
                {
                    egyebjutak = Adatbazis.DB.PellaLorBer.EGYEBJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 || e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Adomentes6);
                    EgyebJuttatasokListaControl.ListaMegadas(egyebjutak.OrderBy(e => e.EGYEBAZ).AsQueryable(), "EGYEBAZ", "EGYEBNEV");
                }
                else
                {
                    egyebjutak = Adatbazis.DB.PellaLorBer.EGYEBJUT;
                    EgyebJuttatasokListaControl.ListaMegadas(egyebjutak.OrderBy(e => e.EGYEBAZ).AsQueryable(), "EGYEBAZ", "EGYEBNEV");
                }
            }
            catch (Exception e)
            {
                // A failure while loading the jogcím list is only written to the console, and
                // initialization continues with the remaining controls.
                Console.WriteLine(e.Message);
                Console.WriteLine(e.InnerException?.Message);
            }

            AlkMinosegeListaControl.ListaMegadas(CSVReader.NYENYI.OrderBy(n => n.NYENYIAZ).AsQueryable(), "NYENYIAZ", "NYENYINEV");
            AlkMinosegeListaControl.KivalasztottAzon = szamfejtes.szDB.AlkMinAzonosito;
            SzerzodesListaControl.ListaMegadas(new Allando.SzerzodesTipusaEgyebSzamf());

            KezdetTextBox.Text = szamfejtes.szDB.SzamfejtesKezdet.toStringSpecHu();
            VegTextBox.Text = szamfejtes.szDB.SzamfejtesVeg.toStringSpecHu();
            MegnevezesTextBox.Text = szamfejtes.szDB.EgyebJogviszonyMegnevezese;
            szerzodesDatumTextBox.Text = szamfejtes.szDB.FelhasznalioSzerzodesDatum.toStringSpecHu();
            szerzDijAranyCalcBox.ValueDecimal = szamfejtes.szDB.FelhasznalioSzerzodesDijarany;
            tevTextBox.Text = szamfejtes.szDB.FelhasznalioSzerzodesTevekenyseg;
            SzerzodesListaControl.KivalasztottAzon = szamfejtes.szDB.EgyebSzerzodesTipusa.ToString();
            // Missing EUR values on the SZEJUT row are shown as 0, since the boxes need a decimal.
            EURNapCalcBox.ValueDecimal = juttatas.NAP ?? 0m;
            EURArfolyamCalcBox.ValueDecimal = juttatas.ARFOLYAM ?? 0m;
            EUROsszegCalcBox.ValueDecimal = juttatas.EURO ?? 0m;


            SZJALenemvonLista.ListaMegadas(new Allando.SZJALEnemvonhatoKod());

            // Any exception from selecting the stored jogcím is swallowed here;
            // FormAdatokFrissitese selects it again, or blanks it when UresLegyenaJogcim is set.
            try
            {
                EgyebJuttatasokListaControl.KivalasztottAzon = juttatas.EGYEBAZ.ToString();
            }
            catch
            {
            }

            // View-only mode locks every input and hides nothing; Mentés stays usable because in
            // this mode it only closes the form.
            if (CsakMegtekintes)
            {
                kifnapTextBox.ReadOnly = true;
                JogviszonyButton.Enabled = false;
                EgyebJuttatasokListaControl.Enabled = false;
                AlkMinosegeListaControl.Enabled = false;
                EgyebJuttatasokButton.Enabled = false;
                KezdetTextBox.ReadOnly = true;
                VegTextBox.ReadOnly = true;
                MegnevezesTextBox.ReadOnly = true;
                BruttoJovedelemCalcBox.ReadOnly = true;
                AdoalapCalcBox.ReadOnly = true;
                EURNapCalcBox.ReadOnly = true;
                EURArfolyamCalcBox.ReadOnly = true;
                EUROsszegCalcBox.ReadOnly = true;
                OsztalekelolegAdoCalcBox.ReadOnly = true;
                MashonnanHozotSzochjMagCalcBox.ReadOnly = true;
                szerzodesDatumTextBox.ReadOnly = true;
                szerzDijAranyCalcBox.ReadOnly = true;
                tevTextBox.ReadOnly = true;
                SZJALenemvonLista.Enabled = false;
                kifizetendoTextBox.ReadOnly = true;
                SzamolButton.Enabled = false;
                OsztalekelolegAdoCalcBox.ReadOnly = true;
                MashonnanHozotSzochjMagCalcBox.ReadOnly = true;
                SzerzodesListaControl.Enabled = false;
            }

            // Only the captions change here. FormAdatokFrissitese applies the same
            // KIVASzerintAdozik test to choose between the KIVA and Szocho amounts, so caption and
            // value stay paired.
            if (szamfejtes.KIVASzerintAdozik())
            {
                this.SZOCHOKIVALabelStatikus.Text = "KIVA:";
                this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Text = "KIVA (bk. jutt.):";
                this.SzochjKIVANEMBerenkivuliOsszegStatikus.Text = "KIVA (egyes m. jutt.):";
            }
            else
            {
                this.SZOCHOKIVALabelStatikus.Text = "Szocho:";
                this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Text = "Szocho (bk. jutt.):";
                this.SzochjKIVANEMBerenkivuliOsszegStatikus.Text = "Szocho (egyes m. jutt.):";
            }

            // The modified-data tab remains only when the stored results contain manual edits;
            // otherwise it is removed, and the MegjelentEvent handler may remove it later when the
            // edits are dropped.
            if (Szamfejtes.ModositottakEAzAdatok(szamfejtes.szDB))
            {
                adatokModositasaControl.GridBetolt(szamfejtes.szDB);
                this.ModositottPicture.Visible = true;
            }
            else
            {
                this.tabControl.TabPages.Remove(this.ModositottTabPage);
            }

            // The cost-centre list is shown unless the company's KELLKTG is Nincs1. It is cleared
            // first, because this method also runs again after the jogviszony editor, and is then
            // refilled with the current VAzon's cost centres ordered by Kod.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                this.kltsHelyListaControl.ListaTorlese();
                this.kltsHelyListaControl.Visible = this.KoltseghelyLabel.Visible = true;
                this.kltsHelyListaControl.ListaMegadas(Adatbazis.DB.vallalat.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).OrderBy(k => k.Kod).AsQueryable(), "Kod", "KTGNEV");
            }
            else
            {
                this.kltsHelyListaControl.Visible = this.KoltseghelyLabel.Visible = false;
            }
        }

        /// <summary>
        /// Only a warning, and nothing in view-only mode: nothing is changed, whatever the user
        /// does with it.
        /// </summary>
        private void Figyelmeztetesek()
        {
            if (CsakMegtekintes)
            {
                return;
            }

            // The warning fires when this jogcím is Osszevon1 and a current Osszevon1 settlement
            // for the same jogviszony and period has a larger SZAMFAZON than this one. Example:
            // editing id 100 while id 105 exists shows it; editing 105 with only 100 around does
            // not.
            if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 &&
                Adatbazis.DB.AktualisSzamfejtesekJogviszony(szamfejtes.szDB.JOGVISZONY.JOGAZON, szamfejtes.szDB.IDOSZAK, szamfejtes.szDB.IDOSZAK)
                .SelectMany(sz => sz.SZEJUT).Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
                .Select(ej => ej.SZAMFEJT).Where(sz => sz.SZAMFAZON > juttatas.SZAMFAZON).Count() > 0)
            {
                MsgBox.Figyelmeztetes("Ha családi vagy személyi kedvezményt érvényesít a személy, akkor kérjük, vizsgálja felül a tárgyhónapban számfejtett további összevonandó jövedelmű egyéb kifizetéseit is!", "Figyelem");
            }
        }

        /// <summary>
        /// Pushes the record into the input boxes, hides every result label, then shows the set for
        /// juttatas.SzamitasiMod and writes their values. Szamol calls it after each calculation,
        /// including in view-only mode where the calculation itself is skipped.
        /// </summary>
        private void FormAdatokFrissitese()
        {
            kifnapTextBox.Text = szamfejtes.szDB.KIFNAP.toStringSpecHu();

            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                // Kod is compared as text, and an empty string stands for no cost centre.
                this.kltsHelyListaControl.KivalasztottAzon = szamfejtes.szDB.KTGHELY != null ? szamfejtes.szDB.KTGHELY.Kod.ToString() : "";
            }

            if ( UresLegyenaJogcim )
            {
                EgyebJuttatasokListaControl.KivalasztottElem = "";
            }
            else
            {
                EgyebJuttatasokListaControl.KivalasztottAzon = juttatas.EGYEBAZ.ToString();
            }
            // Both the calculated and the manual value are handed to each CalcBox, so a manual
            // override survives a redraw.
            BruttoJovedelemCalcBox.ValueDecimal = juttatas.OSSZEG;
            BruttoJovedelemCalcBox.ValueDecimal_Kezi = juttatas.KeziOsszeg;
            AdoalapCalcBox.ValueDecimal = juttatas.AdoAlap;
            AdoalapCalcBox.ValueDecimal_Kezi = juttatas.KeziAdoAlap;
            OsztalekelolegAdoCalcBox.ValueDecimal = szamfejtes.szDB.EgyebOsztalekElolegAdoja;
            MashonnanHozotSzochjMagCalcBox.ValueDecimal = szamfejtes.szDB.MashonnanHozottSzochjMaganszemelyOsszeg;
            // The dividend-advance tax input appears only for jogcímek with OsztalekTipus set.
            if (juttatas.OsztalekTipus)
            {
                OsztalekelolegAdoLabel.Visible = OsztalekelolegAdoCalcBox.Visible = true;
            }
            else
            {
                OsztalekelolegAdoLabel.Visible = OsztalekelolegAdoCalcBox.Visible = false;
            }
            // The carried-over Szocho input appears only when the jogviszony has
            // VanHozottSzochjMaganszemely and the jogcím is subject to Szocho. When it is hidden,
            // the stored amount is zeroed here, so a value entered earlier is dropped as soon as
            // the jogcím or jogviszony no longer qualifies.
            if ( szamfejtes.szDB.JOGVISZONY.VanHozottSzochjMaganszemely == true && juttatas.SzochjMaganszemelyKoteles)
            {
                MashonnanHozotSzochjMagLabel.Visible = MashonnanHozotSzochjMagCalcBox.Visible = true;
            }
            else
            {
                MashonnanHozotSzochjMagLabel.Visible = MashonnanHozotSzochjMagCalcBox.Visible = false; 
                szamfejtes.szDB.MashonnanHozottSzochjMaganszemelyOsszeg = 0;
            }

            // The deductions box shows the sum of the tax-base and non-tax-base deduction totals;
            // the TB box shows the sum of ELLATAS over every SZTBEL row.
            levonasokTextBox.Text = (szamfejtes.szDB.LevonasokDijaAdoAlap + szamfejtes.szDB.LevonasokDijaNemAdoAlap).toStringHu();
            tbEllatasokTextBox.Text = (szamfejtes.szDB.SZTBEL.Sum(s => s.ELLATAS)).toStringHu();

            // Every result label is hidden first, so that after a jogcím change no label from the
            // previous calculation mode stays on screen.
            KedvezmenyekLabel.Visible = false;
            EgyebNemPenzbeliLabel.Visible = false;
            SzochjMaganszemelyOsszegLabel.Visible = false;
            SzochjMaganszemelyOsszegLabelStatikus.Visible = false;
            LeNemVonSZJALabel.Visible = false;
            LeNemVonSZJALabelStatikus.Visible = false;
            nyugdJarLabel.Visible = false;
            nyugdJarLabelStatikus.Visible = false;
            termEBjarLabel.Visible = false;
            termEBjarLabelStatikus.Visible = false;
            penzEBjarLabel.Visible = false;
            penzEBjarLabelStatikus.Visible = false;
            szjaLabel.Visible = false;
            szjaLabelStatikus.Visible = false;
            ekhoSZJALabel.Visible = false;
            ekhoSZJALabelStatikus.Visible = false;
            ekhoNyugLabel.Visible = false;
            ekhoNyugLabelStatikus.Visible = false;
            ekhoEgbiztNyugLabel.Visible = false;
            ekhoEgbiztNyugLabelStatikus.Visible = false;
            EKHOEGTNyugdijasLabel.Visible = false;
            EKHOEGTNyugdijasLabelStatikus.Visible = false;
            OsztalekElolegLabel.Visible = false;
            OsztalekElolegLabelStatikus.Visible = false;
            csalKedvLabel.Visible = false;
            csalKedvLabelStatikus.Visible = false;
            hazasKedvLabel.Visible = false;
            hazasKedvLabelStatikus.Visible = false;
            szemKedvLabel.Visible = false;
            szemKedvLabelStatikus.Visible = false;
            csalJarKedvLabel.Visible = false; 
            CsaladiJarKedvLabel.Visible = false; 
            SZOCHOKIVALabel.Visible = false; 
            SZOCHOKIVALabelStatikus.Visible = false; 
            nyugjarCegLabel.Visible = false; 
            nyugjarCegLabelStatikus.Visible = false; 
            berenKivSZJALabel.Visible = false; 
            berenKivSZJALabelStatikus.Visible = false; 
            nemBerenKivSZJALabel.Visible = false; 
            nemBerenKivSZJALabelStatikus.Visible = false; 
            SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Visible = false; 
            SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Visible = false; 
            osszevonandoSzochjLabelStatikus.Visible = false; 
            osszevonandoSzochjLabel.Visible = false; 
            SzochjKIVANEMBerenkivuliOsszeg.Visible = false; 
            SzochjKIVANEMBerenkivuliOsszegStatikus.Visible = false; 
            ekhoCegesLabel.Visible = false; 
            ekhoCegesLabelStatikus.Visible = false;

            // The Szocho line depends only on SzochjMaganszemelyKoteles, independent of the
            // SzamitasiMod branches below.
            if (juttatas.SzochjMaganszemelyKoteles)
            {
                SzochjMaganszemelyOsszegLabel.Visible = true;
                SzochjMaganszemelyOsszegLabelStatikus.Visible = true;
            }

            // Osszevon1 shows employee contributions, allowances and the combined Szocho. Exactly
            // one of the SZJA or the non-deductible SZJA pairs is visible, decided by whether
            // SZJALenemvonhatoKod is empty.
            if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1)
            {
                KedvezmenyekLabel.Visible = true;
                nyugdJarLabel.Visible = true;
                nyugdJarLabelStatikus.Visible = true;
                termEBjarLabel.Visible = true;
                termEBjarLabelStatikus.Visible = true;
                penzEBjarLabel.Visible = true;
                penzEBjarLabelStatikus.Visible = true;
                szjaLabelStatikus.Visible = String.IsNullOrEmpty(szamfejtes.szDB.SZJALenemvonhatoKod);
                szjaLabel.Visible = String.IsNullOrEmpty(szamfejtes.szDB.SZJALenemvonhatoKod);
                LeNemVonSZJALabel.Visible = !String.IsNullOrEmpty(szamfejtes.szDB.SZJALenemvonhatoKod);
                LeNemVonSZJALabelStatikus.Visible = !String.IsNullOrEmpty(szamfejtes.szDB.SZJALenemvonhatoKod);
                csalKedvLabel.Visible = true;
                csalKedvLabelStatikus.Visible = true;
                hazasKedvLabel.Visible = true;
                hazasKedvLabelStatikus.Visible = true;
                szemKedvLabel.Visible = true;
                szemKedvLabelStatikus.Visible = true;
                csalJarKedvLabel.Visible = true;
                CsaladiJarKedvLabel.Visible = true;
                SZOCHOKIVALabel.Visible = true;
                SZOCHOKIVALabelStatikus.Visible = true;
                osszevonandoSzochjLabelStatikus.Visible = true;
                osszevonandoSzochjLabel.Visible = true;
                OsszegLabel.Text = "Bruttó jövedelem:";
                AlapLabel.Text = "Adóalap összege:";
            }
            else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2 && juttatas.OsztalekTipus)
            {
                // NemOsszevon2 with OsztalekTipus shows the same SZJA pair switch as above plus
                // the dividend-advance tax line.
                szjaLabelStatikus.Visible = String.IsNullOrEmpty(szamfejtes.szDB.SZJALenemvonhatoKod);
                szjaLabel.Visible = String.IsNullOrEmpty(szamfejtes.szDB.SZJALenemvonhatoKod);
                LeNemVonSZJALabel.Visible = !String.IsNullOrEmpty(szamfejtes.szDB.SZJALenemvonhatoKod);
                LeNemVonSZJALabelStatikus.Visible = !String.IsNullOrEmpty(szamfejtes.szDB.SZJALenemvonhatoKod);
                OsztalekElolegLabel.Visible = true;
                OsztalekElolegLabelStatikus.Visible = true;
                OsszegLabel.Text = "Bruttó jövedelem:";
                AlapLabel.Text = "Adóalap összege:";
            }
            else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemOsszevon2 && !juttatas.OsztalekTipus)
            {
                // NemOsszevon2 without OsztalekTipus shows only the SZJA pair switch.
                szjaLabelStatikus.Visible = String.IsNullOrEmpty(szamfejtes.szDB.SZJALenemvonhatoKod);
                szjaLabel.Visible = String.IsNullOrEmpty(szamfejtes.szDB.SZJALenemvonhatoKod);
                LeNemVonSZJALabel.Visible = !String.IsNullOrEmpty(szamfejtes.szDB.SZJALenemvonhatoKod);
                LeNemVonSZJALabelStatikus.Visible = !String.IsNullOrEmpty(szamfejtes.szDB.SZJALenemvonhatoKod);
                OsszegLabel.Text = "Bruttó jövedelem:";
                AlapLabel.Text = "Adóalap összege:";
            }
            else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeli3)
            {
                // NemPenzbeli3 shows the four employer lines for fringe and non-fringe benefits
                // and relabels the amount fields, since here the second box holds the benefit
                // amount rather than a tax base.
                berenKivSZJALabel.Visible = true;
                berenKivSZJALabelStatikus.Visible = true;
                nemBerenKivSZJALabel.Visible = true;
                nemBerenKivSZJALabelStatikus.Visible = true;
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Visible = true;
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Visible = true;
                SzochjKIVANEMBerenkivuliOsszeg.Visible = true;
                SzochjKIVANEMBerenkivuliOsszegStatikus.Visible = true;

                OsszegLabel.Text = "Összeg:";
                AlapLabel.Text = "Egyéb, nem pénzbeli juttatás összege:";
                EgyebNemPenzbeliLabel.Visible = true;
            }
            else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4)
            {
                // FelszolgalasiDij4 shows employer Szocho or KIVA and the pension contribution,
                // and the second box is labelled as the contribution base.
                SZOCHOKIVALabel.Visible = true;
                SZOCHOKIVALabelStatikus.Visible = true;
                nyugjarCegLabel.Visible = true;
                nyugjarCegLabelStatikus.Visible = true;
                OsszegLabel.Text = "Bruttó jövedelem:";
                AlapLabel.Text = "Járulék alap összege:";
            }
            else if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
            {
                // For Ekho5 a positive EKHONyugdijasOssszeg + EKHOEGTOsszeg shows one combined
                // line; for example 0 + 0 shows the three separate EKHO lines instead. The
                // employer EKHO line is shown in both cases.
                if ((juttatas.EKHONyugdijasOssszeg + juttatas.EKHOEGTOsszeg) > 0)
                {
                    EKHOEGTNyugdijasLabel.Visible = true;
                    EKHOEGTNyugdijasLabelStatikus.Visible = true;
                }
                else
                {
                    ekhoSZJALabel.Visible = true;
                    ekhoSZJALabelStatikus.Visible = true;
                    ekhoNyugLabel.Visible = true;
                    ekhoNyugLabelStatikus.Visible = true;
                    ekhoEgbiztNyugLabel.Visible = true;
                    ekhoEgbiztNyugLabelStatikus.Visible = true;
                }
                ekhoCegesLabel.Visible = true;
                ekhoCegesLabelStatikus.Visible = true;
                OsszegLabel.Text = "Bruttó jövedelem:";
                AlapLabel.Text = "EKHO alap összege:" ;
            }

            // A null LevonhatoEUR and a zero one are treated alike: both keep the gross box
            // editable and the EUR boxes hidden.
            if (juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 && juttatas.LevonhatoEUR != null && juttatas.LevonhatoEUR != 0)
            {//Csak osszevon.1 es ha van levonhato EUR
                //Levonhato EUR megadassal az osszeg kezi modositasa nem engedelyezett
                BruttoJovedelemCalcBox.Enabled = false;
                BruttoJovedelemCalcBox.ChangeToAuto();

                EURNapCalcBox.Visible = true;
                EURNapLabel.Visible = true;
                EURArfolyamCalcBox.Visible = true;
                EURArfolyamLabel.Visible = true;
                EUROsszegCalcBox.Visible = true;
                EUROsszegLabel.Visible = true;
            }
            else
            {
                BruttoJovedelemCalcBox.Enabled = true;

                EURNapCalcBox.Visible = false;
                EURNapLabel.Visible = false;
                EURArfolyamCalcBox.Visible = false;
                EURArfolyamLabel.Visible = false;
                EUROsszegCalcBox.Visible = false;
                EUROsszegLabel.Visible = false;
            }
            // The remaining assignments fill label texts whether or not a label is visible, so
            // hidden labels also carry current values.
            SZJALenemvonLista.KivalasztottAzon = szamfejtes.szDB.SZJALenemvonhatoKod;
            berenKivSZJALabel.Text = szamfejtes.szDB.SZJAMunkaltatoBerenKivuli.toStringHu();
            nemBerenKivSZJALabel.Text = szamfejtes.szDB.SZJAMunkaltatoNemBerenKivuli.toStringHu();
            // The same three labels show either the KIVA or the Szocho amounts, matching the
            // captions set in KontrollokInitializalasa.
            if( szamfejtes.KIVASzerintAdozik() )
            {
                SZOCHOKIVALabel.Text = szamfejtes.szDB.KIVAAdoOsszeg.toStringHu();
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = szamfejtes.szDB.KIVAMunkaltatoBerenKivuliOsszeg.toStringHu();
                SzochjKIVANEMBerenkivuliOsszeg.Text = szamfejtes.szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg.toStringHu();
            }
            else
            {
                SZOCHOKIVALabel.Text = szamfejtes.szDB.SzocHoOsszeg.toStringHu();
                SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = szamfejtes.szDB.SzochjMunkaltatoBerenKivuliOsszeg.toStringHu();
                SzochjKIVANEMBerenkivuliOsszeg.Text = szamfejtes.szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg.toStringHu();
            }
            // A manual fringe-benefit amount takes precedence over the calculated one whenever it
            // is not null.
            EgyebNemPenzbeliLabel.Text = "Béren kívüli összeg: " + (juttatas.KeziBerenKivuliOsszeg ?? juttatas.BerenKivuliOsszeg).toStringHu() + " Ft";
            // The SZJA label is the sum of the combined SZJA and NemOsszevonandoSZJA_; for example
            // 15000 + 0 shows 15000.
            szjaLabel.Text = (szamfejtes.szDB.SZJAMerteke + szamfejtes.szDB.NemOsszevonandoSZJA_).toStringHu();
            LeNemVonSZJALabel.Text = szamfejtes.szDB.SZJALenemvonhatoOsszeg.toStringHu();
            nyugdJarLabel.Text = szamfejtes.szDB.NyugdijjJarulekOsszeg.toStringHu();
            termEBjarLabel.Text = szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg.toStringHu();
            penzEBjarLabel.Text = szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg.toStringHu();
            OsztalekElolegLabel.Text = szamfejtes.szDB.EgyebOsztalekElolegAdoja.toStringHu();
            osszevonandoSzochjLabel.Text = szamfejtes.szDB.SzochjMunkaltatoOsszevonandoOsszeg.toStringHu();
            nyugjarCegLabel.Text = szamfejtes.szDB.NugdijJarulekOsszegFelszDij.toStringHu();
            ekhoSZJALabel.Text = juttatas.EKHOSZJAMaganszemelyOszeg.toStringHu();
            ekhoNyugLabel.Text = juttatas.EKHONyugdijjarulekMaganszemelyOsszeg.toStringHu();
            ekhoEgbiztNyugLabel.Text = juttatas.EKHOTermEgbiztJarulekMaganszemelyOsszeg.toStringHu();
            ekhoCegesLabel.Text = juttatas.EKHOMunkaadoOsszeg.toStringHu();
            EKHOEGTNyugdijasLabel.Text = (juttatas.EKHONyugdijasOssszeg + juttatas.EKHOEGTOsszeg).toStringHu();
            SzochjMaganszemelyOsszegLabel.Text = szamfejtes.szDB.SzochjMaganszemelyOsszeg.toStringHu();
            // The amount to pay comes from Segedeszkoz.KifizetendoBerfizModSzerint as ready text,
            // not from a field of the record.
            kifizetendoTextBox.Text = Segedeszkoz.KifizetendoBerfizModSzerint(szamfejtes.szDB);

            csalKedvLabel.Text = szamfejtes.szDB.EltartottKedvezmenyErteke.toStringHu();
            // The family contribution allowance is shown as the sum of its pension, cash and
            // in-kind parts; the tooltip lists the parts in-kind, cash, pension.
            csalJarKedvLabel.Text = (szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg).toStringHu();
            toolTip_auto.SetToolTip(csalJarKedvLabel, "term.:" + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg.toStringHu(12) + "\npenz.:" + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg.toStringHu(12) + "\nnyug.:" + szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg.toStringHu(12) );
            hazasKedvLabel.Text = szamfejtes.szDB.HazasKedvezmenyErteke.toStringHu();
            szemKedvLabel.Text = szamfejtes.szDB.SzemelyiKedvMerteke.toStringHu();
        }

        /// <summary>
        /// Applies only to editable Osszevon1 settlements. The stored answer is reset to null
        /// first; when BiztositasJarulekHatarAlatt is true the user answers, with No as the
        /// default, and the result is recalculated. Otherwise the answer stays null and nothing is
        /// recalculated here.
        /// </summary>
        private void MashonnanJovedlemKerdes()
        {
            if (CsakMegtekintes)
            {
                return;
            }
            if (juttatas.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1)
            {
                return;
            }
            szamfejtes.szDB.EgyebLeszeMasJovedelmeKerdes = null;
            if (((SzamfejtesEgyeb)szamfejtes).BiztositasJarulekHatarAlatt())
            {
                if (MsgBox.Show("Az összeg nem éri el a minimálbér 30%-át.\nMás e havi kifizetésekkel együtt el fogja érni?\n(Ha igen, akkor biztosított lesz.)", "Kérdés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.Yes)
                {
                    szamfejtes.szDB.EgyebLeszeMasJovedelmeKerdes = true;
                }
                else
                {
                    szamfejtes.szDB.EgyebLeszeMasJovedelmeKerdes = false;
                }
                Szamol();
            }
        }

        /// <summary>
        /// On OK the data are re-read from the jogviszony, then warnings, then the controls and
        /// lists are rebuilt, and only then Szamol runs, so the refresh inside it selects values in
        /// the rebuilt lists. On any other result only the form is re-enabled.
        /// </summary>
        private void JogviszonyBezarEvent()
        {
            this.Enabled = true;
            if (jogviszonyTorzsForm.DialogResult == DialogResult.OK)
            {
                JogviszonybolUjraInitializal();
                Figyelmeztetesek();
                KontrollokInitializalasa();
                Szamol();
            }
            ActiveControl = kifnapTextBox;
        }

        /// <summary>
        /// Returns true only when the user agrees to refresh, with No as the default and always
        /// false in view-only mode. The settlement start and end dates are saved before
        /// UjraInitializalas and put back after it, so the refresh does not change the period.
        /// </summary>
        private bool JogviszonybolUjraInitializal()
        {
            if (CsakMegtekintes)
            {
                return false;
            }
            if (MsgBox.Show("Frissíteni akarja az adatokat a jogviszonyból? (vagy a számfejtésben eltárolt adatokat használja) Frissítés esetén a kapcsolódó adatokat mint levonasok stb. nem írja felül a rendszer, ezért ha ezeket érintő adat is változik (mint ki/belépés, huzamosabb távollét) a számfejtést törölni kell majd újra számfejteni!", "Megerősítés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.Yes)
            {
                DateTime kezdet = szamfejtes.szDB.SzamfejtesKezdet;
                DateTime vege = szamfejtes.szDB.SzamfejtesVeg;

                ((SzamfejtesEgyeb)szamfejtes).UjraInitializalas();

                szamfejtes.SzamfejtesKezdet = kezdet;
                szamfejtes.SzamfejtesVeg = vege;
                // Arms the accumulated-allowance question for the next jogcím change; see
                // EgyebJuttatasokListaControl_Validating.
                KellCsaladiEsHazasHalmozottKerdestMutatni = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// This form was disabled while the deduction editor was open; it is recalculated before it
        /// is enabled again.
        /// </summary>
        private void LevonasBezarEvent()
        {
            Szamol();
            this.Enabled = true;
            this.ActiveControl = SzamolButton;
        }

        /// <summary>
        /// Focus goes to the control after TBEllatasokButton, wrapping around if needed.
        /// </summary>
        private void TBEllatasBezarEvent()
        {
            Szamol();
            this.Enabled = true;
            SelectNextControl(TBEllatasokButton, true, true, true, false);
        }

        /// <summary>
        /// The EKHO limit check and the insurance question run before validation, and text fields
        /// that have no Validated handler are copied into the record only here, just before saving.
        /// </summary>
        private void MentesButton_Click(object sender, EventArgs e)
        {
            if (CsakMegtekintes)
            {
                BezarEvent?.Invoke();
                Close(OsForm.MegjelenitesiMod.Lentrol);
                return;
            }
            ((SzamfejtesEgyeb)szamfejtes).InitializaleHaviJarKotEgyebJutAdoalapOsszege();
            // Runs even without edits, so the saved results come from a fresh calculation with the
            // current inputs.
            Szamol();
            if (juttatas != null && juttatas.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
            {
                SzamfejtesEgyeb tmp_szamfej_e = (SzamfejtesEgyeb)szamfejtes;
                // The EKHO check gets the manual tax base when one is set, else the calculated
                // one; any non-empty message blocks the save and keeps the form open.
                string EgyebjutEKHOHaterEllenorzes_uzenet = tmp_szamfej_e.EgyebjutEKHOHaterEllenorzes(juttatas.KeziAdoAlap ?? juttatas.AdoAlap, juttatas.ID);
                if (EgyebjutEKHOHaterEllenorzes_uzenet != "")
                {
                    MsgBox.Show(EgyebjutEKHOHaterEllenorzes_uzenet, "Figyelem!", MsgButtons.OK, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                    return;
                }
            }
            MashonnanJovedlemKerdes();

            this.ValidateChildren(tabControl);
            Control hibasControl;
            // The form counts as faulty when VaneHiba returns false; focus is then moved to the
            // control it reports and nothing is saved.
            bool error = !VaneHiba(this, errorProviderAll, out hibasControl);
            if (error)
            {
                HibasKontrolKezeles(hibasControl);
                return;
            }

            szamfejtes.szDB.EgyebJogviszonyMegnevezese = MegnevezesTextBox.Text;
            szamfejtes.szDB.FelhasznalioSzerzodesDatum = OsForm.DatumDBFormara(szerzodesDatumTextBox.Text);
            szamfejtes.szDB.FelhasznalioSzerzodesDijarany = szerzDijAranyCalcBox.ValueDecimal;
            szamfejtes.szDB.FelhasznalioSzerzodesTevekenyseg = tevTextBox.Text;
            szamfejtes.szDB.AlkMinAzonosito = AlkMinosegeListaControl.KivalasztottAzon;
            // Each successful save stamps the current time and the logged-in user's Nev on the
            // record.
            szamfejtes.szDB.MODDATE = DateTime.Now;
            szamfejtes.szDB.MODNEV = Globalis.Felhasznalo.Nev;

            try
            {
                Adatbazis.DB.SaveDB(true, true, false);
            }
            catch (Exception ex)
            {
                // On a failed save the context is reset and the error text, with any inner
                // message, is shown; the form stays open and BezarEvent is not raised.
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                MsgBox.Show(string.Format("Hiba a mentés közben: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                return;
            }
            BezarEvent?.Invoke();
            Close(OsForm.MegjelenitesiMod.Lentrol);
        }

        private void JogviszonyButton_Click(object sender, EventArgs e)
        {
            // A fresh jogviszony editor is built on each press, and this form stays disabled until
            // JogviszonyBezarEvent runs.
            jogviszonyTorzsForm = new JogviszonyTorzsForm(this.szamfejtes.szDB.JOGVISZONY, null);
            jogviszonyTorzsForm.JogviszonyTorzsBezarEvent += JogviszonyBezarEvent;
            this.Enabled = false;
            OsForm.PopupFormBeallitas(jogviszonyTorzsForm, OsForm.MegjelenitesiMod.Lentrol, false, true); 
        }

        private void LevonasokButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false; 
            OsForm.PopupFormBeallitas(LevonasForm, OsForm.MegjelenitesiMod.Jobbrol, false, true);
        }

        /// <summary>
        /// Does nothing for already handled keys. Handled is set up front and reset in the final
        /// branch, so only the three keys below are consumed. S outside a TextBox and without Ctrl
        /// triggers SzamolButton; F1 opens the jogcím editor when focus is on the jogcím list or
        /// its button, otherwise the jogviszony editor; PageDown (Keys.Next) moves focus to
        /// MentesButton.
        /// </summary>
        private void SzamfejtesEgyebForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
            {
                return;
            }

            e.Handled = true;

            if (e.KeyCode == Keys.S && !e.Control && !(this.ActiveControl is TextBox))
            {
                SzamolButton.PerformClick();
            }
            else if (e.KeyCode == Keys.F1)
            {
                if (this.ActiveControl == EgyebJuttatasokListaControl || this.ActiveControl == EgyebJuttatasokButton)
                {
                    EgyebJuttatasokButton.PerformClick();
                }
                else
                {
                    JogviszonyButton.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.Next)
            {
                ActiveControl = MentesButton;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void kifnapTextBox_Validating(object sender, CancelEventArgs e)
        {
            // DatumValidalas returns DateTime.MinValue for an invalid date, so only a valid date
            // overwrites KIFNAP.
            DateTime datum = OsForm.DatumValidalas(kifnapTextBox, errorProviderAll);
            if (datum != DateTime.MinValue)
            {
                szamfejtes.szDB.KIFNAP = datum;
            }
        }

        /// <summary>
        /// When MashonnanJovedlemKerdes asks its question it already recalculates, so in that case
        /// the calculation runs twice.
        /// </summary>
        private void SzamolButton_Click(object sender, EventArgs e)
        {
            MashonnanJovedlemKerdes();
            Szamol();
        }

        private void EgyebJuttatasokButton_Click(object sender, EventArgs e)
        {
            egyebJuttatasokForm = new EgyebJuttatasokForm(true);
            // int.TryParse sets x to 0, not -1, when the selected id is empty or not a number.
            int x = -1;
            int.TryParse(EgyebJuttatasokListaControl.KivalasztottAzon, out x);
            egyebJuttatasokForm.AktualisEgyebJutAzon = x;
            egyebJuttatasokForm.EgyebJuttatasokBezarEvent += EgyebJuttatasokBezarva;
            this.Enabled = false; 
            OsForm.PopupFormBeallitas(egyebJuttatasokForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
        }

        /// <summary>
        /// Reloads the whole EGYEBJUT table without the TBJ56ASzerint filter or ordering, selects
        /// the id chosen in the editor, and validates the list so its Validating handler applies
        /// that jogcím.
        /// </summary>
        private void EgyebJuttatasokBezarva()
        {
            EgyebJuttatasokListaControl.ListaMegadas(Adatbazis.DB.PellaLorBer.EGYEBJUT.AsQueryable(), "EGYEBAZ", "EGYEBNEV");
            this.Enabled = true;
            this.ActiveControl = AlkMinosegeListaControl;
            EgyebJuttatasokListaControl.KivalasztottAzon = egyebJuttatasokForm.AktualisEgyebJutAzon.ToString();
            ValidateControl(EgyebJuttatasokListaControl);
        }

        private void KezdetTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The start date is stored only when neither the date check nor the start-end order
            // check has set an error; a start after the settlement period end is also rejected.
            // Text that does not convert keeps the previous start.
            DateTime ido = OsForm.DatumValidalas(KezdetTextBox, errorProviderAll);
            OsForm.TolIgDatumEllenorzes(KezdetTextBox, VegTextBox, true, errorProviderAll);
            if (errorProviderAll.GetError(KezdetTextBox) == "")
            {
                if (ido > szamfejtes.szDB.SzamfejtesVeg)
                {
                    errorProviderAll.SetError(KezdetTextBox, "A jogviszony kezdete nem lehet későbbi, mint a számfejtési időszak vége!");
                }
                else
                {
                    errorProviderAll.SetError(KezdetTextBox, "");
                    szamfejtes.SzamfejtesKezdet = OsForm.DatumDBFormara(KezdetTextBox.Text) ?? szamfejtes.SzamfejtesKezdet;
                }
            }
        }

        private void VegTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The end date follows the same rule as the start: it is stored only when no error was
            // set for it, and if the text does not convert the old end is kept.
            OsForm.DatumValidalas(VegTextBox, errorProviderAll);
            OsForm.TolIgDatumEllenorzes(KezdetTextBox, VegTextBox, false, errorProviderAll);
            if (errorProviderAll.GetError(VegTextBox) == "")
            {
                szamfejtes.SzamfejtesVeg = OsForm.DatumDBFormara(VegTextBox.Text) ?? szamfejtes.SzamfejtesVeg;
            }
        }

        private void SzerzodesListaControl_Validating(object sender, CancelEventArgs e)
        {
            // The licensing-contract group is shown only for contract type Felhasznalasi2. An
            // unparsable selection is stored as 0, and only a real change triggers a
            // recalculation.
            if (SzerzodesListaControl.KivalasztottAzon == Allando.SzerzodesTipusaEgyebSzamf.Felhasznalasi2)
            {
                SzerzodesGroupBox.Visible = true;
            }
            else
            {
                SzerzodesGroupBox.Visible = false;
            }

            int szerzTip = 0;
            int.TryParse(SzerzodesListaControl.KivalasztottAzon, out szerzTip);
            if (szamfejtes.szDB.EgyebSzerzodesTipusa != szerzTip)
            {
                szamfejtes.szDB.EgyebSzerzodesTipusa = szerzTip;
                Szamol();
            }
        }

        private void EgyebJuttatasokListaControl_Validating(object sender, CancelEventArgs e)
        {
            // An empty jogcím is reported as required and nothing else happens; a non-empty one
            // clears the error.
            if (EgyebJuttatasokListaControl.KivalasztottElem == "")
            {
                errorProviderAll.SetError(EgyebJuttatasokListaControl, "Kötelezően kitöltendő!");
                return;
            }
            else
            {
                errorProviderAll.SetError(EgyebJuttatasokListaControl, "");
            }

            int ujEGYEBAZ = -1;
            // As with any int.TryParse, a selection that does not parse becomes 0.
            int.TryParse(EgyebJuttatasokListaControl.KivalasztottAzon, out ujEGYEBAZ);

            bool vanvaltozas = false;
            SZEJUT ej = szamfejtes.szDB.SZEJUT.FirstOrDefault();
            // A settlement with no SZEJUT row gets one here, starting with JogviszonyOsszeg 0 and
            // an empty OsszegSzamitasiMod; the juttatas field is not reassigned.
            if (ej == null)
            {
                ej = new SZEJUT();
                szamfejtes.szDB.SZEJUT.Add(ej);
                ej.JogviszonyOsszeg = 0;
                ej.OsszegSzamitasiMod = "";
                vanvaltozas = true;
            }
            if (ej.EGYEBAZ != ujEGYEBAZ)
            {
                vanvaltozas = true;
            }
            // Cleared even when nothing changed, so later redraws show the selection instead of a
            // blank list.
            UresLegyenaJogcim = false;

            if (!vanvaltozas)
            {
                return;
            }
            // On a change, the chosen EGYEBJUT's settings are copied onto the SZEJUT row through
            // MasolEgyebJut2Szamf and saved at once, before any question or recalculation.
            ej.EGYEBAZ = ujEGYEBAZ;
            if (ej.EGYEBJUT != null)
            {
                Szamfejtes.MasolEgyebJut2Szamf(ej.EGYEBJUT, ref ej);
            }
            Adatbazis.DB.SaveDB(true, true, false);
            if (KellCsaladiEsHazasHalmozottKerdestMutatni)
            {
                // The allowance question is asked only after a jogviszony refresh, for an
                // Osszevon1 jogcím, when no Osszevon1 settlement of the same jogviszony and period
                // has a smaller SZAMFAZON, and when accumulated allowance exists. Yes uses the
                // accumulated amount and No discards it.
                if (ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 && Adatbazis.DB.AktualisSzamfejtesekJogviszony(szamfejtes.szDB.JOGVISZONY.JOGAZON, szamfejtes.szDB.IDOSZAK, szamfejtes.szDB.IDOSZAK)
                    .SelectMany(sz => sz.SZEJUT)
                    .Where(sze => sze.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 && sze.SZAMFAZON < this.szamfejtes.szDB.SZAMFAZON).Count() == 0 && szamfejtes.VaneFelhalmozottEltartottKedvezmeny())
                {
                    if (MsgBox.Show("A személynek " + szamfejtes.szDB.ElozolegIgenybeNemVettEltartottKedv.toStringHu() + " Ft igénybe nem vett családi, illetve " + szamfejtes.szDB.ElozolegIgenybeNemVettHazasKedv.toStringHu() + " Ft első házasok kedvezménye van, igénybe kívánja venni?\nNemleges válasz esetén az eddigi göngyölített kedvezmény törlődik!", "Kérdés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.Yes)
                    {
                        szamfejtes.FelhalmozottEltartottKedvezmenyFelhasznalasa(true);
                    }
                    else
                    {
                        szamfejtes.FelhalmozottEltartottKedvezmenyFelhasznalasa(false);
                    }
                }
            }
            // Reset after the first actual jogcím change, whether or not the question was shown;
            // an unchanged selection returns earlier and leaves the flag set.
            KellCsaladiEsHazasHalmozottKerdestMutatni = false;

            Szamol();
        }

        private void BruttoJovedelemCalcBox_Validated(object sender, EventArgs e)
        {
            ((SzamfejtesEgyeb)szamfejtes).InitializaleHaviJarKotEgyebJutAdoalapOsszege();
            // Both the calculated and the manual gross amounts are copied, and the result is
            // recalculated only when either differs from what juttatas already holds.
            if ((juttatas.OSSZEG != BruttoJovedelemCalcBox.ValueDecimal ) || (juttatas.KeziOsszeg != BruttoJovedelemCalcBox.ValueDecimal_Kezi))
            {
                juttatas.OSSZEG = BruttoJovedelemCalcBox.ValueDecimal;
                juttatas.KeziOsszeg = BruttoJovedelemCalcBox.ValueDecimal_Kezi;
                Szamol();
            }
        }

        private void AdoalapCalcBox_Validated(object sender, EventArgs e)
        {
            ((SzamfejtesEgyeb)szamfejtes).InitializaleHaviJarKotEgyebJutAdoalapOsszege();
            // The tax-base values are stored and recalculated on change. The check below compares
            // the effective values, manual when set and calculated otherwise: for example a base
            // of 120000 against a gross of 100000 sets the error, and a base of 80000 clears it.
            if ((juttatas.AdoAlap != AdoalapCalcBox.ValueDecimal) || (juttatas.KeziAdoAlap != AdoalapCalcBox.ValueDecimal_Kezi))
            {
                juttatas.AdoAlap = AdoalapCalcBox.ValueDecimal;
                juttatas.KeziAdoAlap = AdoalapCalcBox.ValueDecimal_Kezi;
                Szamol();
            }
            if ((juttatas.KeziAdoAlap ?? juttatas.AdoAlap) > (juttatas.KeziOsszeg ?? juttatas.OSSZEG))
            {
                errorProviderAll.SetError(AdoalapCalcBox, "Az adóalap összege nem lehet több, mint a bruttó jövedelem.");

            }
            else
            {
                errorProviderAll.SetError(AdoalapCalcBox, "");
            }
        }

        private void EURCalcBox_Validated(object sender, EventArgs e)
        {
            ((SzamfejtesEgyeb)szamfejtes).InitializaleHaviJarKotEgyebJutAdoalapOsszege();
            // The three EUR inputs are written on every validation. During group validation the
            // recalculation is skipped; otherwise EgyebJuttatasKiszamitas updates juttatas before
            // Szamol, and the string it fills into exml is not used.
            juttatas.NAP = EURNapCalcBox.ValueDecimal;
            juttatas.ARFOLYAM = EURArfolyamCalcBox.ValueDecimal;
            juttatas.EURO = EUROsszegCalcBox.ValueDecimal;

            if (!this.CsoportosValidalas)
            {
                string exml = "";
                ((SzamfejtesEgyeb)szamfejtes).EgyebJuttatasKiszamitas(juttatas, ref exml);
                Szamol();
            }
        }

        private void OsztalekelolegAdoCalcBox_Validated(object sender, EventArgs e)
        {
            // Recalculated only on change. The limit is NemOsszevonandoSZJA_ +
            // SZJALenemvonhatoOsszeg, checked after the recalculation: for example 20000 against
            // 15000 + 0 sets the error.
            if (szamfejtes.szDB.EgyebOsztalekElolegAdoja != OsztalekelolegAdoCalcBox.ValueDecimal)
            {
                szamfejtes.szDB.EgyebOsztalekElolegAdoja = OsztalekelolegAdoCalcBox.ValueDecimal;
                Szamol();
            }
            if (szamfejtes.szDB.EgyebOsztalekElolegAdoja > (szamfejtes.szDB.NemOsszevonandoSZJA_ + szamfejtes.szDB.SZJALenemvonhatoOsszeg))
            {
                errorProviderAll.SetError(OsztalekelolegAdoCalcBox, "Nem lehet több mint az SZJA!");
            }
            else
            {
                errorProviderAll.SetError(OsztalekelolegAdoCalcBox, "");
            }
        }

        private void MashonnanHozotSzochjMagCalcBox_Validated(object sender, EventArgs e)
        {
            // Only a changed amount is stored and triggers a recalculation.
            if (szamfejtes.szDB.MashonnanHozottSzochjMaganszemelyOsszeg != MashonnanHozotSzochjMagCalcBox.ValueDecimal)
            {
                szamfejtes.szDB.MashonnanHozottSzochjMaganszemelyOsszeg = MashonnanHozotSzochjMagCalcBox.ValueDecimal;
                Szamol();
            }
        }

        /// <summary>
        /// The only path from an input change to new results. It returns while SzamitasTiltas is
        /// set or during group validation; in view-only mode it skips the calculation but still
        /// redraws the form from the stored values.
        /// </summary>
        private void Szamol()
        {
            if (SzamitasTiltas || this.CsoportosValidalas)
            {
                return;
            }
                
            if (!CsakMegtekintes)
            {
                ((SzamfejtesEgyeb)szamfejtes).Szamol();
            }
            FormAdatokFrissitese();            
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The report is rebuilt for the settlement's jogviszony each time its tab is selected,
            // not cached.
            if (tabControl.SelectedTab == reportTabPage)
            {
                reportViewer.FoRiport = new NyilvantartoLap(szamfejtes.szDB.JOGVISZONY.JOGAZON, NyilvantartoLap.Tipus.Egyeb, true, 1, 12);
                reportViewer.Betolt();
            }
        }

        /// <summary>
        /// A Kod with no match among the company's cost centres makes FirstOrDefault return null,
        /// which clears KTGHELY; an empty selection clears it the same way.
        /// </summary>
        private void kltsHelyListaControl_Validated(object sender, EventArgs e)
        {
            // Only a changed choice is written: under Mono the closing form validates every control, also after Mégse
            // dropped the context that the settlement belongs to.
            if ((szamfejtes.szDB.KTGHELY == null ? "" : szamfejtes.szDB.KTGHELY.Kod) != kltsHelyListaControl.KivalasztottAzon)
                szamfejtes.szDB.KTGHELY = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k=> k.Kod == kltsHelyListaControl.KivalasztottAzon);
        }

        private void szerzDijAranyCalcBox_Validated(object sender, EventArgs e)
        {
            if (szamfejtes.szDB.FelhasznalioSzerzodesDijarany != szerzDijAranyCalcBox.ValueDecimal)
            {
                // There is no MaxErtek on this box, so the cap is applied here: 150 is shown and
                // stored as 100. The value is stored and recalculated only when it differs from
                // the record.
                if (szerzDijAranyCalcBox.ValueDecimal > 100)
                {
                    szerzDijAranyCalcBox.ValueDecimal = 100;
                }
                szamfejtes.szDB.FelhasznalioSzerzodesDijarany = szerzDijAranyCalcBox.ValueDecimal;
                Szamol();
            }
        }

        /// <summary>
        /// In edit mode the user must confirm, with Yes as the default, and No keeps the form open.
        /// SzamitasTiltas is set before SzamfejtesVisszaallit so validation fired while restoring
        /// or closing cannot recalculate the discarded data.
        /// </summary>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (!CsakMegtekintes)
            {
                if (MsgBox.Show("A módosított adatok el fognak veszni! Folytatja?", "Figyelmeztetés!", MsgButtons.YesNo, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.No)
                {
                    return;
                }
                SzamitasTiltas = true;
                SzamfejtesVisszaallit();
            }
            BezarEvent?.Invoke();
            Close(OsForm.MegjelenitesiMod.Lentrol);
        }

        private void SZJALenemvonLista_Validated(object sender, EventArgs e)
        {
            // An empty selection is stored as null rather than an empty string, and in both
            // branches a recalculation runs only when the stored code actually changes.
            if (String.IsNullOrEmpty(SZJALenemvonLista.KivalasztottAzon))
            {
                if (szamfejtes.szDB.SZJALenemvonhatoKod != null)
                {
                    szamfejtes.szDB.SZJALenemvonhatoKod = null;
                    Szamol();
                }
            }
            else
            {
                if (szamfejtes.szDB.SZJALenemvonhatoKod != SZJALenemvonLista.KivalasztottAzon)
                {
                    szamfejtes.szDB.SZJALenemvonhatoKod = SZJALenemvonLista.KivalasztottAzon;
                    Szamol();
                }
            }
        }

        /// <summary>
        /// The TB benefit form keeps this form disabled until TBEllatasBezarEvent re-enables it.
        /// </summary>
        private void TBEllatasokButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            OsForm.PopupFormBeallitas(TBEllatasForm, OsForm.MegjelenitesiMod.Jobbrol, false, true);
        }

        /// <summary>
        /// Only validated here; the date is written to FelhasznalioSzerzodesDatum when Mentés runs.
        /// </summary>
        private void szerzodesDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            OsForm.DatumValidalas(szerzodesDatumTextBox, errorProviderAll, true);
        }

        /// <summary>
        /// Disposes the components container, which holds the tooltip and report viewer, before the
        /// base form releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. MentesButton and MegseButton start disabled until the MegjelentEvent
        /// handler enables them; SzamolButton is invisible; the EUR, dividend-tax, carried-over
        /// Szocho and contract-group controls start hidden until FormAdatokFrissitese or the
        /// contract list shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTip_auto = new ToolTip(this.components);
            this.JogviszonyButton = new Button();
            this.nevLabel = new Label();
            this.label31 = new Label();
            this.kifizetendoTextBox = new CalcBox();
            this.SzamolButton = new Button();
            this.MentesButton = new Button();
            this.label10 = new Label();
            this.fogmodLabel = new Label();
            this.labelFogmod = new Label();
            this.fogjelLabel = new Label();
            this.labelFogjel = new Label();
            this.adoLabel = new Label();
            this.idoszakLabel = new Label();
            this.labelado = new Label();
            this.labelFH90 = new Label();
            this.label = new Label();
            this.tabControl = new TabControl();
            this.adatokTabPage = new TabPage();
            this.TBEllatasokButton = new Button();
            this.tbEllatasokTextBox = new TextBox();
            this.label37 = new Label();
            this.SZJALenemvonLista = new ListaUserControl();
            this.ModositottPicture = new PictureBox();
            this.kltsHelyListaControl = new ListaUserControl();
            this.KoltseghelyLabel = new Label();
            this.EgyebNemPenzbeliLabel = new Label();
            this.OsztalekelolegAdoCalcBox = new CalcBox();
            this.OsztalekelolegAdoLabel = new Label();
            this.MashonnanHozotSzochjMagCalcBox = new CalcBox();
            this.MashonnanHozotSzochjMagLabel = new Label();
            this.tabForwardTextBox1 = new TabForwardTextBox();
            this.SzerzodesGroupBox = new GroupBoxControl();
            this.tevTextBox = new TextBox();
            this.label17 = new Label();
            this.szerzDijAranyCalcBox = new CalcBox();
            this.label18 = new Label();
            this.label20 = new Label();
            this.szerzodesDatumTextBox = new MaskedTextBox();
            this.EgyebJuttatasokButton = new Button();
            this.EUROsszegCalcBox = new CalcBox();
            this.EUROsszegLabel = new Label();
            this.EURArfolyamCalcBox = new CalcBox();
            this.EURArfolyamLabel = new Label();
            this.EURNapCalcBox = new CalcBox();
            this.EURNapLabel = new Label();
            this.label13 = new Label();
            this.AdoalapCalcBox = new CalcBox();
            this.AlapLabel = new Label();
            this.BruttoJovedelemCalcBox = new CalcBox();
            this.OsszegLabel = new Label();
            this.SzerzodesListaControl = new ListaUserControl();
            this.label7 = new Label();
            this.MegnevezesTextBox = new TextBox();
            this.label6 = new Label();
            this.VegTextBox = new MaskedTextBox();
            this.label4 = new Label();
            this.KezdetTextBox = new MaskedTextBox();
            this.label3 = new Label();
            this.AlkMinosegeListaControl = new ListaUserControl();
            this.label2 = new Label();
            this.EgyebJuttatasokListaControl = new ListaUserControl();
            this.label1 = new Label();
            this.LevonasokButton = new Button();
            this.groupBox9 = new GroupBoxControl();
            this.groupBox10 = new GroupBoxControl();
            this.SzochjKIVANEMBerenkivuliOsszeg = new Label();
            this.SzochjKIVANEMBerenkivuliOsszegStatikus = new Label();
            this.SZOCHOKIVALabel = new Label();
            this.ekhoCegesLabel = new Label();
            this.nyugjarCegLabel = new Label();
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel = new Label();
            this.nemBerenKivSZJALabel = new Label();
            this.berenKivSZJALabel = new Label();
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus = new Label();
            this.SZOCHOKIVALabelStatikus = new Label();
            this.ekhoCegesLabelStatikus = new Label();
            this.nyugjarCegLabelStatikus = new Label();
            this.nemBerenKivSZJALabelStatikus = new Label();
            this.berenKivSZJALabelStatikus = new Label();
            this.osszevonandoSzochjLabelStatikus = new Label();
            this.osszevonandoSzochjLabel = new Label();
            this.groupBox11 = new GroupBoxControl();
            this.KedvezmenyekLabel = new Label();
            this.hazasKedvLabelStatikus = new Label();
            this.hazasKedvLabel = new Label();
            this.CsaladiJarKedvLabel = new Label();
            this.csalJarKedvLabel = new Label();
            this.szemKedvLabel = new Label();
            this.szemKedvLabelStatikus = new Label();
            this.csalKedvLabelStatikus = new Label();
            this.OsztalekElolegLabel = new Label();
            this.csalKedvLabel = new Label();
            this.OsztalekElolegLabelStatikus = new Label();
            this.EKHOEGTNyugdijasLabel = new Label();
            this.EKHOEGTNyugdijasLabelStatikus = new Label();
            this.ekhoEgbiztNyugLabel = new Label();
            this.ekhoEgbiztNyugLabelStatikus = new Label();
            this.ekhoNyugLabel = new Label();
            this.ekhoNyugLabelStatikus = new Label();
            this.LeNemVonSZJALabelStatikus = new Label();
            this.SzochjMaganszemelyOsszegLabel = new Label();
            this.ekhoSZJALabel = new Label();
            this.szjaLabelStatikus = new Label();
            this.LeNemVonSZJALabel = new Label();
            this.szjaLabel = new Label();
            this.termEBjarLabel = new Label();
            this.SzochjMaganszemelyOsszegLabelStatikus = new Label();
            this.penzEBjarLabel = new Label();
            this.ekhoSZJALabelStatikus = new Label();
            this.nyugdJarLabel = new Label();
            this.termEBjarLabelStatikus = new Label();
            this.penzEBjarLabelStatikus = new Label();
            this.nyugdJarLabelStatikus = new Label();
            this.levonasokTextBox = new TextBox();
            this.label64 = new Label();
            this.label5 = new Label();
            this.kifnapTextBox = new MaskedTextBox();
            this.reportTabPage = new TabPage();
            this.reportViewer = new CustomControls.ReportViewerEx(this.components);
            this.ModositottTabPage = new TabPage();
            this.adatokModositasaControl = new CustomControls.AdatokModositasaControl();
            this.MegseButton = new Button();
            ((ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.tabControl.SuspendLayout();
            this.adatokTabPage.SuspendLayout();
            ((ISupportInitialize)(this.ModositottPicture)).BeginInit();
            this.SzerzodesGroupBox.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.reportTabPage.SuspendLayout();
            this.ModositottTabPage.SuspendLayout();
            this.SuspendLayout();

            this.JogviszonyButton.Location = new Point(883, 9);
            this.JogviszonyButton.Name = "JogviszonyButton";
            this.JogviszonyButton.Size = new Size(92, 27);
            this.JogviszonyButton.TabIndex = 32;
            this.JogviszonyButton.TabStop = false;
            this.JogviszonyButton.Text = "Jogviszony";
            this.toolTip_auto.SetToolTip(this.JogviszonyButton, "Jogviszony törzs kezelése");
            this.JogviszonyButton.UseVisualStyleBackColor = true;
            this.JogviszonyButton.Click += new EventHandler(this.JogviszonyButton_Click);

            this.nevLabel.AutoEllipsis = true;
            this.nevLabel.BackColor = Color.Transparent;
            this.nevLabel.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.nevLabel.Location = new Point(52, 35);
            this.nevLabel.Name = "nevLabel";
            this.nevLabel.Size = new Size(251, 18);
            this.nevLabel.TabIndex = 4;
            this.nevLabel.Text = "nev";

            this.label31.AutoSize = true;
            this.label31.BackColor = Color.Transparent;
            this.label31.Location = new Point(9, 10);
            this.label31.Name = "label31";
            this.label31.Size = new Size(64, 16);
            this.label31.TabIndex = 1;
            this.label31.Text = "Időszak:";

            this.kifizetendoTextBox.BackColor = Color.LightCyan;
            this.kifizetendoTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.kifizetendoTextBox.EgysegLathato = false;
            this.kifizetendoTextBox.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.kifizetendoTextBox.KeziModEngedelyezett = false;
            this.kifizetendoTextBox.LehetNegativ = true;
            this.kifizetendoTextBox.LehetNulla = true;
            this.kifizetendoTextBox.LehetUres = true;
            this.kifizetendoTextBox.Location = new Point(623, 632);
            this.kifizetendoTextBox.Margin = new Padding(4);
            this.kifizetendoTextBox.MaxErtek = null;
            this.kifizetendoTextBox.MaxLength = 15;
            this.kifizetendoTextBox.MaxTizedesJegy = 0;
            this.kifizetendoTextBox.MindigEgeszetKijeloli = false;
            this.kifizetendoTextBox.MinErtek = null;
            this.kifizetendoTextBox.Name = "kifizetendoTextBox";
            this.kifizetendoTextBox.ReadOnly = true;
            this.kifizetendoTextBox.Size = new Size(124, 23);
            this.kifizetendoTextBox.Szamologep = true;
            this.kifizetendoTextBox.TabIndex = 2;
            this.kifizetendoTextBox.TabStop = false;
            this.kifizetendoTextBox.Text = "0";
            this.kifizetendoTextBox.TextAlign = HorizontalAlignment.Right;
            this.kifizetendoTextBox.Value = "0";
            this.kifizetendoTextBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.kifizetendoTextBox.ValueDecimal_Kezi = null;
            this.kifizetendoTextBox.VanFormazas = true;

            this.SzamolButton.BackColor = Color.Transparent;
            this.SzamolButton.Location = new Point(754, 630);
            this.SzamolButton.Name = "SzamolButton";
            this.SzamolButton.Size = new Size(97, 27);
            this.SzamolButton.TabIndex = 1;
            this.SzamolButton.Text = "Számol (S)";
            this.SzamolButton.UseVisualStyleBackColor = false;
            this.SzamolButton.Visible = false;
            this.SzamolButton.Click += new EventHandler(this.SzamolButton_Click);

            this.MentesButton.BackColor = Color.Transparent;
            this.MentesButton.Enabled = false;
            this.MentesButton.Location = new Point(857, 630);
            this.MentesButton.Name = "MentesButton";
            this.MentesButton.Size = new Size(136, 27);
            this.MentesButton.TabIndex = 3;
            this.MentesButton.Text = "Ment (Ctrl-Ent)";
            this.MentesButton.UseVisualStyleBackColor = false;
            this.MentesButton.Click += new EventHandler(this.MentesButton_Click);

            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Location = new Point(529, 635);
            this.label10.Name = "label10";
            this.label10.Size = new Size(86, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "Kifizetendő:";

            this.fogmodLabel.AutoSize = true;
            this.fogmodLabel.BackColor = Color.Transparent;
            this.fogmodLabel.Location = new Point(841, 36);
            this.fogmodLabel.Name = "fogmodLabel";
            this.fogmodLabel.Size = new Size(56, 16);
            this.fogmodLabel.TabIndex = 8;
            this.fogmodLabel.Text = "fogmod";

            this.labelFogmod.AutoSize = true;
            this.labelFogmod.BackColor = Color.Transparent;
            this.labelFogmod.Location = new Point(682, 36);
            this.labelFogmod.Name = "labelFogmod";
            this.labelFogmod.Size = new Size(153, 16);
            this.labelFogmod.TabIndex = 7;
            this.labelFogmod.Text = "Foglalkoztatás módja:";

            this.fogjelLabel.AutoSize = true;
            this.fogjelLabel.BackColor = Color.Transparent;
            this.fogjelLabel.Location = new Point(560, 36);
            this.fogjelLabel.Name = "fogjelLabel";
            this.fogjelLabel.Size = new Size(44, 16);
            this.fogjelLabel.TabIndex = 6;
            this.fogjelLabel.Text = "fogjel";

            this.labelFogjel.AutoSize = true;
            this.labelFogjel.BackColor = Color.Transparent;
            this.labelFogjel.Location = new Point(398, 36);
            this.labelFogjel.Name = "labelFogjel";
            this.labelFogjel.Size = new Size(156, 16);
            this.labelFogjel.TabIndex = 5;
            this.labelFogjel.Text = "Foglalkoztatás jellege:";

            this.adoLabel.AutoSize = true;
            this.adoLabel.BackColor = Color.Transparent;
            this.adoLabel.Location = new Point(911, 9);
            this.adoLabel.Name = "adoLabel";
            this.adoLabel.Size = new Size(63, 16);
            this.adoLabel.TabIndex = 10;
            this.adoLabel.Text = "adoazon";

            this.idoszakLabel.AutoSize = true;
            this.idoszakLabel.BackColor = Color.Transparent;
            this.idoszakLabel.Location = new Point(79, 10);
            this.idoszakLabel.Name = "idoszakLabel";
            this.idoszakLabel.Size = new Size(29, 16);
            this.idoszakLabel.TabIndex = 2;
            this.idoszakLabel.Text = "Idő";

            this.labelado.AutoSize = true;
            this.labelado.BackColor = Color.Transparent;
            this.labelado.Location = new Point(803, 9);
            this.labelado.Name = "labelado";
            this.labelado.Size = new Size(102, 16);
            this.labelado.TabIndex = 9;
            this.labelado.Text = "Adóazonosító:";

            this.labelFH90.BackColor = Color.Transparent;
            this.labelFH90.Dock = DockStyle.Top;
            this.labelFH90.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new Size(1003, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Egyéb kifizetések számfejtése";
            this.labelFH90.TextAlign = ContentAlignment.MiddleCenter;

            this.label.AutoSize = true;
            this.label.BackColor = Color.Transparent;
            this.label.Location = new Point(10, 36);
            this.label.Name = "label";
            this.label.Size = new Size(39, 16);
            this.label.TabIndex = 3;
            this.label.Text = "Név:";

            this.tabControl.Controls.Add(this.adatokTabPage);
            this.tabControl.Controls.Add(this.reportTabPage);
            this.tabControl.Controls.Add(this.ModositottTabPage);
            this.tabControl.Location = new Point(4, 60);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(999, 564);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);

            this.adatokTabPage.BackColor = Color.White;
            this.adatokTabPage.Controls.Add(this.TBEllatasokButton);
            this.adatokTabPage.Controls.Add(this.tbEllatasokTextBox);
            this.adatokTabPage.Controls.Add(this.label37);
            this.adatokTabPage.Controls.Add(this.SZJALenemvonLista);
            this.adatokTabPage.Controls.Add(this.ModositottPicture);
            this.adatokTabPage.Controls.Add(this.kltsHelyListaControl);
            this.adatokTabPage.Controls.Add(this.KoltseghelyLabel);
            this.adatokTabPage.Controls.Add(this.EgyebNemPenzbeliLabel);
            this.adatokTabPage.Controls.Add(this.OsztalekelolegAdoCalcBox);
            this.adatokTabPage.Controls.Add(this.OsztalekelolegAdoLabel);
            this.adatokTabPage.Controls.Add(this.MashonnanHozotSzochjMagCalcBox);
            this.adatokTabPage.Controls.Add(this.MashonnanHozotSzochjMagLabel);
            this.adatokTabPage.Controls.Add(this.tabForwardTextBox1);
            this.adatokTabPage.Controls.Add(this.SzerzodesGroupBox);
            this.adatokTabPage.Controls.Add(this.EgyebJuttatasokButton);
            this.adatokTabPage.Controls.Add(this.EUROsszegCalcBox);
            this.adatokTabPage.Controls.Add(this.EUROsszegLabel);
            this.adatokTabPage.Controls.Add(this.EURArfolyamCalcBox);
            this.adatokTabPage.Controls.Add(this.EURArfolyamLabel);
            this.adatokTabPage.Controls.Add(this.EURNapCalcBox);
            this.adatokTabPage.Controls.Add(this.EURNapLabel);
            this.adatokTabPage.Controls.Add(this.label13);
            this.adatokTabPage.Controls.Add(this.AdoalapCalcBox);
            this.adatokTabPage.Controls.Add(this.AlapLabel);
            this.adatokTabPage.Controls.Add(this.BruttoJovedelemCalcBox);
            this.adatokTabPage.Controls.Add(this.OsszegLabel);
            this.adatokTabPage.Controls.Add(this.SzerzodesListaControl);
            this.adatokTabPage.Controls.Add(this.label7);
            this.adatokTabPage.Controls.Add(this.MegnevezesTextBox);
            this.adatokTabPage.Controls.Add(this.label6);
            this.adatokTabPage.Controls.Add(this.VegTextBox);
            this.adatokTabPage.Controls.Add(this.label4);
            this.adatokTabPage.Controls.Add(this.KezdetTextBox);
            this.adatokTabPage.Controls.Add(this.label3);
            this.adatokTabPage.Controls.Add(this.AlkMinosegeListaControl);
            this.adatokTabPage.Controls.Add(this.label2);
            this.adatokTabPage.Controls.Add(this.EgyebJuttatasokListaControl);
            this.adatokTabPage.Controls.Add(this.label1);
            this.adatokTabPage.Controls.Add(this.JogviszonyButton);
            this.adatokTabPage.Controls.Add(this.LevonasokButton);
            this.adatokTabPage.Controls.Add(this.groupBox9);
            this.adatokTabPage.Controls.Add(this.levonasokTextBox);
            this.adatokTabPage.Controls.Add(this.label64);
            this.adatokTabPage.Controls.Add(this.label5);
            this.adatokTabPage.Controls.Add(this.kifnapTextBox);
            this.adatokTabPage.Location = new Point(4, 25);
            this.adatokTabPage.Name = "adatokTabPage";
            this.adatokTabPage.Padding = new Padding(3);
            this.adatokTabPage.Size = new Size(991, 535);
            this.adatokTabPage.TabIndex = 0;
            this.adatokTabPage.Text = "Adatok";

            this.TBEllatasokButton.BackColor = Color.Transparent;
            this.TBEllatasokButton.Location = new Point(742, 336);
            this.TBEllatasokButton.Name = "TBEllatasokButton";
            this.TBEllatasokButton.Size = new Size(32, 23);
            this.TBEllatasokButton.TabIndex = 23;
            this.TBEllatasokButton.Text = "...";
            this.TBEllatasokButton.UseVisualStyleBackColor = false;
            this.TBEllatasokButton.Click += new EventHandler(this.TBEllatasokButton_Click);

            this.tbEllatasokTextBox.BackColor = Color.White;
            this.tbEllatasokTextBox.Location = new Point(612, 336);
            this.tbEllatasokTextBox.Name = "tbEllatasokTextBox";
            this.tbEllatasokTextBox.ReadOnly = true;
            this.tbEllatasokTextBox.Size = new Size(124, 23);
            this.tbEllatasokTextBox.TabIndex = 22;
            this.tbEllatasokTextBox.TabStop = false;
            this.tbEllatasokTextBox.Text = "0";
            this.tbEllatasokTextBox.TextAlign = HorizontalAlignment.Right;

            this.label37.AutoSize = true;
            this.label37.Location = new Point(515, 339);
            this.label37.Name = "label37";
            this.label37.Size = new Size(94, 16);
            this.label37.TabIndex = 74;
            this.label37.Text = "TB ellátások:";

            this.SZJALenemvonLista.AlapErtek = null;
            this.SZJALenemvonLista.AzonositoLatszik = true;
            this.SZJALenemvonLista.ElobbErtek = false;
            this.SZJALenemvonLista.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.SZJALenemvonLista.KivalasztottAzon = "";
            this.SZJALenemvonLista.KivalasztottElem = "";
            this.SZJALenemvonLista.LehetUres = true;
            this.SZJALenemvonLista.Location = new Point(209, 280);
            this.SZJALenemvonLista.Margin = new Padding(4);
            this.SZJALenemvonLista.Name = "SZJALenemvonLista";
            this.SZJALenemvonLista.Size = new Size(298, 25);
            this.SZJALenemvonLista.SorokSzama = 7;
            this.SZJALenemvonLista.TabIndex = 17;
            this.SZJALenemvonLista.TextBoxHatterszin = SystemColors.Window;
            this.SZJALenemvonLista.Validated += new EventHandler(this.SZJALenemvonLista_Validated);

            this.ModositottPicture.Image = Properties.Resources.page_setup;
            this.ModositottPicture.Location = new Point(922, 306);
            this.ModositottPicture.Name = "ModositottPicture";
            this.ModositottPicture.Size = new Size(53, 51);
            this.ModositottPicture.SizeMode = PictureBoxSizeMode.StretchImage;
            this.ModositottPicture.TabIndex = 72;
            this.ModositottPicture.TabStop = false;
            this.ModositottPicture.Visible = false;

            this.kltsHelyListaControl.AlapErtek = null;
            this.kltsHelyListaControl.AzonositoLatszik = true;
            this.kltsHelyListaControl.ElobbErtek = false;
            this.kltsHelyListaControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.kltsHelyListaControl.KivalasztottAzon = "";
            this.kltsHelyListaControl.KivalasztottElem = "";
            this.kltsHelyListaControl.LehetUres = true;
            this.kltsHelyListaControl.Location = new Point(406, 6);
            this.kltsHelyListaControl.Margin = new Padding(4);
            this.kltsHelyListaControl.Name = "kltsHelyListaControl";
            this.kltsHelyListaControl.Size = new Size(226, 25);
            this.kltsHelyListaControl.SorokSzama = 7;
            this.kltsHelyListaControl.TabIndex = 1;
            this.kltsHelyListaControl.Tag = "";
            this.kltsHelyListaControl.TextBoxHatterszin = SystemColors.Window;
            this.kltsHelyListaControl.Validated += new EventHandler(this.kltsHelyListaControl_Validated);

            this.KoltseghelyLabel.AutoSize = true;
            this.KoltseghelyLabel.Location = new Point(310, 9);
            this.KoltseghelyLabel.Name = "KoltseghelyLabel";
            this.KoltseghelyLabel.Size = new Size(89, 16);
            this.KoltseghelyLabel.TabIndex = 14;
            this.KoltseghelyLabel.Tag = "";
            this.KoltseghelyLabel.Text = "Költséghely:";

            this.EgyebNemPenzbeliLabel.BackColor = Color.Transparent;
            this.EgyebNemPenzbeliLabel.Location = new Point(340, 225);
            this.EgyebNemPenzbeliLabel.Name = "EgyebNemPenzbeliLabel";
            this.EgyebNemPenzbeliLabel.Size = new Size(292, 20);
            this.EgyebNemPenzbeliLabel.TabIndex = 13;
            this.EgyebNemPenzbeliLabel.Tag = "";
            this.EgyebNemPenzbeliLabel.Text = "-";

            this.OsztalekelolegAdoCalcBox.BackColor = Color.LightCyan;
            this.OsztalekelolegAdoCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.OsztalekelolegAdoCalcBox.EgysegLathato = false;
            this.OsztalekelolegAdoCalcBox.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.OsztalekelolegAdoCalcBox.KeziModEngedelyezett = false;
            this.OsztalekelolegAdoCalcBox.LehetNegativ = false;
            this.OsztalekelolegAdoCalcBox.LehetNulla = true;
            this.OsztalekelolegAdoCalcBox.LehetUres = false;
            this.OsztalekelolegAdoCalcBox.Location = new Point(209, 307);
            this.OsztalekelolegAdoCalcBox.Margin = new Padding(4);
            this.OsztalekelolegAdoCalcBox.MaxErtek = null;
            this.OsztalekelolegAdoCalcBox.MaxLength = 15;
            this.OsztalekelolegAdoCalcBox.MaxTizedesJegy = 0;
            this.OsztalekelolegAdoCalcBox.MindigEgeszetKijeloli = false;
            this.OsztalekelolegAdoCalcBox.MinErtek = null;
            this.OsztalekelolegAdoCalcBox.Name = "OsztalekelolegAdoCalcBox";
            this.OsztalekelolegAdoCalcBox.Size = new Size(124, 23);
            this.OsztalekelolegAdoCalcBox.Szamologep = true;
            this.OsztalekelolegAdoCalcBox.TabIndex = 18;
            this.OsztalekelolegAdoCalcBox.Text = "0";
            this.OsztalekelolegAdoCalcBox.TextAlign = HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.OsztalekelolegAdoCalcBox, "A korábban fizetett osztalékelőleg adóelőlegként figyelembe veendő adója");
            this.OsztalekelolegAdoCalcBox.Value = "0";
            this.OsztalekelolegAdoCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.OsztalekelolegAdoCalcBox.ValueDecimal_Kezi = null;
            this.OsztalekelolegAdoCalcBox.VanFormazas = true;
            this.OsztalekelolegAdoCalcBox.Visible = false;
            this.OsztalekelolegAdoCalcBox.Validated += new EventHandler(this.OsztalekelolegAdoCalcBox_Validated);

            this.OsztalekelolegAdoLabel.AutoSize = true;
            this.OsztalekelolegAdoLabel.Location = new Point(54, 310);
            this.OsztalekelolegAdoLabel.Name = "OsztalekelolegAdoLabel";
            this.OsztalekelolegAdoLabel.Size = new Size(149, 16);
            this.OsztalekelolegAdoLabel.TabIndex = 71;
            this.OsztalekelolegAdoLabel.Text = "Osztalékelőleg adója:";
            this.OsztalekelolegAdoLabel.Visible = false;

            this.MashonnanHozotSzochjMagCalcBox.BackColor = Color.LightCyan;
            this.MashonnanHozotSzochjMagCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.MashonnanHozotSzochjMagCalcBox.EgysegLathato = false;
            this.MashonnanHozotSzochjMagCalcBox.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.MashonnanHozotSzochjMagCalcBox.KeziModEngedelyezett = false;
            this.MashonnanHozotSzochjMagCalcBox.LehetNegativ = false;
            this.MashonnanHozotSzochjMagCalcBox.LehetNulla = true;
            this.MashonnanHozotSzochjMagCalcBox.LehetUres = false;
            this.MashonnanHozotSzochjMagCalcBox.Location = new Point(612, 307);
            this.MashonnanHozotSzochjMagCalcBox.Margin = new Padding(4);
            this.MashonnanHozotSzochjMagCalcBox.MaxErtek = null;
            this.MashonnanHozotSzochjMagCalcBox.MaxLength = 15;
            this.MashonnanHozotSzochjMagCalcBox.MaxTizedesJegy = 0;
            this.MashonnanHozotSzochjMagCalcBox.MindigEgeszetKijeloli = false;
            this.MashonnanHozotSzochjMagCalcBox.MinErtek = null;
            this.MashonnanHozotSzochjMagCalcBox.Name = "MashonnanHozotSzochjMagCalcBox";
            this.MashonnanHozotSzochjMagCalcBox.Size = new Size(124, 23);
            this.MashonnanHozotSzochjMagCalcBox.Szamologep = true;
            this.MashonnanHozotSzochjMagCalcBox.TabIndex = 19;
            this.MashonnanHozotSzochjMagCalcBox.Text = "0";
            this.MashonnanHozotSzochjMagCalcBox.TextAlign = HorizontalAlignment.Right;
            this.MashonnanHozotSzochjMagCalcBox.Value = "0";
            this.MashonnanHozotSzochjMagCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.MashonnanHozotSzochjMagCalcBox.ValueDecimal_Kezi = null;
            this.MashonnanHozotSzochjMagCalcBox.VanFormazas = true;
            this.MashonnanHozotSzochjMagCalcBox.Visible = false;
            this.MashonnanHozotSzochjMagCalcBox.Validated += new EventHandler(this.MashonnanHozotSzochjMagCalcBox_Validated);

            this.MashonnanHozotSzochjMagLabel.AutoSize = true;
            this.MashonnanHozotSzochjMagLabel.Location = new Point(387, 310);
            this.MashonnanHozotSzochjMagLabel.Name = "MashonnanHozotSzochjMagLabel";
            this.MashonnanHozotSzochjMagLabel.Size = new Size(221, 16);
            this.MashonnanHozotSzochjMagLabel.TabIndex = 69;
            this.MashonnanHozotSzochjMagLabel.Text = "Máshonnan hozott szocho-alap:";
            this.MashonnanHozotSzochjMagLabel.Visible = false;

            this.tabForwardTextBox1.BackColor = Color.Transparent;
            this.tabForwardTextBox1.BorderStyle = BorderStyle.None;
            this.tabForwardTextBox1.ForeColor = SystemColors.Window;
            this.tabForwardTextBox1.Location = new Point(521, 163);
            this.tabForwardTextBox1.Name = "tabForwardTextBox1";
            this.tabForwardTextBox1.ReadOnly = true;
            this.tabForwardTextBox1.Size = new Size(15, 16);
            this.tabForwardTextBox1.TabIndex = 9;

            this.SzerzodesGroupBox.BorderColor = Color.Gray;
            this.SzerzodesGroupBox.Controls.Add(this.tevTextBox);
            this.SzerzodesGroupBox.Controls.Add(this.label17);
            this.SzerzodesGroupBox.Controls.Add(this.szerzDijAranyCalcBox);
            this.SzerzodesGroupBox.Controls.Add(this.label18);
            this.SzerzodesGroupBox.Controls.Add(this.label20);
            this.SzerzodesGroupBox.Controls.Add(this.szerzodesDatumTextBox);
            this.SzerzodesGroupBox.GradientEndColor = Color.White;
            this.SzerzodesGroupBox.GradientStartColor = Color.Gray;
            this.SzerzodesGroupBox.HeaderBoxFill = false;
            this.SzerzodesGroupBox.HeaderColor = Color.LightCoral;
            this.SzerzodesGroupBox.HeaderFont = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.SzerzodesGroupBox.HeaderMargin = new Size(0, 0);
            this.SzerzodesGroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.SzerzodesGroupBox.HeaderText = "Adatok a felhasználási szerződéshez";
            this.SzerzodesGroupBox.Image = null;
            this.SzerzodesGroupBox.ImageLocation = new Point(4, 4);
            this.SzerzodesGroupBox.IsInfoBox = false;
            this.SzerzodesGroupBox.Location = new Point(657, 100);
            this.SzerzodesGroupBox.MinimumSize = new Size(266, 2);
            this.SzerzodesGroupBox.ModernStyle = true;
            this.SzerzodesGroupBox.Name = "SzerzodesGroupBox";
            this.SzerzodesGroupBox.Size = new Size(325, 169);
            this.SzerzodesGroupBox.TabIndex = 10;
            this.SzerzodesGroupBox.Visible = false;

            this.tevTextBox.Location = new Point(18, 100);
            this.tevTextBox.MaxLength = 250;
            this.tevTextBox.Multiline = true;
            this.tevTextBox.Name = "tevTextBox";
            this.tevTextBox.Size = new Size(291, 55);
            this.tevTextBox.TabIndex = 2;

            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Location = new Point(17, 81);
            this.label17.Name = "label17";
            this.label17.Size = new Size(101, 16);
            this.label17.TabIndex = 4;
            this.label17.Text = "Tevékenység:";

            this.szerzDijAranyCalcBox.BackColor = SystemColors.Window;
            this.szerzDijAranyCalcBox.Egyseg = CalcBox.Mertekegyseg.Szazalek;
            this.szerzDijAranyCalcBox.EgysegLathato = true;
            this.szerzDijAranyCalcBox.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.szerzDijAranyCalcBox.KeziModEngedelyezett = false;
            this.szerzDijAranyCalcBox.LehetNegativ = false;
            this.szerzDijAranyCalcBox.LehetNulla = true;
            this.szerzDijAranyCalcBox.LehetUres = false;
            this.szerzDijAranyCalcBox.Location = new Point(147, 53);
            this.szerzDijAranyCalcBox.MaxErtek = null;
            this.szerzDijAranyCalcBox.MaxLength = 96;
            this.szerzDijAranyCalcBox.MaxTizedesJegy = 0;
            this.szerzDijAranyCalcBox.MindigEgeszetKijeloli = false;
            this.szerzDijAranyCalcBox.MinErtek = null;
            this.szerzDijAranyCalcBox.Name = "szerzDijAranyCalcBox";
            this.szerzDijAranyCalcBox.Size = new Size(49, 23);
            this.szerzDijAranyCalcBox.Szamologep = false;
            this.szerzDijAranyCalcBox.TabIndex = 1;
            this.szerzDijAranyCalcBox.Text = "20 %";
            this.szerzDijAranyCalcBox.TextAlign = HorizontalAlignment.Right;
            this.szerzDijAranyCalcBox.Value = "20";
            this.szerzDijAranyCalcBox.ValueDecimal = new decimal(new int[] { 20, 0, 0, 0 });
            this.szerzDijAranyCalcBox.ValueDecimal_Kezi = null;
            this.szerzDijAranyCalcBox.VanFormazas = true;
            this.szerzDijAranyCalcBox.Validated += new EventHandler(this.szerzDijAranyCalcBox_Validated);

            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Location = new Point(17, 56);
            this.label18.Name = "label18";
            this.label18.Size = new Size(115, 16);
            this.label18.TabIndex = 2;
            this.label18.Text = "Szerző díjarány:";

            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.Location = new Point(17, 29);
            this.label20.Name = "label20";
            this.label20.Size = new Size(123, 16);
            this.label20.TabIndex = 0;
            this.label20.Text = "Megjelenés ideje:";

            this.szerzodesDatumTextBox.InsertKeyMode = InsertKeyMode.Overwrite;
            this.szerzodesDatumTextBox.Location = new Point(147, 26);
            this.szerzodesDatumTextBox.Margin = new Padding(4);
            this.szerzodesDatumTextBox.Mask = "0000\\.00\\.00";
            this.szerzodesDatumTextBox.Name = "szerzodesDatumTextBox";
            this.szerzodesDatumTextBox.Size = new Size(90, 23);
            this.szerzodesDatumTextBox.TabIndex = 0;
            this.szerzodesDatumTextBox.Validating += new CancelEventHandler(this.szerzodesDatumTextBox_Validating);

            this.EgyebJuttatasokButton.Location = new Point(657, 36);
            this.EgyebJuttatasokButton.Name = "EgyebJuttatasokButton";
            this.EgyebJuttatasokButton.Size = new Size(32, 23);
            this.EgyebJuttatasokButton.TabIndex = 3;
            this.EgyebJuttatasokButton.TabStop = false;
            this.EgyebJuttatasokButton.Text = "...";
            this.EgyebJuttatasokButton.UseVisualStyleBackColor = true;
            this.EgyebJuttatasokButton.Click += new EventHandler(this.EgyebJuttatasokButton_Click);

            this.EUROsszegCalcBox.BackColor = Color.LightCyan;
            this.EUROsszegCalcBox.Egyseg = CalcBox.Mertekegyseg.Euro;
            this.EUROsszegCalcBox.EgysegLathato = true;
            this.EUROsszegCalcBox.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.EUROsszegCalcBox.KeziModEngedelyezett = false;
            this.EUROsszegCalcBox.LehetNegativ = false;
            this.EUROsszegCalcBox.LehetNulla = true;
            this.EUROsszegCalcBox.LehetUres = false;
            this.EUROsszegCalcBox.Location = new Point(551, 252);
            this.EUROsszegCalcBox.Margin = new Padding(4);
            this.EUROsszegCalcBox.MaxErtek = null;
            this.EUROsszegCalcBox.MaxLength = 199;
            this.EUROsszegCalcBox.MaxTizedesJegy = 2;
            this.EUROsszegCalcBox.MindigEgeszetKijeloli = false;
            this.EUROsszegCalcBox.MinErtek = null;
            this.EUROsszegCalcBox.Name = "EUROsszegCalcBox";
            this.EUROsszegCalcBox.Size = new Size(101, 23);
            this.EUROsszegCalcBox.Szamologep = true;
            this.EUROsszegCalcBox.TabIndex = 16;
            this.EUROsszegCalcBox.Text = "0,00 EUR";
            this.EUROsszegCalcBox.TextAlign = HorizontalAlignment.Right;
            this.EUROsszegCalcBox.Value = "0,00";
            this.EUROsszegCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 131072 });
            this.EUROsszegCalcBox.ValueDecimal_Kezi = null;
            this.EUROsszegCalcBox.VanFormazas = true;
            this.EUROsszegCalcBox.Visible = false;
            this.EUROsszegCalcBox.Validated += new EventHandler(this.EURCalcBox_Validated);

            this.EUROsszegLabel.AutoSize = true;
            this.EUROsszegLabel.Location = new Point(458, 255);
            this.EUROsszegLabel.Name = "EUROsszegLabel";
            this.EUROsszegLabel.Size = new Size(93, 16);
            this.EUROsszegLabel.TabIndex = 67;
            this.EUROsszegLabel.Text = "Euró összeg:";
            this.EUROsszegLabel.Visible = false;

            this.EURArfolyamCalcBox.BackColor = Color.LightCyan;
            this.EURArfolyamCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.EURArfolyamCalcBox.EgysegLathato = true;
            this.EURArfolyamCalcBox.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.EURArfolyamCalcBox.KeziModEngedelyezett = false;
            this.EURArfolyamCalcBox.LehetNegativ = false;
            this.EURArfolyamCalcBox.LehetNulla = true;
            this.EURArfolyamCalcBox.LehetUres = false;
            this.EURArfolyamCalcBox.Location = new Point(362, 252);
            this.EURArfolyamCalcBox.Margin = new Padding(4);
            this.EURArfolyamCalcBox.MaxErtek = null;
            this.EURArfolyamCalcBox.MaxLength = 153;
            this.EURArfolyamCalcBox.MaxTizedesJegy = 2;
            this.EURArfolyamCalcBox.MindigEgeszetKijeloli = false;
            this.EURArfolyamCalcBox.MinErtek = null;
            this.EURArfolyamCalcBox.Name = "EURArfolyamCalcBox";
            this.EURArfolyamCalcBox.Size = new Size(93, 23);
            this.EURArfolyamCalcBox.Szamologep = true;
            this.EURArfolyamCalcBox.TabIndex = 15;
            this.EURArfolyamCalcBox.Text = "0,00 Ft";
            this.EURArfolyamCalcBox.TextAlign = HorizontalAlignment.Right;
            this.EURArfolyamCalcBox.Value = "0,00";
            this.EURArfolyamCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 131072 });
            this.EURArfolyamCalcBox.ValueDecimal_Kezi = null;
            this.EURArfolyamCalcBox.VanFormazas = true;
            this.EURArfolyamCalcBox.Visible = false;
            this.EURArfolyamCalcBox.Validated += new EventHandler(this.EURCalcBox_Validated);

            this.EURArfolyamLabel.AutoSize = true;
            this.EURArfolyamLabel.Location = new Point(258, 255);
            this.EURArfolyamLabel.Name = "EURArfolyamLabel";
            this.EURArfolyamLabel.Size = new Size(104, 16);
            this.EURArfolyamLabel.TabIndex = 65;
            this.EURArfolyamLabel.Text = "Euró árfolyam:";
            this.EURArfolyamLabel.Visible = false;

            this.EURNapCalcBox.BackColor = Color.LightCyan;
            this.EURNapCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.EURNapCalcBox.EgysegLathato = false;
            this.EURNapCalcBox.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.EURNapCalcBox.KeziModEngedelyezett = false;
            this.EURNapCalcBox.LehetNegativ = false;
            this.EURNapCalcBox.LehetNulla = true;
            this.EURNapCalcBox.LehetUres = false;
            this.EURNapCalcBox.Location = new Point(209, 252);
            this.EURNapCalcBox.Margin = new Padding(4);
            this.EURNapCalcBox.MaxErtek = null;
            this.EURNapCalcBox.MaxLength = 15;
            this.EURNapCalcBox.MaxTizedesJegy = 2;
            this.EURNapCalcBox.MindigEgeszetKijeloli = false;
            this.EURNapCalcBox.MinErtek = null;
            this.EURNapCalcBox.Name = "EURNapCalcBox";
            this.EURNapCalcBox.Size = new Size(44, 23);
            this.EURNapCalcBox.Szamologep = true;
            this.EURNapCalcBox.TabIndex = 14;
            this.EURNapCalcBox.Text = "0,00";
            this.EURNapCalcBox.TextAlign = HorizontalAlignment.Right;
            this.EURNapCalcBox.Value = "0,00";
            this.EURNapCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.EURNapCalcBox.ValueDecimal_Kezi = null;
            this.EURNapCalcBox.VanFormazas = true;
            this.EURNapCalcBox.Visible = false;
            this.EURNapCalcBox.Validated += new EventHandler(this.EURCalcBox_Validated);

            this.EURNapLabel.AutoSize = true;
            this.EURNapLabel.Location = new Point(102, 255);
            this.EURNapLabel.Name = "EURNapLabel";
            this.EURNapLabel.Size = new Size(100, 16);
            this.EURNapLabel.TabIndex = 63;
            this.EURNapLabel.Text = "Napok száma:";
            this.EURNapLabel.Visible = false;

            this.label13.AutoSize = true;
            this.label13.Location = new Point(156, 283);
            this.label13.Name = "label13";
            this.label13.Size = new Size(47, 16);
            this.label13.TabIndex = 61;
            this.label13.Text = "SZJA:";

            this.AdoalapCalcBox.BackColor = Color.LightCyan;
            this.AdoalapCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.AdoalapCalcBox.EgysegLathato = false;
            this.AdoalapCalcBox.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.AdoalapCalcBox.KeziModEngedelyezett = true;
            this.AdoalapCalcBox.LehetNegativ = false;
            this.AdoalapCalcBox.LehetNulla = true;
            this.AdoalapCalcBox.LehetUres = false;
            this.AdoalapCalcBox.Location = new Point(209, 222);
            this.AdoalapCalcBox.Margin = new Padding(4);
            this.AdoalapCalcBox.MaxErtek = null;
            this.AdoalapCalcBox.MaxLength = 15;
            this.AdoalapCalcBox.MaxTizedesJegy = 0;
            this.AdoalapCalcBox.MindigEgeszetKijeloli = false;
            this.AdoalapCalcBox.MinErtek = null;
            this.AdoalapCalcBox.Name = "AdoalapCalcBox";
            this.AdoalapCalcBox.Size = new Size(124, 23);
            this.AdoalapCalcBox.Szamologep = true;
            this.AdoalapCalcBox.TabIndex = 12;
            this.AdoalapCalcBox.Text = "0";
            this.AdoalapCalcBox.TextAlign = HorizontalAlignment.Right;
            this.AdoalapCalcBox.Value = "0";
            this.AdoalapCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.AdoalapCalcBox.ValueDecimal_Kezi = null;
            this.AdoalapCalcBox.VanFormazas = true;
            this.AdoalapCalcBox.Validated += new EventHandler(this.AdoalapCalcBox_Validated);

            this.AlapLabel.Location = new Point(11, 225);
            this.AlapLabel.Name = "AlapLabel";
            this.AlapLabel.Size = new Size(191, 16);
            this.AlapLabel.TabIndex = 59;
            this.AlapLabel.Text = "Adóalap összege:";
            this.AlapLabel.TextAlign = ContentAlignment.TopRight;

            this.BruttoJovedelemCalcBox.BackColor = Color.LightCyan;
            this.BruttoJovedelemCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.BruttoJovedelemCalcBox.EgysegLathato = false;
            this.BruttoJovedelemCalcBox.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.BruttoJovedelemCalcBox.KeziModEngedelyezett = true;
            this.BruttoJovedelemCalcBox.LehetNegativ = false;
            this.BruttoJovedelemCalcBox.LehetNulla = true;
            this.BruttoJovedelemCalcBox.LehetUres = true;
            this.BruttoJovedelemCalcBox.Location = new Point(209, 191);
            this.BruttoJovedelemCalcBox.Margin = new Padding(4);
            this.BruttoJovedelemCalcBox.MaxErtek = null;
            this.BruttoJovedelemCalcBox.MaxLength = 15;
            this.BruttoJovedelemCalcBox.MaxTizedesJegy = 0;
            this.BruttoJovedelemCalcBox.MindigEgeszetKijeloli = false;
            this.BruttoJovedelemCalcBox.MinErtek = null;
            this.BruttoJovedelemCalcBox.Name = "BruttoJovedelemCalcBox";
            this.BruttoJovedelemCalcBox.Size = new Size(124, 23);
            this.BruttoJovedelemCalcBox.Szamologep = true;
            this.BruttoJovedelemCalcBox.TabIndex = 11;
            this.BruttoJovedelemCalcBox.Text = "0";
            this.BruttoJovedelemCalcBox.TextAlign = HorizontalAlignment.Right;
            this.BruttoJovedelemCalcBox.Value = "0";
            this.BruttoJovedelemCalcBox.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.BruttoJovedelemCalcBox.ValueDecimal_Kezi = null;
            this.BruttoJovedelemCalcBox.VanFormazas = true;
            this.BruttoJovedelemCalcBox.Validated += new EventHandler(this.BruttoJovedelemCalcBox_Validated);

            this.OsszegLabel.Location = new Point(9, 198);
            this.OsszegLabel.Name = "OsszegLabel";
            this.OsszegLabel.Size = new Size(193, 16);
            this.OsszegLabel.TabIndex = 56;
            this.OsszegLabel.Text = "Bruttó jövedelem:";
            this.OsszegLabel.TextAlign = ContentAlignment.TopRight;

            this.SzerzodesListaControl.AlapErtek = null;
            this.SzerzodesListaControl.AzonositoLatszik = true;
            this.SzerzodesListaControl.ElobbErtek = false;
            this.SzerzodesListaControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.SzerzodesListaControl.KivalasztottAzon = "";
            this.SzerzodesListaControl.KivalasztottElem = "";
            this.SzerzodesListaControl.LehetUres = true;
            this.SzerzodesListaControl.Location = new Point(209, 159);
            this.SzerzodesListaControl.Margin = new Padding(4);
            this.SzerzodesListaControl.Name = "SzerzodesListaControl";
            this.SzerzodesListaControl.Size = new Size(311, 25);
            this.SzerzodesListaControl.SorokSzama = 6;
            this.SzerzodesListaControl.TabIndex = 8;
            this.SzerzodesListaControl.TextBoxHatterszin = SystemColors.Window;
            this.SzerzodesListaControl.Validating += new CancelEventHandler(this.SzerzodesListaControl_Validating);

            this.label7.AutoSize = true;
            this.label7.Location = new Point(122, 163);
            this.label7.Name = "label7";
            this.label7.Size = new Size(81, 16);
            this.label7.TabIndex = 54;
            this.label7.Text = "Szerződés:";

            this.MegnevezesTextBox.Location = new Point(209, 129);
            this.MegnevezesTextBox.MaxLength = 64;
            this.MegnevezesTextBox.Name = "MegnevezesTextBox";
            this.MegnevezesTextBox.Size = new Size(423, 23);
            this.MegnevezesTextBox.TabIndex = 7;

            this.label6.AutoSize = true;
            this.label6.Location = new Point(24, 132);
            this.label6.Name = "label6";
            this.label6.Size = new Size(179, 16);
            this.label6.TabIndex = 52;
            this.label6.Text = "Jogviszony megnevezése:";

            this.VegTextBox.InsertKeyMode = InsertKeyMode.Overwrite;
            this.VegTextBox.Location = new Point(356, 100);
            this.VegTextBox.Margin = new Padding(4);
            this.VegTextBox.Mask = "0000\\.00\\.00";
            this.VegTextBox.Name = "VegTextBox";
            this.VegTextBox.Size = new Size(90, 23);
            this.VegTextBox.TabIndex = 6;
            this.VegTextBox.Validating += new CancelEventHandler(this.VegTextBox_Validating);

            this.label4.AutoSize = true;
            this.label4.Location = new Point(306, 103);
            this.label4.Name = "label4";
            this.label4.Size = new Size(46, 16);
            this.label4.TabIndex = 50;
            this.label4.Text = "vége:";

            this.KezdetTextBox.InsertKeyMode = InsertKeyMode.Overwrite;
            this.KezdetTextBox.Location = new Point(209, 100);
            this.KezdetTextBox.Margin = new Padding(4);
            this.KezdetTextBox.Mask = "0000\\.00\\.00";
            this.KezdetTextBox.Name = "KezdetTextBox";
            this.KezdetTextBox.Size = new Size(90, 23);
            this.KezdetTextBox.TabIndex = 5;
            this.KezdetTextBox.Validating += new CancelEventHandler(this.KezdetTextBox_Validating);

            this.label3.AutoSize = true;
            this.label3.Location = new Point(61, 103);
            this.label3.Name = "label3";
            this.label3.Size = new Size(142, 16);
            this.label3.TabIndex = 48;
            this.label3.Text = "Jogviszony kezdete:";

            this.AlkMinosegeListaControl.AlapErtek = null;
            this.AlkMinosegeListaControl.AzonositoLatszik = true;
            this.AlkMinosegeListaControl.ElobbErtek = false;
            this.AlkMinosegeListaControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.AlkMinosegeListaControl.KivalasztottAzon = "";
            this.AlkMinosegeListaControl.KivalasztottElem = "";
            this.AlkMinosegeListaControl.LehetUres = true;
            this.AlkMinosegeListaControl.Location = new Point(209, 68);
            this.AlkMinosegeListaControl.Margin = new Padding(4);
            this.AlkMinosegeListaControl.Name = "AlkMinosegeListaControl";
            this.AlkMinosegeListaControl.Size = new Size(480, 25);
            this.AlkMinosegeListaControl.SorokSzama = 6;
            this.AlkMinosegeListaControl.TabIndex = 4;
            this.AlkMinosegeListaControl.TextBoxHatterszin = SystemColors.Window;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(52, 72);
            this.label2.Name = "label2";
            this.label2.Size = new Size(151, 16);
            this.label2.TabIndex = 46;
            this.label2.Text = "Alkalmazás minősége:";

            this.EgyebJuttatasokListaControl.AlapErtek = null;
            this.EgyebJuttatasokListaControl.AzonositoLatszik = true;
            this.EgyebJuttatasokListaControl.ElobbErtek = false;
            this.EgyebJuttatasokListaControl.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.EgyebJuttatasokListaControl.KivalasztottAzon = "";
            this.EgyebJuttatasokListaControl.KivalasztottElem = "";
            this.EgyebJuttatasokListaControl.LehetUres = true;
            this.EgyebJuttatasokListaControl.Location = new Point(209, 36);
            this.EgyebJuttatasokListaControl.Margin = new Padding(4);
            this.EgyebJuttatasokListaControl.Name = "EgyebJuttatasokListaControl";
            this.EgyebJuttatasokListaControl.Size = new Size(423, 25);
            this.EgyebJuttatasokListaControl.SorokSzama = 6;
            this.EgyebJuttatasokListaControl.TabIndex = 2;
            this.EgyebJuttatasokListaControl.TextBoxHatterszin = SystemColors.Window;
            this.EgyebJuttatasokListaControl.Validating += new CancelEventHandler(this.EgyebJuttatasokListaControl_Validating);

            this.label1.AutoSize = true;
            this.label1.Location = new Point(79, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(124, 16);
            this.label1.TabIndex = 44;
            this.label1.Text = "Kifizetés jogcíme:";

            this.LevonasokButton.Location = new Point(339, 336);
            this.LevonasokButton.Name = "LevonasokButton";
            this.LevonasokButton.Size = new Size(32, 23);
            this.LevonasokButton.TabIndex = 21;
            this.LevonasokButton.Text = "...";
            this.LevonasokButton.UseVisualStyleBackColor = true;
            this.LevonasokButton.Click += new EventHandler(this.LevonasokButton_Click);

            this.groupBox9.BorderColor = Color.Gray;
            this.groupBox9.Controls.Add(this.groupBox10);
            this.groupBox9.Controls.Add(this.groupBox11);
            this.groupBox9.GradientEndColor = Color.White;
            this.groupBox9.GradientStartColor = Color.Gray;
            this.groupBox9.HeaderBoxFill = true;
            this.groupBox9.HeaderColor = Color.LightCoral;
            this.groupBox9.HeaderFont = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.groupBox9.HeaderMargin = new Size(0, 0);
            this.groupBox9.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBox9.HeaderText = "Eredmények";
            this.groupBox9.Image = null;
            this.groupBox9.ImageLocation = new Point(4, 4);
            this.groupBox9.IsInfoBox = false;
            this.groupBox9.Location = new Point(6, 364);
            this.groupBox9.MinimumSize = new Size(122, 17);
            this.groupBox9.ModernStyle = true;
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(979, 168);
            this.groupBox9.TabIndex = 27;

            this.groupBox10.BorderColor = Color.Gray;
            this.groupBox10.Controls.Add(this.SzochjKIVANEMBerenkivuliOsszeg);
            this.groupBox10.Controls.Add(this.SzochjKIVANEMBerenkivuliOsszegStatikus);
            this.groupBox10.Controls.Add(this.SZOCHOKIVALabel);
            this.groupBox10.Controls.Add(this.ekhoCegesLabel);
            this.groupBox10.Controls.Add(this.nyugjarCegLabel);
            this.groupBox10.Controls.Add(this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel);
            this.groupBox10.Controls.Add(this.nemBerenKivSZJALabel);
            this.groupBox10.Controls.Add(this.berenKivSZJALabel);
            this.groupBox10.Controls.Add(this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus);
            this.groupBox10.Controls.Add(this.SZOCHOKIVALabelStatikus);
            this.groupBox10.Controls.Add(this.ekhoCegesLabelStatikus);
            this.groupBox10.Controls.Add(this.nyugjarCegLabelStatikus);
            this.groupBox10.Controls.Add(this.nemBerenKivSZJALabelStatikus);
            this.groupBox10.Controls.Add(this.berenKivSZJALabelStatikus);
            this.groupBox10.Controls.Add(this.osszevonandoSzochjLabelStatikus);
            this.groupBox10.Controls.Add(this.osszevonandoSzochjLabel);
            this.groupBox10.GradientEndColor = SystemColors.Control;
            this.groupBox10.GradientStartColor = Color.White;
            this.groupBox10.HeaderBoxFill = false;
            this.groupBox10.HeaderColor = Color.Black;
            this.groupBox10.HeaderFont = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.groupBox10.HeaderMargin = new Size(0, 0);
            this.groupBox10.HeaderPosition = GroupBoxControl.HeaderPositioning.Center;
            this.groupBox10.HeaderText = "Céget terhelő adók, járulékok";
            this.groupBox10.Image = null;
            this.groupBox10.ImageLocation = new Point(4, 4);
            this.groupBox10.IsInfoBox = false;
            this.groupBox10.Location = new Point(651, 19);
            this.groupBox10.MinimumSize = new Size(264, 2);
            this.groupBox10.ModernStyle = true;
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(325, 146);
            this.groupBox10.TabIndex = 33;

            this.SzochjKIVANEMBerenkivuliOsszeg.BackColor = Color.Transparent;
            this.SzochjKIVANEMBerenkivuliOsszeg.Location = new Point(216, 109);
            this.SzochjKIVANEMBerenkivuliOsszeg.Name = "SzochjKIVANEMBerenkivuliOsszeg";
            this.SzochjKIVANEMBerenkivuliOsszeg.Size = new Size(106, 16);
            this.SzochjKIVANEMBerenkivuliOsszeg.TabIndex = 28;
            this.SzochjKIVANEMBerenkivuliOsszeg.Text = "nem számolt";
            this.SzochjKIVANEMBerenkivuliOsszeg.TextAlign = ContentAlignment.TopRight;

            this.SzochjKIVANEMBerenkivuliOsszegStatikus.BackColor = Color.Transparent;
            this.SzochjKIVANEMBerenkivuliOsszegStatikus.Location = new Point(25, 109);
            this.SzochjKIVANEMBerenkivuliOsszegStatikus.Name = "SzochjKIVANEMBerenkivuliOsszegStatikus";
            this.SzochjKIVANEMBerenkivuliOsszegStatikus.Size = new Size(189, 16);
            this.SzochjKIVANEMBerenkivuliOsszegStatikus.TabIndex = 27;
            this.SzochjKIVANEMBerenkivuliOsszegStatikus.Text = "Szocho (egyes m. jutt.):";
            this.SzochjKIVANEMBerenkivuliOsszegStatikus.TextAlign = ContentAlignment.TopRight;
            this.toolTip.SetToolTip(this.SzochjKIVANEMBerenkivuliOsszegStatikus, "Juttatások utáni nem béren kívüli szoc.hj. adó");

            this.SZOCHOKIVALabel.BackColor = Color.Transparent;
            this.SZOCHOKIVALabel.Location = new Point(216, 19);
            this.SZOCHOKIVALabel.Name = "SZOCHOKIVALabel";
            this.SZOCHOKIVALabel.Size = new Size(106, 16);
            this.SZOCHOKIVALabel.TabIndex = 5;
            this.SZOCHOKIVALabel.Text = "nem számolt";
            this.SZOCHOKIVALabel.TextAlign = ContentAlignment.TopRight;

            this.ekhoCegesLabel.BackColor = Color.Transparent;
            this.ekhoCegesLabel.Location = new Point(216, 127);
            this.ekhoCegesLabel.Name = "ekhoCegesLabel";
            this.ekhoCegesLabel.Size = new Size(106, 16);
            this.ekhoCegesLabel.TabIndex = 5;
            this.ekhoCegesLabel.Text = "nem számolt";
            this.ekhoCegesLabel.TextAlign = ContentAlignment.TopRight;

            this.nyugjarCegLabel.BackColor = Color.Transparent;
            this.nyugjarCegLabel.Location = new Point(216, 37);
            this.nyugjarCegLabel.Name = "nyugjarCegLabel";
            this.nyugjarCegLabel.Size = new Size(106, 16);
            this.nyugjarCegLabel.TabIndex = 5;
            this.nyugjarCegLabel.Text = "nem számolt";
            this.nyugjarCegLabel.TextAlign = ContentAlignment.TopRight;

            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.BackColor = Color.Transparent;
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Location = new Point(216, 91);
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Name = "SzochjKIVAMunkaltatoBerenkivuliOsszegLabel";
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Size = new Size(106, 16);
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.TabIndex = 26;
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.Text = "nem számolt";
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabel.TextAlign = ContentAlignment.TopRight;

            this.nemBerenKivSZJALabel.BackColor = Color.Transparent;
            this.nemBerenKivSZJALabel.Location = new Point(216, 73);
            this.nemBerenKivSZJALabel.Name = "nemBerenKivSZJALabel";
            this.nemBerenKivSZJALabel.Size = new Size(106, 16);
            this.nemBerenKivSZJALabel.TabIndex = 26;
            this.nemBerenKivSZJALabel.Text = "nem számolt";
            this.nemBerenKivSZJALabel.TextAlign = ContentAlignment.TopRight;

            this.berenKivSZJALabel.BackColor = Color.Transparent;
            this.berenKivSZJALabel.Location = new Point(216, 55);
            this.berenKivSZJALabel.Name = "berenKivSZJALabel";
            this.berenKivSZJALabel.Size = new Size(106, 16);
            this.berenKivSZJALabel.TabIndex = 26;
            this.berenKivSZJALabel.Text = "nem számolt";
            this.berenKivSZJALabel.TextAlign = ContentAlignment.TopRight;

            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.BackColor = Color.Transparent;
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Location = new Point(8, 91);
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Name = "SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus";
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Size = new Size(204, 18);
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.TabIndex = 4;
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.Text = "Szocho (bk. jutt.):";
            this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus.TextAlign = ContentAlignment.TopRight;
            this.toolTip.SetToolTip(this.SzochjKIVAMunkaltatoBerenkivuliOsszegLabelStatikus, "Juttatások utáni béren kívüli szoc.hj. adó");

            this.SZOCHOKIVALabelStatikus.BackColor = Color.Transparent;
            this.SZOCHOKIVALabelStatikus.Location = new Point(18, 19);
            this.SZOCHOKIVALabelStatikus.Name = "SZOCHOKIVALabelStatikus";
            this.SZOCHOKIVALabelStatikus.Size = new Size(196, 16);
            this.SZOCHOKIVALabelStatikus.TabIndex = 4;
            this.SZOCHOKIVALabelStatikus.Text = "Szocho:";
            this.SZOCHOKIVALabelStatikus.TextAlign = ContentAlignment.TopRight;

            this.ekhoCegesLabelStatikus.AutoSize = true;
            this.ekhoCegesLabelStatikus.BackColor = Color.Transparent;
            this.ekhoCegesLabelStatikus.Location = new Point(165, 127);
            this.ekhoCegesLabelStatikus.Name = "ekhoCegesLabelStatikus";
            this.ekhoCegesLabelStatikus.Size = new Size(49, 16);
            this.ekhoCegesLabelStatikus.TabIndex = 4;
            this.ekhoCegesLabelStatikus.Text = "EKHO:";

            this.nyugjarCegLabelStatikus.AutoSize = true;
            this.nyugjarCegLabelStatikus.BackColor = Color.Transparent;
            this.nyugjarCegLabelStatikus.Location = new Point(109, 37);
            this.nyugjarCegLabelStatikus.Name = "nyugjarCegLabelStatikus";
            this.nyugjarCegLabelStatikus.Size = new Size(105, 16);
            this.nyugjarCegLabelStatikus.TabIndex = 4;
            this.nyugjarCegLabelStatikus.Text = "Nyugdíjjárulék:";

            this.nemBerenKivSZJALabelStatikus.AutoSize = true;
            this.nemBerenKivSZJALabelStatikus.BackColor = Color.Transparent;
            this.nemBerenKivSZJALabelStatikus.Location = new Point(54, 73);
            this.nemBerenKivSZJALabelStatikus.Name = "nemBerenKivSZJALabelStatikus";
            this.nemBerenKivSZJALabelStatikus.Size = new Size(158, 16);
            this.nemBerenKivSZJALabelStatikus.TabIndex = 23;
            this.nemBerenKivSZJALabelStatikus.Text = "SZJA (egyes m. jutt.):";
            this.toolTip.SetToolTip(this.nemBerenKivSZJALabelStatikus, "Nem béren kívüli juttatás után fizetendő SZJA");

            this.berenKivSZJALabelStatikus.AutoSize = true;
            this.berenKivSZJALabelStatikus.BackColor = Color.Transparent;
            this.berenKivSZJALabelStatikus.Location = new Point(94, 55);
            this.berenKivSZJALabelStatikus.Name = "berenKivSZJALabelStatikus";
            this.berenKivSZJALabelStatikus.Size = new Size(118, 16);
            this.berenKivSZJALabelStatikus.TabIndex = 23;
            this.berenKivSZJALabelStatikus.Text = "SZJA (bk. jutt.):";
            this.toolTip.SetToolTip(this.berenKivSZJALabelStatikus, "Béren kívüli juttatás után fizetendő SZJA");

            this.osszevonandoSzochjLabelStatikus.BackColor = Color.Transparent;
            this.osszevonandoSzochjLabelStatikus.Location = new Point(-3, 110);
            this.osszevonandoSzochjLabelStatikus.Name = "osszevonandoSzochjLabelStatikus";
            this.osszevonandoSzochjLabelStatikus.Size = new Size(215, 19);
            this.osszevonandoSzochjLabelStatikus.TabIndex = 29;
            this.osszevonandoSzochjLabelStatikus.Text = "Szocho (összevon.):";
            this.osszevonandoSzochjLabelStatikus.TextAlign = ContentAlignment.TopRight;

            this.osszevonandoSzochjLabel.BackColor = Color.Transparent;
            this.osszevonandoSzochjLabel.Location = new Point(216, 109);
            this.osszevonandoSzochjLabel.Name = "osszevonandoSzochjLabel";
            this.osszevonandoSzochjLabel.Size = new Size(106, 16);
            this.osszevonandoSzochjLabel.TabIndex = 30;
            this.osszevonandoSzochjLabel.Text = "nem számolt";
            this.osszevonandoSzochjLabel.TextAlign = ContentAlignment.TopRight;

            this.groupBox11.BorderColor = Color.Gray;
            this.groupBox11.Controls.Add(this.KedvezmenyekLabel);
            this.groupBox11.Controls.Add(this.hazasKedvLabelStatikus);
            this.groupBox11.Controls.Add(this.hazasKedvLabel);
            this.groupBox11.Controls.Add(this.CsaladiJarKedvLabel);
            this.groupBox11.Controls.Add(this.csalJarKedvLabel);
            this.groupBox11.Controls.Add(this.szemKedvLabel);
            this.groupBox11.Controls.Add(this.szemKedvLabelStatikus);
            this.groupBox11.Controls.Add(this.csalKedvLabelStatikus);
            this.groupBox11.Controls.Add(this.OsztalekElolegLabel);
            this.groupBox11.Controls.Add(this.csalKedvLabel);
            this.groupBox11.Controls.Add(this.OsztalekElolegLabelStatikus);
            this.groupBox11.Controls.Add(this.EKHOEGTNyugdijasLabel);
            this.groupBox11.Controls.Add(this.EKHOEGTNyugdijasLabelStatikus);
            this.groupBox11.Controls.Add(this.ekhoEgbiztNyugLabel);
            this.groupBox11.Controls.Add(this.ekhoEgbiztNyugLabelStatikus);
            this.groupBox11.Controls.Add(this.ekhoNyugLabel);
            this.groupBox11.Controls.Add(this.ekhoNyugLabelStatikus);
            this.groupBox11.Controls.Add(this.LeNemVonSZJALabelStatikus);
            this.groupBox11.Controls.Add(this.SzochjMaganszemelyOsszegLabel);
            this.groupBox11.Controls.Add(this.ekhoSZJALabel);
            this.groupBox11.Controls.Add(this.szjaLabelStatikus);
            this.groupBox11.Controls.Add(this.LeNemVonSZJALabel);
            this.groupBox11.Controls.Add(this.szjaLabel);
            this.groupBox11.Controls.Add(this.termEBjarLabel);
            this.groupBox11.Controls.Add(this.SzochjMaganszemelyOsszegLabelStatikus);
            this.groupBox11.Controls.Add(this.penzEBjarLabel);
            this.groupBox11.Controls.Add(this.ekhoSZJALabelStatikus);
            this.groupBox11.Controls.Add(this.nyugdJarLabel);
            this.groupBox11.Controls.Add(this.termEBjarLabelStatikus);
            this.groupBox11.Controls.Add(this.penzEBjarLabelStatikus);
            this.groupBox11.Controls.Add(this.nyugdJarLabelStatikus);
            this.groupBox11.GradientEndColor = SystemColors.Control;
            this.groupBox11.GradientStartColor = Color.White;
            this.groupBox11.HeaderBoxFill = false;
            this.groupBox11.HeaderColor = Color.Black;
            this.groupBox11.HeaderFont = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.groupBox11.HeaderMargin = new Size(0, 0);
            this.groupBox11.HeaderPosition = GroupBoxControl.HeaderPositioning.Center;
            this.groupBox11.HeaderText = "Egyéni járulékok, adó, kedvezmények";
            this.groupBox11.Image = null;
            this.groupBox11.ImageLocation = new Point(4, 4);
            this.groupBox11.IsInfoBox = false;
            this.groupBox11.Location = new Point(3, 19);
            this.groupBox11.MinimumSize = new Size(452, 2);
            this.groupBox11.ModernStyle = true;
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new Size(643, 144);
            this.groupBox11.TabIndex = 29;

            this.KedvezmenyekLabel.AutoSize = true;
            this.KedvezmenyekLabel.BackColor = Color.Transparent;
            this.KedvezmenyekLabel.Font = new Font("Verdana", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(238)));
            this.KedvezmenyekLabel.ForeColor = Color.Black;
            this.KedvezmenyekLabel.Location = new Point(303, 60);
            this.KedvezmenyekLabel.Name = "KedvezmenyekLabel";
            this.KedvezmenyekLabel.Size = new Size(113, 16);
            this.KedvezmenyekLabel.TabIndex = 19;
            this.KedvezmenyekLabel.Text = "Kedvezmények:";

            this.hazasKedvLabelStatikus.AutoSize = true;
            this.hazasKedvLabelStatikus.BackColor = Color.Transparent;
            this.hazasKedvLabelStatikus.Location = new Point(340, 110);
            this.hazasKedvLabelStatikus.Name = "hazasKedvLabelStatikus";
            this.hazasKedvLabelStatikus.Size = new Size(192, 16);
            this.hazasKedvLabelStatikus.TabIndex = 43;
            this.hazasKedvLabelStatikus.Text = "Első házasok kedvezménye:";

            this.hazasKedvLabel.BackColor = Color.Transparent;
            this.hazasKedvLabel.Location = new Point(525, 110);
            this.hazasKedvLabel.Name = "hazasKedvLabel";
            this.hazasKedvLabel.Size = new Size(109, 16);
            this.hazasKedvLabel.TabIndex = 44;
            this.hazasKedvLabel.Text = "nem számolt";
            this.hazasKedvLabel.TextAlign = ContentAlignment.TopRight;

            this.CsaladiJarKedvLabel.AutoSize = true;
            this.CsaladiJarKedvLabel.BackColor = Color.Transparent;
            this.CsaladiJarKedvLabel.Location = new Point(344, 93);
            this.CsaladiJarKedvLabel.Name = "CsaladiJarKedvLabel";
            this.CsaladiJarKedvLabel.Size = new Size(189, 16);
            this.CsaladiJarKedvLabel.TabIndex = 38;
            this.CsaladiJarKedvLabel.Text = "Családi járulékkedvezmény:";

            this.csalJarKedvLabel.BackColor = Color.Transparent;
            this.csalJarKedvLabel.Location = new Point(539, 93);
            this.csalJarKedvLabel.Name = "csalJarKedvLabel";
            this.csalJarKedvLabel.Size = new Size(95, 16);
            this.csalJarKedvLabel.TabIndex = 39;
            this.csalJarKedvLabel.Text = "nem számolt";
            this.csalJarKedvLabel.TextAlign = ContentAlignment.TopRight;

            this.szemKedvLabel.BackColor = Color.Transparent;
            this.szemKedvLabel.Location = new Point(539, 126);
            this.szemKedvLabel.Name = "szemKedvLabel";
            this.szemKedvLabel.Size = new Size(95, 16);
            this.szemKedvLabel.TabIndex = 42;
            this.szemKedvLabel.Text = "nem számolt";
            this.szemKedvLabel.TextAlign = ContentAlignment.TopRight;

            this.szemKedvLabelStatikus.AutoSize = true;
            this.szemKedvLabelStatikus.BackColor = Color.Transparent;
            this.szemKedvLabelStatikus.Location = new Point(376, 126);
            this.szemKedvLabelStatikus.Name = "szemKedvLabelStatikus";
            this.szemKedvLabelStatikus.Size = new Size(157, 16);
            this.szemKedvLabelStatikus.TabIndex = 41;
            this.szemKedvLabelStatikus.Text = "Személyi kedvezmény:";

            this.csalKedvLabelStatikus.AutoSize = true;
            this.csalKedvLabelStatikus.BackColor = Color.Transparent;
            this.csalKedvLabelStatikus.Location = new Point(388, 74);
            this.csalKedvLabelStatikus.Name = "csalKedvLabelStatikus";
            this.csalKedvLabelStatikus.Size = new Size(146, 16);
            this.csalKedvLabelStatikus.TabIndex = 14;
            this.csalKedvLabelStatikus.Text = "Családi kedvezmény:";

            this.OsztalekElolegLabel.BackColor = Color.Transparent;
            this.OsztalekElolegLabel.Location = new Point(202, 73);
            this.OsztalekElolegLabel.Name = "OsztalekElolegLabel";
            this.OsztalekElolegLabel.Size = new Size(93, 16);
            this.OsztalekElolegLabel.TabIndex = 40;
            this.OsztalekElolegLabel.Text = "nem számolt";
            this.OsztalekElolegLabel.TextAlign = ContentAlignment.TopRight;

            this.csalKedvLabel.BackColor = Color.Transparent;
            this.csalKedvLabel.Location = new Point(540, 75);
            this.csalKedvLabel.Name = "csalKedvLabel";
            this.csalKedvLabel.Size = new Size(95, 16);
            this.csalKedvLabel.TabIndex = 15;
            this.csalKedvLabel.Text = "nem számolt";
            this.csalKedvLabel.TextAlign = ContentAlignment.TopRight;

            this.OsztalekElolegLabelStatikus.AutoSize = true;
            this.OsztalekElolegLabelStatikus.BackColor = Color.Transparent;
            this.OsztalekElolegLabelStatikus.Location = new Point(50, 73);
            this.OsztalekElolegLabelStatikus.Name = "OsztalekElolegLabelStatikus";
            this.OsztalekElolegLabelStatikus.Size = new Size(149, 16);
            this.OsztalekElolegLabelStatikus.TabIndex = 39;
            this.OsztalekElolegLabelStatikus.Text = "Osztalékelőleg adója:";

            this.EKHOEGTNyugdijasLabel.BackColor = Color.Transparent;
            this.EKHOEGTNyugdijasLabel.Location = new Point(539, 55);
            this.EKHOEGTNyugdijasLabel.Name = "EKHOEGTNyugdijasLabel";
            this.EKHOEGTNyugdijasLabel.Size = new Size(95, 16);
            this.EKHOEGTNyugdijasLabel.TabIndex = 38;
            this.EKHOEGTNyugdijasLabel.Text = "nem számolt";
            this.EKHOEGTNyugdijasLabel.TextAlign = ContentAlignment.TopRight;

            this.EKHOEGTNyugdijasLabelStatikus.AutoSize = true;
            this.EKHOEGTNyugdijasLabelStatikus.BackColor = Color.Transparent;
            this.EKHOEGTNyugdijasLabelStatikus.Location = new Point(484, 55);
            this.EKHOEGTNyugdijasLabelStatikus.Name = "EKHOEGTNyugdijasLabelStatikus";
            this.EKHOEGTNyugdijasLabelStatikus.Size = new Size(49, 16);
            this.EKHOEGTNyugdijasLabelStatikus.TabIndex = 37;
            this.EKHOEGTNyugdijasLabelStatikus.Text = "EKHO:";

            this.ekhoEgbiztNyugLabel.BackColor = Color.Transparent;
            this.ekhoEgbiztNyugLabel.Location = new Point(539, 109);
            this.ekhoEgbiztNyugLabel.Name = "ekhoEgbiztNyugLabel";
            this.ekhoEgbiztNyugLabel.Size = new Size(95, 16);
            this.ekhoEgbiztNyugLabel.TabIndex = 36;
            this.ekhoEgbiztNyugLabel.Text = "nem számolt";
            this.ekhoEgbiztNyugLabel.TextAlign = ContentAlignment.TopRight;

            this.ekhoEgbiztNyugLabelStatikus.AutoSize = true;
            this.ekhoEgbiztNyugLabelStatikus.BackColor = Color.Transparent;
            this.ekhoEgbiztNyugLabelStatikus.Location = new Point(302, 110);
            this.ekhoEgbiztNyugLabelStatikus.Name = "ekhoEgbiztNyugLabelStatikus";
            this.ekhoEgbiztNyugLabelStatikus.Size = new Size(231, 16);
            this.ekhoEgbiztNyugLabelStatikus.TabIndex = 35;
            this.ekhoEgbiztNyugLabelStatikus.Text = "EKHO egészségbizt. járulék 1,6%:";

            this.ekhoNyugLabel.BackColor = Color.Transparent;
            this.ekhoNyugLabel.Location = new Point(539, 91);
            this.ekhoNyugLabel.Name = "ekhoNyugLabel";
            this.ekhoNyugLabel.Size = new Size(95, 16);
            this.ekhoNyugLabel.TabIndex = 34;
            this.ekhoNyugLabel.Text = "nem számolt";
            this.ekhoNyugLabel.TextAlign = ContentAlignment.TopRight;

            this.ekhoNyugLabelStatikus.AutoSize = true;
            this.ekhoNyugLabelStatikus.BackColor = Color.Transparent;
            this.ekhoNyugLabelStatikus.Location = new Point(350, 91);
            this.ekhoNyugLabelStatikus.Name = "ekhoNyugLabelStatikus";
            this.ekhoNyugLabelStatikus.Size = new Size(183, 16);
            this.ekhoNyugLabelStatikus.TabIndex = 33;
            this.ekhoNyugLabelStatikus.Text = "EKHO nyugdíjjárulék 3.9%:";

            this.LeNemVonSZJALabelStatikus.AutoSize = true;
            this.LeNemVonSZJALabelStatikus.BackColor = Color.Transparent;
            this.LeNemVonSZJALabelStatikus.Location = new Point(375, 19);
            this.LeNemVonSZJALabelStatikus.Name = "LeNemVonSZJALabelStatikus";
            this.LeNemVonSZJALabelStatikus.Size = new Size(158, 16);
            this.LeNemVonSZJALabelStatikus.TabIndex = 32;
            this.LeNemVonSZJALabelStatikus.Text = "Le nem vonható SZJA:";

            this.SzochjMaganszemelyOsszegLabel.BackColor = Color.Transparent;
            this.SzochjMaganszemelyOsszegLabel.Location = new Point(202, 91);
            this.SzochjMaganszemelyOsszegLabel.Name = "SzochjMaganszemelyOsszegLabel";
            this.SzochjMaganszemelyOsszegLabel.Size = new Size(93, 16);
            this.SzochjMaganszemelyOsszegLabel.TabIndex = 26;
            this.SzochjMaganszemelyOsszegLabel.Text = "nem számolt";
            this.SzochjMaganszemelyOsszegLabel.TextAlign = ContentAlignment.TopRight;

            this.ekhoSZJALabel.BackColor = Color.Transparent;
            this.ekhoSZJALabel.Location = new Point(539, 73);
            this.ekhoSZJALabel.Name = "ekhoSZJALabel";
            this.ekhoSZJALabel.Size = new Size(95, 16);
            this.ekhoSZJALabel.TabIndex = 27;
            this.ekhoSZJALabel.Text = "nem számolt";
            this.ekhoSZJALabel.TextAlign = ContentAlignment.TopRight;

            this.szjaLabelStatikus.AutoSize = true;
            this.szjaLabelStatikus.BackColor = Color.Transparent;
            this.szjaLabelStatikus.Location = new Point(486, 36);
            this.szjaLabelStatikus.Name = "szjaLabelStatikus";
            this.szjaLabelStatikus.Size = new Size(47, 16);
            this.szjaLabelStatikus.TabIndex = 30;
            this.szjaLabelStatikus.Text = "SZJA:";

            this.LeNemVonSZJALabel.BackColor = Color.Transparent;
            this.LeNemVonSZJALabel.Location = new Point(539, 19);
            this.LeNemVonSZJALabel.Name = "LeNemVonSZJALabel";
            this.LeNemVonSZJALabel.Size = new Size(96, 16);
            this.LeNemVonSZJALabel.TabIndex = 31;
            this.LeNemVonSZJALabel.Text = "nem számolt";
            this.LeNemVonSZJALabel.TextAlign = ContentAlignment.TopRight;

            this.szjaLabel.BackColor = Color.Transparent;
            this.szjaLabel.Location = new Point(539, 35);
            this.szjaLabel.Name = "szjaLabel";
            this.szjaLabel.Size = new Size(96, 16);
            this.szjaLabel.TabIndex = 31;
            this.szjaLabel.Text = "nem számolt";
            this.szjaLabel.TextAlign = ContentAlignment.TopRight;

            this.termEBjarLabel.BackColor = Color.Transparent;
            this.termEBjarLabel.Location = new Point(202, 37);
            this.termEBjarLabel.Name = "termEBjarLabel";
            this.termEBjarLabel.Size = new Size(93, 16);
            this.termEBjarLabel.TabIndex = 25;
            this.termEBjarLabel.Text = "nem számolt";
            this.termEBjarLabel.TextAlign = ContentAlignment.TopRight;

            this.SzochjMaganszemelyOsszegLabelStatikus.AutoSize = true;
            this.SzochjMaganszemelyOsszegLabelStatikus.BackColor = Color.Transparent;
            this.SzochjMaganszemelyOsszegLabelStatikus.Location = new Point(137, 91);
            this.SzochjMaganszemelyOsszegLabelStatikus.Name = "SzochjMaganszemelyOsszegLabelStatikus";
            this.SzochjMaganszemelyOsszegLabelStatikus.Size = new Size(62, 16);
            this.SzochjMaganszemelyOsszegLabelStatikus.TabIndex = 23;
            this.SzochjMaganszemelyOsszegLabelStatikus.Text = "Szocho:";

            this.penzEBjarLabel.BackColor = Color.Transparent;
            this.penzEBjarLabel.Location = new Point(202, 55);
            this.penzEBjarLabel.Name = "penzEBjarLabel";
            this.penzEBjarLabel.Size = new Size(93, 16);
            this.penzEBjarLabel.TabIndex = 27;
            this.penzEBjarLabel.Text = "nem számolt";
            this.penzEBjarLabel.TextAlign = ContentAlignment.TopRight;

            this.ekhoSZJALabelStatikus.AutoSize = true;
            this.ekhoSZJALabelStatikus.BackColor = Color.Transparent;
            this.ekhoSZJALabelStatikus.Location = new Point(407, 73);
            this.ekhoSZJALabelStatikus.Name = "ekhoSZJALabelStatikus";
            this.ekhoSZJALabelStatikus.Size = new Size(126, 16);
            this.ekhoSZJALabelStatikus.TabIndex = 8;
            this.ekhoSZJALabelStatikus.Text = "EKHO SZJA 9.5%:";

            this.nyugdJarLabel.BackColor = Color.Transparent;
            this.nyugdJarLabel.Location = new Point(202, 19);
            this.nyugdJarLabel.Name = "nyugdJarLabel";
            this.nyugdJarLabel.Size = new Size(93, 16);
            this.nyugdJarLabel.TabIndex = 17;
            this.nyugdJarLabel.Text = "nem számolt";
            this.nyugdJarLabel.TextAlign = ContentAlignment.TopRight;

            this.termEBjarLabelStatikus.AutoSize = true;
            this.termEBjarLabelStatikus.BackColor = Color.Transparent;
            this.termEBjarLabelStatikus.Location = new Point(4, 37);
            this.termEBjarLabelStatikus.Name = "termEBjarLabelStatikus";
            this.termEBjarLabelStatikus.Size = new Size(195, 16);
            this.termEBjarLabelStatikus.TabIndex = 24;
            this.termEBjarLabelStatikus.Text = "Term. egészségbizt. járulék:";

            this.penzEBjarLabelStatikus.AutoSize = true;
            this.penzEBjarLabelStatikus.BackColor = Color.Transparent;
            this.penzEBjarLabelStatikus.Location = new Point(6, 55);
            this.penzEBjarLabelStatikus.Name = "penzEBjarLabelStatikus";
            this.penzEBjarLabelStatikus.Size = new Size(193, 16);
            this.penzEBjarLabelStatikus.TabIndex = 22;
            this.penzEBjarLabelStatikus.Text = "Pénz. egészségbizt. járulék:";

            this.nyugdJarLabelStatikus.AutoSize = true;
            this.nyugdJarLabelStatikus.BackColor = Color.Transparent;
            this.nyugdJarLabelStatikus.Location = new Point(94, 19);
            this.nyugdJarLabelStatikus.Name = "nyugdJarLabelStatikus";
            this.nyugdJarLabelStatikus.Size = new Size(105, 16);
            this.nyugdJarLabelStatikus.TabIndex = 16;
            this.nyugdJarLabelStatikus.Text = "Nyugdíjjárulék:";

            this.levonasokTextBox.BackColor = Color.White;
            this.levonasokTextBox.Location = new Point(209, 336);
            this.levonasokTextBox.Name = "levonasokTextBox";
            this.levonasokTextBox.ReadOnly = true;
            this.levonasokTextBox.Size = new Size(124, 23);
            this.levonasokTextBox.TabIndex = 20;
            this.levonasokTextBox.TabStop = false;
            this.levonasokTextBox.Text = "0";
            this.levonasokTextBox.TextAlign = HorizontalAlignment.Right;

            this.label64.AutoSize = true;
            this.label64.Location = new Point(120, 339);
            this.label64.Name = "label64";
            this.label64.Size = new Size(83, 16);
            this.label64.TabIndex = 19;
            this.label64.Text = "Levonások:";

            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(93, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(110, 16);
            this.label5.TabIndex = 11;
            this.label5.Text = "Kifizetés napja:";

            this.kifnapTextBox.InsertKeyMode = InsertKeyMode.Overwrite;
            this.kifnapTextBox.Location = new Point(209, 6);
            this.kifnapTextBox.Margin = new Padding(4);
            this.kifnapTextBox.Mask = "0000\\.00\\.00";
            this.kifnapTextBox.Name = "kifnapTextBox";
            this.kifnapTextBox.Size = new Size(90, 23);
            this.kifnapTextBox.TabIndex = 0;
            this.kifnapTextBox.Validating += new CancelEventHandler(this.kifnapTextBox_Validating);

            this.reportTabPage.Controls.Add(this.reportViewer);
            this.reportTabPage.Location = new Point(4, 25);
            this.reportTabPage.Name = "reportTabPage";
            this.reportTabPage.Padding = new Padding(3);
            this.reportTabPage.Size = new Size(991, 535);
            this.reportTabPage.TabIndex = 3;
            this.reportTabPage.Text = "Nyilvántartó lap megtekintése";
            this.reportTabPage.UseVisualStyleBackColor = true;

            this.reportViewer.AlRiport = null;
            this.reportViewer.Dock = DockStyle.Fill;
            this.reportViewer.FoRiport = null;
            this.reportViewer.Location = new Point(3, 3);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ShowCredentialPrompts = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowProgress = false;
            this.reportViewer.Size = new Size(985, 529);
            this.reportViewer.TabIndex = 0;

            this.ModositottTabPage.Controls.Add(this.adatokModositasaControl);
            this.ModositottTabPage.Location = new Point(4, 25);
            this.ModositottTabPage.Name = "ModositottTabPage";
            this.ModositottTabPage.Padding = new Padding(3);
            this.ModositottTabPage.Size = new Size(991, 535);
            this.ModositottTabPage.TabIndex = 4;
            this.ModositottTabPage.Text = "Számított adatok módosítása";
            this.ModositottTabPage.UseVisualStyleBackColor = true;

            this.adatokModositasaControl.Dock = DockStyle.Fill;
            this.adatokModositasaControl.Font = new Font("Verdana", 9.75F);
            this.adatokModositasaControl.Location = new Point(3, 3);
            this.adatokModositasaControl.Margin = new Padding(0);
            this.adatokModositasaControl.Name = "adatokModositasaControl";
            this.adatokModositasaControl.Size = new Size(985, 529);
            this.adatokModositasaControl.TabIndex = 1;

            this.MegseButton.BackColor = Color.Transparent;
            this.MegseButton.Enabled = false;
            this.MegseButton.Location = new Point(8, 630);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new Size(136, 27);
            this.MegseButton.TabIndex = 13;
            this.MegseButton.Text = "Mégse (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new EventHandler(this.MegseButton_Click);

            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1003, 663);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.nevLabel);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.kifizetendoTextBox);
            this.Controls.Add(this.SzamolButton);
            this.Controls.Add(this.MentesButton);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.fogmodLabel);
            this.Controls.Add(this.labelFogmod);
            this.Controls.Add(this.fogjelLabel);
            this.Controls.Add(this.labelFogjel);
            this.Controls.Add(this.adoLabel);
            this.Controls.Add(this.idoszakLabel);
            this.Controls.Add(this.labelado);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.label);
            this.Controls.Add(this.tabControl);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "SzamfejtesEgyebForm";
            this.Text = "SzamfejtesEgyebForm";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.SzamfejtesEgyebForm_MegjelentEvent);
            this.KeyDown += new KeyEventHandler(this.SzamfejtesEgyebForm_KeyDown);
            ((ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.adatokTabPage.ResumeLayout(false);
            this.adatokTabPage.PerformLayout();
            ((ISupportInitialize)(this.ModositottPicture)).EndInit();
            this.SzerzodesGroupBox.ResumeLayout(false);
            this.SzerzodesGroupBox.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.reportTabPage.ResumeLayout(false);
            this.ModositottTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
