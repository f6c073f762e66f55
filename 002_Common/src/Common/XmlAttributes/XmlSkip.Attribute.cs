using System;

namespace PrilaRio.XML
{
	
	/// <summary>
	/// Class used to mark an item that should be skipped during XML Serialization
	/// </summary>
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Property, AllowMultiple=true, Inherited=true)]
	public class XmlSkip : XmlNamedAttribute
	{
		public XmlSkip() : this(string.Empty, false){}
		public XmlSkip(bool isReadOnly) : this(string.Empty, isReadOnly){}
		public XmlSkip(string aName) : this(aName, false){}
		/// <summary>
		/// All overloads end here. Name defaults to empty and IsReadOnly to false.
		/// </summary>
		public XmlSkip(string aName, bool isReadOnly) : base(aName)
		{
			IsReadOnly = isReadOnly;
		}
		public bool IsReadOnly{get;set;}
	}
}
