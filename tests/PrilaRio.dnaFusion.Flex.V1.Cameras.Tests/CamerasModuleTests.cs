using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.Tests
{
    [Collection("CamerasServer")]
    public class CamerasModuleTests
    {
        private readonly CamerasServer server;

        public CamerasModuleTests(CamerasServer server)
        {
            this.server = server;
        }

        private static HttpWebResponse Get(string url)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            // Both timeouts are bounded, so a relay that never finishes its answer fails the test
            // instead of hanging it.
            request.Timeout = 20000;
            request.ReadWriteTimeout = 20000;
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                return (HttpWebResponse)e.Response;
            }
        }

        private static byte[] Body(HttpWebResponse response)
        {
            using (response)
            using (var stream = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(stream);
                return stream.ToArray();
            }
        }

        private static Size JpegSize(byte[] data)
        {
            // The JPEG start marker is checked before decoding, so an error page fails with a
            // clear message.
            Assert.True(data.Length > 4 && data[0] == 0xFF && data[1] == 0xD8, "not a JPEG");
            using (var image = Image.FromStream(new MemoryStream(data)))
                return image.Size;
        }

        [Fact]
        public void ModuleStartRegistersTheMjpegRelay()
        {
            Assert.Contains(server.Host.Services, s => s.Name == "Flex V1 Cameras" && s.IsStarted);
            Assert.Contains("FlexV1_Camera", server.Host.RemoteServices);

            // Registered: the relay answers its path (no API key: 401) where the host answers an unknown path with 404
            using (var response = Get(server.Url("flexv1_mjpeg?Camera=10")))
                Assert.Equal(401, (int)response.StatusCode);
            using (var response = Get(server.Url("flexv1_nothing")))
                Assert.Equal(404, (int)response.StatusCode);
        }

        [Fact]
        public void FindServersAndFindCamerasReadTheDvrTablesAndRefuseAnUnknownKey()
        {
            // Through the module's proxy and the host, as a client calls it
            var cameras = CoFlexV1_Camera.Create(server.Url("bin"));

            var servers = cameras.FindServers(CamerasServer.ApiKey);
            // Sorted first, because the order FindServers returns is not asserted.
            Assert.Equal(new[] { 1, 2, 3, 4 }, servers.Select(s => s.Index).OrderBy(i => i).ToArray());
            Assert.Equal(server.Exacq.Url, servers.Single(s => s.Index == 1).IPAddress);

            // Milestone and exacqVision cameras only (not Ocularis, Pelco), sorted by description
            var found = cameras.FindCameras(CamerasServer.ApiKey);
            Assert.Equal(new[] { "Atrium", "Dock", "Lobby", "Vault" }, found.Select(c => c.Description).ToArray());
            var lobby = found.Single(c => c.Description == "Lobby");
            Assert.Equal(10, lobby.Index);
            Assert.Equal(1, lobby.ServerIndex);
            Assert.Equal(257L, lobby.PackedAddress);
            Assert.True(lobby.PTZControl);

            // The refusal message names the refused method.
            var refused = Assert.ThrowsAny<Exception>(() => cameras.FindCameras("unknown-key"));
            Assert.Contains("FindCameras", refused.Message);
        }

        [Fact]
        public void MoveCameraIsRefusedWithoutADvrLicence()
        {
            // The licence server stand-in refuses and there is no temporary licence: the driver is never made
            var refused = Assert.ThrowsAny<Exception>(() =>
                CoFlexV1_Camera.Create(server.Url("bin")).MoveCamera(CamerasServer.ApiKey, 10, PTZMovement.UpLeft));

            Assert.Contains("Not licensed for the Exacq DVR.", refused.Message);
            // The refused move never reached the test DVR server.
            Assert.Empty(server.Exacq.Moves);
        }

        [Fact]
        public void MjpegRelayRefusesABadKeyAndADvrWithoutALicence()
        {
            using (var response = Get(server.Url("flexv1_mjpeg?ApiKey=bad-key&Camera=10&Single=1")))
                Assert.Equal(401, (int)response.StatusCode);

            // Counted before the request, so the check after it shows no frame was fetched while
            // the licence was refused.
            int frames = server.Exacq.Images.Length;
            using (var response = Get(server.Url("flexv1_mjpeg?ApiKey=" + Uri.EscapeDataString(CamerasServer.ApiKey) + "&Camera=10&Single=1")))
                Assert.Equal(500, (int)response.StatusCode);
            Assert.Equal(frames, server.Exacq.Images.Length);
        }

        [Fact]
        public void ExacqDriverPicksTheCameraByDescriptionAndLogsOut()
        {
            // Camera 11 is "Dock" in DVR_Camera, id 102 on the exacqVision server; a frame of the driver's default size
            Assert.Equal(new Size(640, 480), JpegSize(FromTheExacqDriver(11)));
            Assert.Equal("102", server.Exacq.Images.Last());
            // The session of the last image request must be closed once the frame is served.
            Assert.False(server.Exacq.IsOpen(server.Exacq.LastImageSession), "the driver did not log out");

            // A camera the DVR reports as not viewable (state 1) gets the disabled picture, not a frame
            Assert.Equal(new Size(320, 240), JpegSize(FromTheExacqDriver(15)));
            Assert.DoesNotContain("103", server.Exacq.Images);
        }

        /// <summary>
        /// The exacqVision driver made as FlexV1_MJPEG.FindDvrForCamera makes it from the DVR_Server row, answering one
        /// single frame request of the camera on a listener of its own.
        /// </summary>
        private byte[] FromTheExacqDriver(int camera)
        {
            // If this name stops matching a type, GetType returns null and CreateInstance throws
            // ArgumentNullException.
            var type = typeof(BaseDVR).Assembly.GetType("PrilaRio.dnaFusion.Flex.V1.Cameras.ExacqVision_DVR.ExacqVision");
            var dvr = (BaseDVR)Activator.CreateInstance(type, 1, null);
            dvr.IPAddress = server.Exacq.Url;
            dvr.UserName = CamerasServer.DvrUser;
            dvr.Password = CamerasServer.DvrPassword;

            // A listener on port 0 gets a free port and is stopped at once so HttpListener can
            // bind that port. Another process could take it in between.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                // GetContext blocks until a request arrives, so the client runs on another task.
                // Result waits for the client to receive the whole answer.
                var response = Task.Run(() => Get(url + "?Camera=" + camera + "&Single=1"));
                dvr.ProcessSingleFrame(listener.GetContext());
                return Body(response.Result);
            }
        }
    }
}
