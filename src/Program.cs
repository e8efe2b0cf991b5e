using System;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Ber
{
    static class Program
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Program));

        /// <summary>A főablak; a képernyők ezen keresztül érik el az állapotsort.</summary>
        public static FoForm foForm;

        /// <summary>Tesztüzemmód, a "/teszt" parancssori kapcsolóval indítva.</summary>
        public static bool TestMod { get; private set; }

        [STAThread]
        static void Main(string[] args)
        {
            // The log4net section of the exe.config.
            log4net.Config.XmlConfigurator.Configure();
            TestMod = args.Contains("/teszt");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            log.Info("Inditas " + Globalis.szamfejtesiEv);

            // Without a valid registration file the owner stays Demo.
            Globalis.Tulajdonos.Authorizal(Globalis.LicenszSorszam);
            try
            {
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer);
            }
            catch (Exception ex)
            {
                // FoForm.Shown opens the settings when the database is unreachable.
                log.Error(ex);
            }

            foForm = new FoForm();
            Application.Run(foForm);
        }
    }
}
