/*
 * Pairs a property with a method name, stored as Name, and a format string for converting to and
 * from XML text. Convert calls that method on the value by reflection, passes Format as its only
 * argument and casts the result to string. ConvertBack parses text through the property type's
 * Parse or ParseExact. The culture defaults to invariant and ParseExact defaults to false.
 */
using System;
using System.Reflection;
using System.Globalization;


namespace PrilaRio.XML
{
	/// <summary>
	/// Allows the User to Set the convert and convert-back methods for the property/class when deserialized to XML
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited=true)]
	public class XmlFormat : XmlNamedAttribute
	{
		/// <summary>
		/// DeclaredOnly limits lookups to members declared on the exact runtime type, and Static
		/// lets Parse and ParseExact be found.
		/// </summary>
		BindingFlags flags = BindingFlags.Public| BindingFlags.NonPublic| BindingFlags.Instance| BindingFlags.Static| BindingFlags.InvokeMethod| BindingFlags.DeclaredOnly;
		
		public XmlFormat(string aMethodName, string aFormat): base(aMethodName)
		{
			CultureInfo = CultureInfo.InvariantCulture;
			Format = aFormat;
		}

		public XmlFormat(string aMethodName, string aFormat, bool aParseExact) : this(aMethodName, aFormat)
		{
			ParseExact = aParseExact;
		}
		public XmlFormat(string aMethodName, string aFormat, bool aParseExact, CultureInfo aCultureInfo) :this(aMethodName, aFormat, aParseExact)
		{
			CultureInfo = aCultureInfo;
		}
		
		// Only Need to support a basic set of formatting here:StringFormat
		public string Format{get; internal set;}
		public bool ParseExact {get; internal set;}
		public CultureInfo CultureInfo {get;internal set;}
		
		public string Convert(object TargetObject)
		{
			Type objectType = TargetObject.GetType();
            // For example, Name "ToString" with Format "yyyy-MM-dd" on a DateTime calls
            // ToString("yyyy-MM-dd").
            string result = (string)objectType.InvokeMember(Name,
                                                       flags, null, TargetObject,
                                                       new object[]{Format});
			return result;
		}
		
		public object ConvertBack(object SourceObject, string NodeText, PropertyInfo prop)
		{
			// Null or empty node text gives null instead of a parse attempt.
			if(string.IsNullOrEmpty(NodeText)) { return null; }
			object	aTarget = prop.GetValue(SourceObject, null);
			
			// Nullable types are unwrapped, so an int? property looks up Int32.Parse. The target
			// passed below is ignored for static methods.
			Type objectType = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
			if(ParseExact)
			{
				return objectType.InvokeMember("ParseExact",  flags, null, aTarget, new object[]{NodeText, Format, CultureInfo});
			}
			else
			{
				return objectType.InvokeMember("Parse",  flags, null, aTarget, new object[]{NodeText});
			}
		}
	}
}
