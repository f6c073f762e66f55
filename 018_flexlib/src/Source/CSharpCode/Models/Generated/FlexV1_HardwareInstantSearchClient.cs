/*
 * Gives client access to remote paged search and autocomplete over doors and time schedules. Each
 * operation has a blocking form that sends its arguments through the inherited Invoke and casts
 * the reply to its declared array type. A matching Begin/End pair sends the same argument array
 * through BeginInvoke, and the End method later returns the typed reply from the IAsyncResult.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
    using System.Xml.Serialization;
    using System;
    using CookComputing.XmlRpc;
    /// <summary>
    /// The remote name in each attribute is this class name plus the method name, and the string
    /// passed to Invoke or BeginInvoke repeats the C# method name, so renames must change all three
    /// together.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public class FlexV1_HardwareInstantSearch : FlexV1_Base {
        
        [NonSerialized]
        public const string FlexVersion = "1.26";
        
        [NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        
        /// <summary>
        /// criteria, pageIndex and pageSize go out unchanged, so paging limits and empty-criteria
        /// handling are left to the server. Casting a null reply to DNADoor[] does not throw, so
        /// null can reach the caller.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_HardwareInstantSearch.Doors")]
        public virtual DNADoor[] Doors(string apiKey, string criteria, int pageIndex, int pageSize) {
            return ((DNADoor[])(Invoke(this, "Doors", new object[] {
                        apiKey,
                        criteria,
                        pageIndex,
                        pageSize})));
        }
        
        public virtual System.IAsyncResult BeginDoors(string apiKey, string criteria, int pageIndex, int pageSize, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("Doors", new object[] {
                        apiKey,
                        criteria,
                        pageIndex,
                        pageSize}, this, __Callback, __UserData);
        }
        
        public virtual DNADoor[] EndDoors(System.IAsyncResult asyncResult) {
            return EndInvoke<DNADoor[]>(asyncResult);
        }
        
        /// <summary>
        /// Takes the same criteria text as Doors but has no paging arguments. The reply is a plain
        /// string array.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_HardwareInstantSearch.DoorsAutoComplete")]
        public virtual string[] DoorsAutoComplete(string apiKey, string criteria) {
            return ((string[])(Invoke(this, "DoorsAutoComplete", new object[] {
                        apiKey,
                        criteria})));
        }
        
        /// <summary>
        /// Sends apiKey and criteria in the same order as the blocking call.
        /// </summary>
        public virtual System.IAsyncResult BeginDoorsAutoComplete(string apiKey, string criteria, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("DoorsAutoComplete", new object[] {
                        apiKey,
                        criteria}, this, __Callback, __UserData);
        }
        
        public virtual string[] EndDoorsAutoComplete(System.IAsyncResult asyncResult) {
            return EndInvoke<string[]>(asyncResult);
        }
        
        /// <summary>
        /// Follows Doors argument for argument, so a caller can page both result kinds the same
        /// way, but the reply is cast to DNATimeSchedule[].
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_HardwareInstantSearch.TimeSchedules")]
        public virtual DNATimeSchedule[] TimeSchedules(string apiKey, string criteria, int pageIndex, int pageSize) {
            return ((DNATimeSchedule[])(Invoke(this, "TimeSchedules", new object[] {
                        apiKey,
                        criteria,
                        pageIndex,
                        pageSize})));
        }
        
        public virtual System.IAsyncResult BeginTimeSchedules(string apiKey, string criteria, int pageIndex, int pageSize, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("TimeSchedules", new object[] {
                        apiKey,
                        criteria,
                        pageIndex,
                        pageSize}, this, __Callback, __UserData);
        }
        
        public virtual DNATimeSchedule[] EndTimeSchedules(System.IAsyncResult asyncResult) {
            return EndInvoke<DNATimeSchedule[]>(asyncResult);
        }
        
        /// <summary>
        /// Autocomplete for time schedules, with the same two arguments and string array reply as
        /// DoorsAutoComplete.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_HardwareInstantSearch.TimeSchedulesAutoComplete")]
        public virtual string[] TimeSchedulesAutoComplete(string apiKey, string criteria) {
            return ((string[])(Invoke(this, "TimeSchedulesAutoComplete", new object[] {
                        apiKey,
                        criteria})));
        }
        
        public virtual System.IAsyncResult BeginTimeSchedulesAutoComplete(string apiKey, string criteria, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("TimeSchedulesAutoComplete", new object[] {
                        apiKey,
                        criteria}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Expects the IAsyncResult from BeginTimeSchedulesAutoComplete and reads the reply as a
        /// string array.
        /// </summary>
        public virtual string[] EndTimeSchedulesAutoComplete(System.IAsyncResult asyncResult) {
            return EndInvoke<string[]>(asyncResult);
        }
    }
}
