/*
 * Describes one input point as change-notifying properties for XML-RPC exchange, covering its
 * addressing, alarm text and media, timing values, state and flag block. It derives from
 * DNAHardware. Every setter stores a value only when it differs from the backing field and then
 * names the property in a TriggerPropertyChanged call, so the notification always follows the
 * store. Two members need more than a plain value: Flags holds a DNAPointFlags object that is
 * rejected when null during XML-RPC mapping, and MPGMaskType is an enum mapped as its name.
 * Numeric fields take any int without range checks.
 */
#pragma warning disable 1591

namespace PrilaRio.dnaFusion.Flex.V1
{
	using System;
	using System.Reflection;
	using PrilaRio.dnaFusion;
	using PrilaRio.dnaFusion.Xml;
	using PrilaRio.dnaFusion.Flex.Common;

	[Serializable]
	[CookComputing.XmlRpc.XmlRpcMissingMapping(CookComputing.XmlRpc.MappingAction.Ignore)]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class DNAInputPoint : PrilaRio.dnaFusion.Flex.V1.DNAHardware
	{
		[NonSerialized] public const string FlexVersion = "1.26";
		[NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		/// <summary>
		/// AlarmMedia and AlarmText are compared by content, so reassigning equal text is silent. A
		/// change from null to any text counts as a change and notifies.
		/// </summary>
		private string __AlarmMedia;
		public virtual string AlarmMedia
		{ 
			get { return __AlarmMedia; }
			set
			{
				if (__AlarmMedia != value)
				{
					__AlarmMedia = value;
					TriggerPropertyChanged("AlarmMedia");
				}
			}
		}

		private string __AlarmText;
		public virtual string AlarmText
		{ 
			get { return __AlarmText; }
			set
			{
				if (__AlarmText != value)
				{
					__AlarmText = value;
					TriggerPropertyChanged("AlarmText");
				}
			}
		}

		/// <summary>
		/// The setter only announces a flip, so setting BumpNow to true twice in a row notifies
		/// once.
		/// </summary>
		private bool __BumpNow;
		public virtual bool BumpNow
		{ 
			get { return __BumpNow; }
			set
			{
				if (__BumpNow != value)
				{
					__BumpNow = value;
					TriggerPropertyChanged("BumpNow");
				}
			}
		}

		private int __Camera;
		public virtual int Camera
		{ 
			get { return __Camera; }
			set
			{
				if (__Camera != value)
				{
					__Camera = value;
					TriggerPropertyChanged("Camera");
				}
			}
		}

		private int __Controller;
		public virtual int Controller
		{ 
			get { return __Controller; }
			set
			{
				if (__Controller != value)
				{
					__Controller = value;
					TriggerPropertyChanged("Controller");
				}
			}
		}

		private int __CurrentState;
		public virtual int CurrentState
		{ 
			get { return __CurrentState; }
			set
			{
				if (__CurrentState != value)
				{
					__CurrentState = value;
					TriggerPropertyChanged("CurrentState");
				}
			}
		}

		private string __Description;
		public virtual string Description
		{ 
			get { return __Description; }
			set
			{
				if (__Description != value)
				{
					__Description = value;
					TriggerPropertyChanged("Description");
				}
			}
		}

		private int __DistributionMask;
		public virtual int DistributionMask
		{ 
			get { return __DistributionMask; }
			set
			{
				if (__DistributionMask != value)
				{
					__DistributionMask = value;
					TriggerPropertyChanged("DistributionMask");
				}
			}
		}

		private int __DoorID;
		public virtual int DoorID
		{ 
			get { return __DoorID; }
			set
			{
				if (__DoorID != value)
				{
					__DoorID = value;
					TriggerPropertyChanged("DoorID");
				}
			}
		}

		/// <summary>
		/// EntryDelay, ExitDelay and HoldTime are plain ints, with no unit or range enforced in
		/// this class.
		/// </summary>
		private int __EntryDelay;
		public virtual int EntryDelay
		{ 
			get { return __EntryDelay; }
			set
			{
				if (__EntryDelay != value)
				{
					__EntryDelay = value;
					TriggerPropertyChanged("EntryDelay");
				}
			}
		}

		private int __ExitDelay;
		public virtual int ExitDelay
		{ 
			get { return __ExitDelay; }
			set
			{
				if (__ExitDelay != value)
				{
					__ExitDelay = value;
					TriggerPropertyChanged("ExitDelay");
				}
			}
		}

		/// <summary>
		/// Flags stores a reference to a separate DNAPointFlags object. Changing that object's own
		/// properties goes through its setters, not through the Flags setter here.
		/// </summary>
		private DNAPointFlags __Flags;
		/// <summary>
		/// With NullMappingAction.Error, XML-RPC.NET raises an error when Flags is null during
		/// mapping. A new point therefore needs a DNAPointFlags assigned before it is sent.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcNullMapping(CookComputing.XmlRpc.NullMappingAction.Error)]
		public virtual DNAPointFlags Flags
		{ 
			get { return __Flags; }
			set
			{
				// The guard uses != on DNAPointFlags, so assigning the instance already held
				// raises nothing. Whether a different but equal object counts as a change rests on
				// how that type defines !=.
				if (__Flags != value)
				{
					__Flags = value;
					TriggerPropertyChanged("Flags");
				}
			}
		}

		private int __HoldTime;
		public virtual int HoldTime
		{ 
			get { return __HoldTime; }
			set
			{
				if (__HoldTime != value)
				{
					__HoldTime = value;
					TriggerPropertyChanged("HoldTime");
				}
			}
		}

		private string __HomePage;
		public virtual string HomePage
		{ 
			get { return __HomePage; }
			set
			{
				if (__HomePage != value)
				{
					__HomePage = value;
					TriggerPropertyChanged("HomePage");
				}
			}
		}

		private int __HostMacro;
		public virtual int HostMacro
		{ 
			get { return __HostMacro; }
			set
			{
				if (__HostMacro != value)
				{
					__HostMacro = value;
					TriggerPropertyChanged("HostMacro");
				}
			}
		}

		private int __InputType;
		public virtual int InputType
		{ 
			get { return __InputType; }
			set
			{
				if (__InputType != value)
				{
					__InputType = value;
					TriggerPropertyChanged("InputType");
				}
			}
		}

		private int __LatchingMode;
		public virtual int LatchingMode
		{ 
			get { return __LatchingMode; }
			set
			{
				if (__LatchingMode != value)
				{
					__LatchingMode = value;
					TriggerPropertyChanged("LatchingMode");
				}
			}
		}

		private int __LogSpecification;
		public virtual int LogSpecification
		{ 
			get { return __LogSpecification; }
			set
			{
				if (__LogSpecification != value)
				{
					__LogSpecification = value;
					TriggerPropertyChanged("LogSpecification");
				}
			}
		}

		private DNAMPGMaskType __MPGMaskType;
		/// <summary>
		/// XmlRpcEnumMapping String maps MPGMaskType as the enum member's name rather than its
		/// number. Renaming a DNAMPGMaskType member therefore changes what is exchanged.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcEnumMapping(CookComputing.XmlRpc.EnumMapping.String)]
		public virtual DNAMPGMaskType MPGMaskType
		{ 
			get { return __MPGMaskType; }
			set
			{
				if (__MPGMaskType != value)
				{
					__MPGMaskType = value;
					TriggerPropertyChanged("MPGMaskType");
				}
			}
		}

		private bool __NotCommunicating;
		public virtual bool NotCommunicating
		{ 
			get { return __NotCommunicating; }
			set
			{
				if (__NotCommunicating != value)
				{
					__NotCommunicating = value;
					TriggerPropertyChanged("NotCommunicating");
				}
			}
		}

		/// <summary>
		/// PackedAddress and RightsMask are ints here, narrower than the long versions on
		/// DNAAccessArea.
		/// </summary>
		private int __PackedAddress;
		public virtual int PackedAddress
		{ 
			get { return __PackedAddress; }
			set
			{
				if (__PackedAddress != value)
				{
					__PackedAddress = value;
					TriggerPropertyChanged("PackedAddress");
				}
			}
		}

		private int __PointNumber;
		public virtual int PointNumber
		{ 
			get { return __PointNumber; }
			set
			{
				if (__PointNumber != value)
				{
					__PointNumber = value;
					TriggerPropertyChanged("PointNumber");
				}
			}
		}

		private int __PointType;
		public virtual int PointType
		{ 
			get { return __PointType; }
			set
			{
				if (__PointType != value)
				{
					__PointType = value;
					TriggerPropertyChanged("PointType");
				}
			}
		}

		private int __Priority;
		public virtual int Priority
		{ 
			get { return __Priority; }
			set
			{
				if (__Priority != value)
				{
					__Priority = value;
					TriggerPropertyChanged("Priority");
				}
			}
		}

		private int __RightsMask;
		public virtual int RightsMask
		{ 
			get { return __RightsMask; }
			set
			{
				if (__RightsMask != value)
				{
					__RightsMask = value;
					TriggerPropertyChanged("RightsMask");
				}
			}
		}

		private int __Sensitivity;
		public virtual int Sensitivity
		{ 
			get { return __Sensitivity; }
			set
			{
				if (__Sensitivity != value)
				{
					__Sensitivity = value;
					TriggerPropertyChanged("Sensitivity");
				}
			}
		}

		private int __Site;
		public virtual int Site
		{ 
			get { return __Site; }
			set
			{
				if (__Site != value)
				{
					__Site = value;
					TriggerPropertyChanged("Site");
				}
			}
		}

		private int __SubController;
		public virtual int SubController
		{ 
			get { return __SubController; }
			set
			{
				if (__SubController != value)
				{
					__SubController = value;
					TriggerPropertyChanged("SubController");
				}
			}
		}

		/// <summary>
		/// ThreatManager is an int here but a long on DNAAccessArea.
		/// </summary>
		private int __ThreatManager;
		public virtual int ThreatManager
		{ 
			get { return __ThreatManager; }
			set
			{
				if (__ThreatManager != value)
				{
					__ThreatManager = value;
					TriggerPropertyChanged("ThreatManager");
				}
			}
		}

		/// <summary>
		/// This is the last property. Any new one should repeat the same compare, store and notify
		/// sequence with its own name literal.
		/// </summary>
		private int __TimeScheduleMacroID;
		public virtual int TimeScheduleMacroID
		{ 
			get { return __TimeScheduleMacroID; }
			set
			{
				if (__TimeScheduleMacroID != value)
				{
					__TimeScheduleMacroID = value;
					TriggerPropertyChanged("TimeScheduleMacroID");
				}
			}
		}
	}
}

#pragma warning restore 1591
