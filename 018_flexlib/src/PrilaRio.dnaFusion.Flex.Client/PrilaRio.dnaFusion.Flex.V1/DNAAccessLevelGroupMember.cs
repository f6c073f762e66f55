/*
 * Carries one member of an access level group (flags, numeric ids and name text) with change
 * notification on each setter. Every setter compares the new value with the stored one and, only
 * on a difference, stores it and calls TriggerPropertyChanged with a literal property name. That
 * literal must match the property, so a rename must change both.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
	using System;

	using Microsoft.VisualBasic;
	using PrilaRio.dnaFusion.Flex.Common;
	using PrilaRio.dnaFusion.Flex;

	using CookComputing.XmlRpc;

	using System.Reflection;
	/// <summary>
	/// Represents a DNAAccessLevelGroupMember.
	/// </summary>
	[Serializable()]
    [XmlRpcMissingMapping(MappingAction.Ignore)] 
	[System.Reflection.Obfuscation(Exclude=true)]
public class DNAAccessLevelGroupMember : DNAHardware {
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";



		/// <summary>
		/// Backing fields are private instance fields of a [Serializable] type, so their names are
		/// part of the serialized state. Renaming one stops data serialized before the rename from
		/// mapping back onto it.
		/// </summary>
		private bool __Active;
        public virtual bool Active {
            get {
				return __Active;
			}
            set {
				if (__Active != value) {
					__Active = value;
					TriggerPropertyChanged("Active");
				}
            }
		}



		/// <summary>
		/// Int fields start at 0, so on a fresh object setting CardType to 0 raises no
		/// notification. Only a real change, such as 0 to 3, does.
		/// </summary>
		private int __CardType;
        public virtual int CardType {
            get {
				return __CardType;
			}
            set {
				if (__CardType != value) {
					__CardType = value;
					TriggerPropertyChanged("CardType");
				}
            }
		}



		private int __CredentialId;
        public virtual int CredentialId {
            get {
				return __CredentialId;
			}
            set {
				if (__CredentialId != value) {
					__CredentialId = value;
					TriggerPropertyChanged("CredentialId");
				}
            }
		}



		private string __Department;
        public virtual string Department {
            get {
				return __Department;
			}
            set {
				if (__Department != value) {
					__Department = value;
					TriggerPropertyChanged("Department");
				}
            }
		}



		private string __FirstName;
        public virtual string FirstName {
            get {
				return __FirstName;
			}
            set {
				if (__FirstName != value) {
					__FirstName = value;
					TriggerPropertyChanged("FirstName");
				}
            }
		}



		private string __LastName;
        public virtual string LastName {
            get {
				return __LastName;
			}
            set {
				if (__LastName != value) {
					__LastName = value;
					TriggerPropertyChanged("LastName");
				}
            }
		}



		/// <summary>
		/// Held as a string, so no numeric parsing or range check happens here, and leading zeros
		/// in a value such as "00123" are kept.
		/// </summary>
		private string __LegacyCardNumber;
        public virtual string LegacyCardNumber {
            get {
				return __LegacyCardNumber;
			}
            set {
				if (__LegacyCardNumber != value) {
					__LegacyCardNumber = value;
					TriggerPropertyChanged("LegacyCardNumber");
				}
            }
		}



		private string __Location;
        public virtual string Location {
            get {
				return __Location;
			}
            set {
				if (__Location != value) {
					__Location = value;
					TriggerPropertyChanged("Location");
				}
            }
		}



		private int __PersonnelType;
        public virtual int PersonnelType {
            get {
				return __PersonnelType;
			}
            set {
				if (__PersonnelType != value) {
					__PersonnelType = value;
					TriggerPropertyChanged("PersonnelType");
				}
            }
		}



		/// <summary>
		/// UserId and CredentialId are independent ints; nothing here ties them together or checks
		/// that they refer to existing records.
		/// </summary>
		private int __UserId;
        public virtual int UserId {
            get {
				return __UserId;
			}
            set {
				if (__UserId != value) {
					__UserId = value;
					TriggerPropertyChanged("UserId");
				}
            }
		}



}

}
