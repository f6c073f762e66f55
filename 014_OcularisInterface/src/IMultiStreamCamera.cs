/*
 * Gives access to a camera's streams by id or as a list; the list property is hidden from COM.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface IMultiStreamCamera
    {
        int StreamCount { get; }

        IMultistream GetStream(int streamID);

        [ComVisible(false)]
        List<IMultistream> Streams { get; }
    }
}
