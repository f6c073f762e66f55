namespace Ocularis
{
    /// <summary>A kind of layout the client offers for a new layout; Tag holds the adapter's own description.</summary>
    public class LayoutDescription
    {
        public object Tag;
    }
}
