/*
 * The deserialized server list. CSRF makes Login fetch a key for each server.
 */
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.ExacqVision_DVR
{
    public class Servers
    {
        public List<List> list { get; set; }
        public bool CSRF { get; set; }
    }
}
