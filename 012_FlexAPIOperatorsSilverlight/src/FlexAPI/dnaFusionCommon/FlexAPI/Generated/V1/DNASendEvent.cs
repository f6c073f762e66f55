/*
 * Carries one event to be sent: where it happened (Address, HardwareDescription, CameraID), when
 * (EventDateTime), which event type (EventIndex), who (FirstName, LastName, CardNumber), plus
 * free-form TransactionData and a UniqueID string. It is an XML-RPC record on ComplexType with no
 * behaviour beyond change notification, and each setter writes and calls TriggerPropertyChanged
 * only when the value differs.
 */
using System;
using FlexAPI;
using CookComputing.XmlRpc;

#pragma warning disable 108, 109

namespace PrilaRio.dnaFusion.Flex.V1 {
	[Serializable]
	[System.Reflection.Obfuscation(Exclude=true)]
	[XmlRpcMissingMappingAttribute(MappingAction.Ignore)]
	public class DNASendEvent: PrilaRio.dnaFusion.Flex.V1.ComplexType {
		[System.NonSerialized] public const string FlexVersion = "1.27";
		[System.NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		string __Address;
		int __CameraID;
		/// <summary>
		/// Kept as a string, so leading zeros and non-numeric card formats pass through unchanged;
		/// no parsing happens here.
		/// </summary>
		string __CardNumber;
		/// <summary>
		/// Defaults to DateTime.MinValue until set; the setter's equality check ignores
		/// DateTime.Kind, so changing only the Kind raises no notification.
		/// </summary>
		DateTime __EventDateTime;
		int __EventIndex;
		string __FirstName;
		string __HardwareDescription;
		string __LastName;
		string __TransactionData;
		/// <summary>
		/// Stored verbatim; this class neither generates it nor checks it for uniqueness.
		/// </summary>
		string __UniqueID;
		
		public virtual string Address {
			get { return this.__Address; }
			set {
				if (this.__Address != value) {
					this.__Address = value;
					TriggerPropertyChanged("Address", true, true);
				}
			}
		}
		
		public virtual int CameraID {
			get { return this.__CameraID; }
			set {
				if (this.__CameraID != value) {
					this.__CameraID = value;
					TriggerPropertyChanged("CameraID", true, true);
				}
			}
		}
		
		public virtual string CardNumber {
			get { return this.__CardNumber; }
			set {
				if (this.__CardNumber != value) {
					this.__CardNumber = value;
					TriggerPropertyChanged("CardNumber", true, true);
				}
			}
		}
		
		public virtual DateTime EventDateTime {
			get { return this.__EventDateTime; }
			set {
				if (this.__EventDateTime != value) {
					this.__EventDateTime = value;
					TriggerPropertyChanged("EventDateTime", true, true);
				}
			}
		}
		
		public virtual int EventIndex {
			get { return this.__EventIndex; }
			set {
				if (this.__EventIndex != value) {
					this.__EventIndex = value;
					TriggerPropertyChanged("EventIndex", true, true);
				}
			}
		}
		
		public virtual string FirstName {
			get { return this.__FirstName; }
			set {
				if (this.__FirstName != value) {
					this.__FirstName = value;
					TriggerPropertyChanged("FirstName", true, true);
				}
			}
		}
		
		public virtual string HardwareDescription {
			get { return this.__HardwareDescription; }
			set {
				if (this.__HardwareDescription != value) {
					this.__HardwareDescription = value;
					TriggerPropertyChanged("HardwareDescription", true, true);
				}
			}
		}
		
		public virtual string LastName {
			get { return this.__LastName; }
			set {
				if (this.__LastName != value) {
					this.__LastName = value;
					TriggerPropertyChanged("LastName", true, true);
				}
			}
		}
		
		/// <summary>
		/// Passed through untouched; string comparison in the setter is ordinal and case-sensitive,
		/// so a change in case alone does raise a notification.
		/// </summary>
		public virtual string TransactionData {
			get { return this.__TransactionData; }
			set {
				if (this.__TransactionData != value) {
					this.__TransactionData = value;
					TriggerPropertyChanged("TransactionData", true, true);
				}
			}
		}
		
		public virtual string UniqueID {
			get { return this.__UniqueID; }
			set {
				if (this.__UniqueID != value) {
					this.__UniqueID = value;
					TriggerPropertyChanged("UniqueID", true, true);
				}
			}
		}
	}
}
