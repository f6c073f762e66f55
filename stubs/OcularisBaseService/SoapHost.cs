// Plain stand-in for the Ocularis Base service host (IIS/WCF with BasicHttpBinding and Basic authentication).
// Mono 6.8 hosts WCF services, but answers 401 to every Basic-authenticated call, so this host answers the SOAP of
// BasicHttpBinding over HttpListener: it checks the user's name and password, reads the operation and its parameters
// by the service contract (IOcularisService) with the DataContractSerializer, as WCF does, and calls the method of
// the same name on the service object. Operations the service object lacks answer a SOAP fault.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace OcularisBaseService
{
    public class SoapHost : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ContractNamespace = "http://tempuri.org/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly Type _contract;
        private readonly OcularisBase _service;

        /// <summary>Serves the service on http://127.0.0.1:port/OcularisService/.</summary>
        public SoapHost(int port, Type contract, OcularisBase service)
        {
            _contract = contract;
            _service = service;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/OcularisService/");
            _listener.AuthenticationSchemes = AuthenticationSchemes.Basic;
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(delegate { Answer(context); });
            }
        }

        private void Answer(HttpListenerContext context)
        {
            try
            {
                HttpListenerBasicIdentity identity = context.User == null ? null : context.User.Identity as HttpListenerBasicIdentity;
                if (identity == null || !_service.Authenticate(identity.Name, identity.Password))
                {
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"OcularisService\"");
                    Reply(context, 401, "");
                    return;
                }

                XDocument request;
                using (StreamReader reader = new StreamReader(context.Request.InputStream))
                {
                    request = XDocument.Parse(reader.ReadToEnd());
                }
                XElement operation = request.Root.Element(XName.Get("Body", SoapNamespace)).Elements().First();
                Reply(context, 200, Invoke(identity.Name, operation));
            }
            catch (Exception x)
            {
                Exception inner = x is TargetInvocationException ? x.InnerException : x;
                // Unlike WCF, which by default keeps exception details out of faults, this sends
                // the exception's own message to the client as the faultstring, including the
                // message of an exception thrown inside the called method.
                Reply(context, 500, Fault(inner.Message));
            }
        }

        private string Invoke(string user, XElement operation)
        {
            string name = operation.Name.LocalName;
            // The operation is chosen by the local name of the first element in the SOAP Body, not
            // by the SOAPAction header that WCF's BasicHttpBinding dispatches on, so a request
            // whose header and body name different operations calls the body's operation here.
            MethodInfo contractMethod = _contract.GetMethod(name);
            if (contractMethod == null)
            {
                throw new InvalidOperationException("Unknown operation " + name);
            }
            ParameterInfo[] parameters = contractMethod.GetParameters();
            MethodInfo method = typeof(OcularisBase).GetMethod(name, parameters.Select(p => p.ParameterType).ToArray());
            if (method == null)
            {
                throw new NotSupportedException("The Base service stand-in does not provide " + name);
            }

            object[] arguments = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                XElement argument = operation.Element(XName.Get(parameters[i].Name, ContractNamespace));
                if (argument != null)
                {
                    DataContractSerializer serializer = new DataContractSerializer(parameters[i].ParameterType, parameters[i].Name, ContractNamespace);
                    using (XmlReader reader = argument.CreateReader())
                    {
                        arguments[i] = serializer.ReadObject(reader);
                    }
                }
            }

            object result;
            lock (_service)
            {
                _service.CurrentUser = user;
                result = method.Invoke(_service, arguments);
            }

            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("s", "Envelope", SoapNamespace);
                writer.WriteStartElement("s", "Body", SoapNamespace);
                writer.WriteStartElement(name + "Response", ContractNamespace);
                if (contractMethod.ReturnType != typeof(void))
                {
                    new DataContractSerializer(contractMethod.ReturnType, name + "Result", ContractNamespace).WriteObject(writer, result);
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        private static string Fault(string message)
        {
            return new XElement(XName.Get("Envelope", SoapNamespace), new XAttribute(XNamespace.Xmlns + "s", SoapNamespace),
                new XElement(XName.Get("Body", SoapNamespace),
                    new XElement(XName.Get("Fault", SoapNamespace),
                        new XElement("faultcode", "s:Server"),
                        new XElement("faultstring", message)))).ToString(SaveOptions.DisableFormatting);
        }

        private static void Reply(HttpListenerContext context, int status, string text)
        {
            byte[] body = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
