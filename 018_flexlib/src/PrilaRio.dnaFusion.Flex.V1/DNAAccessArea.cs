/*
 * Holds the settings and live state of one access area as a flat set of change-notifying
 * properties for XML-RPC exchange and binding. It derives from DNAHardware, which adds only its
 * two constants, so the notification machinery comes from ComplexType. Every setter follows one
 * pattern: compare the incoming value with the backing field, store it only when it differs, then
 * call the inherited TriggerPropertyChanged with the property's own name. No property validates
 * its input, so any int or long, including zero and negative numbers, is accepted as given.
 */
#pragma warning disable 1591

namespace PrilaRio.dnaFusion.Flex.V1
{
	using System;
	using System.Reflection;
	using PrilaRio.dnaFusion;
	using PrilaRio.dnaFusion.Xml;
	using PrilaRio.dnaFusion.Flex.Common;

	/// <summary>
	/// Marks the type as binary-serializable and tells XML-RPC.NET to ignore members missing from a
	/// struct, so an incomplete struct does not raise a mapping error.
	/// </summary>
	[Serializable]
	[CookComputing.XmlRpc.XmlRpcMissingMapping(CookComputing.XmlRpc.MappingAction.Ignore)]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class DNAAccessArea : PrilaRio.dnaFusion.Flex.V1.DNAHardware
	{
		/// <summary>
		/// These are the library name and version strings. Each class in this namespace declares
		/// its own pair with the same values, and a derived class's pair hides the one inherited
		/// from DNAHardware.
		/// </summary>
		[NonSerialized] public const string FlexVersion = "1.26";
		[NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		/// <summary>
		/// The backing field starts at zero, so a new instance reports AccessAreaID 0 until a value
		/// is assigned.
		/// </summary>
		private int __AccessAreaID;
		/// <summary>
		/// The property is virtual, so a subclass may override it. An override that does not call
		/// this setter also skips the change notification.
		/// </summary>
		public virtual int AccessAreaID
		{ 
			get { return __AccessAreaID; }
			set
			{
				// The inequality guard makes repeated assignment silent. Setting AccessAreaID to 7
				// on an instance already at 7 stores nothing and raises nothing, while changing it
				// from 7 to 8 raises exactly one notification.
				if (__AccessAreaID != value)
				{
					__AccessAreaID = value;
					// The literal must spell the property name exactly, because it is the only
					// link between the notification and the property. Renaming the property
					// without updating this string leaves listeners hearing the old name.
					TriggerPropertyChanged("AccessAreaID");
				}
			}
		}

		private int __AccessControl;
		public virtual int AccessControl
		{ 
			get { return __AccessControl; }
			set
			{
				if (__AccessControl != value)
				{
					__AccessControl = value;
					TriggerPropertyChanged("AccessControl");
				}
			}
		}

		private int __AreaNumber;
		public virtual int AreaNumber
		{ 
			get { return __AreaNumber; }
			set
			{
				if (__AreaNumber != value)
				{
					__AreaNumber = value;
					TriggerPropertyChanged("AreaNumber");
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

		/// <summary>
		/// Custodian is a long, unlike the int fields around it, so values beyond int range such as
		/// 3000000000 are kept intact.
		/// </summary>
		private long __Custodian;
		public virtual long Custodian
		{ 
			get { return __Custodian; }
			set
			{
				if (__Custodian != value)
				{
					__Custodian = value;
					TriggerPropertyChanged("Custodian");
				}
			}
		}

		private string __Description;
		public virtual string Description
		{ 
			get { return __Description; }
			set
			{
				// For strings, != compares contents. Assigning a different string object with the
				// same text, such as a freshly built copy of the current description, therefore
				// raises no notification.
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

		private int __MultiOccupancy;
		public virtual int MultiOccupancy
		{ 
			get { return __MultiOccupancy; }
			set
			{
				if (__MultiOccupancy != value)
				{
					__MultiOccupancy = value;
					TriggerPropertyChanged("MultiOccupancy");
				}
			}
		}

		private int __OccupancyControl;
		public virtual int OccupancyControl
		{ 
			get { return __OccupancyControl; }
			set
			{
				if (__OccupancyControl != value)
				{
					__OccupancyControl = value;
					TriggerPropertyChanged("OccupancyControl");
				}
			}
		}

		private int __OccupancyDown;
		public virtual int OccupancyDown
		{ 
			get { return __OccupancyDown; }
			set
			{
				if (__OccupancyDown != value)
				{
					__OccupancyDown = value;
					TriggerPropertyChanged("OccupancyDown");
				}
			}
		}

		private int __OccupancyMax;
		public virtual int OccupancyMax
		{ 
			get { return __OccupancyMax; }
			set
			{
				if (__OccupancyMax != value)
				{
					__OccupancyMax = value;
					TriggerPropertyChanged("OccupancyMax");
				}
			}
		}

		private int __OccupancySet;
		public virtual int OccupancySet
		{ 
			get { return __OccupancySet; }
			set
			{
				if (__OccupancySet != value)
				{
					__OccupancySet = value;
					TriggerPropertyChanged("OccupancySet");
				}
			}
		}

		private int __OccupancyUp;
		public virtual int OccupancyUp
		{ 
			get { return __OccupancyUp; }
			set
			{
				if (__OccupancyUp != value)
				{
					__OccupancyUp = value;
					TriggerPropertyChanged("OccupancyUp");
				}
			}
		}

		/// <summary>
		/// PackedAddress is a long here but an int in DNAInputPoint, DNAOutputPoint and DNAReader.
		/// Copying from here to those needs an explicit cast, and a value such as 3000000000 does
		/// not fit the int form.
		/// </summary>
		private long __PackedAddress;
		public virtual long PackedAddress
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

		private int __RelayPoint;
		public virtual int RelayPoint
		{ 
			get { return __RelayPoint; }
			set
			{
				if (__RelayPoint != value)
				{
					__RelayPoint = value;
					TriggerPropertyChanged("RelayPoint");
				}
			}
		}

		private int __RelaySIO;
		public virtual int RelaySIO
		{ 
			get { return __RelaySIO; }
			set
			{
				if (__RelaySIO != value)
				{
					__RelaySIO = value;
					TriggerPropertyChanged("RelaySIO");
				}
			}
		}

		/// <summary>
		/// RightsMask, ThreatManager and TSMacroID are also longs here. The point classes declare
		/// RightsMask and ThreatManager as int, and DNAReader declares RightsMask as int.
		/// </summary>
		private long __RightsMask;
		public virtual long RightsMask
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

		private int __SpecialUser;
		public virtual int SpecialUser
		{ 
			get { return __SpecialUser; }
			set
			{
				if (__SpecialUser != value)
				{
					__SpecialUser = value;
					TriggerPropertyChanged("SpecialUser");
				}
			}
		}

		private long __ThreatManager;
		public virtual long ThreatManager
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

		private long __TSMacroID;
		public virtual long TSMacroID
		{ 
			get { return __TSMacroID; }
			set
			{
				if (__TSMacroID != value)
				{
					__TSMacroID = value;
					TriggerPropertyChanged("TSMacroID");
				}
			}
		}

		/// <summary>
		/// WaitTime, like the other int properties, has no range check, so a negative number is
		/// stored and announced like any other change.
		/// </summary>
		private int __WaitTime;
		public virtual int WaitTime
		{ 
			get { return __WaitTime; }
			set
			{
				if (__WaitTime != value)
				{
					__WaitTime = value;
					TriggerPropertyChanged("WaitTime");
				}
			}
		}
	}
}

#pragma warning restore 1591
