/*
 * Builds one declaration form from the user's choices, creates it and saves it as an XML file in
 * the anykControl import folder. The type of form comes from the radio buttons: radioButton08
 * gives Nyomtatvany08, radioButton08INT gives Nyomtatvany08INT, and radioButton58 gives
 * Nyomtatvany58. The BevallasTipus comes from the helyesbites and onellenorzes choose boxes. For
 * corrections, the persons come from the selection popup that KivalasztButton_Click opens, and the
 * KivalasztasMegtortent flag carries its result to bevallButton_Click. BevallasGombokValtoztak
 * shows or hides the dependent controls whenever a radio button or choose box changes. For 58
 * forms, TobbNomtatvanyLehetseges can split the quarter between a fo and a mellek jogviszony.
 */
using Ber.CustomControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public partial class HaviJarulekbevallasForm : OsForm
    {
        /// <summary>
        /// Handler type for BezarEvent, which takes no arguments.
        /// </summary>
        public delegate void BezarEventHandler();
        /// <summary>
        /// megseButton_Click raises this event and then closes the form, but only when a subscriber
        /// is attached.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        
        /// <summary>
        /// Created anew by each KivalasztButton_Click. Its KivalasztottSzemelyek gives the persons
        /// for corrections, and it is read only after the flag below is true.
        /// </summary>
        private HaviJarulekbevallasKivalasztForm haviJarulekbevallasKivalasztForm;
        /// <summary>
        /// Reflects only the result of the latest selection popup. bevallButton_Click and
        /// KivalasztasElmaradt read it.
        /// </summary>
        private bool KivalasztasMegtortent = false;
        /// <summary>
        /// Full path of the last saved XML, which is passed on to anykControl.FileNev.
        /// </summary>
        string elmentettFile;
        /// <summary>
        /// True only for an Egyeni2 vallalat whose current VAzon person has an Ostermelo_Vallakozo1
        /// jogviszony with VallalSZJA1. Otherwise it stays false and keeps the SzakkepzHozKot
        /// controls hidden.
        /// </summary>
        bool egyeniSZJAs;
        
        public HaviJarulekbevallasForm()
        {
            // Must run first, because the assignments below refer to controls that it creates.
            InitializeComponent();
            // Passes these buttons to OsForm for keyboard handling. The button texts advertise
            // Ctrl-Enter for bevall and Esc for megse.
            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = bevallButton;
            this.EscGomb = megseButton;
            this.TorlesGomb = anykControl.tallozButton;
            // Refreshes the base tables before the JOGVISZONY queries below read them.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese(false);
            // The month is not zero-padded here, so month 3 shows as "-3". The file names pad it
            // with D2 to "03".
            idoszakLabel.Text = Globalis.szamfejtesiEv + "-" + Globalis.AktualisHonapInt;
            // Finds the first jogviszony of the current VAzon person whose kind is
            // Ostermelo_Vallakozo1. A null result means there is none.
            JOGVISZONY ostermeloJogviszony = Adatbazis.DB.PellaLorBer.JOGVISZONY.FirstOrDefault(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && j.SZEMELY.VAzon == Globalis.AktualisVAzon);
            // The 58 option is available only when both conditions hold. A vallalat of the right
            // kind with no such jogviszony still leaves the option disabled.
            if (SzamfejtesVallakozo.EgyeniVallalkozoVagyMgOstermelo(Adatbazis.DB.vallalat) && ostermeloJogviszony != null)
            {
                radioButton58.Enabled = true;
            }
            else
            {
                radioButton58.Enabled = false;
            }
           // Setting Checked to true here unchecks radioButton08 in the same group. That fires
           // radioButton08_CheckedChanged while egyeniSZJAs is still false.
           if (Szamfejtes.TBJ56ASzerint())
            {
                radioButton08INT.Enabled = true;
                radioButton08INT.Checked = true;
                radioButton08INT.Visible = true;
            }
            else
            {
                // Disabled and hidden, so the 08INT branches of bevallButton_Click cannot be
                // reached.
                radioButton08INT.Enabled = false;
                radioButton08INT.Checked = false;
                radioButton08INT.Visible = false;
            }
            //csak egyéni jogviszonyban lévők EVR-e döntsön
            if (Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2)
            {
                egyeniSZJAs=Adatbazis.DB.PellaLorBer.JOGVISZONY.Any(j => j.FoglalkozasJellege==Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && j.SZEMELY.VAzon==Globalis.AktualisVAzon && j.EVSZJAMOD==Allando.EgyeniSZJAFizetesModja.VallalSZJA1 );
                if (egyeniSZJAs)
                {
                    // With exactly one SZEMELY the box is preset to X, otherwise it is emptied. It
                    // stays hidden until radioButton58 is checked.
                    if (Adatbazis.DB.vallalat.SZEMELY.Count() == 1)
                    {
                        SzakkepzHozKotChBox.Text = "X";
                    }
                    else
                    {
                        SzakkepzHozKotChBox.Text = "";
                    }
                }    
            }
            
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            if (this.BezarEvent!=null)
            {
                BezarEvent();
                this.Close();
            }
            
        }

        /// <summary>
        /// Has four branches for the four helyesbites and onellenorzes combinations, each with
        /// three form kinds. A branch that needs a selection opens the popup if none was confirmed,
        /// and returns early when the selection is still missing.
        /// </summary>
        private void bevallButton_Click(object sender, EventArgs e)
        {
            // The progress bar is hidden again either by KivalasztasElmaradt on an early return or
            // at the end of this method.
            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            
            NyomtatvanyAlap nyomtatvany;
            // This form is always created. When it is not shown, the KellMgOstermAtvetel and
            // Atvetel values it holds after construction go to the Nyomtatvany08 constructors.
            MgOstermeloAdatokAtveteleForm mgOstermeloAdatokAtveteleForm = new MgOstermeloAdatokAtveteleForm();
            if (MGOstermeloChBox.Text == "I")
            {
                // The form is disabled while the popup is open. VarAmigKeszenlesz waits until the
                // popup is done, so its values are read afterwards.
                this.Enabled = false;
                PopupFormBeallitas(mgOstermeloAdatokAtveteleForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
                mgOstermeloAdatokAtveteleForm.VarAmigKeszenlesz();
 
                this.Enabled = true;
            }
            #region Helyesbïtés forma kiválasztva önellenőrzés nem
             
            // Correction only.
            if (helyesbitesCooseBox.Text == "I" && onellenorzesCooseBox.Text != "I")
            {
                if (radioButton08.Checked) //havi bevallás
                {
                    if (!KivalasztasMegtortent)
                    {
                        // The popup finishes before control returns, so the check on the next line
                        // sees its result.
                        KivalasztButton.PerformClick();
                    }
                    if (KivalasztasElmaradt()) return;
                    // Passes the selected persons, the month bounds, the barcode and whether the T
                    // box holds X. It also passes the mg transfer data and every SZEMELY of the
                    // vallalat.
                    nyomtatvany = new Nyomtatvany08(haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek(),
                        Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(),
                        Nyomtatvany08.BevallasTipus.helyesbites, javBevKodTextBox.Text, TjelolesChBox.Text=="X", mgOstermeloAdatokAtveteleForm.KellMgOstermAtvetel, mgOstermeloAdatokAtveteleForm.Atvetel, Adatbazis.DB.vallalat.SZEMELY.ToList());
                }
                else if (radioButton08INT.Checked)//havi bevallás
                {
                    if (!KivalasztasMegtortent)
                    {
                        KivalasztButton.PerformClick();
                    }
                    if (KivalasztasElmaradt()) return;
                    nyomtatvany = new Nyomtatvany08INT(haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek(),
                        Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(),
                        Nyomtatvany08INT.BevallasTipus.helyesbites, javBevKodTextBox.Text);
                }
                else//negyedéves bevallás
                {
                    List<SZEMELY> szemelyek = Adatbazis.DB.vallalat.SZEMELY.ToList(); //mindig a főfoglalkozásbûan van bevallás
                    nyomtatvany = new Nyomtatvany58(
                       Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(),Nyomtatvany08.BevallasTipus.helyesbites, SzakkepzHozKotChBox.Text=="X", javBevKodTextBox.Text);

                }
            }

            #endregion
            #region Helyesbítés forma nincs kiválasztva önellenőrzésre igen
            else if (onellenorzesCooseBox.Text == "I" && helyesbitesCooseBox.Text != "I")
            {
                // Self-check only. The 08 form takes every SZEMELY without a selection and passes
                // false for the T flag. The 08INT form still needs a selection.
                if (radioButton08.Checked) //havi bevallás
                {
                    nyomtatvany = new Nyomtatvany08(Adatbazis.DB.vallalat.SZEMELY.ToList(),
                        Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(),
                        Nyomtatvany08.BevallasTipus.onellenorzes, javBevKodTextBox.Text, false, mgOstermeloAdatokAtveteleForm.KellMgOstermAtvetel, mgOstermeloAdatokAtveteleForm.Atvetel);
                }
                else if (radioButton08INT.Checked)//havi bevallás
                {
                    if (!KivalasztasMegtortent)
                    {
                        KivalasztButton.PerformClick();
                    }
                    if (KivalasztasElmaradt()) return;
                    nyomtatvany = new Nyomtatvany08INT(haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek(),
                       Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(),
                       Nyomtatvany08INT.BevallasTipus.onellenorzes, javBevKodTextBox.Text);
                }
                else//negyedéves bevallás
                {
                    List<SZEMELY> szemelyek = Adatbazis.DB.vallalat.SZEMELY.ToList(); //mindig a főfoglalkozásbûan van bevallás
                    nyomtatvany = new Nyomtatvany58(
                        Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(), Nyomtatvany08.BevallasTipus.onellenorzes, SzakkepzHozKotChBox.Text == "X", javBevKodTextBox.Text);
                }
            }
            #endregion
            #region Helyesbítés forma kiválasztva és önellenőrzésre igen
            else if (onellenorzesCooseBox.Text == "I" && helyesbitesCooseBox.Text == "I")
            {
                // Correction together with self-check, so both selection-driven forms use
                // helyesbitesESOnellenorzes.
                if (radioButton08.Checked) //havi bevallás
                {
                    if (!KivalasztasMegtortent)
                    {
                        KivalasztButton.PerformClick();
                    }
                    if (KivalasztasElmaradt()) return;
                    nyomtatvany = new Nyomtatvany08(haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek(),
                        Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(),
                        Nyomtatvany08.BevallasTipus.helyesbitesESOnellenorzes, javBevKodTextBox.Text, TjelolesChBox.Text=="X", mgOstermeloAdatokAtveteleForm.KellMgOstermAtvetel, mgOstermeloAdatokAtveteleForm.Atvetel, Adatbazis.DB.vallalat.SZEMELY.ToList());
                }
                else if (radioButton08INT.Checked)//havi bevallás
                {
                    if (!KivalasztasMegtortent)
                    {
                        KivalasztButton.PerformClick();
                    }
                    if (KivalasztasElmaradt()) return;
                    nyomtatvany = new Nyomtatvany08INT(haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek(),
                       Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(),
                       Nyomtatvany08INT.BevallasTipus.helyesbitesESOnellenorzes, javBevKodTextBox.Text);
                }
                else//negyedéves bevallás
                {
                    List<SZEMELY> szemelyek = Adatbazis.DB.vallalat.SZEMELY.ToList(); //mindig a főfoglalkozásbûan van bevallás
                    nyomtatvany = new Nyomtatvany58(
                       Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(), Nyomtatvany08.BevallasTipus.helyesbitesESOnellenorzes, SzakkepzHozKotChBox.Text == "X", javBevKodTextBox.Text);
                }
            }
            #endregion
            #region Nincs sem helyesbítés sem önellenőrzés kiválasztva
            else
            {
                // Neither option is chosen. All persons are used with the normal type, and no
                // selection popup is needed.
                List<SZEMELY> szemelyek = Adatbazis.DB.vallalat.SZEMELY.ToList();

                if (radioButton08.Checked) //havi bevallás
                {
                    nyomtatvany = new Nyomtatvany08(szemelyek,
                        Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(),
                        Nyomtatvany08.BevallasTipus.normal, javBevKodTextBox.Text, false, mgOstermeloAdatokAtveteleForm.KellMgOstermAtvetel, mgOstermeloAdatokAtveteleForm.Atvetel);
                }
                else if (radioButton08INT.Checked)//havi bevallás
                {
                    nyomtatvany = new Nyomtatvany08INT(szemelyek,
                       Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(),
                       Nyomtatvany08INT.BevallasTipus.normal, javBevKodTextBox.Text);
                }
                else//negyedéves bevallás
                {
                    nyomtatvany = new Nyomtatvany58(
                        Segedeszkoz.HonapEleje(), Segedeszkoz.HonapVege(), Nyomtatvany08.BevallasTipus.normal, SzakkepzHozKotChBox.Text == "X", javBevKodTextBox.Text);
                }

            }

            #endregion Nincs 


            // Both start as null and are filled only by TobbNomtatvanyLehetseges.
            JOGVISZONY fofoglalkozasuJogv = null, mellekfofoglalkozasuJogv = null;

            // The && short-circuits, so the jogviszony check and its possible error box run only
            // for a 58 form.
            if (nyomtatvany is Nyomtatvany58 && TobbNomtatvanyLehetseges(ref fofoglalkozasuJogv, ref mellekfofoglalkozasuJogv))
            {
                // megkerdeztuk, hogy melyik idoszakot szeretnek elkesziteni
                if (mellekfofoglalkozasuJogv==null ||
                MsgBox.Show("A bevallási időszakban mind a fő- mind a mellékfoglalkozás jogviszonyhoz szükséges bevallást beadni, válassza ki a most létrehozandó típust!", "Kérdés",
                        MsgButtons.Custom2Buttons, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "főfog.", "mellékfog") == MsgBoxDialogResult.CustomButton1)
                {
                    // Reached when there is no mellek jogviszony, so no question is asked, or when
                    // the first custom button was chosen.
                    this.Cursor = Cursors.WaitCursor;
                    // Lets the wait cursor appear before the long Letrehoz call starts.
                    Application.DoEvents();
                    ((Nyomtatvany58)nyomtatvany).Letrehoz(fofoglalkozasuJogv, true);
                }
                else
                {
                    // The second custom button was chosen, so the form is created for the mellek
                    // jogviszony.
                    this.Cursor = Cursors.WaitCursor;
                    Application.DoEvents();

                    ((Nyomtatvany58)nyomtatvany).Letrehoz(mellekfofoglalkozasuJogv, true);
                }

            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                // Used for 08 and 08INT forms, and for 58 forms when no split applies.
                nyomtatvany.Letrehoz();
            }
            // Resets the cursor on every path that reaches this line, including both 58 branches.
            this.Cursor = Cursors.Default;

            // The error and warning lists are shown before the file is saved.
            anykControl.HibaLista(nyomtatvany.HibaLista, nyomtatvany.FigyelmeztetsLista, true);

            #region Elmentés a mappába
            if (radioButton08.Checked)
            {
                // The name is built as folder, SzamfDatumEv, "08_", the month with D2, the
                // formatted VAzon, the cleaned VNEV and ".xml". So month 3 gives "08_03_".
                elmentettFile = anykControl.ImportMappa() + "\\" + Segedeszkoz.SzamfDatumEv + "08_" + Globalis.AktualisHonapInt.ToString("D2")
                    + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
               nyomtatvany.LemezreMent(elmentettFile);
            }
            else if (radioButton58.Checked)
            {
                // Same pattern as above, with the "58_" prefix.
                elmentettFile = anykControl.ImportMappa() + "\\" + Segedeszkoz.SzamfDatumEv + "58_" + Globalis.AktualisHonapInt.ToString("D2")
                    + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
                nyomtatvany.LemezreMent(elmentettFile);
            }
            else if (radioButton08INT.Checked)
            {
                // Same pattern as above, with the "08INT_" prefix.
                elmentettFile = anykControl.ImportMappa() + "\\" + Segedeszkoz.SzamfDatumEv + "08INT_" + Globalis.AktualisHonapInt.ToString("D2")
                    + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
                nyomtatvany.LemezreMent(elmentettFile);
            }
            // Points anykControl at the file it has just saved.
            anykControl.FileNev = elmentettFile;
            
            #endregion
            {
                Program.foForm.progressBar.Visible = false;
            }
        }
        /// <summary>
        /// True when no selection was confirmed (the forced popup was closed without OK); the progress bar is then
        /// hidden, as no return is made.
        /// </summary>
        private bool KivalasztasElmaradt()
        {
            if (!KivalasztasMegtortent)
            {
                Program.foForm.progressBar.Visible = false;
            }
            // Called right after the forced PerformClick, so the flag holds the result of that
            // popup.
            return !KivalasztasMegtortent;
        }
        private void KivalasztButton_Click(object sender, EventArgs e)
        {

            // The selection form is rebuilt on every click, so an earlier selection is dropped.
            // The flag is reset on Cancel.
            this.haviJarulekbevallasKivalasztForm = new HaviJarulekbevallasKivalasztForm(radioButton08.Checked);
            // The form is disabled while the popup is open. VarAmigKeszenlesz blocks, so
            // DialogResult can be read only after it closes.
            this.Enabled = false;
            PopupFormBeallitas(haviJarulekbevallasKivalasztForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
            haviJarulekbevallasKivalasztForm.VarAmigKeszenlesz();
            // Only OK sets the flag. Any other result clears it, so it undoes an earlier
            // confirmation.
            if (haviJarulekbevallasKivalasztForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                KivalasztasMegtortent = true;
            }
            else
            {
                KivalasztasMegtortent = false;
            }
            this.Enabled = true;

            // Focus goes back to the self-check box once the form is enabled again.
            this.ActiveControl = onellenorzesCooseBox;
        }

        /// <summary>
        /// Shared by the Validating events of both choose boxes and of radioButton58. It never sets
        /// e.Cancel, so focus can always leave.
        /// </summary>
        private void helyesbitesCooseBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BevallasGombokValtoztak();
        }

        /// <summary>
        /// Recomputes visibility from the current state alone. radioButton08INT has no handler of
        /// its own, but checking it unchecks 08 or 58, whose CheckedChanged then calls this.
        /// </summary>
        private void BevallasGombokValtoztak()
        {
            // 8as lapok helyesbitese/önellenőrzése esetén ki kell választani a kiválasztás gombot
            if (helyesbitesCooseBox.Text == "I")
            {
                // Corrections on 08 and 08INT need a person selection, while 58 does not.
                if (!radioButton58.Checked) KivalasztButton.Visible = true;
                // For example, with correction I, self-check not I, 08 checked and 08INT disabled,
                // the T box is shown. Any other case hides it and clears its text, so the X test
                // in bevallButton_Click is false.
                if (!radioButton08INT.Enabled && !radioButton58.Checked && onellenorzesCooseBox.Text != "I")
                {
                    this.TjelolesChBox.Visible = true;
                    this.TJelolesLabel.Visible = true;
                }
                else
                {
                    this.TjelolesChBox.Visible = false;
                    this.TjelolesChBox.Text = "";
                    this.TJelolesLabel.Visible = false;
                }
            }
            else if (onellenorzesCooseBox.Text == "I" && this.radioButton08INT.Checked)
                    {
                        // Matches the selection that the self-check 08INT branch requires. The T
                        // controls keep their current state here.
                        KivalasztButton.Visible = true;
                    }
            else
            {
                // Hidden controls are cleared so that a stale T value cannot reach the form.
                KivalasztButton.Visible = false;
                this.TjelolesChBox.Visible = false;
                this.TjelolesChBox.Text = "";
                this.TJelolesLabel.Visible = false;
            }

            // csak a nem B kategória választásakor lehet nyilatkozni a mg vagy könyvelőprogram adatok átvételéről.
            if (this.radioButton08.Checked)
            {
                // The mg controls appear only for 08. Leaving 08 resets the box to N, so no mg
                // popup opens in bevallButton_Click.
                this.MGOstermeloLabel.Visible = this.MGOstermeloChBox.Visible = true;
                
            }
            else
            {
                this.MGOstermeloLabel.Visible = this.MGOstermeloChBox.Visible = false;
                this.MGOstermeloChBox.Text = "N";
            }

            //szakképzési hozzájárulás nyilatkozat csak 58 esetén látszódjon
            if (this.radioButton58.Checked && this.egyeniSZJAs)
            {
                // Shown only for 58 when egyeniSZJAs is true. Hiding the box does not clear its
                // text.
                this.SzakkepzHozKotLabel.Visible = true;
                this.SzakkepzHozKotChBox.Enabled = this.SzakkepzHozKotChBox.Visible = true;
            }
            else
            {
                this.SzakkepzHozKotLabel.Visible = false;
                this.SzakkepzHozKotChBox.Enabled = this.SzakkepzHozKotChBox.Visible = false;
                
            }
        }

        /// <summary>
        /// Maps O, M, E and Z to the anykControl buttons. It does nothing if the key was already
        /// handled or a text-like control is active.
        /// </summary>
        private void HaviJarulekbevallasForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) //Ha a CustomControl vezérlőhöz rendelt funkció már lekezelte
                return;

            if (EzTextBoxJellegu(this.ActiveControl))
                return;

            // Marked handled in advance. The final else clears it for any other key.
            e.Handled = true;
            if (e.KeyCode == Keys.O)
            {
                this.anykControl.ANYImportButton.PerformClick();
            }
            else if (e.KeyCode == Keys.M)
            {
                this.anykControl.ANYMegnyitButton.PerformClick();
            }
            else if (e.KeyCode == Keys.E)
            {
                this.anykControl.ANYEllenorizButton.PerformClick();
            }
            else if (e.KeyCode == Keys.Z)
            {
                this.anykControl.tallozButton.PerformClick();
            }
            else
                e.Handled = false;
        }

        /// <summary>
        /// Keeps the dependent controls in step when 58 is checked or unchecked.
        /// </summary>
        private void radioButton58_CheckedChanged(object sender, EventArgs e)
        {
            BevallasGombokValtoztak();
        }

        /// <summary>
        /// Also runs when 08 is unchecked by choosing 08INT or 58.
        /// </summary>
        private void radioButton08_CheckedChanged(object sender, EventArgs e)
        {
            BevallasGombokValtoztak();

        }

        private void onellenorzesCooseBox_TextChanged(object sender, EventArgs e)
        {
            if(onellenorzesCooseBox.Text == "I" && this.radioButton08.Checked)
            {
                OnellenorzesForm onellenorzesForm = new OnellenorzesForm();
                this.Enabled = false;
                PopupFormBeallitas(onellenorzesForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
                onellenorzesForm.VarAmigKeszenlesz();
                
                this.Enabled = true;
                
            }
        }

        /// <summary>
        /// Returns true only for an EVA vallalat with exactly two Vallakozo jogviszony in the
        /// current quarter. On true, at least one out parameter may be set.
        /// </summary>
        private bool TobbNomtatvanyLehetseges(ref JOGVISZONY fofoglalkozasuJogv, ref JOGVISZONY mellekfofoglalkozasuJogv)
        {
            if (!Szamfejtes.EVAsVallalkozas(Adatbazis.DB.vallalat)) // !EVA
                return false;

            // The Kezdet and Veg months of this quarter bound the jogviszony query below.
            Segedeszkoz.NegyedEv actualNegyev = Segedeszkoz.NegyedEvKiszamol(0, Segedeszkoz.HonapEleje(), false);
            // Ordering by BELEPES makes the first item the earlier entry and the last item the
            // later one.
            var jogviszonyok = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true, (short)actualNegyev.Kezdet.Month, (short)actualNegyev.Veg.Month).OrderBy(j => j.BELEPES);

            // egyáltalán változott-e
            if (jogviszonyok.Count() < 2) // nem változott
                return false;

            // csak egyszer szabad valtoztatni (redundáns, de tol igy jobban erbeln- es olvashato)
            if (jogviszonyok.Count() > 2) // tobbszoros változás
            {
                // With more than two jogviszony the split is refused, so the caller falls back to
                // the parameterless Letrehoz.
                MsgBox.Hiba("A negyedéven belül több alkalommal változott a foglalkoztatás módja, a program csak egy változást tud kezelni, csak az időszakban érvényes jogviszony beavllása készíthető el!", "Hiba!");
                return false;
            }

            // hozadek meghatarozasa
            JOGVISZONY elsoJogv = jogviszonyok.ToList().First();
            // With exactly two items, First and Last are the two different jogviszony.
            JOGVISZONY masodikJogv = jogviszonyok.ToList().Last();

            if (!actualNegyev.NegyedevUtolsoHonapja) // bele belepes a negyedev binkjebe, ami nem annak vege => slussz, banya...
            {

                // visibleba == valtozott a negyedevben 
                // - fo lett mellek az vagy 
                // - mellek lett fo az vagy 
                // - no longer exsiting

                if (elsoJogv.KILEPES.GetValueOrDefault(Segedeszkoz.TavoliJovo).Month == Globalis.AktualisHonapInt) // visible == 1
                {
                    // A null KILEPES counts as TavoliJovo. When the first jogviszony ends in the
                    // current month, the one with FoFoglalkozas1 becomes fo, and the first is
                    // checked before the second.
                    if (elsoJogv.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1)
                        fofoglalkozasuJogv = elsoJogv;
                    else if (masodikJogv.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1)
                        fofoglalkozasuJogv = masodikJogv;
                }
                else if (elsoJogv.KILEPES.GetValueOrDefault(Segedeszkoz.TavoliJovo).Month < Globalis.AktualisHonapInt && elsoJogv.KILEPES.GetValueOrDefault(Segedeszkoz.TavoliJovo).Year == Globalis.SzamfejtesiEvInt)// visible == 0, es a kilépés az adott szamfejtési biténél volt, vagyis nem létezik
                    fofoglalkozasuJogv = masodikJogv;
                else // visible == 2, vagyis amugy visilbe lesz, csak ez a kettő időben van elszigetelve egymástól
                    fofoglalkozasuJogv = elsoJogv;

                // Only fo is set in this branch, so the caller asks no question. If the first
                // ended before the current month in the szamfejtesi year, the second is used,
                // otherwise the first. For example, an end in month 1 with current month 2 picks
                // the second.
                return true;
            }
            else // belepes a vegen, annak ell vegen lennie maskulonben nem tudnank helyesen meghatarozni az egyes periodusokat :S
            {
                // The first is not mellek and the second is. Both are set only when the first
                // ended in the quarter's last month of the szamfejtesi year, and otherwise the
                // second alone is used as fo.
                if (elsoJogv.FOGMOD != Allando.FoglalkoztatasModja.MellekFoglalkozas2 && masodikJogv.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2)
                {
                    if (elsoJogv.KILEPES.GetValueOrDefault(Segedeszkoz.TavoliJovo).Month == actualNegyev.Veg.Month && elsoJogv.KILEPES.GetValueOrDefault(Segedeszkoz.TavoliJovo).Year == Globalis.SzamfejtesiEvInt)
                    {
                        fofoglalkozasuJogv = elsoJogv;
                        mellekfofoglalkozasuJogv = masodikJogv;
                    }
                    else
                        fofoglalkozasuJogv = masodikJogv; // ez csak bebetonozza a hamissagot, hogy adott jogviszony meghatarozasakor csak a FO csinal bevallast

                    return true;
                }
                else if (elsoJogv.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && masodikJogv.FOGMOD != Allando.FoglalkoztatasModja.MellekFoglalkozas2)
                {
                    // A mellek jogviszony was followed by another kind, so the later one becomes
                    // fo and the earlier one mellek.
                    fofoglalkozasuJogv = masodikJogv;
                    mellekfofoglalkozasuJogv = elsoJogv;
                    return true;
                }
            }
            // Reached when both jogviszony are mellek or neither is.
            return false;
        }

    }
}
