/*
 * Carries the per-point flag block shared by DNAInputPoint and DNAOutputPoint. It holds a Watch
 * flag, a NoLoad flag, an alarm setting mapped as an enum name, and a nested DNAAlarmStates object
 * that is rejected when null during XML-RPC mapping. Setters store and notify only on a real
 * change.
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
	public class DNAPointFlags : PrilaRio.dnaFusion.Flex.Common.ComplexType
	{
		[NonSerialized] public const string FlexVersion = "1.26";
		[NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		private bool __Watch;
		public virtual bool Watch
		{ 
			get { return __Watch; }
			set
			{
				if (__Watch != value)
				{
					__Watch = value;
					TriggerPropertyChanged("Watch");
				}
			}
		}

		private DNAAlarmSetting __AlarmSetting;
		/// <summary>
		/// AlarmSetting is mapped as the DNAAlarmSetting member's name, not its number.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcEnumMapping(CookComputing.XmlRpc.EnumMapping.String)]
		public virtual DNAAlarmSetting AlarmSetting
		{ 
			get { return __AlarmSetting; }
			set
			{
				if (__AlarmSetting != value)
				{
					__AlarmSetting = value;
					TriggerPropertyChanged("AlarmSetting");
				}
			}
		}

		private DNAAlarmStates __AlarmStates;
		/// <summary>
		/// A point's Flags and this AlarmStates both reject null, so sending a point needs a
		/// DNAPointFlags and, inside it, a DNAAlarmStates.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcNullMapping(CookComputing.XmlRpc.NullMappingAction.Error)]
		public virtual DNAAlarmStates AlarmStates
		{ 
			get { return __AlarmStates; }
			set
			{
				if (__AlarmStates != value)
				{
					__AlarmStates = value;
					TriggerPropertyChanged("AlarmStates");
				}
			}
		}

		private bool __NoLoad;
		public virtual bool NoLoad
		{ 
			get { return __NoLoad; }
			set
			{
				if (__NoLoad != value)
				{
					__NoLoad = value;
					TriggerPropertyChanged("NoLoad");
				}
			}
		}
	}
}

#pragma warning restore 1591
