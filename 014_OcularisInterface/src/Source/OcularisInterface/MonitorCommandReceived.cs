/*
 * Handler signature for a monitor command arriving at a video wall server.
 */
namespace Ocularis
{
    using OcularisNet.Messages.VideoWall.Client.Commands;

    public delegate void MonitorCommandReceived(MonitorCommand monitorCommand);
}
