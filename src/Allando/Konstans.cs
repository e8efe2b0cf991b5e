namespace Ber.Konstans
{
    /// <summary>Az országok kódtáblájának (CSVReader.Orszag) egy sora.</summary>
    public class Orszag
    {
        public string OrszagAzon { get; set; }
        public string ISO3166 { get; set; }
    }

    /// <summary>A FEOR foglalkozási kódtábla (CSVReader.FEOR) egy sora.</summary>
    public class FEOR
    {
        public string FEORSZAM { get; set; }
        public string FEORNEV { get; set; }
    }
}
