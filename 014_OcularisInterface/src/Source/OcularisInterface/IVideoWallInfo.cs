/*
 * Read-only view of one video wall site: its name, ID and stations.
 */
namespace Ocularis
{
    using System.Collections.Generic;

    public interface IVideoWallInfo
    {
        IEnumerable<IVideoWallStation> GetStations();

        string GetName();

        int GetSiteID();
    }
}
