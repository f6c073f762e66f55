/*
 * Defines the verb-style command line for the CommandLine parsing library: install, uninstall,
 * start, stop, restart, autoconfig and installcert, each bound to its own options object. The
 * constructor fills every verb property with a default instance so none is null before parsing.
 * GetUsage builds the top-level help from these attributes.
 */
using CommandLine;
using CommandLine.Text;

namespace PrilaRio.dnaFusion.Flex
{
    internal class CommandLineOptions {
        public CommandLineOptions() {
            InstallVerb = new InstallSubOptions();
            Uninstall = new UninstallSubOptions();
            // Start, Stop and Restart share the ControlSubOptions type but each gets its own
            // instance, so their parsed values stay separate.
            Start = new ControlSubOptions();
            Stop = new ControlSubOptions();
            Restart = new ControlSubOptions();
            AutoConfig = new AutoConfigOptions();
            InstallCertVerb = new InstallCertOptions();
        }

        [VerbOption("install", HelpText = "Install the service")]
        public InstallSubOptions InstallVerb { get; set; }

        [VerbOption("uninstall", HelpText = "Uninstall the service")]
        public UninstallSubOptions Uninstall { get; set; }

        [VerbOption("start", HelpText = "Start the service")]
        public ControlSubOptions Start { get; set; }

        [VerbOption("stop", HelpText = "Stop the service")]
        public ControlSubOptions Stop { get; set; }

        [VerbOption("restart", HelpText = "Restart the service")]
        public ControlSubOptions Restart { get; set; }

        [VerbOption("autoconfig", HelpText = "Auto configure the service")]
        public AutoConfigOptions AutoConfig { get; set; }

        [VerbOption("installcert", HelpText = "Install a certiciate into the trusted publisher store")]
        public InstallCertOptions InstallCertVerb { get; set; }

        [HelpOption]
        public string GetUsage() {
            return HelpText.AutoBuild(this);
        }
    }
}
