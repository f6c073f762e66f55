/*
 * Sets up the WPF application. It logs unhandled dispatcher exceptions and marks argument errors
 * as handled, applies the Telerik Windows8 theme, and publishes a taskbar jump list. At startup it
 * moves keyboard focus to the first element of each window as that window loads. The jump list
 * tasks relaunch the executable with the verbs that CommandLineOptions parses.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Shell;
using SiAuto;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Flex {
    /// <summary>
    ///     Interaction logic for App.xaml
    /// </summary>
    public partial class App {
        public App() {
            DispatcherUnhandledException += App_DispatcherUnhandledException;
            StyleManager.ApplicationTheme = new Windows8Theme();
            ConfigureJumpLists();
        }

        protected override void OnStartup(StartupEventArgs e) {
            base.OnStartup(e);
            // A class handler on Window's Loaded event reaches every window created later, so no
            // window needs its own focus code.
            EventManager.RegisterClassHandler(typeof (Window), FrameworkElement.LoadedEvent,
                                              new RoutedEventHandler((s, _e) => {
                                                  var window = _e.Source as Window;
                                                  // Loaded routes through child elements too; only
                                                  // events whose source is the window itself go on.
                                                  if (window==null)
                                                      return;
                                                  // Loaded is raised on the window's own dispatcher
                                                  // thread, so this pause blocks that thread for 100
                                                  // ms and the Invoke below runs synchronously.
                                                  Thread.Sleep(100);
                                                  window.Dispatcher.Invoke((Action) (() => {
                                                      // Moves focus to the first element in tab order
                                                      // within the window.
                                                      window.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
                                                  }));
                                              }));
        }

        private void App_DispatcherUnhandledException(object sender,
                                                     System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e) {
            // Logs the exception and, when present, its direct inner exception under the title
            // InnerException.
            SiAuto.Main.LogException(e.Exception);
            if (e.Exception.InnerException != null) {
                SiAuto.Main.LogException("InnerException", e.Exception.InnerException);
            }

            // Only ArgumentException and its subclasses are marked handled, which keeps the
            // application running; any other exception goes on to WPF's default handling, which
            // ends the process.
            if (e.Exception is ArgumentException) {
                e.Handled = true;
            }
        }

        private void ConfigureJumpLists() {
            // Every task relaunches this same executable and takes its icon from it; only the
            // title, text, category and arguments differ.
            string exeLocation = Assembly.GetExecutingAssembly().Location;
            var jumpList = new JumpList();
            jumpList.JumpItems.Add(new JumpTask {
                ApplicationPath = exeLocation,
                IconResourcePath = exeLocation,
                Title = "Start",
                Description = "Start the Flex API service.",
                CustomCategory = "Service Control",
                Arguments = "start",
            });
            jumpList.JumpItems.Add(new JumpTask {
                ApplicationPath = exeLocation,
                IconResourcePath = exeLocation,
                Title = "Stop",
                Description = "Stop the Flex API service.",
                CustomCategory = "Service Control",
                Arguments = "stop",
            });
            jumpList.JumpItems.Add(new JumpTask {
                ApplicationPath = exeLocation,
                IconResourcePath = exeLocation,
                Title = "Restart",
                Description = "Restart the Flex API service.",
                CustomCategory = "Service Control",
                Arguments = "restart",
            });
            jumpList.JumpItems.Add(new JumpTask {
                ApplicationPath = exeLocation,
                IconResourcePath = exeLocation,
                Title = "Install",
                Description = "Install the Flex API service.",
                CustomCategory = "Configure",
                Arguments = "install",
            });
            jumpList.JumpItems.Add(new JumpTask {
                ApplicationPath = exeLocation,
                IconResourcePath = exeLocation,
                Title = "Uninstall",
                Description = "Uninstall the Flex API service.",
                CustomCategory = "Configure",
                Arguments = "uninstall",
            });
            jumpList.JumpItems.Add(new JumpTask {
                ApplicationPath = exeLocation,
                IconResourcePath = exeLocation,
                Title = "Auto Configure",
                Description = "Force the service to run the auto configure procedure. This will overwrite any configured bindings.",
                CustomCategory = "Configure",
                Arguments = "autoconfig -f",
            });
            // Application.Current is already this App instance here, because the base Application
            // constructor has run before this constructor body.
            JumpList.SetJumpList(Application.Current, jumpList);
        }
    }
}
