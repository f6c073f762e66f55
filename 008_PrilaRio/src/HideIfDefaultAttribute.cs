/*
 * Marker attribute usable on fields only, carrying an optional free-text Reason given through the
 * second constructor.
 */
using System;

namespace PrilaRio.dnaFusion.Operators
{
    [AttributeUsage(AttributeTargets.Field)]
    public class HideIfDefaultAttribute : Attribute
    {
        public string Reason { get; set; }

        public HideIfDefaultAttribute() { }

        public HideIfDefaultAttribute(string reason)
        {
            this.Reason = reason;
        }
    }
}
