/*
 * Keeps the single ModuleHost of the process, and IsRunning is simply whether that host exists.
 * Start and Stop each return at once when already in the requested state. Start creates the host,
 * adds the xmlrpc message, loads modules if the folder exists, and starts on the first non-SSL
 * binding's port. It then fills Services with the host's services, followed by one
 * RodlServiceEntity per remote service name. Stop disposes the host and empties Services.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.Host;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using PrilaRio.dnaFusion.Flex.XmlRpc;
using RemObjects.SDK.Rodl;

namespace PrilaRio.dnaFusion.Flex
{
    /// <summary>
    /// The Flex server this program runs as a service: loads the modules of the Modules folder, starts them and
    /// serves them on the configured binding. The settings pages show its services.
    /// </summary>
    public class ServiceManager
    {
        private static readonly ServiceManager instance = new ServiceManager();

        private ModuleHost host;

        private ServiceManager()
        {
            Services = new ObservableCollection<object>();
            // The path uses the application's base directory, not the current directory; the
            // setter allows changing it before Start.
            ModuleFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modules");
        }

        public static ServiceManager Instance
        {
            get { return instance; }
        }

        public string Version
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public string ModuleFolder { get; set; }

        /// <summary>The modules (AService) and their RemObjects services (RodlServiceEntity).</summary>
        public ObservableCollection<object> Services { get; private set; }

        public bool IsRunning
        {
            get { return host != null; }
        }

        public void Start()
        {
            if (host != null)
                return;

            host = new ModuleHost();
            host.Messages["xmlrpc"] = new XmlRpcMessage();
            // A missing Modules folder is not an error; the host then starts with no modules
            // loaded.
            if (Directory.Exists(ModuleFolder))
                host.LoadModules(ModuleFolder);

            var binding = Configuration.GetWritable().Bindings.FirstOrDefault(p => !p.UseSSL);
            // Only bindings with UseSSL false count; when there is none, 0 is passed as the port.
            host.Start(binding != null ? binding.Port : 0);

            // Services is rebuilt on every start, so entries from an earlier run never stay.
            Services.Clear();
            foreach (var service in host.Services)
                Services.Add(service);
            foreach (var name in host.RemoteServices)
                Services.Add(new RodlServiceEntity { Name = name });
        }

        public void Stop()
        {
            if (host == null)
                return;
            host.Dispose();
            // Setting the field to null makes IsRunning false and lets a later Start build a new
            // host.
            host = null;
            Services.Clear();
        }
    }
}
