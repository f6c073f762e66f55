/*
 * Extends a person record with the time it was deleted, using the same store-and-notify-on-change
 * setter. Because DateTime equality ignores Kind, changing only the Kind of an equal instant
 * raises no notification.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
	using System;

	using Microsoft.VisualBasic;
	using PrilaRio.dnaFusion.Flex.Common;
	using PrilaRio.dnaFusion.Flex;

	using CookComputing.XmlRpc;

	using System.Reflection;
	/// <summary>
	/// Represents a DNADeletedPerson.
	/// </summary>
	[Serializable()]
    [XmlRpcMissingMapping(MappingAction.Ignore)] 
	[System.Reflection.Obfuscation(Exclude=true)]
public class DNADeletedPerson : DNAPerson {
		/// <summary>
		/// Hides the DNAPerson constants of the same names for code that reads them through this
		/// type.
		/// </summary>
		[NonSerialized]
		public new const string FlexVersion = "1.26";
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";



		private DateTime __DateDeleted;
        public virtual DateTime DateDeleted {
            get {
				return __DateDeleted;
			}
            set {
				if (__DateDeleted != value) {
					__DateDeleted = value;
					TriggerPropertyChanged("DateDeleted");
				}
            }
		}



}

}
