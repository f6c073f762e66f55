/*
 * Client side of a video wall: once started, it raises events when a system layout, a panel or a
 * station removal arrives, lists the known sites, sends monitor commands and is released through
 * its dispose method.
 */
namespace Ocularis
{
    using System.Collections.Generic;
    using OcularisNet.Messages.VideoWall;
    using OcularisNet.Messages.VideoWall.Client;
    using OcularisNet.Messages.VideoWall.Client.Commands;

    public interface IVideoWallClient
    {
        void StartVideoWallClient();

        event SystemLayoutReceived OnSystemLayoutReceived;

        event PanelReceived OnPanelReceived;

        event StationRemoved OnStationRemoved;

        IEnumerable<VideoWallSite> GetSites();

        void SendMonitorCommand(MonitorCommand monitorCommand);

        void DisposeVideoWallClient();
    }
}
