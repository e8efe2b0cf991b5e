using System;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ber;

namespace ClassExtensions
{
    /// <summary>
    /// Bővítő metódusok (kerekítés, magyar formázás, rácscellák); statikus hívással is használják.
    /// </summary>
    public static class MyExtensions
    {
        internal static readonly CultureInfo Hu = new CultureInfo("hu-HU");

        public static bool NullOrEmpty(this string s) { return string.IsNullOrEmpty(s); }
        public static bool NotNullOrEmpty(this string s) { return !string.IsNullOrEmpty(s); }

        public static string Left(this string s, int hossz) { return s == null ? "" : s.Length <= hossz ? s : s.Substring(0, hossz); }

        /// <summary>Pontosan hossz karakter: levágja vagy szóközzel jobbról kiegészíti.</summary>
        public static string FixHossz(this string s, int hossz) { return (s ?? "").Left(hossz).PadRight(hossz); }

        /// <summary>Egész forintra kerekít, a fél felfelé (0,5 -> 1).</summary>
        public static decimal Kerekit(this decimal d) { return Math.Round(d, 0, MidpointRounding.AwayFromZero); }
        public static decimal Kerekit(this decimal? d) { return (d ?? 0).Kerekit(); }
        public static decimal? KerekitNull(this decimal? d) { return d == null ? (decimal?)null : d.Value.Kerekit(); }

        public static decimal HaNegativLegyenNulla(this decimal d) { return d < 0 ? 0 : d; }
        public static decimal? HaNegativLegyenNulla(this decimal? d) { return d < 0 ? 0 : d; }

        /// <summary>
        /// Magyar számforma: hossz szélességre balról kitöltve, tizedes jeggyel, tagolt esetén ezres tagolással.
        /// </summary>
        public static string toStringHu(this decimal d, int hossz = 0, int tizedes = 0, bool tagolt = true)
        {
            return d.ToString((tagolt ? "N" : "F") + tizedes, Hu).PadLeft(hossz);
        }
        public static string toStringHu(this decimal? d, int hossz = 0, int tizedes = 0, bool tagolt = true) { return d == null ? "" : d.Value.toStringHu(hossz, tizedes, tagolt); }
        public static string toStringHu(this int i, int hossz = 0, bool tagolt = true) { return ((decimal)i).toStringHu(hossz, 0, tagolt); }
        public static string toStringHu(this int? i, int hossz = 0, bool tagolt = true) { return i == null ? "" : i.Value.toStringHu(hossz, tagolt); }

        public static string toStringOsszeg(this int i) { return i.toStringHu(); }
        public static string toStringOsszeg(this int? i) { return i.toStringHu(); }

        /// <summary>Nyomtatvány (ANYK) mezőérték: tagolás nélkül, legfeljebb két tizedessel.</summary>
        public static string toStringNyomtatvany(this decimal d) { return d.ToString("0.##", Hu); }

        /// <summary>Magyar dátum (2018.01.31.); pont nélkül, ha utána rag következik.</summary>
        public static string toStringSpecHu(this DateTime d, bool zaroPont = true) { return d.ToString("yyyy.MM.dd", CultureInfo.InvariantCulture) + (zaroPont ? "." : ""); }
        public static string toStringSpecHu(this DateTime? d, bool zaroPont = true) { return d == null ? "" : d.Value.toStringSpecHu(zaroPont); }

        /// <summary>A dátum a [tol, ig] zárt időszakba esik-e.</summary>
        public static bool In(this DateTime d, DateTime tol, DateTime ig) { return tol <= d && d <= ig; }
        public static bool In(this DateTime? d, DateTime tol, DateTime ig) { return d != null && d.Value.In(tol, ig); }

        public static Szamfejtes.Tipus TipusJellegbol(this string jelleg) { return Szamfejtes.TipusJellegbol(jelleg); }

        /// <summary>Vak mező: nem hordoz adatot, nem szerkeszthető, szürke.</summary>
        public static void VakMezo(this DataGridViewCell cella, bool vak)
        {
            cella.ReadOnly = vak;
            cella.Style.BackColor = vak ? Color.Gray : Color.Empty;
            if (vak) { cella.Tag = null; cella.Value = null; }
        }

        /// <summary>Számított mező: csak olvasható, sárgás háttér; összesítő sorban félkövér.</summary>
        public static void SzamitottMezo(DataGridViewCell cella, bool osszesito)
        {
            cella.ReadOnly = true;
            cella.Style.BackColor = Color.LightYellow;
            if (osszesito && cella.DataGridView != null) cella.Style.Font = new Font(cella.DataGridView.Font, FontStyle.Bold);
        }

        /// <summary>Az első cella, amelynek Tag-je a megadott címke; null, ha nincs.</summary>
        public static DataGridViewCell FindCellbyTag(DataGridView grid, string tag)
        {
            return grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).FirstOrDefault(c => tag.Equals(c.Tag as string));
        }

        /// <summary>Új sor a megadott cellaértékekkel, a sor Tag-je a címke.</summary>
        public static void AddTagged(this DataGridViewRowCollection sorok, object tag, params object[] ertekek)
        {
            sorok[sorok.Add(ertekek)].Tag = tag;
        }

        /// <summary>
        /// Az azonos nevű skalár tulajdonságokat másolja át egy más típusú (pl. előző évi) entitásból; eltérő számtípust
        /// átalakít, a nem nullázható célba nem ír nullt.
        /// </summary>
        public static void CopyDifferentType(this EntityObject cel, EntityObject forras)
        {
            foreach (PropertyInfo fp in forras.GetType().GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false)))
            {
                PropertyInfo cp = cel.GetType().GetProperty(fp.Name);
                if (cp == null || !cp.CanWrite || !cp.IsDefined(typeof(EdmScalarPropertyAttribute), false)) continue;
                object ertek = fp.GetValue(forras, null);
                Type t = Nullable.GetUnderlyingType(cp.PropertyType) ?? cp.PropertyType;
                if (ertek != null)
                    cp.SetValue(cel, t.IsInstanceOfType(ertek) ? ertek : Convert.ChangeType(ertek, t), null);
                else if (!cp.PropertyType.IsValueType || t != cp.PropertyType)
                    cp.SetValue(cel, null, null);
            }
        }

        /// <summary>Az oszlop legnagyobb hossza a PellaLorBer modell szerint (korlát nélkül int.MaxValue).</summary>
        public static int GetMaxLengthFromPellaLorber(this EntityObject entitas, string oszlopNev)
        {
            var tipus = Ber.Adatbazis.DB.PellaLorBer.MetadataWorkspace.GetItems<EntityType>(DataSpace.CSpace).First(t => t.Name == entitas.GetType().Name);
            Facet f; EdmProperty p;
            if (tipus.Properties.TryGetValue(oszlopNev, false, out p) && p.TypeUsage.Facets.TryGetValue("MaxLength", false, out f) && f.Value is int)
                return (int)f.Value;
            return int.MaxValue;
        }
    }
}
