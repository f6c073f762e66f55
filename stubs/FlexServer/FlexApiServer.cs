// Plain stand-in for the Flex API server host: an HTTP listener on 127.0.0.1 that dispatches XML-RPC calls
// (POST, any path, e.g. /xmlrpc) to the handlers registered by method name. Usable in-process (tests) and from Main.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FlexServer
{
    public class FlexApiServer : IDisposable
    {
        readonly Dictionary<string, Func<object[], object>> _methods = new Dictionary<string, Func<object[], object>>();
        HttpListener _listener;

        public FlexApiServer(FlexStore store)
        {
            Store = store;
            FlexV1Methods.Register(this, store);
        }

        public FlexStore Store { get; private set; }

        public int Port { get; private set; }

        // The address clients use as their Url (Config.ServiceUrl).
        public string Url { get { return "http://127.0.0.1:" + Port + "/xmlrpc"; } }

        // The methods answered: the operator may call each of them (FlexPermissions.CanInvoke).
        public string[] MethodNames
        {
            get
            {
                lock (_methods)
                    return new List<string>(_methods.Keys).ToArray();
            }
        }

        public void Register(string methodName, Func<object[], object> handler)
        {
            lock (_methods)
                _methods[methodName] = handler;
        }

        // Port 0 takes a free port.
        public void Start(int port)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            _listener = new HttpListener();
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            var thread = new Thread(Listen) { IsBackground = true, Name = "FlexServer" };
            thread.Start(_listener);
        }

        public void Stop()
        {
            var listener = _listener;
            _listener = null;
            if (listener != null)
                listener.Close();
        }

        public void Dispose()
        {
            Stop();
        }

        void Listen(object state)
        {
            var listener = (HttpListener)state;
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        void Handle(HttpListenerContext context)
        {
            byte[] body;
            try
            {
                if (context.Request.HttpMethod != "POST")
                {
                    context.Response.StatusCode = 405;
                    context.Response.Close();
                    return;
                }
                body = Dispatch(context.Request.InputStream);
            }
            catch (Exception ex)
            {
                body = XmlRpcCodec.WriteFault(-32700, ex.Message);
            }
            try
            {
                context.Response.ContentType = "text/xml";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // the client went away (an aborted call)
            }
        }

        byte[] Dispatch(Stream input)
        {
            object[] parameters;
            string methodName;
            try
            {
                methodName = XmlRpcCodec.ReadCall(input, out parameters);
            }
            catch (FlexFaultException ex)
            {
                return XmlRpcCodec.WriteFault(ex.FaultCode, ex.Message);
            }
            Func<object[], object> handler;
            lock (_methods)
                _methods.TryGetValue(methodName, out handler);
            if (handler == null)
                return XmlRpcCodec.WriteFault(-32601, "Method " + methodName + " is not supported.");
            try
            {
                return XmlRpcCodec.WriteResponse(handler(parameters));
            }
            catch (FlexFaultException ex)
            {
                return XmlRpcCodec.WriteFault(ex.FaultCode, ex.Message);
            }
            catch (Exception ex)
            {
                return XmlRpcCodec.WriteFault(-32500, methodName + ": " + ex.Message);
            }
        }
    }
}
