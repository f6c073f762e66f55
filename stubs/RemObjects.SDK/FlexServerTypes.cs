// Stand-in for the RemObjects SDK for .NET (working replacement): the activator interfaces, the setup exception and
// the RODL service entity that the Flex server's generated code (015, 013) and its control program (017) name, and
// the type factory, custom enum/array types and XML-RPC exception its XmlRpcSerializer (017) uses.
using System;
using System.Collections;

namespace RemObjects.SDK
{
    /// <summary>Creates instances of a remotable type (the interface form of TypeActivator).</summary>
    public interface ITypeActivator
    {
        object CreateInstance();
    }

    /// <summary>Makes the structures, custom enums and custom arrays a serializer reads (Serializer.TypeFactory).</summary>
    public interface ITypeFactory
    {
        Types.ComplexType CreateComplex(string typeName);
        Types.ICustomEnum CreateEnum();
        IList CreateArray();
    }

    /// <summary>The XML-RPC data can not be read or written.</summary>
    public class XmlRpcSerializationException : ROException
    {
        public XmlRpcSerializationException() : this("Invalid XML-RPC data.")
        {
        }

        public XmlRpcSerializationException(string message) : base(message)
        {
        }
    }
}

namespace RemObjects.SDK.Types
{
    /// <summary>An enumeration streamed as its string value.</summary>
    public interface ICustomEnum
    {
        string StringValue { get; set; }
    }

    /// <summary>An array type told before and after it is streamed.</summary>
    public interface ICustomArrayType
    {
        Type ElementType { get; }

        void BeforeReadArray();
        void AfterReadArray();
        void BeforeWriteArray();
        void AfterWriteArray();
    }
}

namespace RemObjects.SDK.Server
{
    /// <summary>Creates the service instance for a call (the interface form of ServiceActivator).</summary>
    public interface IServiceActivator
    {
        IROService CreateInstance();
    }
}

namespace RemObjects.SDK.Exceptions
{
    /// <summary>The server is set up wrongly (e.g. an abstract service was asked for).</summary>
    public class ServerSetupException : ROException
    {
        public ServerSetupException(string message) : base(message)
        {
        }
    }
}

namespace RemObjects.SDK.Rodl
{
    /// <summary>A service of a RODL library, as a server lists it.</summary>
    public class RodlServiceEntity
    {
        public string Name { get; set; }

        public string Documentation { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
