// Plain stand-in for the Flex API server host: one address on 127.0.0.1 (the http.sys channel of the Flex server's
// module host) for the Flex API and the modules. An XML-RPC call POSTed to /xmlrpc goes to the handler registered by
// its method name, else, where it names a module's RemObjects service, through the XmlRpcMessage to that service;
// the modules' custom dispatchers answer their paths and their services answer binary messages at /bin.
// Usable in-process (tests) and from Main.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PrilaRio.dnaFusion.Flex.Host;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using PrilaRio.dnaFusion.Flex.XmlRpc;

namespace FlexServer
{
    public class FlexApiServer : IDisposable
    {
        readonly Dictionary<string, Func<object[], object>> _methods = new Dictionary<string, Func<object[], object>>();

        public FlexApiServer(FlexStore store)
        {
            Store = store;
            Modules = new ModuleHost();
            Modules.Messages["xmlrpc"] = new XmlRpcMessage();
            Modules.Channel.MessageHandler = Handle;
            FlexV1Methods.Register(this, store);
        }

        // The server's modules: load them before Start.
        public ModuleHost Modules { get; private set; }

        public FlexStore Store { get; private set; }

        public int Port { get { return Modules.Channel.Port; } }

        // The address clients use as their Url (Config.ServiceUrl).
        public string Url { get { return Modules.Channel.BaseUrl + "xmlrpc"; } }

        // The methods answered, the modules' included: the operator may call each of them (FlexPermissions.CanInvoke).
        public string[] MethodNames
        {
            get
            {
                lock (_methods)
                    return _methods.Keys.Concat(Modules.RemoteMethods).ToArray();
            }
        }

        public void Register(string methodName, Func<object[], object> handler)
        {
            lock (_methods)
                _methods[methodName] = handler;
        }

        // Starts the modules and opens the address; port 0 takes a free port.
        public void Start(int port)
        {
            Modules.Start(port);
        }

        public void Stop()
        {
            Modules.Stop();
        }

        public void Dispose()
        {
            Stop();
        }

        bool Handle(HttpSysServerChannelInfo info)
        {
            var context = info.Context;
            if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != "/xmlrpc")
                return Modules.ProcessMessage(info, context.Request.InputStream);
            var request = new MemoryStream();
            context.Request.InputStream.CopyTo(request);
            request.Position = 0;
            byte[] body;
            try
            {
                body = Dispatch(request);
            }
            catch (Exception ex)
            {
                body = XmlRpcCodec.WriteFault(-32700, ex.Message);
            }
            if (body == null)
            {
                // a call of a module's service
                request.Position = 0;
                return Modules.ProcessMessage(info, request);
            }
            context.Response.ContentType = "text/xml";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            return true;
        }

        // The answer to the call; null where a module's service answers it.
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
            if (handler == null && Modules.RemoteServices.Contains(methodName.Split('.')[0]))
                return null;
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
