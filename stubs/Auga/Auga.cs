// Plain stand-in for the Ocularis client's COM component "Auga" (interop types IAuga and AugaClass): the Ocularis
// client's player, to which an NVR adapter's cameras, microphones and speakers and the user's privileges on them are
// handed. It keeps what it is given, so the client side (or a test) can read it back.
using System;
using System.Collections.Generic;

namespace Ocularis
{
    public interface IAuga
    {
        void ShutDown();

        void SetBrowseEnabled(int enabled);

        void SetSetupEnabled(int enabled);

        void SetSourcePrivilegeValue(string url, string key, int value);

        void SetSourcePrivilegeValueString(string url, string key, string value);

        void SetCameraIDispatch(string id, object source);
    }

    public class AugaClass : IAuga
    {
        private readonly Dictionary<string, object> privileges = new Dictionary<string, object>();
        private readonly Dictionary<string, object> sources = new Dictionary<string, object>();

        public bool BrowseEnabled { get; private set; }

        public bool SetupEnabled { get; private set; }

        public bool IsShutDown { get; private set; }

        /// <summary>The privilege of a source: an int, a string, or null when not given.</summary>
        public object Privilege(string url, string key)
        {
            object value;
            return privileges.TryGetValue(url + "|" + key, out value) ? value : null;
        }

        /// <summary>The device object handed over under an id or a live URL, or null.</summary>
        public object Source(string id)
        {
            object value;
            return sources.TryGetValue(id, out value) ? value : null;
        }

        public void ShutDown()
        {
            IsShutDown = true;
        }

        public void SetBrowseEnabled(int enabled)
        {
            BrowseEnabled = enabled != 0;
        }

        public void SetSetupEnabled(int enabled)
        {
            SetupEnabled = enabled != 0;
        }

        public void SetSourcePrivilegeValue(string url, string key, int value)
        {
            privileges[url + "|" + key] = value;
        }

        public void SetSourcePrivilegeValueString(string url, string key, string value)
        {
            privileges[url + "|" + key] = value;
        }

        public void SetCameraIDispatch(string id, object source)
        {
            sources[id] = source;
        }
    }
}
