// Stand-in for OnssiLogger.LoggerWrapper, the OnSSI logger (renamed copies: OnssiLogger, ZaldaliaLogger): a small working
// replacement with the members the project calls; it writes each line, with its logger name, to System.Diagnostics.Trace.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace OnssiLogger
{
    public enum LogLevels
    {
        Info
    }

    public class LoggerWrapper
    {
        private static readonly Dictionary<string, LoggerWrapper> _instances = new Dictionary<string, LoggerWrapper>();

        private readonly string _name;

        private LoggerWrapper(string name)
        {
            _name = name;
        }

        /// <summary>The logger of a module; one instance per name. The flag of the original (unknown use) is kept for callers.</summary>
        public static LoggerWrapper GetInstance(string name, bool flag)
        {
            lock (_instances)
            {
                LoggerWrapper logger;
                if (!_instances.TryGetValue(name, out logger))
                {
                    logger = new LoggerWrapper(name);
                    _instances.Add(name, logger);
                }
                return logger;
            }
        }

        public void WriteLine(string text)
        {
            WriteLine(text, LogLevels.Info);
        }

        public void WriteLine(string text, LogLevels level)
        {
            Trace.WriteLine(string.Format("{0:o} [{1}] {2}: {3}", DateTime.Now, _name, level, text));
        }

        public void WriteLine(Exception exception)
        {
            WriteLine(exception.ToString(), LogLevels.Info);
        }
    }
}
