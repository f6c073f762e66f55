using System;
using System.Windows;

namespace PrilaRio.XML
{
	/// <summary>
	/// Used to specify an Xml attribute and its value
	/// </summary>
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Property, AllowMultiple=true, Inherited=true)]
	public class XmlAttribute : XmlNamedAttribute, IXmlAttributeWithValue
	{
		private string value;
		
		/// <summary>
		/// Value stays null unless the two-argument constructor or the setter assigns it.
		/// </summary>
		public XmlAttribute(string aName) : base(aName) {}
		
		public XmlAttribute(string aName, string aValue) : this(aName)
		{
			Value = aValue;
		}
		
		public string Value { get{return value;} set{this.value = value;} }
		
	}
}
