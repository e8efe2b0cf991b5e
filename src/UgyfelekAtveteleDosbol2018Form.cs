/*
 * Imports a company and, optionally, its people and code tables from an older program's data
 * folder into the current database. The import handler first checks the target company code
 * against the database, then checks that the absence table can be read, then runs the import steps
 * in a fixed order. The company step comes first, then a popup that sets the benefit flags, then
 * the code tables, then the people. A single save follows at the end. Fields carry state between
 * these steps, such as the chosen flags and whether absence data is skipped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Linq;
using System.Diagnostics;
using System.Data.OleDb;
using System.ComponentModel;


using log4net;
using System.Reflection;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2018Form : OsForm
    {
        private const string AtveteliEvToldalek = "18";

        /// <summary>
        /// Folder that the absence-table check reads through BeolvasDFBTable.
        /// </summary>
        private string vallalatPath;
        /// <summary>
        /// Company code used as the import target when the test code box is left empty.
        /// </summary>
        private string regiVAzon;
        private Dictionary<int, string[]> eltartottKodokCache = new Dictionary<int, string[]>();
        private List<Visszatoltes.AzonCsere> azonCsereLista = new List<Visszatoltes.AzonCsere>();

        private string FeldolgozottSzemelyNev;
        private string FeldolgozottSzemelyAdoszam;
        /// <summary>
        /// Reset to false at the start of each import. Set to true when the absence table is empty
        /// or can't be opened and the user still chooses to continue.
        /// </summary>
        private bool NemKellTavolletiAdatAtvetel = false;
        private DateTime? eltartottNyilatkozatValtozasDatum = null;
        private DateTime? eltartottNyilatkozatNyilatkozatDatum = null;
        private string RiportCim;

        /// <summary>
        /// When true, only the company record is imported: the absence check, the benefit popup,
        /// the code-table steps and the person step are all skipped, and an existing company code
        /// always stops the import.
        /// </summary>
        private bool CsakCegtorzsetAtvenni;

        /// <summary>
        /// These three flags are copied from the popup before the code-table steps run.
        /// KellSZEPKartya starts as true, so it keeps that value when the popup is never shown.
        /// </summary>
        private bool KellEgyesmeghat;
        private bool KellJuttatottPenzOsszevonando;
        private bool KellSZEPKartya = true;
        private List<int> KonvertaltJuttatotPenzosszegRegiKodok = new List<int>();

        #region Levonás feldolgozás

        /// <summary>
        /// Comma-separated code column names, one per slot: 12 deduction slots, 9 wage supplement
        /// slots, 9 other benefit slots and 6 social insurance benefit slots.
        /// </summary>
        private const string JogviszonyLevonasKodok = "LEVKOD1,LEVKOD2,LEVKOD3,LEVKOD4,LEVKOD5,LEVKOD6,LEVKOD7,LEVKOD8,LEVKOD9,LEVKOD10,LEVKOD11,LEVKOD12";
        private const string JogviszonyBerpotlekKodok = "POTKOD1,POTKOD2,POTKOD3,POTKOD4,POTKOD5,POTKOD6,POTKOD7,POTKOD8,POTKOD9";
        private const string JogviszonyEgyebJuttatasKodok = "KTGKOD1,KTGKOD2,KTGKOD3,KTGKOD4,KTGKOD5,KTGKOD6,KTGKOD7,KTGKOD8,KTGKOD9";
        private const string JogviszonyTBEllatasKodok = "ELLKOD1,ELLKOD2,ELLKOD3,ELLKOD4,ELLKOD5,ELLKOD6";

        private const string SzemelyOszlopok =
                 "SZEMSZAM,VEZNEV,UTONEV,GROF,EVEZNEV,EUTONEV,EGROF,LVEZNEV,LUTONEV,AVEZNEV,AUTONEV,SZULHELY,SZULIDO,NEME,"
            + "IRSZAM,HELYSEG,UTCA,KOZTNEV,KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO,TAJ,NYUGTSZ,NYUGKOD13,NYUGIDOK,NYUGIDOV,"
            + "NYUGSZUN,EGTEKHO,ALLAMPOLG,ISKVEGZ,BANKSZ95,EKHOHAT,EGYHALLG,EMLEKSZ,EMLEKD,EMLEKSZ2,EMLEKD2,HAZASVNEV,HAZASUNEV,"
            + "HAZASAZON, VANTARTH,TIRSZAM,THELYSEG,TUTCA,TKOZTER,THAZSZAM,TEPULET,TLEPCSO,TEMELET,TAJTO ";
		    
        private const string JogviszonyOszlopok =
                "FOGJEL,FOMENY,BELEPES,KILEPES,KILEPOK,UTMUNKNAP,FEOR,FEOR93,MUNKAKOR,HUZAMTOL,HUZAMIG,HUZAMOK,TELJ_RESZ,NAPKEZD,NAPVEG,"
            + "ELTERO,KERETHO,KIFNAP,BERFORM,HAVIBER,ORABER,KTGNYIL,FIZETADOT,MASHOLTAG,TVADOSZAM,TVELNEV,MASHOL36,ONALLSZAZ,EVATBALAP,"
            + "OSTNEMH,OSTMAGAS,OSTHAVI,RSZMKEDV,RSZMKEZD,EGYHAZI,REHABK,REHABKTOL,REHABKIG,KARRHID,KARRHKEZD,KARRHVEGE,VSZAKKEPZ,"
            + "TAVDIJNAP,TAVDIJORA,IALAPSZAB,ALAPSZAB,SZABELEV,SZABGYER,SZABTAN,SZABEGY,NYENYALK,OSTERMIG,CSALGAZD,REGSZAM,MGADOSZ,"
            + "MEGJ1,MEGJ2,KERETKEZD,SZAKMTEBE,KUTAK,KATAS,KUTAKD,VZONAD,GYEDSZC,GYEDSZCD,GYEDSZCZ,VZONA,TARTAKD,TARTAK,PALYA,PALYAD,NEMEKHO,PFKEZD,VANEUHOZZ,"
            + "JARFOGYAT,FOGYATJK,FOGYATJV,VESZMKOR,VSZAKKEPZ,KEDV55,MINJARAL,EKHOHAT,KATAS,BERMOD13,MKEPCS,EGYSZFOGL,EFMASALL,PK97MOD,KOZCELU,KULFDOLG,KULFDTOL,KULFDIG,"
            + "ISKSZOV,OSZTFOGL,JELJC,JELJCDAT,HETIMIDO,VJMUNKV,HALLGMSZ,KTGHELY,SZEMSZAM,BEDOLG,SZOCSZOV,"
            + "SZOCSZOVD,NOLENDBER,SZABAREGY,DOKIJEL,DOKIJELD,GYEDMELLK,GYEDMELLV,GYESMELLK,GYESMELLV,EKHOT33C,"
            + "SZOCHO457,KOZFOGL,KOZFOGLMK,FEOR9,MGSZC,EFGARBER,ELSOHAZK,ELSOHAZV,ELSOHAZFT,GYERKAT01,GYERKAT02,"
            + "GYERKAT03,GYERKAT04,GYERKAT05,GYERKAT06,GYERKAT07,GYERKAT08,GYERKAT09,GYERKAT10,GYERKAT11,GYERKAT12,"
            + "CSJKNEM01,CSJKNEM02,CSJKNEM03,CSJKNEM04,CSJKNEM05,CSJKNEM06,CSJKNEM07,CSJKNEM08,CSJKNEM09,CSJKNEM10,"
            + "CSJKNEM11,CSJKNEM12,VARAND1K,VARAND1V,MAGZAT1,VARAND2K,VARAND2V,MAGZAT2,ELSOHVNEV,ELSOHUNEV,ELSOHADOA,"
            + "ELSOHVDAT,GYERKJV01,GYERKJV02,GYERKJV03,GYERKJV04,GYERKJV05,GYERKJV06,GYERKJV07,GYERKJV08,GYERKJV09,"
            + "GYERKJV10,GYERKJV11,GYERKJV12,OSTMAGNEV,NOCSALK, NYUGSZOV,KIVAMINJAR,HIVSPORT ";

        /// <summary>
        /// Each of the 12 deduction slots has the same 11 columns, with the slot number appended to
        /// each name, for example LEVKOD3 through LETILT3.
        /// </summary>
        private const string JogviszonyLevonasOszlopok = 
            "LEVKOD1,LEVFT1,LEVSZAZ1,LEVSZMI1,LEVMAX1,LEVBANK1,LEVKEDV1,LEVKCIM1,LEVKOZL1,LEVHAT1,LETILT1,"
          + "LEVKOD2,LEVFT2,LEVSZAZ2,LEVSZMI2,LEVMAX2,LEVBANK2,LEVKEDV2,LEVKCIM2,LEVKOZL2,LEVHAT2,LETILT2,"
          + "LEVKOD3,LEVFT3,LEVSZAZ3,LEVSZMI3,LEVMAX3,LEVBANK3,LEVKEDV3,LEVKCIM3,LEVKOZL3,LEVHAT3,LETILT3,"
          + "LEVKOD4,LEVFT4,LEVSZAZ4,LEVSZMI4,LEVMAX4,LEVBANK4,LEVKEDV4,LEVKCIM4,LEVKOZL4,LEVHAT4,LETILT4,"
          + "LEVKOD5,LEVFT5,LEVSZAZ5,LEVSZMI5,LEVMAX5,LEVBANK5,LEVKEDV5,LEVKCIM5,LEVKOZL5,LEVHAT5,LETILT5,"
          + "LEVKOD6,LEVFT6,LEVSZAZ6,LEVSZMI6,LEVMAX6,LEVBANK6,LEVKEDV6,LEVKCIM6,LEVKOZL6,LEVHAT6,LETILT6,"
          + "LEVKOD7,LEVFT7,LEVSZAZ7,LEVSZMI7,LEVMAX7,LEVBANK7,LEVKEDV7,LEVKCIM7,LEVKOZL7,LEVHAT7,LETILT7,"
          + "LEVKOD8,LEVFT8,LEVSZAZ8,LEVSZMI8,LEVMAX8,LEVBANK8,LEVKEDV8,LEVKCIM8,LEVKOZL8,LEVHAT8,LETILT8,"
          + "LEVKOD9,LEVFT9,LEVSZAZ9,LEVSZMI9,LEVMAX9,LEVBANK9,LEVKEDV9,LEVKCIM9,LEVKOZL9,LEVHAT9,LETILT9,"
          + "LEVKOD10,LEVFT10,LEVSZAZ10,LEVSZMI10,LEVMAX10,LEVBANK10,LEVKEDV10,LEVKCIM10,LEVKOZL10,LEVHAT10,LETILT10,"
          + "LEVKOD11,LEVFT11,LEVSZAZ11,LEVSZMI11,LEVMAX11,LEVBANK11,LEVKEDV11,LEVKCIM11,LEVKOZL11,LEVHAT11,LETILT11,"
          + "LEVKOD12,LEVFT12,LEVSZAZ12,LEVSZMI12,LEVMAX12,LEVBANK12,LEVKEDV12,LEVKCIM12,LEVKOZL12,LEVHAT12,LETILT12";

        /// <summary>
        /// Code and measure columns in pairs for each of the 9 supplement slots.
        /// </summary>
        private const string JogviszonyBerpotlekOszlopok =
          "POTKOD1,POTMERT1,POTKOD2,POTMERT2,POTKOD3,POTMERT3,POTKOD4,POTMERT4,POTKOD5,POTMERT5,POTKOD6,POTMERT6,"
        + "POTKOD7,POTMERT7,POTKOD8,POTMERT8,POTKOD9,POTMERT9";

        /// <summary>
        /// Four columns per slot (code, amount, base, percent) for each of the 9 benefit slots.
        /// </summary>
        private const string JogviszonyEgyebJuttatasOszlopok =
          "KTGKOD1,KTGOSSZ1,KTGALAP1,KTGSZAZ1,KTGKOD2,KTGOSSZ2,KTGALAP2,KTGSZAZ2,KTGKOD3,KTGOSSZ3,KTGALAP3,KTGSZAZ3,"
        + "KTGKOD4,KTGOSSZ4,KTGALAP4,KTGSZAZ4,KTGKOD5,KTGOSSZ5,KTGALAP5,KTGSZAZ5,KTGKOD6,KTGOSSZ6,KTGALAP6,KTGSZAZ6,"
        + "KTGKOD7,KTGOSSZ7,KTGALAP7,KTGSZAZ7,KTGKOD8,KTGOSSZ8,KTGALAP8,KTGSZAZ8,KTGKOD9,KTGOSSZ9,KTGALAP9,KTGSZAZ9";

        /// <summary>
        /// Four columns per slot for each of the 6 insurance benefit slots.
        /// </summary>
        private const string JogviszonyTBEllatasOszlopok =
          "ELLKOD1,ELLATAS1,ELLTAJ1,ELLIDO1,ELLKOD2,ELLATAS2,ELLTAJ2,ELLIDO2,ELLKOD3,ELLATAS3,ELLTAJ3,"
        + "ELLIDO3,ELLKOD4,ELLATAS4,ELLTAJ4,ELLIDO4,ELLKOD5,ELLATAS5,ELLTAJ5,ELLIDO5,ELLKOD6,ELLATAS6,ELLTAJ6,ELLIDO6";
        #endregion

        /// <summary>
        /// Designer-created controls. The import handler hides the person grid and shows the error
        /// grid and the list button when an import starts.
        /// </summary>
        private IContainer components;
        private Button nincsAtvetelButton;
        private Button atvetelButton;
        private Button tallozButton;
        private TextBox eleresiUtTextBox;
        private Label label1;
        private FolderBrowserDialog folderBrowserDialog;
        private Label labelFH56;
        private GridViewControl VallalatGridView;
        private DataGridViewTextBoxColumn VAZON;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn ADOSZAM;
        private DataGridViewTextBoxColumn CIM;
        private GridViewControl SzemelyGridView;
        private Button MegnyitButton;
        private Label TesztUjVAzonLabel;
        private GridViewControl HibaGridView;
        private Button UtvonalMegnyitButton;
        private DataGridViewTextBoxColumn NEV1;
        private DataGridViewTextBoxColumn ADOAZON1;
        private DataGridViewTextBoxColumn UZENET;
        private Button ListaButton;
        private Button SzotarTorolButton;
        private CheckBox CsakSzamfejtAdatokChBox;
        private Label label2;
        private TextBox AtutalLevonasKodTextBox;
        private CalcBox TesztUjVAzonTextBox;
        private DataGridViewCheckBoxColumn KELL;
        private DataGridViewTextBoxColumn SZNEV;
        private DataGridViewTextBoxColumn ADOAZON;
        private DataGridViewTextBoxColumn FOGJEL;
        private DataGridViewTextBoxColumn TAJ;
        private DataGridViewTextBoxColumn SZULIDO;
        private DataGridViewTextBoxColumn SZCIM;

        /// <summary>
        /// Turns on keyboard handling in the base form, maps Esc to the close button and printing
        /// to the list button, and fills the path box from the last saved import path, or from a
        /// default folder when that setting is an empty string.
        /// </summary>
        public UgyfelekAtveteleDosbol2018Form()
        {
            InitializeComponent();
            
            this.BillentyukezelesOsFormon = true;
            this.EscGomb = nincsAtvetelButton;
            this.NyomtatGomb = ListaButton;
            RiportCim = "Adatátvételi lista";
            
            if (Ber.Properties.Settings.Default.UtolsoDOSAtvetelUtvonal != "")
            {
                eleresiUtTextBox.Text = Ber.Properties.Settings.Default.UtolsoDOSAtvetelUtvonal;
            }
            else
            {
                eleresiUtTextBox.Text = "C:\\UJTB";
            }
        }

        /// <summary>
        /// Raised only by the close button, just before the form closes.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        private void nincsAtvetelButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before Close runs, so they still see the form open.
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        private void atvetelButton_Click(object sender, EventArgs e)
        {
            // Runs the validating handlers so that errorProviderAll holds current errors. VaneHiba
            // then returns false when it finds one and hands back the offending control in
            // hibaControl.
            ValidateChildren();

            Control hibaControl;
            if (!VaneHiba(this, this.errorProviderAll, out hibaControl))
            {
                HibasKontrolKezeles(hibaControl);
                return;
            }

            try
            {
                // Text in the test code box overrides the stored code. For example, with the box
                // empty, regiVAzon is used; the result is then converted to database form so it
                // can be compared with VAzon.
                string celVAzon = (TesztUjVAzonTextBox.Text == "") ? regiVAzon : TesztUjVAzonTextBox.Text;
                celVAzon = Segedeszkoz.VAzonAdatbazisFormara(celVAzon);
                // Reloads the company table so the existence check sees the current rows.
                Adatbazis.DB.Ujratolt(Adatbazis.DB.PellaLorBer.VALLAL);
                VALLAL letezoVallalat = Adatbazis.DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == celVAzon);
                // Existing code: a full import or a company-only import stops here, while a
                // payroll-only import goes on. No existing code: a payroll-only import stops,
                // because it needs a company to attach to, while a full import goes on.
                if (letezoVallalat != null)
                {
                    if (!CsakSzamfejtAdatokChBox.Checked || CsakCegtorzsetAtvenni)
                    {
                        MsgBox.Show("Létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges az átvétel!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    if (CsakSzamfejtAdatokChBox.Checked)
                    {
                        MsgBox.Show("Nem létezik vállalat ezzel a kóddal az adatbázisban, nem lehetséges csak a távolléti, táppénz és állásker. járadék igazoláshoz szükséges adatok átvétele!", "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                        return;
                    }
                }

                if (!CsakCegtorzsetAtvenni)
                {
                    try
                    {
                        // Reset here so that a choice made in a previous run on this form doesn't
                        // carry over.
                        NemKellTavolletiAdatAtvetel = false;
                        // An empty absence table asks the user to confirm. Answering No returns
                        // before anything is changed in the database.
                        if (Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM WTAVDIJ").Rows.Count == 0)
                        {
                            if (MsgBox.Kerdes("Nincs alkalmazottakhoz kapcsolódó átvehető távolléti adat! Folytatja? (Az adatok létrehozásához az UJTB-ben lépjen be a 12. hónapba és kérjen le egy éves összesítő kimutatást.)", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                            {
                                return;
                            }
                            else
                            {
                                NemKellTavolletiAdatAtvetel = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (MsgBox.Kerdes("Nem lehet megnyitni az UJTB WTAVDIJ tábláját, így nem tudja átvenni a távollét adatokat! (Az adatok létrehozásához az UJTB-ben lépjen be a 12. hónapba és kérjen le egy éves összesítő kimutatást.) Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                        {
                            return;
                        }
                        else
                        {
                            NemKellTavolletiAdatAtvetel = true;
                            log.Debug(ex);
                        }
                    }
                }

                // Clears errors from a previous run. The import button is not re-enabled anywhere
                // in this handler, whether the import succeeds or fails.
                HibaGridView.Rows.Clear();
                atvetelButton.Enabled = false;
                
                SzemelyGridView.Visible = false;
                HibaGridView.Visible = true;
                ListaButton.Visible = true;

                this.Cursor = Cursors.WaitCursor;
                // Lets the visibility and cursor changes repaint before the long import work
                // blocks the UI thread.
                Application.DoEvents();

                // In payroll-only mode the existing company is used as it is. Otherwise it is
                // replaced by the record that AtveszVallalat returns.
                VALLAL regiVallalat = letezoVallalat;

                if (!CsakSzamfejtAdatokChBox.Checked)
                {
                    regiVallalat = AtveszVallalat(celVAzon);

                    if (!CsakCegtorzsetAtvenni)
                    {
                        JuttatasAtvetelForm juttatasAtvetelForm = new JuttatasAtvetelForm();
                        // The form is disabled while the popup is open, and VarAmigKeszenlesz
                        // waits for the popup to finish. The flags are read only after that, so
                        // the code-table steps get the user's choices.
                        this.Enabled = false;
                        PopupFormBeallitas(juttatasAtvetelForm, MegjelenitesiMod.Lentrol);
                        juttatasAtvetelForm.VarAmigKeszenlesz();
                        this.Enabled = true;

                        this.KellSZEPKartya = juttatasAtvetelForm.KellSZEPKartya;
                        this.KellEgyesmeghat = juttatasAtvetelForm.KellEgyesMeghat;
                        this.KellJuttatottPenzOsszevonando = juttatasAtvetelForm.KellJuttatottPenzOsszevonando;

                        // The code-table steps run in this order before the people are imported.
                        // AtveszKoltseghely receives regiVallalat by ref, so it can change the
                        // company that the report title and the person step use.
                        AtveszBiztositok();
                        AtveszLevonas();
                        AtveszNemRendszeres();
                        AtveszBerpotlek();
                        AtveszEgyebJuttatas();
                        AtveszTBEllatas();
                        AtveszKoltseghely(ref regiVallalat);
                    }
                }

                // regiVallalat must not be null here. In payroll-only mode the existence check
                // guarantees this; otherwise it depends on what AtveszVallalat returned.
                RiportCim = "Adatátvételi lista(" + Segedeszkoz.VAzonMegjelenitFormara(regiVallalat.VAzon) + "-" + regiVallalat.VNEV + ")";

                if (!CsakCegtorzsetAtvenni)
                {
                    // People are imported last, in payroll-only mode as well, once the company and
                    // the code tables are in place.
                    AtveszSzemelyek(ref regiVallalat);
                }
                // The save call here is skipped when any earlier step throws, because control
                // jumps straight to the catch block.
                Adatbazis.DB.SaveDB(true, true, false);
                MsgBox.Informacio("Az átvétel befejeződött!", "Információ");
            }
            catch (Exception ex)
            {
                // This one OLE DB error code gets advice to start the old program and open the
                // company before retrying. All other errors show their own message, and every
                // error is logged.
                if (ex is OleDbException && (ex as OleDbException).ErrorCode == -2147217904) {
                    MsgBox.Hiba("Hiba, az átvétel közben! Lehetséges, hogy nem az legfrissebb UJTB verziót használja vagy az aktuális cég még nincs frissítve! Indítsa el az UJTB-t és lépjen be a cégbe, majd próbálja újra az átvételt!", "Hiba!");
                } else {
                    MsgBox.Show(String.Format("Hiba, az átvétel közben!({0})", ex.Message), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                }
                log.Error("Hiba, a DOS-ból átvétel közben!", ex);
            }
            finally
            {
                // Also runs on the returns inside the try block, so the cursor and the main form's
                // progress bar are reset even when the user cancels. The early return after
                // validation comes before the try and doesn't reach this block.
                this.Cursor = Cursors.Default;
                Program.foForm.progressBar.Visible = false;
            }
        }

        /// <summary>
        /// Marks the key as handled up front and clears that mark only when no shortcut matches. M,
        /// A and R work only when the focus is not on a text-like control, so typing those letters
        /// into a box won't press buttons; T and E need Ctrl instead.
        /// </summary>
        private void UgyfelekAtveteleDosbolForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
                return;
            e.Handled = true;
            if (e.KeyCode == Keys.T && e.Control)
            {
                tallozButton.PerformClick();
            }
            else if (e.KeyCode == Keys.M && !EzTextBoxJellegu(this.ActiveControl))
            {
                MegnyitButton.PerformClick();
            }
            else if (e.KeyCode == Keys.A && !EzTextBoxJellegu(this.ActiveControl))
            {
                atvetelButton.PerformClick();
            }
            else if (e.KeyCode == Keys.E && e.Control)
            {
                UtvonalMegnyitButton.PerformClick();
            }
            else if (e.KeyCode == Keys.R && !EzTextBoxJellegu(this.ActiveControl))
            {
                SzotarTorolButton.PerformClick();
            }
            else
                e.Handled = false;
        }
    }
}
