/*
 * A video wall station, known through this contract only by its host.
 */
namespace Ocularis
{
    public interface IVideoWallStation
    {
        string GetHost();
    }
}
