using System.IO;
using System.Security.Cryptography.X509Certificates;
using CommandLine;
using Xunit;

namespace PrilaRio.dnaFusion.Flex.Companion.Tests
{
    public class CommandLineTests
    {
        /// <summary>
        /// Verbs are matched case-insensitively, so "StopTask" selects the same verb as "stoptask".
        /// Returns the chosen verb's options, or null when parsing fails, with the help text
        /// written to help.
        /// </summary>
        private static object Parse(StringWriter help, params string[] args)
        {
            object invoked = null;
            var parser = new Parser(p =>
            {
                p.CaseSensitive = false;
                p.MutuallyExclusive = false;
                p.HelpWriter = help;
                p.ParsingCulture = System.Globalization.CultureInfo.InvariantCulture;
            });
            // The callback records the selected verb's options. ParseArguments' result decides
            // whether they are returned.
            return parser.ParseArguments(args, new CommandLineOptions(), (verb, sub) => invoked = sub) ? invoked : null;
        }

        [Fact]
        public void Verbs_SelectTheirOptions_UnknownVerbShowsHelp()
        {
            Assert.IsType<CreateTaskSubOptions>(Parse(new StringWriter(), "createtask"));
            Assert.IsType<StopTaskSubOptions>(Parse(new StringWriter(), "StopTask"));
            var install = Assert.IsType<InstallCertOptions>(Parse(new StringWriter(), "installcert", "-c", "a.cer"));
            Assert.Equal("a.cer", install.Certificate);

            var help = new StringWriter();
            Assert.Null(Parse(help, "bogus"));
            Assert.Contains("installcert", help.ToString());
            Assert.Contains("Create auto start task", help.ToString());
        }

        [Fact]
        public void InstallCert_AddsTheCertificateFileToTrustedPublishers()
        {
            // The long form "--cert" fills Certificate just as "-c" does. Requires publisher.cer
            // in the working folder.
            var options = Assert.IsType<InstallCertOptions>(Parse(new StringWriter(), "installcert", "--cert", "publisher.cer"));
            var certificate = new X509Certificate2(options.Certificate);
            Certificates.Install(options.Certificate);
            // The StoreName-only constructor opens the current user's store.
            var store = new X509Store(StoreName.TrustedPublisher);
            store.Open(OpenFlags.ReadWrite);
            try
            {
                Assert.NotEmpty(store.Certificates.Find(X509FindType.FindByThumbprint, certificate.Thumbprint, false));
            }
            finally
            {
                // Removing the certificate in finally leaves the machine's store as it was, even
                // when the assertion fails.
                store.Remove(certificate);
                store.Close();
            }
        }
    }
}
