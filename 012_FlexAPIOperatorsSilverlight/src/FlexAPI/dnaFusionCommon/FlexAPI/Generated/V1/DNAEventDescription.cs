/*
 * Describes one event type as an XML-RPC record: its text, its numeric Index and GroupIndex, a
 * Priority, and the flags Display, Log, IsAlarm and ReturnToNormal. Every setter stores the value
 * and calls TriggerPropertyChanged with the property's name only when the value changes, so
 * listeners see one notification per real change. No property validates its input, so negative
 * indexes or priorities are stored as given.
 */
using System;
using FlexAPI;
using CookComputing.XmlRpc;

#pragma warning disable 108, 109

namespace PrilaRio.dnaFusion.Flex.V1 {
	[Serializable]
	[System.Reflection.Obfuscation(Exclude=true)]
	[XmlRpcMissingMappingAttribute(MappingAction.Ignore)]
	public class DNAEventDescription: PrilaRio.dnaFusion.Flex.V1.ComplexType {
		[System.NonSerialized] public const string FlexVersion = "1.27";
		[System.NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		string __Description;
		bool __Display;
		int __GroupIndex;
		int __Index;
		bool __IsAlarm;
		bool __Log;
		int __Priority;
		bool __ReturnToNormal;
		
		public virtual string Description {
			get { return this.__Description; }
			set {
				if (this.__Description != value) {
					this.__Description = value;
					TriggerPropertyChanged("Description", true, true);
				}
			}
		}
		
		public virtual bool Display {
			get { return this.__Display; }
			set {
				if (this.__Display != value) {
					this.__Display = value;
					TriggerPropertyChanged("Display", true, true);
				}
			}
		}
		
		public virtual int GroupIndex {
			get { return this.__GroupIndex; }
			set {
				if (this.__GroupIndex != value) {
					this.__GroupIndex = value;
					TriggerPropertyChanged("GroupIndex", true, true);
				}
			}
		}
		
		public virtual int Index {
			get { return this.__Index; }
			set {
				if (this.__Index != value) {
					this.__Index = value;
					TriggerPropertyChanged("Index", true, true);
				}
			}
		}
		
		public virtual bool IsAlarm {
			get { return this.__IsAlarm; }
			set {
				if (this.__IsAlarm != value) {
					this.__IsAlarm = value;
					TriggerPropertyChanged("IsAlarm", true, true);
				}
			}
		}
		
		public virtual bool Log {
			get { return this.__Log; }
			set {
				if (this.__Log != value) {
					this.__Log = value;
					TriggerPropertyChanged("Log", true, true);
				}
			}
		}
		
		public virtual int Priority {
			get { return this.__Priority; }
			set {
				if (this.__Priority != value) {
					this.__Priority = value;
					TriggerPropertyChanged("Priority", true, true);
				}
			}
		}
		
		/// <summary>
		/// Like the other flags, this is false on a new instance until the deserializer or a caller
		/// sets it.
		/// </summary>
		public virtual bool ReturnToNormal {
			get { return this.__ReturnToNormal; }
			set {
				if (this.__ReturnToNormal != value) {
					this.__ReturnToNormal = value;
					TriggerPropertyChanged("ReturnToNormal", true, true);
				}
			}
		}
	}
}
