namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Badging / Flex / AFlexService
    /// Use this object if you need to instantiate AFlexService manually, for 
    /// example to pass it to an ServerChannelManager constructor.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
    public class AFlexService_Activator : RemObjects.SDK.Server.IServiceActivator {
        
        /// <summary>
        /// Returns an instance of AFlexService
        /// </summary>
        public RemObjects.SDK.IROService CreateInstance() {
            // Throws on every call because AFlexService is abstract. Any server setup that tries
            // to activate it through this activator fails with ServerSetupException.
            throw new RemObjects.SDK.Exceptions.ServerSetupException("Cannot activate abstract entity AFlexService");
        }
    }
}
