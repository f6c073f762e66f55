/*
 * Holds the outcome of an operator validation sent over XML-RPC: a Valid flag, a Message, the
 * operator Level and Profile, and the rights and tenants that apply. Each property sits behind the
 * guarded setter. The three arrays are marked so that a null value is an XML-RPC mapping error, so
 * they must be empty rather than null when there is nothing to send.
 */
using System;
using System.Reflection;
using Common;
using CookComputing.XmlRpc;
using FlexAPI.Operators.V1;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Serializable]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    [Obfuscation(Exclude = true)]
    public partial class OperatorValidationResult : ComplexType
    {
        #region Flex Versioning
        [System.NonSerialized]
        public const string FlexVersion = "1.27";
        [System.NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        #endregion

        #region Propertes
        private int[] __ControllerRights;
        /// <summary>
        /// ControllerRights, Rights and Tenants are arrays compared by reference in their setters,
        /// so editing elements in place sends no change notification.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual int[] ControllerRights
        {
            get
            {
                return __ControllerRights;
            }
            set
            {
                if (__ControllerRights != value)
                {
                    __ControllerRights = value; TriggerPropertyChanged("ControllerRights", true, true);
                }
            }
        }

        private OperatorLevel __Level;
        /// <summary>
        /// Level travels as the OperatorLevel member name rather than its number.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.ByName)]
        public virtual OperatorLevel Level
        {
            get
            {
                return __Level;
            }
            set
            {
                if (__Level != value)
                {
                    __Level = value; TriggerPropertyChanged("Level", true, true);
                }
            }
        }

        private String __Message;
        /// <summary>
        /// Message and Profile are plain strings with no length or null check, and the setter
        /// ignores an assignment of equal content.
        /// </summary>
        public virtual String Message
        {
            get
            {
                return __Message;
            }
            set
            {
                if (__Message != value)
                {
                    __Message = value; TriggerPropertyChanged("Message", true, true);
                }
            }
        }

        private String __Profile;
        public virtual String Profile
        {
            get
            {
                return __Profile;
            }
            set
            {
                if (__Profile != value)
                {
                    __Profile = value; TriggerPropertyChanged("Profile", true, true);
                }
            }
        }

        private System.Byte[] __Rights;
        /// <summary>
        /// Rights is a byte array, which XML-RPC.NET carries as base64, so it travels as one
        /// encoded value rather than as an array of numbers.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual System.Byte[] Rights
        {
            get
            {
                return __Rights;
            }
            set
            {
                if (__Rights != value)
                {
                    __Rights = value; TriggerPropertyChanged("Rights", true, true);
                }
            }
        }

        private DNATenant[] __Tenants;
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNATenant[] Tenants
        {
            get
            {
                return __Tenants;
            }
            set
            {
                if (__Tenants != value)
                {
                    __Tenants = value; TriggerPropertyChanged("Tenants", true, true);
                }
            }
        }

        private bool __Valid;
        /// <summary>
        /// Valid is stored apart from Message and Level; this class does not clear or check the
        /// other members when Valid is false.
        /// </summary>
        public virtual bool Valid
        {
            get
            {
                return __Valid;
            }
            set
            {
                if (__Valid != value)
                {
                    __Valid = value; TriggerPropertyChanged("Valid", true, true);
                }
            }
        }
        #endregion
    }
}
