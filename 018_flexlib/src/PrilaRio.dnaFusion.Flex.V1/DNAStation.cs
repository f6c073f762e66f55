/*
 * Holds the settings of one station as an XML-RPC struct derived from DNAHardware. Every setter
 * compares against the stored value and writes only on a change. It then raises
 * TriggerPropertyChanged with the property's name; the class performs no other logic or
 * validation.
 */
using System.Reflection;
using System;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Flex.V1
{
	[Serializable]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Obfuscation(Exclude = true)]
	public class DNAStation : DNAHardware
	{
		public DNAStation() : base()
		{
		}

		/// <summary>
		/// As a const, this value is baked into calling assemblies at compile time.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.26";

		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		private int __Station;
		private string __Name;
		private string __Description;
		private int __LocalPort;
		/// <summary>
		/// Mask is a bare int: the class assigns no meaning to its bits and checks none of them.
		/// </summary>
		private int __Mask;
		/// <summary>
		/// BadgeStation and DatabaseServer default to false until they are set or mapped.
		/// </summary>
		private bool __BadgeStation;
		private bool __DatabaseServer;
		private int __StationType;
		private int __HostMacro;

public virtual int Station { get { return __Station; } set { if (__Station != value) { __Station = value; TriggerPropertyChanged("Station"); } } }

public virtual string Name { get { return __Name; } set { if (__Name != value) { __Name = value; TriggerPropertyChanged("Name"); } } }

public virtual string Description { get { return __Description; } set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description"); } } }

public virtual int LocalPort { get { return __LocalPort; } set { if (__LocalPort != value) { __LocalPort = value; TriggerPropertyChanged("LocalPort"); } } }

public virtual int Mask { get { return __Mask; } set { if (__Mask != value) { __Mask = value; TriggerPropertyChanged("Mask"); } } }

public virtual bool BadgeStation { get { return __BadgeStation; } set { if (__BadgeStation != value) { __BadgeStation = value; TriggerPropertyChanged("BadgeStation"); } } }

public virtual bool DatabaseServer { get { return __DatabaseServer; } set { if (__DatabaseServer != value) { __DatabaseServer = value; TriggerPropertyChanged("DatabaseServer"); } } }

public virtual int StationType { get { return __StationType; } set { if (__StationType != value) { __StationType = value; TriggerPropertyChanged("StationType"); } } }

/// <summary>
/// HostMacro, like StationType, is stored exactly as given. If a property is renamed, its
/// notification string must be updated by hand to match.
/// </summary>
public virtual int HostMacro { get { return __HostMacro; } set { if (__HostMacro != value) { __HostMacro = value; TriggerPropertyChanged("HostMacro"); } } }

}}
