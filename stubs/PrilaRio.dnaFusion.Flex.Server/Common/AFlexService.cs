// Plain stand-in for the dnaFusion Flex server framework (PrilaRio.dnaFusion.Flex.Common, server side): the base of
// the Flex V1 RemObjects services, which checks the caller's API key against the server's clients (ServiceManager).
using System;

namespace PrilaRio.dnaFusion.Flex.Common
{
    public enum PermissionType
    {
        Read,
        Write,
        FlexInvoke
    }

    /// <summary>The permission a service method needs.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class PermissionAttribute : Attribute
    {
        public PermissionAttribute(PermissionType type) : this(type, true)
        {
        }

        public PermissionAttribute(PermissionType type, bool required)
        {
            Type = type;
            Required = required;
        }

        public PermissionType Type { get; private set; }

        public bool Required { get; private set; }
    }

    public abstract class AFlexService : IDisposable
    {
        /// <summary>Throws FlexPermissionException unless the API key's client may call the method.</summary>
        protected void CanInvoke(string apiKey, string method)
        {
            IClientBase client;
            if (!Singleton<ServiceManager>.Instance.CanInvoke(this, apiKey, method, out client))
            {
                throw new FlexPermissionException(GetType().Name + "." + method);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool aDisposing)
        {
        }
    }
}
