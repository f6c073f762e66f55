namespace PrilaRio.dnaFusion.Flex.V1 {
    using System.Xml.Serialization;
    using CookComputing.XmlRpc;
    
    
    /// <summary>
    ///Web Services for dnaFusion Flex v1.0 API for hardware status.
    ///</summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public interface IFlexV1_HardwareStatus_Async : PrilaRio.dnaFusion.Flex.Common.IAFlexService_Async, IFlexV1_Base_Async {
        
        /// <summary>
        ///Determines whether Flex is connected to a list of sites using predefined connections through a site based communication driver.
        ///</summary>
        [XmlRpcBegin("FlexV1_HardwareStatus.ConnectedToSites")]
        System.IAsyncResult BeginConnectedToSites(string apiKey, int[] ASites, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginConnectedToSites. It waits for the reply if it is still pending, and a
        /// fault from the server is thrown from this call rather than from Begin.
        /// </summary>
        [XmlRpcEnd()]
        bool[] EndConnectedToSites(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retreives all active alarms from Flex.
        ///</summary>
        [XmlRpcBegin("FlexV1_HardwareStatus.CurrentAlarms")]
        System.IAsyncResult BeginCurrentAlarms(string apiKey, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Pass only the IAsyncResult returned by BeginCurrentAlarms, because one from another
        /// Begin method does not belong to this call.
        /// </summary>
        [XmlRpcEnd()]
        DNAFusionAlarm[] EndCurrentAlarms(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves the status for the specified hardware configuration objects.
        ///</summary>
        [XmlRpcBegin("FlexV1_HardwareStatus.RetrieveStatus")]
        System.IAsyncResult BeginRetrieveStatus(string apiKey, long[] AHardware, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// The return type mirrors RetrieveStatus so both paths deserialize the same DNAStatus
        /// array.
        /// </summary>
        [XmlRpcEnd()]
        DNAStatus[] EndRetrieveStatus(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves the status for the specified hardware configuration objects that have changed since the last updated time.
        ///</summary>
        [XmlRpcBegin("FlexV1_HardwareStatus.RetrieveUpdatedStatus")]
        System.IAsyncResult BeginRetrieveUpdatedStatus(string apiKey, long[] AHardware, System.DateTime ALastUpdate, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Call exactly once for each BeginRetrieveUpdatedStatus.
        /// </summary>
        [XmlRpcEnd()]
        DNAStatus[] EndRetrieveUpdatedStatus(System.IAsyncResult __AsyncResult);
    }
}
