/*
 * Holds three alarm flags as a data object exchanged over XML-RPC. Each property setter stores the
 * new value and raises a change notification through TriggerPropertyChanged only when the value
 * differs from the stored one.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
    using System;
    using System.Reflection;
    using CookComputing.XmlRpc;
    using FlexAPI;
    using PrilaRio.dnaFusion.Operators;
    using PrilaRio.dnaFusion.Operators.V1;
    using PrilaRio.Operators.Extensions;
    using PrilaRio.Operators.Specializations;
    using PrilaRio.Threading;
    // using PrilaRio.Toast.Tasks;
    using STS = System.Threading.Tasks;

    /// <summary>
    /// Because of the XmlRpcMissingMapping Ignore attribute, members absent from an incoming struct
    /// do not cause a mapping error; the matching flags keep their default of false.
    /// </summary>
    [Serializable]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    [Obfuscation(Exclude = true)]
    public class DNAAlarmStates : ComplexType
    {
        /// <summary>
        /// <para>type "DNAAlarmStates" => "DNAAlarmStates"</para>
        /// </summary>
        [NonSerialized] public const string FlexVersion = "1.27";

        /// <summary>
        /// <para>type "DNAAlarmStates" => "DNAAlarmStates"</para>
        /// </summary>
        [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        private bool __Active;
        private bool __Faults;
        private bool __CommLoss;
        /// <summary>
        /// object.Equals compares the boxed bools by value, so assigning the value already held
        /// writes nothing and raises no notification; only a real change from false to true, or
        /// back, notifies.
        /// </summary>
        public virtual bool Active { get { return __Active; } set { if (!object.Equals(__Active, value)) { __Active = value; this.TriggerPropertyChanged("Active"); } } }
        public virtual bool Faults { get { return __Faults; } set { if (!object.Equals(__Faults, value)) { __Faults = value; this.TriggerPropertyChanged("Faults"); } } }
        public virtual bool CommLoss { get { return __CommLoss; } set { if (!object.Equals(__CommLoss, value)) { __CommLoss = value; this.TriggerPropertyChanged("CommLoss"); } } }
    } // end PrilaRio.dnaFusion.Flex.V1.DNAAlarmStates
} // end root namespace
