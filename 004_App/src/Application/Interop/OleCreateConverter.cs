/*
 * Turns a COM IPictureDisp into a System.Drawing Image using its bitmap and palette handles,
 * returning null for a null picture or any non-bitmap picture type.
 */
using System;
using System.Drawing;
using stdole;

namespace PrilaRio.dnaFusion.Flex.Companion.Interop
{
    internal class OleCreateConverter
    {
        private const short PictureTypeBitmap = 1;

        public static Image PictureDispToImage(IPictureDisp pictureDisp)
        {
            if (pictureDisp == null || pictureDisp.Type != PictureTypeBitmap)
            {
                return null;
            }
            IntPtr hpal = new IntPtr(pictureDisp.hPal);
            IntPtr handle = new IntPtr(pictureDisp.Handle);
            return Image.FromHbitmap(handle, hpal);
        }
    }
}
