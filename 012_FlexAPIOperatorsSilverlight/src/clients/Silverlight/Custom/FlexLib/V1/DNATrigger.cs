/*
 * Holds a trigger definition as an XML-RPC struct. It carries identifiers, a description, command
 * and method codes, a source type and number, a transaction type, code map and time zone, four
 * variable and argument pairs, two packed addresses, a host macro, a distribution mask and an auto
 * type. It only stores data: each setter stores a differing value and raises
 * TriggerPropertyChanged with the property name, and leaves both untouched when the value is
 * equal.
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
    public class DNATrigger : BaseDnaStruct
    {
        /// <summary>
        /// <para>type "DNATrigger" => "DNATrigger"</para>
        /// </summary>
        [NonSerialized] public const string FlexVersion = "1.27";

        /// <summary>
        /// <para>type "DNATrigger" => "DNATrigger"</para>
        /// </summary>
        [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// Fields start at 0, null or the enum default. Since missing members are ignored, a
        /// partial struct leaves any absent member at that default.
        /// </summary>
        private int __Trigger;
        private int __Site;
        private int __Controller;
        private string __Description;
        private int __Command;
        private int __Method;
        private int __SourceType;
        private int __SourceNumber;
        private int __TransactionType;
        private int __CodeMap;
        private int __TimeZone;
        private int __TriggerVariable1;
        private int __Argument1;
        private int __TriggerVariable2;
        private int __Argument2;
        private int __TriggerVariable3;
        private int __Argument3;
        private int __TriggerVariable4;
        private int __Argument4;
        private int __PackedAddress;
        private int __HostMacro;
        private int __DistributionMask;
        private int __PackedAddress1;
        private DNAAutoType __AutoType;
        /// <summary>
        /// Trigger, Site and Controller are independent ints. Nothing here ties PackedAddress or
        /// PackedAddress1 to them, so changing one does not update the others.
        /// </summary>
        public virtual int Trigger { get { return __Trigger; } set { if (!object.Equals(__Trigger, value)) { __Trigger = value; this.TriggerPropertyChanged("Trigger"); } } }
        public virtual int Site { get { return __Site; } set { if (!object.Equals(__Site, value)) { __Site = value; this.TriggerPropertyChanged("Site"); } } }
        public virtual int Controller { get { return __Controller; } set { if (!object.Equals(__Controller, value)) { __Controller = value; this.TriggerPropertyChanged("Controller"); } } }
        /// <summary>
        /// Description compares string content, so an equal string from a new response is treated
        /// as no change.
        /// </summary>
        public virtual string Description { get { return __Description; } set { if (!object.Equals(__Description, value)) { __Description = value; this.TriggerPropertyChanged("Description"); } } }
        /// <summary>
        /// Command and Method are plain ints with no range checks; any value, including a negative
        /// one, is stored and sent.
        /// </summary>
        public virtual int Command { get { return __Command; } set { if (!object.Equals(__Command, value)) { __Command = value; this.TriggerPropertyChanged("Command"); } } }
        public virtual int Method { get { return __Method; } set { if (!object.Equals(__Method, value)) { __Method = value; this.TriggerPropertyChanged("Method"); } } }
        public virtual int SourceType { get { return __SourceType; } set { if (!object.Equals(__SourceType, value)) { __SourceType = value; this.TriggerPropertyChanged("SourceType"); } } }
        public virtual int SourceNumber { get { return __SourceNumber; } set { if (!object.Equals(__SourceNumber, value)) { __SourceNumber = value; this.TriggerPropertyChanged("SourceNumber"); } } }
        public virtual int TransactionType { get { return __TransactionType; } set { if (!object.Equals(__TransactionType, value)) { __TransactionType = value; this.TriggerPropertyChanged("TransactionType"); } } }
        public virtual int CodeMap { get { return __CodeMap; } set { if (!object.Equals(__CodeMap, value)) { __CodeMap = value; this.TriggerPropertyChanged("CodeMap"); } } }
        /// <summary>
        /// TimeZone is an int, so no time zone conversion happens when it is set.
        /// </summary>
        public virtual int TimeZone { get { return __TimeZone; } set { if (!object.Equals(__TimeZone, value)) { __TimeZone = value; this.TriggerPropertyChanged("TimeZone"); } } }
        /// <summary>
        /// The four TriggerVariableN and ArgumentN pairs are separate properties. Nothing here
        /// checks that an argument is set when its variable is, or the reverse.
        /// </summary>
        public virtual int TriggerVariable1 { get { return __TriggerVariable1; } set { if (!object.Equals(__TriggerVariable1, value)) { __TriggerVariable1 = value; this.TriggerPropertyChanged("TriggerVariable1"); } } }
        public virtual int Argument1 { get { return __Argument1; } set { if (!object.Equals(__Argument1, value)) { __Argument1 = value; this.TriggerPropertyChanged("Argument1"); } } }
        public virtual int TriggerVariable2 { get { return __TriggerVariable2; } set { if (!object.Equals(__TriggerVariable2, value)) { __TriggerVariable2 = value; this.TriggerPropertyChanged("TriggerVariable2"); } } }
        public virtual int Argument2 { get { return __Argument2; } set { if (!object.Equals(__Argument2, value)) { __Argument2 = value; this.TriggerPropertyChanged("Argument2"); } } }
        public virtual int TriggerVariable3 { get { return __TriggerVariable3; } set { if (!object.Equals(__TriggerVariable3, value)) { __TriggerVariable3 = value; this.TriggerPropertyChanged("TriggerVariable3"); } } }
        public virtual int Argument3 { get { return __Argument3; } set { if (!object.Equals(__Argument3, value)) { __Argument3 = value; this.TriggerPropertyChanged("Argument3"); } } }
        public virtual int TriggerVariable4 { get { return __TriggerVariable4; } set { if (!object.Equals(__TriggerVariable4, value)) { __TriggerVariable4 = value; this.TriggerPropertyChanged("TriggerVariable4"); } } }
        public virtual int Argument4 { get { return __Argument4; } set { if (!object.Equals(__Argument4, value)) { __Argument4 = value; this.TriggerPropertyChanged("Argument4"); } } }
        /// <summary>
        /// PackedAddress and PackedAddress1 are both stored as received and never computed, unlike
        /// the derived value in DNAFloor.
        /// </summary>
        public virtual int PackedAddress { get { return __PackedAddress; } set { if (!object.Equals(__PackedAddress, value)) { __PackedAddress = value; this.TriggerPropertyChanged("PackedAddress"); } } }
        public virtual int HostMacro { get { return __HostMacro; } set { if (!object.Equals(__HostMacro, value)) { __HostMacro = value; this.TriggerPropertyChanged("HostMacro"); } } }
        /// <summary>
        /// DistributionMask is stored as a raw int, with no bit checks in this class.
        /// </summary>
        public virtual int DistributionMask { get { return __DistributionMask; } set { if (!object.Equals(__DistributionMask, value)) { __DistributionMask = value; this.TriggerPropertyChanged("DistributionMask"); } } }
        public virtual int PackedAddress1 { get { return __PackedAddress1; } set { if (!object.Equals(__PackedAddress1, value)) { __PackedAddress1 = value; this.TriggerPropertyChanged("PackedAddress1"); } } }
        /// <summary>
        /// With the string enum mapping, AutoType is written and read as the DNAAutoType member
        /// name, so renaming a member changes what is sent.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual DNAAutoType AutoType { get { return __AutoType; } set { if (!object.Equals(__AutoType, value)) { __AutoType = value; this.TriggerPropertyChanged("AutoType"); } } }
    } // end PrilaRio.dnaFusion.Flex.V1.DNATrigger
} // end root namespace
