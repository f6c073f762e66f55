/*
 * Holds one personnel group member: a name, card count, photo flag, personnel type and user id,
 * each raising TriggerPropertyChanged only when its value changes. LastNameFirstFullName is a
 * read-only alias with no setter that simply returns Name.
 */
using System;
using FlexAPI;
using CookComputing.XmlRpc;

#pragma warning disable 108, 109

namespace PrilaRio.dnaFusion.Flex.V1 {
	[Serializable]
	[System.Reflection.Obfuscation(Exclude=true)]
	[XmlRpcMissingMappingAttribute(MappingAction.Ignore)]
	public class DNAGroupMember: PrilaRio.dnaFusion.Flex.V1.ComplexType {
		[System.NonSerialized] public const string FlexVersion = "1.27";
		[System.NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		/// <summary>
		/// A stored count reported with the record; it is not derived from any card list here.
		/// </summary>
		int __CardCount;
		bool __HasPhoto;
		string __Name;
		int __PersonnelType;
		int __UserID;

		/// <summary>
		/// Returns Name exactly as stored, with no reordering or trimming, so it yields null
		/// whenever Name is null.
		/// </summary>
		public string LastNameFirstFullName {
			get {
				return Name;
			}
		}
		
		public virtual int CardCount {
			get { return this.__CardCount; }
			set {
				if (this.__CardCount != value) {
					this.__CardCount = value;
					TriggerPropertyChanged("CardCount", true, true);
				}
			}
		}
		
		public virtual bool HasPhoto {
			get { return this.__HasPhoto; }
			set {
				if (this.__HasPhoto != value) {
					this.__HasPhoto = value;
					TriggerPropertyChanged("HasPhoto", true, true);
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
		
		public virtual int PersonnelType {
			get { return this.__PersonnelType; }
			set {
				if (this.__PersonnelType != value) {
					this.__PersonnelType = value;
					TriggerPropertyChanged("PersonnelType", true, true);
				}
			}
		}
		
		public virtual int UserID {
			get { return this.__UserID; }
			set {
				if (this.__UserID != value) {
					this.__UserID = value;
					TriggerPropertyChanged("UserID", true, true);
				}
			}
		}
	}
}
