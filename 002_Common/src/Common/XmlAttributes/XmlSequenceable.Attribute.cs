/*
 * Chooses how a class's properties are sequenced, using an order direction and a flag for
 * including properties without a sequence. The constructors chain, so bare use means Alphabetical,
 * Ascending and including unsequenced properties.
 */
using System;

namespace PrilaRio.XML
{
	
	/// <summary>
	/// Class used to define how the properties of a class are sequenced
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple=false, Inherited=true)]
	public class XmlSequenceable : BaseXmlAttribute
	{
		public Sequence Sequence{get;internal set;}
		public Order Order{get;internal set;}
		public bool IncludeUnsequencedProperties {get;internal set;}
		
		public XmlSequenceable(Sequence Sequence, Order Order, bool IncludeUnsequencedProperties)
		{
			this.Sequence = Sequence;
			this.Order = Order;
			this.IncludeUnsequencedProperties = IncludeUnsequencedProperties;
		}
		
		/// <summary>
		/// Unsequenced properties default to included.
		/// </summary>
		public XmlSequenceable(Sequence Sequence, Order Order) : this(Sequence, Order, true) {}
		
		public XmlSequenceable(Sequence Sequence) : this(Sequence, Order.Ascending) {}
		
		public XmlSequenceable() : this(Sequence.Alphabetical) {}
	}
	
}
