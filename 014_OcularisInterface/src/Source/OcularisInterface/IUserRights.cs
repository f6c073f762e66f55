/*
 * Exposes a user's IDs, whether they may browse, view live or open setup, client minimize and
 * log-off permissions, and named privileges read as a dictionary or by name.
 */
namespace Ocularis
{
    using System.Collections.Generic;

    public interface IUserRights
    {
        bool ViewBrowse { get; }

        bool ViewLive { get; }

        bool ViewSetup { get; }

        int UserID { get; }

        int GroupID { get; }

        bool CanMinimizeClient { get; set; }

        bool CanLogOffClient { get; set; }

        Dictionary<string, bool> Privileges { get; }

        bool GetPrivilege(string sRight);
    }
}
