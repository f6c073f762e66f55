/*
 * COM-visible source of a privacy mask, returned as one string.
 */
namespace Ocularis
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface IVideoMask
    {
        string GetPrivacyMask();
    }
}
