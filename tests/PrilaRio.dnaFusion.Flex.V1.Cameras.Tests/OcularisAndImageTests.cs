/*
 * Tests the Ocularis adapter and the SaveJpeg image extension. The first test starts an NVR server
 * on a free loopback port that serves Configuration. It builds an AugaAdapter whose primary
 * address cannot be reached and whose secondary address is that server. It then checks the one
 * camera and the privileges derived from the camera's user rights. The second test saves one
 * random image at two JPEG qualities and compares the outputs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using NetDVMSAdapter;
using NetDVMSServer;
using OCAdapter.OCService;
using Ocularis;
using PrilaRio.dnaFusion.Flex.V1.Cameras.Ocularis;
using Xunit;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.Tests
{
    public class OcularisAndImageTests
    {
        /// <summary>
        /// One engine with one camera, "Lobby", with two presets and one output. Live, ptz and
        /// startrecording are yes, and browse is no. The privileges asserted below follow from
        /// these values.
        /// </summary>
        private const string Configuration =
            "<methodos><engines><engine><hostname>127.0.0.1</hostname><port>7563</port><cameras>" +
            "<camera cameraid=\"Lobby\"><guid>ab-12</guid><hostname>10.0.0.5</hostname><port>80</port>" +
            "<ptz><pan>relative</pan><ptzcenter>yes</ptzcenter><ptzrectangle>yes</ptzrectangle><ptzjoystick>no</ptzjoystick><zoom>absolute</zoom></ptz>" +
            "<userrights><live>yes</live><browse>no</browse><ptz>yes</ptz><presets>yes</presets><startrecording>yes</startrecording><jpegexport>yes</jpegexport><aviexport>no</aviexport></userrights>" +
            "<outputs><output guid=\"out-1\">Siren</output></outputs>" +
            "<presets><preset name=\"Door\" /><preset name=\"Desk\" /></presets>" +
            "</camera></cameras></engine></engines></methodos>";

        /// <summary>
        /// Only the adapter type named in ServerInfo gets an adapter. Any other name gets null.
        /// </summary>
        private class Drivers : IDriverProvider
        {
            public INVRAdapter GetAdapter(string driver)
            {
                return driver == "NetDVMSAdapter.NetDVMSAdapterImpl" ? new NetDVMSAdapterImpl() : null;
            }
        }

        [Fact]
        public void AugaAdapterPushesTheNvrCamerasAndPrivilegesToTheClient()
        {
            // Binds to port 0 only to learn a free port, then frees it for the NVR server.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // The server runs only inside the using block, so the adapter must read everything
            // before it ends.
            using (new NetDVMSServerStandIn(port, "nvr", "nvrpass", Configuration))
            {
                // The primary address is dead: the secondary one is tried
                var serverInfo = new ServerInfo
                {
                    AdapterType = "NetDVMSAdapter.NetDVMSAdapterImpl",
                    PrimaryIPAddress = "127.0.0.1", PrimaryIPPort = "1",
                    SecondaryIPAddress = "127.0.0.1", SecondaryIPPort = port.ToString(),
                    UserName = "nvr", Password = "nvrpass", AuthenticationType = (short)global::Ocularis.Authentication.BASIC
                };

                // Assert.Single requires the adapter to report exactly the one camera in
                // Configuration.
                var adapter = new AugaAdapter(new Drivers(), serverInfo);
                // Cast to AugaClass to reach Source and Privilege.
                var auga = (AugaClass)adapter.Auga;
                var camera = Assert.Single(adapter.Cameras);
                var url = camera.GetLiveUrl();

                // Looking up by the camera's ID returns the same object, not a copy.
                Assert.Same(camera, auga.Source(camera.GetID()));
                Assert.Equal(1, auga.Privilege(url, "live"));
                Assert.Equal(0, auga.Privilege(url, "browselimit"));
                Assert.Equal(1, auga.Privilege(url, "outputs"));
                Assert.Equal(1, auga.Privilege(url, "ptz"));
                // Two preset elements give a count of 2. "ptzpreset_1_name" is the second one,
                // Desk, so preset numbers count from 0.
                Assert.Equal(2, auga.Privilege(url, "ptzpresetcount"));
                Assert.Equal("Desk", auga.Privilege(url, "ptzpreset_1_name"));
                Assert.Equal(1, auga.Privilege(url, "startrecording"));
                // No value is returned for this privilege, although the XML sets jpegexport to
                // yes.
                Assert.Null(auga.Privilege(url, "videoexport"));
            }
        }

        [Fact]
        public void SaveJpegWritesAJpegOfTheAskedQuality()
        {
            using (var img = new Bitmap(64, 64))
            {
                // A fixed seed makes the noise the same on every run. Noise compresses poorly, so
                // the size gap between the two qualities is large.
                var random = new Random(7);
                for (int x = 0; x < 64; x++)
                    for (int y = 0; y < 64; y++)
                        img.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));

                var high = new MemoryStream();
                var low = new MemoryStream();
                img.SaveJpeg(high, 95L);
                img.SaveJpeg(low, 10L);

                // Every JPEG begins with the bytes FF D8.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { high.ToArray()[0], high.ToArray()[1] });
                Assert.Equal(ImageFormat.Jpeg.Guid, Image.FromStream(new MemoryStream(low.ToArray())).RawFormat.Guid);
                // At quality 95 the output must be more than twice the size of the output at
                // quality 10.
                Assert.True(high.Length > 2 * low.Length);
            }
        }
    }
}
