namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    using System;
    
    
    /// <summary>
    /// Unlike the other interfaces here, this one derives directly from RemObjects.SDK.Proxy, not
    /// from an AFlexService base.
    /// </summary>
    public class FlexInterop_Proxy : RemObjects.SDK.Proxy, IFlexInterop {
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied Message and Channel. 
        /// This constructor is usually not used and a ProxyBase instance is created through CoFlexInterop.Create instead.
        /// </summary>
        public FlexInterop_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied Message, InterfaceName and Channel. 
        /// This constructor is usually not used and a ProxyBase instance is created through CoFlexInterop.Create instead.
        /// </summary>
        public FlexInterop_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
                base(message, clientChannel, interfaceName) {
        }
        
        /// <summary>
        /// Creates a Proxy instance. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexInterop_Proxy(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        /// <summary>
        /// Creates a Proxy instance for a specific Interface Name. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexInterop_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
                base(remoteService, interfaceName) {
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexInterop_Proxy(string url) : 
                base(url) {
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexInterop_Proxy(System.Uri uri) : 
                base((System.Uri)uri) {
        }
        
        /// <summary>
        /// CLSCompliant(false) because the underscore-prefixed protected name is not CLS-compliant.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        protected override string __GetInterfaceName() {
            // Must match the server's registered interface name.
            return "FlexInterop";
        }
        
        /// <summary>
        /// There is no result, but Dispatch is still called synchronously, so the method returns
        /// only after Dispatch does.
        /// </summary>
        public virtual void BroadcastEvent(string apiKey, string data) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "BroadcastEvent");
            // Parameters are written by name in declaration order, apiKey then data; both names
            // and the ANSI string format must match what the server reads.
            __Msg.WriteAnsiString("apiKey", apiKey);
            __Msg.WriteAnsiString("data", data);
            __Msg.FinalizeMessage();
            this.__ClientChannel.Dispatch(__Msg);
            // Clear is the last step even though nothing is read.
            __Msg.Clear();
        }
    }
}
