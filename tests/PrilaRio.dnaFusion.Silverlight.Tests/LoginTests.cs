using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PrilaRio.dnaFusion.Silverlight.Messages;
using PrilaRio.SoftwareProtection;
using TinyMessenger;
using Xunit;

namespace PrilaRio.dnaFusion.Silverlight.Tests
{
    /// <summary>
    /// Log-on: LoginViewModel's rule for the operator name and its log-on state announced on the hub; the licence
    /// download the client makes at start is refused by the licence server and reported, and no licence is held.
    /// (LoginViewModel's AttemptLogin takes WPF's PasswordBox, so its call to FlexV1_Operator.Validate cannot run
    /// without WPF; FlexAPI.Tests' OperatorTests cover that call with good and wrong passwords.)
    /// </summary>
    [Collection("OperatorClient")]
    public class LoginTests
    {
        readonly OperatorClientFixture _fixture;

        public LoginTests(OperatorClientFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void OperatorName_IsRequired_AndLogOnStateChanges_AreAnnouncedOnTheHub()
        {
            var login = new LoginViewModel();
            login.Username = string.Empty;
            Assert.False(login.IsValid);
            login.Username = OperatorClientFixture.Operator;
            Assert.True(login.IsValid);

            var changes = new List<LoginStateChanged>();
            var token = Common.ServiceContainer.Resolve<TinyMessengerHub>().Subscribe<LoginStateChanged>(changes.Add);
            login.IsLoginValid = true;
            login.IsLoginValid = true;
            token.Dispose();
            login.IsLoginValid = false;

            var change = Assert.Single(changes);
            Assert.False(change.OldValue);
            Assert.True(change.NewValue);
            OperatorClientFixture.AssertNoWpfLoaded();
        }

        [Fact]
        public async Task LicenceDownload_IsRefused_Reported_AndNoLicenceIsHeld()
        {
            var key = _fixture.LogOn();
            var refused = await Assert.ThrowsAsync<LicenseException>(() => new LicenseProvider<DNAFusion>().DownloadLicense(key.ToString(), _fixture.Config.FlexAPI));

            // App.DownloadLicense's handling: the error is logged and shown to the operator (a toast, on the UI thread)
            var queued = _fixture.UiThread.Queued.Count;
            ExceptionHandling.LogAndDisplay(refused);
            Assert.Equal(queued + 1, _fixture.UiThread.Queued.Count);
            Assert.Throws<InvalidOperationException>(() => Common.ServiceContainer.Resolve<DNAFusion>());
            OperatorClientFixture.AssertNoWpfLoaded();
        }
    }
}
