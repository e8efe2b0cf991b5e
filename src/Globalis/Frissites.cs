using System.Collections.Generic;
using System.ComponentModel;
using log4net;

namespace Ber
{
    /// <summary>
    /// A program frissítéseinek (és a jegybanki alapkamatoknak) keresése a főablak háttérszálán.
    /// No update server address ships with this version, so the check reaches no server: it says
    /// so on the status bar and changes nothing; Kamatok stays null, so the stored rates are kept.
    /// </summary>
    class Frissites
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Frissites));

        /// <summary>Guards Kamatok between the worker and the main window's closing.</summary>
        public static readonly object syncLock = new object();

        /// <summary>The central bank base rates received from the update server; null if none came.</summary>
        public List<JegybankiAlapKamat> Kamatok { get; private set; }

        public void Indit()
        {
            if (!Program.foForm.backgroundWorker.IsBusy)
                Program.foForm.backgroundWorker.RunWorkerAsync();
        }

        public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // There is no update server to ask.
            e.Result = false;
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Program.foForm.letoltesProgressBar.Value = e.ProgressPercentage;
        }

        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            log.Info("Frissítés: nem érhető el frissítési szerver.");
            Program.foForm.frissitesLabel.Text = "A frissítési szerver nem érhető el.";
        }
    }
}
