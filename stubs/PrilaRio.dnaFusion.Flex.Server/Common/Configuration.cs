// Plain stand-in for the dnaFusion Flex server framework (PrilaRio.dnaFusion.Flex.Common, server side): the server's
// configuration, of which the modules read the NPowerDNA database connection.
using System.Configuration;

namespace PrilaRio.dnaFusion.Flex.Common
{
    public class Configuration
    {
        private const string DefaultConnection = "Data Source=Localhost;Initial Catalog=NPowerDNA;Integrated Security=SSPI;";

        /// <summary>The database connection: connection string "NPowerDNAConnection" of the host's configuration, else the local NPowerDNA.</summary>
        public string ConnectionString { get; private set; }

        public static Configuration GetReadOnly()
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["NPowerDNAConnection"];
            return new Configuration { ConnectionString = setting != null ? setting.ConnectionString : DefaultConnection };
        }
    }
}
