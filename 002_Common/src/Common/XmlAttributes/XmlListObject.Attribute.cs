using System;

namespace PrilaRio.XML
{
	/// <summary>
	/// Used to specify the item type of a list and an optional custom name for its items
	/// </summary>
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Property, AllowMultiple = true, Inherited=true)]
	public class XmlListObjectAttribute : BaseXmlAttribute
	{
		public Type ItemType {get;internal set;}
		public string CustomItemName {get;internal set;}
		
		/// <summary>
		/// AllowMultiple lets one list declare several item types, each with its own optional item
		/// name.
		/// </summary>
		public XmlListObjectAttribute(Type ItemType, string CustomItemName)
		{
			this.ItemType = ItemType;
			this.CustomItemName = CustomItemName;
		}
		
		/// <summary>
		/// Leaves the custom name empty rather than null.
		/// </summary>
		public XmlListObjectAttribute(Type ItemType) : this(ItemType, string.Empty) {}
	}
}
