/*
 * Edits one client record, either a new one or the one named by CegTorzsAktualisVAzon, and the
 * company car tax of the client currently being worked on. The constructor lays out the fields
 * through kotes, which binds each control to a property name of VALLAL. OnLoad looks the record
 * up, fills the controls and keeps the car tax tab only for the current client. Mentes validates,
 * writes the client and then the car data through one shared save, and closes only when both
 * succeed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// Cégadatok: az ügyfél adatai (CegTorzsAktualisVAzon, "" új ügyfélnél) és az aktuális ügyfél
    /// cégautóadója. Mentés után és a Vissza gombra BezarEvent.
    /// </summary>
    public class CegTorzsForm : KeretForm
    {
        public string CegTorzsAktualisVAzon { get; set; }
        /// <summary>
        /// Fields given a property name as the last Mezo argument are copied to and from VALLAL by
        /// Betolt and Ment. The Azonosító box has no name, so its value is set by hand both on load
        /// and on a new save.
        /// </summary>
        private readonly MezoKotes kotes = new MezoKotes();
        private readonly TabControl tabControl;
        private readonly TextBox vazonTextBox, vnevTextBox;
        private readonly CegautoAdoControl cegautoAdoControl;
        /// <summary>
        /// Stays null for a new client until its first save, and Mentes uses that to choose between
        /// adding and updating.
        /// </summary>
        private VALLAL vallalat;

        public CegTorzsForm() : base("Cégadatok", null, new TabControl { Dock = DockStyle.Fill })
        {
            Size = new Size(1000, 480);
            tabControl = (TabControl)Controls[0];
            TabPage alap = new TabPage("Alapadatok"), auto = new TabPage("Cégautóadó");
            tabControl.TabPages.AddRange(new[] { alap, auto });
            kotes.Mezo(alap, "Azonosító", vazonTextBox = new TextBox { CharacterCasing = CharacterCasing.Upper }, 10, 10, 100);
            kotes.Mezo(alap, "Név", vnevTextBox = new TextBox(), 10, 38, 300, "VNEV");
            kotes.Mezo(alap, "Adószám", new MaskedTextBox("00000000-0-00") { TextMaskFormat = MaskFormat.ExcludePromptAndLiterals }, 10, 66, 110, "ADOSZAM");
            ListaUserControl tipus = new ListaUserControl { AlapErtek = Allando.VallalkozasTipusa.Tarsas1 };
            tipus.ListaMegadas(new[] { new { Azon = Allando.VallalkozasTipusa.Tarsas1, Szoveg = "Társas vállalkozás" }, new { Azon = Allando.VallalkozasTipusa.Egyeni2, Szoveg = "Egyéni vállalkozó" },
                new { Azon = Allando.VallalkozasTipusa.Ostermelo3, Szoveg = "Őstermelő" } }.AsQueryable(), "Azon", "Szoveg");
            kotes.Mezo(alap, "Vállalkozás típusa", tipus, 10, 94, 200, "VTIPUS");
            kotes.Mezo(alap, "Alakulás dátuma", new MaskedTextBox(), 10, 122, 100, "ALAKUL");
            kotes.Mezo(alap, "KSH szám", new TextBox(), 10, 150, 200, "KSHSZAM");
            kotes.Mezo(alap, "TB törzsszám", new TextBox(), 10, 178, 200, "TBTORZSSZ");
            ListaUserControl ktg = new ListaUserControl { AlapErtek = Allando.KoltseghelyTipusa.Nincs1 };
            ktg.ListaMegadas(new[] { new { Azon = Allando.KoltseghelyTipusa.Nincs1, Szoveg = "Nincs" }, new { Azon = Allando.KoltseghelyTipusa.FelosztasNelkul2, Szoveg = "Felosztás nélkül" } }.AsQueryable(), "Azon", "Szoveg");
            kotes.Mezo(alap, "Költséghelyek", ktg, 10, 206, 200, "KELLKTG");
            kotes.Mezo(alap, "Irányítószám", new TextBox(), 10, 234, 60, "IRSZAM");
            kotes.Mezo(alap, "Helység", new TextBox(), 10, 262, 200, "HELYSEG");
            kotes.Mezo(alap, "Utca", new TextBox(), 10, 290, 200, "UTCA");
            kotes.Mezo(alap, "Közterület jellege", new TextBox(), 10, 318, 100, "KOZTER");
            kotes.Mezo(alap, "Házszám", new TextBox(), 10, 346, 60, "HAZSZAM");
            kotes.Mezo(alap, "Telefon", new TextBox(), 380, 234, 200, "TELEFON");
            kotes.Mezo(alap, "E-mail", new TextBox(), 380, 262, 200, "EMAIL");
            kotes.Mezo(alap, "Ügyintéző", new TextBox(), 380, 290, 200, "UGYINT");
            ListaUserControl adozas = new ListaUserControl { AlapErtek = Allando.AdofizetesModja.TAO1.Azon };
            adozas.ListaMegadas(new[] { Allando.AdofizetesModja.TAO1, Allando.AdofizetesModja.EVA3, Allando.AdofizetesModja.KATA4, Allando.AdofizetesModja.KIVA5 }.AsQueryable(), "Azon", "Szoveg");
            kotes.Mezo(alap, "Adózás módja", adozas, 380, 318, 200, "AdofizetesModja");
            ListaUserControl tbj56A = new ListaUserControl { LehetUres = true };
            tbj56A.ListaMegadas(new Allando.Tbj56A());
            kotes.Mezo(alap, "TBJ 56/A", tbj56A, 380, 346, 200, "TBj56ATipus");
            // Only masked boxes whose mask contains an escaped dot get date validation, so the tax
            // number box with mask 00000000-0-00 is left out.
            foreach (Control c in kotes.Keys.OfType<MaskedTextBox>().Where(m => m.Mask.Contains("\\.")))
                c.Validating += (s, e) => DatumValidalas((MaskedTextBox)s, errorProviderAll, true);
            cegautoAdoControl = new CegautoAdoControl { Dock = DockStyle.Fill, errorProvider = errorProviderAll };
            auto.Controls.Add(cegautoAdoControl);
            CtrlEnterGomb = Gomb("Mentés", (s, e) => Mentes());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string vazon = CegTorzsAktualisVAzon;
            // The id is copied to a local first, so the query compares against a plain value and
            // not the form property.
            vallalat = DB.PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == vazon);
            // An existing client's id cannot be changed; only a new one can be typed.
            vazonTextBox.ReadOnly = vallalat != null;
            if (vallalat != null)
            {
                kotes.Betolt(vallalat);
                vazonTextBox.Text = vallalat.VAzon;
            }
            // The car tax belongs to the client being worked on (DB.vallalat).
            if (vallalat != null && vallalat == DB.vallalat)
                cegautoAdoControl.GridBetolt();
            else
                tabControl.TabPages.RemoveAt(1);
        }

        /// <summary>Writes the client (a new one gets the sample company's calendar) and its company cars, then closes.</summary>
        private void Mentes()
        {
            // Runs every Validating handler, including the date checks, so their errors are
            // already on errorProviderAll before the two required-field checks are added.
            ValidateChildren(this);
            string vazon = Segedeszkoz.VAzonAdatbazisFormara(vazonTextBox.Text);
            // An empty id is reported as required, and the duplicate check runs only for a new
            // client, because an existing one keeps its own id.
            errorProviderAll.SetError(vazonTextBox, vazon == "" ? "Kötelező kitölteni!"
                : vallalat == null && DB.PellaLorBer.VALLAL.Any(v => v.VAzon == vazon) ? "Ilyen azonosítójú ügyfél már van!" : "");
            errorProviderAll.SetError(vnevTextBox, vnevTextBox.Text.Trim() == "" ? "Kötelező kitölteni!" : "");
            Control hibas;
            // When VaneHiba returns false, HibasKontrolKezeles gets the control it reported and
            // nothing is written.
            if (!VaneHiba(this, errorProviderAll, out hibas))
            {
                HibasKontrolKezeles(hibas);
                return;
            }
            try
            {
                // A new client whose save failed was dropped from the context (DB.SaveDB): it is added again.
                if (vallalat == null || vallalat.EntityState == System.Data.EntityState.Detached)
                {
                    vallalat = new VALLAL { VAzon = vazon };
                    kotes.Ment(vallalat);
                    DB.PellaLorBer.AddToVALLAL(vallalat);
                    // A new client gets copies of the sample company's NAPTAR and KontirElemAdat
                    // rows under its own id. The key column is spelt VAzon in one table and Vazon
                    // in the other, so the names must stay as written.
                    DB.SorokKlonozasa(DB.PellaLorBer.NAPTAR.Where(t => t.VAzon == DB.PeldaCegVAzon), vazon, "VAzon");
                    DB.SorokKlonozasa(DB.PellaLorBer.KontirElemAdat.Where(t => t.Vazon == DB.PeldaCegVAzon), vazon, "Vazon");
                }
                else
                    kotes.Ment(vallalat);
                vallalat.MODDATE = DateTime.Now;
                vallalat.MODNEV = Globalis.Felhasznalo.Nev;
                // The client is saved before the car data, so a car tax failure leaves the client
                // written and the form open on the car tab.
                DB.SaveDB(true);
                // Count > 1 holds only when OnLoad kept the car tax tab, that is, when this is the
                // current client.
                if (tabControl.TabPages.Count > 1 && !cegautoAdoControl.AdatokMentese())
                {
                    tabControl.SelectedIndex = 1;
                    return;
                }
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a mentés közben!", ex);
                return;
            }
            // The saved id is written back so whoever handles the closing can read which client
            // was saved.
            CegTorzsAktualisVAzon = vallalat.VAzon;
            Bezar();
        }
    }
}
