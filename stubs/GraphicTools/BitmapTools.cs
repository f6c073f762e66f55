// Stand-in for GraphicTools.BitmapTools (OnSSI imaging helpers): a small working replacement with the one member
// 016 calls, the size of an image of w x h scaled to fit maxW x maxH keeping its aspect ratio.
using System.Drawing;

namespace GraphicTools
{
    public static class BitmapTools
    {
        public static Size GetAspectSize(int width, int height, int maxWidth, int maxHeight)
        {
            if (width <= 0 || height <= 0)
            {
                return new Size(maxWidth, maxHeight);
            }
            double scale = System.Math.Min((double)maxWidth / width, (double)maxHeight / height);
            return new Size((int)(width * scale), (int)(height * scale));
        }
    }
}
