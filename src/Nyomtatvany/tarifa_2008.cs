using System.Xml.Serialization;

namespace Ber.Tarifa
{
    /// <summary>
    /// The wage tariff data file: a cover (borito) with its own fields and the data sheets
    /// (adatlap), each with its fields and one data row (adatsor) per employee. A field is
    /// written as &lt;field name="..."&gt;value&lt;/field&gt;.
    /// </summary>
    [XmlRoot("tarifa_2008")]
    public class tarifa_2008
    {
        public borito borito { get; set; }
    }

    public class borito
    {
        [XmlArrayItem("field")]
        public field[] data { get; set; }

        [XmlElement("adatlap")]
        public lap[] adatlap { get; set; }
    }

    public class lap
    {
        [XmlArrayItem("field")]
        public field[] data { get; set; }

        [XmlElement("adatsor")]
        public datarow[] adatsor { get; set; }
    }

    public class datarow
    {
        [XmlArrayItem("field")]
        public field[] data { get; set; }
    }

    public class field
    {
        [XmlAttribute]
        public string name { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
