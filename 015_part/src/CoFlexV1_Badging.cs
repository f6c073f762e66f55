namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    
    
    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Badging / Flex / FlexV1_Badging
    /// This class contains helper methods for creating an Client for the Interface. 
    /// It is recommended to use the CoFlexV1_Badging 
    /// class when creating clients instead of using the *_Proxy classes directly.
    /// </summary>
    public class CoFlexV1_Badging {
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied RemObjects.SDK.IMessage and RemObjects.SDK.IClientChannel
        /// </summary>
        /// <returns>An instance of IFlexV1_Badging which can be used to call the Server</returns>
        public static IFlexV1_Badging Create(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) {
            // Returns IFlexV1_Badging rather than FlexV1_Badging_Proxy, so callers depend only on
            // the interface. The message and channel go to the proxy unchanged, so any setup on
            // them must happen first.
            return new FlexV1_Badging_Proxy(message, clientChannel);
        }
        
        /// <summary>
        /// Creates a Proxy instance. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        /// <returns>An instance of IFlexV1_Badging which can be used to call the Server</returns>
        public static IFlexV1_Badging Create(RemObjects.SDK.IRemoteService remoteService) {
            // Builds the same proxy class from one remote service object instead of a separate
            // message and channel.
            return new FlexV1_Badging_Proxy(remoteService);
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        /// <returns>An instance of IFlexV1_Badging which can be used to call the Server</returns>
        public static IFlexV1_Badging Create(string url) {
            // The string and Uri overloads differ only in how the address is given; both pass it
            // to the proxy unchanged.
            return new FlexV1_Badging_Proxy(url);
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied Uri using a HttpWebRequestChannel.
        /// </summary>
        /// <returns>An instance of IFlexV1_Badging which can be used to call the Server</returns>
        public static IFlexV1_Badging Create(System.Uri uri) {
            return new FlexV1_Badging_Proxy(uri);
        }
    }
}
