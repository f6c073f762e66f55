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
	public class DNAMonitorPointGroupPoints :
		DNAHardware
	{
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		#region Data Members
		/// <summary>
		/// A null array is sent as an XML-RPC nil value instead of being dropped, because of the
		/// Nil null mapping on the properties.
		/// </summary>
		private DNADoor[] __Doors;
		private DNAInputPoint[] __InputPoints;
		#endregion

		#region Properties
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcNullMappingAttribute(CookComputing.XmlRpc.NullMappingAction.Nil)]
		public virtual DNADoor[] Doors
		{
			get { return __Doors; }
			set {
				// Arrays compare by reference. A new array with the same items still raises a
				// change, while editing elements in place raises none.
				if (__Doors != value)
				{
					this.__Doors = value;
					TriggerPropertyChanged("Doors");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcNullMappingAttribute(CookComputing.XmlRpc.NullMappingAction.Nil)]
		public virtual DNAInputPoint[] InputPoints
		{
			get { return __InputPoints; }
			set {
				if (__InputPoints != value)
				{
					this.__InputPoints = value;
					TriggerPropertyChanged("InputPoints");
				}
			}
		}
		#endregion
	}
}
