/*
 * Holds eight independent holiday flags as one XML-RPC struct, derived from ComplexType rather
 * than BaseDnaStruct. Each flag's setter stores only a changed value, then names the changed
 * property in TriggerPropertyChanged. Toggling Holiday3 from false to true raises one
 * notification; setting it to true again raises none.
 */
using System.Reflection;
using System;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>
	/// No constructor is declared, so the compiler supplies a public parameterless one and every
	/// flag starts false. Flags missing from an incoming struct stay false, because unmatched
	/// members are ignored.
	/// </summary>
	[Serializable]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
	[Obfuscation(Exclude = true)]
	public class DNAHolidayMask : ComplexType
	{
		[NonSerialized]
		public const string FlexVersion = "1.26";

		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		private bool __Holiday1;
		private bool __Holiday2;
		private bool __Holiday3;
		private bool __Holiday4;
		private bool __Holiday5;
		private bool __Holiday6;
		private bool __Holiday7;
		private bool __Holiday8;

public virtual bool Holiday1 { get { return __Holiday1; } set { if (__Holiday1 != value) { __Holiday1 = value; TriggerPropertyChanged("Holiday1"); } } }

public virtual bool Holiday2 { get { return __Holiday2; } set { if (__Holiday2 != value) { __Holiday2 = value; TriggerPropertyChanged("Holiday2"); } } }

public virtual bool Holiday3 { get { return __Holiday3; } set { if (__Holiday3 != value) { __Holiday3 = value; TriggerPropertyChanged("Holiday3"); } } }

public virtual bool Holiday4 { get { return __Holiday4; } set { if (__Holiday4 != value) { __Holiday4 = value; TriggerPropertyChanged("Holiday4"); } } }

public virtual bool Holiday5 { get { return __Holiday5; } set { if (__Holiday5 != value) { __Holiday5 = value; TriggerPropertyChanged("Holiday5"); } } }

public virtual bool Holiday6 { get { return __Holiday6; } set { if (__Holiday6 != value) { __Holiday6 = value; TriggerPropertyChanged("Holiday6"); } } }

public virtual bool Holiday7 { get { return __Holiday7; } set { if (__Holiday7 != value) { __Holiday7 = value; TriggerPropertyChanged("Holiday7"); } } }

public virtual bool Holiday8 { get { return __Holiday8; } set { if (__Holiday8 != value) { __Holiday8 = value; TriggerPropertyChanged("Holiday8"); } } }

}}
