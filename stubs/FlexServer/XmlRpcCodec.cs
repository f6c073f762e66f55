// Plain stand-in for the Flex API server's XML-RPC message: reads method calls into plain values
// (int, long, bool, string, double, DateTime, byte[], object[], Dictionary<string, object>, null)
// and writes responses and faults.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace FlexServer
{
    /// <summary>
    /// Parses an XML-RPC methodCall into its method name and an array of decoded parameters, and
    /// builds methodResponse bytes holding either one result value or a fault struct. ReadCall
    /// passes each param to the recursive ReadValue, which picks a CLR value from the name of the
    /// value's first child element, or returns the text itself when there is none. WriteResponse
    /// and WriteFault hand their bodies to the shared Write, which wraps them in methodResponse and
    /// returns UTF-8 without a byte order mark, using the recursive WriteValue. A root that is not
    /// a methodCall with a methodName, or an unknown type name, raises FlexFaultException with code
    /// -32600.
    /// </summary>
    public static class XmlRpcCodec
    {
        const string DateTimeFormat = "yyyyMMdd'T'HH':'mm':'ss";

        public static string ReadCall(Stream stream, out object[] parameters)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            var root = doc.DocumentElement;
            if (root == null || root.Name != "methodCall" || root["methodName"] == null)
                throw new FlexFaultException(-32600, "Request is not an XML-RPC methodCall.");
            var values = new List<object>();
            var ps = root["params"];
            if (ps != null)
                foreach (XmlNode p in ps.ChildNodes)
                    if (p is XmlElement && p.Name == "param")
                        values.Add(ReadValue(((XmlElement)p)["value"]));
            parameters = values.ToArray();
            return root["methodName"].InnerText.Trim();
        }

        static object ReadValue(XmlElement value)
        {
            if (value == null)
                return null;
            XmlElement typed = null;
            foreach (XmlNode child in value.ChildNodes)
                if (child is XmlElement)
                {
                    typed = (XmlElement)child;
                    break;
                }
            if (typed == null)
                return value.InnerText;
            var text = typed.InnerText;
            switch (typed.Name)
            {
                case "i4":
                case "int":
                    return int.Parse(text.Trim(), CultureInfo.InvariantCulture);
                case "i8":
                    return long.Parse(text.Trim(), CultureInfo.InvariantCulture);
                case "boolean":
                    return text.Trim() == "1";
                case "double":
                    return double.Parse(text.Trim(), CultureInfo.InvariantCulture);
                case "string":
                    return text;
                case "dateTime.iso8601":
                    return DateTime.ParseExact(text.Trim(), DateTimeFormat, CultureInfo.InvariantCulture);
                case "base64":
                    return Convert.FromBase64String(text.Trim());
                case "nil":
                    return null;
                case "array":
                    var items = new List<object>();
                    var data = typed["data"];
                    if (data != null)
                        foreach (XmlNode v in data.ChildNodes)
                            if (v is XmlElement && v.Name == "value")
                                items.Add(ReadValue((XmlElement)v));
                    return items.ToArray();
                case "struct":
                    var members = new Dictionary<string, object>();
                    foreach (XmlNode m in typed.ChildNodes)
                        if (m is XmlElement && m.Name == "member" && m["name"] != null)
                            members[m["name"].InnerText] = ReadValue(m["value"]);
                    return members;
            }
            throw new FlexFaultException(-32600, "Unknown XML-RPC type " + typed.Name);
        }

        public static byte[] WriteResponse(object result)
        {
            return Write(w =>
            {
                w.WriteStartElement("params");
                w.WriteStartElement("param");
                WriteValue(w, result);
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        public static byte[] WriteFault(int code, string message)
        {
            return Write(w =>
            {
                w.WriteStartElement("fault");
                WriteValue(w, new Dictionary<string, object> { { "faultCode", code }, { "faultString", message } });
                w.WriteEndElement();
            });
        }

        static byte[] Write(Action<XmlWriter> body)
        {
            var stream = new MemoryStream();
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("methodResponse");
                body(w);
                w.WriteEndElement();
            }
            return stream.ToArray();
        }

        static void WriteValue(XmlWriter w, object value)
        {
            w.WriteStartElement("value");
            if (value == null)
                w.WriteElementString("nil", "");
            else if (value is string || value is Enum)
                w.WriteElementString("string", value.ToString());
            else if (value is bool)
                w.WriteElementString("boolean", (bool)value ? "1" : "0");
            else if (value is int)
                w.WriteElementString("i4", ((int)value).ToString(CultureInfo.InvariantCulture));
            else if (value is long)
                w.WriteElementString("i8", ((long)value).ToString(CultureInfo.InvariantCulture));
            else if (value is double)
                w.WriteElementString("double", ((double)value).ToString("R", CultureInfo.InvariantCulture));
            else if (value is DateTime)
                w.WriteElementString("dateTime.iso8601", ((DateTime)value).ToString(DateTimeFormat, CultureInfo.InvariantCulture));
            else if (value is byte[])
                w.WriteElementString("base64", Convert.ToBase64String((byte[])value));
            else if (value is IDictionary<string, object>)
            {
                w.WriteStartElement("struct");
                foreach (var pair in (IDictionary<string, object>)value)
                {
                    w.WriteStartElement("member");
                    w.WriteElementString("name", pair.Key);
                    WriteValue(w, pair.Value);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            else if (value is IEnumerable)
            {
                w.WriteStartElement("array");
                w.WriteStartElement("data");
                foreach (var item in (IEnumerable)value)
                    WriteValue(w, item);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            else
                throw new InvalidOperationException("Cannot write " + value.GetType() + " as XML-RPC.");
            w.WriteEndElement();
        }
    }

    // A fault the server returns to the caller.
    public class FlexFaultException : Exception
    {
        public FlexFaultException(int faultCode, string message) : base(message)
        {
            FaultCode = faultCode;
        }

        public int FaultCode { get; private set; }
    }
}
