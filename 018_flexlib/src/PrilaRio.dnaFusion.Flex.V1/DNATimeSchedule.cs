/*
 * Carries one time schedule, including its list of time intervals, as an XML-RPC struct derived
 * from DNAHardware. Each setter writes only a changed value, then raises TriggerPropertyChanged
 * with the property name. Intervals is the only array here, and its change detection works on the
 * array reference rather than on its contents.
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
	public class DNATimeSchedule : DNAHardware
	{
		public DNATimeSchedule() : base()
		{
		}

		[NonSerialized]
		public const string FlexVersion = "1.26";

		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		private int __Controller;
		private string __Description;
		private int __HostMacro;
		/// <summary>
		/// Starts null: a new instance has no interval array until one is assigned or mapped.
		/// </summary>
		private DNATimeInterval[] __Intervals;
		private int __RightsMask;
		private int __Site;
		private int __ThreatManager;
		private int __TimeSchedule;
		private DNATimeScheduleMode __TimeScheduleMode;
		private int __TimeScheduleSet;

public virtual int Controller { get { return __Controller; } set { if (__Controller != value) { __Controller = value; TriggerPropertyChanged("Controller"); } } }

public virtual string Description { get { return __Description; } set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description"); } } }

public virtual int HostMacro { get { return __HostMacro; } set { if (__HostMacro != value) { __HostMacro = value; TriggerPropertyChanged("HostMacro"); } } }

/// <summary>
/// XML-RPC mapping treats a null Intervals as an error instead of skipping it, so an array, even an
/// empty one, must be assigned before sending. The setter's != compares references. Changing an
/// element inside the current array, or assigning the same array again, raises no notification,
/// while assigning a new array with identical contents does.
/// </summary>
[XmlRpcNullMapping(NullMappingAction.Error)]
public virtual DNATimeInterval[] Intervals { get { return __Intervals; } set { if (__Intervals != value) { __Intervals = value; TriggerPropertyChanged("Intervals"); } } }

public virtual int RightsMask { get { return __RightsMask; } set { if (__RightsMask != value) { __RightsMask = value; TriggerPropertyChanged("RightsMask"); } } }

public virtual int Site { get { return __Site; } set { if (__Site != value) { __Site = value; TriggerPropertyChanged("Site"); } } }

public virtual int ThreatManager { get { return __ThreatManager; } set { if (__ThreatManager != value) { __ThreatManager = value; TriggerPropertyChanged("ThreatManager"); } } }

public virtual int TimeSchedule { get { return __TimeSchedule; } set { if (__TimeSchedule != value) { __TimeSchedule = value; TriggerPropertyChanged("TimeSchedule"); } } }

/// <summary>
/// The mode travels as its enum member name rather than its number, so renaming a
/// DNATimeScheduleMode member changes the wire value.
/// </summary>
[XmlRpcEnumMapping(EnumMapping.String)]
public virtual DNATimeScheduleMode TimeScheduleMode { get { return __TimeScheduleMode; } set { if (__TimeScheduleMode != value) { __TimeScheduleMode = value; TriggerPropertyChanged("TimeScheduleMode"); } } }

public virtual int TimeScheduleSet { get { return __TimeScheduleSet; } set { if (__TimeScheduleSet != value) { __TimeScheduleSet = value; TriggerPropertyChanged("TimeScheduleSet"); } } }

}}
