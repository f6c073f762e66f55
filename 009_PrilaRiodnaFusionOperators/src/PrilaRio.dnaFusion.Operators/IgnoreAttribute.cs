/*
 * Field marker attribute, one per field and inherited, recording an optional Reason string; the
 * parameterless constructor leaves Reason null and the other constructor sets it.
 */
using System;

namespace PrilaRio.dnaFusion.Operators
{
    [AttributeUsageAttribute(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class IgnoreAttribute : Attribute
    {
        //  Constructors  -------------------------------------------------
        public IgnoreAttribute() : base()
        {
        }

        public IgnoreAttribute(String reason) : base()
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
