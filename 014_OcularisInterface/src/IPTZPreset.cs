namespace Ocularis
{
    /// <summary> Interface definition for PTZ presets. </summary>
    public interface IPTZPreset: IDevice
    {
        /// <summary>Sends a PTZ Preset selection to the camera</summary>
        void Select();
    }
}
