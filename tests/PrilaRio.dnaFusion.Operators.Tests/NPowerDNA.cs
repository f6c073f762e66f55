/*
 * Gives tests a private PostgreSQL database for their whole run. The constructor finds the
 * repository root and reuses the server in OPENACCESS_POSTGRESQL or, if that is empty, starts one
 * with the .ci/postgres script and reads its printed settings. It then creates a randomly named
 * database, runs the schema scripts in order and finally points the process-wide variable at the
 * new database. Dispose works in reverse: it restores the variable, empties the connection pools,
 * drops the database and stops the cluster only if this instance started it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace PrilaRio.dnaFusion.Tests
{
    /// <summary>
    /// A throwaway NPowerDNA database on PostgreSQL (which stands in for SQL Server): on the server the setting
    /// OPENACCESS_POSTGRESQL names, else on a cluster started with .ci/postgres. The schema files NNN_*/db/*.sql are
    /// loaded into a new database, and the setting is pointed at it for the code under test.
    /// </summary>
    public sealed class NPowerDNA : IDisposable
    {
        private const string Setting = "OPENACCESS_POSTGRESQL";

        private readonly string root;
        /// <summary>
        /// The variable's value before construction, possibly null; Dispose writes it back.
        /// </summary>
        private readonly string previous;
        /// <summary>
        /// Assigned only on the branch that starts a cluster, so Dispose stops only a cluster this
        /// instance started.
        /// </summary>
        private readonly string cluster;
        private readonly string server;
        private readonly string database;

        public NPowerDNA()
        {
            root = FindRoot();
            previous = Environment.GetEnvironmentVariable(Setting);
            server = previous;
            if (string.IsNullOrEmpty(server))
            {
                string output = Run("start");
                // The script's output is expected to contain NAME='value' lines; the regex
                // captures the text between the quotes.
                server = Regex.Match(output, "OPENACCESS_POSTGRESQL='([^']*)'").Groups[1].Value;
                cluster = Regex.Match(output, "POSTGRES_CLUSTER='([^']*)'").Groups[1].Value;
            }

            // "npowerdna_" plus the first 8 lowercase hex digits of a new GUID ("N" format has no
            // dashes), so each fixture gets its own database.
            database = "npowerdna_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Runs through the admin connection to the "postgres" database, because the new
            // database does not exist yet.
            Execute(Admin(), "CREATE DATABASE \"" + database + "\"");
            // With search path "dbo,public", unqualified names in the schema scripts resolve to
            // dbo first.
            ConnectionString = new NpgsqlConnectionStringBuilder(server) { Database = database, SearchPath = "dbo,public" }.ConnectionString;
            foreach (string schema in Directory.GetDirectories(root).Where(p => Regex.IsMatch(Path.GetFileName(p), "^[0-9]{3}_")).OrderBy(p => p, StringComparer.Ordinal)
                         .SelectMany(p => Directory.Exists(Path.Combine(p, "db")) ? Directory.GetFiles(Path.Combine(p, "db"), "*.sql").OrderBy(f => f, StringComparer.Ordinal) : Enumerable.Empty<string>()))
                Execute(ConnectionString, File.ReadAllText(schema));

            // Set only after the schema is loaded, so code that reads the variable sees a complete
            // database; the change applies to the whole test process.
            Environment.SetEnvironmentVariable(Setting, new NpgsqlConnectionStringBuilder(server) { Database = database }.ConnectionString);
        }

        /// <summary>Connection to the test database.</summary>
        public string ConnectionString { get; private set; }

        /// <summary>Runs SQL on the test database (test data).</summary>
        public void Execute(string sql)
        {
            Execute(ConnectionString, sql);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(Setting, previous);
            // Closes pooled connections to the test database so that they do not hold it open
            // during the DROP.
            NpgsqlConnection.ClearAllPools();
            try
            {
                // WITH (FORCE) ends any sessions still connected; the finally block stops the
                // cluster even if the drop throws.
                Execute(Admin(), "DROP DATABASE IF EXISTS \"" + database + "\" WITH (FORCE)");
            }
            finally
            {
                if (cluster != null)
                    Run("stop \"" + cluster + "\"");
            }
        }

        private string Admin()
        {
            // Pooling is off so that admin connections do not stay open in a pool.
            return new NpgsqlConnectionStringBuilder(server) { Database = "postgres", Pooling = false }.ConnectionString;
        }

        /// <summary>
        /// Opens a new connection for each call; one sql string may hold several statements.
        /// </summary>
        private static void Execute(string connectionString, string sql)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(connectionString))
            {
                connection.Open();
                using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
                    command.ExecuteNonQuery();
            }
        }

        private string Run(string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("bash", "\"" + Path.Combine(root, ".ci", "postgres") + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process process = Process.Start(start))
            {
                // Stderr is read asynchronously while stdout is read to the end, so neither pipe
                // fills up and stalls the script.
                System.Threading.Tasks.Task<string> error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // A nonzero exit throws with the script's stderr text.
                if (process.ExitCode != 0)
                    throw new InvalidOperationException(".ci/postgres " + arguments + " failed: " + error.Result);
                return output;
            }
        }

        private static string FindRoot()
        {
            // Walks up from the test binaries' folder to the first directory that contains
            // .ci/postgres.
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
                if (File.Exists(Path.Combine(dir.FullName, ".ci", "postgres")))
                    return dir.FullName;
            throw new InvalidOperationException("The repository root (with .ci/postgres) was not found.");
        }
    }
}

namespace PrilaRio.dnaFusion.Tests
{
    /// <summary>
    /// Binds the "NPowerDNA" collection name to one shared NPowerDNA, which is disposed after the
    /// collection's tests.
    /// </summary>
    [Xunit.CollectionDefinition("NPowerDNA")]
    public class NPowerDNACollection : Xunit.ICollectionFixture<NPowerDNA>
    {
    }
}
