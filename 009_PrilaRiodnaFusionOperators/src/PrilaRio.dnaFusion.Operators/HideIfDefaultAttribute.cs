/*
 * Marker attribute for a field, applied at most once and inherited by derived declarations,
 * carrying an optional free-text Reason that the parameterless constructor leaves null.
 */
using System;

namespace PrilaRio.dnaFusion.Operators
{
    [AttributeUsageAttribute(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class HideIfDefaultAttribute : Attribute
    {

        //  Constructors  -------------------------------------------------
        public HideIfDefaultAttribute() : base()
        {
        }

        public HideIfDefaultAttribute(String reason) : base()
        {
            this.Reason = reason;
        }


        //  Properties  ---------------------------------------------------
        public String Reason
        {
            get;
            set;
        }
    }
}
