/*
 * Carries a company's name, postal address fields and an integer UniqueKey as one XML-RPC record
 * based on ComplexType. All eight properties follow the same pattern: the getter returns the
 * backing field, and the setter writes the field and announces the change through
 * TriggerPropertyChanged only when the new value differs. String comparison uses value equality,
 * so assigning an equal but distinct string instance raises no notification, while switching
 * between null and an empty string does.
 */
using System;
using FlexAPI;
using CookComputing.XmlRpc;
using Common;
using PrilaRio.dnaFusionCommon;
using PrilaRio.XML;

#pragma warning disable 108, 109

namespace PrilaRio.dnaFusion.Flex.V1 {
	[Serializable]
	[System.Reflection.Obfuscation(Exclude=true)]
	[XmlRpcMissingMappingAttribute(MappingAction.Ignore)]
	public class DNACompanyInfo: PrilaRio.dnaFusion.Flex.V1.ComplexType {
		[System.NonSerialized] public const string FlexVersion = "1.27";
		[System.NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		string __Address1;
		string __Address2;
		string __City;
		string __Country;
		string __Name;
		string __State;
		/// <summary>
		/// Defaults to 0 until it is set; this class never assigns or checks it.
		/// </summary>
		int __UniqueKey;
		string __Zipcode;
		
		public virtual string Address1 {
			get { return this.__Address1; }
			set {
				if (this.__Address1 != value) {
					this.__Address1 = value;
					TriggerPropertyChanged("Address1", true, true);
				}
			}
		}
		
		public virtual string Address2 {
			get { return this.__Address2; }
			set {
				if (this.__Address2 != value) {
					this.__Address2 = value;
					TriggerPropertyChanged("Address2", true, true);
				}
			}
		}
		
		public virtual string City {
			get { return this.__City; }
			set {
				if (this.__City != value) {
					this.__City = value;
					TriggerPropertyChanged("City", true, true);
				}
			}
		}
		
		public virtual string Country {
			get { return this.__Country; }
			set {
				if (this.__Country != value) {
					this.__Country = value;
					TriggerPropertyChanged("Country", true, true);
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
		
		public virtual string State {
			get { return this.__State; }
			set {
				if (this.__State != value) {
					this.__State = value;
					TriggerPropertyChanged("State", true, true);
				}
			}
		}
		
		/// <summary>
		/// Changing this key raises a notification like any other field; nothing here stops two
		/// instances from holding the same key.
		/// </summary>
		public virtual int UniqueKey {
			get { return this.__UniqueKey; }
			set {
				if (this.__UniqueKey != value) {
					this.__UniqueKey = value;
					TriggerPropertyChanged("UniqueKey", true, true);
				}
			}
		}
		
		public virtual string Zipcode {
			get { return this.__Zipcode; }
			set {
				if (this.__Zipcode != value) {
					this.__Zipcode = value;
					TriggerPropertyChanged("Zipcode", true, true);
				}
			}
		}
	}
}
