namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    
    
    /// <summary>
    /// Derives from AFlexService_Proxy in the Common namespace, not from the class of that name in
    /// this namespace.
    /// </summary>
    public class FlexInfo_Proxy : PrilaRio.dnaFusion.Flex.Common.AFlexService_Proxy, IFlexInfo {
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied Message and Channel. 
        /// This constructor is usually not used and a ProxyBase instance is created through CoFlexInfo.Create instead.
        /// </summary>
        public FlexInfo_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied Message, InterfaceName and Channel. 
        /// This constructor is usually not used and a ProxyBase instance is created through CoFlexInfo.Create instead.
        /// </summary>
        public FlexInfo_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
                base(message, clientChannel, interfaceName) {
        }
        
        /// <summary>
        /// Creates a Proxy instance. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexInfo_Proxy(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        /// <summary>
        /// Creates a Proxy instance for a specific Interface Name. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexInfo_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
                base(remoteService, interfaceName) {
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexInfo_Proxy(string url) : 
                base(url) {
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexInfo_Proxy(System.Uri uri) : 
                base(uri) {
        }
        
        /// <summary>
        /// CLSCompliant(false) because the underscore-prefixed protected name is not CLS-compliant.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        protected override string __GetInterfaceName() {
            // Must match the server's registered interface name, or Clients and Version reach no
            // handler.
            return "FlexInfo";
        }
        
        /// <summary>
        /// Every call keeps one order: get the message, initialize the request, finalize, dispatch,
        /// read, clear. The result can only be read after Dispatch has returned.
        /// </summary>
        public virtual FlexClient[] Clients() {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            // Only the method name is a literal; the service name "Flex" is shared by all
            // interfaces, and the interface name comes from __GetActiveInterfaceName.
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "Clients");
            __Msg.FinalizeMessage();
            this.__ClientChannel.Dispatch(__Msg);
            FlexClient[] __Result;
            // The result is taken into a local before Clear, so the returned array does not depend
            // on the message's later state.
            __Result = ((FlexClient[])(__Msg.Read("Result", typeof(FlexClient[]), RemObjects.SDK.StreamingFormat.Default)));
            __Msg.Clear();
            return __Result;
        }
        
        public virtual string Version() {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "Version");
            __Msg.FinalizeMessage();
            this.__ClientChannel.Dispatch(__Msg);
            string __Result;
            // Version is read as an ANSI string, so the server must send it in that same string
            // format.
            __Result = ((string)(__Msg.ReadAnsiString("Result")));
            __Msg.Clear();
            return __Result;
        }
    }
}
