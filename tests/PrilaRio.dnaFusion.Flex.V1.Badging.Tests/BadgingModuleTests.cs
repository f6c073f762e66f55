/*
 * Tests a badging module by hosting it in a module host that loads it from a temporary Modules
 * folder and serves it over HTTP. The fixture registers one API client in the service manager
 * singleton and points the global template folder at a temporary Templates folder. On dispose it
 * stops the host, removes that client and deletes the whole temporary tree. Tests call the
 * module's dispatchers through raw web requests and its remote service through a generated proxy,
 * then check the HTTP status, the body, or the shared static lists of stations, key cards and
 * persons. That static state persists across tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.Host;
using PrilaRio.dnaFusion.Flex.V1.Badging;
using PrilaRio.dnaFusion.Library;
using RemObjects.SDK;
using Xunit;

namespace PrilaRio.dnaFusion.Flex.V1.Badging.Tests
{
    /// <summary>The stand-in Flex server with the Badging module loaded from a module folder, on 127.0.0.1.</summary>
    public sealed class FlexServerFixture : IDisposable
    {
        /// <summary>
        /// This is the only client key the fixture registers; tests expect requests that carry
        /// another key, or none, to be refused.
        /// </summary>
        public const string ApiKey = "badging-test-key";

        private readonly string modules;

        public FlexServerFixture()
        {
            Root = Path.Combine(Path.GetTempPath(), "flexv1badging-" + Guid.NewGuid().ToString("N"));
            modules = Path.Combine(Root, "Modules");
            Templates = Path.Combine(Root, "Templates");
            Directory.CreateDirectory(modules);
            Directory.CreateDirectory(Templates);
            // The module's assembly is copied into the Modules folder so that LoadModules finds it
            // when it scans that folder.
            File.Copy(typeof(FlexService).Assembly.Location, Path.Combine(modules, Path.GetFileName(typeof(FlexService).Assembly.Location)));
            // Template listing reads from this global folder, so the files the tests write into
            // Templates are what the module sees.
            DNAFusion.TemplateFolder = Templates;
            // Dispose removes this client by the same key, so the registration does not outlive
            // the fixture.
            Singleton<ServiceManager>.Instance.Add(new Client { ApiKey = ApiKey, ProfileName = "Admin" });

            Host = new ModuleHost();
            Host.LoadModules(modules);
            Host.Start(0);
        }

        public ModuleHost Host { get; private set; }

        public string Root { get; private set; }

        public string Templates { get; private set; }

        /// <summary>
        /// The path is appended as given, with no separator added; for example Url("bin") gives the
        /// channel's base URL followed directly by "bin".
        /// </summary>
        public string Url(string pathAndQuery)
        {
            return Host.Channel.BaseUrl + pathAndQuery;
        }

        /// <summary>
        /// Stops the host before removing the client and deleting the folder that holds the loaded
        /// module.
        /// </summary>
        public void Dispose()
        {
            Host.Dispose();
            Singleton<ServiceManager>.Instance.Remove(ApiKey);
            Directory.Delete(Root, true);
        }

        /// <summary>
        /// A minimal IClientBase that exists only to register the key and profile; ClientType and
        /// DevicePlatform keep their default values.
        /// </summary>
        private class Client : IClientBase
        {
            public string ApiKey { get; set; }
            public string ProfileName { get; set; }
            public ClientType ClientType { get; set; }
            public DevicePlatform DevicePlatform { get; set; }
        }
    }

    public class BadgingModuleTests : IClassFixture<FlexServerFixture>
    {
        private readonly FlexServerFixture server;

        public BadgingModuleTests(FlexServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// The request body is written as UTF-8 JSON only when one is given. A WebException that
        /// carries a response is turned back into that response, so tests can assert 401, 404 or
        /// 501 directly; failures with no response still throw.
        /// </summary>
        private static HttpWebResponse Send(string url, string method = "GET", string body = null)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            if (body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(body);
                request.ContentType = "application/json";
                using (var stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                return (HttpWebResponse)ex.Response;
            }
        }

        /// <summary>
        /// Reads the whole body and disposes the response, so callers can pass the result of Send
        /// straight in.
        /// </summary>
        private static string ReadText(HttpWebResponse response)
        {
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        [Fact]
        public void ModuleStartRegistersItsDispatchersAndTheHostListsIt()
        {
            Assert.Contains(server.Host.Services, s => s.Name == "Flex V1 Badging" && s.Author == "PrilaRio" && s.IsStarted);
            Assert.Contains("FlexV1_Badging", server.Host.RemoteServices);
            var dispatchers = Singleton<CustomDispatchers>.Instance.Dispatchers.Select(d => d.GetType().Name).ToArray();
            // The assert checks both the set and the registration order of the shared dispatcher
            // list, so any other registered dispatcher would fail it.
            Assert.Equal(new[] { "FlexV1_BadgeTemplate", "FlexV1_BadgingHeartbeat", "FlexV1_BadgeLastPrinted", "FlexV1_DownloadCompanion" }, dispatchers);
            using (var response = Send(server.Url("nosuchdispatcher")))
                Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        }

        [Fact]
        public void AvailableTemplatesListsTheBdgFilesAndRefusesAnUnknownKey()
        {
            File.WriteAllText(Path.Combine(server.Templates, "Visitor.bdg"), "[Badge]");
            File.WriteAllText(Path.Combine(server.Templates, "Employee.bdg"), "[Badge]");
            File.WriteAllText(Path.Combine(server.Templates, "notes.txt"), "not a template");

            // "bin" is the path the remote service proxy calls on the host.
            var badging = CoFlexV1_Badging.Create(server.Url("bin"));

            // Only .bdg files are listed, without their extension, and Employee must come before
            // Visitor even though Visitor was written first.
            Assert.Equal(new[] { "Employee", "Visitor" }, badging.AvailableTemplates(FlexServerFixture.ApiKey));
            var refused = Assert.Throws<ServerException>(() => badging.AvailableTemplates("unknown-key"));
            // A refused key reaches the client as a ServerException whose class name marks a
            // permission failure.
            Assert.Equal("FlexPermissionException", refused.ExceptionClass);
        }

        [Fact]
        public void TemplateDownloadRefusesAMissingOrUnknownKey()
        {
            // A missing key and an unknown key must both give 401.
            using (var response = Send(server.Url("flexv1_badgetemplate?template=Visitor")))
                Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            using (var response = Send(server.Url("flexv1_badgetemplate?ApiKey=unknown-key&template=Visitor")))
                Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
        }

        [Fact]
        public void HeartbeatAddsOrFindsTheStationAndAnswersTheLicenceRefusal()
        {
            var station = "{\"Operator\":\"admin\",\"Machine\":\"BADGE-PC-7\",\"Description\":\"Front desk\",\"Badging\":true}";

            // The heartbeat answers "false" and creates the station from the JSON body, with the
            // badge flag set to 1 and the given description.
            Assert.Equal("false", ReadText(Send(server.Url("flexv1_badgingheartbeat"), "POST", station)));
            var added = Hardware.Stations.Single(s => s.StationName == "BADGE-PC-7");
            Assert.Equal(1, added.BadgeStation);
            Assert.Equal("Front desk", added.StationDescription);
            Assert.Equal(32, added.StationType);

            // The same machine name sent again must update the existing station, keeping its id
            // and its single entry, rather than add a second one.
            Assert.Equal("false", ReadText(Send(server.Url("flexv1_badgingheartbeat"), "POST", station.Replace("Front desk", "Lobby"))));
            var found = Hardware.Stations.Single(s => s.StationName == "BADGE-PC-7");
            Assert.Equal(added.Station, found.Station);
            Assert.Equal("Lobby", found.StationDescription);

            // A GET with no body is answered with 501.
            using (var response = Send(server.Url("flexv1_badgingheartbeat")))
                Assert.Equal(HttpStatusCode.NotImplemented, response.StatusCode);
        }

        [Fact]
        public void LastPrintedUpdatesTheKeyCardAndThePersonsLastTemplate()
        {
            // The card and the person share tenant 2 and user 31, which ties the card to the
            // person whose last template is updated.
            var card = new KeyCard { CardID = 4711, TenantID = 2, UserID = 31 };
            var person = new Person { TenantID = 2, UserID = 31, LastBadgeTemplate = "Old" };
            TopLevelObject.KeyCards.Add(card);
            TopLevelObject.Persons.Add(person);
            var printed = new DateTime(2026, 12, 10, 9, 30, 0);

            // The printed time travels as DateTime ticks; both refused requests must leave the
            // card and the person unchanged.
            using (var response = Send(server.Url("FlexV1_BadgeLastPrinted?credential=4711&printed=" + printed.Ticks + "&template=Visitor")))
                Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            using (var response = Send(server.Url("FlexV1_BadgeLastPrinted?ApiKey=unknown-key&credential=4711&printed=" + printed.Ticks + "&template=Visitor")))
                Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            Assert.NotEqual(printed, card.LastPrintDate);
            Assert.Equal("Old", person.LastBadgeTemplate);

            using (var response = Send(server.Url("FlexV1_BadgeLastPrinted?ApiKey=" + FlexServerFixture.ApiKey + "&credential=4711&printed=" + printed.Ticks + "&template=Visitor")))
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);

            // Only the request with the valid key sets the card's print date and replaces the
            // person's last template.
            Assert.Equal(printed, card.LastPrintDate);
            Assert.Equal("Visitor", person.LastBadgeTemplate);
        }

        [Fact]
        public void CompanionDownloadStreamsTheInstaller()
        {
            // The installer is served from a Companion folder next to the dispatcher's assembly.
            var folder = Path.Combine(Path.GetDirectoryName(typeof(Flex.ServerChannels.ACustomDispatcher).Assembly.Location), "Companion");
            var installer = Path.Combine(folder, "Flex API Companion Install.exe");
            // 300,000 bytes whose value is i mod 256 through the byte cast, so any truncated or
            // reordered body fails the comparison.
            var content = Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray();
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(installer, content);
            try
            {
                using (var response = Send(server.Url("downloadcompanion")))
                using (var body = new MemoryStream())
                {
                    response.GetResponseStream().CopyTo(body);
                    Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                    Assert.Equal("attachment; filename=Flex API Companion Install.exe", response.Headers["Content-Disposition"]);
                    Assert.Equal(content, body.ToArray());
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }

            // With the folder deleted, the same download must give 404.
            using (var response = Send(server.Url("downloadcompanion")))
                Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        }

        [Fact]
        public void CompanionDownloadServesTheInstallerWhileAnotherDownloadReadsIt()
        {
            var folder = Path.Combine(Path.GetDirectoryName(typeof(Flex.ServerChannels.ACustomDispatcher).Assembly.Location), "Companion");
            var installer = Path.Combine(folder, "Flex API Companion Install.exe");
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(installer, new byte[] { 1, 2, 3 });
            try
            {
                // the installer is open for reading, as by a download still running
                using (new FileStream(installer, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (var response = Send(server.Url("downloadcompanion")))
                using (var body = new MemoryStream())
                {
                    response.GetResponseStream().CopyTo(body);
                    // The file is held open with FileShare.Read, so a 200 with the exact bytes
                    // shows that the server opens it for reading and allows other readers; asking
                    // for write access would have failed.
                    Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                    Assert.Equal(new byte[] { 1, 2, 3 }, body.ToArray());
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
