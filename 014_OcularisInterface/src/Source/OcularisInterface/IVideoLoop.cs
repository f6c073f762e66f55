/*
 * Describes a video loop by viewport ID, camera URL, and start and end times as strings.
 */
namespace Ocularis
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface IVideoLoop
    {
        int GetViewportID();

        string GetCameraURL();

        string GetStartTime();

        string GetEndTime();
    }
}
