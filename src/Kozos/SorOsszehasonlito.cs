/*
 * Scores how closely one master-data entity matches each entity in a set of candidates by counting
 * the scalar columns in which they differ. The constructor only stores the examined row and the
 * candidates. Hasonlit takes the columns by reflection from the examined row's type and counts the
 * differences for each candidate. The static TorzsInformacio maps a master-data kind to its table
 * names and code column, and TorzsKod reads that code. A lower count means a closer match.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    /// <summary>Törzsadat-sor összevetése a meglévő törzssorokkal (DOS-os és előző évi átvételnél).</summary>
    public class SorOsszehasonlito
    {
        /// <summary>
        /// One candidate with its difference count; int.MaxValue marks a candidate of another type.
        /// </summary>
        public class HasonlitasEredmeny
        {
            public EntityObject sor { get; set; }
            public int kulonbsegekSzama { get; set; }
        }

        readonly EntityObject vizsgalt;
        /// <summary>
        /// Stored as given; if it is a deferred query, every Hasonlit call enumerates it again.
        /// </summary>
        readonly IEnumerable<EntityObject> lehetosegek;

        public SorOsszehasonlito(EntityObject vizsgalt, IEnumerable<EntityObject> lehetosegek)
        {
            this.vizsgalt = vizsgalt;
            this.lehetosegek = lehetosegek;
        }

        /// <summary>A törzs táblája, a régi (DOS-os) táblája és a kódmezője.</summary>
        public static void TorzsInformacio(Allando.TorzsTipus tipus, out string tabla, out string regiTabla, out string kodMezo)
        {
            // Any kind not listed, TB ellátás included, takes the default branch and gets the
            // TBELLATAS names.
            switch (tipus)
            {
                case Allando.TorzsTipus.Berpotlek: tabla = "POTLEK"; regiTabla = "potlek"; kodMezo = "POTAZON"; break;
                case Allando.TorzsTipus.Levonas: tabla = "Levonas"; regiTabla = "levonas"; kodMezo = "LEVAZON"; break;
                case Allando.TorzsTipus.NemRendszeresJovedelem: tabla = "NemRend"; regiTabla = "nemrend"; kodMezo = "NEMRAZ"; break;
                case Allando.TorzsTipus.EgyebJuttatas: tabla = "EGYEBJUT"; regiTabla = "ktgter"; kodMezo = "EGYEBAZ"; break;
                case Allando.TorzsTipus.Biztosito: tabla = "Biztosito"; regiTabla = "BIZTOSIT"; kodMezo = "Azon"; break;
                default: tabla = "TBELLATAS"; regiTabla = "TBELL"; kodMezo = "ELLAZON"; break;
            }
        }

        /// <summary>A törzssor kódja.</summary>
        public static int TorzsKod(EntityObject sor, Allando.TorzsTipus tipus)
        {
            string tabla, regiTabla, kodMezo;
            TorzsInformacio(tipus, out tabla, out regiTabla, out kodMezo);
            // Reads the code column by reflection and unboxes it as int; a type without that
            // property, or a value that is not an int, makes this line throw.
            return (int)sor.GetType().GetProperty(kodMezo).GetValue(sor, null);
        }

        /// <summary>
        /// Minden lehetőséghez az eltérő oszlopok száma (a MODDATE, MODNEV és a kapcsolatok nélkül, a kódmező csak kulccsal);
        /// más típusú sor int.MaxValue. A null és az üres szöveg egyezik.
        /// </summary>
        public List<HasonlitasEredmeny> Hasonlit(bool kulccsal, Allando.TorzsTipus tipus)
        {
            string tabla, regiTabla, kodMezo;
            TorzsInformacio(tipus, out tabla, out regiTabla, out kodMezo);
            // DeclaredOnly and the EdmScalarPropertyAttribute filter keep only the mapped scalar
            // columns declared on the entity class, leaving out navigation properties and members
            // inherited from EntityObject.
            var oszlopok = vizsgalt.GetType().GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false) && p.Name != "MODDATE" && p.Name != "MODNEV" && (kulccsal || p.Name != kodMezo)).ToList();
            // A count never exceeds the number of columns, so a candidate of another type, given
            // int.MaxValue, can never score better than one of the same type.
            return lehetosegek.Select(l => new HasonlitasEredmeny
            {
                sor = l,
                kulonbsegekSzama = l.GetType() != vizsgalt.GetType() ? int.MaxValue : oszlopok.Count(p =>
                {
                    object a = p.GetValue(vizsgalt, null), b = p.GetValue(l, null);
                    // Equals compares boxed values, so two nulls match and 40.0m equals 40m; for
                    // strings null and empty also match. If POTNEV differs ("A" against "B") and
                    // one text column is null against "", the count is 1.
                    return !Equals(a, b) && !(p.PropertyType == typeof(string) && ((string)a).NullOrEmpty() && ((string)b).NullOrEmpty());
                })
            }).ToList();
        }
    }
}
