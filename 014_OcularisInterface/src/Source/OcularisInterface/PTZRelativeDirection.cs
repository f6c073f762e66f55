/*
 * COM-visible set of relative pan, tilt and zoom moves, including diagonals and home.
 */
namespace Ocularis
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum PTZRelativeDirection
    {
        /// <summary>
        /// Values count from zero in declaration order, so Down is 0 and ZoomOut is 10; reordering
        /// changes what COM callers receive.
        /// </summary>
        Down,
        Up,
        Left,
        Right,
        Home,
        UpLeft,
        UpRight,
        DownLeft,
        DownRight,
        ZoomIn,
        ZoomOut
    }
}
