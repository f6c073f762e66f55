namespace PrilaRio.dnaFusion.Flex.V1 {
    using System.Xml.Serialization;
    using CookComputing.XmlRpc;
    
    
    /// <summary>
    ///Web Services for dnaFusion Flex v1.0 API for hardware status.
    ///</summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public interface IFlexV1_HardwareStatus : PrilaRio.dnaFusion.Flex.Common.IAFlexService, IFlexV1_Base {
        
        /// <summary>
        ///Determines whether Flex is connected to a list of sites using predefined connections through a site based communication driver.
        ///</summary>
        [XmlRpcMethod("FlexV1_HardwareStatus.ConnectedToSites")]
        bool[] ConnectedToSites(string apiKey, int[] ASites);
        
        /// <summary>
        ///Retreives all active alarms from Flex.
        ///</summary>
        [XmlRpcMethod("FlexV1_HardwareStatus.CurrentAlarms")]
        DNAFusionAlarm[] CurrentAlarms(string apiKey);
        
        /// <summary>
        ///Retrieves the status for the specified hardware configuration objects.
        ///</summary>
        [XmlRpcMethod("FlexV1_HardwareStatus.RetrieveStatus")]
        DNAStatus[] RetrieveStatus(string apiKey, long[] AHardware);
        
        /// <summary>
        ///Retrieves the status for the specified hardware configuration objects that have changed since the last updated time.
        ///</summary>
        [XmlRpcMethod("FlexV1_HardwareStatus.RetrieveUpdatedStatus")]
        DNAStatus[] RetrieveUpdatedStatus(string apiKey, long[] AHardware, System.DateTime ALastUpdate);
    }
}
