using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Number box. It keeps a computed (automatic) value and, where KeziModEngedelyezett, a value
    /// typed over it by hand; ValueDecimal is the hand value when there is one. Errors go to the
    /// owning OsForm's error provider.
    /// </summary>
    public class CalcBox : TextBox
    {
        public enum Mertekegyseg { Forint, Szazalek, Euro }
        static readonly CultureInfo hu = new CultureInfo("hu-HU");
        decimal auto;
        decimal? kezi;
        bool ures, kiir;

        public Mertekegyseg Egyseg { get; set; }
        public bool EgysegLathato { get; set; }
        public bool KeziModEngedelyezett { get; set; }
        public bool LehetNegativ { get; set; }
        public bool LehetNulla { get; set; } = true;
        public bool LehetUres { get; set; }
        public decimal? MaxErtek { get; set; }
        public decimal? MinErtek { get; set; }
        public int MaxTizedesJegy { get; set; }
        public bool MindigEgeszetKijeloli { get; set; }
        /// <summary>Allows arithmetic (+ - * / and brackets) to be typed; the result is kept.</summary>
        public bool Szamologep { get; set; }
        /// <summary>Thousands separators in the display.</summary>
        public bool VanFormazas { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal ValueDecimal
        {
            get { return kezi ?? auto; }
            set { auto = Kerekit(value); ures = false; Kiir(); }
        }

        public decimal ValueDecimal_Auto { get { return auto; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal? ValueDecimal_Kezi
        {
            get { return kezi; }
            set { kezi = value == null ? (decimal?)null : Kerekit(value.Value); Kiir(); }
        }

        public bool KeziMod { get { return kezi != null; } }

        /// <summary>The number as displayed, without the unit; empty for an empty box.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Value
        {
            get { return ures && kezi == null ? "" : ValueDecimal.ToString((VanFormazas ? "N" : "F") + MaxTizedesJegy, hu); }
            set { Beolvas(value); Kiir(); }
        }

        /// <summary>Text set by code (not typed, not in hand mode) becomes the computed value.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!kiir && !Modified && kezi == null) Beolvas(Text);
            base.OnTextChanged(e);
        }

        void Beolvas(string szoveg)
        {
            decimal d;
            ures = !Ertelmez(szoveg, out d) && (szoveg ?? "").Trim() == "";
            auto = Kerekit(d);
        }

        /// <summary>Drops the hand value, so the computed one shows again.</summary>
        public void ChangeToAuto()
        {
            ValueDecimal_Kezi = null;
        }

        decimal Kerekit(decimal d)
        {
            return Math.Round(d, MaxTizedesJegy, MidpointRounding.AwayFromZero);
        }

        void Kiir()
        {
            string v = Value;
            kiir = true;
            Text = v == "" || !EgysegLathato ? v : v + (Egyseg == Mertekegyseg.Forint ? " Ft" : Egyseg == Mertekegyseg.Szazalek ? " %" : " €");
            kiir = false;
            Modified = false;
        }

        bool Ertelmez(string szoveg, out decimal d)
        {
            d = 0;
            string s = (szoveg ?? "").Replace("Ft", "").Replace("%", "").Replace("€", "").Replace(" ", "").Replace("\u00a0", "").Replace('.', ',');
            if (s == "") return false;
            if (decimal.TryParse(s, NumberStyles.Number, hu, out d)) return true;
            if (!Szamologep) return false;
            try { d = Convert.ToDecimal(new DataTable().Compute(s.Replace(',', '.'), null), CultureInfo.InvariantCulture); return true; }
            catch (Exception) { return false; }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Text = Value;
            if (MindigEgeszetKijeloli) BeginInvoke((Action)SelectAll);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && c != ',' && c != '.' && c != ' ' && !(c == '-' && (LehetNegativ || Szamologep)) && !(Szamologep && "+*/()".IndexOf(c) >= 0))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>Reads the text into the value (in hand mode only a typed change, as the hand value) and checks the limits.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            decimal d;
            string hiba = "";
            bool jo = Ertelmez(Text, out d);
            bool uresSzoveg = Text.Trim() == "";
            d = Kerekit(d);
            if (!jo && !uresSzoveg) hiba = "Hibás szám!";
            else if (uresSzoveg && !LehetUres && !KeziModEngedelyezett) hiba = "Kötelező kitölteni!";
            else if (d < 0 && !LehetNegativ) hiba = "Nem lehet negatív!";
            else if (jo && d == 0 && !LehetNulla) hiba = "Nem lehet nulla!";
            else if (MinErtek != null && d < MinErtek) hiba = "A legkisebb megengedett érték: " + MinErtek.Value.ToString(hu);
            else if (MaxErtek != null && d > MaxErtek) hiba = "A legnagyobb megengedett érték: " + MaxErtek.Value.ToString(hu);
            if (hiba == "")
            {
                // Only text the user changed becomes the hand value; an emptied box goes back to the computed one.
                if (KeziModEngedelyezett) { if (Modified) kezi = uresSzoveg ? (decimal?)null : d; }
                else { auto = d; ures = uresSzoveg; }
            }
            OsForm f = FindForm() as OsForm;
            if (f != null) f.errorProviderAll.SetError(this, hiba);
            if (hiba == "") Kiir();
            base.OnValidating(e);
        }
    }
}
