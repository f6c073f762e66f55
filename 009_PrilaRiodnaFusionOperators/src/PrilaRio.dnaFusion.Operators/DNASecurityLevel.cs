using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Operators
{
    /// <summary>
    /// List of know security levels that can be used to restrict type writer operation.
    /// </summary>
    /// <remarks>
    /// This list is not exhaustive and although matches the current list of know type writer security levels; it is possible that this information might over time go out of date. Users should be able to handle the exceptions raised.
    /// </remarks>
    public enum DNASecurityLevel
    {
        /// <summary>
        /// Operation as Normal, no site options enabled
        /// </summary>
        Normal = 0,
        /// <summary>
        /// High Security Level
        /// </summary>
        High = 1,
        /// <summary>
        /// Medium Security Level
        /// </summary>
        Medium = 2,
        /// <summary>
        /// Lowest Security Level
        /// </summary>
        Low = 3,
        /// <summary>
        /// Customer Reserved (Level 1)
        /// </summary>
        Custom1 = 4,
        /// <summary>
        /// Customer Reserved (Level 2)
        /// </summary>
        Custom2 = 5,
        /// <summary>
        /// Customer Reserved (Level 3)
        /// </summary>
        Custom3 = 6,
        /// <summary>
        /// Customer Reserved (Level 4)
        /// </summary>
        Custom4 = 7
    }
}
