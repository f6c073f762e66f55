/*
 * Gives report data sources a one-call way to take their connection string from shared read-only
 * configuration, tagged with an application name.
 */
namespace Telerik.Reporting
{
    public static class OpenAccessDataSourceExtension
    {
        public static void LoadConnectionString(this OpenAccessDataSource self)
        {
            string value = PrilaRio.dnaFusion.Flex.Common.Configuration.GetReadOnly().ConnectionString;
            // The configured value is used as is with the key appended, e.g. "X" becomes
            // "X;Application Name=FlexV1_Reporting".
            self.ConnectionString = string.Format("{0};Application Name={1}", value, "FlexV1_Reporting");
        }
    }
}
