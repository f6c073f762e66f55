using System;

namespace PrilaRio.XML
{
	
	/// <remarks>If the destination XML node has no content, the node should specify what the default value is</remarks>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple=true, Inherited=true)]
	public class XmlDefault : XmlNamedAttribute
	{
		
		public XmlDefault(object  aDefault, object aMatches) : base(string.Empty)
		{
			Default = aDefault;
			Matches = aMatches;
		}
		public XmlDefault(object aDefault) : this(aDefault,null)
		{
		}
		
		private object _Default;
		/// <summary>
		/// A null default is stored as an empty string, so Check never returns null.
		/// </summary>
		public object Default {get{return _Default;} internal set{_Default = value == null ? string.Empty : value;}}
		public object Matches {get;internal set;}
		/// <summary>
		/// Example for XmlDefault(0, -1): Check(null) gives 0, Check(-1) gives 0, Check(5) gives 5.
		/// Equals compares boxed types too, so a long -1 does not match an int -1.
		/// </summary>
		public object Check(object TargetObject)
		{
			if(TargetObject == null) { return Default; }
			if(Matches != null)
			{
				if(TargetObject.Equals(Matches))
				{
					return Default;
				}
				
			}
			return TargetObject;
		}
	}
}
