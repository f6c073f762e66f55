namespace PrilaRio.dnaFusion.Flex.V1 {
    using System.Xml.Serialization;
    using CookComputing.XmlRpc;
    
    
    /// <summary>
    ///Web Services for instant search of dnaFusion Flex v1.0 API for hardware configuration.
    ///</summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public interface IFlexV1_HardwareInstantSearch : PrilaRio.dnaFusion.Flex.Common.IAFlexService, IFlexV1_Base {
        
        /// <summary>
        ///Returns a agiven collection of doors.
        ///</summary>
        [XmlRpcMethod("FlexV1_HardwareInstantSearch.Doors")]
        DNADoor[] Doors(string apiKey, string criteria, int pageIndex, int pageSize);
        
        /// <summary>
        ///Returns a agiven collection of time schedules.
        ///</summary>
        [XmlRpcMethod("FlexV1_HardwareInstantSearch.TimeSchedules")]
        DNATimeSchedule[] TimeSchedules(string apiKey, string criteria, int pageIndex, int pageSize);
        
        /// <summary>
        ///Retrieves autocomplete doors collection by criteria.
        ///</summary>
        [XmlRpcMethod("FlexV1_HardwareInstantSearch.DoorsAutoComplete")]
        string[] DoorsAutoComplete(string apiKey, string criteria);
        
        /// <summary>
        ///Retrieves autocomplete time schedules collection by criteria.
        ///</summary>
        [XmlRpcMethod("FlexV1_HardwareInstantSearch.TimeSchedulesAutoComplete")]
        string[] TimeSchedulesAutoComplete(string apiKey, string criteria);
    }
}
