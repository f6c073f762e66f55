using System.Runtime.InteropServices;

namespace PrilaRio.HID.OmniKey
{
    /// <summary>
    /// Represents the events of the HID operations (none are raised yet).
    /// </summary>
    [Guid("3C1F5E0B-7A2D-4E8B-B6B4-0F3D2A9C7E21")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOmniKey_Events
    {
    }
}
