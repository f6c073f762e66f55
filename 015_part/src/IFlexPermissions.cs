namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    using System;
    
    
    /// <summary>
    /// Derives from AFlexService_Proxy in the Common namespace.
    /// </summary>
    public class FlexPermissions_Proxy : PrilaRio.dnaFusion.Flex.Common.AFlexService_Proxy, IFlexPermissions {
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied Message and Channel. 
        /// This constructor is usually not used and a ProxyBase instance is created through CoFlexPermissions.Create instead.
        /// </summary>
        public FlexPermissions_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied Message, InterfaceName and Channel. 
        /// This constructor is usually not used and a ProxyBase instance is created through CoFlexPermissions.Create instead.
        /// </summary>
        public FlexPermissions_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
                base(message, clientChannel, interfaceName) {
        }
        
        /// <summary>
        /// Creates a Proxy instance. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexPermissions_Proxy(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        /// <summary>
        /// Creates a Proxy instance for a specific Interface Name. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexPermissions_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
                base(remoteService, interfaceName) {
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexPermissions_Proxy(string url) : 
                base(url) {
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexPermissions_Proxy(System.Uri uri) : 
                base(uri) {
        }
        
        /// <summary>
        /// CLSCompliant(false) because the underscore-prefixed protected name is not CLS-compliant.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        protected override string __GetInterfaceName() {
            // Must match the server's registered interface name, or CanInvoke and CanNotInvoke
            // reach no handler.
            return "FlexPermissions";
        }
        
        /// <summary>
        /// Sends apiKey and reads back a string array; the result is taken before Clear.
        /// </summary>
        public virtual string[] CanInvoke(string apiKey) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "CanInvoke");
            // The parameter name "apiKey" must match the server's parameter name exactly.
            __Msg.WriteAnsiString("apiKey", apiKey);
            __Msg.FinalizeMessage();
            this.__ClientChannel.Dispatch(__Msg);
            string[] __Result;
            // StreamingFormat.AnsiString makes each array element be read as an ANSI string, the
            // same format apiKey is written in; the server must stream the array the same way.
            __Result = ((string[])(__Msg.Read("Result", typeof(string[]), RemObjects.SDK.StreamingFormat.AnsiString)));
            __Msg.Clear();
            return __Result;
        }
        
        /// <summary>
        /// Mirrors CanInvoke except for the method name sent, so a change to one call's parameters
        /// or result format must be made in both.
        /// </summary>
        public virtual string[] CanNotInvoke(string apiKey) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "CanNotInvoke");
            __Msg.WriteAnsiString("apiKey", apiKey);
            __Msg.FinalizeMessage();
            this.__ClientChannel.Dispatch(__Msg);
            string[] __Result;
            // Same element format as CanInvoke; the two results are read the same way.
            __Result = ((string[])(__Msg.Read("Result", typeof(string[]), RemObjects.SDK.StreamingFormat.AnsiString)));
            __Msg.Clear();
            return __Result;
        }
    }
}
