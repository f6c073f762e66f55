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
	public class DNAEventDescription :
		PrilaRio.dnaFusion.Flex.Common.ComplexType
	{
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		#region Data Members
		/// <summary>
		/// A false Log or Display, or a 0 Priority, cannot be told apart from a member the sender
		/// never sent, because missing members are ignored.
		/// </summary>
		private string __Description;
		private bool __Display;
		private int __GroupIndex;
		/// <summary>
		/// Index and GroupIndex have no range check here. Any int, negative included, is stored and
		/// reported.
		/// </summary>
		private int __Index;
		private bool __IsAlarm;
		private bool __Log;
		private int __Priority;
		private bool __ReturnToNormal;
		#endregion

		#region Properties
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual string Description
		{
			get { return __Description; }
			set {
				// Because the comparison is by text, an equal Description from a different
				// instance is not stored and raises no notice.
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
		public virtual bool Display
		{
			get { return __Display; }
			set {
				if (__Display != value)
				{
					this.__Display = value;
					TriggerPropertyChanged("Display");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int GroupIndex
		{
			get { return __GroupIndex; }
			set {
				if (__GroupIndex != value)
				{
					this.__GroupIndex = value;
					TriggerPropertyChanged("GroupIndex");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int Index
		{
			get { return __Index; }
			set {
				if (__Index != value)
				{
					this.__Index = value;
					TriggerPropertyChanged("Index");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual bool IsAlarm
		{
			get { return __IsAlarm; }
			set {
				if (__IsAlarm != value)
				{
					this.__IsAlarm = value;
					TriggerPropertyChanged("IsAlarm");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual bool Log
		{
			get { return __Log; }
			set {
				if (__Log != value)
				{
					this.__Log = value;
					TriggerPropertyChanged("Log");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual int Priority
		{
			get { return __Priority; }
			set {
				if (__Priority != value)
				{
					this.__Priority = value;
					TriggerPropertyChanged("Priority");
				}
			}
		}
		/// <summary>
		/// Published version: 1.26
		/// </summary>
		public virtual bool ReturnToNormal
		{
			get { return __ReturnToNormal; }
			set {
				if (__ReturnToNormal != value)
				{
					this.__ReturnToNormal = value;
					TriggerPropertyChanged("ReturnToNormal");
				}
			}
		}
		#endregion
	}
}
