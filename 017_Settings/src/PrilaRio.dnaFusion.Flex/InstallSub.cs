/*
 * Holds the install and uninstall verb options and turns them into an array of installer switches
 * through IManagedInstaller.Parameters. Install emits only the switches whose options are set.
 * Uninstall always emits /u and adds /unattended when asked. Either one appends this assembly's
 * path when includeAssembly is true.
 */
using System.Collections.Generic;
using System.Reflection;
using CommandLine;
using CommandLine.Text;
using SiAuto;

namespace PrilaRio.dnaFusion.Flex {
    internal class InstallSubOptions : IManagedInstaller {
        #region IManagedInstaller Members

        [Option('u', "Username", HelpText = "Sets the user account to run the service under. You must also specify the /password= option.")]
        public string User { get; set; }

        [Option('p', "Password", HelpText = "Sets the password for the account to run the service under.")]
        public string Password { get; set; }

        [Option('n', "unattended", HelpText = "Unattended install. Will not prompt for username or password.")]
        public bool Unattended { get; set; }

        [Option('c', "logtoconsole", HelpText = "If false, suppresses output to the console.")]
        public bool LogToConsole { get; set; }

        [Option('l', "logfile", HelpText = "File to write progress to. If empty, do not write log.")]
        public string LogFile { get; set; }

        [Option('d', "installstatedir",
            HelpText = "Directory in which the .InstallState file will be stored. Default is the directory of the assembly."
            )]
        public string InstallStateDir { get; set; }

        [Option('s', "showcallstack",
            HelpText = "If an exception occurs at any point during installation, the call stack will be printed to the log."
            )]
        public bool ShowCallStack { get; set; }

        public string[] Parameters(bool includeAssembly) {
            var parms = new List<string>();

            if (Unattended)
                parms.Add("/unattended");

            if (LogToConsole)
                parms.Add("/LogToConsole=true");

            if (ShowCallStack)
                parms.Add("/ShowCallStack");

            // Strips surrounding quotes the user typed, so the value ends up in exactly one pair:
            // a logfile given as "a.log" becomes /LogFile="a.log".
            if (!string.IsNullOrEmpty(LogFile))
                parms.Add(string.Format("/LogFile=\"{0}\"", LogFile.TrimStart('"').TrimEnd('"')));

            if (!string.IsNullOrEmpty(InstallStateDir))
                parms.Add(string.Format("/InstallStateDir=\"{0}\"", InstallStateDir.TrimStart('"').TrimEnd('"')));

            // Both values must be non-empty; with only one of them, no account switches are sent.
            // This also sets the static Service1.UseUserAccount, which stays set for the rest of
            // the process.
            if (!string.IsNullOrEmpty(User) && !string.IsNullOrEmpty(Password))
            {
                Service1.UseUserAccount = true;
                parms.Add("/username=" + User);
                parms.Add("/password=" + Password);
            }

            // Appended last, so the assembly path follows all switches.
            if (includeAssembly)
                parms.Add(Assembly.GetExecutingAssembly().Location);
            return parms.ToArray();
        }

        [HelpVerbOption]
        public string GetUsage(string verb) {
            return HelpText.AutoBuild(this, verb);
        }

        #endregion
    }

    internal class UninstallSubOptions : IManagedInstaller
    {
        #region IManagedInstaller Members

        [Option("unattended", HelpText = "")]
        public bool Unattended { get; set; }
        
        public string[] Parameters(bool includeAssembly) {
            // /u is always the first element, ahead of any other switch.
            var parms = new List<string>{"/u"};
            if (Unattended)
                parms.Add("/unattended");
            if (includeAssembly)
                parms.Add(Assembly.GetExecutingAssembly().Location);
            return parms.ToArray();
        }

        [HelpVerbOption]
        public string GetUsage(string verb) {
            return HelpText.AutoBuild(this, verb);
        }

        #endregion
    }
}
