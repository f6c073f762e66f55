namespace PrilaRio.dnaFusion.Flex.V1 {
    using System.Xml.Serialization;
    using CookComputing.XmlRpc;
    
    
    /// <summary>
    ///Web Services for instant search of dnaFusion Flex v1.0 API for hardware configuration.
    ///</summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public interface IFlexV1_HardwareInstantSearch_Async : PrilaRio.dnaFusion.Flex.Common.IAFlexService_Async, IFlexV1_Base_Async {
        
        /// <summary>
        ///Returns a agiven collection of doors.
        ///</summary>
        [XmlRpcBegin("FlexV1_HardwareInstantSearch.Doors")]
        System.IAsyncResult BeginDoors(string apiKey, string criteria, int pageIndex, int pageSize, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginDoors and must be given the IAsyncResult that call returned. It waits for
        /// the page of doors if the reply has not arrived, and any server fault is thrown here
        /// rather than from Begin.
        /// </summary>
        [XmlRpcEnd()]
        DNADoor[] EndDoors(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Returns a agiven collection of time schedules.
        ///</summary>
        [XmlRpcBegin("FlexV1_HardwareInstantSearch.TimeSchedules")]
        System.IAsyncResult BeginTimeSchedules(string apiKey, string criteria, int pageIndex, int pageSize, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// The return type must stay DNATimeSchedule[] to match the synchronous TimeSchedules, so
        /// both paths read the reply the same way.
        /// </summary>
        [XmlRpcEnd()]
        DNATimeSchedule[] EndTimeSchedules(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves autocomplete doors collection by criteria.
        ///</summary>
        [XmlRpcBegin("FlexV1_HardwareInstantSearch.DoorsAutoComplete")]
        System.IAsyncResult BeginDoorsAutoComplete(string apiKey, string criteria, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Takes the IAsyncResult from BeginDoorsAutoComplete and yields its string suggestions.
        /// </summary>
        [XmlRpcEnd()]
        string[] EndDoorsAutoComplete(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves autocomplete time schedules collection by criteria.
        ///</summary>
        [XmlRpcBegin("FlexV1_HardwareInstantSearch.TimeSchedulesAutoComplete")]
        System.IAsyncResult BeginTimeSchedulesAutoComplete(string apiKey, string criteria, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Call exactly once for each BeginTimeSchedulesAutoComplete.
        /// </summary>
        [XmlRpcEnd()]
        string[] EndTimeSchedulesAutoComplete(System.IAsyncResult __AsyncResult);
    }
}
