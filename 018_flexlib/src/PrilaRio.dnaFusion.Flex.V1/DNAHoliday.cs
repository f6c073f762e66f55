/*
 * Represents one holiday entry exchanged over XML-RPC, built from change-notifying properties on
 * top of BaseDnaStruct. Each setter skips equal values; otherwise it stores the new one and raises
 * TriggerPropertyChanged with the property name.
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
	public class DNAHoliday : BaseDnaStruct
	{
		public DNAHoliday() : base()
		{
		}

		[NonSerialized]
		public const string FlexVersion = "1.26";

		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		private int __HolidayID;
		private DateTime __HolidayDate;
		private string __Description;
		private int __Duration;
		private bool __Enabled;
		private int __Recurrance;

public virtual int HolidayID { get { return __HolidayID; } set { if (__HolidayID != value) { __HolidayID = value; TriggerPropertyChanged("HolidayID"); } } }

/// <summary>
/// DateTime != compares ticks only and ignores Kind, so a value that differs only in Kind raises no
/// notification.
/// </summary>
public virtual DateTime HolidayDate { get { return __HolidayDate; } set { if (__HolidayDate != value) { __HolidayDate = value; TriggerPropertyChanged("HolidayDate"); } } }

public virtual string Description { get { return __Description; } set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description"); } } }

/// <summary>
/// Duration and Recurrance are plain ints with no range check. Recurrance must keep that spelling,
/// because it is also the XML-RPC member name.
/// </summary>
public virtual int Duration { get { return __Duration; } set { if (__Duration != value) { __Duration = value; TriggerPropertyChanged("Duration"); } } }

public virtual bool Enabled { get { return __Enabled; } set { if (__Enabled != value) { __Enabled = value; TriggerPropertyChanged("Enabled"); } } }

public virtual int Recurrance { get { return __Recurrance; } set { if (__Recurrance != value) { __Recurrance = value; TriggerPropertyChanged("Recurrance"); } } }

}}
