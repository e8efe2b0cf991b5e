/*
 * Maps the ÁNYK import XML onto plain classes for XmlSerializer. The root holds repeated forms,
 * and each form pairs a header with a flat list of fields. All types share one namespace, so
 * reading and writing use the same qualified names. The classes only carry strings, so any number
 * or date formatting is left to the caller.
 */
using System.Xml.Serialization;

namespace Ber
{
    /// <summary>
    /// The ÁNYK import file: one nyomtatvanyok document holding the forms (nyomtatvany), each with
    /// its header (nyomtatvanyinformacio) and its fields (mezok/mezo eazon="...").
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = nyomtatvanyok.Nevter)]
    [XmlRoot("nyomtatvanyok", Namespace = nyomtatvanyok.Nevter)]
    public class nyomtatvanyok
    {
        /// <summary>
        /// Every XmlType and the XmlRoot use this constant, so changing it changes the namespace of
        /// every element the serializer writes or expects.
        /// </summary>
        public const string Nevter = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01";

        /// <summary>
        /// XmlElement with no array wrapper means the forms appear as repeated siblings directly
        /// under the root.
        /// </summary>
        [XmlElement("nyomtatvany")]
        public nyomtatvany[] nyomtatvany { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = nyomtatvanyok.Nevter)]
    public class nyomtatvany
    {
        public nyomtatvanyinformacio nyomtatvanyinformacio { get; set; }

        /// <summary>
        /// Unlike the forms, the fields sit inside a single mezok wrapper element.
        /// </summary>
        [XmlArray("mezok")]
        [XmlArrayItem("mezo")]
        public mezo[] mezok { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = nyomtatvanyok.Nevter)]
    public class nyomtatvanyinformacio
    {
        public string nyomtatvanyazonosito { get; set; }
        public string nyomtatvanyverzio { get; set; }
        public adozo adozo { get; set; }

        /// <summary>The employee of a personal sheet; absent on the company sheet.</summary>
        [XmlElement("munkavallalo")]
        public munkavallalo Item { get; set; }

        public idoszak idoszak { get; set; }
        public string megjegyzes { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = nyomtatvanyok.Nevter)]
    public class adozo
    {
        public string nev { get; set; }
        public string adoszam { get; set; }
        public string adoazonosito { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = nyomtatvanyok.Nevter)]
    public class munkavallalo
    {
        public string nev { get; set; }
        public string adoazonosito { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = nyomtatvanyok.Nevter)]
    public class idoszak
    {
        public string tol { get; set; }
        public string ig { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = nyomtatvanyok.Nevter)]
    public class mezo
    {
        [XmlAttribute]
        public string eazon { get; set; }

        /// <summary>
        /// The element's text content becomes this value, and the eazon attribute says which form
        /// field it fills.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
