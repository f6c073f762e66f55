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
	public class DNAFusionAlarm :
		PrilaRio.dnaFusion.Flex.Common.ComplexType
	{
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		#region Data Members
		/// <summary>
		/// Each property name is used as the XML-RPC struct member name. Renaming a property
		/// changes what is sent and read, even though the backing field is private.
		/// </summary>
		private int __AlarmID;
		private int __CameraID;
		private int __Controller;
		/// <summary>
		/// Count is stored as given. Nothing here keeps it non-negative or ties it to any tally.
		/// </summary>
		private int __Count;
		private int __EventIndex;
		private string __HardwareAddress;
		private string __HardwareDescription;
		private string __HardwareKey;
		/// <summary>
		/// The enum properties travel as their member names, not numbers, because of the String
		/// enum mapping. Renaming an enum member changes the wire form.
		/// </summary>
		private DNAHardwareState __HardwareState;
		private DNAHardwareType __HardwareType;
		private DNAAlarmNotification __Notification;
		private long __PackedAddress;
		private int __PointNumber;
		private int __Priority;
		private int __Site;
		private int __SourceSystem;
		private DNAAlarmStatus __Status;
		private int __SubController;
		/// <summary>
		/// Transaction stays DateTime.MinValue until it is set or received.
		/// </summary>
		private DateTime __Transaction;
		#endregion

		#region Properties
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int AlarmID
		{
			get { return __AlarmID; }
			set {
				// The field is written before TriggerPropertyChanged is called, so a handler that
				// reads AlarmID back already sees the new value.
				if (__AlarmID != value)
				{
					this.__AlarmID = value;
					TriggerPropertyChanged("AlarmID");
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
		public virtual int Controller
		{
			get { return __Controller; }
			set {
				if (__Controller != value)
				{
					this.__Controller = value;
					TriggerPropertyChanged("Controller");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int Count
		{
			get { return __Count; }
			set {
				if (__Count != value)
				{
					this.__Count = value;
					TriggerPropertyChanged("Count");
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
		public virtual string HardwareAddress
		{
			get { return __HardwareAddress; }
			set {
				if (__HardwareAddress != value)
				{
					this.__HardwareAddress = value;
					TriggerPropertyChanged("HardwareAddress");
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
		public virtual string HardwareKey
		{
			get { return __HardwareKey; }
			set {
				if (__HardwareKey != value)
				{
					this.__HardwareKey = value;
					TriggerPropertyChanged("HardwareKey");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		public virtual DNAHardwareState HardwareState
		{
			get { return __HardwareState; }
			set {
				// Enum != compares underlying values. Two member names that share a number count
				// as equal and raise nothing.
				if (__HardwareState != value)
				{
					this.__HardwareState = value;
					TriggerPropertyChanged("HardwareState");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		public virtual DNAHardwareType HardwareType
		{
			get { return __HardwareType; }
			set {
				if (__HardwareType != value)
				{
					this.__HardwareType = value;
					TriggerPropertyChanged("HardwareType");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		public virtual DNAAlarmNotification Notification
		{
			get { return __Notification; }
			set {
				if (__Notification != value)
				{
					this.__Notification = value;
					TriggerPropertyChanged("Notification");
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
		public virtual int PointNumber
		{
			get { return __PointNumber; }
			set {
				if (__PointNumber != value)
				{
					this.__PointNumber = value;
					TriggerPropertyChanged("PointNumber");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int Priority
		{
			get { return __Priority; }
			set {
				if (__Priority != value)
				{
					this.__Priority = value;
					TriggerPropertyChanged("Priority");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int Site
		{
			get { return __Site; }
			set {
				if (__Site != value)
				{
					this.__Site = value;
					TriggerPropertyChanged("Site");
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
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		public virtual DNAAlarmStatus Status
		{
			get { return __Status; }
			set {
				if (__Status != value)
				{
					this.__Status = value;
					TriggerPropertyChanged("Status");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int SubController
		{
			get { return __SubController; }
			set {
				if (__SubController != value)
				{
					this.__SubController = value;
					TriggerPropertyChanged("SubController");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual DateTime Transaction
		{
			get { return __Transaction; }
			set {
				// DateTime != compares ticks only and ignores Kind. A value that differs only in
				// Kind is not stored, and the earlier Kind stays.
				if (__Transaction != value)
				{
					this.__Transaction = value;
					TriggerPropertyChanged("Transaction");
				}
			}
		}
		#endregion
	}
}
