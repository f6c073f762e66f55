/*
 * Returns a list of HeimdallData entries, each bundling a master server, all and failover servers,
 * credentials and a synopsis channel count. HeimdallData is a struct, so a copy shares the same
 * collection instances as the original.
 */
using System.Collections.Generic;

namespace Ocularis
{
    public struct HeimdallData
    {
        public string MasterServer { get; set; }
        public IEnumerable<string> AllServers { get; set; }
        public List<string> FailoverServers { get; set; }
        public string UserName { get; set; }
        public string Token { get; set; }
        public int SynopsisChannelCount { get; set; }
    }

    public interface IHeimdallProvider
    {
        IList<HeimdallData> GetHeimdallData();
    }
}
