using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace OCAdapter
{
    namespace OCService
    {
        [DebuggerStepThrough]
        [DataContract(Name = "ServerInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class ServerInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public bool Active { get; set; }
            [DataMember]
            public string AdapterType { get; set; }
            [DataMember]
            public short AliveBeaconInterval { get; set; }
            [DataMember]
            public short AuthenticationType { get; set; }
            [DataMember]
            public string GUID { get; set; }
            [DataMember]
            public bool HasAliveBeacon { get; set; }
            [DataMember]
            public int ID { get; set; }
            [DataMember]
            public int? IPPoolID { get; set; }
            [DataMember]
            public string Label { get; set; }
            [DataMember]
            public string Password { get; set; }
            [DataMember]
            public string PrimaryIPAddress { get; set; }
            [DataMember]
            public string PrimaryIPPort { get; set; }
            [DataMember]
            public string Protocol { get; set; }
            [DataMember]
            public bool SameNetworkAsBase { get; set; }
            [DataMember]
            public string SecondaryIPAddress { get; set; }
            [DataMember]
            public string SecondaryIPPort { get; set; }
            [DataMember]
            public SourceInfo[] Sources { get; set; }
            [DataMember]
            public string UserName { get; set; }
        }
    }
}
