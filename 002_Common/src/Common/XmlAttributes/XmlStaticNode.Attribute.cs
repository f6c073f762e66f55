/*
 * Carries a Name and a Value. Value starts as an empty string unless the two-argument constructor
 * supplies one.
 */
using System;

namespace PrilaRio.XML
{
	
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Property, AllowMultiple=true, Inherited=true)]
	public class XmlStaticNode : XmlNamedAttribute
	{
		
		public XmlStaticNode(string aName) : base(aName)
		{
			Value = string.Empty;
		}
		public XmlStaticNode() : this(string.Empty){}
		public XmlStaticNode(string aName, string aValue) : this(aName)
		{
			Value = aValue;
		}
		
		public string Value{get;internal set;}
	}
}
