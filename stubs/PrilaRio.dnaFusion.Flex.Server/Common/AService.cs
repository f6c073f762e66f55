// Plain stand-in for the dnaFusion Flex server framework (PrilaRio.dnaFusion.Flex.Common, server side): the base of
// the server's modules (services). The host finds each module's AService by its ServiceAttribute and calls Start().
using System;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>How a module serves its clients.</summary>
    public enum ServiceType
    {
        /// <summary>RemObjects services only.</summary>
        Service,

        /// <summary>Custom dispatchers that answer plain web requests (and services).</summary>
        WebRequest,

        /// <summary>Custom dispatchers of its own kind (and services).</summary>
        Custom
    }

    /// <summary>Marks the AService of a module assembly.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ServiceAttribute : Attribute
    {
        public ServiceAttribute(ServiceType type)
        {
            Type = type;
        }

        public ServiceType Type { get; private set; }
    }

    /// <summary>A module of the Flex server.</summary>
    public abstract class AService
    {
        public abstract string Name { get; }

        public abstract string Author { get; }

        public abstract bool IsEnabled { get; }

        /// <summary>True once the host has started the module.</summary>
        public bool IsStarted { get; private set; }

        public virtual void Start()
        {
            IsStarted = true;
        }

        public virtual void Stop()
        {
            IsStarted = false;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
