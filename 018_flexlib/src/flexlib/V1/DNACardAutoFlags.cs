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
	public class DNACardAutoFlags :
		PrilaRio.dnaFusion.Flex.Common.ComplexType
	{
		/// <summary>
		/// `new` hides the constant of the same name on ComplexType. Code that reads FlexVersion
		/// through a base-typed reference gets the base value, not this one.
		/// </summary>
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		#region Data Members
		/// <summary>
		/// These private field names count for binary serialization of this [Serializable] type.
		/// Renaming one breaks data stored under the old name.
		/// </summary>
		private bool __AutoActivate;
		private bool __AutoDeactivate;
		private bool __TimeAttendance;
		#endregion

		#region Properties
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual bool AutoActivate
		{
			get { return __AutoActivate; }
			set {
				// The setter compares first, so TriggerPropertyChanged fires only on a real
				// change. Writing the current value again raises nothing.
				if (__AutoActivate != value)
				{
					this.__AutoActivate = value;
					TriggerPropertyChanged("AutoActivate");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual bool AutoDeactivate
		{
			get { return __AutoDeactivate; }
			set {
				if (__AutoDeactivate != value)
				{
					this.__AutoDeactivate = value;
					TriggerPropertyChanged("AutoDeactivate");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual bool TimeAttendance
		{
			get { return __TimeAttendance; }
			set {
				if (__TimeAttendance != value)
				{
					this.__TimeAttendance = value;
					TriggerPropertyChanged("TimeAttendance");
				}
			}
		}
		#endregion
	}
}
