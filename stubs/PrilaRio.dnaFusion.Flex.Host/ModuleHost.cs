// Plain stand-in for the dnaFusion Flex server's module host: loads the module assemblies of a folder, starts the
// AService each module marks with [Service(...)], and serves on 127.0.0.1 (HttpSysServerChannel) the custom
// dispatchers the modules register and their RemObjects services (messages POSTed to a message path: /bin, and those
// the program adds, through the RemObjects replacement's MessageDispatcher and the modules' generated invokers).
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
            Messages = new Dictionary<string, IMessage>(StringComparer.OrdinalIgnoreCase) { { "bin", new BinMessage() } };
            Channel = new HttpSysServerChannel { MessageHandler = info => ProcessMessage(info, info.Context.Request.InputStream) };
        }

        public HttpSysServerChannel Channel { get; private set; }

        /// <summary>The message kind of each path the RemObjects services answer at (bin: BinMessage).</summary>
        public Dictionary<string, IMessage> Messages { get; private set; }

        /// <summary>Loads the modules of the folder named by the program's setting "Modules" (else Modules beside
        /// the program). The API keys of the setting "ApiClients" (comma separated) are the server's registered API
        /// clients.</summary>
        public void LoadFromConfiguration()
        {
            foreach (var apiKey in (ConfigurationManager.AppSettings["ApiClients"] ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Singleton<ServiceManager>.Instance.Add(new ApiClient(apiKey.Trim()));
            }
            var folder = ConfigurationManager.AppSettings["Modules"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modules");
            if (Directory.Exists(folder))
            {
                LoadModules(folder);
            }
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

        /// <summary>The methods of those services (Service.Method), as their invokers offer them.</summary>
        public string[] RemoteMethods
        {
            get
            {
                return remoteServices.SelectMany(name => MessageDispatcher.FindService(name).InvokerClass.GetMethods(BindingFlags.Public | BindingFlags.Static)
                    .Where(m => m.Name.StartsWith("Invoke_")).Select(m => name + "." + m.Name.Substring("Invoke_".Length))).ToArray();
            }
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
                try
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
                catch (TypeLoadException ex)
                {
                    // a module's folder holds its whole build output: a library whose types need what this host
                    // lacks (e.g. WPF) holds no module
                    SiAuto.Main.LogException("Not a module type: " + type.FullName, ex);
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

        /// <summary>Answers a message POSTed to a message path through the modules' services; false for another request.</summary>
        public bool ProcessMessage(HttpSysServerChannelInfo info, Stream body)
        {
            var context = info.Context;
            IMessage message;
            if (context.Request.HttpMethod != "POST" || !Messages.TryGetValue(context.Request.Url.AbsolutePath.Trim('/'), out message))
            {
                return false;
            }
            using (var request = new MemoryStream())
            using (var response = new MemoryStream())
            {
                body.CopyTo(request);
                request.Position = 0;
                MessageDispatcher.ProcessMessage(message, request, response, new ServerChannelInfo(info.ClientAddress));
                context.Response.StatusCode = (int)HttpStatusCode.OK;
                context.Response.ContentType = message is BinMessage ? "application/octet-stream" : "text/xml";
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
