// Flex V1 record missing from the sources (no copy in 012 or 018), written from its only caller
// (InfoReadyAssaDoorTraceHistory) after its sibling DNAAssaDsr: an ASSA door, by Id, with its description.
using System;
using System.Reflection;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// An ASSA door (the InfoReady ASSA door trace history reports on one).
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public class DNAAssaDoor : ComplexType
    {
        private int _Id;

        public virtual int Id
        {
            get { return _Id; }
            set
            {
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
    }
}
