/*
 * Copies the previous year's payroll data into the current year's database, with the user choosing
 * which companies and which kinds of data to bring over. AdatbaziskapcsolatFelepeteseEsANYKHelye
 * connects to the previous year's database and fills elozoEviDB, which GridBetoltese and
 * OKButton_Click then read. GridBetoltese lists the companies with a checkbox and keeps each
 * company's raw VAzon in the row's Tag. When OK is pressed, OKButton_Click asks for confirmations,
 * optionally imports the shared master data, replaces KozosParameter, and passes each ticked
 * company to VallaltAtvetele.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Microsoft.Win32.TaskScheduler;
using Ionic.Zip;
using Ber.ElozoEviDB;//Erre projekton belül szükség van!


using System.Windows.Forms.DataVisualization.Charting;
using System.ServiceModel;
using ClassExtensions;

namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        /// <summary>
        /// Previous-year database context; it is filled through the ref argument when the
        /// connection is built and stays null until then.
        /// </summary>
        private PellaLorBerElozoEvEntities elozoEviDB;

        private LevonasAtvetelForm levonasAtvetelForm;
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// These three flags are copied from JuttatasAtvetelForm only when the master-data checkbox
        /// is ticked.
        /// </summary>
        bool KellEgyesmeghat = false;
        bool KellJuttatottPenzOsszevonando = false;
        List<int> KonvertaltJuttatotPenzosszegRegiKodok = new List<int>();
     
        /// <summary>
        /// Defaults to true, so it keeps that value unless the benefit-import form runs and
        /// replaces it.
        /// </summary>
        bool KellSZEPKartya = true;

        public AdatokAtveteleElozoEvForm()
		{
            InitializeComponent();
            this.BillentyukezelesOsFormon = true;

            this.EscGomb = megseButton;
            this.EnterGomb = OKButton;
            this.NyomtatGomb = this.HibaListaButton;

            this.AltalanosEventekBeallitasa(this);

            this.levonasAtvetelForm = new LevonasAtvetelForm();

            // After 1 February of the payroll year, the defaults switch to importing payroll data
            // only, with all master-data options unticked.
            if (DateTime.Now > new DateTime(Globalis.SzamfejtesiEvInt, 2, 1))
            {
                TorzsadatokChBox.Checked = false;
                TorzsadatokTolreseChBox.Checked = false;
                cegTorzsadatChBox.Checked = false;
                EgyszFoglChBox.Checked = false;
                SzamfejtesAdatokChBox.Checked = true;
            }
        }

        /// <summary>
        /// Ha minden ok, akkor igazzal tér vissza
        /// </summary>
        private bool AdatbaziskapcsolatFelepeteseEsANYKHelye()
        {
            try
            {
                KozoasApplikaciosAdatok keso;
                // An empty previous-year INI path means the default settings file is used; its
                // name gets a suffix derived from the licence number.
                if (Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile == "")
                {
                    //ASpl adatok átadása fájlból
                    keso = new KozoasApplikaciosAdatok(
                        "ElviTo", "Ber2018", "beallitasok.ini" + Segedeszkoz.IndexeltPostfix(Globalis.LicenszSorszam), true);
                }
                else
                {
                    keso = new KozoasApplikaciosAdatok(Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile);
                }
                if (keso.AdatokBetoltese())
                {
                    // If the current installation has no ANYK location yet, it takes the previous
                    // year's value and saves it right away.
                    if (Globalis.kozoasApplikaciosAdatok.ANYKHelye.NullOrEmpty())
                    {
                        Globalis.kozoasApplikaciosAdatok.ANYKHelye = keso.ANYKHelye;
                        Globalis.kozoasApplikaciosAdatok.AdatokMentese();
                    }
                    // The result is whatever the context builder returns. A failed settings load
                    // falls through to false, and any exception shows the configuration hint and
                    // also returns false.
                    return (Adatbazis.DB.AdatbazisContextFelepiteseElozoEvi(ref elozoEviDB,keso));
                }
            }
            catch (Exception e)
            {
                MsgBox.Hiba("A program nem találja az előző évi adatbázist, próbálja a \"Beállítások menüpont\" \"Előző év\" fül alatt beállítani az előző évi konfigurációs állomány elérési útját!", e);
            }
            return false;
        }

        private void GridBetoltese()
        {
            try
            {
                this.GridView.Rows.Clear();
                foreach (Ber.ElozoEviDB.VALLAL vallalat in elozoEviDB.VALLAL.OrderBy(v => v.VAzon))
                {
                    // Only companies whose VAzon starts with "0" are listed, and "0000" is
                    // excluded. Rows are added in VAzon order.
                    if (vallalat.VAzon.Left(1) == "0" && vallalat.VAzon != "0000")
                    {
                        string foglkod = Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon);
                        string cim = "";
                        // An empty postal code leaves the address column blank instead of showing
                        // a string made only of separators.
                        if (vallalat.IRSZAM != "")
                        {
                            cim = TeljesCim(vallalat);
                        }
                        string alakulas = vallalat.ALAKUL.toStringSpecHu(false);

                        int sorIndex = GridView.Rows.Add(true, foglkod, vallalat.VNEV, cim, alakulas, Segedeszkoz.AdoszamFormazasa(vallalat.ADOSZAM));
                        // The unformatted VAzon is stored here because OKButton_Click reads it
                        // back from the Tag to look the company up.
                        GridView.Rows[sorIndex].Tag = vallalat.VAzon;
                    }
                }

            }
            catch (Exception e)
            {
                log.Error(e);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }


        private string TeljesCim(Ber.ElozoEviDB.VALLAL v)
        {
            if (v == null)
                return "";

            // Floor and door share one separator. With EMELET "2" and AJTO "5" the ending is "
            // 2/5". With only AJTO "5" it is " 5", and with only EMELET "2" it is " 2".
            return v.IRSZAM + " " + v.HELYSEG + ", " + v.UTCA + " " + v.KOZTER + " " + v.HAZSZAM + (v.EPULET == "" ? "" : "/" + v.EPULET) + (v.LEPCSO == "" ? "" : " " + v.LEPCSO) + (v.EMELET == "" ? "" : " " + v.EMELET) + (v.EMELET != "" && v.AJTO != "" ? "/" : "") + (v.EMELET == "" && v.AJTO != "" ? " " : "") + (v.AJTO == "" ? "" : v.AJTO);
        }

        #region Események

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before the form closes, and only if at least one is
            // attached.
            if (BezarEvent != null)
                BezarEvent();
            this.Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            bool kilepes;

            if (TorzsadatokChBox.Checked)
            {
                JuttatasAtvetelForm juttatasAtvetelForm = new JuttatasAtvetelForm();
                // This form stays disabled until the benefit-import popup reports that it is
                // ready, so its options cannot change in the meantime.
                this.Enabled = false;
                OsForm.PopupFormBeallitas(juttatasAtvetelForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
                juttatasAtvetelForm.VarAmigKeszenlesz();
                this.Enabled = true;
                KellSZEPKartya = juttatasAtvetelForm.KellSZEPKartya;
                KellEgyesmeghat = juttatasAtvetelForm.KellEgyesMeghat;
                KellJuttatottPenzOsszevonando = juttatasAtvetelForm.KellJuttatottPenzOsszevonando;
            }

            if (!TorzsadatokChBox.Checked && cegTorzsadatChBox.Checked)
            {
                // Choosing No stops the whole import before anything in the database is touched.
                if (
                    MsgBox.Kerdes("Ha a törzsadatok átvételét jelölte, de a közös törzsadatok átvételét nem, akkor a program a jogviszonyoknál, illetve OLM import beállításoknál rögzitett, az új adatbázisban nem létező hivatkozásokat törölni fogja (erről külön üzenetet kap)! Folytatja?", "Kérdés", MessageBoxDefaultButton.Button2)
                    == MsgBoxDialogResult.No)
                    return;
            }

            if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
            {
                MsgBox.Figyelmeztetes("Az átvétel sikeres végrehajtásához lépjen ki az előző évi bérprogramból!", "Figyelem");
            }
            else
            {
                MsgBox.Figyelmeztetes("Az átvétel sikeres végrehajtásához lépjen ki az összes előző évi bérprogram kliensből!", "Figyelem");
            }

            if (TorzsadatokTolreseChBox.Checked && MsgBox.Show("Biztosan törölni akarja a közös törzsadatokat az átvétel előtt? ", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.No)
                return;


            // OK is not turned back on at the end, unlike Cancel and the error list.
            OKButton.Enabled = false;
            megseButton.Enabled = false;
            HibaListaButton.Enabled = false;

            GridView.Visible = false;
            GridView.SendToBack();
            HibaGridView.BringToFront();
            HibaGridView.Visible = true;

            // DoEvents lets the grid swap be painted before the long-running import starts.
            System.Windows.Forms.Application.DoEvents();


            // Every TorzsKodSzotar entry in the current database is marked for deletion, whichever
            // options are ticked.
            foreach (TorzsKodSzotar torzsKodSzotar in Adatbazis.DB.PellaLorBer.TorzsKodSzotar.ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(torzsKodSzotar);
            }
            kilepes = false;
            if (TorzsadatokChBox.Checked)
            {
                // If the shared master-data import fails, kilepes is set and all company imports
                // are skipped.
                kilepes = !KozosTorzsadatokAtvetele();
            }
            
            if (!kilepes)
            {
                this.Cursor = Cursors.WaitCursor;
                Program.foForm.progressBar.Value = 0;

                List<string> vallaltJele = new List<string>();

                foreach (DataGridViewRow row in GridView.Rows)
                    if ((bool)row.Cells["KIVALASZT"].FormattedValue)
                    {
                        vallaltJele.Add((string)row.Tag);
                    }

                Program.foForm.progressBar.Maximum = vallaltJele.Count();
                // The progress bar is shown only when more than one company is selected.
                Program.foForm.progressBar.Visible = Program.foForm.progressBar.Maximum > 1;

                //Közos<->Abc-s
                foreach (KozosParameter kozosParameter in Adatbazis.DB.PellaLorBer.KozosParameter.ToList())
                {
                    // KozosParameter is fully replaced: existing rows are marked for deletion and
                    // then every previous-year row is copied in.
                    Adatbazis.DB.PellaLorBer.DeleteObject(kozosParameter);
                }
                foreach (Ber.ElozoEviDB.KozosParameter item in elozoEviDB.KozosParameter)
                {
                    Adatbazis.DB.PellaLorBer.AddToKozosParameter((KozosParameter)SorMasolasa(item, System.Type.GetType("Ber.KozosParameter"), false));
                }

                foreach (string vallalt in vallaltJele)
                {
                    Program.foForm.progressBar.Value++;

                    // The lookup uses the raw VAzon taken from the row Tag.
                    Ber.ElozoEviDB.VALLAL valbor = elozoEviDB.VALLAL.FirstOrDefault(v => v.VAzon == vallalt);

                    // Each company is imported with the current states of the company master data,
                    // payroll data and employment checkboxes.
                    VallaltAtvetele(valbor, cegTorzsadatChBox.Checked, SzamfejtesAdatokChBox.Checked, EgyszFoglChBox.Checked);
                }
                this.Cursor = Cursors.Default;

                MsgBox.Informacio("Az átvétel befejeződött, az átvételi riportban találhatóak az átvétellel kapcsolatos információk (megjegyzések, hibák)!", "Információ");
            }

            Program.foForm.progressBar.Visible = false;
            megseButton.Enabled = true;
            HibaListaButton.Enabled = true;

            HibaGridView.ClearSelection();
        }

        #endregion
    }
}
