using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Ocularis
{
    #region enums

    /// <summary>
    /// Defines authentication types.
    /// </summary>
    [ComVisible(true)]
    public enum Authentication
    {
        /// <summary>
        /// Explicit values that are visible to COM as numbers. The mixed-case names alias the
        /// upper-case ones, except OmniCastSecured, which is a value of its own (4).
        /// </summary>
        NONE = 0,
        BASIC = 1,
        WINDOWS = 2,
        WINDOWS_CURRENT_USER = 3,

        // Names used by callers built against another version of the Ocularis SDK
        Basic = BASIC,
        WindowsWithCredentials = WINDOWS,
        WindowsDefault = WINDOWS_CURRENT_USER,
        OmniCastSecured = 4
    };
    #endregion

    /// <summary>
    /// this is the avi player's interface for communicating with the adapter
    /// it should be implemented by all adapters
    /// </summary>
    [ComVisible(true)]
    public interface INVRAdapter
    {
        bool Detect(String host, TimeSpan timeout);
        /// <summary>
        /// Outcome comes back as a LoginResult; after an unsuccessful login, GetErrorString gives
        /// the message.
        /// </summary>
        LoginResult Login(String host, String user, String pass, Authentication auth, TimeSpan timeout);

        /// <summary>
        /// gets the last error string received if the login returns not successful
        /// </summary>
        /// <returns>errorstring</returns>
        string GetErrorString();

        /// <summary>
        /// logs out of the server
        /// </summary>
        void Logout();

        /// <summary>
        /// shutsdown the adaptor by databinding the login as false
        /// </summary>
        void Shutdown();

        /// <summary>
        /// returns the description of the adapter
        /// </summary>
        /// <returns>adapterdescription</returns>
        string Protocol();

        /// <summary>
        /// Determine whether the server is Milestone or VI Recorder
        /// </summary>
        string ServerProductName();

        /// <summary>
        /// returns the camera object if device is found
        /// </summary>
        /// <returns>ICamera control object</returns>
        /// <param name="id">camera guid/id</param>
        ICamera GetCameraById(string id);

        /// <summary>
        /// Device lists are hidden from COM because generic types cannot cross it. COM callers
        /// reach cameras through GetCameraById.
        /// </summary>
        [ComVisible(false)]
        IEnumerable<ICamera> Cameras();

        [ComVisible(false)]
        IEnumerable<IMicrophone> Mics();

        [ComVisible(false)]
        IEnumerable<ISpeaker> Speakers();

        [ComVisible(false)]
        IEnumerable<ITrigger> Triggers();

        [ComVisible(false)]
        IEnumerable<IInput> Inputs();

        [ComVisible(false)]
        IEnumerable<IRelay> Relays();

        [ComVisible(false)]
        IEnumerable<IAlert> Alerts();

        IUserRights UserRights();

        bool GetClientLogOffPrivilege(string username, string password, byte type);
    };

}
