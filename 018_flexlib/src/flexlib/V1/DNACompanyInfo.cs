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
	public class DNACompanyInfo :
		PrilaRio.dnaFusion.Flex.Common.ComplexType
	{
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		#region Data Members
		/// <summary>
		/// Missing members in a received struct are ignored rather than rejected. Fields absent
		/// from the message keep null or their default.
		/// </summary>
		private string __Address1;
		private string __Address2;
		private string __City;
		private string __Country;
		private string __Name;
		private string __State;
		/// <summary>
		/// UniqueKey is an int, so an omitted member leaves it 0 rather than null.
		/// </summary>
		private int __UniqueKey;
		private string __Zipcode;
		#endregion

		#region Properties
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string Address1
		{
			get { return __Address1; }
			set {
				// String != compares text, not references. Assigning an equal string from another
				// instance keeps the old reference and raises nothing.
				if (__Address1 != value)
				{
					this.__Address1 = value;
					TriggerPropertyChanged("Address1");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string Address2
		{
			get { return __Address2; }
			set {
				if (__Address2 != value)
				{
					this.__Address2 = value;
					TriggerPropertyChanged("Address2");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string City
		{
			get { return __City; }
			set {
				if (__City != value)
				{
					this.__City = value;
					TriggerPropertyChanged("City");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string Country
		{
			get { return __Country; }
			set {
				if (__Country != value)
				{
					this.__Country = value;
					TriggerPropertyChanged("Country");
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
		public virtual string State
		{
			get { return __State; }
			set {
				if (__State != value)
				{
					this.__State = value;
					TriggerPropertyChanged("State");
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
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string Zipcode
		{
			get { return __Zipcode; }
			set {
				if (__Zipcode != value)
				{
					this.__Zipcode = value;
					TriggerPropertyChanged("Zipcode");
				}
			}
		}
		#endregion
	}
}
