using System;
using System.Globalization;
using System.Xml.Linq;

using PrilaRio.XML;

namespace PrilaRio.XML
{
    /// <summary>
    /// Represents a static class that contains various helper methods for parsing
    /// XmlNodes
    /// </summary>
    public static class NodeHelper
    {
        /// <summary>
        /// Retrieves a string value from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid string if available, otherwise the default value</returns>
        public static string GetValueAsString(XElement aNode, string aDefault)
        {
            // The default is used only for a null node. A present but empty element is converted
            // and may throw.
            if (aNode != null)
            {
                // Value joins the text of all descendant elements.
                return Convert.ToString(aNode.Value);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a Int16 value from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid Int16 if available, otherwise the default value</returns>
		public static Int16 GetValueAsInt16(XElement aNode, Int16 aDefault)
        {
            if (aNode != null)
            {
                // Parsing uses the current culture. An empty element throws FormatException, and
                // text outside the range throws OverflowException, for example "40000".
                return Convert.ToInt16(aNode.Value);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a Int32 value from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid Int32 if available, otherwise the default value</returns>
		public static Int32 GetValueAsInt32(XElement aNode, Int32 aDefault)
        {
            if (aNode != null)
            {
                // An empty element throws FormatException. Text outside the Int32 range throws
                // OverflowException.
                return Convert.ToInt32(aNode.Value);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a Int64 value from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid Int64 if available, otherwise the default value</returns>
		public static Int64 GetValueAsInt64(XElement aNode, Int64 aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToInt64(aNode.Value);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a Double value from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid Double if available, otherwise the default value</returns>
		public static Double GetValueAsDouble(XElement aNode, Double aDefault)
        {
            if (aNode != null)
            {
                // The invariant culture treats a comma as a group separator, so "1,5" reads as 15,
                // not 1.5.
                return Convert.ToDouble(aNode.Value, CultureInfo.InvariantCulture);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a Boolean from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid Boolean if available, otherwise the default value</returns>
		public static Boolean GetValueAsBoolean(XElement aNode, Boolean aDefault)
        {
            if (aNode == null)
                return aDefault;

            // Only TRUE or YES, in any case, give true. Any other present text gives false,
            // including "1" or an empty element, and never throws.
            switch (aNode.Value.ToUpperInvariant())
            {
                case "TRUE":
                case "YES":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Retrieves a Byte from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid Byte if available, otherwise the default value</returns>
		public static Byte GetValueAsByte(XElement aNode, Byte aDefault)
        {
            if (aNode != null)
            {
                // Only 0 to 255 are accepted. For example, "256" throws OverflowException.
                return Convert.ToByte(aNode.Value);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a DateTime from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid DateTime if available, otherwise the default value</returns>
		public static DateTime GetValueAsDateTime(XElement aNode, DateTime aDefault)
        {
            if (aNode != null)
            {
                // This uses the current culture, so the order of day and month depends on the
                // machine's settings.
                return Convert.ToDateTime(aNode.Value);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a Char from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid Char if available, otherwise the default value</returns>
		public static Char GetValueAsChar(XElement aNode, Char aDefault)
        {
            if (aNode != null)
            {
                // The text must be exactly one character. An empty element or "ab" throws
                // FormatException.
                return Convert.ToChar(aNode.Value);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a Decimal from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid Decimal if available, otherwise the default value</returns>
		public static Decimal GetValueAsDecimal(XElement aNode, Decimal aDefault)
        {
            if (aNode != null)
            {
                // The comma works as a group separator here as well, as with the double reader.
                return Convert.ToDecimal(aNode.Value, CultureInfo.InvariantCulture);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a SByte from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid SByte if available, otherwise the default value</returns>
		public static SByte GetValueAsSByte(XElement aNode, SByte aDefault)
        {
            if (aNode != null)
            {
                // Only -128 to 127 are accepted.
                return Convert.ToSByte(aNode.Value);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a Single from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid Single if available, otherwise the default value</returns>
		public static Single GetValueAsSingle(XElement aNode, Single aDefault)
        {
            if (aNode != null)
            {
                // Parsing uses the invariant culture, as with the double reader.
                return Convert.ToSingle(aNode.Value, CultureInfo.InvariantCulture);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a UInt16 from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid UInt16 if available, otherwise the default value</returns>
        public static UInt16 GetValueAsUInt16(XElement aNode, UInt16 aDefault)
        {
            if (aNode != null)
            {
                // Negative text such as "-1" throws OverflowException.
                return Convert.ToUInt16(aNode.Value);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a UInt32 from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid UInt32 if available, otherwise the default value</returns>
		public static UInt32 GetValueAsUInt32(XElement aNode, UInt32 aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToUInt32(aNode.Value);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a UInt64 from the supplied XmlNode instance
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid UInt64 if available, otherwise the default value</returns>
		public static UInt64 GetValueAsUInt64(XElement aNode, UInt64 aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToUInt64(aNode.Value);
            }
            else
            {
                return aDefault;
            }
        }

        /// <summary>
        /// Retrieves a string contained in the Value attribute of the supplied node.
        /// If the attribute is nonexistent, the InnerText of the node is returned instead.
        /// </summary>
        /// <param name="aNode">The XmlNode instance to retrieve the value from</param>
        /// <param name="aDefault">The default value if the supplied node is null</param>
        /// <returns>A valid string if available, otherwise the default value</returns>
        public static string GetValueOrInnerAsString(XElement aNode, string aDefault)
        {
            if (aNode == null)
                return aDefault;

            // A present Value attribute wins even when it is empty, so Value="" returns an empty
            // string, not the inner text.
            XAttribute valueAttrib = aNode.Attribute ("Value");
            if (valueAttrib == null)
            {
                return aNode.Value;
            }
            else
            {
                return valueAttrib.Value;
            }
        }
    }
}
