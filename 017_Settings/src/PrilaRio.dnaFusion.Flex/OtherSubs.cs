/*
 * Defines the options for the start, stop and restart verbs and for autoconfig and installcert.
 * The control verbs default to the service name PrilaRio.dnaFusion.Flex and a 5000 ms timeout.
 * These constructor values remain unless -n or -t is given.
 */
using CommandLine;
using CommandLine.Text;
using SiAuto;

namespace PrilaRio.dnaFusion.Flex
{
    internal class ControlSubOptions
    {
        public ControlSubOptions()
        {
            Name = "PrilaRio.dnaFusion.Flex";
            Timeout = 5000;
        }

        [Option('n', "name", HelpText = "Name of the service to control")]
        public string Name { get; set; }

        [Option('t', "timeout", HelpText = "Length of time in milliseconds to wait")]
        public int Timeout { get; set; }

        [HelpVerbOption]
        public string GetUsage(string verb)
        {
            return HelpText.AutoBuild(this, verb);
        }
    }

    internal class AutoConfigOptions
    {
        public AutoConfigOptions()
        {
            Force = true;
        }

        [Option('f', "force", HelpText = "Force", DefaultValue = false)]
        public bool Force { get; set; }
    }

    /// <summary>
    /// Options for the installcert verb: the path of the certificate file to install.
    /// </summary>
    internal class InstallCertOptions {
        [Option('c', "cert", HelpText = "Certificate filename")]
        public string Certificate {get;set;}
        
        [HelpVerbOption]
        public string GetUsage(string verb) {
            return HelpText.AutoBuild(this, verb);
        }
    }
}
