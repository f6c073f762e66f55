/*
 * Holds one string setting as a Name/Value pair for XML-RPC transfer. Each setter compares the old
 * and new values with Equals and raises the inherited property change only when they differ, so
 * setting null over null, or an equal string, raises nothing.
 */
using System;
using System.Reflection;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// A named setting value (FlexV1.ClientSettings).
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public class NameValue : ComplexType
    {
        private string _Name;

        public virtual string Name
        {
            get { return _Name; }
            set
            {
                if (!Equals(_Name, value))
                {
                    _Name = value;
                    TriggerPropertyChanged("Name");
                }
            }
        }

        private string _Value;

        public virtual string Value
        {
            get { return _Value; }
            set
            {
                if (!Equals(_Value, value))
                {
                    _Value = value;
                    TriggerPropertyChanged("Value");
                }
            }
        }
    }
}
