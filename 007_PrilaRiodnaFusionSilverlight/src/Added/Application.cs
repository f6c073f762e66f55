// Silverlight's Application, for the operator client's App (007): WPF's Application plus the Silverlight members
// the App class uses that cannot be extension members (the UnhandledException event, raised from the WPF
// dispatcher's unhandled exceptions; InitializeComponent when App.xaml is not compiled with it). Declared in the
// client's namespace, so App's "Application" binds to it without an edit.
using System;
using System.Windows;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class Application : System.Windows.Application
    {
        public Application()
        {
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

        public void InitializeComponent()
        {
        }
    }
}
