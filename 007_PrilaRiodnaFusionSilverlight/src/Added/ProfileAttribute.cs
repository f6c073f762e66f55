// Missing attribute of the operator client (declared nowhere in the sources), written from its caller
// (LoginViewModel.AttemptLogin): marks a method whose calls are traced at the given SmartInspect level.
using System;

namespace PrilaRio.dnaFusion.Silverlight
{
    public enum ProfileLevel
    {
        Debug,
        Verbose,
        Message
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class ProfileAttribute : Attribute
    {
        public ProfileAttribute(ProfileLevel level)
        {
            Level = level;
        }

        public ProfileLevel Level { get; private set; }
    }
}
