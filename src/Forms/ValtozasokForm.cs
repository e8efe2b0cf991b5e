using System.Reflection;

namespace Ber
{
    /// <summary>A program változásainak megjelenítése; bezárás után a főmenü és az ügyfélválasztás jön.</summary>
    public class ValtozasokForm : KeretForm
    {
        public new delegate void BezarEventHandler(string VAzon);
        public new event BezarEventHandler BezarEvent;

        public ValtozasokForm() : base("Változások a " + Assembly.GetExecutingAssembly().GetName().Version + " verzióban")
        {
        }

        protected override void BezarasEsemeny()
        {
            if (BezarEvent != null)
                BezarEvent("");
        }
    }
}
