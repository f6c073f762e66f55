using System.Runtime.InteropServices;

/// <summary>
/// Provides a standard interface for accessing secondary metadata server
/// </summary>
namespace Ocularis
{
    /// <summary>
    /// A count plus per-channel live and playback URL getters, in a shape COM callers can use.
    /// </summary>
    [ComVisible(true)]
    public interface IMetadataSourceProvider
    {
        int GetMetadataSourceCount();
        string GetMetadataSourceLiveURL(int iChannelID);
        string GetMetadataSoucePlaybackURL(int iChannelID);
    };


}
