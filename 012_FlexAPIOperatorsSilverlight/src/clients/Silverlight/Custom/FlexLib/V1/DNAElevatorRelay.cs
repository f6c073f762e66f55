/*
 * Holds five integers named Site, Controller, SubController, ReaderNumber and Floor as an XML-RPC
 * struct. Each has a property that stores and announces a new value only when it differs from the
 * current one.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
    using System;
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

    /// <summary>
    /// Missing members in an incoming struct are ignored. A response that lacks Floor, for example,
    /// leaves it at 0 instead of failing the mapping.
    /// </summary>
    [Serializable]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    [Obfuscation(Exclude = true)]
    public class DNAElevatorRelay : BaseDnaStruct
    {
        /// <summary>
        /// <para>type "DNAElevatorRelay" => "DNAElevatorRelay"</para>
        /// </summary>
        [NonSerialized] public const string FlexVersion = "1.27";

        /// <summary>
        /// <para>type "DNAElevatorRelay" => "DNAElevatorRelay"</para>
        /// </summary>
        [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// All fields default to 0, which cannot be told apart from an explicit 0 sent by the
        /// server.
        /// </summary>
        private int __Site;
        private int __Controller;
        private int __SubController;
        private int __ReaderNumber;
        private int __Floor;
        /// <summary>
        /// Both ints are boxed for object.Equals. Setting Site from 3 to 3 does nothing, while
        /// setting it from 3 to 4 stores 4 and raises "Site".
        /// </summary>
        public virtual int Site { get { return __Site; } set { if (!object.Equals(__Site, value)) { __Site = value; this.TriggerPropertyChanged("Site"); } } }
        public virtual int Controller { get { return __Controller; } set { if (!object.Equals(__Controller, value)) { __Controller = value; this.TriggerPropertyChanged("Controller"); } } }
        public virtual int SubController { get { return __SubController; } set { if (!object.Equals(__SubController, value)) { __SubController = value; this.TriggerPropertyChanged("SubController"); } } }
        public virtual int ReaderNumber { get { return __ReaderNumber; } set { if (!object.Equals(__ReaderNumber, value)) { __ReaderNumber = value; this.TriggerPropertyChanged("ReaderNumber"); } } }
        public virtual int Floor { get { return __Floor; } set { if (!object.Equals(__Floor, value)) { __Floor = value; this.TriggerPropertyChanged("Floor"); } } }
    } // end PrilaRio.dnaFusion.Flex.V1.DNAElevatorRelay
} // end root namespace
