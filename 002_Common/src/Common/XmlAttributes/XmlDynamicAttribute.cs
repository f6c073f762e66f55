using System;
using System.Reflection;

namespace PrilaRio.XML
{
	/// <summary>
	/// This node appends a node to the Tag name during the output process
	/// <u>used to identify a property as a targeted value object</u>
	/// </summary>
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Property, AllowMultiple=true, Inherited=true)]
	public class XmlDynamicAttribute : XmlNamedAttribute, IXmlAttributeWithValue
	{
		
		public XmlDynamicAttribute(string aName) : base(aName){}
		
		/// <summary>
		/// Computed on every read from TargetObject, which must implement
		/// IXmlAttributeValueProvider. It receives TargetProperty and this attribute's Name, and
		/// assignments are ignored.
		/// </summary>
		public string Value
		{
			get
			{
				if(TargetObject == null) {throw new Exception ("TargetObject is NULL");}
				return ((IXmlAttributeValueProvider)TargetObject).GetXmlAttributeValue(TargetProperty,  Name);
			}
			set{}
		}
		public object TargetObject {get;set;}
		public System.Reflection.PropertyInfo TargetProperty{get;set;}
	}
}
