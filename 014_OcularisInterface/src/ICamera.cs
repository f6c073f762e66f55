/*
 * Defines the camera an adapter hands to clients: status values with change notification,
 * recording, lens adjustments, capability queries, and enumeration of the presets, relays, inputs,
 * alerts and audio devices tied to the camera. Several capability checks pair with an action, such
 * as HasIrisAdjust with SetIris or HasShutterAdjust with GetShutterSpeeds and SetShutterSpeed.
 * Members marked not COM-visible use .NET generic enumerables or TimeSpan.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Ocularis;

namespace Ocularis
{
    /// <summary>
    /// UNKNOWN is 0 and the other names count up from it, so RESPONDING is 6; each alias reuses the
    /// value of the name it points to.
    /// </summary>
    public enum CAMERA_STATUS
    {
        UNKNOWN = 0,
        ONLINE,
        OFFLINE,
        ENABLED,
        DISABLED,
        NOT_RESPONDING,
        RESPONDING,

        // Names used by callers built against another version of the Ocularis SDK
        CS_DEV_NONE = UNKNOWN,
        CS_DEV_STATUS_ENABLED = ENABLED,
        CS_DEV_STATUS_DISABLED = DISABLED,
        CS_DEV_STATUS_NOT_RESPONDING = NOT_RESPONDING,
        CS_DEV_STATUS_RESPONDING = RESPONDING
    }

    /// <summary>
    /// Passes both the camera and its new status, so a single handler can serve several cameras.
    /// </summary>
    public delegate void CameraStatusChange(ICamera camera, CAMERA_STATUS newstatus);

    #region Interface Definition
    [ComVisible(true)]
    public interface ICamera : IStreamer, IDevice, IBrowseable, IPTZDevice
    {
        event CameraStatusChange OnCameraStatusChanged;

        bool CanStartRecording();
        /// <summary>
        /// Hidden from COM because it takes a TimeSpan; StartRecordingSimple takes the duration as
        /// a plain count of seconds instead.
        /// </summary>
        [ComVisible(false)] void StartRecording(TimeSpan ts);
        void StartRecordingSimple(System.Int32 seconds);

        bool IsEnabled();

        bool HasMulticastEnabled();

        bool HasIrisAdjust();
        void SetIris(int iris);

        bool HasFocusAdjust();
        void SetFocus(int focus);

        bool HasShutterAdjust();
        /// <summary>
        /// Returns the options that SetShutterSpeed accepts; hidden from COM because it returns a
        /// generic enumerable.
        /// </summary>
        [ComVisible(false)] IEnumerable<ShutterSpeed> GetShutterSpeeds();
        void SetShutterSpeed(ShutterSpeed shutterspeed);

        bool HasLive();
        int PlaybackLimit();

        bool CanAudio();
        bool CanExportFrames();
        bool CanExportVideo();
        bool CanExportBookmarks();
        bool CanPTZ();
        bool CanPTZPresets();

        [ComVisible(false)] IEnumerable<IPTZPreset> PTZPresets();
        [ComVisible(false)] IEnumerable<IRelay> Relays();
        [ComVisible(false)] IEnumerable<IInput> Inputs();
        [ComVisible(false)] IEnumerable<IAlert> Alerts();
        [ComVisible(false)] IEnumerable<IMicrophone> Mics();
        [ComVisible(false)] IEnumerable<ISpeaker> Speakers();

        string GetSpeakerGuid();
        string GetMicrophoneGuid();

        //Request server to re-calculate token based on current cameraname information
        void ForceTokenUpdate();
    }
    #endregion

    #region ICamera Extensions

    /// <summary>
    /// Extends ICamera, so an implementation of ICamera2 must also provide every ICamera member.
    /// </summary>
    [ComVisible(true)]
    public interface ICamera2 : ICamera
    {
        bool BufferedLive();

        string CameraDesc();

        bool UseCorridorFormat();
    }
    #endregion
}
