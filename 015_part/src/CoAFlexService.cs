namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    
    
    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Badging / Flex / AFlexService
    /// This class contains helper methods for creating an Client for the Interface. 
    /// It is recommended to use the CoAFlexService 
    /// class when creating clients instead of using the *_Proxy classes directly.
    /// </summary>
    public class CoAFlexService {
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied RemObjects.SDK.IMessage and RemObjects.SDK.IClientChannel
        /// </summary>
        /// <returns>An instance of IAFlexService which can be used to call the Server</returns>
        public static IAFlexService Create(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) {
            // Returns the interface type rather than AFlexService_Proxy, so callers depend only on
            // IAFlexService. The message and channel go to the proxy unchanged, so any setup on
            // them must happen before this call.
            return new AFlexService_Proxy(message, clientChannel);
        }
        
        /// <summary>
        /// Creates a Proxy instance. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        /// <returns>An instance of IAFlexService which can be used to call the Server</returns>
        public static IAFlexService Create(RemObjects.SDK.IRemoteService remoteService) {
            // Builds the same proxy class from a single remote service object instead of a
            // separate message and channel.
            return new AFlexService_Proxy(remoteService);
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        /// <returns>An instance of IAFlexService which can be used to call the Server</returns>
        public static IAFlexService Create(string url) {
            // The string and Uri overloads differ only in how the address is given; both pass it
            // to the proxy unchanged.
            return new AFlexService_Proxy(url);
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied Uri using a HttpWebRequestChannel.
        /// </summary>
        /// <returns>An instance of IAFlexService which can be used to call the Server</returns>
        public static IAFlexService Create(System.Uri uri) {
            return new AFlexService_Proxy(uri);
        }
    }
}
