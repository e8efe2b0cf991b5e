/*
 * Wraps one mezo output field with its NyomtatvanyM definition, so callers can set it either as
 * text or as a decimal formatted into that text. Only the mezo reaches the form. A zero decimal
 * becomes empty text only through ValueD_Ures, which lets NyomtatvanybaFeltolt drop it.
 */
using System;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Segítség a nyomtatványelemekhez - ahol mezo.Value-val működött eddig - a 
    /// Value tulajdonságban minden funkciója megmarad,
    /// de a ValueD-n keresztül a decimális formátumú értéket is kezeli.
    /// </summary>
    class NyomtatvanyElem
    {
        private NyomtatvanyM _akcio;
        private decimal _valueD;

        public NyomtatvanyM Akcio
        {
            get { return _akcio; }
        }

        public string Value
        {
            get
            {
                return _mezo.Value;
            }
            set
            {
                // Null is stored as an empty string, so the field counts as unfilled. Setting text
                // leaves the decimal unchanged.
                _mezo.Value = value ?? "";
            }
        }

        public mezo Mezo
        {
            get { return _mezo; }
        }

        public decimal ValueD
        {
            get { return _valueD; }
            // Always writes the formatted number, zero included.
            set { _valueD = value; _mezo.Value = ValueD.toStringNyomtatvany(); }
        }

        public bool KiVanToltve
        {
            get
            {
                // True when either the decimal is non-zero or the text is non-empty.
                return (_valueD != 0 || (_mezo.Value != null && _mezo.Value != "") ? true : false);
            }
        }

        public decimal ValueD_Ures
        {
            get { return _valueD; }
            set
            {
                _valueD = value;
                if (value == 0) _mezo.Value = "";
                else _mezo.Value = ValueD.toStringNyomtatvany();
            }
        }

        public decimal ValueDKerekit
        {
            // Rounds to whole units with halves away from zero: 2.5 gives 3 and -2.5 gives -3.
            get { return Math.Round(_valueD, MidpointRounding.AwayFromZero); }
        }

        private mezo _mezo = new mezo();

        public NyomtatvanyElem(NyomtatvanyM akcio, int jogviszonySorszam)
        {
            _akcio = akcio;
            _mezo.eazon = DinamikusEAzonKitolt(akcio, jogviszonySorszam);
        }

        public static implicit operator string(NyomtatvanyElem value)
        {
            return value._mezo.Value;
        }


        public static implicit operator decimal(NyomtatvanyElem value)
        {
            return value.ValueD;
        }

        /// <summary>
        /// Puts the sequence number as four digits into the XXXX placeholder, so 3 gives 0003. A
        /// null template leaves eazon null.
        /// </summary>
        private string DinamikusEAzonKitolt(NyomtatvanyM akcio, int sorszam)
        {
            if (akcio.EAzon == null) return null;
            return akcio.EAzon.Replace("XXXX", sorszam.ToString("0000"));
        }
    }
}
