/*
 * Sets up a NetDVMS server for adapter tests. The constructor finds a free loopback port and
 * starts NetDVMSServerStandIn there with fixed credentials and the inline configuration XML. Host
 * gives clients the address, and Dispose stops the server.
 */
using System;
using System.Net;
using System.Net.Sockets;
using NetDVMSServer;

namespace NetDVMSAdapter.Tests
{
    /// <summary>
    /// A NetDVMS server stand-in on a free port of 127.0.0.1 with one engine and one PTZ camera.
    /// </summary>
    public sealed class NetDVMSSite : IDisposable
    {
        public const string User = "nvr";
        public const string Password = "nvrpass";

        /// <summary>
        /// One engine with one camera, "Lobby", carrying its PTZ modes, user rights, one output,
        /// two events and two presets; the engine's listed port 7563 is not the port the server
        /// listens on.
        /// </summary>
        public const string Configuration =
            "<methodos><engines><engine><hostname>127.0.0.1</hostname><port>7563</port><cameras>" +
            "<camera cameraid=\"Lobby\"><guid>ab-12</guid><hostname>10.0.0.5</hostname><port>80</port>" +
            "<ptz><pan>relative</pan><ptzcenter>yes</ptzcenter><ptzrectangle>yes</ptzrectangle><ptzjoystick>no</ptzjoystick><zoom>absolute</zoom></ptz>" +
            "<userrights><live>yes</live><browse>no</browse><ptz>yes</ptz><presets>yes</presets><startrecording>yes</startrecording><jpegexport>yes</jpegexport><aviexport>no</aviexport></userrights>" +
            "<outputs><output guid=\"out-1\">Siren</output></outputs>" +
            "<events><event type=\"Manual\" guid=\"ev-1\">Panic</event><event type=\"Output\" guid=\"ev-2\">Siren on</event></events>" +
            "<presets><preset name=\"Door\" /><preset name=\"Desk\" /></presets>" +
            "</camera></cameras></engine></engines></methodos>";

        public readonly NetDVMSServerStandIn Server;
        public readonly string Host;

        public NetDVMSSite()
        {
            // Port 0 lets the OS choose a free port, and the listener is stopped right away so the
            // server can bind that port itself.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Host is the loopback address and the chosen port in "host:port" form.
            Host = "127.0.0.1:" + port;
            Server = new NetDVMSServerStandIn(port, User, Password, Configuration);
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }
}
