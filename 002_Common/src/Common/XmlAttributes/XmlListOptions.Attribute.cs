/*
 * Holds, for a class or property, how list items are grouped and named in XML. The parameterless
 * constructor groups items under the root in a node named "Items", keeps class names for items,
 * and adds no index numbers.
 */
using System;

namespace PrilaRio.XML
{
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Property, AllowMultiple = false, Inherited=true)]
	public class XmlListOptionsAttribute : BaseXmlAttribute
	{	
		public XmlListGroupingOptions GroupingOption {get;internal set;}
		public string GroupingNodeName {get;internal set;}
		public XmlItemNamingOptions	ItemNamingOption {get;internal set;}
		public bool	AddItemIndexNumber {get;internal set;}
		
		public XmlListOptionsAttribute(XmlListGroupingOptions GroupingOptions, string GroupingName, XmlItemNamingOptions ItemNamingOption, bool AddItemIndexNumber)
		{
			this.GroupingOption = GroupingOptions;
			this.GroupingNodeName = GroupingName;
			this.ItemNamingOption = ItemNamingOption;
			this.AddItemIndexNumber = AddItemIndexNumber;
		}
		
		public XmlListOptionsAttribute() : this(XmlListGroupingOptions.GroupUnderRoot, "Items", XmlItemNamingOptions.PreserveClassName, false) {}
	}
}
