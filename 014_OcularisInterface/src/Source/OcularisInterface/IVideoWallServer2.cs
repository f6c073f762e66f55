/*
 * Joins or leaves a video wall site at a given host and port, each call limited by a timeout in
 * seconds and returning a boolean.
 */
namespace Ocularis
{
    using OcularisNet.Messages.VideoWall.Server;

    public interface IVideoWallServer2
    {
        bool JoinSite(string videoWallServerHost, int videoWallServerPort, JoinSite joinMsg, int timeoutInSeconds);

        bool LeaveSite(string videoWallServerHost, int videoWallServerPort, System.Guid stationID, int timeoutInSeconds);
    }
}
