/*
 * Holds one fixed-width text field of a bank transfer record and hands it out as IBM852 bytes. The
 * constructors pad and cut the text once; Value converts it again on each read, and ToString gives
 * the padded text.
 */
using ClassExtensions;
using log4net;
using System;
using System.Text;

namespace Ber
{
    class ElectraString
    {
        static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);



        string _Value;
        public byte[] Value
        {
            get
            {
                return Konvertal(_Value);
            }
        }

        public override string ToString()
        {
            return _Value;
        }

        public ElectraString(string ertek, int hossz, int toltoHossz)
        {
            _Value = ertek.PadRight(hossz + toltoHossz, ' ');
            _Value = _Value.Left(hossz + toltoHossz);
        }

        /// <summary>
        /// Numeric field: zero-filled on the left to hossz, then padded with toltoKarakter; 1500
        /// with 14, 3, '0' gives 00000000001500000, 17 characters.
        /// </summary>
        public ElectraString(int value, int hossz, int toltoHossz, char toltoKarakter = ' ')
        {
            _Value = value.ToString();
            _Value = _Value.PadLeft(hossz, '0');
            _Value = _Value.PadRight(hossz + toltoHossz, toltoKarakter);
            _Value = _Value.Left(hossz + toltoHossz);
        }

        private byte[] Konvertal(string forras)
        {
            Encoding ISO_8859_2 = Encoding.GetEncoding("IBM852");
            Encoding UTF8 = Encoding.UTF8;

            byte[] utf8Bytes = UTF8.GetBytes(forras);
            byte[] isoBytes = Encoding.Convert(UTF8, ISO_8859_2, utf8Bytes);
            return isoBytes;
        }
    }
}
