namespace Ber
{
    /// <summary>One entry of a code list: code and text.</summary>
    public class ListBoxDataSource
    {
        public string Azon { get; set; }
        public string Szoveg { get; set; }
        /// <summary>A code-list entry stands for its code where a string is expected.</summary>
        public static implicit operator string(ListBoxDataSource elem) { return elem?.Azon; }
    }

    /// <summary>Value/text pair for combo box items (ValueMember "Azon", DisplayMember "Szoveg").</summary>
    public class q<T1, T2>
    {
        public q(T1 azon, T2 szoveg) { Azon = azon; Szoveg = szoveg; }
        public T1 Azon { get; set; }
        public T2 Szoveg { get; set; }
        /// <summary>Mono's grid combo cell ignores ValueMember and keeps the item's text: that text is the code.</summary>
        public override string ToString() { return Azon?.ToString(); }
    }
}
