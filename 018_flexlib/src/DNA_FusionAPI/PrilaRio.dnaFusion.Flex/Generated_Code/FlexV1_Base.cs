namespace PrilaRio.dnaFusion.Flex.V1 {
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Diagnostics;
    using System.Reflection;
    using CookComputing.XmlRpc;
    using PrilaRio.dnaFusion.Flex.Common;
    
    
    /// <summary>
    /// Base class for version 1 Flex services.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public class FlexV1_Base : PrilaRio.dnaFusion.Flex.Common.AFlexService {
        
        /// <summary>
        /// Flex API Version embedded in Class
        /// </summary>
        [NonSerializedAttribute()]
        public const string FlexVersion = "1.26";
        
        /// <summary>
        /// Flex API Library embedded in Class
        /// </summary>
        [NonSerializedAttribute()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
    }
}
