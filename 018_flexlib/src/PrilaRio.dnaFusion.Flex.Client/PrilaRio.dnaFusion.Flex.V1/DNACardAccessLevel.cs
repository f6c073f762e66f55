/*
 * Represents one access level attached to a credential: the door, controller, site, tenant and
 * time schedule it applies to, plus the fields of a temporary upgrade (flag, date, duration). It
 * inherits ComplexType rather than a hardware type, so its FlexVersion and FlexLibrary constants
 * need no new modifier. Each setter stores and notifies only on a real change. No setter relates
 * one property to another, so keeping the upgrade fields consistent is left to the caller.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
	using System;

	using Microsoft.VisualBasic;
	using PrilaRio.dnaFusion.Flex.Common;
	using PrilaRio.dnaFusion.Flex;

	using CookComputing.XmlRpc;

	using System.Reflection;
	/// <summary>
	/// Represents a DNACardAccessLevel.
	/// </summary>
	[Serializable()]
    [XmlRpcMissingMapping(MappingAction.Ignore)] 
	[System.Reflection.Obfuscation(Exclude=true)]
public class DNACardAccessLevel : ComplexType {
		/// <summary>
		/// Being consts, these are static and fixed at compile time. The NonSerialized marker adds
		/// nothing, because static members are not part of an instance's serialized state.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.26";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";



		/// <summary>
		/// AccessLevel and AccessLevelID have separate backing fields, so changing one never
		/// updates the other.
		/// </summary>
		private int __AccessLevel;
        public virtual int AccessLevel {
            get {
				return __AccessLevel;
			}
            set {
				if (__AccessLevel != value) {
					__AccessLevel = value;
					TriggerPropertyChanged("AccessLevel");
				}
            }
		}



		private int __AccessLevelID;
        public virtual int AccessLevelID {
            get {
				return __AccessLevelID;
			}
            set {
				if (__AccessLevelID != value) {
					__AccessLevelID = value;
					TriggerPropertyChanged("AccessLevelID");
				}
            }
		}



		private int __Controller;
        public virtual int Controller {
            get {
				return __Controller;
			}
            set {
				if (__Controller != value) {
					__Controller = value;
					TriggerPropertyChanged("Controller");
				}
            }
		}



		private int __CredentialID;
        public virtual int CredentialID {
            get {
				return __CredentialID;
			}
            set {
				if (__CredentialID != value) {
					__CredentialID = value;
					TriggerPropertyChanged("CredentialID");
				}
            }
		}



		private string __Description;
        public virtual string Description {
            get {
				return __Description;
			}
            set {
				if (__Description != value) {
					__Description = value;
					TriggerPropertyChanged("Description");
				}
            }
		}



		private int __Door;
        public virtual int Door {
            get {
				return __Door;
			}
            set {
				if (__Door != value) {
					__Door = value;
					TriggerPropertyChanged("Door");
				}
            }
		}



		private bool __IsPrecisionAccess;
        public virtual bool IsPrecisionAccess {
            get {
				return __IsPrecisionAccess;
			}
            set {
				if (__IsPrecisionAccess != value) {
					__IsPrecisionAccess = value;
					TriggerPropertyChanged("IsPrecisionAccess");
				}
            }
		}



		private DNAAccessLevelType __LevelType;
		/// <summary>
		/// Exchanged as the enum member's name rather than its integer value, so both ends must
		/// agree on the member names.
		/// </summary>
		[XmlRpcEnumMapping(EnumMapping.String)]
        public virtual DNAAccessLevelType LevelType {
            get {
				return __LevelType;
			}
            set {
				if (__LevelType != value) {
					__LevelType = value;
					TriggerPropertyChanged("LevelType");
				}
            }
		}



		private DNASecurityLevel __SecurityLevel;
		[XmlRpcEnumMapping(EnumMapping.String)]
        public virtual DNASecurityLevel SecurityLevel {
            get {
				return __SecurityLevel;
			}
            set {
				if (__SecurityLevel != value) {
					__SecurityLevel = value;
					TriggerPropertyChanged("SecurityLevel");
				}
            }
		}



		private int __Site;
        public virtual int Site {
            get {
				return __Site;
			}
            set {
				if (__Site != value) {
					__Site = value;
					TriggerPropertyChanged("Site");
				}
            }
		}



		/// <summary>
		/// The flag is independent of UpgradeDate and UpgradeDuration; setting it to false does not
		/// clear them.
		/// </summary>
		private bool __TemporaryUpgrade;
        public virtual bool TemporaryUpgrade {
            get {
				return __TemporaryUpgrade;
			}
            set {
				if (__TemporaryUpgrade != value) {
					__TemporaryUpgrade = value;
					TriggerPropertyChanged("TemporaryUpgrade");
				}
            }
		}



		private int __TenantID;
        public virtual int TenantID {
            get {
				return __TenantID;
			}
            set {
				if (__TenantID != value) {
					__TenantID = value;
					TriggerPropertyChanged("TenantID");
				}
            }
		}



		private int __TimeSchedule;
        public virtual int TimeSchedule {
            get {
				return __TimeSchedule;
			}
            set {
				if (__TimeSchedule != value) {
					__TimeSchedule = value;
					TriggerPropertyChanged("TimeSchedule");
				}
            }
		}



		/// <summary>
		/// UniqueKey defaults to 0 like every int here, so a new object and one explicitly given
		/// key 0 look the same.
		/// </summary>
		private int __UniqueKey;
        public virtual int UniqueKey {
            get {
				return __UniqueKey;
			}
            set {
				if (__UniqueKey != value) {
					__UniqueKey = value;
					TriggerPropertyChanged("UniqueKey");
				}
            }
		}



		private DateTime __UpgradeDate;
        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// Kind (local versus UTC) counts as no change and raises nothing. An unset value reads
        /// DateTime.MinValue.
        /// </summary>
        public virtual DateTime UpgradeDate {
            get {
				return __UpgradeDate;
			}
            set {
				if (__UpgradeDate != value) {
					__UpgradeDate = value;
					TriggerPropertyChanged("UpgradeDate");
				}
            }
		}



		/// <summary>
		/// A plain int with no unit or sign check in this class, so a negative duration is stored
		/// as given.
		/// </summary>
		private int __UpgradeDuration;
        public virtual int UpgradeDuration {
            get {
				return __UpgradeDuration;
			}
            set {
				if (__UpgradeDuration != value) {
					__UpgradeDuration = value;
					TriggerPropertyChanged("UpgradeDuration");
				}
            }
		}



}

}
