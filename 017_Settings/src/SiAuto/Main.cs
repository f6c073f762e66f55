/*
 * Forwards each call unchanged to SmartInspect's main session, so files that import SiAuto can
 * write Main.LogMessage and the like. The session is read again on every call through the Session
 * property.
 */
using System;
using Gurock.SmartInspect;

namespace SiAuto
{
    /// <summary>
    /// The main SmartInspect session (Gurock.SmartInspect.SiAuto.Main), for the files that import SiAuto and call Main.X
    /// or write SiAuto.Main.X.
    /// </summary>
    internal static class Main
    {
        private static Session Session
        {
            get { return Gurock.SmartInspect.SiAuto.Main; }
        }

        public static void EnterMethod(string methodName) { Session.EnterMethod(methodName); }

        public static void LeaveMethod(string methodName) { Session.LeaveMethod(methodName); }

        public static void LogException(Exception e) { Session.LogException(e); }

        public static void LogException(string title, Exception e) { Session.LogException(title, e); }

        public static void LogError(string title, params object[] args) { Session.LogError(title, args); }

        /// <summary>
        /// FirewallHelper calls this with the title "netsh {0}" and the netsh arguments as the one
        /// extra argument, and both are passed on as given.
        /// </summary>
        public static void LogMessage(string title, params object[] args) { Session.LogMessage(title, args); }

        public static void LogString(Level level, string name, string value) { Session.LogString(level, name, value); }
    }
}
