using System;

namespace PrilaRio.XML
{
	
	/// <summary>
	/// Used to give the XML NODE or ATTRIBUTE a name other than its' objects' property name
	/// </summary>
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Property, AllowMultiple=true, Inherited=true)]
	public class XmlNamedAttribute : BaseXmlAttribute
	{
		
		public string Name {get;set;}
		
		/// <summary>
		/// Derived attributes pass an empty string when no explicit name is given.
		/// </summary>
		public XmlNamedAttribute(string aName)
		{
			Name = aName;
		}
	}
}
