/*
 * Tests the Flex server's badging, camera and operator services over XML-RPC, the Companion
 * heartbeat, and the operator client's data cache, all against the one server that the
 * "FlexServer" collection fixture shares. Each test builds its own proxies from the fixture's Url.
 * The log-on test opens a fresh key with Validate, while the others use the fixture's already-open
 * Key. The assertions depend on data seeded there: one "Visitor" template, two DVR rows with
 * indexes 1 and 2, and a PTZ camera named "Lobby".
 */
extern alias companion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Flex.V1.Badging;
using PrilaRio.dnaFusion.Flex.V1.Cameras;
using PrilaRio.dnaFusion.Library;
using PrilaRio.dnaFusion.Operators;
using PrilaRio.dnaFusion.Silverlight;
using Xunit;
using StationHeartbeat = companion::PrilaRio.dnaFusion.Flex.Companion.StationHeartbeat;

namespace FlexAPI.Tests
{
    /// <summary>
    /// The Flex server's modules, loaded from their build output, answer at the stand-in's one address: their services
    /// through the XML-RPC client (FlexAPI) for an API key opened by an operator's log-on at the Flex API, their
    /// dispatchers to the Companion.
    /// </summary>
    [Collection("FlexServer")]
    public class ModuleTests
    {
        readonly FlexServerFixture _fixture;

        public ModuleTests(FlexServerFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public async Task KeyOfALogOn_ListsTheBadgeTemplates_UntilLogOff()
        {
            var badging = new FlexV1_Badging { Url = _fixture.Url };
            // The key is built locally with only the operator name; the server accepts it only
            // after Validate below succeeds.
            var key = new APIKey { Operator = FlexServerFixture.Operator };
            var service = new FlexV1_Operator { Url = _fixture.Url };

            Assert.True((await service.Validate(key, FlexServerFixture.Operator, FlexServerFixture.Password)).Valid);
            Assert.Equal(new[] { "Visitor" }, await badging.AvailableTemplates(key));

            await service.LogOff(key, FlexServerFixture.Operator, "end of shift");
            // Once logged off, the same key string is refused with a permission fault that names
            // the method, using the synchronous string-key overload.
            var refused = Assert.Throws<XmlRpcFaultException>(() => badging.AvailableTemplates(key.ToString()));
            Assert.Equal("Permission denied: FlexV1_Badging.AvailableTemplates", refused.FaultString);
        }

        [Fact]
        public void CompanionHeartbeat_ReachesTheBadgingModule_AndTheLicenceIsRefused()
        {
            // The Companion client is reached through the companion alias and is pointed at the
            // same Url under the fixture's operator.
            var client = new companion::PrilaRio.dnaFusion.Flex.Companion.Client { ServiceUrl = _fixture.Url, Badging = true, User = FlexServerFixture.Operator };

            // The licence check comes back false, yet the lookup below shows this machine's
            // station row marked as a badge station.
            Assert.False(StationHeartbeat.IsBadgingLicenseAvailable(client));
            // Single requires exactly one station row whose name equals this machine's name; it
            // throws otherwise.
            var station = Hardware.Stations.Single(s => s.StationName == Environment.MachineName);
            Assert.Equal(1, station.BadgeStation);
        }

        [Fact]
        public async Task Cameras_FindTheDvrRows_RefuseAnUnknownKey_AndMoveCameraWithoutALicence()
        {
            var cameras = new FlexV1_Camera { Url = _fixture.Url };

            var servers = await cameras.FindServers(_fixture.Key);
            // Sorting by Index makes the check independent of the order the server returns the
            // rows in.
            Assert.Equal(new[] { "Exacq North", "Milestone HQ" }, servers.OrderBy(s => s.Index).Select(s => s.Description));
            var lobby = (await cameras.FindCameras(_fixture.Key)).First(c => c.Description == "Lobby");
            Assert.Equal(1, lobby.ServerIndex);
            Assert.True(lobby.PTZControl);

            // A key the server never issued is refused in the same way as a logged-off one.
            Assert.Equal("Permission denied: FlexV1_Camera.FindCameras", Assert.Throws<XmlRpcFaultException>(() => cameras.FindCameras("unknown-key")).FaultString);
            // The key here is valid, so the fault comes from the licence check rather than from
            // the permission check.
            Assert.Equal("Not licensed for the Exacq DVR.", Assert.Throws<XmlRpcFaultException>(() => cameras.MoveCamera(_fixture.Key.ToString(), 10, PTZMovement.Left)).FaultString);
        }

        [Fact]
        public void OperatorClientCache_LoadsTheDvrServers()
        {
            var cache = new CachedData { Profile = new OperatorProfile("Administrator", new byte[256], AdminLevel.System, new Tenant[0], new int[0]) };
            var finished = new ManualResetEventSlim();
            var errors = new List<Exception>();

            // Failures go to errors.Add, the second callback is ignored, and finished is set at
            // the end; the test thread waits on it below.
            cache.StartLoadingData(_fixture.Key, _fixture.Url, errors.Add, _ => { }, finished.Set);

            // The bounded wait makes a stalled load fail after 30 seconds instead of hanging the
            // run.
            Assert.True(finished.Wait(TimeSpan.FromSeconds(30)), "the cache did not finish loading");
            Assert.Empty(errors);
            Assert.Contains("FlexV1_Camera.FindServers", cache.CanInvoke);
            Assert.Equal(new[] { 1, 2 }, cache.DVRServer.Select(s => s.Index).OrderBy(i => i));
        }
    }
}
