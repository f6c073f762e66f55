/*
 * Carries one communication channel's settings through XML-RPC as a property bag derived from
 * DNAHardware. Each setter stores a value only when it differs from the current one, then reports
 * the change by name through TriggerPropertyChanged. Members missing from an incoming struct leave
 * their properties at default values.
 */
using System.Reflection;
using System;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>
	/// Public property names double as XML-RPC struct member names, so renaming one changes the
	/// wire format.
	/// </summary>
	[Serializable]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Obfuscation(Exclude = true)]
	public class DNAChannel : DNAHardware
	{
		public DNAChannel() : base()
		{
		}

		/// <summary>
		/// Being a const, this string is compiled into callers, which keep the old value until they
		/// are rebuilt.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.26";

		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		private int __BaudRate;
		private int __Channel;
		private int __ChannelID;
		/// <summary>
		/// Holds the enum's zero value until it is set or mapped.
		/// </summary>
		private DNAChannelTypes __ChannelType;
		private int __COMPort;
		private string __Description;
		private string __ModemName;
		private int __RightsMask;
		private int __RTSControl;
		private int __Site;
		private int __TCPIPRetry;
		private int __TimeOut;

public virtual int BaudRate { get { return __BaudRate; } set { if (__BaudRate != value) { __BaudRate = value; TriggerPropertyChanged("BaudRate"); } } }

public virtual int Channel { get { return __Channel; } set { if (__Channel != value) { __Channel = value; TriggerPropertyChanged("Channel"); } } }

public virtual int ChannelID { get { return __ChannelID; } set { if (__ChannelID != value) { __ChannelID = value; TriggerPropertyChanged("ChannelID"); } } }

/// <summary>
/// The enum travels as its member name rather than its number. Renaming an enum member therefore
/// changes the wire value, and peers still sending the old name stop matching.
/// </summary>
[XmlRpcEnumMapping(EnumMapping.String)]
public virtual DNAChannelTypes ChannelType { get { return __ChannelType; } set { if (__ChannelType != value) { __ChannelType = value; TriggerPropertyChanged("ChannelType"); } } }

public virtual int COMPort { get { return __COMPort; } set { if (__COMPort != value) { __COMPort = value; TriggerPropertyChanged("COMPort"); } } }

/// <summary>
/// String != compares contents. Only a different text, or a change between null and non-null,
/// raises a notification.
/// </summary>
public virtual string Description { get { return __Description; } set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description"); } } }

public virtual string ModemName { get { return __ModemName; } set { if (__ModemName != value) { __ModemName = value; TriggerPropertyChanged("ModemName"); } } }

public virtual int RightsMask { get { return __RightsMask; } set { if (__RightsMask != value) { __RightsMask = value; TriggerPropertyChanged("RightsMask"); } } }

public virtual int RTSControl { get { return __RTSControl; } set { if (__RTSControl != value) { __RTSControl = value; TriggerPropertyChanged("RTSControl"); } } }

public virtual int Site { get { return __Site; } set { if (__Site != value) { __Site = value; TriggerPropertyChanged("Site"); } } }

public virtual int TCPIPRetry { get { return __TCPIPRetry; } set { if (__TCPIPRetry != value) { __TCPIPRetry = value; TriggerPropertyChanged("TCPIPRetry"); } } }

/// <summary>
/// TimeOut and TCPIPRetry accept any int, including zero and negative values; no unit or range is
/// enforced here.
/// </summary>
public virtual int TimeOut { get { return __TimeOut; } set { if (__TimeOut != value) { __TimeOut = value; TriggerPropertyChanged("TimeOut"); } } }

}}
