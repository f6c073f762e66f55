using Ocularis;

namespace OCAdapter
{
    /// <summary>
    /// A viewport content stored on the Base service.
    /// </summary>
    public abstract class OCViewContent : ViewContent
    {
        /// <summary>Removes the content from the Base service.</summary>
        public abstract void Delete();
    }
}
