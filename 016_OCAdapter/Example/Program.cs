/*
 * A console walk-through of the adapter. It logs in with basic authentication and a 10-second
 * timeout, then prints each server and the cameras the user may see on it. It then prints the
 * layout tree recursively and logs out. The exit code is 2 for wrong usage, 1 for a failed login
 * and 0 otherwise.
 */
using System;
using Ocularis;
using OCAdapter.OCService;

namespace OCAdapter.Example
{
    /// <summary>
    /// Does what the Ocularis client does with the adapter: log in, list servers and cameras, show the layout tree, log out.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Host, user and password are required; a fourth argument, if given, replaces the
            // driver folder before Login loads the drivers.
            if (args.Length < 3)
            {
                Console.WriteLine("Usage: OCAdapter.Example.exe host[:port] user password [driver folder]");
                return 2;
            }

            var adapter = new OCAdapter();
            if (args.Length > 3)
            {
                adapter.DriverFolder = args[3];
            }

            LoginResult result = adapter.Login(args[0], args[1], args[2], Authentication.BASIC, TimeSpan.FromSeconds(10));
            // The error string is printed even on success, where Login leaves it empty.
            Console.WriteLine("Login to " + args[0] + ": " + result + " " + adapter.GetErrorString());
            // Only Failure stops the run; any other LoginResult goes on to list servers.
            if (result == LoginResult.Failure)
            {
                return 1;
            }

            foreach (ServerInfo server in adapter.Servers)
            {
                Console.WriteLine("Server " + server.ID + ": " + server.Label + " (" + server.Protocol + " at " + server.PrimaryIPAddress + ":" + server.PrimaryIPPort + ")");
                // CamerasByServer returns only cameras whose sources the user's group holds a
                // privilege for, so a server can print with no cameras.
                foreach (ICamera camera in adapter.CamerasByServer(server.ID))
                {
                    Console.WriteLine("  Camera " + camera.GetDisplayName());
                }
            }

            Console.WriteLine("Layouts:");
            PrintGroup(adapter.LayoutRoot, "  ");

            adapter.Logout();
            Console.WriteLine("Logged out");
            return 0;
        }

        /// <summary>
        /// At each level child groups print before layouts. Groups are shown in brackets and every
        /// level adds two spaces. Example: a root holding group "A" with layout "L" prints "  [A]"
        /// and then "    L".
        /// </summary>
        private static void PrintGroup(ILayoutGroup group, string indent)
        {
            foreach (ILayoutGroup child in group.ChildGroups())
            {
                Console.WriteLine(indent + "[" + child.GetDisplayName() + "]");
                PrintGroup(child, indent + "  ");
            }
            foreach (Layout layout in group.Layouts())
            {
                Console.WriteLine(indent + layout.GetDisplayName());
            }
        }
    }
}
