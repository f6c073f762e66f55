using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Gurock.SmartInspect;
using PrilaRio.dnaFusion.Flex.Companion.UserControls;
using PrilaRio.dnaFusion.Flex.Companion.Windows;

namespace PrilaRio.dnaFusion.Flex.Companion.Models
{
    /// <summary>
    /// The tray icon's view model: opens the settings window (one at a time) and ends the program.
    /// </summary>
    public class NotifyIconViewModel
    {
        public MainWindow MainWindow { get; set; }

        /// <summary>
        /// Each read builds a new Command. CanExecute is always true, so the command is never
        /// disabled.
        /// </summary>
        public ICommand ShowWindowCommand
        {
            get { return new Command(ShowMainWindow); }
        }

        public ICommand ExitApplicationCommand
        {
            get { return new Command(() => Application.Current.Shutdown()); }
        }

        public void ShowMainWindow()
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "ShowMainWindow");
            try
            {
                // The window and its tabs are built only once. Later calls reuse the same window,
                // so the tabs are never added twice.
                if (MainWindow == null)
                {
                    MainWindow = new MainWindow();
                    // Relies on MainWindow's constructor having set a MainWindowModel as
                    // DataContext; any other type makes this cast throw.
                    var model = (MainWindowModel)MainWindow.DataContext;
                    MainWindow.TabControl.Items.Add(new TabItem { Header = "Badging", Content = new BadgingSettings { DataContext = model.Badging } });
                    MainWindow.TabControl.Items.Add(new TabItem { Header = "Bioscrypt", Content = new BioscryptSettings { DataContext = model.Bioscrypt } });
                    MainWindow.TabControl.Items.Add(new TabItem { Header = "HandKey II", Content = new HandKey2Settings { DataContext = model.HandKey2 } });
                    MainWindow.Show();
                }
                // Restores a minimized window first so that activating it actually shows it.
                if (MainWindow.WindowState == WindowState.Minimized)
                {
                    MainWindow.WindowState = WindowState.Normal;
                }
                MainWindow.Activate();
                MainWindow.BringIntoView();
            }
            finally
            {
                // In finally so each EnterMethod is paired with a LeaveMethod even when building
                // the window throws.
                SiAuto.Main.LeaveMethod(Level.Debug, this, "ShowMainWindow");
            }
        }

        private class Command : ICommand
        {
            private readonly Action _execute;

            public Command(Action execute)
            {
                _execute = execute;
            }

            /// <summary>
            /// Handlers are discarded, because CanExecute never changes and there is nothing to
            /// raise.
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add { }
                remove { }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                _execute();
            }
        }
    }
}
