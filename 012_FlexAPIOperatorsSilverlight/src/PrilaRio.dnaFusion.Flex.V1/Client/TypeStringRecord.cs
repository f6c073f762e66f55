/*
 * Pairs a string Id with a Description. The record is serializable and mapped for XML-RPC, and
 * members missing from a response are ignored instead of failing.
 */
using System;
using System.Reflection;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// A lookup record with a string key (e.g. Schindler master groups).
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public class TypeStringRecord : ComplexType
    {
        private string _Id;

        public virtual string Id
        {
            get { return _Id; }
            set
            {
                // Setting the same string again, or null over null, raises no Id change, so
                // bindings refresh only on real edits.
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
