/*
 * Handler signature for a video wall panel received by the client.
 */
namespace Ocularis
{
    using OcularisNet.Messages.VideoWall;

    public delegate void PanelReceived(VideoWallPanel pan);
}
