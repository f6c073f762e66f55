using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using RemObjects.SDK;
using Xunit;

namespace PrilaRio.dnaFusion.Flex.Companion.Tests
{
    /// <summary>The Companion's services called the way the operator client calls them: async proxies on a
    /// BinMessage over HTTP, events polled by an EventReceiver with the client's handlers.</summary>
    public class CompanionServicesTests : IClassFixture<Loopback>, ICompanionEventSink, IHandkey2EventSink, IBioscryptEventSink, IBadgingEventSink
    {
        private readonly Loopback _loopback;
        /// <summary>
        /// Handlers run on the EventReceiver's polling thread, so every access to the list takes
        /// its lock.
        /// </summary>
        private readonly List<string> _events = new List<string>();

        public CompanionServicesTests(Loopback loopback)
        {
            _loopback = loopback;
        }

        /// <summary>
        /// Each handler records a string that the tests look up with Received. The formats must
        /// match the asserted strings exactly.
        /// </summary>
        public void OnBadging(bool IsBadgingLicenseAvailable) { lock (_events) _events.Add("OnBadging " + IsBadgingLicenseAvailable); }
        public void OnLedStatus(bool led1, bool led2, bool led3, bool led4) { lock (_events) _events.Add(string.Format("OnLedStatus {0} {1} {2} {3}", led1, led2, led3, led4)); }
        public void OnStatus(bool connected, bool busy, bool failed, string status) { lock (_events) _events.Add("OnStatus " + status); }
        public void OnInitialized() { lock (_events) _events.Add("OnInitialized"); }
        public void OnFinished() { lock (_events) _events.Add("OnFinished"); }
        public void OnProxCard(ProxCardData cardData) { lock (_events) _events.Add(string.Format("OnProxCard {0} {1}", cardData.NumberValue, cardData.FacilityCodeValue)); }
        public void OnSmartCard(SmartCardData cardData) { lock (_events) _events.Add("OnSmartCard " + cardData.CUIDValue); }
        public void OnIssueCode(int issueCode) { lock (_events) _events.Add("OnIssueCode " + issueCode); }
        /// <summary>
        /// The single-string OnStatus records with a "Bioscrypt " prefix so it cannot be confused
        /// with the four-argument OnStatus.
        /// </summary>
        public void OnStatus(string message) { lock (_events) _events.Add("Bioscrypt " + message); }
        public void OnAlert(string message) { lock (_events) _events.Add("Bioscrypt alert " + message); }

        private bool Received(string text)
        {
            lock (_events) return _events.Contains(text);
        }

        private EventReceiver Receiver(IMessage message, IClientChannel channel, Type sink)
        {
            // Polling every 50 to 200 ms delivers events well inside WaitFor's 5-second window.
            var receiver = new EventReceiver { Message = message, MinimumPollInterval = 50, MaximumPollInterval = 200 };
            receiver.RegisterEventHandler(this, sink);
            receiver.Channel = channel;
            return receiver;
        }

        [Fact]
        public async Task Companion_InitAsksTheHeartbeatAndTheRefusalComesBackAsAnEvent()
        {
            var message = new BinMessage();
            var channel = _loopback.Channel();
            // Disposing the receiver at the end of the block stops its polling.
            using (Receiver(message, channel, typeof(ICompanionEventSink)))
            {
                var proxy = new FlexCompanion_AsyncProxy(message, channel);

                Assert.Equal("1.0.0.0", await proxy.VersionAsync());
                await proxy.PingAsync();

                // The heartbeat endpoint answers "false", so Init reports no licence. The refusal
                // also arrives as OnBadging False.
                var licensed = await proxy.InitAsync(_loopback.FlexUrl, "api-key", "oper1", true);
                Assert.False(licensed);
                // WaitFor returns silently on timeout; the assertion after it is what fails.
                Loopback.WaitFor(() => Received("OnBadging False"));
                Assert.True(Received("OnBadging False"));
                Assert.Contains(_loopback.Heartbeats, h => h.Contains("\"Badging\":true") && h.Contains("\"Operator\":\"oper1\""));

                // Once Init has run, each BadgingStation call sends exactly one more heartbeat.
                int asked = _loopback.Heartbeats.Count;
                await proxy.BadgingStationAsync(true);
                Assert.Equal(asked + 1, _loopback.Heartbeats.Count);
            }
        }

        [Fact]
        public async Task Companion_BadgingStationBeforeInitIsIgnored()
        {
            // This message and channel never called Init, so the heartbeat count must stay
            // unchanged.
            var proxy = new FlexCompanion_AsyncProxy(new BinMessage(), _loopback.Channel());
            int asked = _loopback.Heartbeats.Count;
            await proxy.BadgingStationAsync(true);
            Assert.Equal(asked, _loopback.Heartbeats.Count);
        }

        [Fact]
        public async Task Badging_PrintersAndAMissingTemplateReportedToTheCaller()
        {
            var proxy = new FlexBadging_AsyncProxy(new BinMessage(), _loopback.Channel());
            Assert.NotNull(await proxy.PrintersAsync());

            var person = new DNAPerson { FirstName = "Ada", LastName = "Lovelace" };
            // A template name other than Template gets the fault answer. Its faultString reaches
            // the caller inside a ServerException.
            var error = await Assert.ThrowsAsync<ServerException>(() =>
                proxy.PreviewBadgeAsync("api-key", _loopback.FlexUrl, "NoSuchTemplate", true, person, new DNACredential(), new DNACompanyInfo()));
            Assert.Contains("Template not found", error.Message);
        }

        [Fact]
        public async Task Badging_PrintAndPreviewThroughThePrintEngineWithEventsBack()
        {
            // Printing writes the user's config and the template folder. The finally block removes
            // both for the next test.
            try
            {
                var message = new BinMessage();
                var channel = _loopback.Channel();
                var person = new DNAPerson { UniqueKey = 7, FirstName = "Ada", LastName = "Lovelace" };
                var credential = new DNACredential { UniqueKey = 70, LegacyCardNumber = "12345", LegacyFacilityCode = "42", IssueCode = 1 };
                using (Receiver(message, channel, typeof(IBadgingEventSink)))
                {
                    var proxy = new FlexBadging_AsyncProxy(message, channel);
                    await proxy.PrintBadgeAsync("api-key", _loopback.FlexUrl, Loopback.Template, person, credential, new DNACompanyInfo(), true, 0, 9);

                    // The credential goes in with IssueCode 1, and the print is expected to report
                    // 2.
                    Loopback.WaitFor(() => Received("OnIssueCode 2"));
                    Assert.True(Received("OnInitialized"));
                    // "12345 42" is the credential's LegacyCardNumber followed by its
                    // LegacyFacilityCode.
                    Assert.True(Received("OnProxCard 12345 42"));
                    Assert.True(Received("OnFinished"));
                    Assert.True(Received("OnIssueCode 2"));
                    Loopback.WaitFor(() => _loopback.LastPrinted.Count > 0);
                    // The last-printed call must carry the credential's UniqueKey (70) and the
                    // template name in its query.
                    Assert.Contains(_loopback.LastPrinted, q => q.Contains("credential=70") && q.Contains("template=" + Loopback.Template));

                    var badge = await proxy.PreviewBadgeAsync("api-key", _loopback.FlexUrl, Loopback.Template, true, person, credential, new DNACompanyInfo());
                    Assert.NotNull(badge);
                    // The package is unpacked under TemplateRootPath in a folder named
                    // "<template>.Flex". The %%PATH%% placeholder from the package must have been
                    // replaced there.
                    var template = File.ReadAllText(Path.Combine(PrintEngine.PrintEngine.TemplateRootPath(), Loopback.Template + ".Flex", "Template.bdg"));
                    Assert.DoesNotContain("%%PATH%%", template);
                }
            }
            finally
            {
                SettingsTests.RemoveUserConfig();
            }
        }

        [Fact]
        public async Task Handkey2_EnrollReturnsTheReadersTemplateWithStatusEvents()
        {
            try
            {
                var message = new BinMessage();
                var channel = _loopback.Channel();
                using (Receiver(message, channel, typeof(IHandkey2EventSink)))
                {
                    var proxy = new FlexHandkey2_AsyncProxy(message, channel);
                    var template = await proxy.EnrollAsync();

                    Assert.Equal("HANDKEY2!", Encoding.ASCII.GetString(template.ToArray()));
                    Loopback.WaitFor(() => Received("OnLedStatus True True True True"));
                    Assert.True(Received("OnStatus Attempting to connect"));
                    Assert.True(Received("OnStatus Please follow the instructions on the HandKey."));
                    Assert.True(Received("OnLedStatus True True True True"));
                }
            }
            finally
            {
                SettingsTests.RemoveUserConfig();
            }
        }
    
        [Fact]
        public async Task Bioscrypt_EnrollReturnsTheReadersTemplateAndImagesWithStatusEvents()
        {
            try
            {
                var message = new BinMessage();
                var channel = _loopback.Channel();
                using (Receiver(message, channel, typeof(IBioscryptEventSink)))
                {
                    var proxy = new FlexBioscrypt_AsyncProxy(message, channel);
                    // The last of the 348 template bytes is expected to equal the 2 passed to
                    // Enroll.
                    var result = await proxy.EnrollAsync(2);

                    Assert.True(result.Connected);
                    Assert.False(result.Failed);
                    Assert.Equal(80, result.Quality);
                    Assert.Equal(70, result.Content);
                    Assert.Equal(35, result.Minutiae);
                    Assert.Equal(348, result.Template.Length);
                    Assert.Equal(2, result.Template.ToArray()[347]);
                    Assert.Equal(0x89, result.FingerImage.ToArray()[0]);
                    Assert.Equal(0x89, result.TemplateImage.ToArray()[0]);
                    Loopback.WaitFor(() => Received("Bioscrypt Remove finger"));
                    Assert.True(Received("Bioscrypt Attempting to connect"));
                    Assert.True(Received("Bioscrypt Place finger on sensor"));
                    Assert.True(Received("Bioscrypt Remove finger"));
                }
            }
            finally
            {
                SettingsTests.RemoveUserConfig();
            }
        }

        [Fact]
        public void Bioscrypt_SerialReaderWithoutABaudRateConnects()
        {
            using (var reader = new Bioscrypt.Bioscrypt(1, this, 1, 0, 0))
            {
                // Connect must succeed even though no baud rate is given.
                Assert.True(reader.Connect());
            }
        }
    }
}
