namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    
    
    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Badging / Flex / FlexInterop
    /// This class contains helper methods for creating an Client for the Interface. 
    /// It is recommended to use the CoFlexInterop 
    /// class when creating clients instead of using the *_Proxy classes directly.
    /// </summary>
    public class CoFlexInterop {
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied RemObjects.SDK.IMessage and RemObjects.SDK.IClientChannel
        /// </summary>
        /// <returns>An instance of IFlexInterop which can be used to call the Server</returns>
        public static IFlexInterop Create(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) {
            // Returns IFlexInterop rather than FlexInterop_Proxy, so callers depend only on the
            // interface. The message and channel go to the proxy unchanged, so any setup on them
            // must come first.
            return new FlexInterop_Proxy(message, clientChannel);
        }
        
        /// <summary>
        /// Creates a Proxy instance. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        /// <returns>An instance of IFlexInterop which can be used to call the Server</returns>
        public static IFlexInterop Create(RemObjects.SDK.IRemoteService remoteService) {
            // Builds the same proxy class from one remote service object instead of a separate
            // message and channel.
            return new FlexInterop_Proxy(remoteService);
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        /// <returns>An instance of IFlexInterop which can be used to call the Server</returns>
        public static IFlexInterop Create(string url) {
            // The string and Uri overloads differ only in how the address is given; both pass it
            // to the proxy unchanged.
            return new FlexInterop_Proxy(url);
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied Uri using a HttpWebRequestChannel.
        /// </summary>
        /// <returns>An instance of IFlexInterop which can be used to call the Server</returns>
        public static IFlexInterop Create(System.Uri uri) {
            return new FlexInterop_Proxy(uri);
        }
    }
}
