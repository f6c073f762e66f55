// Stand-in for Silverlight's application host members (used by the operator client, 007): plain stand-in.
// Deployment.Current (its Dispatcher is the WPF application's), Application.Host (the address the application
// was started from and its start parameters), Application.IsRunningOutOfBrowser (always: it is a desktop
// program here), ApplicationUnhandledExceptionEventArgs, and Dispatcher.BeginInvoke with a lambda.
using System.Collections.Generic;
using System.Windows.Threading;

namespace System.Windows
{
    public sealed class Deployment
    {
        private static readonly Deployment current = new Deployment();

        public static Deployment Current
        {
            get { return current; }
        }

        public Dispatcher Dispatcher
        {
            get { return Application.Current != null ? Application.Current.Dispatcher : Dispatcher.CurrentDispatcher; }
        }
    }

    public class SilverlightHost
    {
        private readonly Dictionary<string, string> initParams = new Dictionary<string, string>();

        /// <summary>The address the application was loaded from (environment variable SILVERLIGHT_HOST_SOURCE, else the Flex server on 127.0.0.1).</summary>
        public Uri Source
        {
            get { return new Uri(Environment.GetEnvironmentVariable("SILVERLIGHT_HOST_SOURCE") ?? "http://127.0.0.1:8095/ClientBin/PrilaRio.dnaFusion.Silverlight.xap"); }
        }

        public IDictionary<string, string> InitParams
        {
            get { return initParams; }
        }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception exception, bool handled)
        {
            ExceptionObject = exception;
            Handled = handled;
        }

        public Exception ExceptionObject { get; set; }
        public bool Handled { get; set; }
    }

    public static class SilverlightHostExtensions
    {
        private static readonly SilverlightHost host = new SilverlightHost();

        extension(Application application)
        {
            public SilverlightHost Host
            {
                get { return host; }
            }

            public bool IsRunningOutOfBrowser
            {
                get { return true; }
            }
        }

        /// <summary>Silverlight's Dispatcher.BeginInvoke(Action).</summary>
        public static DispatcherOperation BeginInvoke(this Dispatcher dispatcher, Action action)
        {
            return dispatcher.BeginInvoke((Delegate)action);
        }
    }
}
