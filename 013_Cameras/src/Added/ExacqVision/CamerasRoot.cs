using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.ExacqVision_DVR
{
    /// <summary>
    /// The cameras of an exacqVision server (/config.web?output=json).
    /// </summary>
    public class CamerasRoot
    {
        public List<Camera> Cameras { get; set; }

        [JsonIgnore]
        public List Parent { get; set; }

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            if (Cameras == null)
                Cameras = new List<Camera>();

            Cameras.ForEach(p => p.Root = this);
        }
    }

    /// <summary>
    /// A camera of an exacqVision server; state 0: the camera can be viewed.
    /// </summary>
    public class Camera
    {
        public string id { get; set; }
        public string name { get; set; }
        public int state { get; set; }
        public bool ptz { get; set; }

        [JsonIgnore]
        public CamerasRoot Root { get; set; }
    }
}
