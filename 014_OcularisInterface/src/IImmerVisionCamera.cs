/*
 * Reports whether ImmerVision is enabled on a camera, with lens orientation and type given as
 * plain integers.
 */
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface IImmerVisionCamera
    {
        bool HasImmerVisionEnabled();
        int GetImmerVisionLensOrientation();
        int GetImmerVisionLensType();
    }
}
