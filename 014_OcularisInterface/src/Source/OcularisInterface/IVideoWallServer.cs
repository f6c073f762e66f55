/*
 * Server side of a video wall, started for one site and station with X and Y offsets; it takes new
 * panel layouts, lists sites and raises an event for each incoming monitor command.
 */
namespace Ocularis
{
    using System;
    using System.Collections.Generic;
    using OcularisNet.Messages.VideoWall;
    using OcularisNet.Messages.VideoWall.Server.Commands;

    public interface IVideoWallServer
    {
        void StartVideoWallServer(int siteID, Guid stationID, int offsetX, int offsetY);

        IEnumerable<VideoWallSite> GetSites();

        void NewLayout(VideoWallPanel panel);

        event MonitorCommandReceived OnMonitorCommandReceived;

        void DisposeVideoWallServer();
    }
}
