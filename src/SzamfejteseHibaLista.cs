namespace Ber
{
    /// <summary>
    /// Holds payroll problems, each tied to the employment it belongs to.
    /// </summary>
    public class SzamfejteseHibaLista
    {
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// One problem: its owner, text and severity, plus the form and control to open for
        /// correcting it.
        /// </summary>
        private struct Hiba
        {
            public JOGVISZONY jogviszony;
            public string Szoveg;
            public HibaTipus hibaTipus;
            public System.Windows.Forms.Form JavitoForm;
            public System.Windows.Forms.Control JavitoKontrol;
        }
        /// <summary>
        /// The severities run from information to error. HozzaAd defaults to Hiba.
        /// </summary>
        public enum HibaTipus { Infomacio, Figyelmeztetes, Hiba }

        /// <summary>
        /// Builds an error record from the given data
        /// </summary>
        /// <param name="jogviszony">The <see cref="JOGVISZONY"/>, wich is related to the error. The owner of the error</param>
        /// <param name="Szoveg">The text of the error</param>
        /// <param name="hibaTipus">The <see cref="HibaTipus"/> of the error</param>
        /// <param name="JavitoForm">The <see cref="System.Windows.Forms.Form"/> which must be opened to repair the error</param>
        /// <param name="JavitoKontrol">(optional) The <see cref="System.Windows.Forms.Control"/> wich must be focused on the form to repair the error. Example: "Kilépé hónapja" <c>TextBox</c> to <see cref="BelepteteKilepteto"/> <c>Form</c></param>
        public void HozzaAd(JOGVISZONY jogviszony, string Szoveg, HibaTipus hibaTipus = HibaTipus.Hiba, System.Windows.Forms.Form JavitoForm = null, System.Windows.Forms.Control JavitoKontrol = null)
        {
            // The record is built from the arguments as given. The form and control may be null
            // when there is no place to correct the problem.
            Hiba hiba = new Hiba();
            hiba.jogviszony = jogviszony;
            hiba.Szoveg = Szoveg;
            hiba.hibaTipus = hibaTipus;
            hiba.JavitoForm = JavitoForm;
            hiba.JavitoKontrol = JavitoKontrol;
        }
    }
}
