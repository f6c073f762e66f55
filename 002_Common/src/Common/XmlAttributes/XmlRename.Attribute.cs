using System;

namespace PrilaRio.XML
{
	
	/// <summary>
	/// Class used to define a named XML Element
	/// </summary>
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Property, AllowMultiple=true, Inherited=true)]
	public class XmlRename : XmlNamedAttribute
	{
		/// <summary>
		/// Adds nothing to XmlNamedAttribute except a distinct attribute type.
		/// </summary>
		public XmlRename(string aName) : base(aName){}
	}
}
