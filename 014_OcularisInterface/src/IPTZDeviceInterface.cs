using System;
using System.Runtime.InteropServices;

namespace Ocularis
{
    /// <summary> Interface definition for PTZ devices </summary>
    [ComVisible(true)]
    public interface IPTZDevice
    {
        #region PTZ Presets
        /// <summary>Returns the number of configured PTZ Presets</summary>
        int GetPTZPresetCount();

        /// <summary>Returns the Preset Name at the specified index</summary>
        string GetPTZPresetName(int offset);

        /// <summary>Sends a PTZ Preset selection to the camera</summary>
        void InvokePreset(int offset);
        #endregion

        #region PAN TILT ZOOM Interface
        /// <summary>Returns whether device supports relative movements</summary>
        bool HasPanTiltRelative();

        /// <summary>Move camera in 8 directions, or zoom, or STOP motion</summary>
        void SetPanTiltRelative(PTZRelativeDirection dir);

        /// <summary>Returns whether device supports setting zoom rectangle</summary>
        bool HasPanTiltZoomBox();

        /// <summary>Zoom the view to the specified region. Percentage width = x2-x; height = y2-y (each absolutely between 0 and 1.0f)</summary>
        void SetPanTiltZoomBox(float x, float y, float x2, float y2);

        /// <summary>Returns whether device supports setting direct x,y</summary>
        bool HasPanTiltDirect();

        /// <summary>Set viewing direction to specified x,y pixel, where x,y uses the range 0.0-1.0 were (0,0) is the view's
        /// upper-left corner and (1,1) the lower-right corner.</summary>
        void SetPanTiltDirect(int x, int y);

        /// <summary>Returns whether device supports center view at given point.</summary>
        bool HasPanTiltCenter();

        /// <summary>Center the current view on the specified position.</summary>
        void SetPanTiltCenter(float x, float y);

        /// <summary>Returns whether device supports 3-Axis joystick control.</summary>
        bool HasPanTiltJoystick();

        /// <summary>Move viewing direction using 3-Axis (x, y, zoom) control. Provided values represent percentage(-1.0f - 1.0f)
        /// Z is for zoom, 1.0f -> full zoom in/s, -1.0f -> full zoom out/s, 0 -> no zoom nor pan/tilt.</summary>
        void SetPanTiltJoystick(float x, float y, float z);

        /// <summary>Returns whether device supports setting absolute zoom level.</summary>
        bool HasZoomDirect();

        /// <summary>Sets the cameras zoom level to a specific magnification.  Because magnification ranges vary from camera to camera the Adapter internally manages up and down calibration.  OO Client can set values in the range [10,100], where 100 = 100% magnification and 10 = 10% magnification.</summary>
        void SetZoomDirect(int zoom);

        /// <summary>Does device support PTZ Patrol</summary>
        bool HasPTZPatrol();

        /// <summary>Toggle PTZ Auto Patrol (on, off)</summary>
        void TogglePTZPatrol(bool bOnOff);
        #endregion
    }
}
