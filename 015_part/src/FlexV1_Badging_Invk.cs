/*
 * Relays RemObjects SDK calls to the badging service. Each static Invoke_ method reads its
 * parameters from the incoming message by name and casts the service instance to IFlexV1_Badging.
 * It then calls the matching method and writes the result into a response message, which it
 * initializes and finalizes itself before setting default response options. The activator supplies
 * the service instances that these invokers receive.
 */
namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    using System;
    using RemObjects.SDK;
    using RemObjects.SDK.Server;
    using RemObjects.SDK.Types;
    
    
    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Badging / Flex / FlexV1_Badging
    /// Invoker. Use to invoke an instance of FlexV1_Badging via any IROTransport
    /// </summary>
    [RemObjects.SDK.Server.InvokerAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class FlexV1_Badging_Invoker : RemObjects.SDK.Server.Invoker {
        
        public FlexV1_Badging_Invoker() {
        }
        
        /// <summary>
        /// Reads apiKey as an ANSI string and passes it to AvailableTemplates. The returned array
        /// goes back under "Result" with each element streamed as an ANSI string. No disposer is
        /// needed because nothing here holds resources.
        /// </summary>
        public static void Invoke_AvailableTemplates(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
            string apiKey;
            string[] Result;
            apiKey = __Message.ReadAnsiString("apiKey");
            Result = ((IFlexV1_Badging)(__Instance)).AvailableTemplates(apiKey);
            __Message.InitializeResponseMessage(__ServerChannelInfo, "Flex", "FlexV1_Badging", "AvailableTemplatesResponse");
            __Message.Write("Result", Result, typeof(string[]), StreamingFormat.AnsiString);
            __Message.FinalizeMessage();
            __oResponseOptions = ResponseOptions.roDefault;
        }
        
        public static void Invoke_TemplatePackage(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
            // Holds the one disposable object of this call, the Binary result. The finally block
            // disposes it whether the service call, the write or the finalize step throws.
            ObjectDisposer __Disposer = new ObjectDisposer(1);
            try {
                string apiKey;
                string templateName;
                Binary Result;
                apiKey = __Message.ReadAnsiString("apiKey");
                templateName = __Message.ReadAnsiString("templateName");
                Result = ((IFlexV1_Badging)(__Instance)).TemplatePackage(apiKey, templateName);
                // Registered before the response is written, so a failure while serializing still
                // frees the Binary.
                __Disposer.Add(Result);
                __Message.InitializeResponseMessage(__ServerChannelInfo, "Flex", "FlexV1_Badging", "TemplatePackageResponse");
                __Message.Write("Result", Result, typeof(Binary), StreamingFormat.Default);
                __Message.FinalizeMessage();
                __oResponseOptions = ResponseOptions.roDefault;
            }
            finally {
                // Runs on success too, so the Binary is released once its content has been written
                // into the response message.
                __Disposer.Dispose();
            }
        }
    }
    
    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Badging / Flex / FlexV1_Badging
    /// Use this object if you need to instantiate FlexV1_Badging manually, for 
    /// example to pass it to an ServerChannelManager constructor.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
    public class FlexV1_Badging_Activator : RemObjects.SDK.Server.ServiceActivator {
        
        public FlexV1_Badging_Activator() {
        }
        
        /// <summary>
        /// Returns an instance of FlexV1_Badging
        /// </summary>
        public override RemObjects.SDK.IROService CreateInstance() {
            // Every CreateInstance call builds a new FlexV1_Badging, so a channel manager given
            // this activator gets a separate service object per request.
            return new FlexV1_Badging();
        }
    }
}
