/*
 * Describes one reader as change-notifying properties for XML-RPC exchange: addressing, reader
 * number and type, keypad data, LED drive mode, state and a nested card-format block. Unlike the
 * point classes, its Flags is a plain int, and the structured options live in CardFormat, a
 * DNACardFormatFlags object that must be set before mapping because null is rejected. Every setter
 * keeps the same compare, store and notify order.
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
	public class DNAReader : PrilaRio.dnaFusion.Flex.V1.DNAHardware
	{
		[NonSerialized] public const string FlexVersion = "1.26";
		[NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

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

		/// <summary>
		/// CardFormat is null on a freshly built reader until an object is assigned.
		/// </summary>
		private DNACardFormatFlags __CardFormat;
		/// <summary>
		/// This is the reader's only member where null raises an XML-RPC mapping error.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcNullMapping(CookComputing.XmlRpc.NullMappingAction.Error)]
		public virtual DNACardFormatFlags CardFormat
		{ 
			get { return __CardFormat; }
			set
			{
				// The guard compares references with != unless DNACardFormatFlags defines its own
				// operator. Reassigning the same instance raises nothing, even if its flags
				// changed in the meantime.
				if (__CardFormat != value)
				{
					__CardFormat = value;
					TriggerPropertyChanged("CardFormat");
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
		/// Flags here is an int, not the DNAPointFlags used by the point classes, so code reading
		/// Flags across hardware types cannot treat them alike.
		/// </summary>
		private int __Flags;
		public virtual int Flags
		{ 
			get { return __Flags; }
			set
			{
				if (__Flags != value)
				{
					__Flags = value;
					TriggerPropertyChanged("Flags");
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

		/// <summary>
		/// KeypadData and LEDDriveMode are plain ints stored exactly as assigned.
		/// </summary>
		private int __KeypadData;
		public virtual int KeypadData
		{ 
			get { return __KeypadData; }
			set
			{
				if (__KeypadData != value)
				{
					__KeypadData = value;
					TriggerPropertyChanged("KeypadData");
				}
			}
		}

		private int __LEDDriveMode;
		public virtual int LEDDriveMode
		{ 
			get { return __LEDDriveMode; }
			set
			{
				if (__LEDDriveMode != value)
				{
					__LEDDriveMode = value;
					TriggerPropertyChanged("LEDDriveMode");
				}
			}
		}

		/// <summary>
		/// NotCommunicating is false on a new reader until something sets it.
		/// </summary>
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
		/// PackedAddress is an int here, not the long used by DNAAccessArea.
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

		private int __ReaderNumber;
		public virtual int ReaderNumber
		{ 
			get { return __ReaderNumber; }
			set
			{
				if (__ReaderNumber != value)
				{
					__ReaderNumber = value;
					TriggerPropertyChanged("ReaderNumber");
				}
			}
		}

		private int __ReaderType;
		public virtual int ReaderType
		{ 
			get { return __ReaderType; }
			set
			{
				if (__ReaderType != value)
				{
					__ReaderType = value;
					TriggerPropertyChanged("ReaderType");
				}
			}
		}

		/// <summary>
		/// RightsMask is an int here, not the long used by DNAAccessArea.
		/// </summary>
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

		/// <summary>
		/// SubController closes the list. The reader has no ThreatManager or TimeScheduleMacroID
		/// properties, unlike the point classes.
		/// </summary>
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
	}
}

#pragma warning restore 1591
