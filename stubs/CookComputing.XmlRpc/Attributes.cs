// Stand-in for CookComputing.XmlRpc (xmlrpcnet): the attributes and mapping enums the Flex V1 client uses.
// Working replacement: XmlRpcClientProtocol reads these attributes when it encodes and decodes calls.
using System;

namespace CookComputing.XmlRpc
{
    public enum MappingAction
    {
        Ignore,
        Error
    }

    public enum NullMappingAction
    {
        Ignore,
        Nil,
        Error,
        NilWithManualFixup
    }

    public enum EnumMapping
    {
        Number,
        String,
        Int,
        ByName,
        AlwaysInt
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class XmlRpcMethodAttribute : Attribute
    {
        public XmlRpcMethodAttribute()
        {
        }

        public XmlRpcMethodAttribute(string method)
        {
            Method = method;
        }

        public string Method { get; set; }

        // Some interface files name it MethodName.
        public string MethodName
        {
            get { return Method; }
            set { Method = value; }
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class XmlRpcBeginAttribute : Attribute
    {
        public XmlRpcBeginAttribute()
        {
        }

        public XmlRpcBeginAttribute(string method)
        {
            Method = method;
        }

        public string Method { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class XmlRpcEndAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Field | AttributeTargets.Property)]
    public class XmlRpcMissingMappingAttribute : Attribute
    {
        public XmlRpcMissingMappingAttribute(MappingAction action)
        {
            Action = action;
        }

        public MappingAction Action { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Interface)]
    public class XmlRpcNullMappingAttribute : Attribute
    {
        public XmlRpcNullMappingAttribute(NullMappingAction action)
        {
            Action = action;
        }

        public NullMappingAction Action { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Interface)]
    public class XmlRpcEnumMappingAttribute : Attribute
    {
        public XmlRpcEnumMappingAttribute(EnumMapping mapping)
        {
            Mapping = mapping;
        }

        public EnumMapping Mapping { get; private set; }
    }

    // Members carrying it are left out of XML-RPC structs.
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class NonSerializedAttribute : Attribute
    {
    }

    public interface IXmlRpcProxy
    {
        string Url { get; set; }
    }
}
