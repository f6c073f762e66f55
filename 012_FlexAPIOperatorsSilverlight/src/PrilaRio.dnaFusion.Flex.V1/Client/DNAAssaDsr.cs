/*
 * Describes one ASSA door by id and description, as the XML-RPC library fills it from a server
 * reply; members missing from the reply are ignored rather than rejected.
 */
using System;
using System.Reflection;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// An ASSA door of the hardware tree (FlexV1_Hardware.FindAssaDoors); the InfoReady ASSA door trace history
    /// reports on one.
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public class DNAAssaDsr : ComplexType
    {
        private int _Id;

        public virtual int Id
        {
            get { return _Id; }
            set
            {
                // Only a different value is stored and reported, so reloading the same id leaves
                // IsModified untouched.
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
                // Equals on strings compares text, so an equal string from another source raises
                // no change.
                if (!Equals(_Description, value))
                {
                    _Description = value;
                    TriggerPropertyChanged("Description");
                }
            }
        }
    }
}
