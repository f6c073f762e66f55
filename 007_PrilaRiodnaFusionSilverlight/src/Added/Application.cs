// Silverlight's Application, for the operator client's App (007): WPF's Application plus the Silverlight members
// the App class uses that cannot be extension members (the UnhandledException event, raised from the WPF
// dispatcher's unhandled exceptions; MainWindow, which App reads before its root element is shown). App.xaml's
// root element names it. Declared in the client's namespace, so App's "Application" binds to it without an edit.
using System;
using System.Windows;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class Application : System.Windows.Application
    {
        public Application()
        {
            Activated += (s, e) => mainWindow = ((System.Windows.Application)this).MainWindow ?? mainWindow;
            DispatcherUnhandledException += (s, e) =>
            {
                var handler = UnhandledException;
                if (handler == null)
                    return;
                var args = new ApplicationUnhandledExceptionEventArgs(e.Exception, e.Handled);
                handler(this, args);
                e.Handled = args.Handled;
            };
        }

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        /// <summary>The application's window (Silverlight's out-of-browser window always exists): created on first use,
        /// RootVisual shows its root element in it; still readable at Exit, after WPF has let go of it.</summary>
        public new Window MainWindow
        {
            get
            {
                if (base.MainWindow != null)
                    mainWindow = base.MainWindow;
                return mainWindow ?? (mainWindow = base.MainWindow = new Window());
            }
        }

        private Window mainWindow;
    }
}
