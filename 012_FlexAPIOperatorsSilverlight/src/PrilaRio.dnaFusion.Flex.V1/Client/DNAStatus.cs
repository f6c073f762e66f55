/*
 * Holds the state fields of one hardware item, such as its address, online flag, alarm, door mode,
 * mask and fault values. It uses the same guarded setters as the other types in this namespace.
 * The constructor starts LastUpdate at DateTime.MinValue. Compare decides whether two snapshots
 * show the same state by checking a fixed subset of properties, leaving out Address, LastUpdate
 * and TemporaryOverride.
 */
using System;
using System.Reflection;
using Common;
using CookComputing.XmlRpc;
using PrilaRio;
using PrilaRio.XML;
using FlexAPI.Operators.V1;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Serializable]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    [Obfuscation(Exclude=true)]
    public partial class DNAStatus: ComplexType
    {
        #region Flex Versioning
        [System.NonSerialized]
        public const string FlexVersion = "1.27";
        [System.NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        #endregion

        #region Propertes
        private bool __Active;
        public virtual bool Active
        {
            get
            {
                return __Active;
            }
            set
            {
                if (__Active != value)
                {
                    __Active = value;
                    TriggerPropertyChanged("Active", true, true);
                }
            }
        }

        private long __Address;
        /// <summary>
        /// Address is a 64-bit value; Compare ignores it, so two statuses for different addresses
        /// can still compare equal.
        /// </summary>
        public virtual long Address
        {
            get
            {
                return __Address;
            }
            set
            {
                if (__Address != value)
                {
                    __Address = value;
                    TriggerPropertyChanged("Address", true, true);
                }
            }
        }

        private bool __Alarm;
        public virtual bool Alarm
        {
            get
            {
                return __Alarm;
            }
            set
            {
                if (__Alarm != value)
                {
                    __Alarm = value;
                    TriggerPropertyChanged("Alarm", true, true);
                }
            }
        }

        private int __AlarmStatus;
        /// <summary>
        /// AlarmStatus is an int kept apart from the bool Alarm, and Compare checks both.
        /// </summary>
        public virtual int AlarmStatus
        {
            get
            {
                return __AlarmStatus;
            }
            set
            {
                if (__AlarmStatus != value)
                {
                    __AlarmStatus = value;
                    TriggerPropertyChanged("AlarmStatus", true, true);
                }
            }
        }

        private DNADoorMode __DoorMode;
        /// <summary>
        /// DoorMode, Fault and HardwareState are mapped by enum member name, so their wire text
        /// must match those enum names.
        /// </summary>
        [XmlRpcEnumMappingAttribute(EnumMapping.ByName)]
        public virtual DNADoorMode DoorMode
        {
            get
            {
                return __DoorMode;
            }
            set
            {
                if (__DoorMode != value)
                {
                    __DoorMode = value;
                    TriggerPropertyChanged("DoorMode", true, true);
                }
            }
        }

        private DNAFault __Fault;
        [XmlRpcEnumMappingAttribute(EnumMapping.ByName)]
        public virtual DNAFault Fault
        {
            get
            {
                return __Fault;
            }
            set
            {
                if (__Fault != value)
                {
                    __Fault = value;
                    TriggerPropertyChanged("Fault", true, true);
                }
            }
        }

        private bool __ForcedMasked;
        /// <summary>
        /// ForcedMasked and ForcedOpen are stored separately, and no setter keeps them consistent
        /// with each other.
        /// </summary>
        public virtual bool ForcedMasked
        {
            get
            {
                return __ForcedMasked;
            }
            set
            {
                if (__ForcedMasked != value)
                {
                    __ForcedMasked = value;
                    TriggerPropertyChanged("ForcedMasked", true, true);
                }
            }
        }

        private bool __ForcedOpen;
        public virtual bool ForcedOpen
        {
            get
            {
                return __ForcedOpen;
            }
            set
            {
                if (__ForcedOpen != value)
                {
                    __ForcedOpen = value;
                    TriggerPropertyChanged("ForcedOpen", true, true);
                }
            }
        }

        private DNAHardwareState __HardwareState;
        [XmlRpcEnumMappingAttribute(EnumMapping.ByName)]
        public virtual DNAHardwareState HardwareState
        {
            get
            {
                return __HardwareState;
            }
            set
            {
                if (__HardwareState != value)
                {
                    __HardwareState = value;
                    TriggerPropertyChanged("HardwareState", true, true);
                }
            }
        }

        private bool __HeldMasked;
        /// <summary>
        /// HeldMasked and HeldOpen are independent flags like the forced pair, and Compare checks
        /// both pairs.
        /// </summary>
        public virtual bool HeldMasked
        {
            get
            {
                return __HeldMasked;
            }
            set
            {
                if (__HeldMasked != value)
                {
                    __HeldMasked = value;
                    TriggerPropertyChanged("HeldMasked", true, true);
                }
            }
        }

        private bool __HeldOpen;
        public virtual bool HeldOpen
        {
            get
            {
                return __HeldOpen;
            }
            set
            {
                if (__HeldOpen != value)
                {
                    __HeldOpen = value;
                    TriggerPropertyChanged("HeldOpen", true, true);
                }
            }
        }

        private int __LastTranCode;
        /// <summary>
        /// LastTranCode takes part in Compare, so a new transaction code alone makes two statuses
        /// differ even when every flag matches.
        /// </summary>
        public virtual int LastTranCode
        {
            get
            {
                return __LastTranCode;
            }
            set
            {
                if (__LastTranCode != value)
                {
                    __LastTranCode = value;
                    TriggerPropertyChanged("LastTranCode", true, true);
                }
            }
        }

        private DateTime __LastUpdate;
        /// <summary>
        /// LastUpdate is left out of Compare, so two snapshots that differ only in update time
        /// compare equal.
        /// </summary>
        public virtual DateTime LastUpdate
        {
            get
            {
                return __LastUpdate;
            }
            set
            {
                if (__LastUpdate != value)
                {
                    __LastUpdate = value;
                    TriggerPropertyChanged("LastUpdate", true, true);
                }
            }
        }

        private bool __Masked;
        /// <summary>
        /// Masked is separate from ForcedMasked and HeldMasked; no setter derives one from the
        /// others.
        /// </summary>
        public virtual bool Masked
        {
            get
            {
                return __Masked;
            }
            set
            {
                if (__Masked != value)
                {
                    __Masked = value;
                    TriggerPropertyChanged("Masked", true, true);
                }
            }
        }

        private bool __Online;
        public virtual bool Online
        {
            get
            {
                return __Online;
            }
            set
            {
                if (__Online != value)
                {
                    __Online = value;
                    TriggerPropertyChanged("Online", true, true);
                }
            }
        }

        private bool __TemporaryOverride;
        /// <summary>
        /// TemporaryOverride is also left out of Compare, so when it is the only difference Compare
        /// returns true.
        /// </summary>
        public virtual bool TemporaryOverride
        {
            get
            {
                return __TemporaryOverride;
            }
            set
            {
                if (__TemporaryOverride != value)
                {
                    __TemporaryOverride = value;
                    TriggerPropertyChanged("TemporaryOverride", true, true);
                }
            }
        }
        #endregion

        /// <summary>
        /// The field already defaults to DateTime.MinValue, so the setter's guard sees no change
        /// and construction raises no LastUpdate notification. base() runs first, so ComplexType's
        /// own setup is done before this line.
        /// </summary>
        public DNAStatus()
            :
            base()
        {
            LastUpdate = DateTime.MinValue;
        }

        /// <summary>
        /// Returns false for null and otherwise true only when all thirteen compared properties are
        /// equal. Two statuses that differ only in LastUpdate and Address return true, while a
        /// change in Online alone returns false. It reads through the virtual getters, so a
        /// subclass override changes what is compared.
        /// </summary>
        public bool Compare(DNAStatus value)
        {
            if (value == null)
                return false;
            // The && chain stops at the first mismatch, so later getters are not called once a
            // difference is found. The check is one-sided: a.Compare(null) is false, but calling
            // Compare on a null reference throws NullReferenceException.
            return Active == value.Active &&
                Alarm == value.Alarm &&
                AlarmStatus == value.AlarmStatus &&
                DoorMode == value.DoorMode &&
                Fault == value.Fault &&
                ForcedMasked == value.ForcedMasked &&
                ForcedOpen == value.ForcedOpen &&
                HardwareState == value.HardwareState &&
                HeldMasked == value.HeldMasked &&
                HeldOpen == value.HeldOpen &&
                LastTranCode == value.LastTranCode &&
                Masked == value.Masked &&
                Online == value.Online;
        }
    }
}
