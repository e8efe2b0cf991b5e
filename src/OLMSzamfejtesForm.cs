/*
 * Imports a semicolon-separated monthly attendance file and turns its lines into payroll
 * calculations (SZAMFEJT records) for the current month. UtvonalMegnyitButton_Click calls
 * CSVFileOlvas, which checks each line, ties it to an employment record by tax id and fills the
 * shared OLMSorok list while collecting messages in Uzenetek; SzamfejtesGridBetoltese then lists
 * those rows for selection. OKButton_Click first saves the slot-to-pótlék mapping edited in
 * PotlekGridView, then for each ticked row keeps or replaces any existing calculation and builds a
 * new one, calling NaptarSzamfejtese for the calendar and absences and BerpotlekokSzamfejtesbe for
 * the supplements. The database is saved once, after every row, and all collected messages are
 * shown in HibaGridView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.Objects.DataClasses;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Form built on OsForm with three grids: PotlekGridView holds the mapping of import slots to
    /// pótlék types, GridView the parsed rows to be numbered, and HibaGridView the message list.
    /// </summary>
    public class OLMSzamfejtesForm : OsForm
    {

        /// <summary>
        /// One accepted data line of the import file, bound to the JOGVISZONY chosen for it. Napok
        /// holds the 31 day entries and BerPotlekok the 7 supplement values, both zero-based, so
        /// day 1 and slot 1 sit at index 0.
        /// </summary>
        private class OLMSor
        {        
            public String TorzsSzam;
            public String Nev;
            public JOGVISZONY jogviszony;
            public KTGHELY Koltseghely;
            /// <summary>
            /// Raw code from field 2; it is only read when the company uses cost centres, otherwise
            /// it stays null together with Koltseghely.
            /// </summary>
            public String KoltseghelyKod;            
            public Nap[] Napok;
            public decimal[] BerPotlekok;

            /// <summary>
            /// Both arrays are sized by the constants, so every row has entries for all 31 days and
            /// 7 slots even in shorter months; Nap is a struct, so an unset day starts with a null
            /// type and zero hours.
            /// </summary>
            public OLMSor()
            {
                Napok = new Nap[NapSzam];
                BerPotlekok = new decimal[PotlekSzam];
            }
        }

        /// <summary>
        /// Type and hours of one day. NapTipus is null only when the code in the file could not be
        /// mapped; an empty type field is stored as 1003, which the rest of the form treats as a
        /// day without data.
        /// </summary>
        private struct Nap
        {
            public int? NapTipus;
            public decimal Oraszam;
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        // Egy hónap maximális napjainak száma (31)
        private const int NapSzam = 31;
        // Bérpótlékok maximális száma (7)
        private const int PotlekSzam = 7;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button OKButton;
        private GridViewControl GridView;
        private System.Windows.Forms.Button UtvonalMegnyitButton;
        private System.Windows.Forms.Button tallozButton;
        private System.Windows.Forms.TextBox eleresiUtTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private GridViewControl PotlekGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn SORSZAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn KOD;
        private System.Windows.Forms.Label label2;
        private GridViewControl HibaGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn UZENET;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOGJEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOGMOD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SZAMFEJTETT;

        public delegate void BezarEventHandler();
        /// <summary>
        /// Raised by the exit button just before the form closes so the caller can react; the OK
        /// path does not raise it.
        /// </summary>
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Rows accepted by the last CSVFileOlvas call; cleared at the start of each parse, and
        /// each GridView row's Tag points to one of these objects.
        /// </summary>
        List<OLMSor> OLMSorok = new List<OLMSor>();
        /// <summary>
        /// Messages shown in HibaGridView. Only CSVFileOlvas clears it, so messages from numbering
        /// runs pile up on top of the parse messages until the next file is opened.
        /// </summary>
        List<String> Uzenetek = new List<String>();

        // Napi bontású csv feldolgozása

        public OLMSzamfejtesForm()
        {
            InitializeComponent();
            // The OsForm key properties bind the OK, exit and browse buttons to keyboard shortcuts
            // handled by the base form.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EnterGomb = OKButton;
            EscGomb = megseButton;
            CtrlTorlesGomb = tallozButton;

            // Called before any grid in this form reads calculation data for the month.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);

            // Restores the folder saved by UtvonalMegnyitButton_Click, which tallozButton_Click
            // then uses as the dialog's start folder.
            if (Properties.Settings.Default.UtolsoOLMImportUtvonal != "")
            {
                eleresiUtTextBox.Text = Properties.Settings.Default.UtolsoOLMImportUtvonal;
            }
            // The combo items have to exist before PotlekGridBetoltese adds rows whose KOD cells
            // hold POTAZON values; DataGridView reports a combo cell value with no matching item
            // as a data error.
            GridComboBetoltese();
            PotlekGridBetoltese();
            
        }

        
        // Kódsorok legyűjtése a GridView-hoz
        private void GridComboBetoltese()
        {
            try
            {

                // The local KOD hides the field of the same name but is fetched by the column
                // name, so both refer to the same designer column.
                DataGridViewComboBoxColumn KOD = (DataGridViewComboBoxColumn) PotlekGridView.Columns["KOD"];

                KOD.Items.Clear();

                KOD.ValueMember = "Azon";
                KOD.DisplayMember = "Szoveg";
                // Item 0 means the slot is unused: PotlekGridBetoltese shows a null POTAZON as 0
                // and PotlekGridMentese turns 0 back into null.
                KOD.Items.Add(new q<int, String>(0, " - nem használt - "));

                // One item per POTLEK row, keyed by POTAZON, so a cell value is the same id that
                // is stored in the settings table.
                foreach (POTLEK POTLEK in Adatbazis.DB.PellaLorBer.POTLEK )
                {
                    KOD.Items.Add(new q<int, String>(POTLEK.POTAZON, POTLEK.POTNEV ));
                }
            }
            catch (Exception Err)
            {
                // Errors are logged and reported but not rethrown, so the form still opens,
                // possibly with an incomplete combo list.
                log.Error(Err);
            
                MsgBox.Show("Hiba a táblázat inicializálása közben!", "Hiba!",
                            MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1,
                            MsgBoxAnimateStyle.FadeIn, "", "", "");
            }

        }

        /// <summary>
        /// Adds one unsaved settings row linking import slot Sorszam to pótlék PotAzon; when no
        /// POTLEK with that id exists, POTAZON stays unset and the slot starts unused. The caller
        /// saves.
        /// </summary>
        private void UjBeallitas(int Sorszam, int PotAzon, string Nev)
        {
            OLMImportBeallitas OLMIMPORTBEALLITAS = new OLMImportBeallitas();
            OLMIMPORTBEALLITAS.Sorszam = Sorszam;
            if (Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(p => p.POTAZON == PotAzon) != null)
            {
                OLMIMPORTBEALLITAS.POTAZON = PotAzon;
            }
            OLMIMPORTBEALLITAS.Nev = Nev;
            OLMIMPORTBEALLITAS.MODDATE = DateTime.Now;
            OLMIMPORTBEALLITAS.MODNEV = "elvito";
            Adatbazis.DB.vallalat.OLMImportBeallitas.Add(OLMIMPORTBEALLITAS);
        }

        private void PotlekGridBetoltese()
        {
            try
            {
                // Only a completely empty settings table is seeded with the seven default slots
                // and saved; a table that already has rows, even fewer than seven, is used as it
                // is.
                if (Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault() == null)
                {
                    UjBeallitas(1, 9, "1. pótlék");
                    UjBeallitas(2, 8, "2. pótlék");
                    UjBeallitas(3, 16, "3. pótlék");
                    UjBeallitas(4, 4, "4. pótlék");
                    UjBeallitas(5, 5, "5. pótlék");
                    UjBeallitas(6, 10, "6. pótlék");
                    UjBeallitas(7, 6, "7. pótlék");
                    Adatbazis.DB.SaveDB(true, true, false);        
                }
                
                PotlekGridView.Rows.Clear();
                // Rows are listed in slot order, and the Tag keeps Sorszam so PotlekGridMentese
                // can find the settings row again whatever the display order.
                foreach (OLMImportBeallitas OLMIMPORTBEALLITAS in Adatbazis.DB.vallalat.OLMImportBeallitas.OrderBy(o=>o.Sorszam))
                {
                    // A null POTAZON is shown as the 0 "not used" item.
                    int Index = PotlekGridView.Rows.Add(OLMIMPORTBEALLITAS.Sorszam.ToString(),
                                                              OLMIMPORTBEALLITAS.Nev,
                                                              OLMIMPORTBEALLITAS.POTAZON ?? 0);
                                                 
                    PotlekGridView.Rows[Index].Tag = OLMIMPORTBEALLITAS.Sorszam;
                }
            }
            catch (Exception Err)
            {
                log.Error(Err);

                MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!",
                            MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1,
                            MsgBoxAnimateStyle.FadeIn, "", "", "");
            }

        }
        
        /// <summary>
        /// Fills GridView from OLMSorok. Employments that already have a calculation for the
        /// current month start unticked with the Számfejtett box ticked; all others start ticked.
        /// Each row's Tag carries its OLMSor for Kivalasztottak.
        /// </summary>
        private void SzamfejtesGridBetoltese()
        {
            try
            {
                
                GridView.Rows.Clear();

                // Ids of employments with a calculation of the alkalmazott type for the current
                // month, used only to preset the two check boxes.
                List<int> jogazonok = Adatbazis.DB.Szamfejtesek(Szamfejtes.Tipus.Alkalmazott,
                            (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false,
                            "", false).Select(sz => sz.JOGAZON).ToList();

                // Lookup helpers that turn the employment's FoglalkozasJellege and FOGMOD codes
                // into the text shown in the two read-only columns.
                Allando.FoglalkoztatasModja fogM = new Allando.FoglalkoztatasModja();
                Allando.FoglalkoztatasJellege fogJ = new Allando.FoglalkoztatasJellege();

                foreach (OLMSor ujolmsor in OLMSorok)
                {
                    bool IsCheck = jogazonok.Contains(ujolmsor.jogviszony.JOGAZON);
                    int Index = GridView.Rows.Add(!IsCheck,
                                                  Segedeszkoz.TeljesNev(ujolmsor.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani),
                                                  fogJ.KeresSzoveg(ujolmsor.jogviszony.FoglalkozasJellege),
                                                  fogM.KeresSzoveg(ujolmsor.jogviszony.FOGMOD),
                                                  IsCheck);
                    GridView.Rows[Index].Tag = ujolmsor;
                }
            }
            catch (Exception Err)
            {
                log.Error(Err);
              
                MsgBox.Show("Hiba az adatok feltöltése közben!", "Hiba!",
                            MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1,
                            MsgBoxAnimateStyle.FadeIn, "", "", "");
            }

        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // The pótlék mapping is saved even when leaving without numbering, so changes in
            // PotlekGridView are kept either way.
            PotlekGridMentese();
            if (BezarEvent != null)
            {
                BezarEvent.Invoke();
            }
            Close();
        }

        /// <summary>
        /// Writes each PotlekGridView row back to the OLMImportBeallitas found by the Sorszam in
        /// its Tag; rows whose settings entry no longer exists are skipped. A combo value of 0
        /// stores null, any other value is stored as the POTAZON, and all rows are saved in one
        /// SaveDB call.
        /// </summary>
        private void PotlekGridMentese()
        {
            foreach (DataGridViewRow sor in PotlekGridView.Rows)
            {
                OLMImportBeallitas OLMIMPORTBEALLITAS = Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault(o => o.Sorszam == (int)sor.Tag);
                if (OLMIMPORTBEALLITAS != null)
                {
                    int ValasztoAzon = (int)sor.Cells[KOD.Index].Value;
                    if (ValasztoAzon == 0)
                    {
                        OLMIMPORTBEALLITAS.POTAZON = null;
                    }
                    else
                    {
                        OLMIMPORTBEALLITAS.POTAZON = ValasztoAzon;
                    }

                    OLMIMPORTBEALLITAS.MODDATE = DateTime.Now;
                    OLMIMPORTBEALLITAS.MODNEV = Globalis.Felhasznalo.Nev;
                }
            }
            Adatbazis.DB.SaveDB(true, true, false);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Saved first because BerpotlekokSzamfejtesbe reads the mapping from
            // OLMImportBeallitas, not from the grid.
            PotlekGridMentese();

            // OK stays disabled after the run; only a later successful file open enables it again.
            OKButton.Enabled = false;
            // Message count before this run; the closing message reports the difference, e.g. 4
            // messages before and 6 after gives "2 hibával/figyelmeztetéssel".
            int BefizetesHiba = HibaGridView.Rows.Count;
            List<OLMSor> kivalasztottSorok = Kivalasztottak();

            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Maximum = kivalasztottSorok.Count();
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            Cursor = Cursors.WaitCursor;
            // The whole form is disabled during the run; Application.DoEvents in the loop keeps
            // the progress bar painting while the disabled form takes no input.
            Enabled = false;

            // Computed once before the loop and not refreshed inside it, so it reflects the
            // calculations that existed when OK was pressed.
            List<int> Szaszamfejtettek = Adatbazis.DB.Szamfejtesek(Szamfejtes.Tipus.Alkalmazott,
                            (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false,
                            "", false).Select(sz => sz.JOGAZON).ToList();

            foreach (OLMSor ujolmsor in kivalasztottSorok)
            {
                Program.foForm.progressBar.Value++;
                Application.DoEvents();
                SZAMFEJT ujSzamfejtes = null;
                if (Szaszamfejtettek.Contains(ujolmsor.jogviszony.JOGAZON))
                {
                    // Már volt számfejtése
                    if (MsgBoxDialogResult.Yes == MsgBox.Kerdes("A személynek (" + Segedeszkoz.TeljesNev(ujolmsor.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + " " + ujolmsor.jogviszony.SZEMELY.ADOAZON + ") van már számfejtése! Maradjon a már rögzített számfejtés?", "Kérdés",
                                                                MessageBoxDefaultButton.Button2))
                    {
                        continue;
                    }
                    // Fetched again to get the SZAMFEJT object itself, because the list above
                    // holds only ids.
                    SZAMFEJT Sz = Adatbazis.DB.Szamfejtesek(Szamfejtes.Tipus.Alkalmazott,
                            (short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false,
                            "", false).FirstOrDefault(sz=>sz.JOGAZON == ujolmsor.jogviszony.JOGAZON);
                    if (Sz != null)
                    {
                        SzamfejtettListaForm.TetelekkelTorles(Sz);
                    }
                }
                // The new calculation is added to the context and then wrapped by
                // SzamfejtesAlkalmazott for the current month; nothing is stored until the save
                // after the loop.
                ujSzamfejtes = new SZAMFEJT();
                ujSzamfejtes.JOGAZON = ujolmsor.jogviszony.JOGAZON;
                ujSzamfejtes.GyorsVAzon = Globalis.AktualisVAzon;
                Adatbazis.DB.PellaLorBer.AddToSZAMFEJT(ujSzamfejtes);
                SzamfejtesAlkalmazott szszem = new SzamfejtesAlkalmazott(ujSzamfejtes, (short)Globalis.AktualisHonapInt, false);

                // The imported cost centre (null when not given or not used) is set before the
                // first Szamol, which runs before NaptarSzamfejtese reads this record's
                // szDB.NAPTAR and its worked hour and day totals.
                szszem.szDB.KTGHELY = ujolmsor.Koltseghely;
                szszem.Szamol();

                // NaptarSzamfejtese may return early after adding a message, leaving the calendar
                // as already computed; the supplements and the later checks still run for the row.
                NaptarSzamfejtese(ujolmsor, ref szszem);
                
                BerpotlekokSzamfejtesbe(ujolmsor, ref szszem);

                // Recomputes with the imported calendar, absences and supplements in place.
                szszem.Szamol();                

                // When the warning check returns true the record is computed a third time, as the
                // existing comment explains; the remaining checks do not change whether the row is
                // kept.
                if (SzamfejtesAlkalmazottForm.Figyelmeztetesek(false, szszem))
                {
                    // Szükséges újraszámolni, hogy az esetlegesen automatikusan megadott
                    // váltórészidő levonásai bekerüljenek a bérekbe, illetve a felesleges rezsiórák elvtétele
                    // megtörténjen.
                    szszem.Szamol();
                }
                SzamfejtesAlkalmazottForm.TulorakMaximalisSzamaEllenorzes(false, szszem);
                SzamfejtesAlkalmazottForm.KerethoVegeFigyelmeztetes(false, szszem);
                SzamfejtesAlkalmazottForm.BerMunkaidoValtasFigyelmeztetes(false,szszem, false);
                SzamfejtesAlapForm.TBEllatasFigyelmeztetes(false, szszem, false);
                SzamfejtesAlkalmazottForm.TeljesitmenyberOraszamEllenrozes(false, szszem, false);

                // Audit fields are set last, after all calculation steps for the row.
                ujSzamfejtes.MODDATE = DateTime.Now;
                ujSzamfejtes.MODNEV = Globalis.Felhasznalo.Nev;                
            }

            Cursor = Cursors.Default;
            Program.foForm.progressBar.Visible = false;
            Enabled = true;
            // All new calculations, deletions, absence and supplement rows from the loop are saved
            // here in one call.
            Adatbazis.DB.SaveDB(true, true, false);

            HibaGridView.Rows.Clear();
            foreach (String uzenet in Uzenetek)
            {
                HibaGridView.Rows.Add(uzenet);
            }

            if (HibaGridView.RowCount > 0)
            {
                // Scrolls to the last message so the newest ones are visible.
                HibaGridView.FirstDisplayedScrollingRowIndex = HibaGridView.RowCount - 1;
            }

            // Záró üzenetek:
            if (HibaGridView.Rows.Count == BefizetesHiba)
            {
                MsgBox.Show(kivalasztottSorok.Count() + " jogviszony számfejtése készen van!", "",
                                    MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                    MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
            else
            {
                MsgBox.Show(kivalasztottSorok.Count() + " jogviszony számfejtése "+
                    (HibaGridView.Rows.Count - BefizetesHiba)+" hibával/figyelmeztetéssel készen van!", 
                        "",
                                    MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                    MsgBoxAnimateStyle.FadeIn, "", "", "");
            }

        }

        /// <summary>
        /// Adds one SZBERPOT line to the calculation for every positive slot value whose slot is
        /// mapped to a POTLEK, copying that pótlék's settings and letting the calculation compute
        /// the amount; positive values in unmapped slots only add a message.
        /// </summary>
        private void BerpotlekokSzamfejtesbe(OLMSor sor, ref SzamfejtesAlkalmazott szamfejtes)
        {
            String SzemelyStr = "(név: " + sor.Nev + ", törzsszám: " + sor.TorzsSzam + ")";
            for (int i = 0; i < sor.BerPotlekok.Count(); i++)
            {

                // Zero or negative values are ignored, so empty slots, which parse as 0, create no
                // supplement.
                if (sor.BerPotlekok[i] > 0)
                {                    
                    // Zero-based slot i maps to settings row Sorszam i+1, e.g. the value in field
                    // 67 (i = 2) uses Sorszam 3.
                    OLMImportBeallitas OLMIMPORTBEALLITAS = Adatbazis.DB.vallalat.OLMImportBeallitas.FirstOrDefault(o=>o.Sorszam == i+1);
                    if (OLMIMPORTBEALLITAS != null && OLMIMPORTBEALLITAS.POTLEK != null)
                    {
                        SZBERPOT szbp = new SZBERPOT();
                        szamfejtes.szDB.SZBERPOT.Add(szbp);
                        szbp.POTAZON = OLMIMPORTBEALLITAS.POTLEK.POTAZON;
                        szbp.TulorabaSzamit = OLMIMPORTBEALLITAS.POTLEK.TULORABA;
                        szbp.SzamitasoMod = OLMIMPORTBEALLITAS.POTLEK.POTMOD;
                        // A null TAVDIJBA falls back to the NemSzamit0 constant parsed as an int.
                        szbp.TavolletiDijbaSzamit = OLMIMPORTBEALLITAS.POTLEK.TAVDIJBA ?? int.Parse((String) Allando.BerpotlekTavolletTipus.NemSzamit0);
                        szbp.Szorzo = OLMIMPORTBEALLITAS.POTLEK.POTSZORZO;
                        szbp.Tulora100AlattAltMunkarend = OLMIMPORTBEALLITAS.POTLEK.Tulora100AlattAltMunkarend;

                        // For the OrazberSzorzo4 mode the file value is taken as hours (ORA) with
                        // the hourly base from OraberBerpotlekhoz, using a multiplier of 1 when
                        // POTSZORZO is null; for every other mode the file value becomes Mertek.
                        if (OLMIMPORTBEALLITAS.POTLEK.POTMOD != (String) Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                        {
                            szbp.Mertek = sor.BerPotlekok[i];
                        }
                        else
                        {
                            szbp.ORABER = szamfejtes.OraberBerpotlekhoz(szbp.Szorzo ?? 1,
                                                                           szbp.Tulora100AlattAltMunkarend);
                            szbp.ORA = sor.BerPotlekok[i];
                        }

                        // Computes the amount from the fields set above, so it has to run after
                        // all of them.
                        szamfejtes.BerpotlekOsszegKiszamitas(szbp);

                        szbp.MODDATE = DateTime.Now;
                        szbp.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                    else
                    {
                        // The calculation for the person is still created; only this supplement is
                        // left out.
                        Uzenetek.Add("Nincs beállított  bérpótlék a(z) "+(i+1).ToString()+" sorszámú bérpótlék bejegyzéshez"+SzemelyStr);
                    }
                }
                
            }
        }

        /// <summary>
        /// Applies the imported days to the calculation in four steps: it checks the days outside
        /// the employment, then either checks the days against the company calendar and sets manual
        /// worked hour and day totals or builds an individual calendar with per-day hours, then
        /// rebuilds the SZTAVOL absence rows from runs of equal absence types, and finally sets the
        /// manual absence hours and recomputes. A failed check in the first two steps adds a
        /// message and returns, so none of the later steps run.
        /// </summary>
        private void NaptarSzamfejtese(OLMSor sor, ref SzamfejtesAlkalmazott szamfejtes)
        {
            String SzemelyStr = "(név: " + sor.Nev + ", törzsszám: " + sor.TorzsSzam + ")";
            for (short i = 1; i <= sor.Napok.Count(); i++)
            {
                Nap nap = sor.Napok[i-1];
                // A '0' in the record's NAPTAR marks a day lost to entry or exit; such days must
                // be empty in the file (1003). The first violation returns, so no calendar,
                // absence or manual-hour data from the file is applied for this person.
                if (szamfejtes.szDB.NAPTAR[i - 1] == '0')
                {
                    if (nap.NapTipus != 1003)
                    {
                        Uzenetek.Add("A be- vagy kilépés miatt kieső napokon az import állomány adott naphoz tartozó mezőinek üresnek kell lennie! A nap adatok nem kerülnek felhasználásra! Nap: " + i.ToString() + ". " + SzemelyStr);

                        return;
                    }
                }
            }

            // With the company calendar the file may not redefine days: each M, U, P or S day must
            // match the calendar letter at that position, e.g. a file 'P' on a calendar 'M' day
            // stops here. Absence and empty days are not compared.
            if (!szamfejtes.EgyediNaptarHasznalata())
            {
                decimal SzamfejtettOrakSzama = 0;
                decimal SzamfejtettNapokSzama = 0;

                for (short i = 1; i <= sor.Napok.Count(); i++)
                {
                    Nap nap = sor.Napok[i - 1];
                    if (nap.NapTipus == (int)SzamfejtesNaptar.NapTipusa.MunkaNap ||
                        nap.NapTipus == (int)SzamfejtesTavollet.Tavollet.FizetettUnnep ||
                        nap.NapTipus == (int)SzamfejtesNaptar.NapTipusa.Pihenonap ||
                        nap.NapTipus == (int)SzamfejtesNaptar.NapTipusa.Szabadnap
                       )
                    {
                        if (((szamfejtes.szDB.NAPTAR[i - 1] == 'M') && 
                            nap.NapTipus != (int)SzamfejtesNaptar.NapTipusa.MunkaNap) || 
                            ((szamfejtes.szDB.NAPTAR[i - 1] == 'U')  && 
                            nap.NapTipus != (int)SzamfejtesTavollet.Tavollet.FizetettUnnep) ||
                            ((szamfejtes.szDB.NAPTAR[i - 1] == 'P')  && 
                            nap.NapTipus != (int)SzamfejtesNaptar.NapTipusa.Pihenonap)  ||
                            ((szamfejtes.szDB.NAPTAR[i - 1] == 'S')  && 
                            nap.NapTipus != (int)SzamfejtesNaptar.NapTipusa.Szabadnap)
                           )
                        {
                            Uzenetek.Add("Nem egyedi naptár használatnál egyezni kell a beimportálandó nap típusának a céges naptár adott napjának típusával! A nap adatok nem kerülnek felhasználásra! Nap: " + i.ToString() + ". " + SzemelyStr);
                            return;
                        }
                    }

                    // Hours of every non-empty day count, absences included, while only MunkaNap
                    // days add to the day count; e.g. 20 work days and 2 leave days of 8 hours
                    // each give 176 hours and 20 days.
                    if (nap.NapTipus != 1003)
                    {
                        SzamfejtettOrakSzama += nap.Oraszam;
                    }

                    if (nap.NapTipus == (int)SzamfejtesNaptar.NapTipusa.MunkaNap)
                    {
                        SzamfejtettNapokSzama++;
                    }
                }

                // A manual total is set only when it differs from what the calculation already
                // holds; equal totals set no manual value here.
                if (SzamfejtettOrakSzama != szamfejtes.szDB.LedolgozottOrakSzama)
                {
                    szamfejtes.szDB.KeziLedolgozottOrakSzama = SzamfejtettOrakSzama;
                }

                if (SzamfejtettNapokSzama != szamfejtes.szDB.LedolgozottNapokSzama)
                {
                    szamfejtes.szDB.KeziLedolgozottNapokSzama = SzamfejtettNapokSzama;
                }
                
            }
            else
            {
                // With an individual calendar a new NORA row is created and attached, and the
                // calendar string is rebuilt from the file.
                NORA norarow = new NORA();
                Adatbazis.DB.PellaLorBer.AddToNORA(norarow);
                szamfejtes.szDB.NORA = norarow;

                // The per-day hour properties of NORA are found by name: day i writes property "N"
                // + i, e.g. day 7 sets N7, and a missing property is skipped. SetValue passes a
                // decimal, so the property has to accept one.
                PropertyInfo[] tulajdonsagok = typeof(NORA).GetProperties();

                // Starts from the existing calendar text; the loop writes all 31 positions, and
                // the StringBuilder indexer throws for a position past the string's length, so
                // NAPTAR has to be at least 31 characters long.
                StringBuilder ujnaptar = new StringBuilder(szamfejtes.szDB.NAPTAR,NapSzam);
                for (int i = 1; i <= sor.Napok.Count(); i++)
                {
                    Nap nap = sor.Napok[i-1];
                    if (nap.NapTipus == (int)SzamfejtesTavollet.Tavollet.FizetettUnnep)
                    {
                        ujnaptar[i - 1] = 'U';
                        continue;
                    }
                    if (nap.NapTipus == (int) SzamfejtesNaptar.NapTipusa.Pihenonap)
                    {
                        ujnaptar[i - 1] = 'P';
                        continue;
                    }
                    if (nap.NapTipus == (int)SzamfejtesNaptar.NapTipusa.Szabadnap)
                    {
                        ujnaptar[i - 1] = 'S';
                        continue;
                    }
                    if (nap.NapTipus == (int)SzamfejtesNaptar.NapTipusa.MunkaNap)
                    {
                        ujnaptar[i - 1] = 'M';
                        PropertyInfo tulajdonsag =  
                            tulajdonsagok.FirstOrDefault(p => p.Name == "N" + i.ToString());
                        if (tulajdonsag != null)
                        {
                            tulajdonsag.SetValue(szamfejtes.szDB.NORA, nap.Oraszam, null);
                        }
                        continue;
                    }

                    // Every other type, absences and empty days included, is marked as a work day
                    // without NORA hours; absences get their own SZTAVOL rows below.
                    ujnaptar[i - 1] = 'M';

                }
                szamfejtes.szDB.NAPTAR = ujnaptar.ToString();
                // Runs after the rebuilt string is stored in NAPTAR.
                szamfejtes.NaptarMasolasa();

            }

            // Ha voltak távollétek a régi számfejtésben azokat törölni
            List<SZTAVOL> szTav = szamfejtes.szDB.SZTAVOL.ToList();
            // A copy taken with ToList is iterated, so deleting objects does not change the
            // sequence being enumerated.
            foreach (SZTAVOL SzTavol in szTav)
            {
                Adatbazis.DB.PellaLorBer.SZTAVOL.DeleteObject(SzTavol);
            }

            // State of the absence run being built: its first day, its imported hour total and its
            // absence code, which is null while no run is open.
            short Tavolletkezdete = 0;
            decimal OraiHatralek = 0;
            int? utolsoTavolletKod = null;


            // Runs one step past the last day with NapTipus null, so a run reaching day 31 is
            // closed on the extra step. Consecutive days of one absence type form one run, e.g.
            // days 10–12 of the same type followed by a work day on day 13 give one SZTAVOL with
            // TOL 10 and IG 12.
            for (short i = 1; i <= sor.Napok.Count() + 1; i++)
            {
                int? NapTipus = null;
                if (i <= sor.Napok.Count())
                {
                    NapTipus = sor.Napok[i - 1].NapTipus;    
                }

                if (utolsoTavolletKod != null)
                {
                    // Any different type ends the run, an empty day (1003) included, so an absence
                    // interrupted by an empty day becomes two SZTAVOL rows.
                    if (utolsoTavolletKod != NapTipus)
                    {
                        // Utolsó távolléttörlés beírása
                        SZTAVOL UtolsoTavol = new SZTAVOL();
                        szamfejtes.szDB.SZTAVOL.Add(UtolsoTavol);
                        UtolsoTavol.TOL = Tavolletkezdete;
                        UtolsoTavol.IG = (short)(i - 1);
                        UtolsoTavol.TAVOKAZ = utolsoTavolletKod ?? 0;
                        // First requires a TAVOK row with this code; a null FIZETETT there counts
                        // as unpaid.
                        UtolsoTavol.FIZETETT = Adatbazis.DB.PellaLorBer.TAVOK.Where(
                            ok => ok.TAVOKAZ == (utolsoTavolletKod ?? 0)).First().FIZETETT ?? false;

                        if (UtolsoTavol.FIZETETT == true)
                        {
                            // Paid run: the day count comes from the calculation's work and
                            // holiday days between TOL and IG, the hours are the imported hours of
                            // the run, and days times NapiMunkaido are added to the matching
                            // manual hour field, e.g. 3 days at 8 hours add 24.
                            UtolsoTavol.NapokSzama =
                                (decimal)
                                szamfejtes.MunkaEsUnnepnapokSzamaTavollethez(UtolsoTavol.TOL ?? 1,
                                                                             UtolsoTavol.IG ?? 1, UtolsoTavol.TAVOKAZ,
                                                                             false);
                            UtolsoTavol.OrakSzama = OraiHatralek;
                            FizetettTavolletOrakBeallitasa(ref szamfejtes, UtolsoTavol, 
                                UtolsoTavol.NapokSzama * szamfejtes.NapiMunkaido());

                            // For codes 16 and 17 the day count is instead derived from the
                            // imported hours, e.g. 12 hours with an 8-hour day give 1.5 days.
                            if (UtolsoTavol.TAVOKAZ == 17 || UtolsoTavol.TAVOKAZ == 16) 
                                UtolsoTavol.NapokSzama = (UtolsoTavol.OrakSzama ?? 0) / szamfejtes.NapiMunkaido();

                            // The amount is computed after days and hours are final for the run.
                            UtolsoTavol.OSSZEG = szamfejtes.TavolletiDij(UtolsoTavol.NapokSzama, UtolsoTavol.OrakSzama,
                                                                              UtolsoTavol.TAVOKAZ);
                        }
                        else
                        {
                            // Unpaid run: the day count comes from the other helper and the hours
                            // are days times NapiMunkaido; the imported hours are not used.
                            UtolsoTavol.NapokSzama =
                                (decimal)szamfejtes.NapokSzamaNemFizetettTavollethez(UtolsoTavol.TOL ?? 0, UtolsoTavol.IG ?? 0);
                            UtolsoTavol.OrakSzama = UtolsoTavol.NapokSzama * szamfejtes.NapiMunkaido();
                        }

                        UtolsoTavol.MODDATE = DateTime.Now;
                        UtolsoTavol.MODNEV = Globalis.Felhasznalo.Nev;
                        utolsoTavolletKod = null;
                    }
                }

                // Hours are added after any closing above, so a closed run never includes the day
                // that ended it; empty days add nothing.
                if (NapTipus != 1003)
                {
                    if (NapTipus != null)
                    {
                        OraiHatralek += sor.Napok[i - 1].Oraszam;
                    }
                    if (NapTipus != (int) SzamfejtesNaptar.NapTipusa.MunkaNap &&
                        NapTipus != (int) SzamfejtesNaptar.NapTipusa.Pihenonap &&
                        NapTipus != (int) SzamfejtesNaptar.NapTipusa.Szabadnap)
                    {
                        // A run starts on any type other than MunkaNap, Pihenonap and Szabadnap
                        // while no run is open, so FizetettUnnep days also form SZTAVOL rows. A
                        // day that just closed a run can start the next one in the same step, and
                        // the assignment resets OraiHatralek to this day's hours alone.
                        if (utolsoTavolletKod == null && NapTipus != null)
                        {
                            OraiHatralek = sor.Napok[i - 1].Oraszam;
                            Tavolletkezdete = i;
                            utolsoTavolletKod = NapTipus;
                        }
                    }
                }
            }

            // For each of the seven paid absence types the result replaces the manual hour field:
            // the imported hour total when it differs from the value built up by
            // FizetettTavolletOrakBeallitasa, otherwise null.
            szamfejtes.szDB.KeziBetegSzabadsagOra =
                this.KeziModuErtekekSzetosztasa(ref szamfejtes, 
                (int) SzamfejtesTavollet.Tavollet.BetegSzabadsag, szamfejtes.szDB.KeziBetegSzabadsagOra);
            szamfejtes.szDB.KeziFizSzabadsagOra =
                this.KeziModuErtekekSzetosztasa(ref szamfejtes, 
                (int) SzamfejtesTavollet.Tavollet.FizSzabadsag, szamfejtes.szDB.KeziFizSzabadsagOra);
            szamfejtes.szDB.KeziFizUnnOra =
                this.KeziModuErtekekSzetosztasa(ref szamfejtes, 
                (int) SzamfejtesTavollet.Tavollet.FizetettUnnep, szamfejtes.szDB.KeziFizUnnOra);
            szamfejtes.szDB.KeziFizIgazolTavolOra = 
                this.KeziModuErtekekSzetosztasa(ref szamfejtes, 
                (int)SzamfejtesTavollet.Tavollet.FizetettIgazoltTavollet, szamfejtes.szDB.KeziFizIgazolTavolOra);
            szamfejtes.szDB.KeziFizApakMunkKedvOra = 
                this.KeziModuErtekekSzetosztasa(ref szamfejtes, 
                (int)SzamfejtesTavollet.Tavollet.FizetettApaMunkaKedv, szamfejtes.szDB.KeziFizApakMunkKedvOra);
            szamfejtes.szDB.KeziFizAllasidoOra = 
                this.KeziModuErtekekSzetosztasa(ref szamfejtes, 
                (int)SzamfejtesTavollet.Tavollet.FizAllasido, szamfejtes.szDB.KeziFizAllasidoOra);
            szamfejtes.szDB.KeziFizKereseptelenTavolOra = 
                this.KeziModuErtekekSzetosztasa(ref szamfejtes, 
                (int)SzamfejtesTavollet.Tavollet.FizKereseptelenTavol, szamfejtes.szDB.KeziFizKereseptelenTavolOra);
            // Called only after all SZTAVOL rows and manual hours are in place, followed by the
            // final Szamol.
            szamfejtes.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            szamfejtes.MunkaEsUnnepnapokSzemelyesNaptarbol();
            szamfejtes.MunkaEsUnnepnapokCegesNaptarbol();

            szamfejtes.Szamol();

            // A manual day count equal to the computed one is cleared, so only real deviations
            // remain as overrides.
            if (szamfejtes.szDB.KeziLedolgozottNapokSzama == szamfejtes.szDB.LedolgozottNapokSzama)
            {
                szamfejtes.szDB.KeziLedolgozottNapokSzama = null;
            }

        }

        /// <summary>
        /// For one absence code, sums the imported hours of its SZTAVOL rows and compares them with
        /// KeziOra. If KeziOra is null or equal to the sum, returns null. Otherwise days, hours and
        /// amounts (KeziOsszeg where set, else OSSZEG) are totalled onto the first row, the others
        /// are zeroed and the hour sum is returned. Example: runs of 3 and 2 days, KeziOra 40 from
        /// 5 × 8, imported 24 + 14 hours: the first row gets 5 days, 38 hours and the summed
        /// amount, the second zero, and 38 is returned.
        /// </summary>
        public decimal? KeziModuErtekekSzetosztasa(ref SzamfejtesAlkalmazott szamfejtes, int tavolletKod, decimal? KeziOra)
        {
            decimal? szOsszoraszam =
                szamfejtes.szDB.SZTAVOL.Where(szt => szt.TAVOKAZ == tavolletKod).Sum(szt => szt.OrakSzama);

            if (KeziOra != null)
            {
                if (szOsszoraszam != KeziOra)
                {
                    decimal? szOsszosszeg = szamfejtes.szDB.SZTAVOL.Where(szt => szt.TAVOKAZ == tavolletKod).Sum(
                        szt => szt.KeziOsszeg ?? szt.OSSZEG);
                    decimal szOsszaliras = szamfejtes.szDB.SZTAVOL.Where(szt => szt.TAVOKAZ == tavolletKod).Sum(szt => szt.NapokSzama);

                   
                    bool elso = true;
                    foreach (SZTAVOL szt in szamfejtes.szDB.SZTAVOL.Where(t => t.TAVOKAZ == tavolletKod))
                    {
                        if (elso)
                        {
                            szt.NapokSzama = szOsszaliras;
                            szt.OrakSzama = szOsszoraszam;
                            szt.OSSZEG = szOsszosszeg;
                            elso = false;
                            continue;
                        }
                        szt.NapokSzama = 0;
                        szt.OrakSzama = 0;
                        szt.OSSZEG = 0;
                    }
                    return szOsszoraszam;
                }
            }
            return null;
           
        }

        /// <summary>
        /// Adds tavolletOrak to the manual hour field of the matching paid absence type and copies
        /// the new total to the corresponding non-manual field; a null field counts as 0, so runs
        /// of 24 and 16 hours give 40. Codes outside the seven listed change nothing.
        /// </summary>
        private void FizetettTavolletOrakBeallitasa(ref SzamfejtesAlkalmazott szamfejtes, SZTAVOL sztavol, decimal tavolletOrak)
        {
            if (sztavol.TAVOKAZ == (int)SzamfejtesTavollet.Tavollet.FizSzabadsag)
            {
                szamfejtes.szDB.KeziFizSzabadsagOra = 
                    (szamfejtes.szDB.KeziFizSzabadsagOra ?? 0) + tavolletOrak;
                szamfejtes.szDB.FizSzabadsagOra = szamfejtes.szDB.KeziFizSzabadsagOra;
                return;
            }
            if (sztavol.TAVOKAZ == (int)SzamfejtesTavollet.Tavollet.BetegSzabadsag)
            {
                szamfejtes.szDB.KeziBetegSzabadsagOra = 
                    (szamfejtes.szDB.KeziBetegSzabadsagOra ?? 0) + tavolletOrak;
                szamfejtes.szDB.BetegSzabadsagOra = szamfejtes.szDB.KeziBetegSzabadsagOra;
                return;
            }
            if (sztavol.TAVOKAZ == (int)SzamfejtesTavollet.Tavollet.FizetettIgazoltTavollet)
            {
                szamfejtes.szDB.KeziFizIgazolTavolOra = 
                    (szamfejtes.szDB.KeziFizIgazolTavolOra ?? 0) + tavolletOrak;
                szamfejtes.szDB.FizIgazoltTavolOra = szamfejtes.szDB.KeziFizIgazolTavolOra;
                return;
            }
            if (sztavol.TAVOKAZ == (int)SzamfejtesTavollet.Tavollet.FizetettUnnep)
            {
                szamfejtes.szDB.KeziFizUnnOra = 
                    (szamfejtes.szDB.KeziFizUnnOra ?? 0) + tavolletOrak;
                szamfejtes.szDB.FizUnnOra = szamfejtes.szDB.KeziFizUnnOra;
                return;
            }
            if (sztavol.TAVOKAZ == (int)SzamfejtesTavollet.Tavollet.FizetettApaMunkaKedv)
            {
                szamfejtes.szDB.KeziFizApakMunkKedvOra = 
                    (szamfejtes.szDB.KeziFizApakMunkKedvOra ?? 0) + tavolletOrak;
                szamfejtes.szDB.FizApakMunkKedvOra = szamfejtes.szDB.KeziFizApakMunkKedvOra;
                return;
            }
            if (sztavol.TAVOKAZ == (int)SzamfejtesTavollet.Tavollet.FizAllasido)
            {
                szamfejtes.szDB.KeziFizAllasidoOra =
                    (szamfejtes.szDB.KeziFizAllasidoOra ?? 0) + tavolletOrak;
                szamfejtes.szDB.FizAllasidoOra = szamfejtes.szDB.KeziFizAllasidoOra;
                return;
            }
            if (sztavol.TAVOKAZ == (int)SzamfejtesTavollet.Tavollet.FizKereseptelenTavol)
            {
                szamfejtes.szDB.KeziFizKereseptelenTavolOra =
                    (szamfejtes.szDB.KeziFizKereseptelenTavolOra ?? 0) + tavolletOrak;
                szamfejtes.szDB.FizKereseptelenTavolOra = szamfejtes.szDB.KeziFizKereseptelenTavolOra;
                return;
            }
        }

        /// <summary>
        /// Returns the OLMSor objects of ticked GridView rows in grid order, reading the tick
        /// through FormattedValue as a bool.
        /// </summary>
        private List<OLMSor> Kivalasztottak()
        {
            List<OLMSor> Sorok = new List<OLMSor>();
            foreach (DataGridViewRow GVRow in GridView.Rows)
            {
                if ((bool)GVRow.Cells["KIVALASZT"].FormattedValue)
                {
                    Sorok.Add((OLMSor)GVRow.Tag);
                }
            }
            return Sorok;
        }

        /// <summary>
        /// Double-clicking the Kiválaszt header inverts the tick of every row whose cell is not
        /// read-only; the current cell is cleared before and restored after, so an open cell edit
        /// does not keep its own value over the new one.
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Kijelölés feloldása
            DataGridViewCell DataGridViewActiveCell = GridView.CurrentCell;
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                // Érték módosítása
                foreach (DataGridViewRow dataGridViewRow in GridView.Rows)
                {
                    if (dataGridViewRow.Cells["KIVALASZT"].ReadOnly == false)
                    {
                        dataGridViewRow.Cells["KIVALASZT"].Value = !(Boolean)dataGridViewRow.Cells["KIVALASZT"].FormattedValue;
                    }
                }
            }
            GridView.CurrentCell = DataGridViewActiveCell;

        }

        
        /// <summary>
        /// Browses from the path in the text box; a cancelled dialog leaves the path unchanged.
        /// </summary>
        private void tallozButton_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = eleresiUtTextBox.Text;
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            eleresiUtTextBox.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// Clears the selection grid and parses the file; only on success is the grid filled and OK
        /// enabled. Messages are shown either way, and the folder of the typed path is saved for
        /// the next session even when parsing failed.
        /// </summary>
        private void UtvonalMegnyitButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                GridView.Rows.Clear();

                if (CSVFileOlvas(eleresiUtTextBox.Text))
                {
                
                    SzamfejtesGridBetoltese();

                    OKButton.Enabled = true;
                }

                HibaGridView.Rows.Clear();
                foreach (String uzenet in Uzenetek)
                {
                    HibaGridView.Rows.Add(uzenet);
                }
                if (HibaGridView.RowCount > 0)
                {
                    HibaGridView.FirstDisplayedScrollingRowIndex = HibaGridView.RowCount - 1;
                }
                 
                // PathEx.GetDirectoryNameEx keeps only the folder, which the constructor later
                // puts back into the text box.
                Properties.Settings.Default.UtolsoOLMImportUtvonal = PathEx.GetDirectoryNameEx(eleresiUtTextBox.Text);
                Properties.Settings.Default.Save();

            }
            catch(Exception Err)
            {
                MsgBox.Show("Hiba, nem sikerült megnyitni az import állományt!(" + Err.Message + ")", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error("Nem sikerült megnyitni az import állományt!", Err);
            }
            finally
            {
                // The progress bar is hidden here as well, because an exception can skip the
                // hiding inside CSVFileOlvas.
                Program.foForm.progressBar.Visible = false;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the file into OLMSorok and reports problems into Uzenetek. Returns false only when
        /// the file is missing or an exception occurs; rejected lines just add messages, so true
        /// can come with no accepted row at all.
        /// </summary>
        private bool CSVFileOlvas(String FileNev)
        {
            // Employment records valid for the current month, loaded once and matched against
            // every line.
            List<JOGVISZONY> JogOsszessegKelet = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Alkalmazott,
                                                                      true, 0, 0, "",
                                                                      false).ToList();
                
            OLMSorok.Clear();
            Uzenetek.Clear();
            
            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            try
            {
                if (!File.Exists(FileNev))
                {
                    Uzenetek.Add("Nem létezik vagy nem nyitható meg az import állomány!");
                    return false;
                }

                // When the first three bytes match the sequence checked below the file is decoded
                // as UTF-8, otherwise with code page 852.
                bool utf8 = false;

                using (FileStream fs = File.Open(FileNev, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    BinaryReader br = new BinaryReader(fs);
                    byte[] Bom = br.ReadBytes(Math.Max((int)fs.Length, 3));
                    if (Bom.Length >= 3 && Bom[0] == 239 && Bom[1] == 187 && Bom[2] == 191)
                    {
                        utf8 = true;
                    }
                }

                string[] EgyComment;
                
                if (utf8 == true)
                {
                    EgyComment = File.ReadAllLines(FileNev,Encoding.UTF8);
                }
                else
                {
                    EgyComment = File.ReadAllLines(FileNev,Encoding.GetEncoding(852));
                }

                // The bar advances once per physical line, blank and header lines included.
                Program.foForm.progressBar.Maximum = EgyComment.Count();

                foreach (string egySor in EgyComment)
                {
                    Program.foForm.progressBar.Value++;
                    Application.DoEvents();
                    // üres sorok kihagyása
                    if (egySor.Trim() == "") continue;

                    bool HibaVanE = false;
                    string[] Sorok=egySor.Split(';');
                    // A data line needs at least 72 fields: tax id, name, cost-centre code, 31
                    // pairs of day type and hours (fields 3–64) and 7 supplement values (fields
                    // 65–71); extra fields are ignored. Shorter lines are rejected, naming field 1
                    // or, failing that, field 0 in the message.
                    if (Sorok.Count() < NapSzam * 2 + 3 + PotlekSzam)
                    {
                        if (Sorok.Count() >= 2)
                        {
                            Uzenetek.Add("Nem megfelelő az oszlopok száma (" + Sorok[1] + "), a bejegyzés nem importálható!");
                        }
                        else if (Sorok.Count() >= 1)
                        {
                            Uzenetek.Add("Nem megfelelő az oszlopok száma (" + Sorok[0] + "), a bejegyzés nem importálható!");                            
                        }
                        else
                        {
                            Uzenetek.Add("Nem megfelelő az oszlopok száma, a bejegyzés nem importálható!");                            
                        }
                        continue;
                    }

                    // The header is recognised after the column count check, so a short header
                    // line produces a column count message instead of being skipped.
                    if (Sorok[0] == "Torzsszam" || Sorok[0] == "Törzsszám")
                        // Ez nem egy adatsor, hanem a fejléce.
                        continue;

                    string SzemelyStr = "(név: " + Sorok[1].Trim() + ", törzsszám: " + Sorok[0].Trim() + ")";

                    OLMSor ujsor = new OLMSor();

                    ujsor.TorzsSzam = Sorok[0].Trim();

                    // The first field is compared with the person's ADOAZON, without trimming on
                    // the stored side.
                    IEnumerable<JOGVISZONY> JogviszonyokAz = JogOsszessegKelet.Where(j => j.SZEMELY.ADOAZON == ujsor.TorzsSzam);

                    if (JogviszonyokAz.Count() == 0)
                    {
                        Uzenetek.Add("Nincs az adott hónapban érvényes alkalmazott,szakmunkástanuló vagy közfoglalkoztatott jogviszonya a bejegyzéshez, a bejegyzés nem importálható! "+SzemelyStr);

                        continue;
                    }

                    // Several lines may share a tax id when the person has several employment
                    // records: the n-th accepted line gets the n-th record in FoglalkozasJellege
                    // order, e.g. with two records the first line takes the lower
                    // FoglalkozasJellege, the second the other, and a third line is rejected.
                    // Lines dropped later for field errors are not counted.
                    IEnumerable<OLMSor> Ossz = OLMSorok.Where(s => s.TorzsSzam == ujsor.TorzsSzam);
                    if (Ossz.Count() >= JogviszonyokAz.Count())
                    {
                        Uzenetek.Add("Több sor szerepel az állományban mint amennyi adott hónapban érvényes alkalmazott,szakmunkástanuló vagy közfoglalkoztatott jogviszonya van, a bejegyzés nem importálható! " + SzemelyStr);
                        continue;
                    }
                    int pp = 0;
                    foreach (JOGVISZONY j in JogviszonyokAz.OrderBy((j) => j.FoglalkozasJellege))
                    {
                        if (pp == Ossz.Count())
                        {
                            ujsor.jogviszony = j;
                            break;
                        }
                        pp++;
                    }

                    ujsor.Nev = Sorok[1].Trim();
                    // Only the first character of the stored and imported names is compared; a
                    // mismatch adds a warning, but the line is still imported.
                    if (Segedeszkoz.TeljesNev(ujsor.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani).Left(1) != ujsor.Nev.Left(1))
                    {
                        Uzenetek.Add("Különböző személynév tartozik az adóazonosítóhoz az adatbázisban ("+Segedeszkoz.TeljesNev(ujsor.jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani) + ") és az import állományban ("+ujsor.Nev +")! " + SzemelyStr);
                    }

                    // The cost-centre code in field 2 is read only when the company uses cost
                    // centres; a non-empty unknown code rejects the line, an empty one is
                    // accepted.
                    if (Adatbazis.DB.vallalat.KELLKTG != (String)Allando.KoltseghelyTipusa.Nincs1)
                    {
                        ujsor.KoltseghelyKod = Sorok[2].Trim();
                        KTGHELY ujKtghely = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == ujsor.KoltseghelyKod);
                        if (ujsor.KoltseghelyKod != "" && ujKtghely == null)
                        {
                            Uzenetek.Add("Nincs az adatbázisban "+ ujsor.KoltseghelyKod+" kódú költséghely, a bejegyzés nem importálható! "+ SzemelyStr);
                            continue;
                        }
                        ujsor.Koltseghely = ujKtghely;
                    }                    

                    // Napok feldolgozása...
                    for (int i = 1; i <= NapSzam; i++)
                    {                        
                        
                        // Day i uses field 2i+1 for the type and 2i+2 for the hours, e.g. day 1
                        // fields 3 and 4, day 31 fields 63 and 64. The type field is not trimmed.
                        string naptipusString = Sorok[i*2-1 + 2];
                        if (naptipusString == "")
                        {
                            ujsor.Napok[i - 1].NapTipus = 1003;
                        }
                        else
                        {
                            ujsor.Napok[i - 1].NapTipus = OLMNapTipusbolSajatNaptipus(naptipusString);
                            // An unknown code marks the line as faulty, but parsing goes on so
                            // every error of the line is reported.
                            if (ujsor.Napok[i - 1].NapTipus == null)
                            {
                                Uzenetek.Add("Hibás naptípus kód (" + naptipusString + ",nap:" + i.ToString() + "), a bejegyzés nem importálható!" + SzemelyStr);
                                HibaVanE = true;
                            }
                        }
                        string oraSzam = Sorok[i*2 + 2];
                        // Hours: a value the helper accepts as decimal is stored, an empty field
                        // means 0, anything else is an error.
                        if (Segedeszkoz.tryToDecimal(oraSzam))
                        {
                            ujsor.Napok[i - 1].Oraszam = Segedeszkoz.toDecimal(oraSzam);
                        }
                        else if (oraSzam == "")
                        {
                            ujsor.Napok[i - 1].Oraszam = 0;
                        }
                        else
                        {

                            Uzenetek.Add("Hibás óraszám megadás (" + oraSzam + ",nap:" + i.ToString() +  "), a bejegyzés nem importálható!" + SzemelyStr);
                            HibaVanE = true;
                        }

                    }

                    // Bérpótlékok
                    for (int i = 1; i <= PotlekSzam; i++)
                    {
                        // Slot i is field i+64, so slots 1–7 are fields 65–71; values follow the
                        // same rules as the day hours.
                        string potlekSzam = Sorok[i-1+ 2*NapSzam + 3];
                        if (Segedeszkoz.tryToDecimal(potlekSzam))
                        {
                            ujsor.BerPotlekok[i-1] = Segedeszkoz.toDecimal(potlekSzam);
                        }
                        else if (potlekSzam == "")
                        {
                            ujsor.BerPotlekok[i - 1] = 0;
                        }
                        else
                        {

                            Uzenetek.Add("Hibás bérpótlék óraszám megadás (" + potlekSzam + ",nap:" + i.ToString() + "), a bejegyzés nem importálható!" + SzemelyStr);
                            HibaVanE = true;
                        }
                    }

                    // A line with any field error is dropped as a whole, after all its errors have
                    // been reported.
                    if (!HibaVanE)
                    {
                        OLMSorok.Add(ujsor);
                    }
                }
            }
            catch (Exception Err)
            {
                // Any exception stops parsing; rows accepted before it stay in OLMSorok, but false
                // is returned, so the caller does not list them.
                log.Error("OLM import hiba:",Err);
            
                Uzenetek.Add("Adatfeldolgozási hiba: " + Err.Message);
                Program.foForm.progressBar.Visible = false;
                return false;
            }

            Program.foForm.progressBar.Visible = false;
            return true;
        }

        /// <summary>
        /// Maps a day code from the file to an internal day or absence type: M, P, S and U to the
        /// calendar types and the paid holiday, several numeric codes to named absence constants
        /// and the rest to fixed integers, and an empty string to 1003. Comparison is exact, so any
        /// other text, lowercase letters or padded codes included, returns null, which CSVFileOlvas
        /// reports as an error. "7", "34" and "73" all give 11.
        /// </summary>
        private int? OLMNapTipusbolSajatNaptipus(String OLMTipus)
        {
            int? ret = null;
            // Munkanap
            if (OLMTipus == "M")
            {
                ret = (int)SzamfejtesNaptar.NapTipusa.MunkaNap;
            }
            // Pihenőnap
            else if (OLMTipus == "P")
            {
                ret = (int)SzamfejtesNaptar.NapTipusa.Pihenonap;
            }
            else if (OLMTipus == "S")
            {
                ret = (int) SzamfejtesNaptar.NapTipusa.Szabadnap;
            }
            else if (OLMTipus == "U")    
            {
                ret = (int) SzamfejtesTavollet.Tavollet.FizetettUnnep;
            }
            else if (OLMTipus == "2") //  távollét fiz. bet.
            {
                ret = (int)SzamfejtesTavollet.Tavollet.BetegSzabadsag;
            }
            else if (OLMTipus == "1") // Fizetett szabadság
            {
                ret = (int)SzamfejtesTavollet.Tavollet.FizSzabadsag;
            }
            else if (OLMTipus == "4") // távollét igazolt
            {
                ret = (int)SzamfejtesTavollet.Tavollet.FizetettIgazoltTavollet;
            }
            else if (OLMTipus == "46")
            {
                ret = 20;
            }
            else if (OLMTipus == "91")
            {
                ret = (int)SzamfejtesTavollet.Tavollet.FizetettApaMunkaKedv;
            }
            else if (OLMTipus == "6")
            {
                ret = (int)SzamfejtesTavollet.Tavollet.FizAllasido;
            }
            else if (OLMTipus == "92") 
            {
                ret = (int)SzamfejtesTavollet.Tavollet.FizKereseptelenTavol;
            }            
            else if (OLMTipus == "11")
            {
                ret = 1;
            }
            else if (OLMTipus == "21")
            {
                ret = 2;
            }
            else if (OLMTipus == "22")
            {
                ret = 3;
            }
            else if (OLMTipus == "23")
            {
                ret = 4;
            }
            else if (OLMTipus == "69")
            {
                ret = 5;
            }
            else if (OLMTipus == "71")
            {
                ret = 6;
            }
            else if (OLMTipus == "24")
            {
                ret = 7;
            }
            else if (OLMTipus == "12")
            {
                ret = 8;
            }
            else if (OLMTipus == "41")
            {
                ret = 9;
            }
            else if (OLMTipus == "30")
            {
                ret = 10;
            }
            else if (OLMTipus == "73")
            {
                ret = 11;
            }
            else if (OLMTipus == "3")
            {
                ret = 12;
            }
            else if (OLMTipus == "26")
            {
                ret = 13;
            }
            else if (OLMTipus == "84")
            {
                ret = 14;
            }
            else if (OLMTipus == "25")
            {
                ret = 15;
            }
            else if (OLMTipus == "51")
            {
                ret = 40;
            }
            else if (OLMTipus == "93")
            {
                ret = 41;
            }
            else if (OLMTipus == "56000")
            {
                ret = 42;
            }
            else if (OLMTipus == "42")
            {
                ret = 43;
            }
            else if (OLMTipus == "7")
            {
                ret = 11;
            }
            else if (OLMTipus == "34")
            {
                ret = 11;
            }
            else if (OLMTipus == "")
            {
                ret = 1003;
            }
            return ret;
        }

        /// <summary>
        /// Disposes the designer components before the base form.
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
        /// Designer layout: OK starts disabled until a file is parsed, the exit button is the
        /// cancel button, KIVALASZT and NEV are the only editable GridView columns, though edits to
        /// NEV are never read back, and the form's KeyDown goes to OLMSzamfejtesForm_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OLMSzamfejtesForm));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.GridView = new Ber.GridViewControl();
            this.UtvonalMegnyitButton = new System.Windows.Forms.Button();
            this.tallozButton = new System.Windows.Forms.Button();
            this.eleresiUtTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.PotlekGridView = new Ber.GridViewControl();
            this.SORSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.HibaGridView = new Ber.GridViewControl();
            this.UZENET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOGJEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOGMOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZAMFEJTETT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PotlekGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.megseButton.Location = new System.Drawing.Point(12, 626);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(144, 25);
            this.megseButton.TabIndex = 7;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilép (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(839, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "CSV import és számfejtés";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Enabled = false;
            this.OKButton.Location = new System.Drawing.Point(683, 628);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(144, 25);
            this.OKButton.TabIndex = 6;
            this.OKButton.Text = "Számfejt (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.CheckBoxbolKiugrik = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KIVALASZT,
            this.NEV,
            this.FOGJEL,
            this.FOGMOD,
            this.SZAMFEJTETT});
            this.GridView.ComboBoxLenyilik = true;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DuplaKattGomb = null;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(11, 261);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(816, 268);
            this.GridView.TabIndex = 5;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            // 
            // UtvonalMegnyitButton
            // 
            this.UtvonalMegnyitButton.BackColor = System.Drawing.Color.Transparent;
            this.UtvonalMegnyitButton.Location = new System.Drawing.Point(695, 30);
            this.UtvonalMegnyitButton.Name = "UtvonalMegnyitButton";
            this.UtvonalMegnyitButton.Size = new System.Drawing.Size(132, 27);
            this.UtvonalMegnyitButton.TabIndex = 3;
            this.UtvonalMegnyitButton.Text = "Megnyit (Ctrl-M)";
            this.UtvonalMegnyitButton.UseVisualStyleBackColor = false;
            this.UtvonalMegnyitButton.Click += new System.EventHandler(this.UtvonalMegnyitButton_Click);
            // 
            // tallozButton
            // 
            this.tallozButton.BackColor = System.Drawing.Color.Transparent;
            this.tallozButton.Location = new System.Drawing.Point(559, 30);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(130, 27);
            this.tallozButton.TabIndex = 2;
            this.tallozButton.Text = "Tallózás (Ctrl-T)";
            this.tallozButton.UseVisualStyleBackColor = false;
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // eleresiUtTextBox
            // 
            this.eleresiUtTextBox.Location = new System.Drawing.Point(98, 32);
            this.eleresiUtTextBox.Name = "eleresiUtTextBox";
            this.eleresiUtTextBox.Size = new System.Drawing.Size(447, 23);
            this.eleresiUtTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Import fájl:";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "OLM CSV állományok (*.csv)|*.csv";
            // 
            // PotlekGridView
            // 
            this.PotlekGridView.AllowUserToAddRows = false;
            this.PotlekGridView.AllowUserToDeleteRows = false;
            this.PotlekGridView.AtugorjaNemolvashatoCellakat = true;
            this.PotlekGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PotlekGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.PotlekGridView.CheckBoxbolKiugrik = true;
            this.PotlekGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PotlekGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SORSZAM,
            this.dataGridViewTextBoxColumn1,
            this.KOD});
            this.PotlekGridView.ComboBoxLenyilik = true;
            this.PotlekGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PotlekGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.PotlekGridView.DuplaKattGomb = null;
            this.PotlekGridView.DynamicBackGround = true;
            this.PotlekGridView.errorProvider = null;
            this.PotlekGridView.KeresesEngedelyezett = true;
            this.PotlekGridView.Location = new System.Drawing.Point(11, 61);
            this.PotlekGridView.MultiSelect = false;
            this.PotlekGridView.Name = "PotlekGridView";
            this.PotlekGridView.NemKellCombotNyitniLegkozelebb = false;
            this.PotlekGridView.RowHeadersVisible = false;
            this.PotlekGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PotlekGridView.Size = new System.Drawing.Size(534, 194);
            this.PotlekGridView.TabIndex = 4;
            this.PotlekGridView.TabStop = false;
            this.PotlekGridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // SORSZAM
            // 
            this.SORSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SORSZAM.HeaderText = "Sorszám";
            this.SORSZAM.Name = "SORSZAM";
            this.SORSZAM.ReadOnly = true;
            this.SORSZAM.Width = 88;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.HeaderText = "Név";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 58;
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KOD.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.KOD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KOD.HeaderText = "Bérpótlék kód";
            this.KOD.Name = "KOD";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(551, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(276, 195);
            this.label2.TabIndex = 8;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // HibaGridView
            // 
            this.HibaGridView.AllowUserToAddRows = false;
            this.HibaGridView.AllowUserToDeleteRows = false;
            this.HibaGridView.AllowUserToOrderColumns = true;
            this.HibaGridView.AllowUserToResizeColumns = false;
            this.HibaGridView.AllowUserToResizeRows = false;
            this.HibaGridView.AtugorjaNemolvashatoCellakat = false;
            this.HibaGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.HibaGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.HibaGridView.CheckBoxbolKiugrik = true;
            this.HibaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HibaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UZENET});
            this.HibaGridView.ComboBoxLenyilik = false;
            this.HibaGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HibaGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.HibaGridView.DuplaKattGomb = null;
            this.HibaGridView.DynamicBackGround = true;
            this.HibaGridView.errorProvider = null;
            this.HibaGridView.KeresesEngedelyezett = true;
            this.HibaGridView.Location = new System.Drawing.Point(11, 535);
            this.HibaGridView.Name = "HibaGridView";
            this.HibaGridView.NemKellCombotNyitniLegkozelebb = false;
            this.HibaGridView.ReadOnly = true;
            this.HibaGridView.RowHeadersVisible = false;
            this.HibaGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HibaGridView.Size = new System.Drawing.Size(816, 87);
            this.HibaGridView.TabIndex = 9;
            this.HibaGridView.TabStop = false;
            this.HibaGridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // UZENET
            // 
            this.UZENET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UZENET.DefaultCellStyle = dataGridViewCellStyle4;
            this.UZENET.HeaderText = "Üzenet";
            this.UZENET.Name = "UZENET";
            this.UZENET.ReadOnly = true;
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.HeaderText = "Kiválaszt";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.Width = 72;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            // 
            // FOGJEL
            // 
            this.FOGJEL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FOGJEL.HeaderText = "Foglalkozás jellege";
            this.FOGJEL.Name = "FOGJEL";
            this.FOGJEL.ReadOnly = true;
            this.FOGJEL.Width = 141;
            // 
            // FOGMOD
            // 
            this.FOGMOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FOGMOD.HeaderText = "Foglalkozás módja";
            this.FOGMOD.Name = "FOGMOD";
            this.FOGMOD.ReadOnly = true;
            this.FOGMOD.Width = 139;
            // 
            // SZAMFEJTETT
            // 
            this.SZAMFEJTETT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SZAMFEJTETT.HeaderText = "Számfejtett";
            this.SZAMFEJTETT.Name = "SZAMFEJTETT";
            this.SZAMFEJTETT.ReadOnly = true;
            this.SZAMFEJTETT.Width = 92;
            // 
            // OLMSzamfejtesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 663);
            this.Controls.Add(this.HibaGridView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PotlekGridView);
            this.Controls.Add(this.UtvonalMegnyitButton);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.eleresiUtTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.OKButton);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "OLMSzamfejtesForm";
            this.Tag = "";
            this.Text = "Automatikus számfejtés";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OLMSzamfejtesForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PotlekGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void OLMSzamfejtesForm_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            // Only Ctrl+M is handled here, by clicking the open button; for any other key Handled
            // is reset to false so the key is left for other handling.
            if (e.KeyCode == Keys.M && e.Control == true)
            {
                this.UtvonalMegnyitButton.PerformClick();
                return;
            }
            e.Handled = false;
        }

    }
}
