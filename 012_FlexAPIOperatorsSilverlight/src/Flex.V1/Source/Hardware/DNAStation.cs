using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using CookComputing.XmlRpc;
namespace PrilaRio.dnaFusion.Flex.V1 
{
	/// <summary>
	/// Missing XML-RPC members are ignored rather than faulting. Absent values keep the defaults of
	/// the storage fields below.
	/// </summary>
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Serializable]
	[Obfuscation(Exclude=true)]
	public class DNAStation : DNAHardware
	{
		/// <summary>
		/// A const is resolved by the declared type at compile time. Reading FlexVersion through a
		/// DNAHardware reference gives the base value.
		/// </summary>
		[NonSerialized]
		public new const string FlexVersion = "1.27";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		/// <summary>
		/// The unique ID number of the station object.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (-); create (-); write (-); delete (-); secure (-)
		/// </summary>
		public virtual int Station { get { return __Station; }
			set
			{
				if (__Station != value)
				{
					__Station = value;
					TriggerPropertyChanged("Station", true, true);
				}
			}
		}
		/// <summary>
		/// The organizationally-relevant name for the workstation.
		/// 
		/// 
		/// Type: string
		/// Rights: call (R); create (R); write (R); delete (-); secure (-)
		/// </summary>
		public virtual string Name { get { return __Name; }
			set
			{
				// Strings compare by value and ordinal. Null and an empty string are different
				// values, so switching between them notifies.
				if (__Name != value)
				{
					__Name = value;
					TriggerPropertyChanged("Name", true, true);
				}
			}
		}
		/// <summary>
		/// The human-readable description of the workstation.
		/// 
		/// 
		/// Type: string
		/// Rights: call (R); create (-); write (-); delete (-); secure (-)
		/// </summary>
		public virtual string Description { get { return __Description; }
			set
			{
				if (__Description != value)
				{
					__Description = value;
					TriggerPropertyChanged("Description", true, true);
				}
			}
		}
		/// <summary>
		/// RESERVED
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (R); write (R); delete (R); secure (-)
		/// </summary>
		public virtual int LocalPort { get { return __LocalPort; }
			set
			{
				if (__LocalPort != value)
				{
					__LocalPort = value;
					TriggerPropertyChanged("LocalPort", true, true);
				}
			}
		}
		/// <summary>
		/// RESERVED
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int Mask { get { return __Mask; }
			// Mask is one int and is replaced whole. Toggling any single bit raises exactly one
			// notification.
			set
			{
				if (__Mask != value)
				{
					__Mask = value;
					TriggerPropertyChanged("Mask", true, true);
				}
			}
		}
		/// <summary>
		/// RESERVED
		/// 
		/// 
		/// Type: boolean
		/// Rights: call (R); create (R); write (-); delete (-); secure (-)
		/// </summary>
		public virtual bool BadgeStation { get { return __BadgeStation; }
			set
			{
				if (__BadgeStation != value)
				{
					__BadgeStation = value;
					TriggerPropertyChanged("BadgeStation", true, true);
				}
			}
		}
		/// <summary>
		/// RESERVED
		/// 
		/// 
		/// Type: boolean
		/// Rights: call (R); create (R); write (-); delete (-); secure (-)
		/// </summary>
		public virtual bool DatabaseServer { get { return __DatabaseServer; }
			set
			{
				if (__DatabaseServer != value)
				{
					__DatabaseServer = value;
					TriggerPropertyChanged("DatabaseServer", true, true);
				}
			}
		}
		/// <summary>
		/// Type: other
		/// Rights: call (R); create (R); write (R); delete (-); secure (-)
		/// </summary>
		public virtual int StationType { get { return __StationType; }
			// StationType is a plain int, not an enum with string mapping, so it is sent and
			// received as a number.
			set
			{
				if (__StationType != value)
				{
					__StationType = value;
					TriggerPropertyChanged("StationType", true, true);
				}
			}
		}
		/// <summary>
		/// Type: other
		/// Rights: call (-); create (-); write (-); delete (-); secure (-)
		/// </summary>
		public virtual int HostMacro { get { return __HostMacro; }
			set
			{
				if (__HostMacro != value)
				{
					__HostMacro = value;
					TriggerPropertyChanged("HostMacro", true, true);
				}
			}
		}
		#region Property Storage
		/// <summary>
		/// Renaming a property changes its XML-RPC member name. That pairing matters more than the
		/// names of these fields.
		/// </summary>
		private int __Station;
		private string __Name;
		private string __Description;
		private int __LocalPort;
		private int __Mask;
		private bool __BadgeStation;
		private bool __DatabaseServer;
		private int __StationType;
		private int __HostMacro;
		#endregion
	}
}
