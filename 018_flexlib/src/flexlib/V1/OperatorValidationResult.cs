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
	public class OperatorValidationResult :
		PrilaRio.dnaFusion.Flex.Common.ComplexType
	{
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		#region Data Members
		/// <summary>
		/// A null array here is sent as nil under the Nil null mapping.
		/// </summary>
		private int[] __ControllerRights;
		/// <summary>
		/// Level travels as an OperatorLevel member name, so both sides must use the same names.
		/// </summary>
		private OperatorLevel __Level;
		private string __Message;
		private string __Profile;
		/// <summary>
		/// Rights is a byte array, which XML-RPC carries as base64, not as an array of numbers like
		/// ControllerRights.
		/// </summary>
		private byte[] __Rights;
		private DNATenant[] __Tenants;
		/// <summary>
		/// Valid defaults to false, so a response missing that member reads as not valid.
		/// </summary>
		private bool __Valid;
		#endregion

		#region Properties
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcNullMappingAttribute(CookComputing.XmlRpc.NullMappingAction.Nil)]
		public virtual int[] ControllerRights
		{
			get { return __ControllerRights; }
			set {
				// Array properties compare by reference. An equal copy still raises a notice, and
				// editing the returned array in place raises none.
				if (__ControllerRights != value)
				{
					this.__ControllerRights = value;
					TriggerPropertyChanged("ControllerRights");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		public virtual OperatorLevel Level
		{
			get { return __Level; }
			set {
				if (__Level != value)
				{
					this.__Level = value;
					TriggerPropertyChanged("Level");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string Message
		{
			get { return __Message; }
			set {
				if (__Message != value)
				{
					this.__Message = value;
					TriggerPropertyChanged("Message");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string Profile
		{
			get { return __Profile; }
			set {
				if (__Profile != value)
				{
					this.__Profile = value;
					TriggerPropertyChanged("Profile");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcNullMappingAttribute(CookComputing.XmlRpc.NullMappingAction.Nil)]
		public virtual byte[] Rights
		{
			get { return __Rights; }
			set {
				if (__Rights != value)
				{
					this.__Rights = value;
					TriggerPropertyChanged("Rights");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcNullMappingAttribute(CookComputing.XmlRpc.NullMappingAction.Nil)]
		public virtual DNATenant[] Tenants
		{
			get { return __Tenants; }
			set {
				if (__Tenants != value)
				{
					this.__Tenants = value;
					TriggerPropertyChanged("Tenants");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual bool Valid
		{
			get { return __Valid; }
			set {
				if (__Valid != value)
				{
					this.__Valid = value;
					TriggerPropertyChanged("Valid");
				}
			}
		}
		#endregion
	}
}
