using System;
using Ocularis;

namespace OCAdapter
{
    /// <summary>
    /// A camera of a carousel (camera content) with its dwell time.
    /// </summary>
    public class CarouselEntry
    {
        public ICamera Camera { get; set; }

        /// <summary>How long the camera is shown; zero for the content's default dwell.</summary>
        public TimeSpan Dwell { get; set; }

        /// <summary>The Base service id of the entry (SourceToViewCarouselID).</summary>
        public int ID { get; set; }

        public bool IsPrivileged { get; set; }

        public int Quality { get; set; }

        public void Create(ICamera camera, TimeSpan dwell, int quality)
        {
            Camera = camera;
            Dwell = dwell;
            Quality = quality;
            IsPrivileged = true;
        }

        public override string ToString()
        {
            return Camera != null ? Camera.GetDisplayName() : "";
        }
    }
}
