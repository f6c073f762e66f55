// Stand-in for CookComputing.XmlRpc (xmlrpcnet): the exceptions its client raises.
using System;

namespace CookComputing.XmlRpc
{
    public class XmlRpcException : ApplicationException
    {
        public XmlRpcException()
        {
        }

        public XmlRpcException(string message) : base(message)
        {
        }

        public XmlRpcException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    // A fault response of the server.
    public class XmlRpcFaultException : XmlRpcException
    {
        public XmlRpcFaultException(int faultCode, string faultString)
            : base("Server returned a fault exception: [" + faultCode + "] " + faultString)
        {
            FaultCode = faultCode;
            FaultString = faultString;
        }

        public int FaultCode { get; private set; }

        public string FaultString { get; private set; }
    }

    public class XmlRpcSerializationException : XmlRpcException
    {
        public XmlRpcSerializationException()
        {
        }

        public XmlRpcSerializationException(string message) : base(message)
        {
        }
    }

    public class XmlRpcTypeMismatchException : XmlRpcException
    {
        public XmlRpcTypeMismatchException(string message) : base(message)
        {
        }
    }

    public class XmlRpcUnsupportedTypeException : XmlRpcException
    {
        public XmlRpcUnsupportedTypeException(Type type, string message) : base(message)
        {
            UnsupportedType = type;
        }

        public Type UnsupportedType { get; private set; }
    }

    public class XmlRpcServerException : XmlRpcException
    {
        public XmlRpcServerException(string message) : base(message)
        {
        }
    }

    // The proxy was called without a Url.
    public class XmlRpcMissingUrl : XmlRpcException
    {
        public XmlRpcMissingUrl(string message) : base(message)
        {
        }
    }
}
