/*
 * Describes a personnel group as an XML-RPC record: name, description, member count, unique key
 * and an array of access levels. Each setter calls TriggerPropertyChanged only when the stored
 * value changes.
 */
using System;
using FlexAPI;
using CookComputing.XmlRpc;

#pragma warning disable 108, 109

namespace PrilaRio.dnaFusion.Flex.V1 {
	[Serializable]
	[System.Reflection.Obfuscation(Exclude=true)]
	[XmlRpcMissingMappingAttribute(MappingAction.Ignore)]
	public class DNAPersonnelGroup: PrilaRio.dnaFusion.Flex.V1.ComplexType {
		[System.NonSerialized] public const string FlexVersion = "1.27";
		[System.NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		DNAAccessLevel[] __AccessLevels;
		string __Description;
		int __MemberCount;
		string __Name;
		int __UniqueKey;
		
		/// <summary>
		/// A null array makes XML-RPC serialization fail instead of being omitted, so assign an
		/// empty array rather than null. The setter compares array references, so changing elements
		/// of the current array, or assigning the same array again, raises no notification; only a
		/// different array instance does.
		/// </summary>
		[XmlRpcNullMappingAttribute(NullMappingAction.Error)]
		public virtual DNAAccessLevel[] AccessLevels {
			get { return this.__AccessLevels; }
			set {
				if (this.__AccessLevels != value) {
					this.__AccessLevels = value;
					TriggerPropertyChanged("AccessLevels", true, true);
				}
			}
		}
		
		public virtual string Description {
			get { return this.__Description; }
			set {
				if (this.__Description != value) {
					this.__Description = value;
					TriggerPropertyChanged("Description", true, true);
				}
			}
		}
		
		public virtual int MemberCount {
			get { return this.__MemberCount; }
			set {
				if (this.__MemberCount != value) {
					this.__MemberCount = value;
					TriggerPropertyChanged("MemberCount", true, true);
				}
			}
		}
		
		public virtual string Name {
			get { return this.__Name; }
			set {
				if (this.__Name != value) {
					this.__Name = value;
					TriggerPropertyChanged("Name", true, true);
				}
			}
		}
		
		public virtual int UniqueKey {
			get { return this.__UniqueKey; }
			set {
				if (this.__UniqueKey != value) {
					this.__UniqueKey = value;
					TriggerPropertyChanged("UniqueKey", true, true);
				}
			}
		}
	}
}
