// Data contracts of the Ocularis Base service that the service reference names but its files (the parts of one
// service reference kept in this folder's neighbours) do not declare; members as the OCAdapter code uses them.
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace OCAdapter
{
    namespace OCService
    {
        [DebuggerStepThrough]
        [DataContract(Name = "CaseInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class CaseInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public string CaseComment { get; set; }
            [DataMember]
            public int CaseID { get; set; }
            [DataMember]
            public string CaseName { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "ClassificationInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class ClassificationInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public int ClassificationID { get; set; }
            [DataMember]
            public string ClassificationName { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "UserPrivilegeMaskInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class UserPrivilegeMaskInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public int AllowEnterBrowseMode { get; set; }
            [DataMember]
            public int AllowEnterClientSetup { get; set; }
            [DataMember]
            public int AllowExportFrames { get; set; }
            [DataMember]
            public int AllowExportVideo { get; set; }
            [DataMember]
            public int AllowMinimizeClient { get; set; }
            [DataMember]
            public int AllowShutDownClient { get; set; }
            [DataMember]
            public int CanChangeStream { get; set; }
            [DataMember]
            public int CanEventFilter { get; set; }
            [DataMember]
            public int ChangeFeedInPane { get; set; }
            [DataMember]
            public int ClearVideoPane { get; set; }
            [DataMember]
            public int CopyToClipBoard { get; set; }
            [DataMember]
            public int CreateBookmarks { get; set; }
            [DataMember]
            public int DeleteBookmarks { get; set; }
            [DataMember]
            public int PushVideo { get; set; }
            [DataMember]
            public int ViewBookmarks { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "SiteInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class SiteInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "StationInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class StationInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "SiteToDistributionGroupInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class SiteToDistributionGroupInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "MetadataServerInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class MetadataServerInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "MetadataServerToSourceInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class MetadataServerToSourceInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "HandledEventsQuery", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class HandledEventsQuery : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "HandledEventsResponse", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class HandledEventsResponse : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "EventDistributionGroupInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class EventDistributionGroupInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "UserToEventDistributionGroupInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class UserToEventDistributionGroupInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "EventFilterInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class EventFilterInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "EventWeeklyScheduleInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class EventWeeklyScheduleInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "EventWeeklyScheduleTimeInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class EventWeeklyScheduleTimeInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "EventHolidayScheduleInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class EventHolidayScheduleInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "EventHolidayScheduleDateInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class EventHolidayScheduleDateInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "EventHolidayScheduleDateTimeInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class EventHolidayScheduleDateTimeInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }

        [DebuggerStepThrough]
        [DataContract(Name = "EventHolidayScheduleYearCountInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class EventHolidayScheduleYearCountInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
        }
    }
}
