// Stand-in for the RemObjects SDK for .NET (working replacement): the serializer and the messages.
// A message holds named values (structures nest as named values, arrays as lists) and streams them
// to and from a compact binary form (the wire format of this replacement's BinMessage).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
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

    /// <summary>Reads and writes named values; structures stream themselves through it (Read/WriteComplex).</summary>
    public abstract class Serializer
    {
        private NamedValues _current = new NamedValues();

        protected Serializer()
        {
            RecordStrictOrder = true;
        }

        public bool RecordStrictOrder { get; set; }

        public NamedValues Values
        {
            get { return _current; }
            protected set { _current = value ?? new NamedValues(); }
        }

        public void WriteAnsiString(string name, string value) { _current.Set(name, value); }
        public void WriteUtf8String(string name, string value) { _current.Set(name, value); }
        public void WriteWideString(string name, string value) { _current.Set(name, value); }
        public void WriteInt32(string name, int value) { _current.Set(name, value); }
        public void WriteInt64(string name, long value) { _current.Set(name, value); }
        public void WriteDouble(string name, double value) { _current.Set(name, value); }
        public void WriteBoolean(string name, bool value) { _current.Set(name, value); }
        public void WriteDateTime(string name, DateTime value) { _current.Set(name, value); }
        public void WriteGuid(string name, Guid value) { _current.Set(name, value); }
        public void WriteDecimal(string name, decimal value) { _current.Set(name, value); }

        public string ReadAnsiString(string name) { return (string)Read(name, typeof(string), StreamingFormat.AnsiString); }
        public string ReadUtf8String(string name) { return (string)Read(name, typeof(string), StreamingFormat.Utf8String); }
        public string ReadWideString(string name) { return (string)Read(name, typeof(string), StreamingFormat.WideString); }
        public int ReadInt32(string name) { return (int)Read(name, typeof(int), StreamingFormat.Default); }
        public long ReadInt64(string name) { return (long)Read(name, typeof(long), StreamingFormat.Default); }
        public double ReadDouble(string name) { return (double)Read(name, typeof(double), StreamingFormat.Default); }
        public bool ReadBoolean(string name) { return (bool)Read(name, typeof(bool), StreamingFormat.Default); }
        public DateTime ReadDateTime(string name) { return (DateTime)Read(name, typeof(DateTime), StreamingFormat.Default); }
        public Guid ReadGuid(string name) { return (Guid)Read(name, typeof(Guid), StreamingFormat.Default); }
        public decimal ReadDecimal(string name) { return (decimal)Read(name, typeof(decimal), StreamingFormat.Default); }

        public void Write(string name, object value, Type type)
        {
            Write(name, value, type, StreamingFormat.Default);
        }

        public void Write(string name, object value, Type type, StreamingFormat format)
        {
            _current.Set(name, ToWire(value, type));
        }

        public object Read(string name, Type type, StreamingFormat format)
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
                var complex = CreateComplex(ResolveComplexType(values.TypeName, type));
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

        private static ComplexType CreateComplex(Type type)
        {
            var remotable = (RemotableAttribute)Attribute.GetCustomAttribute(type, typeof(RemotableAttribute), false);
            if (remotable != null && remotable.ActivatorClass != null)
            {
                var activator = (ITypeActivator)Activator.CreateInstance(remotable.ActivatorClass);
                return (ComplexType)activator.CreateInstance();
            }
            return (ComplexType)Activator.CreateInstance(type);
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

        public void InitializeExceptionMessage(Exception anException)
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

        public abstract void WriteToStream(Stream aStream);
        public abstract void ReadFromStream(Stream aStream);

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
