using System;
using System.Diagnostics;
using System.Reflection;
using Gurock.SmartInspect;

namespace PrilaRio.dnaFusion.Flex.Companion
{
    /// <summary>
    /// The Windows scheduled task that starts the Companion when a user logs on (schtasks.exe).
    /// </summary>
    internal static class TaskScheduler
    {
        public const string TaskName = "PrilaRio Flex.Companion";

        public static void Create()
        {
            // The running program's own executable becomes the task's command.
            var exe = Assembly.GetEntryAssembly().Location;
            // /F replaces an existing task of the same name. The escaped inner quotes keep a path
            // with spaces as one command. /RL LIMITED runs without elevation.
            Schtasks(string.Format("/Create /F /TN \"{0}\" /TR \"\\\"{1}\\\"\" /SC ONLOGON /RL LIMITED", TaskName, exe));
        }

        public static void Delete()
        {
            Schtasks(string.Format("/Delete /F /TN \"{0}\"", TaskName));
        }

        public static void Run()
        {
            Schtasks(string.Format("/Run /TN \"{0}\"", TaskName));
        }

        public static void Stop()
        {
            Schtasks(string.Format("/End /TN \"{0}\"", TaskName));
        }

        private static void Schtasks(string arguments)
        {
            SiAuto.Main.LogString(Level.Debug, "schtasks", arguments);
            var info = new ProcessStartInfo("schtasks.exe", arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true
            };
            using (var process = Process.Start(info))
            {
                // Blocks until schtasks finishes. Any nonzero exit code throws with the arguments
                // included, so a failed create, delete, run or end is never silent.
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(string.Format("schtasks {0} ended with {1}", arguments, process.ExitCode));
                }
            }
        }
    }
}
