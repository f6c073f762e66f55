using System.Collections.Generic;

namespace Ocularis
{
	public interface IMapServer
	{
        /// <summary>Get Enumerator for all available video walls.</summary>
        IEnumerable<IVideoWallInfo> GetVideoWalls();

        /// <summary>Report whether workstation is enabled for remote video wall control.</summary>
        bool IsRemoteVideoWallEnabled();

        /// <summary>Returns true if opened as a video wall specific view.</summary>
        bool IsVideoWall();

        /// <summary>Current video wall site.</summary>
        int GetSiteId();

        /// <summary>Current video wall station (pc).</summary>
        int GetStationId();

        /// <summary>Current video wall x position offset.</summary>
        int GetXOffset();

        /// <summary>Current video wall y position offset.</summary>
        int GetYOffset();

        /// <summary>Current video wall port designation.</summary>
        int GetVideoWallPort();

		/// <summary>Get all map designs active on selected EVS.</summary>
		IEnumerable<IMapDesign> GetMapDesigns();

        /// <summary>Returns name of maps on this Map Server</summary>
        System.Collections.Generic.Dictionary<int, string> GetUserGroups();
    }

    /// <summary>
    /// Separate from IMapServer, not derived from it, so check for it on its own.
    /// </summary>
    public interface IMapServer2
    {
        /// <summary>Font size to use in image filter (16 default)</summary>
        int GetFontSize();
    }
}
