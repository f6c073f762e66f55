// Stand-in for CookComputing.XmlRpc (xmlrpcnet): encoding of calls and decoding of responses.
// Working replacement: XML-RPC values from/to .NET values (structs from public members, arrays, enums by
// their mapping, base64, dateTime.iso8601, nil), driven by the declared types and the mapping attributes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace CookComputing.XmlRpc
{
    internal class XmlRpcSerializer
    {
        const string DateTimeFormat = "yyyyMMdd'T'HH':'mm':'ss";

        public byte[] SerializeRequest(string methodName, object[] parameters, EnumMapping enumMapping)
        {
            var stream = new MemoryStream();
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("methodCall");
                writer.WriteElementString("methodName", methodName);
                writer.WriteStartElement("params");
                foreach (var parameter in parameters ?? new object[0])
                {
                    writer.WriteStartElement("param");
                    Serialize(writer, parameter, enumMapping, NullMappingAction.Nil);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return stream.ToArray();
        }

        // Returns the <value> element of a response; a fault response throws XmlRpcFaultException.
        public XmlElement ParseResponse(string xml)
        {
            var doc = new XmlDocument();
            try
            {
                doc.LoadXml(xml);
            }
            catch (XmlException ex)
            {
                throw new XmlRpcSerializationException("Response is not well-formed XML: " + ex.Message);
            }
            var root = doc.DocumentElement;
            if (root == null || root.Name != "methodResponse")
                throw new XmlRpcSerializationException("Response contains no methodResponse element.");
            var fault = root["fault"];
            if (fault != null)
            {
                var faultValue = Deserialize(fault["value"], typeof(object), EnumMapping.Number) as IDictionary;
                if (faultValue == null)
                    throw new XmlRpcSerializationException("Fault response contains no fault struct.");
                var code = faultValue["faultCode"];
                throw new XmlRpcFaultException(code == null ? 0 : Convert.ToInt32(code, CultureInfo.InvariantCulture), faultValue["faultString"] as string);
            }
            var parameters = root["params"];
            var param = parameters == null ? null : parameters["param"];
            return param == null ? null : param["value"];
        }

        // An enum value's name as declared first: where later members are other names (aliases) of the same
        // value, ToString may give either name, and the server knows the first.
        private static string EnumName(Type type, object value)
        {
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
                if (Equals(field.GetValue(null), value))
                    return field.Name;
            return value.ToString();
        }

        public void Serialize(XmlWriter writer, object value, EnumMapping enumMapping, NullMappingAction nullMapping)
        {
            writer.WriteStartElement("value");
            if (value == null)
            {
                writer.WriteElementString("nil", "");
                writer.WriteEndElement();
                return;
            }
            var type = value.GetType();
            if (type.IsEnum)
            {
                if (enumMapping == EnumMapping.String || enumMapping == EnumMapping.ByName)
                    writer.WriteElementString("string", EnumName(type, value));
                else
                    writer.WriteElementString("i4", Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            }
            else if (value is string)
                writer.WriteElementString("string", (string)value);
            else if (value is bool)
                writer.WriteElementString("boolean", (bool)value ? "1" : "0");
            else if (value is int || value is short || value is byte || value is sbyte || value is ushort)
                writer.WriteElementString("i4", Convert.ToInt32(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            else if (value is long || value is uint || value is ulong)
                writer.WriteElementString("i8", Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            else if (value is double || value is float || value is decimal)
                writer.WriteElementString("double", Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture));
            else if (value is DateTime)
                writer.WriteElementString("dateTime.iso8601", ((DateTime)value).ToString(DateTimeFormat, CultureInfo.InvariantCulture));
            else if (value is byte[])
                writer.WriteElementString("base64", Convert.ToBase64String((byte[])value));
            else if (value is Guid)
                writer.WriteElementString("string", value.ToString());
            else if (value is IDictionary)
            {
                writer.WriteStartElement("struct");
                foreach (DictionaryEntry entry in (IDictionary)value)
                {
                    writer.WriteStartElement("member");
                    writer.WriteElementString("name", Convert.ToString(entry.Key, CultureInfo.InvariantCulture));
                    Serialize(writer, entry.Value, enumMapping, NullMappingAction.Nil);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            else if (value is IEnumerable)
            {
                writer.WriteStartElement("array");
                writer.WriteStartElement("data");
                foreach (var item in (IEnumerable)value)
                    Serialize(writer, item, enumMapping, nullMapping);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            else
                SerializeStruct(writer, value, type, enumMapping);
            writer.WriteEndElement();
        }

        void SerializeStruct(XmlWriter writer, object value, Type type, EnumMapping enumMapping)
        {
            if (!IsStructType(type))
                throw new XmlRpcUnsupportedTypeException(type, "A parameter is of, or contains an instance of, type " + type + " which cannot be mapped to an XML-RPC type");
            var structEnumMapping = MemberEnumMapping(type, enumMapping);
            var structNullMapping = MemberNullMapping(type, NullMappingAction.Ignore);
            writer.WriteStartElement("struct");
            foreach (var member in StructMembers(type))
            {
                var memberValue = member is PropertyInfo ? ((PropertyInfo)member).GetValue(value, null) : ((FieldInfo)member).GetValue(value);
                // A null member is left out of the struct unless it maps to nil.
                var nullMapping = MemberNullMapping(member, structNullMapping);
                if (memberValue == null && nullMapping != NullMappingAction.Nil)
                    continue;
                writer.WriteStartElement("member");
                writer.WriteElementString("name", member.Name);
                Serialize(writer, memberValue, MemberEnumMapping(member, structEnumMapping), nullMapping);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        public object Deserialize(XmlElement valueElement, Type type, EnumMapping enumMapping)
        {
            if (valueElement == null)
                return DefaultOf(type);
            XmlElement typed = null;
            foreach (XmlNode child in valueElement.ChildNodes)
                if (child is XmlElement)
                {
                    typed = (XmlElement)child;
                    break;
                }
            if (typed == null)
                return ConvertScalar(valueElement.InnerText, type, enumMapping);

            var underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
                type = underlying;

            switch (typed.Name)
            {
                case "nil":
                    return DefaultOf(type);
                case "i4":
                case "int":
                    return ConvertNumber(long.Parse(typed.InnerText.Trim(), CultureInfo.InvariantCulture), type, typed.Name);
                case "i8":
                    return ConvertNumber(long.Parse(typed.InnerText.Trim(), CultureInfo.InvariantCulture), type, typed.Name);
                case "boolean":
                    CheckType(type, typeof(bool), typed.Name);
                    return typed.InnerText.Trim() == "1" || typed.InnerText.Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
                case "double":
                    var d = double.Parse(typed.InnerText.Trim(), CultureInfo.InvariantCulture);
                    if (type == typeof(object) || type == typeof(double))
                        return d;
                    if (type == typeof(float) || type == typeof(decimal))
                        return Convert.ChangeType(d, type, CultureInfo.InvariantCulture);
                    throw Mismatch(type, typed.Name);
                case "string":
                    return ConvertScalar(typed.InnerText, type, enumMapping);
                case "dateTime.iso8601":
                    CheckType(type, typeof(DateTime), typed.Name);
                    return ParseDateTime(typed.InnerText.Trim());
                case "base64":
                    CheckType(type, typeof(byte[]), typed.Name);
                    return Convert.FromBase64String(typed.InnerText.Trim());
                case "array":
                    return DeserializeArray(typed, type, enumMapping);
                case "struct":
                    return DeserializeStruct(typed, type, enumMapping);
            }
            throw new XmlRpcSerializationException("Unknown XML-RPC value type: " + typed.Name);
        }

        object DeserializeArray(XmlElement array, Type type, EnumMapping enumMapping)
        {
            Type elementType;
            if (type == typeof(object))
                elementType = typeof(object);
            else if (type.IsArray)
                elementType = type.GetElementType();
            else if (type.IsGenericType && typeof(IList).IsAssignableFrom(type))
                elementType = type.GetGenericArguments()[0];
            else
                throw Mismatch(type, "array");
            var items = new List<object>();
            var data = array["data"];
            if (data != null)
                foreach (XmlNode child in data.ChildNodes)
                    if (child is XmlElement && child.Name == "value")
                        items.Add(Deserialize((XmlElement)child, elementType, enumMapping));
            if (type.IsArray || type == typeof(object))
            {
                var result = Array.CreateInstance(elementType, items.Count);
                for (int i = 0; i < items.Count; i++)
                    result.SetValue(items[i], i);
                return result;
            }
            var list = (IList)Activator.CreateInstance(type);
            foreach (var item in items)
                list.Add(item);
            return list;
        }

        object DeserializeStruct(XmlElement st, Type type, EnumMapping enumMapping)
        {
            var values = new Dictionary<string, XmlElement>();
            foreach (XmlNode member in st.ChildNodes)
            {
                var m = member as XmlElement;
                if (m == null || m.Name != "member" || m["name"] == null)
                    continue;
                values[m["name"].InnerText] = m["value"];
            }
            if (type == typeof(object) || typeof(IDictionary).IsAssignableFrom(type))
            {
                var dict = type == typeof(object) || type.IsInterface ? new Hashtable() : (IDictionary)Activator.CreateInstance(type);
                foreach (var pair in values)
                    dict[pair.Key] = Deserialize(pair.Value, typeof(object), enumMapping);
                return dict;
            }
            if (!IsStructType(type))
                throw Mismatch(type, "struct");
            var result = Activator.CreateInstance(type, true);
            var structEnumMapping = MemberEnumMapping(type, enumMapping);
            var structMissing = MemberMissingMapping(type, MappingAction.Ignore);
            var structNullMapping = MemberNullMapping(type, NullMappingAction.Ignore);
            foreach (var member in StructMembers(type))
            {
                XmlElement valueElement;
                if (!values.TryGetValue(member.Name, out valueElement))
                {
                    if (MemberMissingMapping(member, structMissing) == MappingAction.Error)
                        throw new XmlRpcTypeMismatchException("Struct " + type.Name + " is missing member " + member.Name + " in the response.");
                    continue;
                }
                var property = member as PropertyInfo;
                var memberType = property != null ? property.PropertyType : ((FieldInfo)member).FieldType;
                if (IsNil(valueElement) && MemberNullMapping(member, structNullMapping) == NullMappingAction.Error)
                    throw new XmlRpcTypeMismatchException("Member " + member.Name + " of struct " + type.Name + " cannot be nil.");
                var memberValue = Deserialize(valueElement, memberType, MemberEnumMapping(member, structEnumMapping));
                if (property != null)
                {
                    if (property.CanWrite)
                        property.SetValue(result, memberValue, null);
                }
                else
                    ((FieldInfo)member).SetValue(result, memberValue);
            }
            return result;
        }

        static bool IsNil(XmlElement valueElement)
        {
            return valueElement != null && valueElement.FirstChild is XmlElement && valueElement.FirstChild.Name == "nil";
        }

        static IEnumerable<MemberInfo> StructMembers(Type type)
        {
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0 || IsNonSerialized(property))
                    continue;
                if (!IsMappable(property.PropertyType))
                    continue;
                yield return property;
            }
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.IsInitOnly || IsNonSerialized(field) || !IsMappable(field.FieldType))
                    continue;
                yield return field;
            }
        }

        static bool IsNonSerialized(MemberInfo member)
        {
            return member.IsDefined(typeof(NonSerializedAttribute), true) || member.IsDefined(typeof(System.NonSerializedAttribute), true);
        }

        // Types an XML-RPC value can carry; members of other types (commands, UI state) stay out of structs.
        static bool IsMappable(Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
                type = underlying;
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal) || type == typeof(byte[]) || type == typeof(Guid))
                return true;
            if (type.IsArray)
                return IsMappable(type.GetElementType());
            return IsStructType(type);
        }

        static bool IsStructType(Type type)
        {
            if (type.IsInterface || type.IsAbstract || type.IsPointer || type.IsGenericType || typeof(Delegate).IsAssignableFrom(type))
                return false;
            var ns = type.Namespace ?? "";
            return ns != "System" && !ns.StartsWith("System.", StringComparison.Ordinal) && !ns.StartsWith("Microsoft.", StringComparison.Ordinal);
        }

        static EnumMapping MemberEnumMapping(MemberInfo member, EnumMapping fallback)
        {
            var attribute = (XmlRpcEnumMappingAttribute)Attribute.GetCustomAttribute(member, typeof(XmlRpcEnumMappingAttribute), true);
            return attribute == null ? fallback : attribute.Mapping;
        }

        static NullMappingAction MemberNullMapping(MemberInfo member, NullMappingAction fallback)
        {
            var attribute = (XmlRpcNullMappingAttribute)Attribute.GetCustomAttribute(member, typeof(XmlRpcNullMappingAttribute), true);
            return attribute == null ? fallback : attribute.Action;
        }

        static MappingAction MemberMissingMapping(MemberInfo member, MappingAction fallback)
        {
            var attribute = (XmlRpcMissingMappingAttribute)Attribute.GetCustomAttribute(member, typeof(XmlRpcMissingMappingAttribute), true);
            return attribute == null ? fallback : attribute.Action;
        }

        static object ConvertScalar(string text, Type type, EnumMapping enumMapping)
        {
            var underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
                type = underlying;
            if (type == typeof(string) || type == typeof(object))
                return text;
            if (type.IsEnum)
            {
                long number;
                if (long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                    return Enum.ToObject(type, number);
                try
                {
                    return Enum.Parse(type, text.Trim(), true);
                }
                catch (ArgumentException)
                {
                    throw new XmlRpcTypeMismatchException("\"" + text + "\" is not a value of enum " + type.Name);
                }
            }
            if (type == typeof(Guid))
                return new Guid(text.Trim());
            throw Mismatch(type, "string");
        }

        static object ConvertNumber(long value, Type type, string xmlType)
        {
            if (type == typeof(object))
                return xmlType == "i8" ? (object)value : (int)value;
            if (type.IsEnum)
                return Enum.ToObject(type, value);
            if (type.IsPrimitive && type != typeof(bool) && type != typeof(char) || type == typeof(decimal))
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            throw Mismatch(type, xmlType);
        }

        static DateTime ParseDateTime(string text)
        {
            var formats = new[] { DateTimeFormat, "yyyy'-'MM'-'dd'T'HH':'mm':'ss", "yyyyMMdd'T'HH':'mm':'ss'Z'", "yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'", "yyyyMMdd'T'HHmmss" };
            DateTime result;
            if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            throw new XmlRpcSerializationException("Invalid dateTime value: " + text);
        }

        static void CheckType(Type type, Type expected, string xmlType)
        {
            if (type != typeof(object) && type != expected)
                throw Mismatch(type, xmlType);
        }

        static object DefaultOf(Type type)
        {
            return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
        }

        static XmlRpcTypeMismatchException Mismatch(Type type, string xmlType)
        {
            return new XmlRpcTypeMismatchException("Response contains " + xmlType + " value where " + type.Name + " expected.");
        }
    }
}
