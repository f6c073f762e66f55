/*
 * Represents one row describing a credential's access to a door. It holds the credential and card
 * holder, the access level with its description and address, the controller, site, tenant and time
 * schedule with its description, and presentation fields. All values sit in private fields behind
 * virtual properties whose setters call TriggerPropertyChanged with the property's name only when
 * the value changes. Nothing here derives one field from another, so ids and their descriptions
 * stay in step only if whoever fills the object sets both.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
	using System;

	using Microsoft.VisualBasic;
	using PrilaRio.dnaFusion.Flex.Common;
	using PrilaRio.dnaFusion.Flex;

	using CookComputing.XmlRpc;

	using System.Reflection;
	/// <summary>
	/// Represents a DNAHasAccessTo.
	/// </summary>
	[Serializable()]
    [XmlRpcMissingMapping(MappingAction.Ignore)] 
	[System.Reflection.Obfuscation(Exclude=true)]
public class DNAHasAccessTo : ComplexType {
		[NonSerialized]
		public const string FlexVersion = "1.26";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";



		/// <summary>
		/// The access level is a long here while ControllerAccessLevel is an int. The two are
		/// stored separately and nothing converts between them.
		/// </summary>
		private long __AccessLevel;
        public virtual long AccessLevel {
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



		private string __Address;
        public virtual string Address {
            get {
				return __Address;
			}
            set {
				if (__Address != value) {
					__Address = value;
					TriggerPropertyChanged("Address");
				}
            }
		}



		/// <summary>
		/// Address and ALAddress are separate strings; changing one leaves the other as it was.
		/// </summary>
		private string __ALAddress;
        public virtual string ALAddress {
            get {
				return __ALAddress;
			}
            set {
				if (__ALAddress != value) {
					__ALAddress = value;
					TriggerPropertyChanged("ALAddress");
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



		/// <summary>
		/// CardHolder is a single string, unlike the first and last name fields of the door access
		/// listing types.
		/// </summary>
		private string __CardHolder;
        public virtual string CardHolder {
            get {
				return __CardHolder;
			}
            set {
				if (__CardHolder != value) {
					__CardHolder = value;
					TriggerPropertyChanged("CardHolder");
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



		private int __ControllerAccessLevel;
        public virtual int ControllerAccessLevel {
            get {
				return __ControllerAccessLevel;
			}
            set {
				if (__ControllerAccessLevel != value) {
					__ControllerAccessLevel = value;
					TriggerPropertyChanged("ControllerAccessLevel");
				}
            }
		}



		private int __Credential;
        public virtual int Credential {
            get {
				return __Credential;
			}
            set {
				if (__Credential != value) {
					__Credential = value;
					TriggerPropertyChanged("Credential");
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



		/// <summary>
		/// Elevator is a plain flag with no link to Door, so the two can be set in any order.
		/// </summary>
		private bool __Elevator;
        public virtual bool Elevator {
            get {
				return __Elevator;
			}
            set {
				if (__Elevator != value) {
					__Elevator = value;
					TriggerPropertyChanged("Elevator");
				}
            }
		}



		/// <summary>
		/// IconType is kept as a raw int, and any value, negative included, is stored.
		/// </summary>
		private int __IconType;
        public virtual int IconType {
            get {
				return __IconType;
			}
            set {
				if (__IconType != value) {
					__IconType = value;
					TriggerPropertyChanged("IconType");
				}
            }
		}



		/// <summary>
		/// IsPrecision defaults to false, so a fresh row reports no precision access until it is
		/// set to true.
		/// </summary>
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
		/// PackedAddress is an independent long. Setting Address does not recompute it, and setting
		/// it does not update Address or ALAddress.
		/// </summary>
		private long __PackedAddress;
        public virtual long PackedAddress {
            get {
				return __PackedAddress;
			}
            set {
				if (__PackedAddress != value) {
					__PackedAddress = value;
					TriggerPropertyChanged("PackedAddress");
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



		/// <summary>
		/// Zero is the default, so assigning 0 to a new object sends no notification.
		/// </summary>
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
		/// TSDescription is a stored copy, not looked up from TimeSchedule. Changing TimeSchedule
		/// leaves it unchanged, so a caller that updates the schedule must set both.
		/// </summary>
		private string __TSDescription;
        public virtual string TSDescription {
            get {
				return __TSDescription;
			}
            set {
				if (__TSDescription != value) {
					__TSDescription = value;
					TriggerPropertyChanged("TSDescription");
				}
            }
		}



}

}
