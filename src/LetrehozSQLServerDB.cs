/*
 * Creates a new SQL Server database named from Globalis.SzamfejtesiEvInt on the server stored in
 * the previous year's settings, then fills it from embedded scripts. Letrehoz first calls
 * Lehetseges, which loads those settings into elozoEviKozoasApplikaciosAdatok; CsatlakozikDB and
 * FuttatScript read that field, so they must not run before it. CsatlakozikDB then opens the
 * shared Connection, VanemarDB refuses an existing database, LetrehozDB creates it and
 * FuttatScript runs both scripts on that connection. An exception after creation drops the new
 * database, and an open connection is closed on every exit.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using Ionic.Zip;
using System.IO;
using System.Data;
using System.Data.SqlTypes;
using ClassExtensions;

namespace Ber
{
    internal class LetrehozSQLServerDB
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Null until Lehetseges loads it; the Uj… properties that read it return "" while it is
        /// null.
        /// </summary>
        KozoasApplikaciosAdatok elozoEviKozoasApplikaciosAdatok;
        // Entity Framework-nek!!!!!! kell operátor hibák miatt
        SqlConnection Connection;
        /// <summary>
        /// Returns an empty string when creation may proceed, otherwise a message saying why; an
        /// exception in these checks is logged and gives "Hiba!".
        /// </summary>
        public string Lehetseges()
        {
            try
            {
                if (Globalis.Tulajdonos.Demo)
                    return "Csak regisztrált programnál használható a szerveres adatbázis!";
                if (Globalis.Tulajdonos.LokalisAdatbazis)
                    return "Ennnél a verziónál nem használható a szerveres adatbázis!";
                String elozoKadFileNev = BeallitasokForm.ElozoIniFile();
                elozoEviKozoasApplikaciosAdatok = new KozoasApplikaciosAdatok(elozoKadFileNev);
                if (!elozoEviKozoasApplikaciosAdatok.AdatokBetoltese())
                    return "Nem érhetőek el az előző évi adatbázis adatai, állítsa be ezeket az 'előző év' fülön!";

                // The user name is needed twice: for the login and for the _USER_ placeholder in
                // the scripts.
                if (elozoEviKozoasApplikaciosAdatok.SQLServerConnectionString.NullOrEmpty()
                    || elozoEviKozoasApplikaciosAdatok.SQLServerDBNev.NullOrEmpty()
                    || elozoEviKozoasApplikaciosAdatok.SQLServerUserNev.NullOrEmpty()
                    || elozoEviKozoasApplikaciosAdatok.SQLServerJelszo.NullOrEmpty())
                    return "Nem minden szükséges paraméter érhető el az előző évi adatbázis adatai közül!";

            }
            catch (Exception ex)
            {
                log.Error(ex);
                return "Hiba!";
            }
            return "";
        }

        /// <summary>
        /// True only when the database was created and both scripts ran; a refused check, failed
        /// connection or existing name returns false before anything is created.
        /// </summary>
        public bool Letrehoz()
        {
            bool dbLetrehozva = false;
            try
            {
                if (Lehetseges().NotNullOrEmpty())
                    return false;

                // Csak adatbázis létrehozáshoz kell
                if (!CsatlakozikDB(ref Connection))
                    return false;

                if (VanemarDB())
                {
                    log.Error("Nem lehet létrehozni az adatbázist, mert már létezik ezen a néven!");
                    return false;
                }
                LetrehozDB();
                // Set only once CREATE DATABASE has succeeded, so the catch block drops the database
                // only when this run created it, never an existing one.
                dbLetrehozva = true;

                // A failing batch in either script throws into the catch below, which then drops
                // the new database.
                FuttatScript("Ber.SQLScriptek.createDatabase.sql", false);
                FuttatScript("Ber.SQLScriptek.createTables.zip", true);

                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                if (dbLetrehozva)
                    TorolDB();
            }
            finally
            {
                // CsatlakozikDB can leave an unopened SqlConnection here, and Connection may be
                // null when Lehetseges refused, so both are checked.
                if (Connection != null && Connection.State == ConnectionState.Open)
                    Connection.Close();
            }
            return false;
        }

        /// <summary>
        /// Reads an embedded resource, taking the first entry when it is a zip, replaces the
        /// placeholders and executes it batch by batch on the shared Connection.
        /// </summary>
        private void FuttatScript(string scriptNev, bool zipped)
        {
            Stream resourceStreamScript = Assembly.GetExecutingAssembly().GetManifestResourceStream(scriptNev);
            string script = "";
            if (zipped)
            {
                MemoryStream ms = new MemoryStream();
                using (ZipFile zf = ZipFile.Read(resourceStreamScript))
                {
                    zf[0].Extract(ms);
                }
                // Extract leaves the stream at its end; without rewinding, ReadToEnd would return
                // an empty script.
                ms.Seek(0, SeekOrigin.Begin);
                script = new StreamReader(ms).ReadToEnd();
            }
            else
                script = new StreamReader(resourceStreamScript).ReadToEnd();


            // Neveket átírjuk
            // Ez alapján CREATE DATABASE prancsoljuk le
            script = script.Replace("_DB_NAME_", UjSQLServerDBNev).
                Replace("_USER_", elozoEviKozoasApplikaciosAdatok.SQLServerUserNev);

            // commandText gathers lines until a GO line; the final GO appended below makes the
            // last batch run too.
            String commandText = String.Empty;
            SqlCommand cmd = new SqlCommand(String.Empty, Connection);
            // Az "END" átfér az utasítások között, ezért kell ez
            script += "\nGO";
            // Mindent külön sorba kell tenni
            var utasitasok = script.Split(new string[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
            // Splitting on \n and \r with empty entries removed drops blank lines, so CRLF scripts
            // give one entry per line; GO is matched case-insensitively after trimming.
            foreach (var utasitas in utasitasok)
            {
                // Ezt nem küldjük el SqlCommand-on keresztül
                if (utasitas.ToUpperInvariant().Trim() == "GO")
                {
                    // Adjacent GO lines give an empty batch, which is skipped.
                    if (commandText.Trim().NotNullOrEmpty())
                    {
                        cmd.CommandText = commandText;
                        cmd.ExecuteNonQuery();
                    }
                    commandText = String.Empty;
                }
                else
                    commandText += utasitas + "\n";

            }
        }

        /// <summary>
        /// Máar létezik-e ilyen nevű adatbázis.
        /// </summary>
        private bool VanemarDB()
        {
            // Any exception, not only a missing database, counts as "does not exist"; when USE
            // succeeds the connection switches to that database.
            try
            {
                var cmd = new SqlCommand(string.Format("USE [{0}]", UjSQLServerDBNev), Connection);
                cmd.ExecuteNonQuery();
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void LetrehozDB()
        {
            var cmd = new SqlCommand("USE [master]", Connection);
            cmd.ExecuteNonQuery();
            cmd.CommandText = String.Format("CREATE DATABASE[{0}]", UjSQLServerDBNev);
            cmd.ExecuteNonQuery();
        }

        private void TorolDB()
        {
            // DROP DATABASE cannot remove the database the connection is using, so the context
            // moves to master first.
            var cmd = new SqlCommand("USE [master]", Connection);
            cmd.ExecuteNonQuery();
            cmd.CommandText = String.Format("DROP DATABASE [{0}]", UjSQLServerDBNev);
            cmd.ExecuteNonQuery();
        }

        public string UjSQLServerConnectionString { get { return elozoEviKozoasApplikaciosAdatok != null ? elozoEviKozoasApplikaciosAdatok.SQLServerConnectionString : ""; } }
        /// <summary>
        /// Unlike the other three properties, this name does not depend on the previous year's
        /// settings.
        /// </summary>
        public string UjSQLServerDBNev { get { return "Galnodor" + Globalis.SzamfejtesiEvInt; } }
        public string UjSQLServerUserNev { get { return elozoEviKozoasApplikaciosAdatok != null ? elozoEviKozoasApplikaciosAdatok.SQLServerUserNev : ""; } }
        public string UjSQLServerJelszo { get { return elozoEviKozoasApplikaciosAdatok != null ? elozoEviKozoasApplikaciosAdatok.SQLServerJelszo : ""; } }

        /// <summary>
        /// The stored SQLServerConnectionString value becomes the Data Source and the previous
        /// year's database the initial catalog, with SQL Server login; a failure is logged and
        /// returns false.
        /// </summary>
        private bool CsatlakozikDB(ref SqlConnection conn)
        {
            try
            {
                String connectionString = String.Format(
                       @"Data Source={0};Initial Catalog={1};Integrated Security=False;User Id={2};Password={3};multipleactiveresultsets=True;App=EntityFramework"
                      , elozoEviKozoasApplikaciosAdatok.SQLServerConnectionString,
                       elozoEviKozoasApplikaciosAdatok.SQLServerDBNev,
                       elozoEviKozoasApplikaciosAdatok.SQLServerUserNev,
                       elozoEviKozoasApplikaciosAdatok.SQLServerJelszo);

                conn = new SqlConnection(connectionString);
                conn.Open();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return false;
            }
            return true;
        }
    }
}
