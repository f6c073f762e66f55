// Stand-in for the RemObjects SDK for .NET (working replacement): the serializer and the messages.
// A message holds named values (structures nest as named values, arrays as lists) and streams them
// to and from a compact binary form (the wire format of this replacement's BinMessage).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace RemObjects.SDK
{
    /// <summary>Named values, in the order they were written; a structure's values carry its type name.</summary>
    public class NamedValues
    {
        private readonly List<KeyValuePair<string, object>> _items = new List<KeyValuePair<string, object>>();

        public string TypeName { get; set; }

        public int Count
        {
            get { return _items.Count; }
        }

        public IEnumerable<KeyValuePair<string, object>> Items
        {
            get { return _items; }
        }

        public void Set(string name, object value)
        {
            for (int i = 0; i < _items.Count; i++)
            {
                if (string.Equals(_items[i].Key, name, StringComparison.OrdinalIgnoreCase))
                {
                    _items[i] = new KeyValuePair<string, object>(name, value);
                    return;
                }
            }
            _items.Add(new KeyValuePair<string, object>(name, value));
        }

        public bool TryGet(string name, out object value)
        {
            foreach (var item in _items)
            {
                if (string.Equals(item.Key, name, StringComparison.OrdinalIgnoreCase))
                {
                    value = item.Value;
                    return true;
                }
            }
            value = null;
            return false;
        }

        public void Clear()
        {
            _items.Clear();
        }
    }

    /// <summary>
    /// Reads and writes named values; structures stream themselves through it (Read/WriteComplex). Read and Write
    /// pick the typed member by the value's type; a derived serializer (another wire form) overrides the typed members.
    /// </summary>
    public abstract class Serializer
    {
        private NamedValues _current = new NamedValues();
        private readonly Stack<NamedValues> _objects = new Stack<NamedValues>();

        protected Serializer()
        {
            RecordStrictOrder = true;
        }

        public bool RecordStrictOrder { get; set; }

        /// <summary>Makes the structures, custom enums and custom arrays read by name, where set.</summary>
        public ITypeFactory TypeFactory { get; set; }

        public NamedValues Values
        {
            get { return _current; }
            protected set { _current = value ?? new NamedValues(); }
        }

        public abstract void WriteToStream(Stream aStream);
        public abstract void ReadFromStream(Stream aStream);

        public virtual void WriteAnsiString(string name, string value) { _current.Set(name, value); }
        public virtual void WriteUtf8String(string name, string value) { _current.Set(name, value); }
        public virtual void WriteWideString(string name, string value) { _current.Set(name, value); }
        public virtual void WriteInt32(string name, int value) { _current.Set(name, value); }
        public virtual void WriteInt64(string name, long value) { _current.Set(name, value); }
        public virtual void WriteDouble(string name, double value) { _current.Set(name, value); }
        public virtual void WriteBoolean(string name, bool value) { _current.Set(name, value); }
        public virtual void WriteDateTime(string name, DateTime value) { _current.Set(name, value); }
        public virtual void WriteGuid(string name, Guid value) { _current.Set(name, value); }
        public virtual void WriteDecimal(string name, decimal value) { _current.Set(name, value); }
        public virtual void WriteCurrency(string name, decimal value) { WriteDecimal(name, value); }
        public virtual void WriteEnum(string name, Enum value) { _current.Set(name, ToWire(value, null)); }
        public virtual void WriteCustomEnum(string name, ICustomEnum value) { WriteWideString(name, value.StringValue); }
        public virtual void WriteVariant(string name, object value) { _current.Set(name, ToWire(value, null)); }
        public virtual void WriteXml(string name, XmlNode value) { WriteWideString(name, value == null ? null : value.OuterXml); }
        public virtual void WriteComplex(string name, ComplexType value) { _current.Set(name, ToWire(value, null)); }
        public virtual void WriteArray(string name, Array value, StreamingFormat format) { _current.Set(name, ToWire(value, null)); }

        public virtual void WriteBinary(string name, Stream value)
        {
            var memory = value as MemoryStream;
            if (value != null && memory == null)
            {
                memory = new MemoryStream();
                value.Position = 0;
                value.CopyTo(memory);
            }
            _current.Set(name, memory == null ? null : memory.ToArray());
        }

        public virtual void WriteGenericArray(string name, IList value, StreamingFormat format)
        {
            if (value == null)
            {
                _current.Set(name, null);
                return;
            }
            var items = new object[value.Count];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = ToWire(value[i], null);
            }
            _current.Set(name, items);
        }

        public virtual void BeginWriteObject(string name, object value)
        {
            _objects.Push(_current);
            _current = new NamedValues { TypeName = value == null ? null : value.GetType().Name };
        }

        public virtual void EndWriteObject(string name, object value)
        {
            var values = _current;
            _current = _objects.Pop();
            _current.Set(name, values);
        }

        public virtual string ReadAnsiString(string name) { return (string)ReadWire(name, typeof(string)); }
        public virtual string ReadUtf8String(string name) { return (string)ReadWire(name, typeof(string)); }
        public virtual string ReadWideString(string name) { return (string)ReadWire(name, typeof(string)); }
        public virtual int ReadInt32(string name) { return (int)ReadWire(name, typeof(int)); }
        public virtual long ReadInt64(string name) { return (long)ReadWire(name, typeof(long)); }
        public virtual double ReadDouble(string name) { return (double)ReadWire(name, typeof(double)); }
        public virtual bool ReadBoolean(string name) { return (bool)ReadWire(name, typeof(bool)); }
        public virtual DateTime ReadDateTime(string name) { return (DateTime)ReadWire(name, typeof(DateTime)); }
        public virtual Guid ReadGuid(string name) { return (Guid)ReadWire(name, typeof(Guid)); }
        public virtual decimal ReadDecimal(string name) { return (decimal)ReadWire(name, typeof(decimal)); }
        public virtual decimal ReadCurrency(string name) { return ReadDecimal(name); }
        public virtual Binary ReadBinary(string name) { return (Binary)ReadWire(name, typeof(Binary)); }
        public virtual Enum ReadEnum(string name, Type type) { return (Enum)ReadWire(name, type); }
        public virtual object ReadVariant(string name) { return ReadWire(name, typeof(object)); }
        public virtual ComplexType ReadComplex(string name, Type type) { return (ComplexType)ReadWire(name, type); }
        public virtual Array ReadArray(string name, Type type, StreamingFormat format) { return (Array)ReadWire(name, type); }

        public virtual ICustomEnum ReadCustomEnum(string name)
        {
            var value = TypeFactory.CreateEnum();
            value.StringValue = ReadWideString(name);
            return value;
        }

        public virtual XmlNode ReadXml(string name)
        {
            var xml = ReadWideString(name);
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            var document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        public virtual IList ReadGenericArray(string name, Type type, StreamingFormat format)
        {
            var items = (object[])ReadWire(name, typeof(object[]));
            if (items == null)
            {
                return null;
            }
            var list = (IList)Activator.CreateInstance(type);
            var elementType = type.IsGenericType ? type.GetGenericArguments()[0] : type.BaseType.GetGenericArguments()[0];
            foreach (var item in items)
            {
                list.Add(FromWire(item, elementType));
            }
            return list;
        }

        public virtual object BeginReadObject(string name, Type type)
        {
            var values = ReadWire(name, typeof(object)) as NamedValues;
            if (values == null)
            {
                return null;
            }
            _objects.Push(_current);
            _current = values;
            return Activator.CreateInstance(type);
        }

        public virtual void EndReadObject(string name, object value)
        {
            _current = _objects.Pop();
        }

        public void Write(string name, object value, Type type)
        {
            Write(name, value, type, StreamingFormat.Default);
        }

        public void Write(string name, object value, StreamingFormat format)
        {
            Write(name, value, value == null ? null : value.GetType(), format);
        }

        public void Write(string name, object value, Type type, StreamingFormat format)
        {
            if (type == null || type == typeof(object) || (value == null && type.IsValueType)) WriteVariant(name, value);
            else if (type == typeof(string) && format == StreamingFormat.AnsiString) WriteAnsiString(name, (string)value);
            else if (type == typeof(string) && format == StreamingFormat.Utf8String) WriteUtf8String(name, (string)value);
            else if (type == typeof(string)) WriteWideString(name, (string)value);
            else if (type == typeof(int)) WriteInt32(name, (int)value);
            else if (type == typeof(long)) WriteInt64(name, (long)value);
            else if (type == typeof(double)) WriteDouble(name, (double)value);
            else if (type == typeof(bool)) WriteBoolean(name, (bool)value);
            else if (type == typeof(DateTime)) WriteDateTime(name, (DateTime)value);
            else if (type == typeof(Guid)) WriteGuid(name, (Guid)value);
            else if (type == typeof(decimal)) WriteDecimal(name, (decimal)value);
            else if (type == typeof(byte[])) WriteBinary(name, value == null ? null : new Binary((byte[])value));
            else if (typeof(Stream).IsAssignableFrom(type)) WriteBinary(name, (Stream)value);
            else if (typeof(XmlNode).IsAssignableFrom(type)) WriteXml(name, (XmlNode)value);
            else if (typeof(ComplexType).IsAssignableFrom(type)) WriteComplex(name, (ComplexType)value);
            else if (typeof(ICustomEnum).IsAssignableFrom(type)) WriteCustomEnum(name, (ICustomEnum)value);
            else if (type.IsEnum) WriteEnum(name, (Enum)value);
            else if (type.IsArray) WriteArray(name, (Array)value, format);
            else if (typeof(IList).IsAssignableFrom(type)) WriteGenericArray(name, (IList)value, format);
            else if (type == typeof(byte) || type == typeof(sbyte) || type == typeof(short) || type == typeof(ushort)) WriteInt32(name, Convert.ToInt32(value));
            else if (type == typeof(uint) || type == typeof(ulong)) WriteInt64(name, Convert.ToInt64(value));
            else if (type == typeof(float)) WriteDouble(name, Convert.ToDouble(value));
            else WriteVariant(name, value);
        }

        public object Read(string name, Type type, StreamingFormat format)
        {
            if (type == null || type == typeof(object)) return ReadVariant(name);
            if (type == typeof(string) && format == StreamingFormat.AnsiString) return ReadAnsiString(name);
            if (type == typeof(string) && format == StreamingFormat.Utf8String) return ReadUtf8String(name);
            if (type == typeof(string)) return ReadWideString(name);
            if (type == typeof(int)) return ReadInt32(name);
            if (type == typeof(long)) return ReadInt64(name);
            if (type == typeof(double)) return ReadDouble(name);
            if (type == typeof(bool)) return ReadBoolean(name);
            if (type == typeof(DateTime)) return ReadDateTime(name);
            if (type == typeof(Guid)) return ReadGuid(name);
            if (type == typeof(decimal)) return ReadDecimal(name);
            if (type == typeof(byte[]))
            {
                var binary = ReadBinary(name);
                return binary == null ? null : binary.ToArray();
            }
            if (typeof(Binary).IsAssignableFrom(type)) return ReadBinary(name);
            if (typeof(XmlNode).IsAssignableFrom(type)) return ReadXml(name);
            if (typeof(ComplexType).IsAssignableFrom(type)) return ReadComplex(name, type);
            if (typeof(ICustomEnum).IsAssignableFrom(type)) return ReadCustomEnum(name);
            if (type.IsEnum) return ReadEnum(name, type);
            if (type.IsArray) return ReadArray(name, type, format);
            if (typeof(IList).IsAssignableFrom(type)) return ReadGenericArray(name, type, format);
            if (type == typeof(byte) || type == typeof(sbyte) || type == typeof(short) || type == typeof(ushort)) return Convert.ChangeType(ReadInt32(name), type);
            if (type == typeof(uint) || type == typeof(ulong)) return Convert.ChangeType(ReadInt64(name), type);
            if (type == typeof(float)) return (float)ReadDouble(name);
            return FromWire(ReadVariant(name), type);
        }

        private object ReadWire(string name, Type type)
        {
            object wire;
            _current.TryGet(name, out wire);
            return FromWire(wire, type);
        }

        private object ToWire(object value, Type type)
        {
            if (value == null)
            {
                return null;
            }
            var binary = value as Binary;
            if (binary != null)
            {
                return binary.ToArray();
            }
            if (value is byte[])
            {
                return value;
            }
            var complex = value as ComplexType;
            if (complex != null)
            {
                var values = new NamedValues { TypeName = complex.GetType().Name };
                var outer = _current;
                _current = values;
                try
                {
                    complex.WriteComplex(this);
                }
                finally
                {
                    _current = outer;
                }
                return values;
            }
            var array = value as Array;
            if (array != null)
            {
                var elementType = value.GetType().GetElementType();
                var items = new object[array.Length];
                for (int i = 0; i < items.Length; i++)
                {
                    items[i] = ToWire(array.GetValue(i), elementType);
                }
                return items;
            }
            if (value is Enum)
            {
                return Convert.ToInt32(value);
            }
            if (value is byte || value is short || value is ushort || value is sbyte)
            {
                return Convert.ToInt32(value);
            }
            if (value is uint || value is ulong)
            {
                return Convert.ToInt64(value);
            }
            if (value is float)
            {
                return Convert.ToDouble(value);
            }
            return value;
        }

        private object FromWire(object wire, Type type)
        {
            if (type == null || type == typeof(object))
            {
                return wire;
            }
            if (wire == null)
            {
                if (type == typeof(Binary))
                {
                    return new Binary();
                }
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            if (type == typeof(Binary))
            {
                return new Binary((byte[])wire);
            }
            if (type == typeof(byte[]))
            {
                return wire as byte[];
            }
            if (typeof(ComplexType).IsAssignableFrom(type))
            {
                var values = (NamedValues)wire;
                var complex = (ComplexType)TypeManager.CreateInstance(ResolveComplexType(values.TypeName, type));
                var outer = _current;
                _current = values;
                try
                {
                    complex.ReadComplex(this);
                }
                finally
                {
                    _current = outer;
                }
                return complex;
            }
            if (type.IsArray)
            {
                var items = (object[])wire;
                var elementType = type.GetElementType();
                var array = Array.CreateInstance(elementType, items.Length);
                for (int i = 0; i < items.Length; i++)
                {
                    array.SetValue(FromWire(items[i], elementType), i);
                }
                return array;
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, Convert.ToInt64(wire));
            }
            if (type.IsInstanceOfType(wire))
            {
                return wire;
            }
            var underlying = Nullable.GetUnderlyingType(type);
            return Convert.ChangeType(wire, underlying ?? type, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static Type ResolveComplexType(string typeName, Type declared)
        {
            if (string.IsNullOrEmpty(typeName) || declared.Name == typeName)
            {
                return declared;
            }
            foreach (var assembly in TypeManager.SearchAssemblies())
            {
                foreach (var type in TypeManager.TypesOf(assembly))
                {
                    if (type.Name == typeName && declared.IsAssignableFrom(type))
                    {
                        return type;
                    }
                }
            }
            return declared;
        }
    }

    public enum MessageType
    {
        Request,
        Response,
        Event,
        Exception,
        Poll
    }

    public interface IMessage
    {
        Guid ClientID { get; set; }
        MessageType MessageType { get; }
        string LibraryName { get; }
        string InterfaceName { get; }
        string MessageName { get; }

        void InitializeRequestMessage(IClientChannel aChannel, string aLibraryName, string anInterfaceName, string aMessageName);
        void InitializeResponseMessage(IServerChannelInfo aChannelInfo, string aLibraryName, string anInterfaceName, string aMessageName);
        void InitializeEventMessage(IServerEventChannel aChannel, string anInterfaceName, string aMessageName);
        void InitializeExceptionMessage(Exception anException);
        void InitializePollMessage();
        void FinalizeMessage();
        void Clear();
        IMessage Clone();
        void WriteToStream(Stream aStream);
        void ReadFromStream(Stream aStream);

        void WriteAnsiString(string name, string value);
        void WriteUtf8String(string name, string value);
        void WriteWideString(string name, string value);
        void WriteInt32(string name, int value);
        void WriteInt64(string name, long value);
        void WriteDouble(string name, double value);
        void WriteBoolean(string name, bool value);
        void WriteDateTime(string name, DateTime value);
        void WriteGuid(string name, Guid value);
        void WriteDecimal(string name, decimal value);
        void Write(string name, object value, Type type);
        void Write(string name, object value, Type type, StreamingFormat format);

        string ReadAnsiString(string name);
        string ReadUtf8String(string name);
        string ReadWideString(string name);
        int ReadInt32(string name);
        long ReadInt64(string name);
        double ReadDouble(string name);
        bool ReadBoolean(string name);
        DateTime ReadDateTime(string name);
        Guid ReadGuid(string name);
        decimal ReadDecimal(string name);
        object Read(string name, Type type, StreamingFormat format);
    }

    /// <summary>A message: header (kind, client, library, interface, message name) plus named values.</summary>
    public abstract class Message : Serializer, IMessage
    {
        protected Message()
        {
            ClientID = Guid.NewGuid();
        }

        public Guid ClientID { get; set; }
        public MessageType MessageType { get; private set; }
        public string LibraryName { get; private set; }
        public string InterfaceName { get; private set; }
        public string MessageName { get; private set; }

        public void InitializeRequestMessage(IClientChannel aChannel, string aLibraryName, string anInterfaceName, string aMessageName)
        {
            Initialize(MessageType.Request, aLibraryName, anInterfaceName, aMessageName);
        }

        public void InitializeResponseMessage(IServerChannelInfo aChannelInfo, string aLibraryName, string anInterfaceName, string aMessageName)
        {
            Initialize(MessageType.Response, aLibraryName, anInterfaceName, aMessageName);
        }

        public void InitializeEventMessage(IServerEventChannel aChannel, string anInterfaceName, string aMessageName)
        {
            Initialize(MessageType.Event, string.Empty, anInterfaceName, aMessageName);
        }

        // A message kind that writes its errors its own way (e.g. an XML-RPC fault) overrides it.
        public virtual void InitializeExceptionMessage(Exception anException)
        {
            Initialize(MessageType.Exception, LibraryName, InterfaceName, MessageName);
            WriteUtf8String("ExceptionClass", anException.GetType().Name);
            WriteUtf8String("Message", anException.Message);
        }

        public void InitializePollMessage()
        {
            Initialize(MessageType.Poll, string.Empty, string.Empty, string.Empty);
        }

        private void Initialize(MessageType type, string library, string interfaceName, string messageName)
        {
            Clear();
            MessageType = type;
            LibraryName = library ?? string.Empty;
            InterfaceName = interfaceName ?? string.Empty;
            MessageName = messageName ?? string.Empty;
        }

        public virtual void FinalizeMessage()
        {
        }

        public virtual void Clear()
        {
            Values = new NamedValues();
        }

        public IMessage Clone()
        {
            var clone = (Message)Activator.CreateInstance(GetType());
            clone.ClientID = ClientID;
            return clone;
        }

        protected void SetHeader(MessageType type, Guid clientId, string library, string interfaceName, string messageName, NamedValues values)
        {
            MessageType = type;
            ClientID = clientId;
            LibraryName = library;
            InterfaceName = interfaceName;
            MessageName = messageName;
            Values = values;
        }
    }

    /// <summary>The binary message.</summary>
    public class BinMessage : Message
    {
        private static readonly byte[] Signature = Encoding.ASCII.GetBytes("ROB1");

        private enum Tag : byte
        {
            Null, String, Int32, Int64, Double, Boolean, DateTime, Guid, Decimal, Bytes, Complex, Array
        }

        public override void WriteToStream(Stream aStream)
        {
            var writer = new BinaryWriter(aStream, Encoding.UTF8);
            writer.Write(Signature);
            writer.Write((byte)MessageType);
            writer.Write(ClientID.ToByteArray());
            writer.Write(LibraryName ?? string.Empty);
            writer.Write(InterfaceName ?? string.Empty);
            writer.Write(MessageName ?? string.Empty);
            WriteValues(writer, Values);
            writer.Flush();
        }

        public override void ReadFromStream(Stream aStream)
        {
            var reader = new BinaryReader(aStream, Encoding.UTF8);
            var signature = reader.ReadBytes(Signature.Length);
            if (signature.Length != Signature.Length || Encoding.ASCII.GetString(signature) != "ROB1")
            {
                throw new InvalidDataException("Not a BinMessage stream.");
            }
            var type = (MessageType)reader.ReadByte();
            var clientId = new Guid(reader.ReadBytes(16));
            var library = reader.ReadString();
            var interfaceName = reader.ReadString();
            var messageName = reader.ReadString();
            SetHeader(type, clientId, library, interfaceName, messageName, ReadValues(reader));
        }

        private static void WriteValues(BinaryWriter writer, NamedValues values)
        {
            writer.Write(values.TypeName ?? string.Empty);
            writer.Write(values.Count);
            foreach (var item in values.Items)
            {
                writer.Write(item.Key);
                WriteValue(writer, item.Value);
            }
        }

        private static NamedValues ReadValues(BinaryReader reader)
        {
            var typeName = reader.ReadString();
            var values = new NamedValues { TypeName = typeName.Length == 0 ? null : typeName };
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                var name = reader.ReadString();
                values.Set(name, ReadValue(reader));
            }
            return values;
        }

        private static void WriteValue(BinaryWriter writer, object value)
        {
            if (value == null) { writer.Write((byte)Tag.Null); return; }
            if (value is string) { writer.Write((byte)Tag.String); writer.Write((string)value); return; }
            if (value is int) { writer.Write((byte)Tag.Int32); writer.Write((int)value); return; }
            if (value is long) { writer.Write((byte)Tag.Int64); writer.Write((long)value); return; }
            if (value is double) { writer.Write((byte)Tag.Double); writer.Write((double)value); return; }
            if (value is bool) { writer.Write((byte)Tag.Boolean); writer.Write((bool)value); return; }
            if (value is DateTime) { writer.Write((byte)Tag.DateTime); writer.Write(((DateTime)value).Ticks); return; }
            if (value is Guid) { writer.Write((byte)Tag.Guid); writer.Write(((Guid)value).ToByteArray()); return; }
            if (value is decimal) { writer.Write((byte)Tag.Decimal); writer.Write((decimal)value); return; }
            var bytes = value as byte[];
            if (bytes != null) { writer.Write((byte)Tag.Bytes); writer.Write(bytes.Length); writer.Write(bytes); return; }
            var complex = value as NamedValues;
            if (complex != null) { writer.Write((byte)Tag.Complex); WriteValues(writer, complex); return; }
            var items = value as object[];
            if (items != null)
            {
                writer.Write((byte)Tag.Array);
                writer.Write(items.Length);
                foreach (var item in items) WriteValue(writer, item);
                return;
            }
            throw new NotSupportedException("Cannot stream a value of type " + value.GetType().FullName);
        }

        private static object ReadValue(BinaryReader reader)
        {
            switch ((Tag)reader.ReadByte())
            {
                case Tag.Null: return null;
                case Tag.String: return reader.ReadString();
                case Tag.Int32: return reader.ReadInt32();
                case Tag.Int64: return reader.ReadInt64();
                case Tag.Double: return reader.ReadDouble();
                case Tag.Boolean: return reader.ReadBoolean();
                case Tag.DateTime: return new DateTime(reader.ReadInt64());
                case Tag.Guid: return new Guid(reader.ReadBytes(16));
                case Tag.Decimal: return reader.ReadDecimal();
                case Tag.Bytes: return reader.ReadBytes(reader.ReadInt32());
                case Tag.Complex: return ReadValues(reader);
                case Tag.Array:
                    var items = new object[reader.ReadInt32()];
                    for (int i = 0; i < items.Length; i++) items[i] = ReadValue(reader);
                    return items;
                default: throw new InvalidDataException("Unknown value tag in BinMessage stream.");
            }
        }
    }
}
