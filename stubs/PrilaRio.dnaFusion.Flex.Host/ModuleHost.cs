// Plain stand-in for the dnaFusion Flex server's module host: loads the module assemblies of a folder, starts the
// AService each module marks with [Service(...)], and serves on 127.0.0.1 (HttpSysServerChannel) the custom
// dispatchers the modules register and their RemObjects services (POSTed messages, through the RemObjects
// replacement's MessageDispatcher and the modules' generated invokers).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using Gurock.SmartInspect;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace PrilaRio.dnaFusion.Flex.Host
{
    public class ModuleHost : IDisposable
    {
        private readonly List<AService> services = new List<AService>();
        private readonly List<string> remoteServices = new List<string>();

        public ModuleHost()
        {
            Channel = new HttpSysServerChannel { MessageHandler = ProcessMessage };
        }

        public HttpSysServerChannel Channel { get; private set; }

        /// <summary>Loads the modules of the folder named by the program's setting "Modules" (else Modules beside
        /// the program) and serves them on the port of the setting "ModulePort" (else 8096). The API keys of the
        /// setting "ApiClients" (comma separated) are the server's registered API clients.</summary>
        public static ModuleHost StartFromConfiguration()
        {
            foreach (var apiKey in (ConfigurationManager.AppSettings["ApiClients"] ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Singleton<ServiceManager>.Instance.Add(new ApiClient(apiKey.Trim()));
            }
            var folder = ConfigurationManager.AppSettings["Modules"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modules");
            var host = new ModuleHost();
            if (Directory.Exists(folder))
            {
                host.LoadModules(folder);
            }
            host.Start(int.Parse(ConfigurationManager.AppSettings["ModulePort"] ?? "8096"));
            Console.WriteLine("Flex server modules ({0}) listening on {1}", string.Join(", ", host.services.Select(s => s.Name)), host.Channel.BaseUrl);
            return host;
        }

        /// <summary>The modules' services (AService), started or not.</summary>
        public AService[] Services
        {
            get { return services.ToArray(); }
        }

        /// <summary>The names of the RemObjects services the modules hold.</summary>
        public string[] RemoteServices
        {
            get { return remoteServices.ToArray(); }
        }

        /// <summary>Loads every assembly of the folder and keeps those holding a module.</summary>
        public void LoadModules(string folder)
        {
            foreach (var file in Directory.GetFiles(folder, "*.dll"))
            {
                Assembly assembly;
                try
                {
                    assembly = Assembly.LoadFrom(file);
                }
                catch (Exception ex)
                {
                    SiAuto.Main.LogException("Not a module: " + file, ex);
                    continue;
                }
                LoadModule(assembly);
            }
        }

        public void LoadModule(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }

            var found = false;
            foreach (var type in types)
            {
                if (!type.IsAbstract && typeof(AService).IsAssignableFrom(type) && Attribute.IsDefined(type, typeof(Common.ServiceAttribute)))
                {
                    services.Add((AService)Activator.CreateInstance(type));
                    found = true;
                }
                var remote = (RemObjects.SDK.Server.ServiceAttribute)Attribute.GetCustomAttribute(type, typeof(RemObjects.SDK.Server.ServiceAttribute), false);
                if (remote != null && !type.IsAbstract)
                {
                    MessageDispatcher.RegisterService(type);
                    remoteServices.Add(remote.Name ?? type.Name);
                    found = true;
                }
            }
            if (found && !TypeManager.TypeAssemblies.Contains(assembly))
            {
                TypeManager.TypeAssemblies.Add(assembly);
            }
        }

        /// <summary>Starts the enabled modules and opens the channel on the port (0: a free one).</summary>
        public void Start(int port)
        {
            foreach (var service in services.Where(s => s.IsEnabled && !s.IsStarted))
            {
                SiAuto.Main.LogMessage("Starting {0} ({1})", service.Name, service.Author);
                service.Start();
            }
            Channel.Port = port;
            Channel.Open();
        }

        public void Stop()
        {
            Channel.Close();
            foreach (var service in services.Where(s => s.IsStarted))
            {
                service.Stop();
            }
            Singleton<CustomDispatchers>.Instance.Clear();
        }

        public void Dispose()
        {
            Stop();
        }

        private static bool ProcessMessage(HttpSysServerChannelInfo info)
        {
            var context = info.Context;
            if (context.Request.HttpMethod != "POST")
            {
                return false;
            }
            using (var request = new MemoryStream())
            using (var response = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(request);
                request.Position = 0;
                MessageDispatcher.ProcessMessage(new BinMessage(), request, response, new ServerChannelInfo(info.ClientAddress));
                context.Response.StatusCode = (int)HttpStatusCode.OK;
                context.Response.ContentType = "application/octet-stream";
                context.Response.ContentLength64 = response.Length;
                response.Position = 0;
                response.CopyTo(context.Response.OutputStream);
            }
            return true;
        }
    }

    /// <summary>An API client registered with the server (Client API settings).</summary>
    public class ApiClient : IClientBase
    {
        public ApiClient(string apiKey)
        {
            ApiKey = apiKey;
            ProfileName = "Admin";
            ClientType = ClientType.Desktop;
            DevicePlatform = DevicePlatform.Windows;
        }

        public string ApiKey { get; private set; }
        public string ProfileName { get; private set; }
        public ClientType ClientType { get; private set; }
        public DevicePlatform DevicePlatform { get; private set; }
    }
}
