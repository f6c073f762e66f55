/*
 * Groups six on/off options for a card format; DNAReader holds one instance as its CardFormat
 * property. Each setter stores the new bool and calls the inherited TriggerPropertyChanged with
 * the property's name only when the value actually flips, so assigning false to a flag that is
 * already false raises nothing. It derives from ComplexType directly, not from DNAHardware.
 */
#pragma warning disable 1591

namespace PrilaRio.dnaFusion.Flex.V1
{
	using System;
	using System.Reflection;
	using PrilaRio.dnaFusion;
	using PrilaRio.dnaFusion.Xml;
	using PrilaRio.dnaFusion.Flex.Common;

	[Serializable]
	[CookComputing.XmlRpc.XmlRpcMissingMapping(CookComputing.XmlRpc.MappingAction.Ignore)]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class DNACardFormatFlags : PrilaRio.dnaFusion.Flex.Common.ComplexType
	{
		[NonSerialized] public const string FlexVersion = "1.26";
		[NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		/// <summary>
		/// All six flags are false on a new instance until assigned. As with every property here,
		/// the name literal in each setter must match its property.
		/// </summary>
		private bool __WiegandPulses;
		public virtual bool WiegandPulses
		{ 
			get { return __WiegandPulses; }
			set
			{
				if (__WiegandPulses != value)
				{
					__WiegandPulses = value;
					TriggerPropertyChanged("WiegandPulses");
				}
			}
		}

		private bool __TrimZero;
		public virtual bool TrimZero
		{ 
			get { return __TrimZero; }
			set
			{
				if (__TrimZero != value)
				{
					__TrimZero = value;
					TriggerPropertyChanged("TrimZero");
				}
			}
		}

		private bool __Nibble;
		public virtual bool Nibble
		{ 
			get { return __Nibble; }
			set
			{
				if (__Nibble != value)
				{
					__Nibble = value;
					TriggerPropertyChanged("Nibble");
				}
			}
		}

		private bool __BiDirectional;
		public virtual bool BiDirectional
		{ 
			get { return __BiDirectional; }
			set
			{
				if (__BiDirectional != value)
				{
					__BiDirectional = value;
					TriggerPropertyChanged("BiDirectional");
				}
			}
		}

		private bool __Northern;
		public virtual bool Northern
		{ 
			get { return __Northern; }
			set
			{
				if (__Northern != value)
				{
					__Northern = value;
					TriggerPropertyChanged("Northern");
				}
			}
		}

		private bool __KeypadFilter;
		public virtual bool KeypadFilter
		{ 
			get { return __KeypadFilter; }
			set
			{
				if (__KeypadFilter != value)
				{
					__KeypadFilter = value;
					TriggerPropertyChanged("KeypadFilter");
				}
			}
		}
	}
}

#pragma warning restore 1591
