/*
 * Converts method calls and responses to and from XML-RPC markup for the remoting framework's
 * serializer, in two modes chosen by the constructor: one builds a document with an XmlWriter over
 * an in-memory buffer, the other parses a whole stream into an XmlDocument and walks it. In both
 * modes a stack of state kinds (parameter list, array, struct) decides how each value is wrapped,
 * so every Begin step must be closed by its matching End in the order the containers were opened.
 * Reading moves one cursor element from value to value; struct members are looked up by name,
 * while parameters and array items are consumed in order. Writing ends with one call to
 * WriteToStream, which closes the root and copies the buffer out.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace PrilaRio.dnaFusion.Flex.XmlRpc
{
	/// <summary>
	/// Each instance works in one direction: the stream constructor leaves the writer and buffer
	/// null and the type/method constructor leaves the document null, so mixing write and read
	/// calls on one instance fails.
	/// </summary>
	public class XmlRpcSerializer : Serializer
	{
		/// <summary>
		/// Describes the container the next value goes into: Params wraps it in param, Struct in a
		/// named member, Array gives a bare value element.
		/// </summary>
		private enum StateKind
		{
			Params,
			Array,
			Struct
		}

		/// <summary>
		/// Written form is eight date digits, a literal T, then colon-separated time, 17
		/// characters; the 15-character form without colons below is only used as a reading
		/// fallback.
		/// </summary>
		const string DATE_FORMAT = @"yyyyMMdd\THH:mm:ss";
		const string DATE_FORMAT_OLD = @"yyyyMMdd\THHmmss";

		/// <summary>
		/// State of the innermost open container; the states of the enclosing containers are saved
		/// in fStates.
		/// </summary>
		private StateKind fCurrentState;
		private readonly XmlWriter fWriter;
		private XmlDocument fReader;
		private readonly MemoryStream fData;
		/// <summary>
		/// Number of saved states in fStates; slots at or past this index are stale.
		/// </summary>
		private int fStateCount;
		private StateKind[] fStates;
		/// <summary>
		/// Reading cursor: a param element in Params state, a value element inside data in Array
		/// state, the struct element itself in Struct state, or null when the current list is used
		/// up.
		/// </summary>
		private XmlElement fCurrentParamElement;
		/// <summary>
		/// Set by the writing constructor, or by ReadFromStream from the root element name and the
		/// presence of a fault.
		/// </summary>
		private XmlRpcType fType;
		private string fMethodName;

		public XmlRpcSerializer(Stream data)
		{
			fCurrentState = StateKind.Params;
			ReadFromStream(data);
		}

		public XmlRpcSerializer(XmlRpcType type, string methodName)
		{
			fCurrentState = StateKind.Params;
			fType = type;
			fData = new MemoryStream();
			// UTF8Encoding(false) omits the byte order mark, so the buffer starts directly with
			// the markup.
			fWriter = new XmlTextWriter(fData, new System.Text.UTF8Encoding(false));

			switch (type)
			{
				case XmlRpcType.FaultResponse:
					fWriter.WriteStartElement("methodResponse");
					fWriter.WriteStartElement("fault");
					// A fault holds one struct directly under fault with no param wrapper; the
					// Array state makes BeginValue emit only value, giving
					// methodResponse/fault/value/struct.
					fCurrentState = StateKind.Array;
					break;
				case XmlRpcType.Response:
					fWriter.WriteStartElement("methodResponse");
					fWriter.WriteStartElement("params");
					break;
				case XmlRpcType.Request:
					fWriter.WriteStartElement("methodCall");
					fWriter.WriteStartElement("methodName");
					// methodName is complete here; the params element stays open until
					// WriteToStream closes it.
					fWriter.WriteString(methodName);
					fWriter.WriteEndElement();
					fWriter.WriteStartElement("params");
					break;
			}
		}

		public XmlRpcType Type
		{
			get { return fType; }
		}

		public string MethodName
		{
			get { return fMethodName; }
			set { fMethodName = value; }
		}

		public void ReadException(out string message, out int code)
		{
			// Expects the cursor on the fault element, where ReadFromStream leaves it for a fault
			// response; both members must exist with exactly these types or the read fails.
			var node = fCurrentParamElement.SelectSingleNode("value/struct/member[name='faultCode']/value/i4") as XmlElement;
			if (node == null)
				throw new XmlRpcSerializationException();
			code = int.Parse(node.InnerText);

			node = fCurrentParamElement.SelectSingleNode("value/struct/member[name='faultString']/value/string") as XmlElement;
			if (node == null)
				throw new XmlRpcSerializationException();
			message = node.InnerText;
		}

		public void WriteException(int code, string message)
		{
			// Written as one struct in the current state, so on a FaultResponse serializer it
			// becomes the fault body that ReadException parses.
			BeginWriteObject(string.Empty, string.Empty);

			WriteInt32("faultCode", code);
			WriteWideString("faultString", message);

			EndWriteObject(string.Empty, string.Empty);
		}

		public void WriteNullValue()
		{
			fWriter.WriteStartElement("nil");
			fWriter.WriteEndElement();
		}

		/// <summary>
		/// Saves the current state and makes kind current; the array grows four slots at a time,
		/// e.g. a fifth nested level grows it from 4 to 8.
		/// </summary>
		private void PushState(StateKind kind)
		{
			if (fStates == null)
				fStates = new StateKind[4];
			if (fStateCount == fStates.Length)
			{
				var newStates = new StateKind[fStates.Length + 4];
				Array.Copy(fStates, newStates, fStates.Length);
				fStates = newStates;
			}
			fStates[fStateCount] = fCurrentState;
			fStateCount++;
			fCurrentState = kind;
		}

		/// <summary>
		/// Returns the state being left and restores the enclosing one; callers compare the result
		/// to catch unbalanced Begin and End pairs.
		/// </summary>
		private StateKind PopState()
		{
			if (fStateCount == 0)
				throw new XmlRpcSerializationException("Invalid state");
			fStateCount--;
			var res = fCurrentState;
			fCurrentState = fStates[fStateCount];
			return res;
		}

		/// <summary>
		/// The wrapper depends on the container: Params gives param then value, Struct gives
		/// member, a name element holding name, then value, Array gives only value; name is ignored
		/// outside structs.
		/// </summary>
		private void BeginValue(string name)
		{
			switch (fCurrentState)
			{
				case StateKind.Params:
					fWriter.WriteStartElement("param");
					break;
				case StateKind.Struct:
					fWriter.WriteStartElement("member");
					fWriter.WriteStartElement("name");
					fWriter.WriteString(name);
					fWriter.WriteEndElement();
					break;
			}
			fWriter.WriteStartElement("value");
		}

		/// <summary>
		/// Closes value, then the param or member wrapper from BeginValue; it must run in the same
		/// state BeginValue saw, which is why callers pop their own state before calling it.
		/// </summary>
		private void EndValue()
		{
			fWriter.WriteEndElement();
			switch (fCurrentState)
			{
				case StateKind.Params:
					fWriter.WriteEndElement();
					break;
				case StateKind.Struct:
					fWriter.WriteEndElement();
					break;
				case StateKind.Array:
					break;
			}
		}

		/// <summary>
		/// BeginValue runs before the push so the struct is wrapped for the outer container, while
		/// its members see the Struct state.
		/// </summary>
		public override void BeginWriteObject(string name, object value)
		{
			BeginValue(name);
			PushState(StateKind.Struct);
			fWriter.WriteStartElement("struct");
		}

		public override void EndWriteObject(string name, object value)
		{
			if (PopState() != StateKind.Struct)
				throw new XmlRpcSerializationException("Invalid state");
			fWriter.WriteEndElement();
			EndValue();
		}

		public override void WriteAnsiString(string name, string value)
		{
			BeginValue(name);
			fWriter.WriteStartElement("string");
			fWriter.WriteString(value);
			fWriter.WriteEndElement();
			EndValue();
		}

		public override void WriteArray(string name, Array value, StreamingFormat format)
		{
			BeginValue(name);
			// A null array is written as a value holding nil, which ReadArray returns as null.
			if (value != null)
			{
				fWriter.WriteStartElement("array");
				PushState(StateKind.Array);
				fWriter.WriteStartElement("data");
				foreach (var element in value)
					Write(string.Empty, element, format);
				if (PopState() != StateKind.Array)
					throw new XmlRpcSerializationException("Invalid state");
				fWriter.WriteEndElement();
				fWriter.WriteEndElement();
			}
			else
			{
				WriteNullValue();
			}
			EndValue();
		}

		public override void WriteBinary(string name, Stream value)
		{
			BeginValue(name);
			if (value != null)
			{
				fWriter.WriteStartElement("base64");
				// The whole stream is encoded from position zero, whatever its position on entry.
				value.Seek(0, System.IO.SeekOrigin.Begin);
				var data = new byte[value.Length];
				value.Read(data, 0, data.Length);
				fWriter.WriteString(Convert.ToBase64String(data));
				fWriter.WriteEndElement();
			}
			else
			{
				WriteNullValue();
			}
			EndValue();
		}

		public override void WriteBoolean(string name, bool value)
		{
			BeginValue(name);
			fWriter.WriteStartElement("boolean");
			// XML-RPC booleans are 1 or 0; ReadBoolean treats only "1" as true.
			fWriter.WriteString(value ? "1" : "0");
			fWriter.WriteEndElement();
			EndValue();
		}

		public override void WriteDateTime(string name, DateTime value)
		{
			BeginValue(name);
			fWriter.WriteStartElement("dateTime.iso8601");
			fWriter.WriteString(value.ToString(DATE_FORMAT, DateTimeFormatInfo.InvariantInfo));
			fWriter.WriteEndElement();
			EndValue();
		}

		public override void WriteCurrency(string name, decimal value)
		{
			WriteDecimal(name, value);
		}

		public override void WriteGuid(string name, Guid value)
		{
			// "D" gives 32 hex digits in hyphenated groups, which ReadGuid passes back to the Guid
			// constructor.
			WriteWideString(name, value.ToString("D"));
		}

		/// <summary>
		/// Sent as a string rather than a double so no decimal digits are lost, e.g. 12.50m goes
		/// out as "12.50"; ReadDecimal parses it back with the invariant culture.
		/// </summary>
		public override void WriteDecimal(string name, decimal value)
		{
			BeginValue(name);
			fWriter.WriteStartElement("string");
			fWriter.WriteString(value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			fWriter.WriteEndElement();
			EndValue();
		}

		public override void WriteDouble(string name, double value)
		{
			BeginValue(name);
			fWriter.WriteStartElement("double");
			fWriter.WriteString(value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			fWriter.WriteEndElement();
			EndValue();
		}

		/// <summary>
		/// The member name is sent, not its number; ReadEnum accepts either form.
		/// </summary>
		public override void WriteEnum(string name, Enum value)
		{
			BeginValue(name);
			fWriter.WriteStartElement("string");
			fWriter.WriteString(value.ToString());
			fWriter.WriteEndElement();
			EndValue();
		}

		public override void WriteCustomEnum(string name, ICustomEnum value)
		{
			BeginValue(name);
			fWriter.WriteStartElement("string");
			fWriter.WriteString(value.StringValue);
			fWriter.WriteEndElement();
			EndValue();
		}

		public override void WriteInt32(string name, int value)
		{
			BeginValue(name);
			fWriter.WriteStartElement("i4");
			fWriter.WriteString(value.ToString(CultureInfo.InvariantCulture));
			fWriter.WriteEndElement();
			EndValue();
		}

		public override void WriteInt64(string name, long value)
		{
			BeginValue(name);
			fWriter.WriteStartElement("i8");
			fWriter.WriteString(value.ToString(CultureInfo.InvariantCulture));
			fWriter.WriteEndElement();
			EndValue();
		}

		public override void WriteUtf8String(string name, string value)
		{
			BeginValue(name);
			fWriter.WriteStartElement("string");
			fWriter.WriteString(value);
			fWriter.WriteEndElement();
			EndValue();
		}

		public override void WriteWideString(string name, string value)
		{
			BeginValue(name);
			fWriter.WriteStartElement("string");
			fWriter.WriteString(value);
			fWriter.WriteEndElement();
			EndValue();
		}

		/// <summary>
		/// These two end elements close params (or fault) and the root opened by the constructor,
		/// so this must be called once, after every value is written and all nested containers are
		/// closed.
		/// </summary>
		public override void WriteToStream(Stream stream)
		{
			fWriter.WriteEndElement();
			fWriter.WriteEndElement();
			fWriter.Flush();
			fData.Position = 0;
			fData.WriteTo(stream);
		}

		/// <summary>
		/// Only the value's text is sent, so ReadVariant gets it back as a string.
		/// </summary>
		public override void WriteVariant(string name, object value)
		{
			WriteWideString(name, value.ToString());
		}

		/// <summary>
		/// Returns the typed element inside the next value, such as i4, string or struct. In Params
		/// and Array state it consumes the cursor by moving it to the next sibling; in Struct state
		/// it searches members by name and leaves the cursor on the struct, so members can be read
		/// in any order. In Params and Struct state a value whose content is not an element, such
		/// as untyped text, is returned as the value element itself. A missing value gives null
		/// unless throwOnMissingValue is set.
		/// </summary>
		private XmlElement GetValueNodeContentsForName(string name, bool throwOnMissingValue = false)
		{
			if (fCurrentParamElement == null)
			{
				if (throwOnMissingValue)
					throw new XmlRpcSerializationException();
				return null;
			}
			XmlElement res = null;
			switch (fCurrentState)
			{
				case StateKind.Array:
					res = fCurrentParamElement.FirstChild as XmlElement;
					fCurrentParamElement = fCurrentParamElement.NextSibling as XmlElement;
					break;
				case StateKind.Params:
					{
						res = fCurrentParamElement.FirstChild as XmlElement;
						if (res == null)
							throw new XmlRpcSerializationException();
						if (res.Name == "value")
							res = res.FirstChild as XmlElement ?? res;
						fCurrentParamElement = fCurrentParamElement.NextSibling as XmlElement;
					}
					break;
				case StateKind.Struct:
					{
						res = fCurrentParamElement;
						if (res == null)
							throw new XmlRpcSerializationException();
						// The name is placed in the XPath predicate as given; the first member
						// with that name is used.
						res = res.SelectSingleNode("member[name='" + name + "']/value") as XmlElement;
						if (res == null)
						{
							if (throwOnMissingValue)
								throw new XmlRpcSerializationException();
							return null;
						}
						res = res.FirstChild as XmlElement ?? res;
					}
					break;
			}
			return res;
		}

		public override ComplexType ReadComplex(string name, Type type)
		{
			var node = GetValueNodeContentsForName(name);
			if (node == null || node.Name == "nil")
				return null;
			if (node.Name != "struct")
				throw new XmlRpcSerializationException();
			// The cursor moves onto the struct so the complex type's own read calls find members
			// by name.
			PushState(StateKind.Struct);
			fCurrentParamElement = node;

			var typeName = type.Name;
			ComplexType res = null;
			// TypeFactory takes precedence; otherwise the instance is created from the type's
			// short name through TypeManager.
			if (TypeFactory != null)
				res = TypeFactory.CreateComplex(typeName);
			else
				res = (ComplexType)(TypeManager.CreateInstanceOfType(typeName));
			res.ReadComplex(this);

			if (node == null || node.Name != "struct")
				throw new XmlRpcSerializationException();
			if (PopState() != StateKind.Struct)
				throw new XmlRpcSerializationException();
			// The cursor is put back relative to the struct: in Array state struct to value, then
			// the next value; in Params state struct to value to param, then the next param; in
			// Struct state struct to value to member to the enclosing struct, which stays the
			// cursor because struct reads do not advance it.
			switch (fCurrentState)
			{
				case StateKind.Array:
					node = node.ParentNode as XmlElement;
					break;
				case StateKind.Params:
					node = node.ParentNode.ParentNode as XmlElement;
					break;
				case StateKind.Struct:
					fCurrentParamElement = node.ParentNode.ParentNode.ParentNode as XmlElement;
					return res;
			}
			fCurrentParamElement = node.NextSibling as XmlElement;
			return res;
		}

		public override void WriteComplex(string name, ComplexType value)
		{
			BeginValue(name);
			if (value == null)
			{
				WriteNullValue();
			}
			else
			{
				PushState(StateKind.Struct);
				fWriter.WriteStartElement("struct");
				value.WriteComplex(this);
				if (PopState() != StateKind.Struct)
					throw new XmlRpcSerializationException("Invalid state");
				fWriter.WriteEndElement();
			}
			EndValue();
		}

		/// <summary>
		/// Pairs with EndReadObject; the cursor stays on the struct between them so member reads
		/// work by name. A missing value returns null and pushes no state.
		/// </summary>
		public override object BeginReadObject(string name, Type type)
		{
			var node = GetValueNodeContentsForName(name);
			if (node == null)
				return null;
			if (node.Name != "struct")
				throw new XmlRpcSerializationException();
			PushState(StateKind.Struct);
			fCurrentParamElement = node;
			return Activator.CreateInstance(type);
		}

		/// <summary>
		/// Restores the cursor exactly as the end of ReadComplex does.
		/// </summary>
		public override void EndReadObject(string name, object value)
		{
			var node = fCurrentParamElement;
			if (node == null || node.Name != "struct")
				throw new XmlRpcSerializationException();
			if (PopState() != StateKind.Struct)
				throw new XmlRpcSerializationException();
			switch (fCurrentState)
			{
				case StateKind.Array:
					node = node.ParentNode as XmlElement;
					break;
				case StateKind.Params:
					node = node.ParentNode.ParentNode as XmlElement;
					break;
				case StateKind.Struct:
					fCurrentParamElement = node.ParentNode.ParentNode.ParentNode as XmlElement;
					return;
			}
			fCurrentParamElement = node.NextSibling as XmlElement;
		}

		public override decimal ReadCurrency(string name)
		{
			return ReadDecimal(name);
		}

		public override Guid ReadGuid(string name)
		{
			return new Guid(ReadWideString(name));
		}

		public override string ReadAnsiString(string name)
		{
			var node = GetValueNodeContentsForName(name);
			if (node == null)
				return string.Empty;
			// "value" is accepted because untyped text content comes back as the value element
			// itself.
			if (node.Name == "string" || node.Name == "value")
				return node.InnerText;
			throw new XmlRpcSerializationException();
		}

		public override Binary ReadBinary(string name)
		{
			var node = GetValueNodeContentsForName(name);
			if (node == null || node.Name == "nil")
				return null;
			if (node.Name != "base64")
				throw new XmlRpcSerializationException();

			// Empty base64 content reads as null, the same as nil.
			var data = node.InnerText.Trim();
			if (data.Length == 0)
				return null;
			return new Binary(Convert.FromBase64String(data));
		}

		public override bool ReadBoolean(string name)
		{
			var node = GetValueNodeContentsForName(name);
			if (node == null)
				return false;
			if (node.Name != "boolean")
				throw new XmlRpcSerializationException();
			// Anything other than "1", including "true", reads as false.
			return node.InnerText.Trim() == "1";
		}

		public override DateTime ReadDateTime(string name)
		{
			var node = GetValueNodeContentsForName(name);
			if (node == null)
				return DateTime.MinValue;
			if (node.Name != "dateTime.iso8601")
				throw new XmlRpcSerializationException();
			// Tries the colon form first and falls back to the compact form; if neither matches,
			// the fallback's FormatException propagates.
			try
			{
				return DateTime.ParseExact(node.InnerText, DATE_FORMAT, DateTimeFormatInfo.InvariantInfo);
			}
			catch (FormatException)
			{
				return DateTime.ParseExact(node.InnerText, DATE_FORMAT_OLD, DateTimeFormatInfo.InvariantInfo);
			}
		}

		public override decimal ReadDecimal(string name)
		{
			return decimal.Parse(ReadWideString(name), NumberFormatInfo.InvariantInfo);
		}

		public override double ReadDouble(string name)
		{
			var node = GetValueNodeContentsForName(name);
			if (node == null)
				return 0;
			if (node.Name != "double")
				throw new XmlRpcSerializationException();
			return double.Parse(node.InnerText, NumberFormatInfo.InvariantInfo);
		}

		public override Enum ReadEnum(string name, Type type)
		{
			var node = GetValueNodeContentsForName(name);
			// A missing value gives the enum value whose underlying number is 0.
			if (node == null)
				return Enum.ToObject(type, 0) as Enum;
			if (node.Name == "i4")
				return Enum.ToObject(type, int.Parse(node.InnerText)) as Enum;
			if (node.Name == "string")
				return Enum.Parse(type, node.InnerText) as Enum;
			throw new XmlRpcSerializationException();
		}

		public override ICustomEnum ReadCustomEnum(string name)
		{
			var res = TypeFactory.CreateEnum();
			res.StringValue = ReadWideString(name);
			return res;
		}

		public override void ReadFromStream(Stream stream)
		{
			fReader = new XmlDocument();
			// With no resolver, external DTDs and entities are not fetched while loading.
			fReader.XmlResolver = null;
			fReader.Load(stream);
			// Both methodRequest and methodCall roots are treated as requests.
			if (fReader.DocumentElement.Name == "methodRequest" || fReader.DocumentElement.Name == "methodCall")
				fType = XmlRpcType.Request;
			else if (fReader.DocumentElement.Name == "methodResponse")
				fType = XmlRpcType.Response;
			else
				throw new XmlRpcSerializationException();

			var docNode = fReader.DocumentElement;
			switch (fType)
			{
				case XmlRpcType.Request:
					{
						var methodName = docNode.SelectSingleNode("methodName") as XmlElement;
						if (methodName == null)
							throw new XmlRpcSerializationException();
						fMethodName = methodName.InnerXml;

						var paramsNode = docNode.SelectSingleNode("params") as XmlElement;
						if (paramsNode == null)
							throw new XmlRpcSerializationException();
						// The cursor starts on the first param; an empty params element leaves it
						// null, and each read then returns its default.
						fCurrentParamElement = paramsNode.FirstChild as XmlElement;
					}
					break;
				case XmlRpcType.Response:
					{
						// A fault element turns the type into FaultResponse and puts the cursor on
						// fault itself for ReadException; otherwise the cursor is on the first
						// param.
						var faultNode = docNode.SelectSingleNode("fault") as XmlElement;
						if (faultNode == null)
						{
							var paramsNode = docNode.SelectSingleNode("params") as XmlElement;
							if (paramsNode == null)
								throw new XmlRpcSerializationException();
							faultNode = paramsNode.FirstChild as XmlElement;
						}
						else
							fType = XmlRpcType.FaultResponse;
						fCurrentParamElement = faultNode;
					}
					break;
			}
		}

		public override Array ReadArray(string name, Type type, StreamingFormat format)
		{
			var node = GetValueNodeContentsForName(name);
			if (node == null || node.Name == "nil")
				return null;
			if (node.Name != "array")
				throw new XmlRpcSerializationException();
			node = node.FirstChild as XmlElement;
			if (node.Name != "data")
				throw new XmlRpcSerializationException();
			// The outer cursor is saved because item reads move it through data; in Params state
			// it already points past this array's param, so restoring it continues with the next
			// parameter.
			var oldNode = fCurrentParamElement;
			fCurrentParamElement = node.FirstChild as XmlElement;

			PushState(StateKind.Array);
			var res = new System.Collections.ArrayList();
			// Each item read advances the cursor in Array state, so the loop ends after the last
			// value; an empty data element yields a zero-length array.
			while (fCurrentParamElement != null)
				res.Add(Read(string.Empty, type.GetElementType(), format));
			PopState();
			fCurrentParamElement = oldNode;
			// Building with the element type gives a typed array, e.g. int[] rather than object[].
			return res.ToArray(type.GetElementType());
		}

		public override int ReadInt32(string name)
		{
			var node = GetValueNodeContentsForName(name);
			if (node == null)
				return 0;
			// Both spellings of the 32-bit tag are accepted; i8 is not.
			if (node.Name != "i4" && node.Name != "int")
				throw new XmlRpcSerializationException();
			return int.Parse(node.InnerText);
		}

		public override long ReadInt64(string name)
		{
			var node = GetValueNodeContentsForName(name);
			if (node == null)
				return 0;
			if (node.Name != "i8")
				throw new XmlRpcSerializationException();
			return long.Parse(node.InnerText);
		}

		public override string ReadUtf8String(string name)
		{
			return ReadWideString(name);
		}

		public override object ReadVariant(string name)
		{
			// The lookup is only to see the tag; restoring the cursor lets the typed reader below
			// consume this same value rather than the next one.
			var oldNode = fCurrentParamElement;
			var node = GetValueNodeContentsForName(name);
			if (node == null)
				return null;
			fCurrentParamElement = oldNode;
			switch (node.Name)
			{
				case "string":
					return ReadWideString(name);
				case "int":
				case "i4":
					return ReadInt32(name);
				case "i8":
					return ReadInt64(name);
				case "base64":
					return ReadBinary(name);
				case "boolean":
					return ReadBoolean(name);
				case "double":
					return ReadDouble(name);
				case "dateTime.iso8601":
					return ReadDateTime(name);
				default:
					throw new XmlRpcSerializationException("Variant type \"" + node.Name + "\" not supported for \"" + name + "\"");
			}
		}

		public override string ReadWideString(string name)
		{
			var node = GetValueNodeContentsForName(name);
			if (node == null)
				return string.Empty;
			if (node.Name != "string")
				throw new XmlRpcSerializationException();
			return node.InnerText;
		}

		/// <summary>
		/// XML travels as markup text inside a string; a null node gives an empty string element,
		/// which ReadXml reads back as null.
		/// </summary>
		public override void WriteXml(string name, XmlNode value)
		{
			var str = value == null ? null : value.OuterXml;
			WriteWideString(name, str);
		}

		public override XmlNode ReadXml(string name)
		{
			var doc = ReadWideString(name);
			if (String.IsNullOrEmpty(doc))
				return null;
			var res = new XmlDocument();
			res.XmlResolver = null;
			res.LoadXml(doc);
			return res.DocumentElement;
		}

		public override System.Collections.IList ReadGenericArray(string name, Type type, StreamingFormat format)
		{
			var node = GetValueNodeContentsForName(name);
			if (node == null)
				return null;
			if (node.Name != "array")
				throw new XmlRpcSerializationException();
			node = node.FirstChild as XmlElement;
			if (node.Name != "data")
				throw new XmlRpcSerializationException();
			var oldNode = fCurrentParamElement;
			fCurrentParamElement = node.FirstChild as XmlElement;

			PushState(StateKind.Array);
			System.Collections.IList res;
			Type itemType;
			// A custom array comes from TypeFactory and reports its own element type; otherwise
			// the item type is the first generic argument of the type's base class, e.g. a class
			// derived from List<string> reads string items.
			if (type == typeof(ICustomArrayType) && TypeFactory != null)
			{
				res = TypeFactory.CreateArray();
				itemType = ((ICustomArrayType)res).ElementType;
			}
			else
			{
				itemType = type.BaseType.GetGenericArguments()[0];
				res = (System.Collections.IList)Activator.CreateInstance(type);
			}
			// Custom arrays get hooks called before and after the item reads.
			var fe = res as ICustomArrayType;
			if (fe != null)
				fe.BeforeReadArray();
			while (fCurrentParamElement != null)
				res.Add(Read(null, itemType, format));
			if (fe != null)
				fe.AfterReadArray();
			PopState();
			fCurrentParamElement = oldNode;
			return res;
		}

		/// <summary>
		/// Mirrors WriteArray without the nil case, with the custom array hooks around the item
		/// writes.
		/// </summary>
		public override void WriteGenericArray(string name, System.Collections.IList value, StreamingFormat format)
		{
			BeginValue(name);
			fWriter.WriteStartElement("array");
			PushState(StateKind.Array);
			fWriter.WriteStartElement("data");
			var fe = value as ICustomArrayType;
			if (fe != null)
				fe.BeforeWriteArray();
			foreach (var element in value)
				Write(string.Empty, element, format);
			if (fe != null)
				fe.AfterWriteArray();

			if (PopState() != StateKind.Array)
				throw new XmlRpcSerializationException("Invalid state");
			fWriter.WriteEndElement();
			fWriter.WriteEndElement();
			EndValue();
		}
	}
}
