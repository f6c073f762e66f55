using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.ServiceProcess;
using CommandLine;

namespace PrilaRio.dnaFusion.Flex
{
    /// <summary>
    /// The entry point: with a verb (install, uninstall, start, stop, restart, installcert, autoconfig; also from the
    /// App's jump list) it runs the verb and ends; run by the service control manager (no arguments) it runs the Flex
    /// server (Service1); else it shows the settings (App, Window1).
    /// </summary>
    internal static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args != null && args.Length > 0)
            {
                return RunVerb(args, new ServiceControl(), Console.Error);
            }

            if (!Environment.UserInteractive)
            {
                ServiceBase.Run(new Service1());
                return 0;
            }

            return RunSettings();
        }

        /// <summary>
        /// Shows the settings (App starts Window1). Apart from Main, so that the verbs run where WPF is absent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int RunSettings()
        {
            var app = new App();
            app.InitializeComponent();
            return app.Run();
        }

        /// <summary>
        /// Parses the verb and its options and runs the verb; an unknown verb or a bad option writes the help. Returns
        /// the exit code.
        /// </summary>
        internal static int RunVerb(string[] args, ServiceControl control, TextWriter helpWriter)
        {
            var options = new CommandLineOptions();
            object invokedVerbInstance = null;

            var parser = new Parser(
                p =>
                    {
                        p.CaseSensitive = false;
                        p.MutuallyExclusive = false;
                        p.HelpWriter = helpWriter;
                        p.ParsingCulture = System.Globalization.CultureInfo.InvariantCulture;
                    });

            if (!parser.ParseArguments(args, options, (verb, subOptions) => invokedVerbInstance = subOptions) || invokedVerbInstance == null)
            {
                return 1;
            }

            try
            {
                if (invokedVerbInstance is IManagedInstaller)
                {
                    control.Install(((IManagedInstaller)invokedVerbInstance).Parameters(true));
                }
                else if (invokedVerbInstance == options.Start)
                {
                    control.Start(options.Start.Name, options.Start.Timeout);
                }
                else if (invokedVerbInstance == options.Stop)
                {
                    control.Stop(options.Stop.Name, options.Stop.Timeout);
                }
                else if (invokedVerbInstance == options.Restart)
                {
                    control.Stop(options.Restart.Name, options.Restart.Timeout);
                    control.Start(options.Restart.Name, options.Restart.Timeout);
                }
                else if (invokedVerbInstance is InstallCertOptions)
                {
                    control.InstallCertificate(((InstallCertOptions)invokedVerbInstance).Certificate);
                }
                else if (invokedVerbInstance is AutoConfigOptions)
                {
                    control.AutoConfigure(((AutoConfigOptions)invokedVerbInstance).Force);
                }
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                return 1;
            }

            return 0;
        }
    }
}
