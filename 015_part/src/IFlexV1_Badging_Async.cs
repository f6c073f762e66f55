namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    using System;
    
    
    /// <summary>
    /// Asynchronous counterpart of FlexV1_Badging_Proxy, derived from the Common namespace's async
    /// base.
    /// </summary>
    public class FlexV1_Badging_AsyncProxy : PrilaRio.dnaFusion.Flex.Common.AFlexService_AsyncProxy, IFlexV1_Badging_Async {
        
        /// <summary>
        /// Creates an AsyncProxy for Standard Binary communication on top of the supplied Message and Channel. 
        /// This constructor is usually not used and a AsyncProxyBase instance is created through CoFlexV1_Badging.Create instead.
        /// </summary>
        public FlexV1_Badging_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy for Standard Binary communication on top of the supplied Message, InterfaceName and Channel. 
        /// This constructor is usually not used and a AsyncProxyBase instance is created through CoFlexV1_Badging.Create instead.
        /// </summary>
        public FlexV1_Badging_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
                base(message, clientChannel, interfaceName) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy instance. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexV1_Badging_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy instance for a specific Interface Name. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexV1_Badging_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
                base(remoteService, interfaceName) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexV1_Badging_AsyncProxy(string url) : 
                base(url) {
        }
        
        /// <summary>
        /// Creates an AsyncProxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexV1_Badging_AsyncProxy(System.Uri uri) : 
                base(uri) {
        }
        
        /// <summary>
        /// CLSCompliant(false) because the underscore-prefixed protected name is not CLS-compliant.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        protected override string __GetInterfaceName() {
            // Must equal the name in FlexV1_Badging_Proxy, so sync and async template calls reach
            // the same interface.
            return "FlexV1_Badging";
        }
        
        /// <summary>
        /// Builds the same request as the synchronous AvailableTemplates and returns at once; the
        /// reply is read in EndAvailableTemplates.
        /// </summary>
        public virtual System.IAsyncResult BeginAvailableTemplates(string apiKey, System.AsyncCallback __Callback, object __UserData) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "AvailableTemplates");
            __Msg.WriteAnsiString("apiKey", apiKey);
            __Msg.FinalizeMessage();
            // Callers must keep this IAsyncResult and hand it to EndAvailableTemplates.
            return this.__ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
        }
        
        /// <summary>
        /// The message comes from the async result, not from __GetMessage. The cast throws if the
        /// IAsyncResult did not come from this channel's AsyncDispatch.
        /// </summary>
        public virtual string[] EndAvailableTemplates(System.IAsyncResult __AsyncResult) {
            RemObjects.SDK.IMessage __Msg = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
            string[] __Result;
            // Each element is read as an ANSI string, the same as in the synchronous call, and the
            // array is taken before Clear.
            __Result = ((string[])(__Msg.Read("Result", typeof(string[]), RemObjects.SDK.StreamingFormat.AnsiString)));
            __Msg.Clear();
            return __Result;
        }
        
        /// <summary>
        /// FromAsync calls BeginAvailableTemplates at once, so the request is sent when the Task is
        /// created.
        /// </summary>
        public virtual System.Threading.Tasks.Task<string[]> AvailableTemplatesAsync(string apiKey) {
            return System.Threading.Tasks.Task<string[]>.Factory.FromAsync(this.BeginAvailableTemplates(apiKey, null, null), new System.Func<System.IAsyncResult, string[]>(this.EndAvailableTemplates));
        }
        
        /// <summary>
        /// Writes apiKey then templateName, in the same order as the synchronous LastModified.
        /// </summary>
        public virtual System.IAsyncResult BeginLastModified(string apiKey, string templateName, System.AsyncCallback __Callback, object __UserData) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "LastModified");
            __Msg.WriteAnsiString("apiKey", apiKey);
            __Msg.WriteAnsiString("templateName", templateName);
            __Msg.FinalizeMessage();
            // The reply stays in the dispatched message until EndLastModified reads it.
            return this.__ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
        }
        
        /// <summary>
        /// Reads Result with ReadDateTime, so the server must send a date-time value, as for the
        /// synchronous call.
        /// </summary>
        public virtual System.DateTime EndLastModified(System.IAsyncResult __AsyncResult) {
            RemObjects.SDK.IMessage __Msg = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
            System.DateTime __Result;
            // The value is held in __Result before Clear empties the message.
            __Result = ((System.DateTime)(__Msg.ReadDateTime("Result")));
            __Msg.Clear();
            return __Result;
        }
        
        /// <summary>
        /// The request goes out when this method runs, through BeginLastModified.
        /// </summary>
        public virtual System.Threading.Tasks.Task<System.DateTime> LastModifiedAsync(string apiKey, string templateName) {
            return System.Threading.Tasks.Task<System.DateTime>.Factory.FromAsync(this.BeginLastModified(apiKey, templateName, null, null), new System.Func<System.IAsyncResult, System.DateTime>(this.EndLastModified));
        }
        
        /// <summary>
        /// Same request as the synchronous TemplatePackage; the parameter order is apiKey, then
        /// templateName.
        /// </summary>
        public virtual System.IAsyncResult BeginTemplatePackage(string apiKey, string templateName, System.AsyncCallback __Callback, object __UserData) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "TemplatePackage");
            __Msg.WriteAnsiString("apiKey", apiKey);
            __Msg.WriteAnsiString("templateName", templateName);
            __Msg.FinalizeMessage();
            return this.__ClientChannel.AsyncDispatch(__Msg, __Callback, __UserData);
        }
        
        /// <summary>
        /// The cast throws if the IAsyncResult did not come from this channel's AsyncDispatch.
        /// </summary>
        public virtual RemObjects.SDK.Types.Binary EndTemplatePackage(System.IAsyncResult __AsyncResult) {
            RemObjects.SDK.IMessage __Msg = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
            RemObjects.SDK.Types.Binary __Result;
            // Binary is read with StreamingFormat.Default, not AnsiString, matching the
            // synchronous TemplatePackage.
            __Result = ((RemObjects.SDK.Types.Binary)(__Msg.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default)));
            __Msg.Clear();
            return __Result;
        }
        
        public virtual System.Threading.Tasks.Task<RemObjects.SDK.Types.Binary> TemplatePackageAsync(string apiKey, string templateName) {
            // FromAsync calls BeginTemplatePackage at once, so the request is sent when the Task
            // is created; the Task result is the Binary returned by EndTemplatePackage.
            return System.Threading.Tasks.Task<RemObjects.SDK.Types.Binary>.Factory.FromAsync(this.BeginTemplatePackage(apiKey, templateName, null, null), new System.Func<System.IAsyncResult, RemObjects.SDK.Types.Binary>(this.EndTemplatePackage));
        }
    }
}
