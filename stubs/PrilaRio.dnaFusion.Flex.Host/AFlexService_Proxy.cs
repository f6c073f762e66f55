// Plain stand-in for the dnaFusion Flex server framework (PrilaRio.dnaFusion.Flex.Common): the generated client proxies of
// the abstract Flex service AFlexService, which the modules' generated proxies (e.g. FlexV1_Badging_Proxy) derive from.
namespace PrilaRio.dnaFusion.Flex.Common {
    
    
    public class AFlexService_Proxy : RemObjects.SDK.Proxy {
        
        public AFlexService_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        
        public AFlexService_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
                base(message, clientChannel, interfaceName) {
        }
        
        public AFlexService_Proxy(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        public AFlexService_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
                base(remoteService, interfaceName) {
        }
        
        public AFlexService_Proxy(string url) : 
                base(url) {
        }
        
        public AFlexService_Proxy(System.Uri uri) : 
                base(uri) {
        }
        
        [System.CLSCompliantAttribute(false)]
        protected override string __GetInterfaceName() {
            return "AFlexService";
        }
    }
    
    public class AFlexService_AsyncProxy : RemObjects.SDK.AsyncProxy {
        
        public AFlexService_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        
        public AFlexService_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
                base(message, clientChannel, interfaceName) {
        }
        
        public AFlexService_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        public AFlexService_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
                base(remoteService, interfaceName) {
        }
        
        public AFlexService_AsyncProxy(string url) : 
                base(url) {
        }
        
        public AFlexService_AsyncProxy(System.Uri uri) : 
                base(uri) {
        }
        
        [System.CLSCompliantAttribute(false)]
        protected override string __GetInterfaceName() {
            return "AFlexService";
        }
    }
}
