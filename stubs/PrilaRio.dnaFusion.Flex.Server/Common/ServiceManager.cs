// Plain stand-in for the dnaFusion Flex server framework (PrilaRio.dnaFusion.Flex.Common, server side): the client
// registry the Flex V1 modules ask whether an API key may call a method.
using System;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>A client connected to the Flex server under an API key.</summary>
    public interface IClientBase
    {
        string ApiKey { get; }

        string ProfileName { get; }

        ClientType ClientType { get; }

        DevicePlatform DevicePlatform { get; }
    }

    public enum ClientType
    {
        Desktop,
        Mobile
    }

    public enum DevicePlatform
    {
        IOS,
        Android,
        Windows,
        Silverlight
    }

    /// <summary>One instance per server, reached through <see cref="Singleton{T}"/>.</summary>
    public class Singleton<T> where T : class, new()
    {
        private static readonly Lazy<T> instance = new Lazy<T>(() => new T());

        public static T Instance
        {
            get { return instance.Value; }
        }
    }

    /// <summary>Keeps the connected clients by API key (the server's log-in adds them) and answers CanInvoke.</summary>
    public class ServiceManager
    {
        private readonly Dictionary<string, IClientBase> clients = new Dictionary<string, IClientBase>();

        public void Add(IClientBase client)
        {
            lock (clients)
                clients[client.ApiKey] = client;
        }

        public void Remove(string apiKey)
        {
            lock (clients)
                clients.Remove(apiKey);
        }

        public bool CanInvoke(object service, string apiKey, string method, out IClientBase client)
        {
            client = null;
            return CanInvoke(service.GetType(), apiKey, method, ref client);
        }

        public bool CanInvoke(Type service, string apiKey, string method, ref IClientBase client)
        {
            if (string.IsNullOrEmpty(apiKey))
                return false;
            lock (clients)
            {
                IClientBase found;
                if (!clients.TryGetValue(apiKey, out found))
                    return false;
                client = found;
                return true;
            }
        }
    }
}
