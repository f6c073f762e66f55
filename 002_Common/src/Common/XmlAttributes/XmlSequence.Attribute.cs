/*
 * Gives a property a numeric Order for sequencing, and the attribute may be applied more than
 * once.
 */
using System;

namespace PrilaRio.XML
{
	
	/// <summary>
	/// Description of XmlSequence.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple=true, Inherited=true)]
	public class XmlSequence : BaseXmlAttribute
	{
		public int Order {get;internal set;}
		
		public XmlSequence(int Order)
		{
			this.Order = Order;
		}
	}
}
