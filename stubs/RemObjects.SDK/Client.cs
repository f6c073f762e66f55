// Stand-in for the RemObjects SDK for .NET (working replacement): client side. Channels POST a message
// over HTTP and read the answer into it; proxies build the messages; EventReceiver polls the server for the
// events raised to this client and calls the handlers through the event sink invokers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;

namespace RemObjects.SDK
{
    public class ROException : Exception
    {
        public ROException(string message) : base(message)
        {
        }

        public ROException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>An exception raised by the service, relayed to the caller.</summary>
    public class ServerException : ROException
    {
        public ServerException(string message) : this(message, false)
        {
        }

        public ServerException(string message, bool fromServer) : base(message)
        {
            FromServer = fromServer;
        }

        public ServerException(string exceptionClass, string message) : base(message)
        {
            ExceptionClass = exceptionClass;
            FromServer = true;
        }

        public bool FromServer { get; private set; }

        public string ExceptionClass { get; private set; }
    }

    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    public class RequestExceptionEventArgs : ExceptionEventArgs
    {
        public RequestExceptionEventArgs(Exception exception) : base(exception)
        {
        }
    }

    public interface IClientChannel
    {
        void Dispatch(IMessage aMessage);
        IClientAsyncResult AsyncDispatch(IMessage aMessage, AsyncCallback aCallback, object aUserData);
    }

    public interface IClientAsyncResult : IAsyncResult
    {
        IMessage Message { get; }
    }

    public interface IRemoteService
    {
        IMessage Message { get; }
        IClientChannel Channel { get; }
        string ServiceName { get; }
    }

    /// <summary>Sends a message and reads the answer into it; a relayed server exception is thrown.</summary>
    public abstract class ClientChannel : IClientChannel
    {
        public event EventHandler<RequestExceptionEventArgs> OnException;

        public static ClientChannel ChannelMatchingTargetUri(Uri aUri)
        {
            // Only http and https URIs get a channel in this stub, and any other scheme throws
            // NotSupportedException; RemObjects SDK also matches other schemes, such as tcp, to
            // their own channel types.
            if (aUri.Scheme == Uri.UriSchemeHttp || aUri.Scheme == Uri.UriSchemeHttps)
            {
                return new IpHttpClientChannel { TargetUrl = aUri.ToString() };
            }
            throw new NotSupportedException("No client channel for " + aUri.Scheme);
        }

        protected abstract Stream IntDispatch(Stream aRequest);

        public virtual void Dispatch(IMessage aMessage)
        {
            try
            {
                using (var request = new MemoryStream())
                {
                    aMessage.WriteToStream(request);
                    request.Position = 0;
                    using (var response = IntDispatch(request))
                    {
                        aMessage.ReadFromStream(response);
                    }
                }
            }
            catch (Exception ex)
            {
                var handler = OnException;
                if (handler != null)
                {
                    handler(this, new RequestExceptionEventArgs(ex));
                }
                throw;
            }
            if (aMessage.MessageType == MessageType.Exception)
            {
                throw new ServerException(aMessage.ReadUtf8String("ExceptionClass"), aMessage.ReadUtf8String("Message"));
            }
        }

        public virtual IClientAsyncResult AsyncDispatch(IMessage aMessage, AsyncCallback aCallback, object aUserData)
        {
            var result = new ClientAsyncResult(aMessage, aUserData);
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    Dispatch(aMessage);
                }
                catch (Exception ex)
                {
                    result.Exception = ex;
                }
                result.Complete(aCallback);
            });
            return result;
        }

        private class ClientAsyncResult : IClientAsyncResult
        {
            private readonly IMessage _message;
            private readonly ManualResetEvent _done = new ManualResetEvent(false);

            public ClientAsyncResult(IMessage message, object state)
            {
                _message = message;
                AsyncState = state;
            }

            public Exception Exception { get; set; }

            // The answer; reading it rethrows what the call failed with.
            public IMessage Message
            {
                get
                {
                    _done.WaitOne();
                    if (Exception != null)
                    {
                        throw Exception;
                    }
                    return _message;
                }
            }

            public object AsyncState { get; private set; }

            public WaitHandle AsyncWaitHandle
            {
                get { return _done; }
            }

            public bool CompletedSynchronously
            {
                get { return false; }
            }

            public bool IsCompleted { get; private set; }

            public void Complete(AsyncCallback callback)
            {
                IsCompleted = true;
                _done.Set();
                if (callback != null)
                {
                    callback(this);
                }
            }
        }
    }

    /// <summary>HTTP client channel: POSTs the message to TargetUrl.</summary>
    public class IpHttpClientChannel : ClientChannel
    {
        public IpHttpClientChannel()
        {
            Timeout = 100000;
        }

        public string TargetUrl { get; set; }

        // Milliseconds.
        public int Timeout { get; set; }

        protected override Stream IntDispatch(Stream aRequest)
        {
            if (string.IsNullOrEmpty(TargetUrl))
            {
                throw new ROException("TargetUrl is not set.");
            }
            var request = (HttpWebRequest)WebRequest.Create(TargetUrl);
            request.Method = "POST";
            request.ContentType = "application/octet-stream";
            request.Proxy = null;
            request.Timeout = Timeout;
            request.ContentLength = aRequest.Length;
            using (var body = request.GetRequestStream())
            {
                aRequest.CopyTo(body);
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var stream = response.GetResponseStream())
            {
                var copy = new MemoryStream();
                stream.CopyTo(copy);
                copy.Position = 0;
                return copy;
            }
        }
    }

    /// <summary>The WinInet flavour of the HTTP client channel (same transport here).</summary>
    public class WinInetHttpClientChannel : IpHttpClientChannel
    {
    }

    /// <summary>Base of the generated synchronous proxies.</summary>
    public abstract class Proxy : IROService
    {
        private readonly IMessage _message;
        private readonly IClientChannel _clientChannel;
        private readonly string _overrideInterfaceName;

        protected Proxy(IMessage aMessage, IClientChannel aClientChannel)
            : this(aMessage, aClientChannel, null)
        {
        }

        protected Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName)
        {
            _message = aMessage ?? new BinMessage();
            _clientChannel = aClientChannel;
            _overrideInterfaceName = aOverrideInterfaceName;
        }

        protected Proxy(IRemoteService aRemoteService)
            : this(aRemoteService, aRemoteService.ServiceName)
        {
        }

        protected Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName)
            : this(aRemoteService.Message, aRemoteService.Channel, aOverrideInterfaceName)
        {
        }

        protected Proxy(Uri aUri)
            : this(new BinMessage(), ClientChannel.ChannelMatchingTargetUri(aUri))
        {
        }

        protected Proxy(string aUrl)
            : this(new Uri(aUrl))
        {
        }

        public IClientChannel __ClientChannel
        {
            get { return _clientChannel; }
        }

        public IMessage __Message
        {
            get { return _message; }
        }

        protected abstract string __GetInterfaceName();

        protected string __GetActiveInterfaceName()
        {
            return string.IsNullOrEmpty(_overrideInterfaceName) ? __GetInterfaceName() : _overrideInterfaceName;
        }

        // Each call gets its own message of the same kind and client, so calls may overlap.
        protected IMessage __GetMessage()
        {
            return _message.Clone();
        }
    }

    /// <summary>Base of the generated asynchronous proxies (Begin/End and Task methods).</summary>
    public abstract class AsyncProxy : Proxy, IROService_Async
    {
        protected AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) { }
        protected AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) { }
        protected AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) { }
        protected AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) { }
        protected AsyncProxy(Uri aUri) : base(aUri) { }
        protected AsyncProxy(string aUrl) : base(aUrl) { }
    }

    /// <summary>Polls the server for the events raised to this client (Message.ClientID) and calls the
    /// registered handlers through the invoker their event sink interface names.</summary>
    public class EventReceiver : IDisposable
    {
        private readonly List<KeyValuePair<object, Type>> _handlers = new List<KeyValuePair<object, Type>>();
        private readonly object _sync = new object();
        private IClientChannel _channel;
        private Timer _timer;
        private int _interval;
        private bool _disposed;

        public EventReceiver()
        {
            MinimumPollInterval = 500;
            MaximumPollInterval = 10000;
        }

        public event EventHandler<ExceptionEventArgs> OnPollException;

        public IMessage Message { get; set; }

        public int MinimumPollInterval { get; set; }

        public int MaximumPollInterval { get; set; }

        public IClientChannel Channel
        {
            get { return _channel; }
            set
            {
                lock (_sync)
                {
                    _channel = value;
                    if (_timer != null)
                    {
                        _timer.Dispose();
                        _timer = null;
                    }
                    if (_channel != null && !_disposed)
                    {
                        _interval = MinimumPollInterval;
                        _timer = new Timer(Poll, null, 0, Timeout.Infinite);
                    }
                }
            }
        }

        public void RegisterEventHandler(object handler, Type eventType)
        {
            lock (_handlers)
            {
                _handlers.Add(new KeyValuePair<object, Type>(handler, eventType));
            }
        }

        public void UnregisterEventHandler(object handler)
        {
            lock (_handlers)
            {
                _handlers.RemoveAll(h => ReferenceEquals(h.Key, handler));
            }
        }

        private void Poll(object state)
        {
            IClientChannel channel;
            lock (_sync)
            {
                channel = _channel;
            }
            if (channel == null || _disposed)
            {
                return;
            }
            int received = 0;
            try
            {
                var message = (Message ?? (Message = new BinMessage())).Clone();
                message.InitializePollMessage();
                message.FinalizeMessage();
                channel.Dispatch(message);
                var events = (byte[][])message.Read("Events", typeof(byte[][]), StreamingFormat.Default) ?? new byte[0][];
                foreach (var data in events)
                {
                    var eventMessage = message.Clone();
                    eventMessage.ReadFromStream(new MemoryStream(data));
                    Deliver(eventMessage);
                    received++;
                }
            }
            catch (Exception ex)
            {
                var handler = OnPollException;
                if (handler != null)
                {
                    handler(this, new ExceptionEventArgs(ex));
                }
            }
            lock (_sync)
            {
                if (_timer == null || _channel != channel)
                {
                    return;
                }
                _interval = received > 0 ? MinimumPollInterval : Math.Min(Math.Max(_interval * 2, MinimumPollInterval), MaximumPollInterval);
                _timer.Change(_interval, Timeout.Infinite);
            }
        }

        private void Deliver(IMessage eventMessage)
        {
            List<KeyValuePair<object, Type>> handlers;
            lock (_handlers)
            {
                handlers = new List<KeyValuePair<object, Type>>(_handlers);
            }
            var byType = new Dictionary<Type, Handlers>();
            foreach (var handler in handlers)
            {
                var sink = (EventSinkAttribute)Attribute.GetCustomAttribute(handler.Value, typeof(EventSinkAttribute));
                if (sink == null || !string.Equals(sink.Name, eventMessage.InterfaceName, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                Handlers list;
                if (!byType.TryGetValue(handler.Value, out list))
                {
                    byType[handler.Value] = list = new Handlers(sink.InvokerClass);
                }
                list.Items.Add(handler.Key);
            }
            foreach (var list in byType.Values)
            {
                var invoke = list.InvokerClass.GetMethod("Invoke_" + eventMessage.MessageName, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
                if (invoke == null)
                {
                    continue;
                }
                try
                {
                    invoke.Invoke(null, new object[] { list, eventMessage });
                }
                catch (TargetInvocationException ex)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
            }
        }

        public void Dispose()
        {
            lock (_sync)
            {
                _disposed = true;
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }
                _channel = null;
            }
        }

        private class Handlers : IROEventSinkHandlers
        {
            public Handlers(Type invokerClass)
            {
                InvokerClass = invokerClass;
                Items = new List<object>();
            }

            public Type InvokerClass { get; private set; }
            public List<object> Items { get; private set; }

            public int Count
            {
                get { return Items.Count; }
            }

            public object this[int index]
            {
                get { return Items[index]; }
            }
        }
    }
}
