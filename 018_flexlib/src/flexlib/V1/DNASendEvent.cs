using System;
using System.Security.Permissions;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>
	/// Published version: 1.26
	/// </summary>
	[Serializable()]
	[CookComputing.XmlRpc.XmlRpcMissingMappingAttribute(CookComputing.XmlRpc.MappingAction.Ignore)]
	[System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class DNASendEvent :
		PrilaRio.dnaFusion.Flex.Common.ComplexType
	{
		/// <summary>
		/// `new` hides ComplexType's constant. Reading FlexVersion through a base-typed reference
		/// yields the base value.
		/// </summary>
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		#region Data Members
		private string __Address;
		private int __CameraID;
		/// <summary>
		/// CardNumber is a string, so leading zeros and non-digit text are stored exactly as given.
		/// </summary>
		private string __CardNumber;
		/// <summary>
		/// The XML-RPC dateTime format carries no time-zone field. Both sides must agree whether
		/// EventDateTime is local or UTC.
		/// </summary>
		private DateTime __EventDateTime;
		private int __EventIndex;
		private string __FirstName;
		private string __HardwareDescription;
		private string __LastName;
		private string __TransactionData;
		/// <summary>
		/// UniqueID is a string, unlike the int UniqueKey used by other types here. The setter
		/// compares it by text.
		/// </summary>
		private string __UniqueID;
		#endregion

		#region Properties
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string Address
		{
			get { return __Address; }
			set {
				if (__Address != value)
				{
					this.__Address = value;
					TriggerPropertyChanged("Address");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int CameraID
		{
			get { return __CameraID; }
			set {
				if (__CameraID != value)
				{
					this.__CameraID = value;
					TriggerPropertyChanged("CameraID");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string CardNumber
		{
			get { return __CardNumber; }
			set {
				if (__CardNumber != value)
				{
					this.__CardNumber = value;
					TriggerPropertyChanged("CardNumber");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual DateTime EventDateTime
		{
			get { return __EventDateTime; }
			set {
				// DateTime inequality ignores Kind. Setting a UTC value with the same ticks over a
				// local one keeps the local Kind and raises nothing.
				if (__EventDateTime != value)
				{
					this.__EventDateTime = value;
					TriggerPropertyChanged("EventDateTime");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int EventIndex
		{
			get { return __EventIndex; }
			set {
				// EventIndex has no range check; any int is stored.
				if (__EventIndex != value)
				{
					this.__EventIndex = value;
					TriggerPropertyChanged("EventIndex");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string FirstName
		{
			get { return __FirstName; }
			set {
				if (__FirstName != value)
				{
					this.__FirstName = value;
					TriggerPropertyChanged("FirstName");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string HardwareDescription
		{
			get { return __HardwareDescription; }
			set {
				if (__HardwareDescription != value)
				{
					this.__HardwareDescription = value;
					TriggerPropertyChanged("HardwareDescription");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string LastName
		{
			get { return __LastName; }
			set {
				if (__LastName != value)
				{
					this.__LastName = value;
					TriggerPropertyChanged("LastName");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string TransactionData
		{
			get { return __TransactionData; }
			set {
				if (__TransactionData != value)
				{
					this.__TransactionData = value;
					TriggerPropertyChanged("TransactionData");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string UniqueID
		{
			get { return __UniqueID; }
			set {
				if (__UniqueID != value)
				{
					this.__UniqueID = value;
					TriggerPropertyChanged("UniqueID");
				}
			}
		}
		#endregion
	}
}
