// Stand-in for the RemObjects SDK for .NET (working replacement): server side. Services are found by their
// ServiceAttribute, created by their activator and called through the static Invoke_<method> members of their
// invoker; sessions are kept per client; event sinks queue events for the subscribed clients, who poll them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace RemObjects.SDK.Server
{
    /// <summary>
    /// Poll messages are answered with the caller's queued event data; other messages have their
    /// service found by interface name, first in the registered services and then by a
    /// case-insensitive assembly scan. The service is then built through its activator and given
    /// the message's ClientID as SessionID, its invoker's static Invoke_ method is called, and the
    /// service is disposed. An exception thrown along this path becomes an exception message.
    /// Services use MemorySessionManager.Default and EventSinkManager.GlobalEventSinkManager unless
    /// given others. A dispatched event is serialized once and queued for each target subscribed to
    /// that sink type.
    /// </summary>
    public enum ResponseOptions
    {
        roDefault,
        roNoResponse
    }

    /// <summary>What a server channel knows about the call it carries.</summary>
    public interface IServerChannelInfo
    {
        string ClientAddress { get; }
    }

    public class ServerChannelInfo : IServerChannelInfo
    {
        public ServerChannelInfo(string clientAddress)
        {
            ClientAddress = clientAddress;
        }

        public string ClientAddress { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public Type InvokerClass { get; set; }
        public Type ActivatorClass { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class InvokerAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class EventSinkProxyAttribute : Attribute
    {
        public string Name { get; set; }
        public Type EventSink { get; set; }
    }

    /// <summary>Base of the generated invokers (static Invoke_&lt;method&gt; members).</summary>
    public abstract class Invoker
    {
    }

    /// <summary>Creates the service instance for a call.</summary>
    public abstract class ServiceActivator : IServiceActivator
    {
        public abstract IROService CreateInstance();
    }

    public interface ISession
    {
        Guid SessionID { get; }
        DateTime LastAccessed { get; }
        object this[string key] { get; set; }
        void Touch();
    }

    public interface ISessionManager
    {
        ISession GetSession(Guid sessionId);
        void ExpireSessions();
    }

    /// <summary>Sessions in memory, dropped after SessionDuration of silence.</summary>
    public class MemorySessionManager : ISessionManager
    {
        private static readonly MemorySessionManager _default = new MemorySessionManager();
        private readonly Dictionary<Guid, MemorySession> _sessions = new Dictionary<Guid, MemorySession>();

        public MemorySessionManager()
        {
            SessionDuration = TimeSpan.FromMinutes(15);
        }

        public static MemorySessionManager Default
        {
            get { return _default; }
        }

        public TimeSpan SessionDuration { get; set; }

        public ISession GetSession(Guid sessionId)
        {
            lock (_sessions)
            {
                ExpireSessions();
                MemorySession session;
                if (!_sessions.TryGetValue(sessionId, out session))
                {
                    _sessions[sessionId] = session = new MemorySession(sessionId);
                }
                session.Touch();
                return session;
            }
        }

        public void ExpireSessions()
        {
            lock (_sessions)
            {
                var limit = DateTime.UtcNow - SessionDuration;
                foreach (var id in _sessions.Where(s => s.Value.LastAccessed < limit).Select(s => s.Key).ToList())
                {
                    _sessions.Remove(id);
                }
            }
        }

        private class MemorySession : ISession
        {
            private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

            public MemorySession(Guid id)
            {
                SessionID = id;
            }

            public Guid SessionID { get; private set; }
            public DateTime LastAccessed { get; private set; }

            public object this[string key]
            {
                get
                {
                    lock (_values)
                    {
                        object value;
                        _values.TryGetValue(key, out value);
                        return value;
                    }
                }
                set
                {
                    lock (_values)
                    {
                        _values[key] = value;
                    }
                }
            }

            public void Touch()
            {
                LastAccessed = DateTime.UtcNow;
            }
        }
    }

    /// <summary>The clients an event goes to.</summary>
    public interface IEventTargets
    {
        IEnumerable<Guid> Targets { get; }
    }

    public class EventTargets : IEventTargets
    {
        public EventTargets(params Guid[] targets)
        {
            Targets = targets;
        }

        public IEnumerable<Guid> Targets { get; private set; }
    }

    public interface IServerEventChannel
    {
        void DispatchEvent(IMessage aMessage, Type anEventSinkType, IEventTargets aTargets);
    }

    public interface IEventSinkManager
    {
        void SubscribeClientEventSink(Guid sessionId, Type eventSinkType);
        void UnsubscribeClientEventSink(Guid sessionId, Type eventSinkType);
        object GetEventSink(Guid sessionId, Type eventSinkType);
        byte[][] GetEventData(Guid sessionId);
    }

    /// <summary>Keeps who subscribed to which event sink and queues their events until they poll.</summary>
    public class EventSinkManager : IEventSinkManager, IServerEventChannel
    {
        private static readonly EventSinkManager _global = new EventSinkManager();
        private readonly HashSet<KeyValuePair<Guid, Type>> _subscriptions = new HashSet<KeyValuePair<Guid, Type>>();
        private readonly Dictionary<Guid, Queue<byte[]>> _queues = new Dictionary<Guid, Queue<byte[]>>();

        public static EventSinkManager GlobalEventSinkManager
        {
            get { return _global; }
        }

        public void SubscribeClientEventSink(Guid sessionId, Type eventSinkType)
        {
            lock (_subscriptions)
            {
                _subscriptions.Add(new KeyValuePair<Guid, Type>(sessionId, eventSinkType));
            }
        }

        public void UnsubscribeClientEventSink(Guid sessionId, Type eventSinkType)
        {
            lock (_subscriptions)
            {
                _subscriptions.Remove(new KeyValuePair<Guid, Type>(sessionId, eventSinkType));
            }
        }

        // An event sink proxy aimed at the one client.
        public object GetEventSink(Guid sessionId, Type eventSinkType)
        {
            var proxyType = FindProxyType(eventSinkType);
            if (proxyType == null)
            {
                return null;
            }
            return Activator.CreateInstance(proxyType, new BinMessage { ClientID = sessionId }, (IServerEventChannel)this, (IEventTargets)new EventTargets(sessionId));
        }

        public void DispatchEvent(IMessage aMessage, Type anEventSinkType, IEventTargets aTargets)
        {
            byte[] data;
            using (var stream = new MemoryStream())
            {
                aMessage.WriteToStream(stream);
                data = stream.ToArray();
            }
            foreach (var target in aTargets.Targets)
            {
                lock (_subscriptions)
                {
                    if (!_subscriptions.Contains(new KeyValuePair<Guid, Type>(target, anEventSinkType)))
                    {
                        continue;
                    }
                }
                lock (_queues)
                {
                    Queue<byte[]> queue;
                    if (!_queues.TryGetValue(target, out queue))
                    {
                        _queues[target] = queue = new Queue<byte[]>();
                    }
                    queue.Enqueue(data);
                }
            }
        }

        public byte[][] GetEventData(Guid sessionId)
        {
            lock (_queues)
            {
                Queue<byte[]> queue;
                if (!_queues.TryGetValue(sessionId, out queue))
                {
                    return new byte[0][];
                }
                _queues.Remove(sessionId);
                return queue.ToArray();
            }
        }

        private static readonly Dictionary<Type, Type> _proxyTypes = new Dictionary<Type, Type>();

        private static Type FindProxyType(Type eventSinkType)
        {
            lock (_proxyTypes)
            {
                Type proxyType;
                if (!_proxyTypes.TryGetValue(eventSinkType, out proxyType))
                {
                    proxyType = ScanProxyType(eventSinkType);
                    if (proxyType != null)
                    {
                        _proxyTypes[eventSinkType] = proxyType;
                    }
                }
                return proxyType;
            }
        }

        private static Type ScanProxyType(Type eventSinkType)
        {
            foreach (var assembly in TypeManager.SearchAssemblies())
            {
                foreach (var type in TypeManager.TypesOf(assembly))
                {
                    var attribute = (EventSinkProxyAttribute)Attribute.GetCustomAttribute(type, typeof(EventSinkProxyAttribute), false);
                    if (attribute != null && attribute.EventSink == eventSinkType)
                    {
                        return type;
                    }
                }
            }
            return null;
        }
    }

    /// <summary>Base of the generated event sink proxies: writes an event message and dispatches it.</summary>
    public abstract class EventSinkProxy
    {
        protected EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets)
        {
            __Message = aMessage;
            __ServerEventChannel = aServerEventChannel;
            __EventTargets = aEventTargets;
        }

        protected IMessage __Message { get; private set; }
        protected IServerEventChannel __ServerEventChannel { get; private set; }
        protected IEventTargets __EventTargets { get; private set; }

        protected abstract string __GetInterfaceName();
        protected abstract Type __GetEventSinkType();
    }

    /// <summary>Base of the service implementations.</summary>
    public class Service : IROService, IDisposable
    {
        private readonly ISessionManager _sessionManager;
        private readonly IEventSinkManager _eventSinkManager;

        public Service() : this(null, null)
        {
        }

        public Service(ISessionManager sessionManager, IEventSinkManager eventManager)
        {
            _sessionManager = sessionManager ?? MemorySessionManager.Default;
            _eventSinkManager = eventManager ?? EventSinkManager.GlobalEventSinkManager;
        }

        public Guid SessionID { get; set; }

        public ISession Session
        {
            get { return _sessionManager.GetSession(SessionID); }
        }

        protected void SubscribeClientEventSink(Type eventSinkType)
        {
            _eventSinkManager.SubscribeClientEventSink(SessionID, eventSinkType);
        }

        protected void UnsubscribeClientEventSink(Type eventSinkType)
        {
            _eventSinkManager.UnsubscribeClientEventSink(SessionID, eventSinkType);
        }

        protected object GetEventSink(Type eventSinkType)
        {
            return _eventSinkManager.GetEventSink(SessionID, eventSinkType);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>Finds services by name and runs a request message through the service's invoker.</summary>
    public static class MessageDispatcher
    {
        private static readonly Dictionary<string, ServiceAttribute> _services = new Dictionary<string, ServiceAttribute>(StringComparer.OrdinalIgnoreCase);

        public static void RegisterService(Type serviceType)
        {
            var attribute = (ServiceAttribute)Attribute.GetCustomAttribute(serviceType, typeof(ServiceAttribute), false);
            if (attribute == null)
            {
                throw new ArgumentException(serviceType.FullName + " has no ServiceAttribute.");
            }
            lock (_services)
            {
                _services[attribute.Name ?? serviceType.Name] = attribute;
            }
        }

        public static ServiceAttribute FindService(string name)
        {
            lock (_services)
            {
                ServiceAttribute attribute;
                if (_services.TryGetValue(name, out attribute))
                {
                    return attribute;
                }
                foreach (var assembly in TypeManager.SearchAssemblies())
                {
                    foreach (var type in TypeManager.TypesOf(assembly))
                    {
                        var found = (ServiceAttribute)Attribute.GetCustomAttribute(type, typeof(ServiceAttribute), false);
                        if (found != null && string.Equals(found.Name ?? type.Name, name, StringComparison.OrdinalIgnoreCase))
                        {
                            _services[name] = found;
                            return found;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>Answers the message in place: a response, an exception message or the client's queued events.
        /// Returns false when the call asks for no response.</summary>
        public static bool ProcessMessage(IMessage aMessage, IServerChannelInfo aChannelInfo)
        {
            if (aMessage.MessageType == MessageType.Poll)
            {
                var events = EventSinkManager.GlobalEventSinkManager.GetEventData(aMessage.ClientID);
                aMessage.InitializeResponseMessage(aChannelInfo, string.Empty, string.Empty, "PollResponse");
                aMessage.Write("Events", events, typeof(byte[][]), StreamingFormat.Default);
                aMessage.FinalizeMessage();
                return true;
            }
            try
            {
                var attribute = FindService(aMessage.InterfaceName);
                if (attribute == null)
                {
                    throw new ROException(string.Format("Unknown service {0}.", aMessage.InterfaceName));
                }
                var invoke = attribute.InvokerClass.GetMethod("Invoke_" + aMessage.MessageName, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
                if (invoke == null)
                {
                    throw new ROException(string.Format("Unknown method {0}.{1}.", aMessage.InterfaceName, aMessage.MessageName));
                }
                var activator = (IServiceActivator)Activator.CreateInstance(attribute.ActivatorClass);
                var instance = activator.CreateInstance();
                var service = instance as Service;
                if (service != null)
                {
                    service.SessionID = aMessage.ClientID;
                }
                try
                {
                    var arguments = new object[] { instance, aMessage, aChannelInfo, null };
                    invoke.Invoke(null, arguments);
                }
                catch (TargetInvocationException ex)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
                finally
                {
                    var disposable = instance as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                // roNoResponse calls still answer with their (empty) response message, so the caller knows the call ended.
                return true;
            }
            catch (Exception ex)
            {
                aMessage.InitializeExceptionMessage(ex);
                return true;
            }
        }

        /// <summary>Reads a request from the stream, processes it and writes the answer.</summary>
        public static void ProcessMessage(IMessage aMessageType, Stream aRequest, Stream aResponse, IServerChannelInfo aChannelInfo)
        {
            var message = aMessageType.Clone();
            message.ReadFromStream(aRequest);
            ProcessMessage(message, aChannelInfo);
            message.WriteToStream(aResponse);
        }
    }
}
