/*
 * Maps Environment.OSVersion onto the WindowsVersion enum and checks whether the process token
 * belongs to an administrator group. MSMQUtility uses GetOSVersion to decide whether to change
 * queue permissions.
 */
using System;
using System.Security.Principal;

namespace OcularisSharedTools
{
    public class EnvironmentUtility
    {
        public enum WindowsVersion
        {
            Windows_Unknown,
            Windows_95,
            Windows_98_Second_Edition,
            Windows_98,
            Windows_Me,
            Windows_NT_3_51,
            Windows_NT_4_0,
            Windows_2000,
            Windows_XP,
            Windows_Vista,
            Windows7
        }

        public static WindowsVersion GetOSVersion()
        {
            OperatingSystem os = Environment.OSVersion;

            // This branch switches on the minor version only. Any other minor value leaves the
            // switch, fails the Win32NT test and returns Windows_Unknown.
            if (os.Platform == PlatformID.Win32Windows)
            {                
                switch (os.Version.Minor)
                {
                    case 0: 
                        return WindowsVersion.Windows_95;
                    case 10:
                        if (os.Version.Revision.ToString() == "2222A")
                            return WindowsVersion.Windows_98_Second_Edition;
                        else
                            return WindowsVersion.Windows_98;
                    case 90:
                        return WindowsVersion.Windows_Me;
                }
            }

            if (os.Platform == PlatformID.Win32NT)
            {
                // Version 5.0 is Windows_2000 and any other 5.x is Windows_XP. Version 6.0 is
                // Windows_Vista and any other 6.x, such as 6.2, is Windows7. Majors outside 3 to
                // 6, such as 10, reach Windows_Unknown.
                switch (os.Version.Major)
                {
                    case 3:
                        return WindowsVersion.Windows_NT_3_51;
                    case 4:
                        return WindowsVersion.Windows_NT_4_0;
                    case 5:
                        if (os.Version.Minor == 0)
                            return WindowsVersion.Windows_2000;
                        else
                            return WindowsVersion.Windows_XP;
                    case 6:
                        if (os.Version.Minor == 0)
                            return WindowsVersion.Windows_Vista;
                        else
                            return WindowsVersion.Windows7;
                }
            }
            return WindowsVersion.Windows_Unknown;
        }

        /// <summary>
        /// Determines whether or not the user running the invoking process is a member of the 
        /// built-in Administrators Group or running under an Administrator account.
        /// </summary>
        /// <returns>True if the user is an administrator, false otherwise.</returns>
        public static bool IsRunningAsAdmin()
        {
            bool InAdminRole;

            try
            {
                WindowsIdentity identity = WindowsIdentity.GetCurrent();

                // Each group reference that can be translated is converted to a SID, and the first
                // one matching either administrator SID ends the scan with true.
                foreach (IdentityReference g in identity.Groups)
                {
                    if (g.IsValidTargetType(typeof(SecurityIdentifier)))
                    {
                        SecurityIdentifier sid = (SecurityIdentifier)g.Translate(typeof(SecurityIdentifier));

                        // Executing user is either local admin or domain admin
                        if (sid.IsWellKnown(WellKnownSidType.AccountAdministratorSid) ||
                            sid.IsWellKnown(WellKnownSidType.BuiltinAdministratorsSid))
                        {
                            InAdminRole = true;
                            return InAdminRole;
                        }
                    }
                }
            }
            catch
            {
                // Any failure while querying the token or translating a group reports false
                // instead of throwing.
                InAdminRole = false;
                return InAdminRole;
            }
            return false;
        }
    }
}
