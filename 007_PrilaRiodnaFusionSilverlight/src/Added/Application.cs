// Silverlight's Application, for the operator client's App (007): WPF's Application plus the Silverlight members
// the App class uses that cannot be extension members (the UnhandledException event, raised, as Silverlight does,
// for the exceptions of any thread; MainWindow, which App reads before its root element is shown). App.xaml's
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
            // An async void method that continues on a thread-pool thread, which has no synchronization context (e.g.
            // LoginViewModel's cache load, started in an XML-RPC callback), throws its exception on the thread pool,
            // where the dispatcher never sees it. The AppDomain's event raises UnhandledException for those (the
            // dispatcher's thread is left out: DispatcherUnhandledException has raised them); it cannot mark them
            // handled, so app.config's legacyUnhandledExceptionPolicy keeps the process up after them.
            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                var handler = UnhandledException;
                if (handler == null || Dispatcher.CheckAccess())
                    return;
                handler(this, new ApplicationUnhandledExceptionEventArgs((Exception)e.ExceptionObject, false));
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
