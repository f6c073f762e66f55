namespace Ocularis
{
    /// <summary>A pane of a layout: where it is and what it shows.</summary>
    public abstract class ViewPort
    {
        public abstract ViewLocation GetLocation();

        public abstract ViewContent GetContent();

        public abstract string GetID();
    }
}
