namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    using System;
    
    
    /// <summary>
    /// Asynchronous counterpart of FlexPermissions_Proxy, derived from the Common namespace's async
    /// base.
    /// </summary>
    public class FlexPermissions_AsyncProxy : PrilaRio.dnaFusion.Flex.Common.AFlexService_AsyncProxy, IFlexPermissions_Async {
        
        /// <summary>
        /// Creates an AsyncProxy for Standard Binary communication on top of the supplied Message and Channel. 
        /// This constructor is usually not used and a AsyncProxyBase instance is created through CoFlexPermissions.Create instead.
        /// </summary>
        public FlexPermissions_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy for Standard Binary communication on top of the supplied Message, InterfaceName and Channel. 
        /// This constructor is usually not used and a AsyncProxyBase instance is created through CoFlexPermissions.Create instead.
        /// </summary>
        public FlexPermissions_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
                base(message, clientChannel, interfaceName) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy instance. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexPermissions_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy instance for a specific Interface Name. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexPermissions_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
                base(remoteService, interfaceName) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexPermissions_AsyncProxy(string url) : 
                base(url) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexPermissions_AsyncProxy(System.Uri uri) : 
                base(uri) {
        }
        
        /// <summary>
        /// CLSCompliant(false) because the underscore-prefixed protected name is not CLS-compliant.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        protected override string __GetInterfaceName() {
            // Must equal the name in FlexPermissions_Proxy, so sync and async calls reach the same
            // interface.
            return "FlexPermissions";
        }
        
        /// <summary>
        /// Builds the same request as the synchronous CanInvoke and returns without waiting for the
        /// reply.
        /// </summary>
        public virtual System.IAsyncResult BeginCanInvoke(string apiKey, System.AsyncCallback __Callback, object __UserData) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "CanInvoke");
            __Msg.WriteAnsiString("apiKey", apiKey);
            __Msg.FinalizeMessage();
            // Callers must pass this IAsyncResult to EndCanInvoke, which is the only place the
            // reply is read.
            return this.__ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
        }
        
        /// <summary>
        /// The message comes from the async result. The cast throws if the IAsyncResult did not
        /// come from this channel's AsyncDispatch.
        /// </summary>
        public virtual string[] EndCanInvoke(System.IAsyncResult __AsyncResult) {
            RemObjects.SDK.IMessage __Msg = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
            string[] __Result;
            // Uses the same AnsiString element format as the synchronous CanInvoke; the read
            // happens before Clear.
            __Result = ((string[])(__Msg.Read("Result", typeof(string[]), RemObjects.SDK.StreamingFormat.AnsiString)));
            __Msg.Clear();
            return __Result;
        }
        
        /// <summary>
        /// FromAsync calls BeginCanInvoke at once, so the request goes out when the Task is
        /// created.
        /// </summary>
        public virtual System.Threading.Tasks.Task<string[]> CanInvokeAsync(string apiKey) {
            return System.Threading.Tasks.Task<string[]>.Factory.FromAsync(this.BeginCanInvoke(apiKey, null, null), new System.Func<System.IAsyncResult, string[]>(this.EndCanInvoke));
        }
        
        /// <summary>
        /// Same as BeginCanInvoke except for the method name; keep the two in step.
        /// </summary>
        public virtual System.IAsyncResult BeginCanNotInvoke(string apiKey, System.AsyncCallback __Callback, object __UserData) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "CanNotInvoke");
            __Msg.WriteAnsiString("apiKey", apiKey);
            __Msg.FinalizeMessage();
            return this.__ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
        }
        
        /// <summary>
        /// Reads the same string-array format as EndCanInvoke, then clears the message.
        /// </summary>
        public virtual string[] EndCanNotInvoke(System.IAsyncResult __AsyncResult) {
            RemObjects.SDK.IMessage __Msg = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
            string[] __Result;
            __Result = ((string[])(__Msg.Read("Result", typeof(string[]), RemObjects.SDK.StreamingFormat.AnsiString)));
            __Msg.Clear();
            return __Result;
        }
        
        /// <summary>
        /// The request goes out when this method runs, not when the Task is awaited.
        /// </summary>
        public virtual System.Threading.Tasks.Task<string[]> CanNotInvokeAsync(string apiKey) {
            return System.Threading.Tasks.Task<string[]>.Factory.FromAsync(this.BeginCanNotInvoke(apiKey, null, null), new System.Func<System.IAsyncResult, string[]>(this.EndCanNotInvoke));
        }
    }
}
