/*
 * Holds one server entry from the server-list JSON. The three ignored properties are filled at
 * runtime: the session id and CSRF key by Login, and the camera set by LoadCameras.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.ExacqVision_DVR
{
    public class List
    {
        public bool restricted { get; set; }
        public bool login { get; set; }
        public string name { get; set; }
        public string id { get; set; }

        [JsonIgnore]
        public string SessionId { get; set; }

        [JsonIgnore]
        public CamerasRoot Cameras { get; set; }

        [JsonIgnore]
        public string Key { get; set; }

        /// <summary>
        /// Empties the camera list but keeps the object, and does nothing when either part is null.
        /// </summary>
        public void ClearCameras()
        {
            if (Cameras != null && Cameras.Cameras != null)
                Cameras.Cameras.Clear();
        }
    }
}
