/*
 * Makes a quick backup by running the external pg_dump tool against the database behind the
 * application's Entity Framework connection. The constructor only stores the target folder.
 * GyorsMentes reads host, port, user, password and database name from the underlying Npgsql
 * connection string and writes one time-stamped file there. It reports the outcome as a string
 * instead of throwing.
 */
using System;
using System.Data.EntityClient;
using System.Diagnostics;
using System.IO;
using log4net;
using Npgsql;

namespace Ber
{
    /// <summary>Az adatbázis mentése egy könyvtárba.</summary>
    class Mentes
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Mentes));
        /// <summary>
        /// The folder is not checked here, so a missing folder shows up only as pg_dump's error
        /// text.
        /// </summary>
        private readonly string konyvtar;

        public Mentes(string konyvtar)
        {
            this.konyvtar = konyvtar;
        }

        /// <summary>
        /// Dumps the current database with pg_dump into the folder as Ber_[database]_[time].backup
        /// (pg_restore format). Returns "" on success, otherwise the error text.
        /// </summary>
        public string GyorsMentes()
        {
            try
            {
                // Unwraps the EntityConnection to the provider's own connection string so the
                // Npgsql builder can split it into parts.
                NpgsqlConnectionStringBuilder kapcsolat = new NpgsqlConnectionStringBuilder(
                    ((EntityConnection)Adatbazis.DB.PellaLorBer.Connection).StoreConnection.ConnectionString);
                // The time stamp has one-second resolution, so two backups started in the same
                // second get the same file name.
                string file = Path.Combine(konyvtar, "Ber_" + kapcsolat.Database + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".backup");
                // -Fc selects pg_dump's custom archive format; each value is wrapped in quotes so
                // spaces in paths and names stay within one argument.
                ProcessStartInfo indito = new ProcessStartInfo("pg_dump", String.Format("-Fc -h \"{0}\" -p {1} -U \"{2}\" -f \"{3}\" \"{4}\"",
                    kapcsolat.Host, kapcsolat.Port, kapcsolat.Username, file, kapcsolat.Database))
                {
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                // pg_dump takes the password from PGPASSWORD, so it never appears in the argument
                // list; without a password the variable is not set.
                if (!String.IsNullOrEmpty(kapcsolat.Password))
                    indito.EnvironmentVariables["PGPASSWORD"] = kapcsolat.Password;
                using (Process folyamat = Process.Start(indito))
                {
                    // Standard error is read to the end before WaitForExit, so a full error pipe
                    // cannot leave the two processes waiting on each other.
                    string hiba = folyamat.StandardError.ReadToEnd();
                    folyamat.WaitForExit();
                    // Exit code 0 gives an empty string; any other code returns the captured error
                    // output.
                    return folyamat.ExitCode == 0 ? "" : "A mentés nem sikerült: " + hiba;
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example from Process.Start when pg_dump cannot be found, is
                // logged and turned into the same kind of message.
                log.Error("Gyorsmentés", ex);
                return "A mentés nem sikerült: " + ex.Message;
            }
        }
    }
}
