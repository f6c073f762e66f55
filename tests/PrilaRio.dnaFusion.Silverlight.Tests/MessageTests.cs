using System;
using System.Threading;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Silverlight.Messages;
using TinyMessenger;
using Xunit;

namespace PrilaRio.dnaFusion.Silverlight.Tests
{
    /// <summary>
    /// Messages published on the client's hub reach the view models that subscribed to them: a personnel tree
    /// member follows its person's record and credentials, until it is disposed.
    /// </summary>
    [Collection("OperatorClient")]
    public class MessageTests
    {
        readonly OperatorClientFixture _fixture;

        public MessageTests(OperatorClientFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void PersonRecordChanged_AndCredentialRecordAdded_ReachTheGroupMember_UntilItIsDisposed()
        {
            var key = _fixture.LogOn();
            var hub = Common.ServiceContainer.Resolve<TinyMessengerHub>();
            // The member follows UserID 41.
            var member = new PersonnelGroupMemberModel(new DNAGroupMember { UserID = 41, Name = "Doe, J", PersonnelType = 0 }, 1);

            // another person's record changes: not this member
            hub.Publish(new PersonRecordChanged(this, new DNAPerson { UniqueKey = 42, LastName = "Other", FirstName = "A" }));
            Assert.Equal("Doe, J", member.GroupMember.Name);

            hub.Publish(new PersonRecordChanged(this, new DNAPerson { UniqueKey = 41, LastName = "Doe", FirstName = "Jane", PersonnelType = 2 }));
            // The name is rebuilt as "LastName, FirstName", and the personnel type is taken from
            // the record.
            Assert.Equal("Doe, Jane", member.GroupMember.Name);
            Assert.Equal(2, member.GroupMember.PersonnelType);

            // a credential added on the server for this person: the member asks the server for its card count
            var credential = new DNACredential { UserID = 41, CardNumber = "9041", LegacyCardNumber = "9041" };
            // The credential is added on the server before the message is published, because the
            // member asks the server for its card count.
            new FlexV1 { Url = _fixture.Config.ServiceUrl }.AddCredential(key.ToString(), credential, false);
            hub.Publish(new CredentialRecordAdded(this, credential));
            // The count is fetched asynchronously, so the test polls for up to 10 seconds.
            Assert.True(SpinWait.SpinUntil(() => member.GroupMember.CardCount == 1, TimeSpan.FromSeconds(10)), "the card count was not updated");

            // After Dispose the member no longer follows messages, so the name stays "Doe, Jane".
            member.Dispose();
            hub.Publish(new PersonRecordChanged(this, new DNAPerson { UniqueKey = 41, LastName = "Roe", FirstName = "Jane" }));
            Assert.Equal("Doe, Jane", member.GroupMember.Name);
            OperatorClientFixture.AssertNoWpfLoaded();
        }
    }
}
