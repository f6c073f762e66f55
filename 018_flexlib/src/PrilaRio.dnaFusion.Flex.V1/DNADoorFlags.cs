/*
 * Groups boolean switches, two enum settings sent as names, an integer style and a nested
 * DNAAlarmStates into one XML-RPC struct. Every property follows one pattern: the getter returns
 * its backing field, and the setter stores the value and passes the property's name to
 * TriggerPropertyChanged, but only on a real change. No property checks ranges or links one value
 * to another. The nested AlarmStates must be assigned before serialization, because a null there
 * is mapped to an error.
 */
using System;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// MappingAction.Ignore lets XML-RPC.NET accept an incoming struct that lacks some of these
    /// members, leaving those fields at their defaults instead of failing.
    /// </summary>
    [Serializable, XmlRpcMissingMapping(MappingAction.Ignore), Obfuscation( Exclude = true )]
    public class DNADoorFlags : ComplexType
    {
        /// <summary>
        /// The new modifier hides the inherited constant; code that reads it through the base type
        /// still sees the base value.
        /// </summary>
        [NonSerialized]
        new public const string FlexVersion = "1.26";

        [NonSerialized]
        new public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// Backing fields start at the CLR defaults: false for the flags, 0 for DoorStyle and both
        /// enums, and null for AlarmStates.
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

        virtual public bool AcrFDcr
        {
            get { return __AcrFDcr; }
            // The inequality check skips both the store and the notification when the value is
            // unchanged: false to true raises "AcrFDcr" once, and a second true does nothing. The
            // string literal must match the property name, or listeners that key on names miss the
            // change.
            set { if (__AcrFDcr != value) { __AcrFDcr = value; TriggerPropertyChanged( "AcrFDcr" ); } }
        }

        virtual public bool AcrFCul
        {
            get { return __AcrFCul; }
            set { if (__AcrFCul != value) { __AcrFCul = value; TriggerPropertyChanged( "AcrFCul" ); } }
        }

        virtual public bool AcrFDrss
        {
            get { return __AcrFDrss; }
            set { if (__AcrFDrss != value) { __AcrFDrss = value; TriggerPropertyChanged( "AcrFDrss" ); } }
        }

        virtual public bool AcrFNoPipe
        {
            get { return __AcrFNoPipe; }
            set { if (__AcrFNoPipe != value) { __AcrFNoPipe = value; TriggerPropertyChanged( "AcrFNoPipe" ); } }
        }

        virtual public bool AcrFQExit
        {
            get { return __AcrFQExit; }
            set { if (__AcrFQExit != value) { __AcrFQExit = value; TriggerPropertyChanged( "AcrFQExit" ); } }
        }

        virtual public bool AcrFFilter
        {
            get { return __AcrFFilter; }
            set { if (__AcrFFilter != value) { __AcrFFilter = value; TriggerPropertyChanged( "AcrFFilter" ); } }
        }

        virtual public bool AcrF2Card
        {
            get { return __AcrF2Card; }
            set { if (__AcrF2Card != value) { __AcrF2Card = value; TriggerPropertyChanged( "AcrF2Card" ); } }
        }

        virtual public bool AcrFSetMpr
        {
            get { return __AcrFSetMpr; }
            set { if (__AcrFSetMpr != value) { __AcrFSetMpr = value; TriggerPropertyChanged( "AcrFSetMpr" ); } }
        }

        virtual public bool AcrFBioVerify
        {
            get { return __AcrFBioVerify; }
            set { if (__AcrFBioVerify != value) { __AcrFBioVerify = value; TriggerPropertyChanged( "AcrFBioVerify" ); } }
        }

        virtual public bool AcrFBioEnroll
        {
            get { return __AcrFBioEnroll; }
            set { if (__AcrFBioEnroll != value) { __AcrFBioEnroll = value; TriggerPropertyChanged( "AcrFBioEnroll" ); } }
        }

        virtual public bool AcrFHostCbg
        {
            get { return __AcrFHostCbg; }
            set { if (__AcrFHostCbg != value) { __AcrFHostCbg = value; TriggerPropertyChanged( "AcrFHostCbg" ); } }
        }

        virtual public bool AcrFHostSft
        {
            get { return __AcrFHostSft; }
            set { if (__AcrFHostSft != value) { __AcrFHostSft = value; TriggerPropertyChanged( "AcrFHostSft" ); } }
        }

        virtual public bool AcrFCipher
        {
            get { return __AcrFCipher; }
            set { if (__AcrFCipher != value) { __AcrFCipher = value; TriggerPropertyChanged( "AcrFCipher" ); } }
        }

        virtual public bool AcrTrigger
        {
            get { return __AcrTrigger; }
            set { if (__AcrTrigger != value) { __AcrTrigger = value; TriggerPropertyChanged( "AcrTrigger" ); } }
        }

        virtual public bool AcrFLogEarly
        {
            get { return __AcrFLogEarly; }
            set { if (__AcrFLogEarly != value) { __AcrFLogEarly = value; TriggerPropertyChanged( "AcrFLogEarly" ); } }
        }

        virtual public bool ShowWait
        {
            get { return __ShowWait; }
            set { if (__ShowWait != value) { __ShowWait = value; TriggerPropertyChanged( "ShowWait" ); } }
        }

        /// <summary>
        /// EnumMapping.String sends ReaderType as its member name rather than its number, so
        /// renaming a DNAReaderType member changes what goes over the wire, while reordering
        /// members does not.
        /// </summary>
        [XmlRpcEnumMapping( EnumMapping.String )]
        virtual public DNAReaderType ReaderType
        {
            get { return __ReaderType; }
            set { if (__ReaderType != value) { __ReaderType = value; TriggerPropertyChanged( "ReaderType" ); } }
        }

        /// <summary>
        /// Any int is stored, including negatives, because there is no range check here.
        /// </summary>
        virtual public int DoorStyle
        {
            get { return __DoorStyle; }
            set { if (__DoorStyle != value) { __DoorStyle = value; TriggerPropertyChanged( "DoorStyle" ); } }
        }

        virtual public bool NoLoad
        {
            get { return __NoLoad; }
            set { if (__NoLoad != value) { __NoLoad = value; TriggerPropertyChanged( "NoLoad" ); } }
        }

        /// <summary>
        /// AlarmSetting is also sent by member name, so the same renaming rule as ReaderType
        /// applies.
        /// </summary>
        [XmlRpcEnumMapping( EnumMapping.String )]
        virtual public DNAAlarmSetting AlarmSetting
        {
            get { return __AlarmSetting; }
            set { if (__AlarmSetting != value) { __AlarmSetting = value; TriggerPropertyChanged( "AlarmSetting" ); } }
        }

        /// <summary>
        /// NullMappingAction.Error makes serialization fail while this is null, and null is its
        /// default, so a new DNADoorFlags needs an instance assigned first. Changing Active, Faults
        /// or CommLoss on the nested object raises that object's notifications, not "AlarmStates"
        /// here, because this setter is not called.
        /// </summary>
        [XmlRpcNullMapping( NullMappingAction.Error )]
        virtual public DNAAlarmStates AlarmStates
        {
            get { return __AlarmStates; }
            set { if (__AlarmStates != value) { __AlarmStates = value; TriggerPropertyChanged( "AlarmStates" ); } }
        }

        /// <summary>
        /// ForcedDisarm and HeldDisarm are stored apart from the flags inside AlarmStates; nothing
        /// here keeps them in step.
        /// </summary>
        virtual public bool ForcedDisarm
        {
            get { return __ForcedDisarm; }
            set { if (__ForcedDisarm != value) { __ForcedDisarm = value; TriggerPropertyChanged( "ForcedDisarm" ); } }
        }

        virtual public bool HeldDisarm
        {
            get { return __HeldDisarm; }
            set { if (__HeldDisarm != value) { __HeldDisarm = value; TriggerPropertyChanged( "HeldDisarm" ); } }
        }
    }
}
