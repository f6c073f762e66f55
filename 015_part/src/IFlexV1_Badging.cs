namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    using System;
    
    
    /// <summary>
    /// Derives from AFlexService_Proxy in the Common namespace.
    /// </summary>
    public class FlexV1_Badging_Proxy : PrilaRio.dnaFusion.Flex.Common.AFlexService_Proxy, IFlexV1_Badging {
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied Message and Channel. 
        /// This constructor is usually not used and a ProxyBase instance is created through CoFlexV1_Badging.Create instead.
        /// </summary>
        public FlexV1_Badging_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        
        /// <summary>
        /// Creates a Proxy for Standard Binary communication on top of the supplied Message, InterfaceName and Channel. 
        /// This constructor is usually not used and a ProxyBase instance is created through CoFlexV1_Badging.Create instead.
        /// </summary>
        public FlexV1_Badging_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
                base(message, clientChannel, interfaceName) {
        }
        
        /// <summary>
        /// Creates a Proxy instance. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexV1_Badging_Proxy(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        /// <summary>
        /// Creates a Proxy instance for a specific Interface Name. Usually used when creating XmlHttpTransport based connections
        /// </summary>
        public FlexV1_Badging_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
                base(remoteService, interfaceName) {
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexV1_Badging_Proxy(string url) : 
                base(url) {
        }
        
        /// <summary>
        /// Creates a Proxy that connects to the supplied URL using a HttpWebRequestChannel.
        /// </summary>
        public FlexV1_Badging_Proxy(System.Uri uri) : 
                base(uri) {
        }
        
        /// <summary>
        /// CLSCompliant(false) because the underscore-prefixed protected name is not CLS-compliant.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        protected override string __GetInterfaceName() {
            // Must match the server's registered interface name for all three template calls.
            return "FlexV1_Badging";
        }
        
        /// <summary>
        /// Sends apiKey and returns the server's list of template names as a string array.
        /// </summary>
        public virtual string[] AvailableTemplates(string apiKey) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "AvailableTemplates");
            __Msg.WriteAnsiString("apiKey", apiKey);
            __Msg.FinalizeMessage();
            this.__ClientChannel.Dispatch(__Msg);
            string[] __Result;
            // Each name is read as an ANSI string, matching the format used to write apiKey and
            // templateName.
            __Result = ((string[])(__Msg.Read("Result", typeof(string[]), RemObjects.SDK.StreamingFormat.AnsiString)));
            __Msg.Clear();
            return __Result;
        }
        
        /// <summary>
        /// The template is picked by name; apiKey is written first, then templateName.
        /// </summary>
        public virtual System.DateTime LastModified(string apiKey, string templateName) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "LastModified");
            __Msg.WriteAnsiString("apiKey", apiKey);
            // Order and names of the written parameters must match the server's declaration.
            __Msg.WriteAnsiString("templateName", templateName);
            __Msg.FinalizeMessage();
            this.__ClientChannel.Dispatch(__Msg);
            System.DateTime __Result;
            // Read with ReadDateTime, so the server must send a date-time value, not a string.
            __Result = ((System.DateTime)(__Msg.ReadDateTime("Result")));
            __Msg.Clear();
            return __Result;
        }
        
        /// <summary>
        /// Returns the template content as a RemObjects Binary, read before the message is cleared.
        /// </summary>
        public virtual RemObjects.SDK.Types.Binary TemplatePackage(string apiKey, string templateName) {
            RemObjects.SDK.IMessage __Msg = this.__GetMessage();
            __Msg.InitializeRequestMessage(this.__ClientChannel, "Flex", this.__GetActiveInterfaceName(), "TemplatePackage");
            __Msg.WriteAnsiString("apiKey", apiKey);
            __Msg.WriteAnsiString("templateName", templateName);
            __Msg.FinalizeMessage();
            this.__ClientChannel.Dispatch(__Msg);
            RemObjects.SDK.Types.Binary __Result;
            // Binary uses StreamingFormat.Default, since the ANSI string format applies only to
            // text.
            __Result = ((RemObjects.SDK.Types.Binary)(__Msg.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default)));
            __Msg.Clear();
            return __Result;
        }
    }
}
