/*
 * Reads agricultural small-producer records from a dBASE table picked by the user into Ostermelo
 * objects. Atvesz opens the file dialog and loads the whole table through
 * Segedeszkoz.BeolvasDFBTable using the file's folder and base name. It then copies every column
 * whose name matches an Ostermelo property into that property, converting the type by reflection.
 * A row that fails to convert is left out of the result and its message goes to the caller's hibak
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A mezőgazdasági őstermelők adatainak átvétele a '08-as bevalláshoz a könyvelő (számlázó) program
    /// (DOS: .dbf) kiválasztott táblájából, amelynek oszlopai az Ostermelo tulajdonságainak nevét viselik.
    /// </summary>
    class MgOStermelokAtvetele
    {
        public enum AtvetelTipus { DOS }

        /// <summary>
        /// A property is filled only if the table has a column of exactly the same name, so
        /// renaming a property silently stops that column from being read.
        /// </summary>
        public class Ostermelo
        {
            public string Adoazonosito { get; set; }
            public string Adoszam { get; set; }
            public string OstermeloIgazolvanySzam { get; set; }
            public string CsaladiGazdNyilvSzama { get; set; }
            public bool Neme { get; set; }
            public string CsaladiVezetekNev { get; set; }
            public string CsaladiUtoNev { get; set; }
            public string SzuletesiVezetekNev { get; set; }
            public string SzuletesiUtoNev { get; set; }
            public string AnyjaVezetekNev { get; set; }
            public string AnyjaUtoNev { get; set; }
            public string SzuletesiHely { get; set; }
            public DateTime? SzuletesiIdo { get; set; }
            public decimal Osszeg { get; set; }
        }

        /// <summary>The producers of the chosen table; each unreadable row adds a message to hibak.</summary>
        public List<Ostermelo> Atvesz(ref List<string> hibak, AtvetelTipus tipus)
        {
            List<Ostermelo> lista = new List<Ostermelo>();
            string fajl;
            using (OpenFileDialog d = new OpenFileDialog { Title = "Mg. őstermelők táblája (" + tipus + ")", Filter = "dBASE tábla|*.dbf" })
            {
                // A cancelled dialog returns an empty list and adds nothing to hibak.
                if (d.ShowDialog() != DialogResult.OK) return lista;
                fajl = d.FileName;
            }
            // The DataTable is addressed by the folder plus the file name without its extension,
            // which is how a .dbf file is named as a table in the query.
            DataTable dt = Segedeszkoz.BeolvasDFBTable(Path.GetDirectoryName(fajl), "select * FROM " + Path.GetFileNameWithoutExtension(fajl));
            foreach (DataRow sor in dt.Rows)
            {
                Ostermelo o = new Ostermelo();
                try
                {
                    // DBNull cells are skipped, so the property keeps its default: null for
                    // strings and the nullable date, false and 0 for the others.
                    foreach (var p in typeof(Ostermelo).GetProperties().Where(p => dt.Columns.Contains(p.Name) && sor[p.Name] != DBNull.Value))
                    {
                        // Convert.ChangeType cannot target Nullable<T>, so the underlying type is
                        // used, which lets SzuletesiIdo take a DateTime value.
                        Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        object ertek = sor[p.Name];
                        // Strings are trimmed of dBASE padding. A text flag becomes true only when
                        // it is "1" after trimming. Everything else goes through
                        // Convert.ChangeType, which throws on an unconvertible value and sends the
                        // row to the catch.
                        p.SetValue(o, t == typeof(string) ? ertek.ToString().Trim() : t == typeof(bool) && ertek is string ? (object)(ertek.ToString().Trim() == "1") : Convert.ChangeType(ertek, t));
                    }
                    lista.Add(o);
                }
                catch (Exception e)
                {
                    // The tax id in the message may be empty if the failure came before that
                    // property was set.
                    hibak.Add("Mg. őstermelő átvétele (" + o.Adoazonosito + "): " + e.Message);
                }
            }
            return lista;
        }
    }
}
