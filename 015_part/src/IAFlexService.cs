namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    
    #pragma warning disable 108  // new keyword hiding
	#pragma warning disable 114  // new keyword hiding
    
    
    /// <summary>
    /// Synchronous proxy for AFlexService. It declares no remote methods of its own here; its only
    /// override fixes the interface name sent to the server.
    /// </summary>
    public class AFlexService_Proxy : RemObjects.SDK.Proxy, IAFlexService {
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied Message and Channel. 
        /// This constructor is usually not used and a ProxyBase instance is created through CoAFlexService.Create instead.
        /// </summary>
        public AFlexService_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied Message, InterfaceName and Channel. 
        /// This constructor is usually not used and a ProxyBase instance is created through CoAFlexService.Create instead.
        /// </summary>
        public AFlexService_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
                base(message, clientChannel, interfaceName) {
        }
        
        /// <summary>
        /// Creates a Proxy instance. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public AFlexService_Proxy(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        /// <summary>
        /// Creates a Proxy instance for a specific Interface Name. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public AFlexService_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
                base(remoteService, interfaceName) {
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public AFlexService_Proxy(string url) : 
                base(url) {
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public AFlexService_Proxy(System.Uri uri) : 
                base((System.Uri)uri) {
        }
        
        /// <summary>
        /// CLSCompliant(false) is needed because a protected member whose name starts with an
        /// underscore is not CLS-compliant; without it a CLS-compliant assembly would warn.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        protected override string __GetInterfaceName() {
            // Must match the interface name the server registers. A mismatch makes every request
            // from this proxy name an interface the server does not know.
            return "AFlexService";
        }
    }

    #pragma warning restore 108  // new keyword hiding
	#pragma warning restore 114  // new keyword hiding
}
