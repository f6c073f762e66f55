using System;
using System.Reflection;

namespace PrilaRio.dnaFusion.Operators
{
    internal class SecurityLevelElement
    {
        public DNASecurityLevel SecurityLevel { get; set; }

        /// <summary>
        /// Reads a public instance property named SecurityLevel by reflection. With a null context
        /// or no such property the level stays Normal. A value that does not unbox to
        /// DNASecurityLevel makes the cast throw.
        /// </summary>
        public SecurityLevelElement(Object context)
        {
            SecurityLevel = DNASecurityLevel.Normal;

            if (context != null)
            {
                Type type = context.GetType();

                PropertyInfo info = type.GetProperty("SecurityLevel");

                // attempt to find SecurityLevel property
                if (info != null)
                {
                    SecurityLevel = (DNASecurityLevel)info.GetValue(context, null);
                }
            }
        }
    }
}
