using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Gurock.SmartInspect;
using PrilaRio.XML;

namespace PrilaRio.XML
{
    /// <summary>
    /// A utility class that handles serializaiton and desrialization of user classes 
    /// using attribute mapping. Use the classes methods to serialize instances
    /// of classes into a DOM, or a string
    /// </summary>
    public class AdvancedXmlSerializer
    {

        #region Public Methods

        /// <summary>
        /// Deserializes an object from the specified stream
        /// </summary>
        /// <param name="anObject">The object to deserialize</param>
        /// <param name="aStream">The stream to read from.</param>
        public void Deserialize(object anObject, Stream aStream)
        {
            // An empty stream returns before parsing and leaves anObject untouched. Length needs a
            // seekable stream, and reading starts at the stream's current position.
            if (aStream.Length == 0)
                return;
            XDocument doc = XDocument.Load(new StreamReader(aStream));
            Deserialize(anObject, doc.Root);
        }

        /// <summary>
        /// Deserializes an object from the specified file
        /// </summary>
        /// <param name="anObject">The object to deserialize</param>
        /// <param name="aFileName">The path to the file.</param>
        public void Deserialize( object anObject, string aFileName )
        {
            // FileShare.Read lets other readers open the file at the same time. The stream is
            // disposed once the object is filled.
            using ( FileStream fs = new FileStream( aFileName, FileMode.Open,
                FileAccess.Read, FileShare.Read ) )
            {
                Deserialize( anObject, fs );
            }
        }

        /// <summary>
        /// Deserializes an object from the specified XML element
        /// </summary>
        /// <param name="anObject">The object to deserialize</param>
        /// <param name="aXmlNode">The root node to work from</param>
        public void Deserialize(object anObject, XElement aXmlNode)
        {
            DoDeserialize(anObject, aXmlNode);
        }
		
        /// <summary>
        /// Deserializes the contents of the specified string into a 
        /// specified object
        /// </summary>
        /// <param name="anObject">The object to deserialize</param>
        /// <param name="aXml">The string to be deserialized.</param>
        public void DeserializeXml(object anObject, string aXml)
        {
            XDocument doc = XDocument.Load(new StringReader(aXml));
            Deserialize(anObject, doc.Root);
        }

        /// <summary>
        /// Serializes the object passed in to a stream
        /// </summary>
        /// <param name="anObject">The object to be serialized</param>
        /// <param name="aStream">The stream to write the serialized object to.</param>	
        public void Serialize(object anObject, Stream aStream)
        {
            // The field is replaced on every call, so one instance builds one document at a time.
            xmlDocument = new XDocument();

            // Root of a fresh XDocument is null. That null parent makes DoSerialize attach the top
            // element as the document root.
            Serialize(anObject, xmlDocument.Root);
            xmlDocument.Save(aStream);
        }

        /// <summary>
        /// Serializes the object passed in to a file
        /// </summary>
        /// <param name="anObject">The object to be serialized</param>
        /// <param name="aFileName">The filename to write the serialized stream to.</param>	
        public void Serialize(object anObject, string aFileName)
        {
            // FileMode.Create truncates an existing file before writing.
            using (FileStream fs = new FileStream(aFileName, FileMode.Create))
            {
                Serialize(anObject, fs);
            }
        }

        /// <summary>
        /// Serializes an object into the specified XML element
        /// </summary>
        /// <param name="anObject">The object to serialize</param>
        /// <param name="aXmlNode">The node to attach serialized object to</param>
        public void Serialize(object anObject, XElement aXmlNode)
        {
            // An empty root name makes DoSerialize take the name from the type or its XmlRename.
            DoSerialize(anObject, aXmlNode, string.Empty );
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Adds the attributes from the specified attribute array
        /// to the supplied XML node.
        /// </summary>
        /// <param name="aXmlNode">The XML node to write attributes to.</param>
        /// <param name="anAttributeArray">An array of attributes collected for the property</param>
        protected void AddNodeAttributes(XElement aXmlNode, object[] anAttributeArray, object anObject, PropertyInfo aPropertyInfo )
        {
            // Attributes are added in reverse of the order reflection returned them. An element
            // cannot hold two attributes with the same name, so adding a duplicate throws.
            for (int i = anAttributeArray.Length - 1; i >= 0; i--)
            {
                if (anAttributeArray[i] is IXmlAttributeWithValue)
                {
                    IXmlAttributeWithValue nv = (IXmlAttributeWithValue)anAttributeArray[i];
                    // The target object and property must be set before Value is read, because the
                    // dynamic attribute computes its value from them.
                    if (nv is XmlDynamicAttribute)
                    {
                        (nv as XmlDynamicAttribute).TargetObject = anObject; 
                        (nv as XmlDynamicAttribute).TargetProperty = aPropertyInfo;

                    }
                    string name = nv.Name;
                    string value = nv.Value;
                    aXmlNode.Add(new XAttribute(name, value));
                }
            }
        }


        /// <summary>
        /// Deserializes an element which is assumed to be containing a list of items.
        /// </summary>
        protected void DeserializeList(object aList, XElement aXmlNode, XmlListOptionsAttribute Options, XmlListObjectAttribute[] ListObjects)
        {
            XElement groupingNode = null;

            // Any grouping option other than the two handled leaves groupingNode null, and the
            // list is left unchanged.
            switch (Options.GroupingOption)
            {
                case XmlListGroupingOptions.GroupUnderNode:
                    groupingNode = aXmlNode.Element(Options.GroupingNodeName);
                    break;
                case XmlListGroupingOptions.GroupUnderRoot:
                    groupingNode = aXmlNode;
                    break;
            }

            // no grouping node? then just skip this
            if (groupingNode == null)
                return;

            // This check runs only after a grouping node was found. A missing grouping element
            // returns quietly even when no list objects are declared.
            if (ListObjects == null)
                throw new Exception("Containers must have a XmlListObjectAttribute");

            // Add is resolved by name at run time, so the list type needs an Add method that
            // accepts the item.
            BindingFlags bf =
                BindingFlags.Instance | BindingFlags.Static |
                BindingFlags.InvokeMethod |
                BindingFlags.Public | BindingFlags.NonPublic;

            // reflect the list parameter
            Type thisType = aList.GetType();

            // iterate through the elements in the node
            foreach (XElement itemNode in groupingNode.Elements())
            {
                // The match is on element name, so a namespaced element does not match a plain
                // custom name. Under UseCustomName, elements with no matching attribute are
                // skipped.
                XmlListObjectAttribute m = (from p in ListObjects where p.CustomItemName == itemNode.Name select p).FirstOrDefault();
                if (Options.ItemNamingOption == XmlItemNamingOptions.UseCustomName)
                {
                    if (m != null)
                    {
                        // A string has no parameterless constructor, so the element text is added
                        // directly.
                        if (m.ItemType == typeof(string))
                        {
                            thisType.InvokeMember("Add", bf, null, aList,
                            new object[] { itemNode.Value });
                        }
                        else
                        {
                            // create an instance of the type
                            object listObject = Activator.CreateInstance(m.ItemType);
                            DoDeserialize(listObject, itemNode);
                            // and add the deserialized contents to the list
                            thisType.InvokeMember("Add", bf, null, aList,
                                new object[] { listObject });
                        }
                    }
                }
                else
                {
                    // This attribute is written by SerializeEnumerable under PreserveClassName.
                    // Elements without it are skipped.
                    XAttribute aqn = itemNode.Attribute("AssemblyQualifiedName");

                    if (aqn != null)
                    {
                        string typeName = aqn.Value;

                        if (!string.IsNullOrEmpty(typeName))
                        {
                            // The single-argument Type.GetType returns null when the name cannot
                            // be resolved, and such items are dropped.
                            Type t = Type.GetType(typeName);

                            // This limits the types the XML can cause to be created. They must be
                            // declared item types or assignable to the list's ICollection<T>
                            // element type.
                            if (t != null && IsAcceptedListItemType(thisType, t, ListObjects))
                            {
                                try
                                {
                                    object listObject = Activator.CreateInstance(t);
                                    DoDeserialize(listObject, itemNode);
                                    // and add the deserialized contents to the list
                                    thisType.InvokeMember("Add", bf, null, aList,
                                        new object[] { listObject });
                                }
                                catch(Exception e)
                                {
                                    // A failing item is logged and skipped. The remaining items
                                    // still load.
                                    SiAuto.Main.LogException( e );
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Executes the deserialize
        /// </summary>
        /// <param name="anObject">The object to deserialize</param>
        /// <param name="aXmlNode">The xml node contining the serialized object</param>
        protected void DoDeserialize(object anObject, XElement aXmlNode)
        {
            XElement objectNode = aXmlNode;

            // find the name this object is serialized as
            Type objType = anObject.GetType();

            // check for any attributes on the node/classs level
            object[] attribs = objType.GetCustomAttributes(typeof(BaseXmlAttribute), true);
            string serializeName = GetSerializationName(anObject.GetType(), null, attribs);

            // Deserialize might be called explicitly, and is not necessarily linked
            // to the 'parent' object, so we need to check dynamic values here too
            Dictionary<string, string> ignoredPropNames = new Dictionary<string, string>();
            // add properties we want to skip from the list
            ListPropertiesToIgnore(attribs, ignoredPropNames);

            // Dynamic attribute values go back to the object only when it implements
            // IXmlAttributeValueProvider. An attribute missing from the element leaves the
            // object's value as it is.
            for(int i = attribs.Length - 1; i >= 0; i-- )
            {
               if( attribs[i] is XmlDynamicAttribute )
               {
                   XmlDynamicAttribute attrib = (XmlDynamicAttribute)attribs[i];
                   if (anObject is IXmlAttributeValueProvider )
                   {
                       // read the value from the xml node for this attribute
                        XAttribute xmlAttrib = aXmlNode.Attribute(attrib.Name);
                        if (xmlAttrib != null)
                        {
                            // the value is in the xml doc, so pass it back to the object
                            (anObject as IXmlAttributeValueProvider).SetXmlAttributeValue(attrib.Name, xmlAttrib.Value );
                        }
                   }
               }
            }



            // iterate through the properties of this type, and try to find a matching
            // node in the xml
            object[] properties = objType.GetProperties();

            foreach (PropertyInfo prop in properties)
            {
                if (!ignoredPropNames.ContainsKey(prop.Name.ToLowerInvariant()))
                {
                    object[] propAttributes =
                        prop.GetCustomAttributes(typeof(BaseXmlAttribute), true);

                    // Passing true means an XmlSkip marked IsReadOnly is still read back. Such a
                    // skip only suppresses writing.
                    if (!IncludesIgnoreAttribute(propAttributes, true))
                    {

                        // assume property == element
                        serializeName = GetSerializationName(prop.DeclaringType, prop, propAttributes);
                        // Only the first child with this name is used. A missing element leaves
                        // the property unchanged.
                        XElement node = objectNode.Elements(serializeName).FirstOrDefault<XElement>();

                        if (node != null)
                        {
                            string sValue = node.Value;
                            // The value map is applied before any type conversion.
                            XmlValueMapAttribute valueMap = GetValueMap(propAttributes);
                            if (valueMap != null)
                                sValue = valueMap.MapFromXml(sValue);

                            object value = null;
                            Type theType = prop.PropertyType;

                            if (theType == typeof(string))
                            {
                                value = sValue;
                            }
                            else if (theType == typeof(uint))
                            {
                                // An empty element makes Parse throw FormatException. This applies
                                // to uint, int, long and bool alike.
                                value = uint.Parse(sValue);
                            }
                            else if (theType == typeof(int))
                            {
                                value = int.Parse(sValue);
                            }
                            else if (theType == typeof(long))
                            {
                                value = long.Parse(sValue);
                            }
                            else if (theType == typeof(bool))
                            {
                                // bool.Parse ignores case, so the "True" and "False" written by
                                // ToString read back.
                                value = bool.Parse(sValue);
                            }
                            else if (theType.IsEnum)
                            {
                                // An empty element leaves an enum property unchanged. Names are
                                // matched without regard to case.
                                if (sValue.Length > 0)
                                    value = Enum.Parse(theType, sValue, true);
                            }
                            else if (theType.IsClass)
                            {
                                // An empty element is how a null reference is written. Reading one
                                // skips the property and keeps its current value rather than
                                // setting null.
                                if (string.IsNullOrEmpty(sValue))
                                {
                                    continue;
                                }

                                // An existing instance is filled in place. This lets a read-only
                                // property that already holds an object be deserialized.
                                value = prop.GetValue(anObject, null);

                                if (value == null)
                                {
                                    if (prop.CanWrite)
                                    {
                                        // create an instance of the class
                                        value = Activator.CreateInstance(theType.UnderlyingSystemType);
                                    }
                                    else
                                    {
                                        throw new Exception(string.Format("Cannot write property {0}", prop.Name));
                                    }
                                }


                                // Both an XmlClassValue attribute and the IXmlClassValueProvider
                                // interface are needed for the single-text form. Otherwise the
                                // element is read as a nested object.
                                if (propAttributes.Select<XmlClassValue>() != null && value is IXmlClassValueProvider)
                                {
                                    (value as IXmlClassValueProvider).SetValue(sValue);
                                }
                                else
                                {
                                    DoDeserialize(value, node);
                                }
                            }
                            else
                            {
                                // Remaining value types land here, including double, decimal,
                                // DateTime and Nullable<T>. An XmlFormat attribute takes
                                // precedence over every other conversion.
                                XmlFormat fmt = propAttributes.Select<XmlFormat>() as XmlFormat;
                                if (fmt != null)
                                {
                                    value = fmt.ConvertBack(anObject, sValue, prop);
                                }
                                else if (prop.PropertyType == typeof(DateTime))
                                {
                                    value = DateTime.Parse(node.Value);
                                }
                                else
                                {
                                    // Types whose converter cannot read a string throw here.
                                    System.ComponentModel.TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(theType);
                                    if (converter.CanConvertFrom(typeof(string)))
                                        value = converter.ConvertFromString(sValue);
                                    else
                                        throw new Exception(string.Format("Unexpected property of type {0} in node {1}. Value '{2}'",
                                            prop.PropertyType.Name, node.Name, node.Value));
                                }
                            }

                            // Null results, such as an empty enum element, are not assigned.
                            // Objects filled in place through the getter need no setter.
                            if (value != null)
                                if (prop.CanWrite)
                                    prop.SetValue(anObject, value, null);
                        }
                    }
                }
            }

            // if we are dealing with a list etc, handle it
            if (anObject is System.Collections.IList)
            {
                XmlListOptionsAttribute options;
                // A type without XmlListOptionsAttribute gets the attribute's defaults.
                GetlistOptionsAttribute(attribs, out options);

                XmlListObjectAttribute[] listObjects;
                GetlistObjectsAttributes(attribs, out listObjects);

                DeserializeList(anObject, objectNode, options, listObjects);
            }
        }


        // overload for recursive calls without the option of setting our own name
        protected XElement DoSerialize(object anObject, XElement aParentNode, string UserDefinedRootName )
        {
            // An index of -1 means no Num attribute is written.
            return DoSerialize(anObject, aParentNode, UserDefinedRootName, -1 );
        }

		protected XElement DoSerialize(object anObject, XElement aParentNode, string UserDefinedRootName, int aIndex, string codeBase = null)
		{
            Type objectType = anObject.GetType();

            object[] objAttribs = objectType.GetCustomAttributes(typeof(BaseXmlAttribute), true);

            string serializeName = string.Empty;

            // Nested objects get their property's name, or its XmlRename, in place of their class
            // name.
            if (UserDefinedRootName != "")
                serializeName = UserDefinedRootName;
            else
                serializeName = GetSerializationName(anObject.GetType(), null, objAttribs);

            // Check for even-level dynamic skip tags!
            if (IncludesDynamicIgnoreAttribute(objAttribs, null, anObject))
                return null;

            XElement theNode = new XElement(serializeName);

            // Only the top call from Serialize(Stream) has a null parent. Every other call must
            // pass a parent element.
            if (aParentNode == null && xmlDocument != null)
            {
                xmlDocument.Add(theNode);
                aParentNode = theNode;
            }
            else
            {
                aParentNode.Add(theNode);
            }

            // if this object is a string, then we add the string
            // as value, and then return 
            if (objectType == typeof(string))
            {
                theNode.Value = anObject.ToString();
                return theNode;
            }


            AddNodeAttributes(theNode, objAttribs, anObject, null);
            // Num holds the zero-based position. For example, the third item gets Num="2".
            if (aIndex > -1)
                DOMHelper.AddAttribute(theNode, "Num", aIndex.ToString());

            // This is the "type, assembly" pair built by SerializeEnumerable. DeserializeList
            // reads it back.
            if (codeBase != null)
                DOMHelper.AddAttribute(theNode, "AssemblyQualifiedName", codeBase);

            // get properties to ignore
            Dictionary<string, string> ignoredPropNames = new Dictionary<string, string>();

            // add properties we want to skip from the list
            ListPropertiesToIgnore(objAttribs, ignoredPropNames);

            // check the class name attributes.
            // these are primarily used to generate raw xml tags in the output document
            // that are not serializable
            foreach (BaseXmlAttribute nvAttrib in objAttribs)
            {
                // Static nodes are written before any property element. On read they are ignored
                // unless a property shares their name.
                if (nvAttrib is XmlStaticNode)
                {
                    DOMHelper.AddChildNode(theNode,
                        ((XmlStaticNode)nvAttrib).Name,
                        ((XmlStaticNode)nvAttrib).Value);
                }
            }

            // This decides the order of the property elements in the output.
            object[] sequencedProps = GeSequencedProperties(anObject);
            if (sequencedProps != null)
                foreach (PropertyInfo prop in sequencedProps)
                {

                    XElement xData = null;

                    // Collection types also get their public properties written, such as Count. On
                    // read, a property that is not writable is parsed and then dropped.
                    if (!ignoredPropNames.ContainsKey(prop.Name.ToLowerInvariant()))
                    {
                        // make sure it's a normal property, indexed properties are not
                        // XML objects, obviously.
                        if (prop.GetIndexParameters().Length <= 0)
                        {
                            // try to get the attributes collected
                            object[] propAttributes =
                                prop.GetCustomAttributes(typeof(BaseXmlAttribute), true);

                            // Any XmlSkip suppresses writing, whether or not it is marked
                            // IsReadOnly.
                            if (!IncludesIgnoreAttribute(propAttributes) &&
                                !IncludesDynamicIgnoreAttribute(propAttributes, prop, anObject))
                            {
                                // get the value to be written
                                object value = prop.GetValue(anObject, null);

                                // The Select extension throws if a property carries more than one
                                // XmlDefault.
                                XmlDefault defValue = propAttributes.Select<XmlDefault>() as XmlDefault;

                                // first, check if this is a property of any primitive types
                                // or string.
                                if ((prop.PropertyType.IsValueType == true ||
                                    prop.PropertyType == typeof(string)))
                                {

                                    // assume property == element name
                                    serializeName = GetSerializationName(prop.DeclaringType, prop, propAttributes);

                                    if (value != null)
                                    {
                                        XmlValueMapAttribute valueMap = GetValueMap(propAttributes);
                                        // A value map takes precedence over XmlFormat, and
                                        // XmlFormat over the plain ToString. XmlDefault checks the
                                        // string in either of the last two cases.
                                        if (valueMap == null)
                                        {
                                            XmlFormat fmt = propAttributes.Select<XmlFormat>() as XmlFormat;
                                            if (fmt == null)
                                            {
                                                if (defValue == null)
                                                    xData = DOMHelper.AddChildNode(theNode, serializeName, value.ToString());
                                                else
                                                    xData = DOMHelper.AddChildNode(theNode, serializeName, defValue.Check(value).ToString());
                                            }
                                            else
                                            {
                                                if (defValue == null)
                                                    xData = DOMHelper.AddChildNode(theNode, serializeName, fmt.Convert(value));
                                                else
                                                {
                                                    string s = fmt.Convert(value);
                                                    xData = DOMHelper.AddChildNode(theNode, serializeName, defValue.Check(s).ToString());
                                                }
                                            }
                                        }
                                        else
                                        {
                                            xData = DOMHelper.AddChildNode(theNode, serializeName, valueMap.MapToXml(value.ToString()));
                                        }
                                    }
                                    else
                                    {
                                        // A null string is written as an empty element and reads
                                        // back as an empty string, not null.
                                        xData = DOMHelper.AddChildNode(theNode, serializeName, "");
                                    }
                                }
                                else if (value == null)
                                {
                                    // The empty element for a null reference makes DoDeserialize
                                    // skip the property on read.
                                    serializeName = GetSerializationName(prop.DeclaringType, prop, propAttributes);
                                    xData = DOMHelper.AddChildNode(theNode, serializeName, "");
                                }
                                else if (value is IXmlClassValueProvider)
                                {
                                    serializeName = GetSerializationName(prop.DeclaringType, prop, propAttributes);
                                    xData = DOMHelper.AddChildNode(theNode, serializeName, (value as IXmlClassValueProvider).GetValue());
                                }
                                else
                                {
                                    // it's an object reference, or something like that, recursively
                                    // call this method to serialize the object.
                                    xData = DoSerialize(value, theNode, GetSerializationName(prop.DeclaringType, prop, propAttributes));
                                }

                                // xData is null when a class-level dynamic skip suppressed the
                                // nested object.
                                if (xData != null)
                                {
                                    // Property-level attributes go on the property's element.
                                    // Dynamic ones receive the owning object, not the value.
                                    AddNodeAttributes(xData, propAttributes, anObject, prop);
                                }

                            }
                        }
                    }
                }

            // check if this object is an IEnumerable
            if (anObject is System.Collections.IEnumerable)
            {
                // if yes, we need to find the type of the items
                XmlListOptionsAttribute options;
                GetlistOptionsAttribute(objAttribs, out options);

                XmlListObjectAttribute[] listObjects;
                GetlistObjectsAttributes(objAttribs, out listObjects);

                // Items are written after all property elements.
                SerializeEnumerable(anObject as IEnumerable, theNode, options, listObjects);
            }

            return theNode;
		}

        /// <summary>
        /// Determines whether the named item type is one the list declares or can hold
        /// </summary>
        private static bool IsAcceptedListItemType(Type aListType, Type anItemType, XmlListObjectAttribute[] ListObjects)
        {
            // A declared item type is accepted as it is.
            if (ListObjects.Any(p => p.ItemType == anItemType))
                return true;

            foreach (Type i in aListType.GetInterfaces())
            {
                // This matches the generic ICollection<T> element type. For example, a List<Shape>
                // accepts a Circle item. ICollection<object> is excluded, so List<object> accepts
                // only declared types.
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>))
                {
                    Type elementType = i.GetGenericArguments()[0];
                    if (elementType != typeof(object) && elementType.IsAssignableFrom(anItemType))
                        return true;
                }
            }
            return false;
        }

        private PropertyInfo[] GeSequencedProperties(object Source)
        {
            System.Type st = Source.GetType();
            // Without XmlSequenceable, properties come in the order reflection returns them.
            XmlSequenceable xs = (from q in st.GetCustomAttributes(typeof(XmlSequenceable), true) where q is XmlSequenceable select q).FirstOrDefault() as XmlSequenceable;
            if (xs == null)
                return st.GetProperties();
            else
            {
                PropertyInfo[] props = null;
                switch (xs.Sequence)
                {
                    // Numberical keeps only properties that carry XmlSequence, each placed at its
                    // Order.
                    case Sequence.Numberical:
                        List<PropertyInfo> list = new List<PropertyInfo>();
                        foreach (PropertyInfo prop in st.GetProperties())
                        {
                            XmlSequence xn = (from q in prop.GetCustomAttributes(typeof(XmlSequence), true) where q is XmlSequence select q).FirstOrDefault() as XmlSequence;
                            if (xn != null)
                            {
                              list.Add(prop);
                            }
                        }

                        // Orders must be exactly 0 to n-1. Three sequenced properties need Orders
                        // 0, 1 and 2, and an Order of 3 throws IndexOutOfRangeException. A
                        // duplicate Order leaves a null slot.
                        props = new PropertyInfo[list.Count()];

                        foreach (PropertyInfo prop in list)
                        {
                            XmlSequence xn = (from q in prop.GetCustomAttributes(typeof(XmlSequence), true) where q is XmlSequence select q).FirstOrDefault() as XmlSequence;
                            if (xn != null)
                            {
                                props[xn.Order] = prop;
                            }
                        }
                        // Unsequenced properties are appended after the sequenced ones, sorted by
                        // name.
                        if (xs.IncludeUnsequencedProperties)
                        {
                            // the the order, by the property's name 
                            list = new List<PropertyInfo>(st.GetProperties());
                            List<PropertyInfo> newlist = new List<PropertyInfo>(props);

                            foreach (PropertyInfo prop in list.OrderBy(q => q.Name))
                            {
                                object pAttribs = prop.GetCustomAttributes(typeof(BaseXmlAttribute), true);

                                if (pAttribs is XmlSequenceable == false &&
                                    pAttribs is XmlSequence == false &&
                                    !newlist.Contains(prop))
                                {
                                    newlist.Add(prop);
                                }
                            }
                            props = newlist.ToArray();
                        }
                        break;

                    default:
                        List<PropertyInfo> proplist = new List<PropertyInfo>(st.GetProperties());
                        // Properties are sorted by name. For example, Age, Name and Zip are
                        // written in that order.
                        props = proplist.OrderBy(q => q.Name).ToArray();
                        break;
                }

                // Descending reverses the whole list built above, including appended unsequenced
                // properties.
                if (props!=null&&xs.Order == Order.Descending)
                    return props.Reverse<PropertyInfo>().ToArray();

                return props;
            }
        }

        /// <summary>
        /// Determines whether or not the supplied attribute array
        /// contains a XmlDynamicSkip attribute that applies
        /// </summary>
        /// <param name="propAttributes">An array of attributes</param>
        /// <param name="aPropertyInfo">The property info, if any</param>
        /// <param name="anObject">The object, if any</param>
        /// <returns><c>True</c> if included, <c>False</c> if not</returns>
        private bool IncludesDynamicIgnoreAttribute(object[] propAttributes, PropertyInfo aPropertyInfo, object anObject )
        {
            // try to get the attributes collected
            XmlDynamicSkip ds = propAttributes.Select<XmlDynamicSkip>() as XmlDynamicSkip;

            // The skip is decided per object at run time. At class level the property argument is
            // null.
            if (ds != null)
                if (ds.Value(anObject, aPropertyInfo))
                {
                    return true;
                }
            return false;
        }

        /// <summary>
        /// Gets the attributes of the XmlListOptions class in a strongly typed manner
        /// from the supplied array
        /// </summary>
        /// <param name="anAttribuesArray">The attribute array</param>
        /// <param name="Options">The strongly typed XmlListOption class</param>
        protected void GetlistOptionsAttribute(object[] anAttribuesArray, out XmlListOptionsAttribute Options)
        {
            // The first XmlListOptionsAttribute wins.
            foreach (BaseXmlAttribute attrib in anAttribuesArray)
            {
                if (attrib is XmlListOptionsAttribute)
                {
                    Options = (XmlListOptionsAttribute)attrib;
                    return;
                }
            }
            Options = new XmlListOptionsAttribute();
        }


        /// <summary>
        /// Gets the attributes of the XmlListObject class in a strongly typed manner
        /// from the supplied array
        /// </summary>
        /// <param name="anAttribuesArray">The attribute array</param>
        /// <param name="ListObjects">The strongly typed XmlListObject class</param>
        protected void GetlistObjectsAttributes(object[] anAttribuesArray, out XmlListObjectAttribute[] ListObjects)
        {
            List<XmlListObjectAttribute> xmlLOs = new List<XmlListObjectAttribute>();

            foreach (BaseXmlAttribute attrib in anAttribuesArray)
            {
                if (attrib is XmlListObjectAttribute)
                {
                    xmlLOs.Add((XmlListObjectAttribute)attrib);
                }
            }
            // The result is never null. It is empty when no list object attributes exist.
            ListObjects = xmlLOs.ToArray();
        }

        /// <summary>
        /// Returns the serialization name.
        /// </summary>
        /// <param name="aType">The Type Info</param>
        /// <param name="aPropInfo">The Property Info.</param>
        /// <param name="anXmlAttributesArray">The StructuredValues attributes.</param>
        /// <returns></returns>
        protected string GetSerializationName(Type aType, PropertyInfo aPropInfo, object[] anXmlAttributesArray)
        {
            string serializeName = (aPropInfo == null ? aType.Name : aPropInfo.Name);

            // A generic type name loses its arity suffix. For example, "List`1" becomes "List".
            int gStart = serializeName.IndexOf('`');
            if (gStart >= 0)
                serializeName = serializeName.Substring(0, gStart);

            foreach (BaseXmlAttribute attrib in anXmlAttributesArray)
            {
                // The first XmlRename wins over the reflected name and is used unchanged.
                if (attrib is XmlRename)
                {
                    return ((XmlRename)attrib).Name;
                }
            }
            return serializeName;
        }

        /// <summary>
        /// Returns the XmlValueMapAttribute.
        /// </summary>
        /// <param name="anAttribuesArray">The StructuredValues attributes.</param>
        /// <returns></returns>
        protected XmlValueMapAttribute GetValueMap(object[] anAttribuesArray)
        {
            foreach (BaseXmlAttribute attrib in anAttribuesArray)
            {
                if (attrib is XmlValueMapAttribute)
                {
                    return (XmlValueMapAttribute)attrib;
                }
            }
            return null;
        }


        /// <summary>
        /// Determines whether or not the supplied attribute array
        /// contains a XmlIgnore attribute
        /// </summary>
        /// <param name="anAttribuesArray">An array of attributes</param>
        /// <returns><c>True</c> if included, <c>False</c> if not</returns>
        protected bool IncludesIgnoreAttribute(object[] anAttribuesArray)
        {
            return IncludesIgnoreAttribute(anAttribuesArray, false);
        }

        /// <summary>
        /// Determines whether or not the supplied attribute array
        /// contains a XmlIgnore attribute
        /// </summary>
        /// <param name="anAttribuesArray">An array of attributes</param>
        /// <param name="anIncludeReadOnly">Determines whether or not the method will skip read only attributes</param>
        /// <returns><c>True</c> if included, <c>False</c> if not</returns>
        protected bool IncludesIgnoreAttribute(object[] anAttribuesArray, bool anIncludeReadOnly)
        {
            foreach (BaseXmlAttribute attrib in anAttribuesArray)
            {
                // Only the first XmlSkip in the array decides the result.
                if (attrib is XmlSkip)
                {
                    if (anIncludeReadOnly)
                        return ((XmlSkip)attrib).IsReadOnly == false;
                    else
                        return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Collects attributes of type XmlIgnore and adds them to
        /// the supplied dictionary for easy searching.
        /// </summary>
        /// <param name="anAttribuesArray">The attributes array to parse.</param>
        /// <param name="aDictionary">The dictionary to add ignored names to.</param>
        protected void ListPropertiesToIgnore(object[] anAttribuesArray, Dictionary<string, string> aDictionary)
        {

            foreach (BaseXmlAttribute attrib in anAttribuesArray)
            {
                if (attrib is XmlSkip)
                {
                    // A duplicate skip name makes Dictionary.Add throw ArgumentException, and a
                    // null name throws ArgumentNullException.
                    aDictionary.Add(((XmlSkip)attrib).Name, null);
                }
            }
        }


        /// <summary>
        /// Serializes a list of objects into the specified parent node
        /// </summary>
        /// <param name="anEnumerable">The IEnumerable type object to serialize</param>
        /// <param name="aXmlNode">The node to write the collection xml into</param>
        /// <param name="Options">The options for this serialization</param>
        /// <param name="ListObjects">The list objects supported</param>
        protected void SerializeEnumerable(IEnumerable anEnumerable, XElement aXmlNode,
            XmlListOptionsAttribute Options,
            XmlListObjectAttribute[] ListObjects)
        {
            // Wrapper or root placement is decided before items are written, and all items share
            // it.
            if (ListObjects == null)
                throw new Exception("Containers must have a XmlListObjectAttribute");

            // handle the grouping option
            XElement groupingNode = null;

            switch (Options.GroupingOption)
            {
                case XmlListGroupingOptions.GroupUnderNode:
                    // GroupUnderNode wraps all items in one extra element, while GroupUnderRoot
                    // puts them straight under the object's element.
                    groupingNode = DOMHelper.AddChildNode(
                        aXmlNode,
                        Options.GroupingNodeName, string.Empty);
                    break;
                case XmlListGroupingOptions.GroupUnderRoot:
                    groupingNode = aXmlNode;
                    break;
            }

            // iterate through all items in the collection
            IEnumerator enumerator = anEnumerable.GetEnumerator();
            enumerator.Reset();
            int index = 0;
            while ( enumerator.MoveNext() )
            {
                string name = string.Empty;
                string sBinder = null;
                // Items must be non-null because GetType is called on each.
                Type currentType = enumerator.Current.GetType();

                // Matching uses the exact run-time type, so a subtype does not match its base
                // type's attribute.
                var m = (from p in ListObjects where p.ItemType == currentType select p).FirstOrDefault();
                switch (Options.ItemNamingOption)
                {
                    case XmlItemNamingOptions.PreserveClassName:
                        name = "item";
                        // Only the type name and the assembly simple name are kept, dropping
                        // version, culture and public key token. Type.GetType then resolves the
                        // type by the simple assembly name.
                        string[] assParam = currentType.AssemblyQualifiedName.Split(',');
                        sBinder = string.Format("{0},{1}", assParam[0], assParam[1]);
                        break;

                    case XmlItemNamingOptions.UseCustomName:
                        // Under UseCustomName, every item type needs an XmlListObjectAttribute for
                        // exactly that type.
                        name = m.CustomItemName;
                        break;
                }

                if( Options.AddItemIndexNumber ) 
                    DoSerialize(enumerator.Current, groupingNode, name, index, sBinder );
                else
                    DoSerialize(enumerator.Current, groupingNode, name, -1, sBinder);

                // The index counts every enumerated item, so Num gives the position in enumeration
                // order.
                index++;
            }
        }

     
        #endregion

        /// <summary>
        /// This field is set only by Serialize(Stream).
        /// </summary>
        private XDocument xmlDocument;
    }
}
