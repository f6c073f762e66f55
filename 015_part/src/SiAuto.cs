/*
 * Forwards a fixed set of logging calls to SmartInspect's shared Main session, so code in the
 * SiAuto namespace can write Main.EnterMethod, Main.LogString and the like. Each method passes its
 * arguments on unchanged.
 */
using System;
using Gurock.SmartInspect;

namespace SiAuto
{
  /// <summary>
  /// The main SmartInspect session (Gurock.SmartInspect.SiAuto.Main), for files that import SiAuto and call Main.X.
  /// </summary>
  internal static class Main
  {
    /// <summary>
    /// Read from SiAuto.Main on every call rather than cached, so a replaced Main session is used
    /// at once.
    /// </summary>
    private static Session Session
    {
      get { return Gurock.SmartInspect.SiAuto.Main; }
    }

    public static void EnterMethod(object instance, string methodName) { Session.EnterMethod(instance, methodName); }

    public static void LeaveMethod(object instance, string methodName) { Session.LeaveMethod(instance, methodName); }

    public static void LogException(Exception e) { Session.LogException(e); }

    public static void LogString(string name, string value) { Session.LogString(name, value); }

    public static void LogDebug(string title) { Session.LogDebug(title); }

    public static void LogInt(string name, int value) { Session.LogInt(name, value); }

    public static void LogBool(string name, bool value) { Session.LogBool(name, value); }

    public static void LogDateTime(string name, DateTime value) { Session.LogDateTime(name, value); }
  }
}
