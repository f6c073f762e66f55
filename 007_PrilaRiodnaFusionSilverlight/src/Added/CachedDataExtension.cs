// Missing member of the operator client (LoginViewModel calls cache.Purge() with no argument; ACachedData's Purge
// takes the error handler): purges the saved cache and resets it, showing any error, as MainPageModel does.
using FlexAPI;

namespace PrilaRio.dnaFusion.Silverlight
{
    public static class CachedDataExtension
    {
        public static void Purge(this ACachedData cache)
        {
            cache.Purge(ExceptionHandling.LogAndDisplay, true);
        }
    }
}
