/*
 * Asks whether the producers' data should be taken over for the '08 return. Only the Átvétel
 * button sets KellMgOstermAtvetel to true with the DOS source, and the caller reads both
 * properties after the form closes, so closing the form any other way leaves the flag false.
 */
namespace Ber
{
    /// <summary>Kérdés: átvegye-e a '08-as bevallás a mezőgazdasági őstermelők adatait (és honnan).</summary>
    public class MgOstermeloAdatokAtveteleForm : KeretForm
    {
        internal MgOStermelokAtvetele.AtvetelTipus Atvetel { get; private set; }
        public bool KellMgOstermAtvetel { get; private set; }

        public MgOstermeloAdatokAtveteleForm() : base("Mg. őstermelők adatainak átvétele könyvelő (számlázó) programból")
        {
            EnterGomb = Gomb("Átvétel", (s, e) => { KellMgOstermAtvetel = true; Atvetel = MgOStermelokAtvetele.AtvetelTipus.DOS; Close(); });
        }
    }
}
