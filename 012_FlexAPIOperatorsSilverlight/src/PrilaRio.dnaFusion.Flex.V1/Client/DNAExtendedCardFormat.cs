/*
 * Holds one extended credential format, its credential type, description and default facility
 * code, filled by the XML-RPC library with missing members ignored. A setter stores a real change,
 * then revalidates it, marks the object modified and announces the change. An equal value is
 * dropped silently.
 */
using System;
using System.Reflection;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// An extended credential format.
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public class DNAExtendedCardFormat : ComplexType
    {
        private int _CredentialType;

        public virtual int CredentialType
        {
            get { return _CredentialType; }
            set
            {
                // Setting CredentialType 3 over 3 does nothing; changing 3 to 4 stores 4 and
                // raises PropertyChanged for CredentialType.
                if (!Equals(_CredentialType, value))
                {
                    _CredentialType = value;
                    TriggerPropertyChanged("CredentialType");
                }
            }
        }

        private string _Description;

        public virtual string Description
        {
            get { return _Description; }
            set
            {
                if (!Equals(_Description, value))
                {
                    _Description = value;
                    TriggerPropertyChanged("Description");
                }
            }
        }

        private int _DefaultFacilityCode;

        public virtual int DefaultFacilityCode
        {
            get { return _DefaultFacilityCode; }
            set
            {
                if (!Equals(_DefaultFacilityCode, value))
                {
                    _DefaultFacilityCode = value;
                    TriggerPropertyChanged("DefaultFacilityCode");
                }
            }
        }
    }
}
