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
	public class DNAPersonnelGroup :
		PrilaRio.dnaFusion.Flex.Common.ComplexType
	{
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		#region Data Members
		/// <summary>
		/// The getter returns the stored array itself, so callers who change its elements change
		/// this object without any notice.
		/// </summary>
		private DNAAccessLevel[] __AccessLevels;
		private string __Description;
		/// <summary>
		/// MemberCount is stored as sent. It is not derived from AccessLevels or from any member
		/// collection here.
		/// </summary>
		private int __MemberCount;
		private string __Name;
		/// <summary>
		/// UniqueKey is 0 until it is set or received. The setter does not reject 0 or duplicates.
		/// </summary>
		private int __UniqueKey;
		#endregion

		#region Properties
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcNullMappingAttribute(CookComputing.XmlRpc.NullMappingAction.Nil)]
		public virtual DNAAccessLevel[] AccessLevels
		{
			get { return __AccessLevels; }
			set {
				if (__AccessLevels != value)
				{
					this.__AccessLevels = value;
					TriggerPropertyChanged("AccessLevels");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string Description
		{
			get { return __Description; }
			set {
				if (__Description != value)
				{
					this.__Description = value;
					TriggerPropertyChanged("Description");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int MemberCount
		{
			get { return __MemberCount; }
			set {
				if (__MemberCount != value)
				{
					this.__MemberCount = value;
					TriggerPropertyChanged("MemberCount");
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
		public virtual int UniqueKey
		{
			get { return __UniqueKey; }
			set {
				if (__UniqueKey != value)
				{
					this.__UniqueKey = value;
					TriggerPropertyChanged("UniqueKey");
				}
			}
		}
		#endregion
	}
}
