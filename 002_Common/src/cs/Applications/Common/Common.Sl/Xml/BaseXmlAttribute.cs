using System;

namespace PrilaRio.XML
{
    /// <summary>
    /// Provides base functionality for Xml attributes
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public abstract class BaseXmlAttribute : Attribute
    {
    }
}
