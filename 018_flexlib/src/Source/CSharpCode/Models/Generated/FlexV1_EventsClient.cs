/*
 * Exposes the remote FlexV1_Events operations (event descriptions, event groups, event retrieval
 * and push subscriptions) as client methods, each in a blocking form and a Begin/End pair. The
 * blocking form packs its arguments, in declaration order, into an object array for the inherited
 * Invoke and casts the reply to the declared return type. The Begin form hands the same array to
 * BeginInvoke along with a callback and caller state. The End form takes the IAsyncResult from
 * that Begin call and returns the typed reply. Every call carries the apiKey as its first
 * argument, and nothing is kept in this class between calls.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
    using System.Xml.Serialization;
    using System;
    using CookComputing.XmlRpc;
    /// <summary>
    /// Each XmlRpcMethod attribute gives the remote name as this class name plus a dot plus the
    /// method name, and the string handed to Invoke or BeginInvoke repeats the C# method name, so a
    /// rename must keep all three in step.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public class FlexV1_Events : FlexV1_Base {
        
        /// <summary>
        /// Compile-time constant: its value is copied into each assembly that reads it, so such
        /// callers see a change only after they are rebuilt.
        /// </summary>
        [NonSerialized]
        public const string FlexVersion = "1.26";
        
        /// <summary>
        /// Matches the namespace these client classes are declared in.
        /// </summary>
        [NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        
        /// <summary>
        /// All eight arguments travel by position, so the array order must match the remote
        /// signature. The object reply is unboxed to int, so a reply of another type throws
        /// InvalidCastException and a null reply throws NullReferenceException.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Events.AddEventDescription")]
        public virtual int AddEventDescription(string apiKey, string description, int groupIndex, bool log, bool display, bool returnToNormal, bool isAlarm, int priority) {
            return ((int)(Invoke(this, "AddEventDescription", new object[] {
                        apiKey,
                        description,
                        groupIndex,
                        log,
                        display,
                        returnToNormal,
                        isAlarm,
                        priority})));
        }
        
        /// <summary>
        /// Starts the same remote call without blocking the caller. The IAsyncResult it returns is
        /// what EndAddEventDescription needs to produce the int.
        /// </summary>
        public virtual System.IAsyncResult BeginAddEventDescription(string apiKey, string description, int groupIndex, bool log, bool display, bool returnToNormal, bool isAlarm, int priority, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("AddEventDescription", new object[] {
                        apiKey,
                        description,
                        groupIndex,
                        log,
                        display,
                        returnToNormal,
                        isAlarm,
                        priority}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Pass only the result from BeginAddEventDescription, so the reply is read as the int that
        /// call returns.
        /// </summary>
        public virtual int EndAddEventDescription(System.IAsyncResult asyncResult) {
            return EndInvoke<int>(asyncResult);
        }
        
        /// <summary>
        /// Same pattern with three arguments: name and icon follow the apiKey, and the reply is
        /// unboxed to int as in AddEventDescription.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Events.AddEventGroup")]
        public virtual int AddEventGroup(string apiKey, string name, int icon) {
            return ((int)(Invoke(this, "AddEventGroup", new object[] {
                        apiKey,
                        name,
                        icon})));
        }
        
        public virtual System.IAsyncResult BeginAddEventGroup(string apiKey, string name, int icon, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("AddEventGroup", new object[] {
                        apiKey,
                        name,
                        icon}, this, __Callback, __UserData);
        }
        
        public virtual int EndAddEventGroup(System.IAsyncResult asyncResult) {
            return EndInvoke<int>(asyncResult);
        }
        
        /// <summary>
        /// Forwards sinceId, maxId, count and filter unchanged, and no range check or empty-filter
        /// handling happens here. Casting a null reply to an array type yields null, so callers
        /// should be ready for null as well as an empty array.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Events.Get")]
        public virtual DNAFusionEvent[] Get(string apiKey, long sinceId, long maxId, int count, DNAEventFilter[] filter) {
            return ((DNAFusionEvent[])(Invoke(this, "Get", new object[] {
                        apiKey,
                        sinceId,
                        maxId,
                        count,
                        filter})));
        }
        
        /// <summary>
        /// Sends the same five arguments as Get in the same order. EndGet later turns the finished
        /// call into the event array.
        /// </summary>
        public virtual System.IAsyncResult BeginGet(string apiKey, long sinceId, long maxId, int count, DNAEventFilter[] filter, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("Get", new object[] {
                        apiKey,
                        sinceId,
                        maxId,
                        count,
                        filter}, this, __Callback, __UserData);
        }
        
        public virtual DNAFusionEvent[] EndGet(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAFusionEvent[]>(asyncResult);
        }
        
        /// <summary>
        /// Takes only the apiKey and returns the same TypeRecord shape that RetrieveEventGroups
        /// uses.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Events.PredefinedDispatches")]
        public virtual TypeRecord[] PredefinedDispatches(string apiKey) {
            return ((TypeRecord[])(Invoke(this, "PredefinedDispatches", new object[] {
                        apiKey})));
        }
        
        public virtual System.IAsyncResult BeginPredefinedDispatches(string apiKey, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("PredefinedDispatches", new object[] {
                        apiKey}, this, __Callback, __UserData);
        }
        
        public virtual TypeRecord[] EndPredefinedDispatches(System.IAsyncResult asyncResult) {
            return EndInvoke<TypeRecord[]>(asyncResult);
        }
        
        /// <summary>
        /// Takes only the apiKey. The reply array is cast as is, so a null reply comes back as
        /// null.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Events.RetrieveEventDescriptions")]
        public virtual DNAEventDescription[] RetrieveEventDescriptions(string apiKey) {
            return ((DNAEventDescription[])(Invoke(this, "RetrieveEventDescriptions", new object[] {
                        apiKey})));
        }
        
        public virtual System.IAsyncResult BeginRetrieveEventDescriptions(string apiKey, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("RetrieveEventDescriptions", new object[] {
                        apiKey}, this, __Callback, __UserData);
        }
        
        public virtual DNAEventDescription[] EndRetrieveEventDescriptions(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAEventDescription[]>(asyncResult);
        }
        
        /// <summary>
        /// Shares TypeRecord with PredefinedDispatches, so a change to that type affects both
        /// calls.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Events.RetrieveEventGroups")]
        public virtual TypeRecord[] RetrieveEventGroups(string apiKey) {
            return ((TypeRecord[])(Invoke(this, "RetrieveEventGroups", new object[] {
                        apiKey})));
        }
        
        public virtual System.IAsyncResult BeginRetrieveEventGroups(string apiKey, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("RetrieveEventGroups", new object[] {
                        apiKey}, this, __Callback, __UserData);
        }
        
        public virtual TypeRecord[] EndRetrieveEventGroups(System.IAsyncResult asyncResult) {
            return EndInvoke<TypeRecord[]>(asyncResult);
        }
        
        /// <summary>
        /// The enum-mapping attribute makes XML-RPC.NET send subscribeTo as its member name text
        /// rather than its number. Renaming an enum member therefore changes the value the server
        /// receives. The call returns no value.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Events.Subscribe")]
        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual void Subscribe(string apiKey, string serviceUrl, SubscribeTo subscribeTo) {
            Invoke(this, "Subscribe", new object[] {
                        apiKey,
                        serviceUrl,
                        subscribeTo});
        }
        
        public virtual System.IAsyncResult BeginSubscribe(string apiKey, string serviceUrl, SubscribeTo subscribeTo, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("Subscribe", new object[] {
                        apiKey,
                        serviceUrl,
                        subscribeTo}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// No value comes back; it still takes the IAsyncResult from BeginSubscribe to finish that
        /// call.
        /// </summary>
        public virtual void EndSubscribe(System.IAsyncResult asyncResult) {
            EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends only the apiKey, with no service URL or subscription target as Subscribe has.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Events.Unsubscribe")]
        public virtual void Unsubscribe(string apiKey) {
            Invoke(this, "Unsubscribe", new object[] {
                        apiKey});
        }
        
        public virtual System.IAsyncResult BeginUnsubscribe(string apiKey, System.AsyncCallback __Callback, object __UserData) {
            return BeginInvoke("Unsubscribe", new object[] {
                        apiKey}, this, __Callback, __UserData);
        }
        
        public virtual void EndUnsubscribe(System.IAsyncResult asyncResult) {
            EndInvoke(asyncResult);
        }
    }
}
