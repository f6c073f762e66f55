/*
 * Takes one message string for logging and is visible to COM.
 */
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
    public interface ILogger
    {
        void LogMessage(string message);
    }
}
