/*
 * Holds one access level group as change-tracked properties exchanged over XML-RPC. Each setter
 * stores the value in its private field and calls the inherited TriggerPropertyChanged with the
 * property's name, but only when the new value differs from the stored one. No property checks or
 * limits its input, so any value, a null string included, is kept as given.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
	using System;

	using Microsoft.VisualBasic;
	using PrilaRio.dnaFusion.Flex.Common;
	using PrilaRio.dnaFusion.Flex;

	using CookComputing.XmlRpc;

	using System.Reflection;
	/// <summary>
	/// Represents a DNAAccessLevelGroup.
	/// </summary>
	[Serializable()]
    [XmlRpcMissingMapping(MappingAction.Ignore)] 
	[System.Reflection.Obfuscation(Exclude=true)]
public class DNAAccessLevelGroup : DNAHardware {
		/// <summary>
		/// The new modifier hides the base type's constants of the same names, so code reading them
		/// through a DNAHardware reference sees the base values. Consts are also copied into
		/// calling code at compile time.
		/// </summary>
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";



		private string __Description;
        public virtual string Description {
            get {
				return __Description;
			}
            set {
				// Strings compare by value here, so assigning an equal but separate string raises
				// nothing. Null and an empty string count as different, so switching between them
				// does notify.
				if (__Description != value) {
					__Description = value;
					TriggerPropertyChanged("Description");
				}
            }
		}



		private bool __Enabled;
        public virtual bool Enabled {
            get {
				return __Enabled;
			}
            set {
				if (__Enabled != value) {
					__Enabled = value;
					TriggerPropertyChanged("Enabled");
				}
            }
		}



		private DNAAccessLevelType __GroupType;
		/// <summary>
		/// The enum is exchanged as its member name rather than its number, so renaming a
		/// DNAAccessLevelType member changes what goes over the wire.
		/// </summary>
		[XmlRpcEnumMapping(EnumMapping.String)]
        public virtual DNAAccessLevelType GroupType {
            get {
				return __GroupType;
			}
            set {
				if (__GroupType != value) {
					__GroupType = value;
					TriggerPropertyChanged("GroupType");
				}
            }
		}



		private string __Name;
        public virtual string Name {
            get {
				return __Name;
			}
            set {
				if (__Name != value) {
					__Name = value;
					TriggerPropertyChanged("Name");
				}
            }
		}



		private long __RightsMask;
        public virtual long RightsMask {
            get {
				return __RightsMask;
			}
            set {
				if (__RightsMask != value) {
					__RightsMask = value;
					TriggerPropertyChanged("RightsMask");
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



}

}
