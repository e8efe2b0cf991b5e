using System;

namespace Ber.CustomControls.AtutalasiMegbizasControl
{
    /// <summary>One transfer order of the bank export files.</summary>
    public class AtutalandoElem
    {
        public string CegNev { get; set; }
        public string Fizeto { get; set; }
        public string FizetoNev { get; set; }
        public string FizetoAdoazonosito { get; set; }
        public string FizetoSzamlaszamFormazott { get; set; }
        public string Kedvezmenyezett { get; set; }
        public string KedvezmenyezettCime { get; set; }
        public string KedvSzamlaszamFormazott { get; set; }
        public decimal Osszeg { get; set; }
        public string Kozlemeny { get; set; }
        public string BizonylatSzam { get; set; }
        public DateTime? MegbizasKelte { get; set; }
        public DateTime? ErtekNap { get; set; }
        public bool Jel { get; set; }
    }
}
