/*
 * Handler signature for a whole video wall system layout arriving at a client.
 */
namespace Ocularis
{
    using OcularisNet.Messages.VideoWall;

    public delegate void SystemLayoutReceived(VideoWallSystem sys);
}
