// Plain stand-in for Telerik Reporting (Telerik.Reporting.dll, not served by NuGet): the OpenAccess data source of a
// report, of which the Flex reporting module sets the connection string.
namespace Telerik.Reporting
{
    public class OpenAccessDataSource
    {
        public string ConnectionString { get; set; }
    }
}
