using System.Runtime.InteropServices;

namespace Ocularis
{
    /// <summary> One stream of a multi-stream camera (see IMultiStreamCamera) </summary>
    [ComVisible(true)]
    public interface IMultistream
    {
    }
}
