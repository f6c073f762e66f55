/*
 * Describes one credential and its holder in a listing of who can use a door. It includes the
 * granting access level, group, time schedule, tenant, temporary and precision flags, and start
 * and stop dates. Properties hold raw values only; each setter compares with its private field and
 * calls TriggerPropertyChanged with the property's name when, and only when, the value differs. No
 * setter checks ranges or ties fields together, so StopDate may, for example, be set earlier than
 * StartDate.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
	using System;

	using Microsoft.VisualBasic;
	using PrilaRio.dnaFusion.Flex.Common;
	using PrilaRio.dnaFusion.Flex;

	using CookComputing.XmlRpc;

	using System.Reflection;
	/// <summary>
	/// Represents a WhoHasAccessToDoor.
	/// </summary>
	[Serializable()]
    [XmlRpcMissingMapping(MappingAction.Ignore)] 
	[System.Reflection.Obfuscation(Exclude=true)]
public class WhoHasAccessToDoor : ComplexType {
		[NonSerialized]
		public const string FlexVersion = "1.26";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";



		/// <summary>
		/// AccessLevel is an int here, whereas DNAHasAccessTo keeps its access level as a long.
		/// Copying from that type needs an explicit narrowing cast, and values above int.MaxValue
		/// (2147483647) do not fit.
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



		/// <summary>
		/// Active defaults to false, so a new row reads as inactive and setting false on it sends
		/// no notification.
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



		private string __ALDescription;
        public virtual string ALDescription {
            get {
				return __ALDescription;
			}
            set {
				if (__ALDescription != value) {
					__ALDescription = value;
					TriggerPropertyChanged("ALDescription");
				}
            }
		}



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



		/// <summary>
		/// CardType and CardFlags are separate ints; changing one never alters the other.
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



		/// <summary>
		/// Group is a plain int reference, and the default 0 cannot be told apart from an explicit
		/// group of 0.
		/// </summary>
		private int __Group;
        public virtual int Group {
            get {
				return __Group;
			}
            set {
				if (__Group != value) {
					__Group = value;
					TriggerPropertyChanged("Group");
				}
            }
		}



		private bool __IsPrecision;
        public virtual bool IsPrecision {
            get {
				return __IsPrecision;
			}
            set {
				if (__IsPrecision != value) {
					__IsPrecision = value;
					TriggerPropertyChanged("IsPrecision");
				}
            }
		}



		/// <summary>
		/// IsTemporary is an independent flag. Setting it does not set StartDate or StopDate, and
		/// clearing it does not reset them.
		/// </summary>
		private bool __IsTemporary;
        public virtual bool IsTemporary {
            get {
				return __IsTemporary;
			}
            set {
				if (__IsTemporary != value) {
					__IsTemporary = value;
					TriggerPropertyChanged("IsTemporary");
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
		/// DateTime equality compares ticks, so a date reassigned with the same ticks but a
		/// different Kind raises no notification. An unset date reads DateTime.MinValue.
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



		/// <summary>
		/// An unset StopDate also reads DateTime.MinValue, so code testing for a missing stop date
		/// cannot tell unset from the minimum date.
		/// </summary>
		private DateTime __StopDate;
        public virtual DateTime StopDate {
            get {
				return __StopDate;
			}
            set {
				if (__StopDate != value) {
					__StopDate = value;
					TriggerPropertyChanged("StopDate");
				}
            }
		}



		/// <summary>
		/// Tenant is a raw int, and the setter does no tenant lookup.
		/// </summary>
		private int __Tenant;
        public virtual int Tenant {
            get {
				return __Tenant;
			}
            set {
				if (__Tenant != value) {
					__Tenant = value;
					TriggerPropertyChanged("Tenant");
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
		/// Title is stored as given, with null distinct from an empty string, so going from null to
		/// "" notifies.
		/// </summary>
		private string __Title;
        public virtual string Title {
            get {
				return __Title;
			}
            set {
				if (__Title != value) {
					__Title = value;
					TriggerPropertyChanged("Title");
				}
            }
		}



		/// <summary>
		/// UserId and CredentialId are stored separately, and nothing here requires either to match
		/// any other row.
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
