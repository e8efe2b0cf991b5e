/*
 * Reads a dBASE table file from a folder and answers a small subset of SQL against it in memory.
 * BeolvasDFBTable splits the query with SelectMinta and locates the file through DbfFajl.
 * DbfBeolvas decodes every row, taking memo text through MemoSzoveg from the matching .dbt file. A
 * DataView then applies the WHERE and ORDER BY parts before the requested columns are copied out.
 * The table and memo files are each loaded into memory whole.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Ber
{
    public static partial class Segedeszkoz
    {
        /// <summary>
        /// Lazy quantifiers stop the column list at FROM and the condition at ORDER BY; e.g.
        /// "select a, b from X where c = 'y' order by a" gives oszlopok "a, b", tabla "X", feltetel
        /// "c = 'y'" and rendezes "a".
        /// </summary>
        static readonly Regex SelectMinta = new Regex(@"^\s*select\s+(?<oszlopok>.+?)\s+from\s+(?<tabla>\w+)(\s+where\s+(?<feltetel>.+?))?(\s+order\s+by\s+(?<rendezes>.+?))?\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// A DOS-os program dBASE (.dbf) táblájának olvasása a konyvtar mappából egy egyszerű
        /// "select oszlopok|* FROM tabla [WHERE o = 'x' [AND o IS NULL ...]] [ORDER BY o [DESC], ...]" alapján.
        /// A törölt rekordok kimaradnak, az üres mező DBNull, a szöveg kódlapja a fejlécből jön (alapból 852).
        /// </summary>
        public static DataTable BeolvasDFBTable(string konyvtar, string sql)
        {
            Match m = SelectMinta.Match(sql);
            // Anything the pattern rejects, such as a join, throws before any file is opened.
            if (!m.Success) throw new ArgumentException("Nem értelmezhető lekérdezés: " + sql);
            // The whole table is decoded before filtering; an unknown column in the condition or
            // the sort makes the DataView constructor throw.
            DataTable dt = DbfBeolvas(DbfFajl(konyvtar, m.Groups["tabla"].Value));

            // A WHERE (o = 'x', o IS NULL, AND) és az ORDER BY nyelvtana a DataView szűrőjéé és rendezéséé is.
            DataView nezet = new DataView(dt, m.Groups["feltetel"].Value, m.Groups["rendezes"].Value, DataViewRowState.CurrentRows);
            string oszlopok = m.Groups["oszlopok"].Value.Trim();
            // "*" returns every column, in file order, of the filtered and sorted rows.
            if (oszlopok == "*") return nezet.ToTable();
            // Names are de-duplicated ignoring case and replaced by the column's own spelling, so
            // "potnev, POTNEV" yields the single column POTNEV; an unknown name throws
            // ArgumentException.
            return nezet.ToTable(false, oszlopok.Split(',').Select(o => o.Trim()).Distinct(StringComparer.OrdinalIgnoreCase)
                .Select(o => dt.Columns.Contains(o) ? dt.Columns[o].ColumnName : throw new ArgumentException("Nincs ilyen oszlop: " + o)).ToArray());
        }

        /// <summary>A tábla fájlja; a mappa és a fájlnév kis- és nagybetűtől függetlenül (Windows-os elválasztóval is).</summary>
        static string DbfFajl(string konyvtar, string tabla)
        {
            // The plain path is tried first; only on a miss is the path rebuilt segment by
            // segment.
            string fajl = Path.Combine(konyvtar, tabla + ".dbf");
            if (File.Exists(fajl)) return fajl;
            string ut = "";
            // Splits on both separators, so a Windows-style folder string also resolves on a
            // case-sensitive file system.
            foreach (string resz in konyvtar.Split('\\', '/').Concat(new[] { tabla + ".dbf" }))
            {
                // An empty first segment comes from a leading separator and becomes the root; e.g.
                // "/data/X" with table T gives the segments "", "data", "X" and "T.dbf".
                string jelolt = ut == "" && resz == "" ? Path.DirectorySeparatorChar.ToString() : Path.Combine(ut, resz);
                // If a segment does not exist as written, the first parent entry whose name
                // matches ignoring case is used. If none matches, the unmatched path is kept, and
                // the later segments can no longer be corrected because their parent does not
                // exist.
                if (ut != "" && !File.Exists(jelolt) && !Directory.Exists(jelolt) && Directory.Exists(ut))
                    jelolt = Directory.GetFileSystemEntries(ut).FirstOrDefault(e => string.Equals(Path.GetFileName(e), resz, StringComparison.OrdinalIgnoreCase)) ?? jelolt;
                ut = jelolt;
            }
            // The last candidate is returned even when no file matched, so the error shows up when
            // the file is read.
            return ut;
        }

        static DataTable DbfBeolvas(string fajl)
        {
            byte[] b = File.ReadAllBytes(fajl);
            // The record count is read at offset 4, the header length at 8 and the record length
            // at 10.
            int rekordokSzama = BitConverter.ToInt32(b, 4), fejHossz = BitConverter.ToUInt16(b, 8), rekordHossz = BitConverter.ToUInt16(b, 10);
            // This single encoding decodes both field text and memo text.
            Encoding kodlap = Encoding.GetEncoding(b[29] == 0xC8 ? 1250 : b[29] == 0x03 || b[29] == 0x57 ? 1252 : 852);
            byte[] memo = null;
            // The memo extension follows the table's case: X.DBF pairs with X.DBT, while x.dbf or
            // any mixed-case extension pairs with .dbt.
            string dbt = Path.ChangeExtension(fajl, Path.GetExtension(fajl) == ".DBF" ? ".DBT" : ".dbt");
            if (File.Exists(dbt)) memo = File.ReadAllBytes(dbt);

            DataTable dt = new DataTable(Path.GetFileNameWithoutExtension(fajl));
            // Each tuple holds the name, type letter, offset within the record and length.
            var mezok = new List<Tuple<string, char, int, int>>();
            // Descriptors are 32 bytes each from offset 32; the loop stops at a 0x0D byte or when
            // the next descriptor would pass the header length. eltolas starts at 1 because byte 0
            // of each record is the flag tested below, so fields of length 10 and 8 sit at offsets
            // 1 and 11.
            for (int p = 32, eltolas = 1; p + 32 <= fejHossz && b[p] != 0x0D; p += 32)
            {
                // The name is at most 11 bytes, cut at the first zero byte.
                string nev = Encoding.ASCII.GetString(b, p, 11).Split('\0')[0].Trim();
                char tipus = (char)b[p + 11];
                mezok.Add(Tuple.Create(nev, tipus, eltolas, (int)b[p + 16]));
                eltolas += b[p + 16];
                // N and F become decimal columns, D becomes DateTime and L becomes bool; every
                // other type, M included, becomes a string column.
                dt.Columns.Add(nev, tipus == 'N' || tipus == 'F' ? typeof(decimal) : tipus == 'D' ? typeof(DateTime) : tipus == 'L' ? typeof(bool) : typeof(string));
            }

            // Stops at the header's record count, at the end of the array or at a 0x1A byte,
            // whichever comes first, so a truncated file yields fewer rows instead of an
            // exception.
            for (int r = 0, p = fejHossz; r < rekordokSzama && p + rekordHossz <= b.Length && b[p] != 0x1A; r++, p += rekordHossz)
            {
                if (b[p] == (byte)'*') continue;
                DataRow sor = dt.NewRow();
                foreach (var mezo in mezok)
                {
                    // Trailing spaces and zero bytes are trimmed, so an all-blank field becomes an
                    // empty string and is stored as DBNull.
                    string s = kodlap.GetString(b, p + mezo.Item3, mezo.Item4).TrimEnd(' ', '\0');
                    decimal d; DateTime datum; int blokk;
                    object ertek = DBNull.Value;
                    switch (mezo.Item2)
                    {
                        case 'N': case 'F':
                            // The invariant culture makes "." the decimal separator; text that
                            // does not parse stays DBNull.
                            if (decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) ertek = d / 1.0000000000000000000000000000m; // záró nullák nélkül, mint a Jet (40.0 -> 40)
                            break;
                        case 'D':
                            // Only exactly eight digits in year-month-day order parse; a blank or
                            // malformed date stays DBNull.
                            if (DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out datum)) ertek = datum;
                            break;
                        case 'L':
                            if (s != "" && "TtYyIi".IndexOf(s[0]) >= 0) ertek = true;
                            else if (s != "" && "FfNn".IndexOf(s[0]) >= 0) ertek = false;
                            break;
                        case 'M':
                            // The field holds a block number; zero, blank text or a missing .dbt
                            // file give DBNull. The table's first byte is passed on as the
                            // version.
                            if (memo != null && int.TryParse(s.Trim(), out blokk) && blokk > 0) ertek = MemoSzoveg(memo, blokk, kodlap, b[0]);
                            break;
                        default:
                            if (s != "") ertek = s;
                            break;
                    }
                    sor[mezo.Item1] = ertek;
                }
                dt.Rows.Add(sor);
            }
            return dt;
        }

        /// <summary>dBASE III (512 bájtos blokk, 0x1A zárás) vagy dBASE IV (blokkfej: FF FF 08 00 + hossz) memó.</summary>
        static object MemoSzoveg(byte[] memo, int blokk, Encoding kodlap, byte verzio)
        {
            // Example: block 3 with the default 512-byte size starts at byte 1536.
            int meret = verzio == 0x8B && BitConverter.ToUInt16(memo, 20) > 0 ? BitConverter.ToUInt16(memo, 20) : 512;
            int kezdet = blokk * meret;
            // A block number past the end of the memo file gives DBNull instead of an exception.
            if (kezdet >= memo.Length) return DBNull.Value;
            int hossz;
            // A block starting with FF FF 08 stores its length at offset 4, with the 8-byte block
            // header included, hence the -8 and the skip; a stored 20 means 12 bytes of text.
            if (memo[kezdet] == 0xFF && memo[kezdet + 1] == 0xFF && memo[kezdet + 2] == 0x08)
            { hossz = BitConverter.ToInt32(memo, kezdet + 4) - 8; kezdet += 8; }
            else
            { hossz = Array.IndexOf(memo, (byte)0x1A, kezdet) - kezdet; if (hossz < 0) hossz = memo.Length - kezdet; }
            // Without that header the text runs to the next 0x1A byte, or to the file end if none
            // follows. Math.Min keeps a length taken from a block header from reading past the
            // array.
            string s = kodlap.GetString(memo, kezdet, Math.Min(hossz, memo.Length - kezdet)).TrimEnd(' ', '\0');
            // Empty memo text becomes DBNull, like empty fields.
            return s == "" ? (object)DBNull.Value : s;
        }
    }
}
