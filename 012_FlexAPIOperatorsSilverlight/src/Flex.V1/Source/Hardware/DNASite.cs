using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using CookComputing.XmlRpc;
namespace PrilaRio.dnaFusion.Flex.V1 
{
	/// <summary>
	/// Missing XML-RPC members are ignored. A reply without Port, for example, leaves it at 0
	/// instead of failing the call.
	/// </summary>
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Serializable]
	[Obfuscation(Exclude=true)]
	public class DNASite : DNAHardware
	{
		/// <summary>
		/// This hides the inherited constant only for code that names DNASite. Through a
		/// DNAHardware reference the base value is read.
		/// </summary>
		[NonSerialized]
		public new const string FlexVersion = "1.27";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		/// <summary>
		/// The server site on which this SiteDriver service runs.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (R); write (-); delete (-); secure (-)
		/// </summary>
		public virtual int Site { get { return __Site; }
			set
			{
				// Assigning the current value is skipped, so it raises no notification. These
				// properties are virtual, and an override that drops this check will notify on
				// every assignment.
				if (__Site != value)
				{
					__Site = value;
					TriggerPropertyChanged("Site", true, true);
				}
			}
		}
		/// <summary>
		/// The name of this dnaFusion site server service.
		/// 
		/// 
		/// Type: string
		/// Rights: call (R); create (R); write (-); delete (-); secure (-)
		/// </summary>
		public virtual string Name { get { return __Name; }
			set
			{
				// String comparison is by value and ordinal. Changing null to an empty string
				// counts as a change and notifies.
				if (__Name != value)
				{
					__Name = value;
					TriggerPropertyChanged("Name", true, true);
				}
			}
		}
		/// <summary>
		/// The description of this dnaFusion site server service.
		/// 
		/// 
		/// Type: string
		/// Rights: call (R); create (R); write (-); delete (-); secure (-)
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
		/// The physical location of the dnaFusion site server service.
		/// 
		/// 
		/// Type: string
		/// Rights: call (R); create (R); write (-); delete (-); secure (-)
		/// </summary>
		public virtual string Location { get { return __Location; }
			set
			{
				if (__Location != value)
				{
					__Location = value;
					TriggerPropertyChanged("Location", true, true);
				}
			}
		}
		/// <summary>
		/// The port on this server site on which this instance of site driver communicates.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (R); write (-); delete (-); secure (-)
		/// </summary>
		public virtual int Port { get { return __Port; }
			set
			{
				if (__Port != value)
				{
					__Port = value;
					TriggerPropertyChanged("Port", true, true);
				}
			}
		}
		/// <summary>
		/// The type of TCP connection this server will negotiate with stations.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (R); write (-); delete (-); secure (-)
		/// </summary>
		[XmlRpcEnumMapping(EnumMapping.String)]
		public virtual DNASiteConnectionType ConnectType { get { return __ConnectType; }
			// The enum travels as its member name rather than its number. Renaming a
			// DNASiteConnectionType member changes what is sent and what is accepted back.
			set
			{
				if (__ConnectType != value)
				{
					__ConnectType = value;
					TriggerPropertyChanged("ConnectType", true, true);
				}
			}
		}
		/// <summary>
		/// Security rights bit-masks for this site servce instance.
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (-); write (-); delete (-); secure (-)
		/// </summary>
		public virtual int RightsMask { get { return __RightsMask; }
			// The mask is replaced as a whole int. Changing any single bit raises one notification
			// carrying the full new value.
			set
			{
				if (__RightsMask != value)
				{
					__RightsMask = value;
					TriggerPropertyChanged("RightsMask", true, true);
				}
			}
		}
		/// <summary>
		/// RESERVED
		/// 
		/// 
		/// Type: integer
		/// Rights: call (R); create (R); write (-); delete (-); secure (-)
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
		/// Rights: call (R); create (R); write (-); delete (-); secure (-)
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
		/// RESERVED
		/// 
		/// 
		/// Type: boolean
		/// Rights: call (R); create (R); write (-); delete (-); secure (-)
		/// </summary>
		public virtual bool Disabled { get { return __Disabled; }
			set
			{
				if (__Disabled != value)
				{
					__Disabled = value;
					TriggerPropertyChanged("Disabled", true, true);
				}
			}
		}
		#region Property Storage
		/// <summary>
		/// When the server omits a member, the matching field keeps its default: 0, null, false, or
		/// the enum's zero value.
		/// </summary>
		private int __Site;
		private string __Name;
		private string __Description;
		private string __Location;
		private int __Port;
		private DNASiteConnectionType __ConnectType;
		private int __RightsMask;
		private int __LocalPort;
		private int __Station;
		private bool __Disabled;
		#endregion
	}
}
