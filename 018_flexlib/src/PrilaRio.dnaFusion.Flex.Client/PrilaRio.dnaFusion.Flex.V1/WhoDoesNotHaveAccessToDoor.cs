/*
 * Describes one credential and its holder in a listing of who lacks access to a door: card type
 * and flags, credential and user ids, employee id, names, legacy card number, personnel type and
 * flags, and a start date. It has no door or access level field of its own. Each setter stores the
 * value and notifies only when it has changed.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
	using System;

	using Microsoft.VisualBasic;
	using PrilaRio.dnaFusion.Flex.Common;
	using PrilaRio.dnaFusion.Flex;

	using CookComputing.XmlRpc;

	using System.Reflection;
	/// <summary>
	/// Represents a WhoDoesNotHaveAccessToDoor.
	/// </summary>
	[Serializable()]
    [XmlRpcMissingMapping(MappingAction.Ignore)] 
	[System.Reflection.Obfuscation(Exclude=true)]
public class WhoDoesNotHaveAccessToDoor : ComplexType {
		[NonSerialized]
		public const string FlexVersion = "1.26";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";



		/// <summary>
		/// CardFlags is stored as one int with no flag enum, so individual bits are neither named
		/// nor checked here.
		/// </summary>
		private int __CardFlags;
        public virtual int CardFlags {
            get {
				return __CardFlags;
			}
            set {
				if (__CardFlags != value) {
					__CardFlags = value;
					TriggerPropertyChanged("CardFlags");
				}
            }
		}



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



		/// <summary>
		/// EmployeeId is a string while UserId is an int. The two are set independently and never
		/// checked against each other.
		/// </summary>
		private string __EmployeeId;
        public virtual string EmployeeId {
            get {
				return __EmployeeId;
			}
            set {
				if (__EmployeeId != value) {
					__EmployeeId = value;
					TriggerPropertyChanged("EmployeeId");
				}
            }
		}



		/// <summary>
		/// Names are stored exactly as given, with no trimming, so "Ann" and "Ann " count as
		/// different values and notify.
		/// </summary>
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



		/// <summary>
		/// PersonnelFlags and PersonnelType are separate ints; setting one never changes the other.
		/// </summary>
		private int __PersonnelFlags;
        public virtual int PersonnelFlags {
            get {
				return __PersonnelFlags;
			}
            set {
				if (__PersonnelFlags != value) {
					__PersonnelFlags = value;
					TriggerPropertyChanged("PersonnelFlags");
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
		/// An unset StartDate reads DateTime.MinValue, so a comparison treats it as earlier than
		/// any real date.
		/// </summary>
		private DateTime __StartDate;
        public virtual DateTime StartDate {
            get {
				return __StartDate;
			}
            set {
				if (__StartDate != value) {
					__StartDate = value;
					TriggerPropertyChanged("StartDate");
				}
            }
		}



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
