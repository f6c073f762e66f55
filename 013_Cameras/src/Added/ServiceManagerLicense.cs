// Stand-in for the Flex server's ServiceManager.License (the server's dnaFusion licence; the Flex server is not in the
// repository): the licence the machine's licence provider validated, which the licence server stand-in always
// refuses, so the server holds a licence without features and every feature check falls through.
using PrilaRio.SoftwareProtection;

namespace PrilaRio.dnaFusion.Flex.Common
{
    internal static class ServiceManagerLicense
    {
        private static License license;

        extension(ServiceManager manager)
        {
            public License License
            {
                get { return license ?? (license = Validate()); }
            }
        }

        private static License Validate()
        {
            var provider = new NRegsrvLicenseProvider();
            provider.Validate();
            return provider.Valid && provider.License != null ? provider.License : new License();
        }
    }
}
