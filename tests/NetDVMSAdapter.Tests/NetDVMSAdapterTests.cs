/*
 * Tests a video recorder adapter against a shared fixture site whose server keeps a list of every
 * command it receives, keyed by method name, with each request body as XML. Most tests log in
 * through LogIn, act on camera "AB-12" and then read the newest recorded request of one method
 * through LastCommand, checking its elements in the Server namespace. One test instead copies the
 * adapter assembly into a temporary folder, loads it through the driver manager and connects
 * through a wrapper, blocking until a connection event arrives. xUnit shares one fixture instance
 * across the class, so the command list also holds requests from earlier tests, which is why only
 * the newest match is read.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Ocularis;
using OCAdapter;
using OCAdapter.OCService;
using Xunit;

namespace NetDVMSAdapter.Tests
{
    public class NetDVMSAdapterTests : IClassFixture<NetDVMSSite>
    {
        /// <summary>
        /// Every recorded request element sits in this XML namespace, so each Element or
        /// Descendants lookup must qualify its name with it; an unqualified name finds nothing and
        /// the string cast then gives null.
        /// </summary>
        private static readonly XNamespace Server = "http://videoos.net/2/XProtectCSRecorderCommand";
        private readonly NetDVMSSite _site;

        public NetDVMSAdapterTests(NetDVMSSite site)
        {
            _site = site;
        }

        /// <summary>
        /// Fails the test right away unless login with the fixture's credentials and basic
        /// authentication succeeds, so the caller always gets a logged-in adapter.
        /// </summary>
        private NetDVMSAdapterImpl LogIn()
        {
            NetDVMSAdapterImpl adapter = new NetDVMSAdapterImpl();
            Assert.Equal(LoginResult.Success, adapter.Login(_site.Host, NetDVMSSite.User, NetDVMSSite.Password, Authentication.BASIC, TimeSpan.FromSeconds(10)));
            return adapter;
        }

        private XElement LastCommand(string method)
        {
            // The search runs under a lock on the command list; Last throws when no entry has this
            // method name, which also fails the test.
            lock (_site.Server.Commands)
            {
                return _site.Server.Commands.Last(c => c.Key == method).Value;
            }
        }

        [Fact]
        public void DriverManagerLoadsDriverAndWrapperLogsIn()
        {
            // The GUID in "N" format (32 hex digits, no hyphens) gives each run its own folder.
            string folder = Path.Combine(Path.GetTempPath(), "drivers-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                File.Copy(typeof(NetDVMSAdapterImpl).Assembly.Location, Path.Combine(folder, "NetDVMSAdapter.dll"));
                // The folder holds only the copied assembly, so exactly one loaded driver is
                // expected.
                Assert.Equal(1, OCDriverManager.LoadDrivers(folder));

                INVRAdapter driver = OCDriverManager.Create("NetDVMSAdapter.NetDVMSAdapterImpl");
                Assert.Equal("NetDVMS", driver.Protocol());

                // Host has the form "host:port", so the split gives the host at index 0 and the
                // port at index 1.
                string[] address = _site.Host.Split(':');
                ServerInfo serverInfo = new ServerInfo { PrimaryIPAddress = address[0], PrimaryIPPort = address[1], UserName = NetDVMSSite.User, Password = NetDVMSSite.Password, AuthenticationType = (short)Authentication.BASIC };
                OCNVRWrapper wrapper = new OCNVRWrapper(driver, serverInfo);
                ManualResetEvent connected = new ManualResetEvent(false);
                // The handler only sets the event, and the test thread blocks on it below for up
                // to 20 seconds; a timeout makes WaitOne return false and fails the assert.
                wrapper.OnConnectionStatusChanged += (w, state) => { if (state == OCNVRWrapper.DRIVER_STATE.CONNECTED) connected.Set(); };

                wrapper.Connect();

                Assert.True(connected.WaitOne(TimeSpan.FromSeconds(20)));
                Assert.Equal("Lobby", wrapper.GetCamera("AB-12").GetDisplayName());
            }
            finally
            {
                // Runs even when an assertion fails, so loaded drivers are released and the
                // temporary folder is removed on every path.
                OCDriverManager.UnloadDrivers();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void WrongPasswordFailsLogin()
        {
            NetDVMSAdapterImpl adapter = new NetDVMSAdapterImpl();

            Assert.Equal(LoginResult.Failure, adapter.Login(_site.Host, NetDVMSSite.User, "wrong", Authentication.BASIC, TimeSpan.FromSeconds(10)));
            // The error text must carry the HTTP 401 status of the refused login.
            Assert.Contains("401", adapter.GetErrorString());
        }

        [Fact]
        public void CameraFromXmlReportsCapabilitiesAndUrls()
        {
            NetDVMSAdapterImpl adapter = LogIn();
            NetDVMSCamera camera = (NetDVMSCamera)adapter.GetCameraById("AB-12");

            Assert.True(camera.HasLive());
            Assert.Equal(0, camera.PlaybackLimit());            // no browse right
            Assert.True(camera.CanPTZ());
            Assert.True(camera.HasPanTiltZoomBox());
            Assert.False(camera.CanExportVideo());
            // The live URL keeps the literal "$user$" token and carries the device guid and label
            // as query parts.
            Assert.Equal("SNetDVMS://$user$@10.0.0.5:80/guid=AB-12&label=Lobby", camera.GetLiveUrl());
            Assert.Equal("ocsguid://AB-12", camera.GetOcsUrl());
            Assert.Equal(new[] { "Door", "Desk" }, camera.PTZPresets().Select(p => p.GetDisplayName()).ToArray());
            Assert.Equal("Siren", camera.Relays().Single().GetDisplayName());
            Assert.Equal(7, camera.Alerts().Count());             // 2 events + 5 status alerts
            Assert.Equal(adapter.GetTokenString(), camera.GetString("AuthTokens"));
            Assert.NotEqual("", adapter.GetTokenString());
        }

        [Fact]
        public void AlertIsParsedFiredAndTriggered()
        {
            NetDVMSAdapterImpl adapter = LogIn();
            NetDVMSCamera camera = (NetDVMSCamera)adapter.GetCameraById("AB-12");

            // Single also proves that exactly one alert has this display name.
            NetDVMSAlert panic = (NetDVMSAlert)camera.Alerts().Single(a => a.GetDisplayName() == "Panic");
            Assert.True(panic.IsManual());
            Assert.True(panic.IsOutput);

            NetDVMSAlert notResponding = (NetDVMSAlert)camera.Alerts().Single(a => a.GetDisplayName() == "Not Responding");
            IAlert received = null;
            CAMERA_STATUS status = CAMERA_STATUS.CS_DEV_NONE;
            notResponding.OnAlertReceived += a => received = a;
            camera.OnCameraStatusChanged += (c, s) => status = s;
            // The asserts right after this call expect both handlers to have run before FireAlert
            // returns, and firing this alert must also change the camera status.
            notResponding.FireAlert();
            Assert.Same(notResponding, received);
            Assert.Equal(CAMERA_STATUS.CS_DEV_STATUS_NOT_RESPONDING, status);

            panic.Trigger();
            Assert.Equal("ev-1", (string)LastCommand("EventTrigger").Element(Server + "eventId"));
            // A window of one minute either side of now, capped at 10 entries, must hold exactly
            // one history entry.
            Assert.Single(panic.GetHistory(DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1), 10));
        }

        [Fact]
        public void PtzAndRecordingRequestsAreSent()
        {
            NetDVMSAdapterImpl adapter = LogIn();
            NetDVMSCamera camera = (NetDVMSCamera)adapter.GetCameraById("AB-12");

            // For this box, the request must carry the camera id, a right value of 500 and the
            // adapter's token.
            camera.SetPanTiltZoomBox(-1f, -1f, 0f, 0f);
            XElement box = LastCommand("PTZRectangle");
            Assert.Equal("AB-12", (string)box.Element(Server + "deviceId"));
            Assert.Equal("500", (string)box.Element(Server + "right"));
            Assert.Equal(adapter.GetTokenString(), (string)box.Element(Server + "token"));

            camera.SetPanTiltRelative(PTZRelativeDirection.Left);
            XElement pan = LastCommand("PTZMoveRelative").Descendants(Server + "movement").Single(m => (string)m.Element(Server + "name") == "pan");
            Assert.Equal("-1", (string)pan.Element(Server + "value"));

            // A diagonal sends two movement entries: UpLeft gives tilt 1 and pan -1, while plain
            // Left gives only pan -1.
            camera.SetPanTiltRelative(PTZRelativeDirection.UpLeft);
            XElement[] upLeft = LastCommand("PTZMoveRelative").Descendants(Server + "movement").ToArray();
            Assert.Equal("1", (string)upLeft.Single(m => (string)m.Element(Server + "name") == "tilt").Element(Server + "value"));
            Assert.Equal("-1", (string)upLeft.Single(m => (string)m.Element(Server + "name") == "pan").Element(Server + "value"));

            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German culture uses a comma as the decimal separator, so the dotted values asserted
            // below show that numbers are formatted culture-invariantly; the finally block
            // restores the culture for whatever else runs on this thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                camera.SetZoomDirect(1500);
                camera.SetPanTiltJoystick(-0.5f, 0f, 0f);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // A direct zoom of 1500 must be sent as "1.5".
            Assert.Equal("1.5", (string)LastCommand("PTZCenter").Element(Server + "zoom"));
            // A joystick pan of -0.5 must appear as a first speed value of 0.5.
            Assert.Equal("0.5", (string)LastCommand("PTZMoveStart").Descendants(Server + "speed").First().Element(Server + "value"));

            // Index 1 picks "Desk", the second preset in the order listed earlier, so preset
            // indexes count from zero.
            camera.InvokePreset(1);
            Assert.Equal("Desk", (string)LastCommand("PTZMoveToPreset").Element(Server + "presetName"));

            camera.StartRecording(TimeSpan.FromSeconds(45));
            // 45 seconds is sent as microseconds: 45 × 1,000,000 = 45000000.
            Assert.Equal("45000000", LastCommand("StartManualRecording").Descendants(Server + "MicroSeconds").Single().Value);
            camera.StopRecording();
            // The stop request carries the device guid in lower case.
            Assert.Equal("ab-12", LastCommand("StopManualRecording").Descendants(Server + "guid").Single().Value);
        }
    }
}
