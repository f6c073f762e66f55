/*
 * Forwards logging calls to SmartInspect's main session, so code in the SiAuto namespace can write
 * Main.X. Each method passes its arguments unchanged to the Session method of the same name. The
 * session is read from Gurock.SmartInspect.SiAuto.Main on every call through the Session property,
 * so whatever that field holds at the moment is used. EnterMethod and LeaveMethod overloads that
 * take an instance fill in the method name through CallerMemberName when the caller leaves it out.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Gurock.SmartInspect;

namespace SiAuto
{
    /// <summary>
    /// The main SmartInspect session (Gurock.SmartInspect.SiAuto.Main), for the files that import SiAuto and call Main.X
    /// or write SiAuto.Main.X; an EnterMethod/LeaveMethod without a method name logs the calling member.
    /// </summary>
    internal static class Main
    {
        private static Session Session
        {
            get { return Gurock.SmartInspect.SiAuto.Main; }
        }

        /// <summary>
        /// Overloads without an instance have no default and need the method name written out.
        /// </summary>
        public static void EnterMethod(string methodName) { Session.EnterMethod(methodName); }
        public static void EnterMethod(Level level, string methodName) { Session.EnterMethod(level, methodName); }
        /// <summary>
        /// With the name omitted, the compiler passes the calling member's name, so a call from
        /// inside MoveCamera logs MoveCamera.
        /// </summary>
        public static void EnterMethod(object instance, [CallerMemberName] string methodName = "") { Session.EnterMethod(instance, methodName); }
        public static void EnterMethod(Level level, object instance, [CallerMemberName] string methodName = "") { Session.EnterMethod(level, instance, methodName); }
        public static void LeaveMethod(string methodName) { Session.LeaveMethod(methodName); }
        public static void LeaveMethod(Level level, string methodName) { Session.LeaveMethod(level, methodName); }
        /// <summary>
        /// Each LeaveMethod should match an earlier EnterMethod with the same name and level, so
        /// the session's method nesting stays balanced.
        /// </summary>
        public static void LeaveMethod(object instance, [CallerMemberName] string methodName = "") { Session.LeaveMethod(instance, methodName); }
        public static void LeaveMethod(Level level, object instance, [CallerMemberName] string methodName = "") { Session.LeaveMethod(level, instance, methodName); }

        /// <summary>
        /// title is passed as the session's format string and args as its arguments.
        /// </summary>
        public static void LogDebug(string title, params object[] args) { Session.LogDebug(title, args); }
        public static void LogVerbose(string title, params object[] args) { Session.LogVerbose(title, args); }
        public static void LogMessage(string title, params object[] args) { Session.LogMessage(title, args); }
        public static void LogWarning(string title, params object[] args) { Session.LogWarning(title, args); }
        public static void LogError(string title, params object[] args) { Session.LogError(title, args); }
        public static void LogException(Exception e) { Session.LogException(e); }
        /// <summary>
        /// The title labels the logged exception; the single-argument overload above logs it
        /// without one.
        /// </summary>
        public static void LogException(string title, Exception e) { Session.LogException(title, e); }
        public static void LogString(string name, string value) { Session.LogString(name, value); }
        public static void LogString(Level level, string name, string value) { Session.LogString(level, name, value); }
        public static void LogInt(string name, int value) { Session.LogInt(name, value); }
        public static void LogInt(Level level, string name, int value) { Session.LogInt(level, name, value); }
        public static void LogBool(string name, bool value) { Session.LogBool(name, value); }
        public static void LogBool(Level level, string name, bool value) { Session.LogBool(level, name, value); }
        public static void LogDateTime(string name, DateTime value) { Session.LogDateTime(name, value); }
        public static void LogDateTime(Level level, string name, DateTime value) { Session.LogDateTime(level, name, value); }
        public static void LogObject(string title, object instance) { Session.LogObject(title, instance); }
        public static void LogObject(Level level, string title, object instance) { Session.LogObject(level, title, instance); }
        /// <summary>
        /// LogEnumerable has only the overload that takes a level.
        /// </summary>
        public static void LogEnumerable(Level level, string title, IEnumerable list) { Session.LogEnumerable(level, title, list); }
    }
}
