/*
 * Holds one trace history entry: an event time, panel time, hardware and address descriptions,
 * cardholder names and id, legacy card data and a packed CardFlags word, and derives display and
 * card details from it. The stored fields use the usual notify-on-change setters. Each derived
 * property is computed on every read and marked NonSerialized for XML-RPC: the name formats,
 * IsCardEvent, and a set of flags and numbers each extracted from CardFlags through
 * BitFields.GetDWordBits. PhotoSource and ImageUrl resolve Config and APIKey from ServiceContainer
 * to build an address on the FlexV1_Image service.
 */
using System;
using FlexAPI;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusionCommon.Records;
using Common;
using ServiceContainer = Common.ServiceContainer;

#pragma warning disable 108, 109

namespace PrilaRio.dnaFusion.Flex.V1 {
	[Serializable]
	[System.Reflection.Obfuscation(Exclude=true)]
	[XmlRpcMissingMappingAttribute(MappingAction.Ignore)]
	public class DNATraceHistory: ComplexType, ICardType, IPackedAddress, ICardFlags {
		[System.NonSerialized] public const string FlexVersion = "1.27";
		[System.NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		string __AddressDescription;
		int __CameraID;
		/// <summary>
		/// Source word for Watched, AlarmCard, Priority, the card type members and the other flag
		/// properties; the setter names only CardFlags in its TriggerPropertyChanged call.
		/// </summary>
		int __CardFlags;
		DateTime __Event;
		int __EventTypeIndex;
		string __FirstName;
		string __HardwareDescription;
		string __LastName;
		string __LegacyCardNumber;
		string __LegacyFacilityCode;
		long __PackedAddress;
		DateTime __Panel;
		int __SourceSystem;
		int __Tenant;
		string __TransactionData;
		string __TransactionDescription;
		int __UserId;
		
		public virtual string AddressDescription {
			get { return this.__AddressDescription; }
			set {
				if (this.__AddressDescription != value) {
					this.__AddressDescription = value;
					TriggerPropertyChanged("AddressDescription", true, true);
				}
			}
		}
		
		public virtual int CameraID {
			get { return this.__CameraID; }
			set {
				if (this.__CameraID != value) {
					this.__CameraID = value;
					TriggerPropertyChanged("CameraID", true, true);
				}
			}
		}
		
		public virtual int CardFlags {
			get { return this.__CardFlags; }
			set {
				if (this.__CardFlags != value) {
					this.__CardFlags = value;
					TriggerPropertyChanged("CardFlags", true, true);
				}
			}
		}
		
		public virtual DateTime Event {
			get { return this.__Event; }
			set {
				if (this.__Event != value) {
					this.__Event = value;
					TriggerPropertyChanged("Event", true, true);
				}
			}
		}
		
		public virtual int EventTypeIndex {
			get { return this.__EventTypeIndex; }
			set {
				if (this.__EventTypeIndex != value) {
					this.__EventTypeIndex = value;
					TriggerPropertyChanged("EventTypeIndex", true, true);
				}
			}
		}
		
		public virtual string FirstName {
			get { return this.__FirstName; }
			set {
				if (this.__FirstName != value) {
					this.__FirstName = value;
					TriggerPropertyChanged("FirstName", true, true);
				}
			}
		}
		
		public virtual string HardwareDescription {
			get { return this.__HardwareDescription; }
			set {
				if (this.__HardwareDescription != value) {
					this.__HardwareDescription = value;
					TriggerPropertyChanged("HardwareDescription", true, true);
				}
			}
		}
		
		public virtual string LastName {
			get { return this.__LastName; }
			set {
				if (this.__LastName != value) {
					this.__LastName = value;
					TriggerPropertyChanged("LastName", true, true);
				}
			}
		}
		
		public virtual string LegacyCardNumber {
			get { return this.__LegacyCardNumber; }
			set {
				if (this.__LegacyCardNumber != value) {
					this.__LegacyCardNumber = value;
					TriggerPropertyChanged("LegacyCardNumber", true, true);
				}
			}
		}
		
		public virtual string LegacyFacilityCode {
			get { return this.__LegacyFacilityCode; }
			set {
				if (this.__LegacyFacilityCode != value) {
					this.__LegacyFacilityCode = value;
					TriggerPropertyChanged("LegacyFacilityCode", true, true);
				}
			}
		}
		
		public virtual long PackedAddress {
			get { return this.__PackedAddress; }
			set {
				if (this.__PackedAddress != value) {
					this.__PackedAddress = value;
					TriggerPropertyChanged("PackedAddress", true, true);
				}
			}
		}
		
		public virtual DateTime Panel {
			get { return this.__Panel; }
			set {
				if (this.__Panel != value) {
					this.__Panel = value;
					TriggerPropertyChanged("Panel", true, true);
				}
			}
		}
		
		public virtual int SourceSystem {
			get { return this.__SourceSystem; }
			set {
				if (this.__SourceSystem != value) {
					this.__SourceSystem = value;
					TriggerPropertyChanged("SourceSystem", true, true);
				}
			}
		}
		
		public virtual int Tenant {
			get { return this.__Tenant; }
			set {
				if (this.__Tenant != value) {
					this.__Tenant = value;
					TriggerPropertyChanged("Tenant", true, true);
				}
			}
		}
		
		public virtual string TransactionData {
			get { return this.__TransactionData; }
			set {
				if (this.__TransactionData != value) {
					this.__TransactionData = value;
					TriggerPropertyChanged("TransactionData", true, true);
				}
			}
		}
        
		public virtual string TransactionDescription {
			get { return this.__TransactionDescription; }
			set {
				if (this.__TransactionDescription != value) {
					this.__TransactionDescription = value;
					TriggerPropertyChanged("TransactionDescription", true, true);
				}
			}
		}
		
		public virtual int UserId {
			get { return this.__UserId; }
			set {
				if (this.__UserId != value) {
					this.__UserId = value;
					TriggerPropertyChanged("UserId", true, true);
				}
			}
		}
        
        /// <summary>
        /// Joins first and last name with one space and trims the result, so a missing first or
        /// last name leaves no stray space; with both null or empty it returns an empty string.
        /// </summary>
        public string FullName() {
            return string.Format("{0} {1}", FirstName, LastName).Trim();
        }
        
        [Newtonsoft.Json.JsonIgnore]
		[CookComputing.XmlRpc.NonSerialized]
		public string LastNameFirstFullName {
			get {
				// UserId -1 is checked first and yields "New" whatever the name fields hold.
				if(UserId == -1) return "New";
                const string UNSPECIFIED = "[Unspecified]";
                var EmptyLast = LastName.IsEmpty();
				var EmptyFirst = FirstName.IsEmpty();

				// Stays "[Unspecified]" only when both names are empty. Example: LastName "Smith"
				// and FirstName "Ann" give "Smith, Ann", while only FirstName "Ann" gives "Ann".
				string ret = UNSPECIFIED;

				if(EmptyLast && !EmptyFirst)
					ret = FirstName;
				else if(!EmptyLast && EmptyFirst)
					ret = LastName;
				else if(!EmptyLast && !EmptyFirst)
					ret = string.Format("{0}, {1}", LastName, FirstName);

				return ret;
			}
		}
        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public bool IsCardEvent => !(LegacyCardNumber.IsEmpty()) && (LegacyCardNumber != "0");
        
        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public bool Watched => BitFields.GetDWordBits((uint)CardFlags, 1) == 1;
            
        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public bool AlarmCard => BitFields.GetDWordBits((uint)CardFlags, 257) == 1;
        
        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public int Priority => (int)BitFields.GetDWordBits((uint)CardFlags, 516);
        
        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public bool Note => BitFields.GetDWordBits((uint)CardFlags, 1537) == 1;
        
        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public bool Other => BitFields.GetDWordBits((uint)CardFlags, 1793) == 1;
        
        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public bool Temp => BitFields.GetDWordBits((uint)CardFlags, 2049) == 1;
        
        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public bool Contract => BitFields.GetDWordBits((uint)CardFlags, 2305) == 1;
        
        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public bool Visitor => BitFields.GetDWordBits((uint)CardFlags, 2561) == 1;
        
        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public bool Photos => BitFields.GetDWordBits((uint)CardFlags, 2817) == 1;

        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public int CardTypeEx => (int)BitFields.GetDWordBits((uint)CardFlags, 3080);
        
        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public bool NoDemand => BitFields.GetDWordBits((uint)CardFlags, 5121) == 1;

        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public int PerType => (int)BitFields.GetDWordBits((uint)CardFlags, 5377);
        
        [CookComputing.XmlRpc.NonSerialized]
        [PrilaRio.XML.XmlSkip]
        public int CardType => (int)BitFields.GetDWordBits((uint)CardFlags, 6662);
        
        /// <summary>
        /// Uses CardType while it is 31 or less and falls back to CardTypeEx above that; for
        /// example, CardType 5 returns 5, while CardType 40 returns whatever CardTypeEx holds.
        /// </summary>
        public int GetCardType() => (CardType <= 31) ? CardType : CardTypeEx;
        
        [CookComputing.XmlRpc.NonSerialized]
        public Uri PhotoSource {
            get {
                // Returns null here only when UserId is -1 and the entry is not a card event.
                // Otherwise it builds a thumbnail address using the APIKey registered in
                // ServiceContainer, and that can still be null when Config.FlexAPI is empty.
                if (UserId == -1 && !IsCardEvent) return null;
                return ImageUrl(ServiceContainer.Resolve<APIKey>(), true);
            }
        }

        public Uri ImageUrl(APIKey apiKey, bool thumbnail) {
            var config = ServiceContainer.Resolve<Config>();
            // With no FlexAPI address configured, no URL can be formed, so null is returned before
            // anything is built.
            if (String.IsNullOrEmpty(config.FlexAPI)) return null;
            // The base comes from config.CheckServiceUrl applied to the FlexAPI setting and the
            // "/FlexV1_Image" path. The query names the user, gives the thumbnail choice as True
            // or False, fixes PhotoNotAvailable to False and carries the key's ToString text.
            UriBuilder serviceUri = new UriBuilder(config.CheckServiceUrl(config.FlexAPI, "/FlexV1_Image")) {
                Query = string.Format("UserID={0}&Thumbnail={1}&PhotoNotAvailable=False&ApiKey={2}", UserId, (thumbnail) ? "True" : "False", apiKey.ToString())
            };
            // Example: UserId 42 with thumbnail true gives the query
            // UserID=42&Thumbnail=True&PhotoNotAvailable=False&ApiKey= followed by the key text.
            return serviceUri.Uri;
        }
	}
}
