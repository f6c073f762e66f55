namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    
    
    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Badging / Flex / AFlexService
    /// Invoker. Use to invoke an instance of AFlexService via any IROTransport
    /// </summary>
    [RemObjects.SDK.Server.InvokerAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class AFlexService_Invoker {
    }
}
