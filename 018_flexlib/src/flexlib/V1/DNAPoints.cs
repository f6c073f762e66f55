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
	public class DNAPoints :
		DNAHardware
	{
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		#region Data Members
		/// <summary>
		/// All three arrays may be null, and a null is sent as nil. Readers should expect null, not
		/// only an empty array.
		/// </summary>
		private DNAInputPoint[] __InputPoints;
		private DNAOutputPoint[] __OutputPoints;
		private DNAReader[] __Readers;
		#endregion

		#region Properties
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcNullMappingAttribute(CookComputing.XmlRpc.NullMappingAction.Nil)]
		public virtual DNAInputPoint[] InputPoints
		{
			get { return __InputPoints; }
			set {
				// Only the reference is kept; the array is not copied.
				if (__InputPoints != value)
				{
					this.__InputPoints = value;
					TriggerPropertyChanged("InputPoints");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcNullMappingAttribute(CookComputing.XmlRpc.NullMappingAction.Nil)]
		public virtual DNAOutputPoint[] OutputPoints
		{
			get { return __OutputPoints; }
			set {
				if (__OutputPoints != value)
				{
					this.__OutputPoints = value;
					TriggerPropertyChanged("OutputPoints");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcNullMappingAttribute(CookComputing.XmlRpc.NullMappingAction.Nil)]
		public virtual DNAReader[] Readers
		{
			get { return __Readers; }
			set {
				// Assigning null over null raises nothing. Replacing an array with an equal copy
				// still raises Readers, since only references are compared.
				if (__Readers != value)
				{
					this.__Readers = value;
					TriggerPropertyChanged("Readers");
				}
			}
		}
		#endregion
	}
}
