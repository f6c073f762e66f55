namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    /// <summary>
    /// Allows enumerated selection of a camera's PTZ movement for MoveCamera method.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum PTZMovement
    {
        /// <summary>
        /// Moves camera down along pitch axis
        /// </summary>
        Down = 0,

        /// <summary>
        /// Moves camera down along pitch axis and to the left along yaw axis
        /// </summary>
        DownLeft = 1,

        /// <summary>
        /// Moves camera down along pitch axis and to the right along yaw axis
        /// </summary>
        DownRight = 2,

        /// <summary>
        /// Moves camera to the home position
        /// </summary>
        Home = 3,

        /// <summary>
        /// Moves camera left along yaw axis
        /// </summary>
        Left = 4,

        /// <summary>
        /// Moves camera right along yaw axis
        /// </summary>
        Right = 5,

        /// <summary>
        /// Moves camera up along pitch axis
        /// </summary>
        Up = 6,

        /// <summary>
        /// Moves camera up along pitch axis and to the left along yaw axis
        /// </summary>
        UpLeft = 7,

        /// <summary>
        /// Moves camera up along pitch axis and to the right along yaw axis
        /// </summary>
        UpRight = 8,

        /// <summary>
        /// Zooms camera in along applicable axis
        /// </summary>
        ZoomIn = 9,

        /// <summary>
        /// Zooms camera out along applicable axis
        /// </summary>
        ZoomOut = 10
    }
}
