using System.Collections;

namespace PrilaRio.dnaFusion.Operators
{
    using System;

    public class OperatorProfile
    {
        public OperatorProfile(String name, Byte[] rights, AdminLevel level)
        {
            Name = name;
            // A null rights array gives an empty BitArray, so every right read through GetBits
            // comes back 0. Bytes map with byte n at indexes 8n to 8n+7.
            Rights = rights == null ? new BitArray(0) : new BitArray(rights);
            Level = level;
        }

        /// <summary>
        /// Tenants and ControllerRights are kept as given, including null. The shorter constructor
        /// leaves them null.
        /// </summary>
        public OperatorProfile(String name, Byte[] rights, AdminLevel level, Tenant[] tenants, Int32[] controllerRights)
            : this(name, rights, level)
        {
            this.Tenants = tenants;
            this.ControllerRights = controllerRights;
        }

        /// <summary>
        /// Operator role name in the dnaFusion database
        /// </summary>
        public String Name
        {
            get;
            set;
        }

        /// <summary>
        /// Collection of all role rights for this specified operator role, where each bit represents the 
        /// permissions level for the an operation, also know as a "right"
        /// </summary>
        public BitArray Rights
        {
            get;
            set;
        }

        public AdminLevel Level
        {
            get;
            set;
        }

        public Tenant[] Tenants
        {
            get;
            set;
        }

        public Int32[] ControllerRights
        {
            get;
            set;
        }
    }
}
