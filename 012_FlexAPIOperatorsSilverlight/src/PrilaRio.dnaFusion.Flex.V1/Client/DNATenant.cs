/*
 * Describes one tenant by ID, Group, Name and Description on top of BaseDnaStruct, using the
 * guarded setter that notifies through TriggerPropertyChanged only when a value changes.
 * OperatorValidationResult returns these in its Tenants array.
 */
using System;
using System.Reflection;
using Common;
using CookComputing.XmlRpc;
using PrilaRio;
using PrilaRio.XML;
using FlexAPI.Operators.V1;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Serializable]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    [Obfuscation(Exclude=true)]
    public partial class DNATenant: BaseDnaStruct
    {
        #region Flex Versioning
        [System.NonSerialized]
        public const string FlexVersion = "1.27";
        [System.NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        #endregion

        #region Propertes
        private string __Description;
        public virtual string Description
        {
            get
            {
                return __Description;
            }
            set
            {
                if (__Description != value)
                {
                    __Description = value;
                    TriggerPropertyChanged("Description", true, true);
                }
            }
        }

        private int __Group;
        /// <summary>
        /// Group is a bare int with no check against ID or any other tenant, so any value is
        /// stored.
        /// </summary>
        public virtual int Group
        {
            get
            {
                return __Group;
            }
            set
            {
                if (__Group != value)
                {
                    __Group = value;
                    TriggerPropertyChanged("Group", true, true);
                }
            }
        }

        private int __ID;
        /// <summary>
        /// This class does not enforce unique IDs, so two tenants can carry the same ID.
        /// </summary>
        public virtual int ID
        {
            get
            {
                return __ID;
            }
            set
            {
                if (__ID != value)
                {
                    __ID = value;
                    TriggerPropertyChanged("ID", true, true);
                }
            }
        }

        private string __Name;
        /// <summary>
        /// Name and Description both compare strings by value, so assigning an equal string raises
        /// nothing, while null and "" count as different.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return __Name;
            }
            set
            {
                if (__Name != value)
                {
                    __Name = value;
                    TriggerPropertyChanged("Name", true, true);
                }
            }
        }
        #endregion
    }
}
