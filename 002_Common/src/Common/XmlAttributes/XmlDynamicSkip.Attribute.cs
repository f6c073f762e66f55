using System;
using System.Reflection;

namespace PrilaRio.XML
{
	
	/// <summary>
	/// This node appends a dynamic value to the Tag name during the parsing process 
	/// it replaces the tag-name with the actual value returned by the IXmlDynamicSkipProvider class <seealso cref="IXmlDynamicSkipProvider"/>
	/// </summary>
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Property, AllowMultiple=true, Inherited=true)]
	public class XmlDynamicSkip : XmlNamedAttribute
	{	public XmlDynamicSkip() : base(string.Empty){}
		
		/// <summary>
		/// Decided per object and property at call time. A null TargetObject throws, and an object
		/// not implementing IXmlDynamicSkipProvider fails the cast.
		/// </summary>
		public bool Value(object TargetObject, System.Reflection.PropertyInfo TargetProperty)
		{
			if(TargetObject == null) { throw new Exception ("TargetObject is NULL"); }
			return ((IXmlDynamicSkipProvider)TargetObject).GetSkipValue(TargetProperty);															
		}
	}
}
