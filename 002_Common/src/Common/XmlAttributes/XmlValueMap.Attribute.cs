/*
 * Maps property values to XML text and back through two dictionaries. The constructor splits the
 * mapping string at commas and lets StringUtils split each piece into a name and a value. It
 * stores name to value for MapToXml and value to name for MapFromXml.
 */
using System;
using System.Collections.Generic;

namespace PrilaRio.XML
{
	/// <summary>
	/// Class used to define a generic data format conversion as represented in an XML string
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple=true, Inherited=true)]
	
	public class XmlValueMapAttribute : BaseXmlAttribute
    {
        private Dictionary<string, string> _ValuesToXml = new Dictionary<string, string>();
        private Dictionary<string, string> _ValuesFromXml = new Dictionary<string, string>();

        public XmlValueMapAttribute(string aValueMappingString)
        {
            string name,
                   value;

            string[] valuestrings = aValueMappingString.Split(new[] {','});
            foreach(string vs in valuestrings )
            {
                StringUtils.SplitNameValueString(vs, out name, out value);
                // A repeated name or a repeated value makes Dictionary.Add throw, because both
                // directions must stay one-to-one.
                _ValuesToXml.Add(name, value);
                _ValuesFromXml.Add(value, name);
            }
        }

        public string MapToXml(string aValue)
        {
            // A value with no mapping throws KeyNotFoundException rather than passing through.
            return _ValuesToXml[aValue];
        }

        public string MapFromXml(string anXmlValue)
        {
            return _ValuesFromXml[anXmlValue];
        }

        public string ValueList { get; set; }

        public string XmlValueList { get; set; }

    }
}
