/*
 * Carries one trace history entry of an ASSA door, when it happened and its description, with
 * ComplexType's change tracking on each setter.
 */
using System;
using System.Reflection;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// One event of the trace history of an ASSA door.
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public class DNAAssaTraceHistory : ComplexType
    {
        private DateTime _Event;

        public virtual DateTime Event
        {
            get { return _Event; }
            set
            {
                // DateTime equality compares ticks only, so a value differing just in Kind counts
                // as unchanged and is not stored.
                if (!Equals(_Event, value))
                {
                    _Event = value;
                    TriggerPropertyChanged("Event");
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
