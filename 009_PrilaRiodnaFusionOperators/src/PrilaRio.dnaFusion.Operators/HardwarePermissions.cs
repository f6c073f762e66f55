using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Operators
{
    /// <summary>
    /// List of Known Hardware Permissions and their assignments
    /// </summary>
    public enum HardwarePermissions
    {
        /// <summary>
        /// Hardware is Enabled (Fitted to Machine)
        /// </summary>
        Enabled = 0,

        /// <summary>
        /// Hardware is not applicable in Machine
        /// </summary>
        Disabled = 1
    }

    /// <summary>
    /// List of Known Password Levels and their assignments
    /// </summary>
    public enum AdminLevel
    {
        /// <summary>
        /// No Password Assigned
        /// </summary>
        None = 0,
        /// <summary>
        /// System Integrator Password
        /// </summary>
        System = 1,
        /// <summary>
        /// Regional Sales or Service Engineer Level
        /// </summary>
        Regional = 2,
        /// <summary>
        /// Local User Level
        /// </summary>
        Local = 3
    }

    /// <summary>
    /// List of Known Personnel Permissions and their assignments
    /// </summary>
    public enum PersonnelPermissions
    {
        /// <summary>
        /// No Access to Function
        /// </summary>
        None = 0,
        /// <summary>
        /// Read Only Access
        /// </summary>
        ReadOnly = 1,
        /// <summary>
        /// Read/Write Access
        /// </summary>
        ReadWrite = 2
    }
}
