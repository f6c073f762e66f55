/*
 * Adds a single integer Multiplier to TypeRecord; the setter calls TriggerPropertyChanged only
 * when the assigned value differs from the stored one, so repeated identical writes are silent.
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
	public class DNACardMode: PrilaRio.dnaFusion.Flex.V1.TypeRecord {
		[System.NonSerialized] public const string FlexVersion = "1.27";
		[System.NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		int __Multiplier;
		
		public virtual int Multiplier {
			get { return this.__Multiplier; }
			set {
				if (this.__Multiplier != value) {
					this.__Multiplier = value;
					TriggerPropertyChanged("Multiplier", true, true);
				}
			}
		}
	}
}
