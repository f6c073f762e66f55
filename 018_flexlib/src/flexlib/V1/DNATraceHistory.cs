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
	public class DNATraceHistory :
		PrilaRio.dnaFusion.Flex.Common.ComplexType
	{
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		#region Data Members
		/// <summary>
		/// Field names count for binary serialization, and property names become the XML-RPC member
		/// names. Renaming either side affects stored or exchanged data.
		/// </summary>
		private string __AddressDescription;
		private int __CameraID;
		/// <summary>
		/// CardFlags is a plain int. This type gives no meaning to its bits and does not check
		/// them.
		/// </summary>
		private int __CardFlags;
		/// <summary>
		/// Event and Panel are separate timestamps. Each stays DateTime.MinValue when the sender
		/// omits it.
		/// </summary>
		private DateTime __Event;
		private int __EventTypeIndex;
		private string __FirstName;
		private string __HardwareDescription;
		private string __LastName;
		/// <summary>
		/// LegacyCardNumber and LegacyFacilityCode are stored as strings, with no parsing or
		/// validation.
		/// </summary>
		private string __LegacyCardNumber;
		private string __LegacyFacilityCode;
		/// <summary>
		/// PackedAddress is a long, so it can hold values beyond the int range of the other numeric
		/// fields.
		/// </summary>
		private long __PackedAddress;
		private DateTime __Panel;
		private int __SourceSystem;
		/// <summary>
		/// 0 is both Tenant's default and an ordinary int. An omitted member cannot be told apart
		/// from a sent 0.
		/// </summary>
		private int __Tenant;
		private string __TransactionData;
		private string __TransactionDescription;
		/// <summary>
		/// The member name here is UserId, not the UserID spelling used by DNAGroupMember.
		/// </summary>
		private int __UserId;
		#endregion

		#region Properties
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string AddressDescription
		{
			get { return __AddressDescription; }
			set {
				// The field is assigned before the notice is raised, so a handler that reads
				// AddressDescription back sees the new text.
				if (__AddressDescription != value)
				{
					this.__AddressDescription = value;
					TriggerPropertyChanged("AddressDescription");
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
		public virtual int CardFlags
		{
			get { return __CardFlags; }
			set {
				if (__CardFlags != value)
				{
					this.__CardFlags = value;
					TriggerPropertyChanged("CardFlags");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual DateTime Event
		{
			get { return __Event; }
			set {
				// Because comparison ignores Kind, a local Event replaced by a UTC value with the
				// same ticks is not stored.
				if (__Event != value)
				{
					this.__Event = value;
					TriggerPropertyChanged("Event");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int EventTypeIndex
		{
			get { return __EventTypeIndex; }
			set {
				if (__EventTypeIndex != value)
				{
					this.__EventTypeIndex = value;
					TriggerPropertyChanged("EventTypeIndex");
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
		public virtual string LegacyCardNumber
		{
			get { return __LegacyCardNumber; }
			set {
				if (__LegacyCardNumber != value)
				{
					this.__LegacyCardNumber = value;
					TriggerPropertyChanged("LegacyCardNumber");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string LegacyFacilityCode
		{
			get { return __LegacyFacilityCode; }
			set {
				if (__LegacyFacilityCode != value)
				{
					this.__LegacyFacilityCode = value;
					TriggerPropertyChanged("LegacyFacilityCode");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual long PackedAddress
		{
			get { return __PackedAddress; }
			set {
				if (__PackedAddress != value)
				{
					this.__PackedAddress = value;
					TriggerPropertyChanged("PackedAddress");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual DateTime Panel
		{
			get { return __Panel; }
			set {
				if (__Panel != value)
				{
					this.__Panel = value;
					TriggerPropertyChanged("Panel");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int SourceSystem
		{
			get { return __SourceSystem; }
			set {
				if (__SourceSystem != value)
				{
					this.__SourceSystem = value;
					TriggerPropertyChanged("SourceSystem");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int Tenant
		{
			get { return __Tenant; }
			set {
				if (__Tenant != value)
				{
					this.__Tenant = value;
					TriggerPropertyChanged("Tenant");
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
		public virtual string TransactionDescription
		{
			get { return __TransactionDescription; }
			set {
				if (__TransactionDescription != value)
				{
					this.__TransactionDescription = value;
					TriggerPropertyChanged("TransactionDescription");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int UserId
		{
			get { return __UserId; }
			set {
				if (__UserId != value)
				{
					this.__UserId = value;
					TriggerPropertyChanged("UserId");
				}
			}
		}
		#endregion
	}
}
