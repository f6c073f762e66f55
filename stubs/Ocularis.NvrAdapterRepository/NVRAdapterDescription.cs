// Stand-in for the Ocularis client's adapter repository (Ocularis.NvrAdapterRepository, part of the
// host program, not in this repository). Plain stand-in: a description of one NVR adapter that hands
// out the adapter it describes.
using Ocularis;

namespace Ocularis.NvrAdapterRepository
{
    /// <summary>
    /// Describes an NVR adapter (driver) known to the Ocularis client.
    /// </summary>
    public class NVRAdapterDescription
    {
        private readonly INVRAdapter _adapter;

        public NVRAdapterDescription(INVRAdapter adapter)
        {
            _adapter = adapter;
        }

        /// <summary>
        /// Returns the adapter this description stands for.
        /// </summary>
        public INVRAdapter GetINVRAdapter()
        {
            return _adapter;
        }
    }
}
