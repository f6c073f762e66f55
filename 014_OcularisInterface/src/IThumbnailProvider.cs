/*
 * Supplies a URL string for a bitmap thumbnail.
 */
namespace Ocularis
{
    public interface IThumbnailProvider
    {
        string GetBitmapUrl();
    }
}
