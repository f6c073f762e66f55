/*
 * Describes one site as an XML-RPC struct derived from DNAHardware. Setters store a value only
 * when it differs, then call TriggerPropertyChanged with the property name, so repeated identical
 * assignments stay silent. When an incoming struct lacks a member, that property keeps its
 * default: zero, null, false or the enum's zero value.
 */
using System.Reflection;
using System;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>
	/// Public property names are the XML-RPC member names, so renaming a property changes the wire
	/// format.
	/// </summary>
	[Serializable]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Obfuscation(Exclude = true)]
	public class DNASite : DNAHardware
	{
		public DNASite() : base()
		{
		}

		[NonSerialized]
		public const string FlexVersion = "1.26";

		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		private int __Site;
		private string __Name;
		private string __Description;
		private string __Location;
		/// <summary>
		/// Port and LocalPort accept any int. Nothing here checks the 0 to 65535 port range or
		/// rejects negative values.
		/// </summary>
		private int __Port;
		private DNASiteConnectionType __ConnectType;
		private int __RightsMask;
		private int __LocalPort;
		private int __Station;
		private bool __Disabled;

public virtual int Site { get { return __Site; } set { if (__Site != value) { __Site = value; TriggerPropertyChanged("Site"); } } }

public virtual string Name { get { return __Name; } set { if (__Name != value) { __Name = value; TriggerPropertyChanged("Name"); } } }

public virtual string Description { get { return __Description; } set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description"); } } }

public virtual string Location { get { return __Location; } set { if (__Location != value) { __Location = value; TriggerPropertyChanged("Location"); } } }

public virtual int Port { get { return __Port; } set { if (__Port != value) { __Port = value; TriggerPropertyChanged("Port"); } } }

/// <summary>
/// ConnectType is sent and read as the enum member's name, not its number. Renaming a
/// DNASiteConnectionType member changes the value on the wire.
/// </summary>
[XmlRpcEnumMapping(EnumMapping.String)]
public virtual DNASiteConnectionType ConnectType { get { return __ConnectType; } set { if (__ConnectType != value) { __ConnectType = value; TriggerPropertyChanged("ConnectType"); } } }

public virtual int RightsMask { get { return __RightsMask; } set { if (__RightsMask != value) { __RightsMask = value; TriggerPropertyChanged("RightsMask"); } } }

public virtual int LocalPort { get { return __LocalPort; } set { if (__LocalPort != value) { __LocalPort = value; TriggerPropertyChanged("LocalPort"); } } }

public virtual int Station { get { return __Station; } set { if (__Station != value) { __Station = value; TriggerPropertyChanged("Station"); } } }

/// <summary>
/// Disabled stays false unless it is set, or is present in an incoming struct.
/// </summary>
public virtual bool Disabled { get { return __Disabled; } set { if (__Disabled != value) { __Disabled = value; TriggerPropertyChanged("Disabled"); } } }

}}
