/*
 * Models a floor as an XML-RPC struct with number, name, description, site, controller and rights
 * fields. Two further members are not plain received data: a locally held DNAStatus, and a
 * PackedAddress computed from Site, Controller and Floor each time it is read.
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
    public class DNAFloor : BaseDnaStruct, IDNAStatus
    {
        /// <summary>
        /// <para>type "DNAFloor" => "DNAFloor"</para>
        /// </summary>
        [NonSerialized] public const string FlexVersion = "1.27";

        /// <summary>
        /// <para>type "DNAFloor" => "DNAFloor"</para>
        /// </summary>
        [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        private int __Floor;
        private string __Name;
        private string __Description;
        private int __Site;
        private int __Controller;
        private int __RightsMask;
        public virtual int Floor { get { return __Floor; } set { if (!object.Equals(__Floor, value)) { __Floor = value; this.TriggerPropertyChanged("Floor"); } } }
        /// <summary>
        /// Strings compare by content under object.Equals, so an equal string from a new response,
        /// or null replacing null, counts as no change.
        /// </summary>
        public virtual string Name { get { return __Name; } set { if (!object.Equals(__Name, value)) { __Name = value; this.TriggerPropertyChanged("Name"); } } }
        public virtual string Description { get { return __Description; } set { if (!object.Equals(__Description, value)) { __Description = value; this.TriggerPropertyChanged("Description"); } } }
        public virtual int Site { get { return __Site; } set { if (!object.Equals(__Site, value)) { __Site = value; this.TriggerPropertyChanged("Site"); } } }
        public virtual int Controller { get { return __Controller; } set { if (!object.Equals(__Controller, value)) { __Controller = value; this.TriggerPropertyChanged("Controller"); } } }
        public virtual int RightsMask { get { return __RightsMask; } set { if (!object.Equals(__RightsMask, value)) { __RightsMask = value; this.TriggerPropertyChanged("RightsMask"); } } }

        /// <summary>
        /// Status has no equality check, so every assignment raises "Status", even reassigning the
        /// same instance.
        /// </summary>
        [PrilaRio.XML.XmlSkip]
        public DNAStatus Status { get { return _Status; } set { _Status = value; this.TriggerPropertyChanged("Status"); } }
        /// <summary>
        /// The getter stores nothing. It encodes DNAHardwareType.TimeSchedule, Site, Controller,
        /// Floor and 0, then converts the result with Convert.ToInt32. The empty setter discards
        /// whatever deserialization or a caller assigns. Changing Site, Controller or Floor raises
        /// no "PackedAddress" notification, even though the value read here changes.
        /// </summary>
        public int PackedAddress { get { return Convert.ToInt32(PrilaRio.dnaFusion.Flex.V1.PackedAddress.Encode(DNAHardwareType.TimeSchedule, Site, Controller, Floor, 0)); } set { } }
        /// <summary>
        /// Starts as a fresh DNAStatus, so Status reads an object rather than null until something
        /// assigns null.
        /// </summary>
        private DNAStatus _Status = new DNAStatus();
    } // end PrilaRio.dnaFusion.Flex.V1.DNAFloor
} // end root namespace
