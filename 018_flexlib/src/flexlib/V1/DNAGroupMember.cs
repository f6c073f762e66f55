using System;
using System.Security.Permissions;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>
	/// Published version: 1.26
	/// </summary>
	[Serializable()]
	[CookComputing.XmlRpc.XmlRpcMissingMappingAttribute(CookComputing.XmlRpc.MappingAction.Ignore)]
	[System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class DNAGroupMember :
		PrilaRio.dnaFusion.Flex.Common.ComplexType
	{
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		#region Data Members
		/// <summary>
		/// CardCount is a plain stored number. Nothing in this type keeps it in step with any card
		/// list, so it holds whatever the sender set.
		/// </summary>
		private int __CardCount;
		private bool __HasPhoto;
		private string __Name;
		private int __PersonnelType;
		/// <summary>
		/// The member name sent is UserID as spelled here. DNATraceHistory uses UserId, so the two
		/// types do not share that member name.
		/// </summary>
		private int __UserID;
		#endregion

		#region Properties
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int CardCount
		{
			get { return __CardCount; }
			set {
				if (__CardCount != value)
				{
					this.__CardCount = value;
					TriggerPropertyChanged("CardCount");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual bool HasPhoto
		{
			get { return __HasPhoto; }
			set {
				// Writing the same bool twice raises at most one notice.
				if (__HasPhoto != value)
				{
					this.__HasPhoto = value;
					TriggerPropertyChanged("HasPhoto");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string Name
		{
			get { return __Name; }
			set {
				if (__Name != value)
				{
					this.__Name = value;
					TriggerPropertyChanged("Name");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int PersonnelType
		{
			get { return __PersonnelType; }
			set {
				if (__PersonnelType != value)
				{
					this.__PersonnelType = value;
					TriggerPropertyChanged("PersonnelType");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int UserID
		{
			get { return __UserID; }
			set {
				if (__UserID != value)
				{
					this.__UserID = value;
					TriggerPropertyChanged("UserID");
				}
			}
		}
		#endregion
	}
}
