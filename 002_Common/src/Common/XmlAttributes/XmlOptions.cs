using System;

namespace PrilaRio.XML
{
	/// <summary>
	/// Where the items of a list are written: directly under the list's node, or under a grouping node
	/// </summary>
	public enum XmlListGroupingOptions
	{
		GroupUnderRoot,
		GroupUnderNode
	}

	/// <summary>
	/// How list items are named: "item" with the class name, or the XmlListObject's custom name
	/// </summary>
	public enum XmlItemNamingOptions
	{
		PreserveClassName,
		UseCustomName
	}

	/// <summary>
	/// How the properties of an XmlSequenceable class are sequenced
	/// </summary>
	public enum Sequence
	{
		Alphabetical,
		Numberical
	}

	/// <summary>
	/// The order of the sequenced properties
	/// </summary>
	public enum Order
	{
		Ascending,
		Descending
	}
}
