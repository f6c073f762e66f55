namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    using System;
    
    
    /// <summary>
    /// Asynchronous counterpart of FlexInterop_Proxy, likewise derived directly from
    /// RemObjects.SDK.AsyncProxy.
    /// </summary>
    public class FlexInterop_AsyncProxy : RemObjects.SDK.AsyncProxy, IFlexInterop_Async {
        
        /// <summary>
        /// Creates an AsyncProxy for Standard Binary communication on top of the supplied Message and Channel. 
        /// This constructor is usually not used and a AsyncProxyBase instance is created through CoFlexInterop.Create instead.
        /// </summary>
        public FlexInterop_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy for Standard Binary communication on top of the supplied Message, InterfaceName and Channel. 
        /// This constructor is usually not used and a AsyncProxyBase instance is created through CoFlexInterop.Create instead.
        /// </summary>
        public FlexInterop_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
                base(message, clientChannel, interfaceName) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy instance. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexInterop_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy instance for a specific Interface Name. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexInterop_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
                base(remoteService, interfaceName) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexInterop_AsyncProxy(string url) : 
                base(url) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexInterop_AsyncProxy(System.Uri uri) : 
                base((System.Uri)uri) {
        }
        
        /// <summary>
        /// CLSCompliant(false) because the underscore-prefixed protected name is not CLS-compliant.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        protected override string __GetInterfaceName() {
            // Must equal the name in FlexInterop_Proxy and on the server.
            return "FlexInterop";
        }
        
        /// <summary>
        /// Writes apiKey then data in the same order and format as the synchronous BroadcastEvent,
        /// then returns without waiting.
        /// </summary>
        public virtual System.IAsyncResult BeginBroadcastEvent(string apiKey, string data, System.AsyncCallback __Callback, object __UserData) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "BroadcastEvent");
            __Msg.WriteAnsiString("apiKey", apiKey);
            __Msg.WriteAnsiString("data", data);
            __Msg.FinalizeMessage();
            // Callers must keep this IAsyncResult and pass it to EndBroadcastEvent.
            return this.__ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
        }
        
        /// <summary>
        /// Reads nothing, but calling it is what clears the dispatched message, so every Begin call
        /// should be paired with it.
        /// </summary>
        public virtual void EndBroadcastEvent(System.IAsyncResult __AsyncResult) {
            // The cast throws if the IAsyncResult did not come from this channel's AsyncDispatch.
            RemObjects.SDK.IMessage __Msg = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
            __Msg.Clear();
        }
        
        public virtual System.Threading.Tasks.Task BroadcastEventAsync(string apiKey, string data) {
            // Uses the non-generic Task factory with an Action because there is no result. The
            // request is sent as soon as this method runs.
            return System.Threading.Tasks.Task.Factory.FromAsync(this.BeginBroadcastEvent(apiKey, data, null, null), new System.Action<System.IAsyncResult>(this.EndBroadcastEvent));
        }
    }
}
