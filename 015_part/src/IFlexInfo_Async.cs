namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    
    
    /// <summary>
    /// Asynchronous counterpart of FlexInfo_Proxy, also derived from the Common namespace's async
    /// base.
    /// </summary>
    public class FlexInfo_AsyncProxy : PrilaRio.dnaFusion.Flex.Common.AFlexService_AsyncProxy, IFlexInfo_Async {
        
        /// <summary>
        /// Creates an AsyncProxy for Standard Binary communication on top of the supplied Message and Channel. 
        /// This constructor is usually not used and a AsyncProxyBase instance is created through CoFlexInfo.Create instead.
        /// </summary>
        public FlexInfo_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy for Standard Binary communication on top of the supplied Message, InterfaceName and Channel. 
        /// This constructor is usually not used and a AsyncProxyBase instance is created through CoFlexInfo.Create instead.
        /// </summary>
        public FlexInfo_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
                base(message, clientChannel, interfaceName) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy instance. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexInfo_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy instance for a specific Interface Name. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexInfo_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
                base(remoteService, interfaceName) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexInfo_AsyncProxy(string url) : 
                base(url) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexInfo_AsyncProxy(System.Uri uri) : 
                base(uri) {
        }
        
        /// <summary>
        /// CLSCompliant(false) because the underscore-prefixed protected name is not CLS-compliant.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        protected override string __GetInterfaceName() {
            // Must equal the name in FlexInfo_Proxy, so sync and async calls reach the same
            // interface.
            return "FlexInfo";
        }
        
        /// <summary>
        /// Builds and finalizes the request, then returns without waiting; the reply is read only
        /// in EndClients.
        /// </summary>
        public virtual System.IAsyncResult BeginClients(System.AsyncCallback __Callback, object __UserData) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "Clients");
            __Msg.FinalizeMessage();
            // The returned IAsyncResult is what EndClients needs to find the reply, so callers
            // must pass this same object to EndClients.
            return this.__ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
        }
        
        public virtual FlexClient[] EndClients(System.IAsyncResult __AsyncResult) {
            // The message comes from the async result, not from __GetMessage. The cast throws if
            // the IAsyncResult did not come from this channel's AsyncDispatch.
            RemObjects.SDK.IMessage __Msg = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
            FlexClient[] __Result;
            __Result = ((FlexClient[])(__Msg.Read("Result", typeof(FlexClient[]), RemObjects.SDK.StreamingFormat.Default)));
            // Clear runs after the read, so the array is already held in __Result.
            __Msg.Clear();
            return __Result;
        }
        
        public virtual System.Threading.Tasks.Task<FlexClient[]> ClientsAsync() {
            // FromAsync calls BeginClients at once, so the request is sent when the Task is
            // created, not when it is awaited. No callback or user data is passed because the Task
            // signals completion itself.
            return System.Threading.Tasks.Task<FlexClient[]>.Factory.FromAsync(this.BeginClients(null, null), new System.Func<System.IAsyncResult, FlexClient[]>(this.EndClients));
        }
        
        /// <summary>
        /// Same request as the synchronous Version; the reply is read in EndVersion.
        /// </summary>
        public virtual System.IAsyncResult BeginVersion(System.AsyncCallback __Callback, object __UserData) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "Version");
            __Msg.FinalizeMessage();
            return this.__ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
        }
        
        /// <summary>
        /// Reads Result as an ANSI string, matching the synchronous Version.
        /// </summary>
        public virtual string EndVersion(System.IAsyncResult __AsyncResult) {
            RemObjects.SDK.IMessage __Msg = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
            string __Result;
            __Result = ((string)(__Msg.ReadAnsiString("Result")));
            __Msg.Clear();
            return __Result;
        }
        
        /// <summary>
        /// The request is sent as soon as this method runs, through BeginVersion.
        /// </summary>
        public virtual System.Threading.Tasks.Task<string> VersionAsync() {
            return System.Threading.Tasks.Task<string>.Factory.FromAsync(this.BeginVersion(null, null), new System.Func<System.IAsyncResult, string>(this.EndVersion));
        }
    }
}
