using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace OCAdapter
{
    namespace OCService
    {
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        [DataContract(Name = "EventSinkInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [DebuggerStepThrough]
        public class EventSinkInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public string AssemblyPath { get; set; }
            [DataMember]
            public string Config { get; set; }
            [DataMember]
            public string EventSinkFullyQualifiedName { get; set; }
            [DataMember]
            public EventSinkTypeInfo EventSinkType { get; set; }
            [DataMember]
            public int EventSinkTypeId { get; set; }
            [DataMember]
            public string GUID { get; set; }
            [DataMember]
            public int ID { get; set; }
            [DataMember]
            public string Label { get; set; }
            [DataMember]
            public EventSinkActionInfo[] SinkActions { get; set; }
        }
        [DataContract(Name = "EventSinkTypeInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [DebuggerStepThrough]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class EventSinkTypeInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public int ID { get; set; }
            [DataMember]
            public string Name { get; set; }
        }
        [DebuggerStepThrough]
        [DataContract(Name = "EventSinkActionInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class EventSinkActionInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public string Config { get; set; }
            [DataMember]
            public int EventSinkID { get; set; }
            [DataMember]
            public string GUID { get; set; }
            [DataMember]
            public int ID { get; set; }
            [DataMember]
            public string Label { get; set; }
            [DataMember]
            public int MaxActionFrequency { get; set; }
            [DataMember]
            public int MaxActionsPerHour { get; set; }
        }
        [DataContract(Name = "EventSinkActionToDistributionGroupInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [DebuggerStepThrough]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class EventSinkActionToDistributionGroupInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public int DistributionGroupID { get; set; }
            [DataMember]
            public int ID { get; set; }
            [DataMember]
            public int SinkActionID { get; set; }
        }
    }
}
