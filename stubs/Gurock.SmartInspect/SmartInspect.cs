// Stand-in for Gurock SmartInspect (the commercial logging library; no package is served).
// Only the members the project calls. Log entries are really written: to the file named in
// Connections ("file(filename=...)"), else to the standard error stream.
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace Gurock.SmartInspect
{
    public enum Level
    {
        Debug,
        Verbose,
        Message,
        Warning,
        Error,
        Fatal,
        Control
    }

    public class SmartInspect
    {
        private readonly object _lock = new object();
        private string _connections = string.Empty;
        private string _fileName;

        public SmartInspect(string appName)
        {
            AppName = appName;
            Level = Level.Debug;
        }

        public string AppName { get; set; }

        public bool Enabled { get; set; }

        public Level Level { get; set; }

        public string Connections
        {
            get { return _connections; }
            // Only a quoted filename option is read from the string; any other protocol, such as
            // tcp or pipe, sets no file, so entries go to the standard error stream, whereas
            // SmartInspect opens each protocol the string lists.
            set
            {
                _connections = value ?? string.Empty;
                Match match = Regex.Match(_connections, "filename\\s*=\\s*\"([^\"]*)\"");
                _fileName = match.Success ? match.Groups[1].Value : null;
            }
        }

        /// <summary>Reads "connections=..." and "enabled=..." lines of a SmartInspect configuration file.</summary>
        public void LoadConnections(string fileName)
        {
            foreach (string line in File.ReadAllLines(fileName))
            {
                int equals = line.IndexOf('=');
                if (equals < 0)
                {
                    continue;
                }

                string key = line.Substring(0, equals).Trim().ToLowerInvariant();
                string value = line.Substring(equals + 1).Trim();
                if (key == "connections")
                {
                    Connections = value;
                }
                else if (key == "enabled")
                {
                    Enabled = string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
                }
            }
        }

        /// <summary>
        /// The store argument is ignored and every call builds a new session that this instance
        /// keeps no reference to, unlike SmartInspect, which keeps the session when store is true
        /// so it can be looked up again by name.
        /// </summary>
        public Session AddSession(string name, bool store)
        {
            return new Session(this, name);
        }

        internal void Write(Session session, Level level, string title)
        {
            if (!Enabled || level < Level)
            {
                return;
            }

            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2} {3}: {4}",
                                        DateTime.Now, AppName, session.Name, level, title);
            lock (_lock)
            {
                if (_fileName != null)
                {
                    File.AppendAllText(_fileName, line + Environment.NewLine);
                }
                else
                {
                    Console.Error.WriteLine(line);
                }
            }
        }
    }

    public class Session
    {
        private readonly SmartInspect _parent;

        public Session(SmartInspect parent, string name)
        {
            _parent = parent;
            Name = name;
        }

        public string Name { get; private set; }

        public DateTime LastTouched { get; private set; }

        public void Touch()
        {
            LastTouched = DateTime.Now;
        }

        private void Log(Level level, string title)
        {
            _parent.Write(this, level, title);
        }

        private static string Format(string title, object[] args)
        {
            return args == null || args.Length == 0 ? title : string.Format(title, args);
        }

        public void EnterProcess(string processName) { Log(Level.Control, "Enter process: " + processName); }
        public void LeaveProcess(string processName) { Log(Level.Control, "Leave process: " + processName); }
        public void EnterMethod(string methodName) { Log(Level.Debug, "Enter: " + methodName); }
        public void EnterMethod(object instance, string methodName) { EnterMethod(instance.GetType().Name + "." + methodName); }
        public void LeaveMethod(string methodName) { Log(Level.Debug, "Leave: " + methodName); }
        public void LeaveMethod(object instance, string methodName) { LeaveMethod(instance.GetType().Name + "." + methodName); }
        public void EnterMethod(Level level, string methodName) { Log(level, "Enter: " + methodName); }
        public void EnterMethod(Level level, object instance, string methodName) { EnterMethod(level, instance.GetType().Name + "." + methodName); }
        public void LeaveMethod(Level level, string methodName) { Log(level, "Leave: " + methodName); }
        public void LeaveMethod(Level level, object instance, string methodName) { LeaveMethod(level, instance.GetType().Name + "." + methodName); }

        public void LogDebug(string title, params object[] args) { Log(Level.Debug, Format(title, args)); }
        public void LogVerbose(string title, params object[] args) { Log(Level.Verbose, Format(title, args)); }
        public void LogMessage(string title, params object[] args) { Log(Level.Message, Format(title, args)); }
        public void LogWarning(string title, params object[] args) { Log(Level.Warning, Format(title, args)); }
        public void LogError(string title, params object[] args) { Log(Level.Error, Format(title, args)); }

        public void LogException(Exception e) { LogException(e.Message, e); }
        public void LogException(string title, Exception e) { Log(Level.Error, title + ": " + e); }

        public void LogString(string name, string value) { LogString(Level.Debug, name, value); }
        public void LogString(Level level, string name, string value) { Log(level, name + " = \"" + value + "\""); }
        public void LogInt(string name, int value) { LogInt(Level.Debug, name, value); }
        public void LogInt(Level level, string name, int value) { Log(level, name + " = " + value); }
        public void LogBool(string name, bool value) { LogBool(Level.Debug, name, value); }
        public void LogBool(Level level, string name, bool value) { Log(level, name + " = " + value); }
        public void LogDateTime(string name, DateTime value) { LogDateTime(Level.Debug, name, value); }
        public void LogDateTime(Level level, string name, DateTime value) { Log(level, name + " = " + value.ToString("o")); }
        public void LogObject(string title, object instance) { LogObject(Level.Debug, title, instance); }
        public void LogObject(Level level, string title, object instance) { Log(level, title + " = " + instance); }

        public void LogEnumerable(Level level, string title, IEnumerable list)
        {
            var items = new System.Collections.Generic.List<string>();
            if (list != null)
            {
                foreach (object item in list)
                {
                    items.Add(Convert.ToString(item));
                }
            }

            Log(level, title + " = [" + string.Join(", ", items) + "]");
        }
    }

    public static class SiAuto
    {
        public static readonly SmartInspect Si = new SmartInspect("Auto");

        public static readonly Session Main = Si.AddSession("Main", true);
    }

    /// <summary>Reloads the configuration file every period while it exists.</summary>
    public class ConfigurationTimer : IDisposable
    {
        private readonly System.Threading.Timer _timer;

        public ConfigurationTimer(SmartInspect smartInspect, string fileName, int period)
        {
            // The period is handed to the timer as milliseconds, and the file is reloaded through
            // LoadConnections on every tick while it exists; SmartInspect's own timer takes the
            // period in seconds and reloads only after the file has changed.
            _timer = new System.Threading.Timer(
                state =>
                    {
                        if (File.Exists(fileName))
                        {
                            smartInspect.LoadConnections(fileName);
                        }
                    },
                null,
                period,
                period);
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}

namespace Gurock.SmartInspect.DebugTrace
{
    /// <summary>Forwards System.Diagnostics.Trace output to a session.</summary>
    public class SmartInspectTraceListener : TraceListener
    {
        private readonly Session _session;

        public SmartInspectTraceListener(Session session)
        {
            _session = session;
        }

        public override void Write(string message)
        {
            _session.LogMessage(message);
        }

        public override void WriteLine(string message)
        {
            _session.LogMessage(message);
        }
    }
}
