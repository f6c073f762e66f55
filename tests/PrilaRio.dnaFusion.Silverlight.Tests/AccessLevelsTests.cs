using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using PrilaRio.dnaFusion.Flex.V1;
using Xunit;

namespace PrilaRio.dnaFusion.Silverlight.Tests
{
    /// <summary>
    /// Access levels: the credentials an access level group is assigned to (AssignedToAccessLevelGroupModel), and
    /// their removal from it.
    /// </summary>
    [Collection("OperatorClient")]
    public class AccessLevelsTests
    {
        readonly OperatorClientFixture _fixture;

        public AccessLevelsTests(OperatorClientFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void RemoveMembers_OneRemovalFails_TheOthersAreRemoved_AndTheListReloads()
        {
            var key = _fixture.LogOn();
            var flex = new FlexV1 { Url = _fixture.Config.ServiceUrl };
            // AddCredential's return value is compared with members' CredentialId later in the
            // test.
            var kept = flex.AddCredential(key.ToString(), new DNACredential { CardNumber = "7101", LegacyCardNumber = "7101" }, false);
            var gone = flex.AddCredential(key.ToString(), new DNACredential { CardNumber = "7102", LegacyCardNumber = "7102" }, false);
            flex.ApplyAccessLevelGroup(key.ToString(), 1, kept);
            flex.ApplyAccessLevelGroup(key.ToString(), 1, gone);

            var model = new AssignedToAccessLevelGroupModel(new DNAAccessLevelGroup { UniqueKey = 1 });
            // Filters to the two credentials of this test; the shared server store may hold
            // others.
            Func<IEnumerable<int>> listed = () => model.Members.Select(m => m.Source.CredentialId).Where(id => id == kept || id == gone);
            // The model loads asynchronously, so this polls for up to 10 seconds until it is idle
            // and shows both credentials.
            Assert.True(SpinWait.SpinUntil(() => !model.IsBusy && listed().Count() == 2, TimeSpan.FromSeconds(10)), "the members were not listed");

            // another operator deletes one of the credentials meanwhile: its removal from the group fails
            flex.DeleteCredential(key.ToString(), gone);
            foreach (var member in model.Members.Where(m => m.Source.CredentialId == kept || m.Source.CredentialId == gone))
                member.Selected = true;
            var ui = new RecordingContext();
            // The recording context is current only while Execute runs; the finally block puts the
            // previous one back so later code on this thread is unaffected.
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(ui);
            try
            {
                model.RemoveMembersCommand.Execute(null);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }

            // Both credentials are expected to be gone after the reload: the kept one removed, the
            // deleted one missing from the server.
            Assert.True(SpinWait.SpinUntil(() => !model.IsBusy && !listed().Any(), TimeSpan.FromSeconds(10)), "the list was not reloaded");
            Assert.Empty(ui.Errors);
            OperatorClientFixture.AssertNoWpfLoaded();
        }

        /// <summary>Stands for the UI thread's context: runs what is posted to it and records what that throws.</summary>
        sealed class RecordingContext : SynchronizationContext
        {
            /// <summary>
            /// Locked when written, because posted callbacks run on other threads.
            /// </summary>
            public readonly List<Exception> Errors = new List<Exception>();

            public override void Post(SendOrPostCallback d, object state)
            {
                // base.Post queues to the thread pool. Running d inside a try records its
                // exceptions here rather than letting them escape on a pool thread.
                base.Post(s =>
                {
                    try
                    {
                        d(s);
                    }
                    catch (Exception ex)
                    {
                        lock (Errors)
                            Errors.Add(ex);
                    }
                }, state);
            }
        }
    }
}
