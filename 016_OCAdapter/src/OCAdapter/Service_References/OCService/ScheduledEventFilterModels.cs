using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace OCAdapter
{
    namespace OCService
    {
        [DataContract(Name = "EventScheduleTemplateInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        [DebuggerStepThrough]
        public class EventScheduleTemplateInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public int EventScheduleTemplateEventDistributionGroupID { get; set; }
            [DataMember]
            public EventHolidayScheduleInfo EventScheduleTemplateHolidaySchedule { get; set; }
            [DataMember]
            public int EventScheduleTemplateID { get; set; }
            [DataMember]
            public string EventScheduleTemplateName { get; set; }
            [DataMember]
            public string EventScheduleTemplateTimezoneID { get; set; }
            [DataMember]
            public EventWeeklyScheduleInfo EventScheduleTemplateWeeklySchedule { get; set; }
        }
        [DataContract(Name = "TimeZonePair", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        [DebuggerStepThrough]
        public class TimeZonePair : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public string _ID { get; set; }
            [DataMember]
            public string _displayName { get; set; }
                }
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        [DataContract(Name = "EventExceptionInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [DebuggerStepThrough]
        public class EventExceptionInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public System.DateTime EventExceptionEndDate { get; set; }
            [DataMember]
            public System.TimeSpan EventExceptionEndTime { get; set; }
            [DataMember]
            public int EventExceptionEventRuleID { get; set; }
            [DataMember]
            public int EventExceptionID { get; set; }
            [DataMember]
            public System.DateTime EventExceptionStartDate { get; set; }
            [DataMember]
            public System.TimeSpan EventExceptionStartTime { get; set; }
        }
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        [DataContract(Name = "ScheduledEventFilterInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [DebuggerStepThrough]
        public class ScheduledEventFilterInfo : IExtensibleDataObject
        {
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public string Comment { get; set; }
            [DataMember]
            public string CreationHost { get; set; }
            [DataMember]
            public System.DateTimeOffset CreationTime { get; set; }
            [DataMember]
            public string CreationUser { get; set; }
            [DataMember]
            public System.DateTimeOffset EndTime { get; set; }
            [DataMember]
            public ScheduledEventFilterEventInfo[] EventGuids { get; set; }
            [DataMember]
            public ScheduledEventFilterInfo.HandleModes HandleMode { get; set; }
            [DataMember]
            public int ID { get; set; }
            [DataMember]
            public string Name { get; set; }
            [DataMember]
            public System.DateTimeOffset StartTime { get; set; }
            [DataContract(Name = "ScheduledEventFilterInfo.HandleModes", Namespace = "http://schemas.datacontract.org/2004/07/")]
            [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
            public enum HandleModes
            {
                [global::System.Runtime.Serialization.EnumMember()]
                DISCARD = 0,
                [global::System.Runtime.Serialization.EnumMember()]
                AUTO_HANDLE = 1,
            }
        }
        [DataContract(Name = "ScheduledEventFilterEventInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
        [DebuggerStepThrough]
        [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
        public class ScheduledEventFilterEventInfo : IExtensibleDataObject
        {  
            public ExtensionDataObject ExtensionData { get; set; }
            [DataMember]
            public string Guid { get; set; }
            [DataMember]
            public string Name { get; set; }
        }
    }
}
