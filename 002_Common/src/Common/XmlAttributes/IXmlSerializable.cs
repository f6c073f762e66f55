/*
 * Gives objects XML load and save through delegation. XmlSerializableAggregateObject holds a
 * non-null container and forwards each of its six calls to a new AdvancedXmlSerializer, with the
 * container as the object to read or write. XmlSerializableObject builds such an aggregate over
 * itself in its constructor and implements IXmlSerializable explicitly by forwarding to it. A
 * subclass therefore gets file, stream and XElement serialization of itself just by inheriting.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace PrilaRio.XML
{
	/// <summary>
	/// Aggregate object which performs the XML Serialization of its container
	/// </summary>
        public class XmlSerializableAggregateObject : IXmlSerializable
        {
            public object Container { get; internal set; }

            public XmlSerializableAggregateObject(object aContainer)
            {
                // A null container is rejected here with a plain Exception, so every later load or
                // save has a target.
                if(aContainer == null)
                {
                    throw new Exception("An aggregate object requires a container");
                }
                Container = aContainer;
            }

            public void LoadFromXml(XElement aXmlNode)
            {
                // Each call uses its own serializer, so no serializer state carries over from one
                // call to the next.
                AdvancedXmlSerializer serializer = new AdvancedXmlSerializer();
                serializer.Deserialize(Container, aXmlNode);
            }

            public void LoadFromFile(string aFilename)
            {
                AdvancedXmlSerializer serializer = new AdvancedXmlSerializer();
                serializer.Deserialize(Container, aFilename);
            }

            public void LoadFromStream(Stream aStream)
            {
                AdvancedXmlSerializer serializer = new AdvancedXmlSerializer();
                serializer.Deserialize(Container, aStream);
            }

            public void SaveToXml(XElement aXmlNode)
            {
                AdvancedXmlSerializer serializer = new AdvancedXmlSerializer();
                serializer.Serialize(Container, aXmlNode);
            }

            public void SaveToFile(string aFilename)
            {
                AdvancedXmlSerializer serializer = new AdvancedXmlSerializer();
                serializer.Serialize(Container, aFilename);
            }

            public void SaveToStream(Stream aStream)
            {
                AdvancedXmlSerializer serializer = new AdvancedXmlSerializer();
                serializer.Serialize(Container, aStream);
            }

        }

	/// <summary>
	/// Generic Class Which implements IXmlSerializable
	/// use this as the parent class for objects that should support Xml Serialization
	/// </summary>
	public abstract class XmlSerializableObject : IXmlSerializable
	{
		
		public XmlSerializableObject()
        {
            // This passes the runtime instance, so a derived object is serialized as its derived
            // type.
            this.Serialization = new XmlSerializableAggregateObject(this);
        }
		
        /// <summary>
        /// The XmlSkip attribute marks an item to be skipped, and here it keeps the helper out of
        /// the object's own XML.
        /// </summary>
        [XmlSkip]
		public IXmlSerializable Serialization {get;internal set;}
		
		#region IXmlSerializable Methods
		/// <summary>
		/// These members are explicit implementations, so callers reach them through an
		/// IXmlSerializable reference or through Serialization.
		/// </summary>
		void IXmlSerializable.LoadFromFile(string aFileName)
		{
			this.Serialization.LoadFromFile(aFileName);
		}
		void IXmlSerializable.LoadFromStream(Stream aStream)
		{
			this.Serialization.LoadFromStream(aStream);
		}
		void IXmlSerializable.LoadFromXml(XElement  aXmlNode)
		{
			this.Serialization.LoadFromXml(aXmlNode);
		}
		void IXmlSerializable.SaveToFile(string aFileName)
		{
			this.Serialization.SaveToFile(aFileName);
		}
		void IXmlSerializable.SaveToStream(Stream aStream)
		{
			this.Serialization.SaveToStream(aStream);
		}
		void IXmlSerializable.SaveToXml( XElement  aXmlNode)
		{
			this.Serialization.SaveToXml(aXmlNode);
		}		
		#endregion
	}
	
}
