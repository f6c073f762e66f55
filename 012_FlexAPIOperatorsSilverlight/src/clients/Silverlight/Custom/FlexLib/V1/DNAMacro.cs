/*
 * Holds a macro's data as an XML-RPC struct derived from DNAHardware: controller, site, macro ID,
 * a stored packed address, a rights mask and a description. Every property raises
 * TriggerPropertyChanged with its own name only when the assigned value differs from the stored
 * one.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using CookComputing.XmlRpc;
    using FlexAPI;
    using PrilaRio.dnaFusion.Operators;
    using PrilaRio.dnaFusion.Operators.V1;
    using PrilaRio.Operators.Extensions;
    using PrilaRio.Operators.Specializations;
    using PrilaRio.Threading;
    // using PrilaRio.Toast.Tasks;
    using STS = System.Threading.Tasks;

    [Serializable]
    [Obfuscation(Exclude = true)]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public class DNAMacro : DNAHardware
    {
        /// <summary>
        /// <para>type "DNAMacro" => "DNAMacro"</para>
        /// </summary>
        [NonSerialized] public const string FlexVersion = "1.27";

        /// <summary>
        /// <para>type "DNAMacro" => "DNAMacro"</para>
        /// </summary>
        [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// Fields are declared in alphabetical order. XML-RPC struct members are matched by name,
        /// so this order has no effect on mapping.
        /// </summary>
        private int __Controller;
        private string __Description;
        private int __MacroID;
        private int __PackedAddress;
        private int __RightsMask;
        private int __Site;
        public virtual int Controller { get { return __Controller; } set { if (!object.Equals(__Controller, value)) { __Controller = value; this.TriggerPropertyChanged("Controller"); } } }
        public virtual string Description { get { return __Description; } set { if (!object.Equals(__Description, value)) { __Description = value; this.TriggerPropertyChanged("Description"); } } }
        public virtual int MacroID { get { return __MacroID; } set { if (!object.Equals(__MacroID, value)) { __MacroID = value; this.TriggerPropertyChanged("MacroID"); } } }
        /// <summary>
        /// PackedAddress is stored as received, unlike the computed value in DNAFloor. Changing
        /// Site, Controller or MacroID leaves it as it was, so keeping it consistent with them is
        /// up to whoever sets these properties.
        /// </summary>
        public virtual int PackedAddress { get { return __PackedAddress; } set { if (!object.Equals(__PackedAddress, value)) { __PackedAddress = value; this.TriggerPropertyChanged("PackedAddress"); } } }
        public virtual int RightsMask { get { return __RightsMask; } set { if (!object.Equals(__RightsMask, value)) { __RightsMask = value; this.TriggerPropertyChanged("RightsMask"); } } }
        public virtual int Site { get { return __Site; } set { if (!object.Equals(__Site, value)) { __Site = value; this.TriggerPropertyChanged("Site"); } } }
    } // end PrilaRio.dnaFusion.Flex.V1.DNAMacro
} // end root namespace
