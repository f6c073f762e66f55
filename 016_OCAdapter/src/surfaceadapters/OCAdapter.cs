using System.Windows;
using System.Windows.Controls;
using System.Security.Cryptography;

using OcularisAPI3;
using InfoDispatcher;

namespace OCAdapter
{
    /// <summary>
    /// Interface to define objects used for auditing events
    /// </summary>
    internal interface IOCAuditor
    {
        /// <summary>
        /// Start the auditor
        /// </summary>
        /// <param name="adapter"></param>
        void Start(OCAdapter adapter);
        /// <summary>
        /// Log an event
        /// </summary>
        /// <param name="logstring"></param>
        void Log(string logstring);
        /// <summary>
        /// stop the auditor
        /// </summary>
        void Stop();
    }
}
