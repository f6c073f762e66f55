/*
 * Describes one entry of an access level as plain integer references (controller, door, site,
 * floor group, time schedule) plus a description and an elevator flag. Each is exposed through a
 * setter that calls TriggerPropertyChanged only when the value actually changes. The references
 * are stored as raw ints with no lookup or validation.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
	using System;

	using Microsoft.VisualBasic;
	using PrilaRio.dnaFusion.Flex.Common;
	using PrilaRio.dnaFusion.Flex;

	using CookComputing.XmlRpc;

	using System.Reflection;
	/// <summary>
	/// Represents a DNAAccessLevelMember.
	/// </summary>
	[Serializable()]
    [XmlRpcMissingMapping(MappingAction.Ignore)] 
	[System.Reflection.Obfuscation(Exclude=true)]
public class DNAAccessLevelMember : DNAHardware {
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";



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



		/// <summary>
		/// Setting Description to null after a non-null value notifies; setting null a second time
		/// does not.
		/// </summary>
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



		private int __DoorId;
        public virtual int DoorId {
            get {
				return __DoorId;
			}
            set {
				if (__DoorId != value) {
					__DoorId = value;
					TriggerPropertyChanged("DoorId");
				}
            }
		}



		/// <summary>
		/// Elevator and FloorGroup are stored independently, so setting Elevator to false leaves
		/// FloorGroup at whatever value it held.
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



		private int __FloorGroup;
        public virtual int FloorGroup {
            get {
				return __FloorGroup;
			}
            set {
				if (__FloorGroup != value) {
					__FloorGroup = value;
					TriggerPropertyChanged("FloorGroup");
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
		/// With the default of 0, a member that was never given a schedule reports TimeScheduleId
		/// 0. Assigning 0 explicitly sends no change notification.
		/// </summary>
		private int __TimeScheduleId;
        public virtual int TimeScheduleId {
            get {
				return __TimeScheduleId;
			}
            set {
				if (__TimeScheduleId != value) {
					__TimeScheduleId = value;
					TriggerPropertyChanged("TimeScheduleId");
				}
            }
		}



}

}
