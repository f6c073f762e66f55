/*
 * Links a right's field to a second UserRights member whose bits pair with the first to give none,
 * read-only or read-write access.
 */
using System;

namespace PrilaRio.dnaFusion.Operators
{
    [AttributeUsageAttribute(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class SecondaryAttribute : Attribute
    {
        public SecondaryAttribute(UserRights right) : base()
        {
            Right = right;
        }

        public UserRights Right
        {
            get;
            set;
        }
    }
}
