/*
 * Camera pan-tilt-zoom commands: eight directions, Home, and two zoom steps. They are numbered in
 * alphabetical order from Down at 0 to ZoomOut at 10.
 */
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    [Obfuscation(Exclude = true)]
    public enum PTZMovement{
        Down,
        DownLeft,
        DownRight,
        Home,
        Left,
        Right,
        Up,
        UpLeft,
        UpRight,
        ZoomIn,
        ZoomOut
    }
}
