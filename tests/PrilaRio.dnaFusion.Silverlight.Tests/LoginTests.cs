using System;
using System.Collections.Generic;
using PrilaRio.dnaFusion.Silverlight.Messages;
using TinyMessenger;
using Xunit;

namespace PrilaRio.dnaFusion.Silverlight.Tests
{
    /// <summary>
    /// Log-on: LoginViewModel's rule for the operator name and its log-on state announced on the hub.
    /// (App.DownloadLicense runs on WPF's Application and is followed by reading. LoginViewModel's AttemptLogin takes WPF's PasswordBox, so its call to FlexV1_Operator.Validate cannot run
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
            // IsValid follows whether Username is empty.
            Assert.False(login.IsValid);
            login.Username = OperatorClientFixture.Operator;
            Assert.True(login.IsValid);

            var changes = new List<LoginStateChanged>();
            // The hub resolved here is the one the fixture registered.
            var token = Common.ServiceContainer.Resolve<TinyMessengerHub>().Subscribe<LoginStateChanged>(changes.Add);
            login.IsLoginValid = true;
            // Setting the same value again is not announced, so only one message arrives.
            login.IsLoginValid = true;
            // After the token is disposed, the change back to false is not received.
            token.Dispose();
            login.IsLoginValid = false;

            var change = Assert.Single(changes);
            Assert.False(change.OldValue);
            Assert.True(change.NewValue);
            OperatorClientFixture.AssertNoWpfLoaded();
        }

        [Fact]
        public void ValidationErrors_ListWhatTheLastValidationFound()
        {
            var login = new LoginViewModel();
            login.Username = string.Empty;
            // ValidationErrors reflects the last validation and clears once the name is valid.
            Assert.Equal(new[] { "Please enter a username." }, login.ValidationErrors);

            login.Username = OperatorClientFixture.Operator;
            Assert.Empty(login.ValidationErrors);
            OperatorClientFixture.AssertNoWpfLoaded();
        }
    }
}
