using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using FlexAPI;
using FlexServer;
using PrilaRio.dnaFusion.Flex.V1;
using TinyMessenger;
using Xunit;

namespace PrilaRio.dnaFusion.Silverlight.Tests
{
    /// <summary>
    /// The Flex API stand-in on a free port of 127.0.0.1 and the operator client's services registered as its App
    /// registers them; the UI thread is a queue that records what the client hands it (no WPF runs here).
    /// </summary>
    public sealed class OperatorClientFixture : IDisposable
    {
        public const string Operator = "admin";
        public const string Password = "secret";

        public OperatorClientFixture()
        {
            Store = new FlexStore();
            Store.Operators[Operator] = Password;
            Server = new FlexApiServer(Store);
            // Port 0 lets the server take a free port, which Server.Port gives afterwards.
            Server.Start(0);

            Config = new Config { FlexAPI = "http://127.0.0.1:" + Server.Port + "/" };
            Common.ServiceContainer.Register(Config);
            // The client's hand-offs to the UI thread go to the queue instead of a dispatcher.
            Common.ServiceContainer.Register<ISynchronizeInvoke>(UiThread);
            Common.ServiceContainer.Register(new TinyMessengerHub());
            Common.ServiceContainer.Register<CachedData>();
            // ACachedData is resolved through CachedData's registration.
            Common.ServiceContainer.Register<ACachedData>(Common.ServiceContainer.Resolve<CachedData>);
        }

        public FlexStore Store { get; private set; }

        public FlexApiServer Server { get; private set; }

        public Config Config { get; private set; }

        public UiThreadQueue UiThread { get; } = new UiThreadQueue();

        /// <summary>A new API key of the operator, logged on as LoginViewModel does, and registered.</summary>
        public APIKey LogOn()
        {
            var key = new APIKey { Operator = Operator };
            // The key is registered before validation, so client code that resolves an APIKey gets
            // this one.
            Common.ServiceContainer.Register(key);
            // If the log-on fails, the assertion shows the server's message.
            var result = new FlexV1_Operator { Url = Config.ServiceUrl }.Validate(key.ToString(), Operator, Password);
            Assert.True(result.Valid, result.Message);
            return key;
        }

        /// <summary>
        /// The client's code paths under test must not load WPF's UI assemblies (they do not run here; WindowsBase
        /// and System.Xaml are Mono's own and do).
        /// </summary>
        public static void AssertNoWpfLoaded()
        {
            // The check compares the simple names of the assemblies loaded in this domain.
            var wpf = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name)
                .Where(n => n == "PresentationFramework" || n == "PresentationCore").ToList();
            Assert.True(wpf.Count == 0, "WPF assemblies loaded: " + string.Join(", ", wpf));
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    /// <summary>Stands for the UI dispatcher: records the work the client queues to the UI thread.</summary>
    public sealed class UiThreadQueue : ISynchronizeInvoke
    {
        public readonly List<Delegate> Queued = new List<Delegate>();

        /// <summary>
        /// Always true, so the client always hands work to BeginInvoke or Invoke.
        /// </summary>
        public bool InvokeRequired { get { return true; } }

        public IAsyncResult BeginInvoke(Delegate method, object[] args)
        {
            // The client may queue work from several threads.
            lock (Queued)
                Queued.Add(method);
            // Queued delegates are recorded and never run, and no IAsyncResult is returned.
            return null;
        }

        public object EndInvoke(IAsyncResult result)
        {
            return null;
        }

        public object Invoke(Delegate method, object[] args)
        {
            // Invoke also only records; the delegate does not run and null is returned.
            BeginInvoke(method, args);
            return null;
        }
    }

    /// <summary>
    /// One fixture, with its server and registrations, serves all the classes of the collection.
    /// </summary>
    [CollectionDefinition("OperatorClient")]
    public class OperatorClientCollection : ICollectionFixture<OperatorClientFixture>
    {
    }
}
