using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace PrilaRio.XML
{
	/// <summary>
	/// Implemented by objects that can load themselves from and save themselves to XML
	/// </summary>
	public interface IXmlSerializable
	{
		void LoadFromXml(XElement aXmlNode);
		void LoadFromFile(string aFileName);
		void LoadFromStream(Stream aStream);
		void SaveToXml(XElement aXmlNode);
		void SaveToFile(string aFileName);
		void SaveToStream(Stream aStream);
	}

	/// <summary>
	/// An attribute that is written to the XML node as name="value"
	/// </summary>
	public interface IXmlAttributeWithValue
	{
		string Name { get; set; }
		string Value { get; set; }
	}

	/// <summary>
	/// Implemented by objects that supply and receive the values of their XmlDynamicAttributes
	/// </summary>
	public interface IXmlAttributeValueProvider
	{
		string GetXmlAttributeValue(PropertyInfo aProperty, string aName);
		void SetXmlAttributeValue(string aName, string aValue);
	}

	/// <summary>
	/// Implemented by classes marked XmlClassValue, which are written as a single value
	/// </summary>
	public interface IXmlClassValueProvider
	{
		string GetValue();
		void SetValue(string aValue);
	}

	/// <summary>
	/// Implemented by objects that decide at run time whether a property marked XmlDynamicSkip is skipped
	/// </summary>
	public interface IXmlDynamicSkipProvider
	{
		bool GetSkipValue(PropertyInfo aProperty);
	}
}
