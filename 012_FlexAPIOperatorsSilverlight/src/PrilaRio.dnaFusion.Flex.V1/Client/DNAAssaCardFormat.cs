/*
 * Holds one ASSA credential format as the XML-RPC library reads it from the server. Each setter
 * stores a value and calls TriggerPropertyChanged only when the value differs from the current
 * one. So revalidation, the modified mark and PropertyChanged happen only on real edits, and
 * during a server update only the event is raised.
 */
using System;
using System.Reflection;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// An ASSA credential format.
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public class DNAAssaCardFormat : ComplexType
    {
        private int _Id;

        public virtual int Id
        {
            get { return _Id; }
            set
            {
                // Equals compares the boxed ints, so assigning 12 over 12 changes nothing and
                // raises nothing.
                if (!Equals(_Id, value))
                {
                    _Id = value;
                    TriggerPropertyChanged("Id");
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
