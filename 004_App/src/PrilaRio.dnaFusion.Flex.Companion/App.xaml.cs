/*
 * Starts the tray application: logging is set up first, then command-line verbs are handled. Only
 * when no verb ends the process does it start the network server, fetch the tray icon resource and
 * create the station heartbeat. SetupSi and SetupSiTrace send both SmartInspect logging and
 * System.Diagnostics.Trace output to one log, so failures in argument handling or server startup
 * are recorded. OnExit releases the heartbeat, server and icon and closes the process scope opened
 * in OnStartup. ShowMainWindow lets any thread ask the tray icon's view model to show the main
 * window.
 */
using CommandLine;
using Gurock.SmartInspect;
using Gurock.SmartInspect.DebugTrace;
using PrilaRio.dnaFusion.Flex.Companion.Models;
using RemObjects.SDK.Server;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;

namespace PrilaRio.dnaFusion.Flex.Companion
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Created and started in StartServer; stopped in OnExit.
        /// </summary>
        private INetworkServer _server;
        private StationHeartbeat _heartbeat;
        /// <summary>
        /// Held in a static field so the timer stays referenced for the life of the process.
        /// </summary>
        private static ConfigurationTimer _siConfigTimer;

        public Hardcodet.Wpf.TaskbarNotification.TaskbarIcon NotifyIcon { get; private set; }

        protected override void OnStartup(StartupEventArgs e)
        {
            SetupSi();
            SetupSiTrace();

            // Paired with LeaveProcess in OnExit; it runs after logging setup so the process scope
            // goes to the configured connections.
            SiAuto.Main.EnterProcess("Flex.Companion");

            // Recognized verbs end the process inside CheckCommandLineParams through
            // Environment.Exit, so for them the server and tray icon are never started. With no
            // arguments, a parse failure or an unhandled verb it returns false and startup
            // continues.
            if (CheckCommandLineParams(e.Args))
            {
                return;
            }

            base.OnStartup(e);

            StartServer();

            // Looks up the tray icon declared as a resource with the key NotifyIcon; FindResource
            // throws if that key is not found.
            NotifyIcon = (Hardcodet.Wpf.TaskbarNotification.TaskbarIcon)FindResource("NotifyIcon");

            _heartbeat = new StationHeartbeat();
        }

        private void StartServer()
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "StartServer");

            // Any failure while creating, configuring or starting the server is logged and
            // swallowed, so the application keeps running; _server stays assigned if the
            // constructor succeeded.
            try
            {
                _server = new NetworkServer();

                _server.LoadDefaultConfiguration();

                _server.Start();
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "StartServer");
            }
        }

        public void ShowMainWindow()
        {
            // The work is wrapped so it can either run at once or be queued to the UI thread. It
            // does nothing when the icon, its DataContext or a NotifyIconViewModel is missing.
            var handler = new Action(() =>
            {
                if (NotifyIcon == null || NotifyIcon.DataContext == null)
                {
                    return;
                }

                var viewModel = NotifyIcon.DataContext as NotifyIconViewModel;

                if (viewModel == null)
                {
                    return;
                }

                viewModel.ShowMainWindow();
            });

            // CheckAccess is true on the UI thread, where the handler runs synchronously; from
            // other threads BeginInvoke queues it and returns without waiting.
            if (Application.Current.Dispatcher.CheckAccess())
            {
                handler();
            }
            else
            {
                Application.Current.Dispatcher.BeginInvoke(handler);
            }
        }

        /// <summary>
        /// Releases the heartbeat, stops the server and disposes the tray icon before closing the
        /// process log scope and running the base handler.
        /// </summary>
        protected override void OnExit(ExitEventArgs e)
        {
            _heartbeat.Dispose();

            _server.Stop();

            // Disposing the taskbar icon removes it from the notification area.
            NotifyIcon.Dispose();

            SiAuto.Main.LeaveProcess("Flex.Companion");

            base.OnExit(e);
        }

        /// <summary>
        /// Uses a SmartInspect.sic file under the common Documents folder when one exists.
        /// Otherwise it logs at Debug level to an appending file in a Log Files subfolder.
        /// </summary>
        private static void SetupSi()
        {
            string configPath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments),
                "PrilaRio, Inc\\Flex.Companion");

            if (!Directory.Exists(configPath))
            {
                Directory.CreateDirectory(configPath);
            }

            string siConfigFile = Path.Combine(configPath, "SmartInspect.sic");

            if (File.Exists(siConfigFile))
            {
                SiAuto.Si.LoadConnections(siConfigFile);
            }
            else
            {
                string logPath = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments),
                    "PrilaRio, Inc\\Flex.Companion\\Log Files");

                if (!Directory.Exists(logPath))
                {
                    Directory.CreateDirectory(logPath);
                }

                var logFilePath = Path.Combine(logPath, "Flex.Companion.sil");

                SiAuto.Si.AppName = "Flex.Companion";
                // Synchronous file protocol in append mode: each entry is written before the
                // logging call returns, and logs from earlier runs are kept.
                SiAuto.Si.Connections = string.Format("file(append=\"true\", filename=\"{0}\", async.enabled=false)",
                                               logFilePath);
                SiAuto.Si.Level = Level.Debug;
                SiAuto.Si.Enabled = true;
            }

            // Created whether or not the .sic file exists yet. It checks the file every 60000 ms
            // (one minute) and applies it when it changes, so logging can be reconfigured without
            // a restart.
            _siConfigTimer = new ConfigurationTimer(SiAuto.Si, siConfigFile, 60000);
        }

        private static void SetupSiTrace()
        {
            // Guards against adding a second listener, which would log every Trace message twice.
            if (Trace.Listeners.OfType<SmartInspectTraceListener>().Any())
            {
                return;
            }

            Trace.Listeners.Add(new SmartInspectTraceListener(SiAuto.Main));
        }

        /// <summary>
        /// Each recognized verb does its task and calls Environment.Exit with 0, or with 1 after
        /// logging an exception. Control comes back here, returning false, only when there are no
        /// arguments, parsing fails or no handled verb was chosen.
        /// </summary>
        private static bool CheckCommandLineParams(string[] args)
        {
            SiAuto.Main.LogEnumerable(Level.Debug, "args", args);

            if (args == null || args.Length == 0)
            {
                return false;
            }

            var options = new CommandLineOptions();
            var invokedVerb = string.Empty;
            object invokedVerbInstance = null;

            // Verbs and options are case-insensitive and help and errors go to standard error. The
            // invariant culture keeps parsed values independent of the machine's locale.
            var parser = new Parser(
                p =>
                    {
                        p.CaseSensitive = false;
                        p.MutuallyExclusive = false;
                        p.HelpWriter = Console.Error;
                        p.ParsingCulture = System.Globalization.CultureInfo.InvariantCulture;
                    });

            if (!parser.ParseArguments(
                args, options, (verb, subOptions) =>
                                   {
                                       // Records the chosen verb and its sub-options object; only
                                       // the object's type is checked below.
                                       invokedVerb = verb.ToLower();
                                       invokedVerbInstance = subOptions;
                                   }))
            {
                return false;
            }

            try
            {
                if (invokedVerbInstance is CreateTaskSubOptions)
                {
                    TaskScheduler.Create();
                    Environment.Exit(0);
                }
                else if (invokedVerbInstance is DeleteTaskSubOptions)
                {
                    TaskScheduler.Delete();
                    Environment.Exit(0);
                }
                else if (invokedVerbInstance is RunTaskSubOptions)
                {
                    TaskScheduler.Run();
                    Environment.Exit(0);
                }
                else if (invokedVerbInstance is StopTaskSubOptions)
                {
                    TaskScheduler.Stop();
                    Environment.Exit(0);
                }
                else if (invokedVerbInstance is InstallCertOptions)
                {
                    var installCertOptions = (InstallCertOptions)invokedVerbInstance;
                    // Passes the certificate option value exactly as given on the command line.
                    Certificates.Install(installCertOptions.Certificate);
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                Environment.Exit(1);
            }

            return false;
        }
    }
}
