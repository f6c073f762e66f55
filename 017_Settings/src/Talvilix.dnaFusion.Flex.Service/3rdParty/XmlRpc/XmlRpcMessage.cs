/*
 * Adapts a RemObjects message to XML-RPC by handing every typed read and write to one
 * XmlRpcSerializer held in fSerializer. ReadFromStream parses the incoming call and turns its
 * method name into the request header, and the typed Read methods then pull the params from that
 * same serializer. Writes go through Writer, which builds a Response serializer only while
 * fSerializer is null, so a fresh response exists only after Clear has dropped the reader.
 * InitializeExceptionMessage puts a fault serializer in its place, and WriteToStream emits
 * whichever serializer is current.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace PrilaRio.dnaFusion.Flex.XmlRpc
{
	/// <summary>
	/// The XML-RPC message of the Flex server's RemObjects services: a call ("Service.Method" and its params in order)
	/// is read, and the response or the fault written, through the XmlRpcSerializer, so that the services' invokers
	/// answer the Flex API's XML-RPC clients.
	/// </summary>
	public class XmlRpcMessage : Message
	{
		/// <summary>The fault code of an error the service raised (application error).</summary>
		public const int FaultCode = -32500;

		/// <summary>
		/// Holds the serializer for the current phase; it is null before any read or write and
		/// after Clear.
		/// </summary>
		private XmlRpcSerializer fSerializer;

		/// <summary>The call's reader until the response begins; then the response's writer.</summary>
		private XmlRpcSerializer Writer
		{
			// A non-null field, including the reader left by ReadFromStream, is returned as is, so
			// a new Response serializer is created only once the field is null.
			get { return fSerializer ?? (fSerializer = new XmlRpcSerializer(XmlRpcType.Response, null)); }
		}

		public override void ReadFromStream(Stream stream)
		{
			fSerializer = new XmlRpcSerializer(stream);
			var name = fSerializer.MethodName ?? string.Empty;
			// Splits at the last dot, so a dotted interface name stays whole. For example,
			// "FlexV1_InfoReady.LastUsed" gives interface "FlexV1_InfoReady" and method
			// "LastUsed". With no dot, dot is -1, the interface is empty and Substring(0) keeps
			// the whole name. A null method name yields two empty strings.
			var dot = name.LastIndexOf('.');
			// Each incoming call gets a new Guid and an empty NamedValues set.
			SetHeader(MessageType.Request, Guid.NewGuid(), string.Empty, dot < 0 ? string.Empty : name.Substring(0, dot), name.Substring(dot + 1), new NamedValues());
		}

		public override void WriteToStream(Stream stream)
		{
			Writer.WriteToStream(stream);
		}

		public override void Clear()
		{
			base.Clear();
			// Dropping the serializer makes the next write build a fresh Response through Writer;
			// any read before another ReadFromStream would meet a null field.
			fSerializer = null;
		}

		public override void InitializeExceptionMessage(Exception anException)
		{
			// Clears first so that no partly written response remains; the fault serializer then
			// becomes the one that WriteToStream writes.
			Clear();
			fSerializer = new XmlRpcSerializer(XmlRpcType.FaultResponse, null);
			// Only the exception's Message and the fixed FaultCode reach the client; the exception
			// type and stack trace are not written.
			fSerializer.WriteException(FaultCode, anException.Message);
		}

		/// <summary>
		/// Reads use the field directly rather than Writer, so they need ReadFromStream to have run
		/// since the last Clear.
		/// </summary>
		public override string ReadAnsiString(string name) { return fSerializer.ReadAnsiString(name); }
		public override string ReadUtf8String(string name) { return fSerializer.ReadUtf8String(name); }
		public override string ReadWideString(string name) { return fSerializer.ReadWideString(name); }
		public override int ReadInt32(string name) { return fSerializer.ReadInt32(name); }
		public override long ReadInt64(string name) { return fSerializer.ReadInt64(name); }
		public override double ReadDouble(string name) { return fSerializer.ReadDouble(name); }
		public override bool ReadBoolean(string name) { return fSerializer.ReadBoolean(name); }
		public override DateTime ReadDateTime(string name) { return fSerializer.ReadDateTime(name); }
		public override Guid ReadGuid(string name) { return fSerializer.ReadGuid(name); }
		public override decimal ReadDecimal(string name) { return fSerializer.ReadDecimal(name); }
		public override decimal ReadCurrency(string name) { return fSerializer.ReadCurrency(name); }
		public override Binary ReadBinary(string name) { return fSerializer.ReadBinary(name); }
		public override Enum ReadEnum(string name, Type type) { return fSerializer.ReadEnum(name, type); }
		public override ICustomEnum ReadCustomEnum(string name) { return fSerializer.ReadCustomEnum(name); }
		public override object ReadVariant(string name) { return fSerializer.ReadVariant(name); }
		public override XmlNode ReadXml(string name) { return fSerializer.ReadXml(name); }
		public override ComplexType ReadComplex(string name, Type type) { return fSerializer.ReadComplex(name, type); }
		public override Array ReadArray(string name, Type type, StreamingFormat format) { return fSerializer.ReadArray(name, type, format); }
		public override IList ReadGenericArray(string name, Type type, StreamingFormat format) { return fSerializer.ReadGenericArray(name, type, format); }
		public override object BeginReadObject(string name, Type type) { return fSerializer.BeginReadObject(name, type); }
		public override void EndReadObject(string name, object value) { fSerializer.EndReadObject(name, value); }

		/// <summary>
		/// Writes go through Writer so that a response serializer exists even when nothing was read
		/// into this message.
		/// </summary>
		public override void WriteAnsiString(string name, string value) { Writer.WriteAnsiString(name, value); }
		public override void WriteUtf8String(string name, string value) { Writer.WriteUtf8String(name, value); }
		public override void WriteWideString(string name, string value) { Writer.WriteWideString(name, value); }
		public override void WriteInt32(string name, int value) { Writer.WriteInt32(name, value); }
		public override void WriteInt64(string name, long value) { Writer.WriteInt64(name, value); }
		public override void WriteDouble(string name, double value) { Writer.WriteDouble(name, value); }
		public override void WriteBoolean(string name, bool value) { Writer.WriteBoolean(name, value); }
		public override void WriteDateTime(string name, DateTime value) { Writer.WriteDateTime(name, value); }
		public override void WriteGuid(string name, Guid value) { Writer.WriteGuid(name, value); }
		public override void WriteDecimal(string name, decimal value) { Writer.WriteDecimal(name, value); }
		public override void WriteCurrency(string name, decimal value) { Writer.WriteCurrency(name, value); }
		public override void WriteBinary(string name, Stream value) { Writer.WriteBinary(name, value); }
		public override void WriteEnum(string name, Enum value) { Writer.WriteEnum(name, value); }
		public override void WriteCustomEnum(string name, ICustomEnum value) { Writer.WriteCustomEnum(name, value); }
		public override void WriteVariant(string name, object value) { Writer.WriteVariant(name, value); }
		public override void WriteXml(string name, XmlNode value) { Writer.WriteXml(name, value); }
		public override void WriteComplex(string name, ComplexType value) { Writer.WriteComplex(name, value); }
		public override void WriteArray(string name, Array value, StreamingFormat format) { Writer.WriteArray(name, value, format); }
		public override void WriteGenericArray(string name, IList value, StreamingFormat format) { Writer.WriteGenericArray(name, value, format); }
		public override void BeginWriteObject(string name, object value) { Writer.BeginWriteObject(name, value); }
		public override void EndWriteObject(string name, object value) { Writer.EndWriteObject(name, value); }
	}
}
