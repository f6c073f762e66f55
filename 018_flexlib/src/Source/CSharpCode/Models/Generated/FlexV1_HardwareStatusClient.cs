/*
 * Queries the remote hardware status service: site connection state, current alarms, and status
 * records for hardware, either in full or changed since a given time. The blocking calls pass
 * their arguments to the inherited Invoke and cast the reply to the declared array type. The
 * Begin/End pairs send the same arrays through BeginInvoke and return the typed reply later from
 * the IAsyncResult.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
    using System.Xml.Serialization;
    using System;
    using CookComputing.XmlRpc;
    /// <summary>
    /// Each remote name is this class name plus the method name, and the string in each Invoke or
    /// BeginInvoke call must stay equal to its C# method name.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public class FlexV1_HardwareStatus : FlexV1_Base {
        
        [NonSerialized]
        public const string FlexVersion = "1.26";
        
        [NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        
        /// <summary>
        /// ASites goes out as a single array argument. The bool array that comes back is not
        /// checked here against the length of ASites.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_HardwareStatus.ConnectedToSites")]
        public virtual bool[] ConnectedToSites(string apiKey, int[] ASites) {
            return ((bool[])(Invoke(this, "ConnectedToSites", new object[] {
                        apiKey,
                        ASites})));
        }
        
        public virtual System.IAsyncResult BeginConnectedToSites(string apiKey, int[] ASites, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("ConnectedToSites", new object[] {
                        apiKey,
                        ASites}, this, __Callback, __UserData);
        }
        
        public virtual bool[] EndConnectedToSites(System.IAsyncResult asyncResult) {
            return EndInvoke<bool[]>(asyncResult);
        }
        
        /// <summary>
        /// Takes only the apiKey; the reply array is cast as is, so a null reply reaches the caller
        /// as null.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_HardwareStatus.CurrentAlarms")]
        public virtual DNAFusionAlarm[] CurrentAlarms(string apiKey) {
            return ((DNAFusionAlarm[])(Invoke(this, "CurrentAlarms", new object[] {
                        apiKey})));
        }
        
        public virtual System.IAsyncResult BeginCurrentAlarms(string apiKey, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("CurrentAlarms", new object[] {
                        apiKey}, this, __Callback, __UserData);
        }
        
        public virtual DNAFusionAlarm[] EndCurrentAlarms(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAFusionAlarm[]>(asyncResult);
        }
        
        /// <summary>
        /// AHardware is sent whole in one call. Nothing here limits its size or checks that the
        /// reply has one DNAStatus per entry.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_HardwareStatus.RetrieveStatus")]
        public virtual DNAStatus[] RetrieveStatus(string apiKey, long[] AHardware) {
            return ((DNAStatus[])(Invoke(this, "RetrieveStatus", new object[] {
                        apiKey,
                        AHardware})));
        }
        
        public virtual System.IAsyncResult BeginRetrieveStatus(string apiKey, long[] AHardware, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("RetrieveStatus", new object[] {
                        apiKey,
                        AHardware}, this, __Callback, __UserData);
        }
        
        public virtual DNAStatus[] EndRetrieveStatus(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAStatus[]>(asyncResult);
        }
        
        /// <summary>
        /// Adds ALastUpdate to the RetrieveStatus arguments. The XML-RPC dateTime type has no
        /// time-zone field, so the DateTime's Kind is not sent and both sides must agree on the
        /// clock the value uses.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_HardwareStatus.RetrieveUpdatedStatus")]
        public virtual DNAStatus[] RetrieveUpdatedStatus(string apiKey, long[] AHardware, System.DateTime ALastUpdate) {
            return ((DNAStatus[])(Invoke(this, "RetrieveUpdatedStatus", new object[] {
                        apiKey,
                        AHardware,
                        ALastUpdate})));
        }
        
        /// <summary>
        /// Sends the same three arguments in the same order as the blocking call.
        /// </summary>
        public virtual System.IAsyncResult BeginRetrieveUpdatedStatus(string apiKey, long[] AHardware, System.DateTime ALastUpdate, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("RetrieveUpdatedStatus", new object[] {
                        apiKey,
                        AHardware,
                        ALastUpdate}, this, __Callback, __UserData);
        }
        
        public virtual DNAStatus[] EndRetrieveUpdatedStatus(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAStatus[]>(asyncResult);
        }
    }
}
