/*
 * Allows inbound TCP on one port through the Windows firewall: it runs netsh advfirewall with no
 * window, logs the command line, and blocks until netsh exits.
 */
using System.Diagnostics;
using SiAuto;

namespace PrilaRio.dnaFusion.Flex
{
    /// <summary>
    /// Opens inbound TCP ports of the Windows firewall for the server's bindings.
    /// </summary>
    internal static class FirewallHelper
    {
        public static void OpenFirewallPort(int port)
        {
            // The port goes into both the rule name and localport, so each port gets its own named
            // rule.
            var arguments = string.Format("advfirewall firewall add rule name=\"dnaFusion Flex ({0})\" dir=in action=allow protocol=TCP localport={0}", port);
            Main.LogMessage("netsh {0}", arguments);
            using (var process = Process.Start(new ProcessStartInfo("netsh", arguments) { UseShellExecute = false, CreateNoWindow = true }))
            {
                if (process != null)
                    process.WaitForExit();
            }
        }
    }
}
