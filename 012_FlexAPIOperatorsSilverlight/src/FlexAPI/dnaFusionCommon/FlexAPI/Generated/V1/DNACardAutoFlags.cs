/*
 * Holds three boolean switches as one serializable record exchanged over XML-RPC, built on
 * ComplexType. Each property setter compares the new value with its backing field and calls
 * TriggerPropertyChanged with the property name only when the value actually differs, so assigning
 * the same value twice raises nothing.
 */
using System;
using FlexAPI;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusionCommon;

#pragma warning disable 108, 109

namespace PrilaRio.dnaFusion.Flex.V1 {
	[Serializable]
	[System.Reflection.Obfuscation(Exclude=true)]
	[XmlRpcMissingMappingAttribute(MappingAction.Ignore)]
	public class DNACardAutoFlags: PrilaRio.dnaFusion.Flex.V1.ComplexType {
		[System.NonSerialized] public const string FlexVersion = "1.27";
		[System.NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		bool __AutoActivate;
		bool __AutoDeactivate;
		bool __TimeAttendance;
		
		public virtual bool AutoActivate {
			get { return this.__AutoActivate; }
			set {
				if (this.__AutoActivate != value) {
					this.__AutoActivate = value;
					TriggerPropertyChanged("AutoActivate", true, true);
				}
			}
		}
		
		public virtual bool AutoDeactivate {
			get { return this.__AutoDeactivate; }
			set {
				if (this.__AutoDeactivate != value) {
					this.__AutoDeactivate = value;
					TriggerPropertyChanged("AutoDeactivate", true, true);
				}
			}
		}
		
		public virtual bool TimeAttendance {
			get { return this.__TimeAttendance; }
			set {
				if (this.__TimeAttendance != value) {
					this.__TimeAttendance = value;
					TriggerPropertyChanged("TimeAttendance", true, true);
				}
			}
		}
	}
}
