/*
 * Holds three boolean alarm flags as a data object that XML-RPC can map. Each setter stores a new
 * value and then passes the property name to TriggerPropertyChanged from ComplexType; assigning
 * the value already held changes nothing and reports nothing.
 */
using System;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Serializable, XmlRpcMissingMapping(MappingAction.Ignore), Obfuscation( Exclude = true )]
    public class DNAAlarmStates : ComplexType
    {
        /// <summary>
        /// Hides the base class constant of the same name, so reads through DNAAlarmStates get this
        /// value; callers compiled against a const embed its literal.
        /// </summary>
        [NonSerialized]
        new public const string FlexVersion = "1.26";

        [NonSerialized]
        new public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        private bool __Active;
        private bool __Faults;
        private bool __CommLoss;

        virtual public bool Active
        {
            get { return __Active; }
            set { if (__Active != value) { __Active = value; TriggerPropertyChanged( "Active" ); } }
        }

        virtual public bool Faults
        {
            get { return __Faults; }
            set { if (__Faults != value) { __Faults = value; TriggerPropertyChanged( "Faults" ); } }
        }

        virtual public bool CommLoss
        {
            get { return __CommLoss; }
            set { if (__CommLoss != value) { __CommLoss = value; TriggerPropertyChanged( "CommLoss" ); } }
        }
    }
}
