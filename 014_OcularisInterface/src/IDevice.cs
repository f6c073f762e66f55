using System.Runtime.InteropServices;

namespace Ocularis
{
    /// <summary>
    /// Common base of cameras, alerts, inputs, relays, presets, microphones and speakers.
    /// </summary>
    [ComVisible(true)]
    public interface IDevice
    {
        string GetID();
        /// <summary>Do not append "Alert -", "Input -", etc. names to ouput here. Those pieces of information are available seperately via GetType() type introspection.</summary>
        string GetDisplayName();
    }
}
