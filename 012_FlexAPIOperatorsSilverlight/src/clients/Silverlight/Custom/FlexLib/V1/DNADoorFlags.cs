/*
 * Carries a door's configuration and state as an XML-RPC struct: a set of reader option bools,
 * reader type and alarm setting enums, a door style number, a nested DNAAlarmStates object and
 * disarm flags. Every property follows one pattern: the setter compares against the backing field
 * and calls TriggerPropertyChanged with the property name only on change, so bound views refresh
 * only for real updates. The two enums travel as member names, and the nested alarm states object
 * must be present when the struct is sent.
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

    [Serializable]
    [Obfuscation(Exclude = true)]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public class DNADoorFlags : ComplexType
    {
        /// <summary>
        /// <para>type "DNADoorFlags" => "DNADoorFlags"</para>
        /// </summary>
        [NonSerialized] public const string FlexVersion = "1.27";

        /// <summary>
        /// <para>type "DNADoorFlags" => "DNADoorFlags"</para>
        /// </summary>
        [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// Backing fields start at false, 0, the enum default and null; AlarmStates in particular
        /// stays null until it is assigned or mapped from a response.
        /// </summary>
        private bool __AcrFDcr;
        private bool __AcrFCul;
        private bool __AcrFDrss;
        private bool __AcrFNoPipe;
        private bool __AcrFQExit;
        private bool __AcrFFilter;
        private bool __AcrF2Card;
        private bool __AcrFSetMpr;
        private bool __AcrFBioVerify;
        private bool __AcrFBioEnroll;
        private bool __AcrFHostCbg;
        private bool __AcrFHostSft;
        private bool __AcrFCipher;
        private bool __AcrTrigger;
        private bool __AcrFLogEarly;
        private bool __ShowWait;
        private DNAReaderType __ReaderType;
        private int __DoorStyle;
        private bool __NoLoad;
        private DNAAlarmSetting __AlarmSetting;
        private DNAAlarmStates __AlarmStates;
        private bool __ForcedDisarm;
        private bool __HeldDisarm;
        /// <summary>
        /// The name passed to TriggerPropertyChanged is a string literal, so renaming a property
        /// means changing the matching string as well, or listeners keyed on the old name stop
        /// seeing updates.
        /// </summary>
        public virtual bool AcrFDcr { get { return __AcrFDcr; } set { if (!object.Equals(__AcrFDcr, value)) { __AcrFDcr = value; this.TriggerPropertyChanged("AcrFDcr"); } } }
        public virtual bool AcrFCul { get { return __AcrFCul; } set { if (!object.Equals(__AcrFCul, value)) { __AcrFCul = value; this.TriggerPropertyChanged("AcrFCul"); } } }
        public virtual bool AcrFDrss { get { return __AcrFDrss; } set { if (!object.Equals(__AcrFDrss, value)) { __AcrFDrss = value; this.TriggerPropertyChanged("AcrFDrss"); } } }
        public virtual bool AcrFNoPipe { get { return __AcrFNoPipe; } set { if (!object.Equals(__AcrFNoPipe, value)) { __AcrFNoPipe = value; this.TriggerPropertyChanged("AcrFNoPipe"); } } }
        public virtual bool AcrFQExit { get { return __AcrFQExit; } set { if (!object.Equals(__AcrFQExit, value)) { __AcrFQExit = value; this.TriggerPropertyChanged("AcrFQExit"); } } }
        public virtual bool AcrFFilter { get { return __AcrFFilter; } set { if (!object.Equals(__AcrFFilter, value)) { __AcrFFilter = value; this.TriggerPropertyChanged("AcrFFilter"); } } }
        public virtual bool AcrF2Card { get { return __AcrF2Card; } set { if (!object.Equals(__AcrF2Card, value)) { __AcrF2Card = value; this.TriggerPropertyChanged("AcrF2Card"); } } }
        public virtual bool AcrFSetMpr { get { return __AcrFSetMpr; } set { if (!object.Equals(__AcrFSetMpr, value)) { __AcrFSetMpr = value; this.TriggerPropertyChanged("AcrFSetMpr"); } } }
        public virtual bool AcrFBioVerify { get { return __AcrFBioVerify; } set { if (!object.Equals(__AcrFBioVerify, value)) { __AcrFBioVerify = value; this.TriggerPropertyChanged("AcrFBioVerify"); } } }
        public virtual bool AcrFBioEnroll { get { return __AcrFBioEnroll; } set { if (!object.Equals(__AcrFBioEnroll, value)) { __AcrFBioEnroll = value; this.TriggerPropertyChanged("AcrFBioEnroll"); } } }
        public virtual bool AcrFHostCbg { get { return __AcrFHostCbg; } set { if (!object.Equals(__AcrFHostCbg, value)) { __AcrFHostCbg = value; this.TriggerPropertyChanged("AcrFHostCbg"); } } }
        public virtual bool AcrFHostSft { get { return __AcrFHostSft; } set { if (!object.Equals(__AcrFHostSft, value)) { __AcrFHostSft = value; this.TriggerPropertyChanged("AcrFHostSft"); } } }
        public virtual bool AcrFCipher { get { return __AcrFCipher; } set { if (!object.Equals(__AcrFCipher, value)) { __AcrFCipher = value; this.TriggerPropertyChanged("AcrFCipher"); } } }
        public virtual bool AcrTrigger { get { return __AcrTrigger; } set { if (!object.Equals(__AcrTrigger, value)) { __AcrTrigger = value; this.TriggerPropertyChanged("AcrTrigger"); } } }
        public virtual bool AcrFLogEarly { get { return __AcrFLogEarly; } set { if (!object.Equals(__AcrFLogEarly, value)) { __AcrFLogEarly = value; this.TriggerPropertyChanged("AcrFLogEarly"); } } }
        public virtual bool ShowWait { get { return __ShowWait; } set { if (!object.Equals(__ShowWait, value)) { __ShowWait = value; this.TriggerPropertyChanged("ShowWait"); } } }
        /// <summary>
        /// EnumMapping.String makes XML-RPC.NET write and expect the DNAReaderType member name
        /// rather than its numeric value, so renaming an enum member changes what goes over the
        /// wire.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual DNAReaderType ReaderType { get { return __ReaderType; } set { if (!object.Equals(__ReaderType, value)) { __ReaderType = value; this.TriggerPropertyChanged("ReaderType"); } } }
        /// <summary>
        /// Unlike ReaderType, DoorStyle has no enum mapping and is sent as a plain integer.
        /// </summary>
        public virtual int DoorStyle { get { return __DoorStyle; } set { if (!object.Equals(__DoorStyle, value)) { __DoorStyle = value; this.TriggerPropertyChanged("DoorStyle"); } } }
        public virtual bool NoLoad { get { return __NoLoad; } set { if (!object.Equals(__NoLoad, value)) { __NoLoad = value; this.TriggerPropertyChanged("NoLoad"); } } }
        /// <summary>
        /// The same name-based enum mapping as ReaderType applies to DNAAlarmSetting.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual DNAAlarmSetting AlarmSetting { get { return __AlarmSetting; } set { if (!object.Equals(__AlarmSetting, value)) { __AlarmSetting = value; this.TriggerPropertyChanged("AlarmSetting"); } } }
        /// <summary>
        /// NullMappingAction.Error makes serialization fail while AlarmStates is still null, so the
        /// nested object must be assigned before these flags are sent. The setter compares by
        /// reference. Assigning a different DNAAlarmStates instance with identical flags still
        /// raises "AlarmStates". Changing flags inside the current instance raises only that
        /// object's own notifications, not this one.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNAAlarmStates AlarmStates { get { return __AlarmStates; } set { if (!object.ReferenceEquals(__AlarmStates, value)) { __AlarmStates = value; this.TriggerPropertyChanged("AlarmStates"); } } }
        /// <summary>
        /// ForcedDisarm and HeldDisarm use the same value comparison, so repeating the current
        /// value raises nothing.
        /// </summary>
        public virtual bool ForcedDisarm { get { return __ForcedDisarm; } set { if (!object.Equals(__ForcedDisarm, value)) { __ForcedDisarm = value; this.TriggerPropertyChanged("ForcedDisarm"); } } }
        public virtual bool HeldDisarm { get { return __HeldDisarm; } set { if (!object.Equals(__HeldDisarm, value)) { __HeldDisarm = value; this.TriggerPropertyChanged("HeldDisarm"); } } }
    } // end PrilaRio.dnaFusion.Flex.V1.DNADoorFlags
} // end root namespace
