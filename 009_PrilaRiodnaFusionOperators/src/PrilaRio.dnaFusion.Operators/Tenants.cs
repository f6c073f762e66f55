/*
 * Tenant record with overridable properties; ToString joins ID and Name, so ID 5 and Name Lobby
 * print as "5: Lobby".
 */
using System;

namespace PrilaRio.dnaFusion.Operators
{
    public class Tenant
    {      
        public virtual String Description { get; set; }

        public virtual Int32 Group { get; set; }

        public virtual Int32 ID { get; set; }

        public virtual String Name { get; set; }

        public override string ToString()
        {
            return String.Format("{0}: {1}", ID,Name);
        }        
    }
}
