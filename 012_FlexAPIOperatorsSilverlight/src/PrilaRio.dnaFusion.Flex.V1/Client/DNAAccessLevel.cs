/*
 * Holds one access level record as a DNAHardware subtype that XML-RPC.NET converts to and from a
 * struct. Struct members that have no matching property are ignored. Every property keeps its
 * value in a private field. Its setter stores the new value and calls the inherited
 * TriggerPropertyChanged with the property name only when the value differs, so assigning an equal
 * value leaves both the field and listeners untouched. LevelType and SecurityLevel travel as enum
 * member names rather than numbers.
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
    public partial class DNAAccessLevel: DNAHardware
    {
        #region Flex Versioning
        /// <summary>
        /// FlexVersion and FlexLibrary are compile-time constants, so any other assembly that reads
        /// them gets the text copied in at its own build and keeps that copy until it is rebuilt.
        /// </summary>
        [System.NonSerialized]
        public const string FlexVersion = "1.27";
        [System.NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        #endregion

        #region Propertes
        private int __AccessLevel;
        /// <summary>
        /// A new instance starts at 0, so assigning 0 raises no notification; assigning 5 stores it
        /// and notifies once, and assigning 5 again does nothing.
        /// </summary>
        public virtual int AccessLevel
        {
            get
            {
                return __AccessLevel;
            }
            set
            {
                if (__AccessLevel != value)
                {
                    __AccessLevel = value;
                    // The notification comes after the field write, so a handler that reads
                    // AccessLevel already sees the new value.
                    TriggerPropertyChanged("AccessLevel", true, true);
                }
            }
        }

        private DateTime __Activation;
        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs from the stored one just
        /// in DateTimeKind counts as equal and is neither stored nor announced.
        /// </summary>
        public virtual DateTime Activation
        {
            get
            {
                return __Activation;
            }
            set
            {
                if (__Activation != value)
                {
                    __Activation = value;
                    TriggerPropertyChanged("Activation", true, true);
                }
            }
        }

        private int __Controller;
        /// <summary>
        /// Controller is a plain int with no range check; any value, including a negative one, is
        /// stored as given.
        /// </summary>
        public virtual int Controller
        {
            get
            {
                return __Controller;
            }
            set
            {
                if (__Controller != value)
                {
                    __Controller = value;
                    TriggerPropertyChanged("Controller", true, true);
                }
            }
        }

        private DateTime __Deactivation;
        public virtual DateTime Deactivation
        {
            get
            {
                return __Deactivation;
            }
            set
            {
                if (__Deactivation != value)
                {
                    __Deactivation = value;
                    TriggerPropertyChanged("Deactivation", true, true);
                }
            }
        }

        private int __DefaultFloor;
        public virtual int DefaultFloor
        {
            get
            {
                return __DefaultFloor;
            }
            set
            {
                if (__DefaultFloor != value)
                {
                    __DefaultFloor = value;
                    TriggerPropertyChanged("DefaultFloor", true, true);
                }
            }
        }

        private int __DefaultTime;
        /// <summary>
        /// DefaultTime is kept as a bare int; this class attaches no unit or range to it.
        /// </summary>
        public virtual int DefaultTime
        {
            get
            {
                return __DefaultTime;
            }
            set
            {
                if (__DefaultTime != value)
                {
                    __DefaultTime = value;
                    TriggerPropertyChanged("DefaultTime", true, true);
                }
            }
        }

        private string __Description;
        /// <summary>
        /// String inequality compares contents, so an equal copy is ignored, while null and the
        /// empty string count as different and switching between them notifies.
        /// </summary>
        public virtual string Description
        {
            get
            {
                return __Description;
            }
            set
            {
                if (__Description != value)
                {
                    __Description = value;
                    TriggerPropertyChanged("Description", true, true);
                }
            }
        }

        private int __EscortCode;
        public virtual int EscortCode
        {
            get
            {
                return __EscortCode;
            }
            set
            {
                if (__EscortCode != value)
                {
                    __EscortCode = value;
                    TriggerPropertyChanged("EscortCode", true, true);
                }
            }
        }

        private int __ID;
        public virtual int ID
        {
            get
            {
                return __ID;
            }
            set
            {
                if (__ID != value)
                {
                    __ID = value;
                    TriggerPropertyChanged("ID", true, true);
                }
            }
        }

        private int __LevelStatus;
        public virtual int LevelStatus
        {
            get
            {
                return __LevelStatus;
            }
            set
            {
                if (__LevelStatus != value)
                {
                    __LevelStatus = value;
                    TriggerPropertyChanged("LevelStatus", true, true);
                }
            }
        }

        private DNAAccessLevelType __LevelType;
        /// <summary>
        /// EnumMapping.ByName makes XML-RPC.NET write and read this value as the enum member's
        /// name, so renaming a DNAAccessLevelType member changes what goes over the wire and which
        /// incoming text it accepts.
        /// </summary>
        [XmlRpcEnumMappingAttribute(EnumMapping.ByName)]
        public virtual DNAAccessLevelType LevelType
        {
            get
            {
                return __LevelType;
            }
            set
            {
                if (__LevelType != value)
                {
                    __LevelType = value;
                    TriggerPropertyChanged("LevelType", true, true);
                }
            }
        }

        private int __PackedAddress;
        /// <summary>
        /// PackedAddress is an int here while DNAFusionEvent holds a long, so copying from an event
        /// into this type needs an explicit narrowing cast.
        /// </summary>
        public virtual int PackedAddress
        {
            get
            {
                return __PackedAddress;
            }
            set
            {
                if (__PackedAddress != value)
                {
                    __PackedAddress = value;
                    TriggerPropertyChanged("PackedAddress", true, true);
                }
            }
        }

        private long __RightsMask;
        /// <summary>
        /// RightsMask is the one 64-bit property in this class, and it is stored as given with no
        /// masking of its bits.
        /// </summary>
        public virtual long RightsMask
        {
            get
            {
                return __RightsMask;
            }
            set
            {
                if (__RightsMask != value)
                {
                    __RightsMask = value;
                    TriggerPropertyChanged("RightsMask", true, true);
                }
            }
        }

        private DNASecurityLevel __SecurityLevel;
        /// <summary>
        /// Like LevelType, SecurityLevel is mapped by member name, so its wire form depends on the
        /// DNASecurityLevel names.
        /// </summary>
        [XmlRpcEnumMappingAttribute(EnumMapping.ByName)]
        public virtual DNASecurityLevel SecurityLevel
        {
            get
            {
                return __SecurityLevel;
            }
            set
            {
                if (__SecurityLevel != value)
                {
                    __SecurityLevel = value;
                    TriggerPropertyChanged("SecurityLevel", true, true);
                }
            }
        }

        private int __Site;
        public virtual int Site
        {
            get
            {
                return __Site;
            }
            set
            {
                if (__Site != value)
                {
                    __Site = value;
                    TriggerPropertyChanged("Site", true, true);
                }
            }
        }

        private bool __UseFloorForAll;
        /// <summary>
        /// UseFloorForAll and DefaultFloor are independent here: setting either one neither reads
        /// nor changes the other.
        /// </summary>
        public virtual bool UseFloorForAll
        {
            get
            {
                return __UseFloorForAll;
            }
            set
            {
                if (__UseFloorForAll != value)
                {
                    __UseFloorForAll = value;
                    TriggerPropertyChanged("UseFloorForAll", true, true);
                }
            }
        }

        private bool __UserTimeForAll;
        /// <summary>
        /// UserTimeForAll likewise has no link in this class to DefaultTime.
        /// </summary>
        public virtual bool UserTimeForAll
        {
            get
            {
                return __UserTimeForAll;
            }
            set
            {
                if (__UserTimeForAll != value)
                {
                    __UserTimeForAll = value;
                    TriggerPropertyChanged("UserTimeForAll", true, true);
                }
            }
        }
        #endregion
    }
}
