// Plain stand-in for the Flex API server host: one address on 127.0.0.1 (the http.sys channel of the Flex server's
// module host) for the Flex API and the modules. An XML-RPC call POSTed to /xmlrpc goes to the handler registered by
// its method name, else, where it names a module's RemObjects service, through the XmlRpcMessage to that service;
// the modules' custom dispatchers answer their paths and their services answer binary messages at /bin.
// Plain HTTP paths: POST /FlexV1_UploadImage takes a person's photo (the operator client's multipart form: ApiKey,
// UserID, image) and GET /FlexV1_Image serves it (or its thumbnail, or a placeholder), one photo a person.
// Usable in-process (tests) and from Main.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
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
            if (context.Request.HttpMethod == "POST" && string.Equals(context.Request.Url.AbsolutePath, "/FlexV1_UploadImage", StringComparison.OrdinalIgnoreCase))
                return UploadImage(context);
            if (context.Request.HttpMethod == "GET" && string.Equals(context.Request.Url.AbsolutePath, "/FlexV1_Image", StringComparison.OrdinalIgnoreCase))
                return ServeImage(context);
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

        // POST /FlexV1_UploadImage: 401 for an unknown key, 404 for an unknown person, 400 without the image field.
        bool UploadImage(HttpListenerContext context)
        {
            var body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            var fields = ReadFormData(body.ToArray(), Regex.Match(context.Request.ContentType ?? "", "boundary=\"?([^\";]+)").Groups[1].Value);
            byte[] field;
            string operatorName;
            try
            {
                operatorName = Store.CheckApiKey(fields.TryGetValue("ApiKey", out field) ? Encoding.UTF8.GetString(field) : null);
            }
            catch (FlexFaultException)
            {
                return Answer(context, HttpStatusCode.Unauthorized);
            }
            int userId;
            lock (Store.Lock)
                if (!fields.TryGetValue("UserID", out field) || !int.TryParse(Encoding.UTF8.GetString(field), out userId) || !Store.Persons.ContainsKey(userId))
                    return Answer(context, HttpStatusCode.NotFound);
            if (!fields.TryGetValue("image", out field))
                return Answer(context, HttpStatusCode.BadRequest);
            lock (Store.Lock)
                Store.Photos[userId] = field;
            Store.AddEvent(operatorName, null, "Photo uploaded for personnel record " + userId);
            return Answer(context, HttpStatusCode.OK);
        }

        static bool Answer(HttpListenerContext context, HttpStatusCode status)
        {
            context.Response.StatusCode = (int)status;
            return true;
        }

        // The fields of a multipart/form-data body by name, their content as sent.
        static Dictionary<string, byte[]> ReadFormData(byte[] body, string boundary)
        {
            var fields = new Dictionary<string, byte[]>();
            // one char a byte, so the text's indexes are the body's
            var text = Encoding.GetEncoding(28591).GetString(body);
            var delimiter = "--" + boundary;
            var start = text.IndexOf(delimiter, StringComparison.Ordinal);
            while (boundary.Length > 0 && start >= 0)
            {
                var headers = start + delimiter.Length;
                var content = text.IndexOf("\r\n\r\n", headers, StringComparison.Ordinal) + 4;
                var end = text.IndexOf("\r\n" + delimiter, headers, StringComparison.Ordinal);
                if (content < 4 || end < 0 || content > end)
                    break;
                var name = Regex.Match(text.Substring(headers, content - headers), "\\bname=\"([^\"]*)\"").Groups[1].Value;
                fields[name] = body.Skip(content).Take(end - content).ToArray();
                start = end + 2;
            }
            return fields;
        }

        // GET /FlexV1_Image?UserID=&Thumbnail=&PhotoNotAvailable=&ApiKey=[&Index=]: 401 for an unknown key; 404 without
        // a photo (the store keeps one a person, Index 1) unless PhotoNotAvailable=True asks for a placeholder.
        bool ServeImage(HttpListenerContext context)
        {
            // the query by hand: 012 writes the base64 key unescaped, and a '+' in it is no space
            var query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var pair in context.Request.Url.Query.TrimStart('?').Split('&'))
            {
                var eq = pair.IndexOf('=');
                if (eq > 0)
                    query[Uri.UnescapeDataString(pair.Substring(0, eq))] = Uri.UnescapeDataString(pair.Substring(eq + 1));
            }
            string value;
            try
            {
                Store.CheckApiKey(query.TryGetValue("ApiKey", out value) ? value : null);
            }
            catch (FlexFaultException)
            {
                return Answer(context, HttpStatusCode.Unauthorized);
            }
            int userId;
            int index;
            byte[] photo = null;
            if (!query.TryGetValue("Index", out value) || !int.TryParse(value, out index))
                index = 1;
            if (query.TryGetValue("UserID", out value) && int.TryParse(value, out userId) && index <= 1)
                lock (Store.Lock)
                    Store.Photos.TryGetValue(userId, out photo);
            if (photo != null && query.TryGetValue("Thumbnail", out value) && string.Equals(value, "True", StringComparison.OrdinalIgnoreCase))
                photo = Thumbnail(photo);
            if (photo == null && query.TryGetValue("PhotoNotAvailable", out value) && string.Equals(value, "True", StringComparison.OrdinalIgnoreCase))
                photo = Placeholder();
            if (photo == null)
                return Answer(context, HttpStatusCode.NotFound);
            context.Response.ContentType = "image/jpeg";
            context.Response.ContentLength64 = photo.Length;
            context.Response.OutputStream.Write(photo, 0, photo.Length);
            return true;
        }

        // The photo scaled down to fit 100 x 100, its aspect kept, as a JPEG.
        static byte[] Thumbnail(byte[] photo)
        {
            using (var original = new Bitmap(new MemoryStream(photo)))
            {
                var scale = Math.Min(1.0, 100.0 / Math.Max(original.Width, original.Height));
                using (var thumbnail = new Bitmap(Math.Max(1, (int)(original.Width * scale)), Math.Max(1, (int)(original.Height * scale))))
                {
                    using (var graphics = Graphics.FromImage(thumbnail))
                        graphics.DrawImage(original, 0, 0, thumbnail.Width, thumbnail.Height);
                    return Jpeg(thumbnail);
                }
            }
        }

        // A plain grey rectangle as a JPEG, for a person without a photo.
        static byte[] Placeholder()
        {
            using (var placeholder = new Bitmap(120, 160))
            {
                using (var graphics = Graphics.FromImage(placeholder))
                    graphics.Clear(Color.LightGray);
                return Jpeg(placeholder);
            }
        }

        static byte[] Jpeg(Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Jpeg);
                return stream.ToArray();
            }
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
