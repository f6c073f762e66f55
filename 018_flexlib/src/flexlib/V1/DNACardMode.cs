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
	public class DNACardMode :
		TypeRecord
	{
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		#region Data Members
		private int __Multiplier;
		#endregion

		#region Properties
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int Multiplier
		{
			get { return __Multiplier; }
			set {
				// Setting the same Multiplier raises no change notice. The literal passed below
				// must be kept equal to the property name if the property is renamed.
				if (__Multiplier != value)
				{
					this.__Multiplier = value;
					TriggerPropertyChanged("Multiplier");
				}
			}
		}
		#endregion
	}
}
