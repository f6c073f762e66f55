namespace Ocularis
{
    /// <summary>The place of a viewport, relative to the layout (0..1, corners X,Y and X2,Y2).</summary>
    public class ViewLocation
    {
        public double RelX;
        public double RelY;
        public double RelX2;
        public double RelY2;
    }
}
