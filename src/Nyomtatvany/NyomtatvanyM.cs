namespace Ber
{
    /// <summary>
    /// One row of the form field table (CSVReader.Nyomtatvany): which form (Nyomtatvany1) has the
    /// field AkcioAzon, its ÁNYK id EAzon (XXXX stands for the employment serial), data type
    /// (S text, N number, L other), maximum length, whether it is required, its own error text
    /// and where it sits on the form (Lap, Sor).
    /// </summary>
    public class NyomtatvanyM
    {
        public string Nyomtatvany1 { get; set; }
        public string AkcioAzon { get; set; }
        public string EAzon { get; set; }
        public string Adattipus { get; set; }
        public int MaxHossz { get; set; }
        public bool Kotelezo { get; set; }
        public string Hibauzenet { get; set; }
        public string Lap { get; set; }
        public string Sor { get; set; }
    }
}
