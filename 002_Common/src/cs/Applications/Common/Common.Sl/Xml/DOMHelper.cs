using System.Xml.Linq;

namespace PrilaRio.XML
{
    /// <summary>
    /// This static object contains various DOM utility methods that can either
    /// be extended or re-used by clients.
    /// </summary>
    public static class DOMHelper
    {
        /// <summary>
        /// Adds a new child node to the specified parent node with the supplied
        /// name and value.
        /// </summary>
        /// <param name="aParentNode">The node to write to.</param>
        /// <param name="aNodeName">The node name to create.</param>
        /// <param name="aNodeValue">The value of the node.</param>
        /// <returns>The node that was created</returns>
        public static XElement AddChildNode( XElement aParentNode, string aNodeName, 
            string aNodeValue )
        {
            // A null value yields an empty element, and text is escaped on output. A name that is
            // not a valid XML name throws XmlException.
            XElement node = new XElement(aNodeName, aNodeValue);
            aParentNode.Add(node);
            return node;
        }


        /// <summary>
        /// Adds a new attribute to the node with name and value supplied
        /// </summary>
        /// <param name="aNode">The node to write to</param>
        /// <param name="anAttributeName">The name of the attribute to create</param>
        /// <param name="anAttributeValue">The value of the attribute to set</param>
        /// <returns>The attribute that was created</returns>
        public static XAttribute AddAttribute( XElement aNode, string anAttributeName, 
            string anAttributeValue )
        {
            // A null value throws ArgumentNullException. A second attribute with the same name on
            // the node throws InvalidOperationException.
            XAttribute attrib = new XAttribute(anAttributeName, anAttributeValue);
            aNode.Add(attrib);
            return attrib;
        }
    }
}
