using System.Runtime.InteropServices;

namespace Ocularis
{
    /// <summary>A station that pushed information (video, messages) can be sent to.</summary>
    [ComVisible(true)]
    public interface IRecipient
    {
        string GetID();

        string GetDisplayName();
    }
}
