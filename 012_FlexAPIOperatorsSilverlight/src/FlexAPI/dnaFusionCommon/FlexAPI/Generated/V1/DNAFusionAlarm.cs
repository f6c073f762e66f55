/*
 * Represents one alarm record, carrying hardware location fields, enum-typed state, type,
 * notification and status values, a priority and a transaction timestamp, and can push itself to
 * the server as a pending alarm. Property setters call TriggerPropertyChanged only on a real
 * change. SendPendingAlarm creates a FlexV1_DNAFusion proxy for the given url, starts the
 * asynchronous PendingAlarm call with this object as the alarm, and in the completion delegate
 * routes the outcome to at most one of onCanceled, callback or onException. Nothing is kept
 * between calls.
 */
using System;
using FlexAPI;
using CookComputing.XmlRpc;
using System.Threading;

#pragma warning disable 108, 109

namespace PrilaRio.dnaFusion.Flex.V1 {
	[Serializable]
	[System.Reflection.Obfuscation(Exclude=true)]
	[XmlRpcMissingMappingAttribute(MappingAction.Ignore)]
	public class DNAFusionAlarm: PrilaRio.dnaFusion.Flex.V1.ComplexType {
		[System.NonSerialized] public const string FlexVersion = "1.27";
		[System.NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		int __AlarmID;
		int __CameraID;
		int __Controller;
		int __Count;
		int __EventIndex;
		string __HardwareAddress;
		string __HardwareDescription;
		string __HardwareKey;
		DNAHardwareState __HardwareState;
		DNAHardwareType __HardwareType;
		DNAAlarmNotification __Notification;
		/// <summary>
		/// Stored as the 64-bit value received; this class neither packs nor unpacks it.
		/// </summary>
		long __PackedAddress;
		int __PointNumber;
		int __Priority;
		int __Site;
		int __SourceSystem;
		DNAAlarmStatus __Status;
		int __SubController;
		/// <summary>
		/// DateTime equality compares ticks only, so the setter treats two timestamps with equal
		/// ticks but a different Kind as unchanged and raises no notification.
		/// </summary>
		DateTime __Transaction;
		
		public virtual int AlarmID {
			get { return this.__AlarmID; }
			set {
				if (this.__AlarmID != value) {
					this.__AlarmID = value;
					TriggerPropertyChanged("AlarmID", true, true);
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
		
		public virtual int Controller {
			get { return this.__Controller; }
			set {
				if (this.__Controller != value) {
					this.__Controller = value;
					TriggerPropertyChanged("Controller", true, true);
				}
			}
		}
		
		public virtual int Count {
			get { return this.__Count; }
			set {
				if (this.__Count != value) {
					this.__Count = value;
					TriggerPropertyChanged("Count", true, true);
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
		
		public virtual string HardwareAddress {
			get { return this.__HardwareAddress; }
			set {
				if (this.__HardwareAddress != value) {
					this.__HardwareAddress = value;
					TriggerPropertyChanged("HardwareAddress", true, true);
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
		
		public virtual string HardwareKey {
			get { return this.__HardwareKey; }
			set {
				if (this.__HardwareKey != value) {
					this.__HardwareKey = value;
					TriggerPropertyChanged("HardwareKey", true, true);
				}
			}
		}
		
		/// <summary>
		/// The enum travels over XML-RPC as its member name string rather than its numeric value,
		/// so renaming an enum member changes what is sent.
		/// </summary>
		[XmlRpcEnumMappingAttribute(EnumMapping.String)]
		public virtual DNAHardwareState HardwareState {
			get { return this.__HardwareState; }
			set {
				if (this.__HardwareState != value) {
					this.__HardwareState = value;
					TriggerPropertyChanged("HardwareState", true, true);
				}
			}
		}
		
		[XmlRpcEnumMappingAttribute(EnumMapping.String)]
		public virtual DNAHardwareType HardwareType {
			get { return this.__HardwareType; }
			set {
				if (this.__HardwareType != value) {
					this.__HardwareType = value;
					TriggerPropertyChanged("HardwareType", true, true);
				}
			}
		}
		
		[XmlRpcEnumMappingAttribute(EnumMapping.String)]
		public virtual DNAAlarmNotification Notification {
			get { return this.__Notification; }
			set {
				if (this.__Notification != value) {
					this.__Notification = value;
					TriggerPropertyChanged("Notification", true, true);
				}
			}
		}
		
		public virtual long PackedAddress {
			get { return this.__PackedAddress; }
			set {
				if (this.__PackedAddress != value) {
					this.__PackedAddress = value;
					TriggerPropertyChanged("PackedAddress", true, true);
				}
			}
		}
		
		public virtual int PointNumber {
			get { return this.__PointNumber; }
			set {
				if (this.__PointNumber != value) {
					this.__PointNumber = value;
					TriggerPropertyChanged("PointNumber", true, true);
				}
			}
		}
		
		public virtual int Priority {
			get { return this.__Priority; }
			set {
				if (this.__Priority != value) {
					this.__Priority = value;
					TriggerPropertyChanged("Priority", true, true);
				}
			}
		}
		
		public virtual int Site {
			get { return this.__Site; }
			set {
				if (this.__Site != value) {
					this.__Site = value;
					TriggerPropertyChanged("Site", true, true);
				}
			}
		}
		
		public virtual int SourceSystem {
			get { return this.__SourceSystem; }
			set {
				if (this.__SourceSystem != value) {
					this.__SourceSystem = value;
					TriggerPropertyChanged("SourceSystem", true, true);
				}
			}
		}
		
		[XmlRpcEnumMappingAttribute(EnumMapping.String)]
		public virtual DNAAlarmStatus Status {
			get { return this.__Status; }
			set {
				if (this.__Status != value) {
					this.__Status = value;
					TriggerPropertyChanged("Status", true, true);
				}
			}
		}
		
		public virtual int SubController {
			get { return this.__SubController; }
			set {
				if (this.__SubController != value) {
					this.__SubController = value;
					TriggerPropertyChanged("SubController", true, true);
				}
			}
		}
		
		public virtual DateTime Transaction {
			get { return this.__Transaction; }
			set {
				if (this.__Transaction != value) {
					this.__Transaction = value;
					TriggerPropertyChanged("Transaction", true, true);
				}
			}
		}

        /// <summary>
        /// Sends this alarm together with the pending record and dispatchText to the service at
        /// url, passing apiKey as a string. The method returns right after starting the request;
        /// the outcome arrives only through the delegates. cancellationToken is handed to the begin
        /// call, and an aborted request is detected in the completion delegate through IsAborted.
        /// </summary>
        public void SendPendingAlarm(FlexAPI.APIKey apiKey, string url, PrilaRio.dnaFusion.Flex.V1.PendingAlarm pending, string dispatchText, System.Action callback,
            Action<Exception> onException = null, System.Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken)) {
            // A new proxy is built for each call with only its Url set, so separate sends do not
            // share proxy state.
            FlexV1_DNAFusion s = new FlexV1_DNAFusion() { Url = url };
            s.BeginPendingAlarm(apiKey.ToString(), this, pending, dispatchText, (lAsyncResult) => {
                try {
                    // An aborted request skips EndPendingAlarm entirely, so no server fault is
                    // surfaced for it; onCanceled is optional, and a null one makes cancellation
                    // silent.
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        onCanceled?.Invoke();
                    }
                    else {
                        // EndPendingAlarm finishes the call and throws any transport or server
                        // fault, which is why callback runs only after it returns normally.
                        s.EndPendingAlarm(lAsyncResult);
                        callback?.Invoke();
                    }
                }
                catch (Exception e) {
                    // With no onException handler the exception is rethrown from inside the
                    // completion delegate; with one, the handler receives it and nothing
                    // propagates. This also catches exceptions thrown by callback itself, so a
                    // failing success handler reaches onException too.
                    if (onException == null) throw;
                    onException(e);
                }
            }, null, cancellationToken);
        }
	}
}
