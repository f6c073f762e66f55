using System;

namespace PrilaRio.XML
{
	/// <summary>
	/// This attribute is used to denote that the specified class should contribute its own value
	/// </summary>
	
	[AttributeUsage(AttributeTargets.Class| AttributeTargets.Property, AllowMultiple=false, Inherited=true)]
	public class XmlClassValue : XmlNamedAttribute
	{
		public XmlClassValue() : this(string.Empty){}
		public XmlClassValue(string aName) : base(aName){}
		
		/// <summary>
		/// The value is read from TargetObject, which must implement IXmlClassValueProvider or the
		/// cast throws. It throws when TargetObject is unset, and assignments are ignored.
		/// </summary>
		public string Value
		{
			get
			{
				if(TargetObject == null)
				{
					throw new Exception ("TargetObject is NULL");
				}
				
				return ((IXmlClassValueProvider)TargetObject).GetValue();
			}
			set{}
		}
		
		public object TargetObject {get;set;}
	}
}
