/*
 * Handler signature carrying the message that a station was removed.
 */
namespace Ocularis
{
    using OcularisNet.Messages.VideoWall.Client;

    public delegate void StationRemoved(RemoveStation station);
}
