// Stand-in for the RemObjects SDK for .NET (working replacement): the activator interfaces, the setup exception and
// the RODL service entity that the Flex server's generated code (015, 013) and its control program (017) name.
using System;

namespace RemObjects.SDK
{
    /// <summary>Creates instances of a remotable type (the interface form of TypeActivator).</summary>
    public interface ITypeActivator
    {
        object CreateInstance();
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
