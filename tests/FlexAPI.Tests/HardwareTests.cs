/*
 * Drives the Flex hardware, status, event, search and report services against the shared server
 * and checks the state they change. FindDoor browses site, controller and doors in turn, and
 * StatusOf reads one door's status by its packed address. Tests share the server's state, so each
 * one makes the change it checks, such as a door mode or a new event, and reads back only that.
 * Event lists come back newest first.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CookComputing.XmlRpc;
using FlexServer;
using PrilaRio.dnaFusion.Flex.V1;
using Xunit;

namespace FlexAPI.Tests
{
    [Collection("FlexServer")]
    public class HardwareTests
    {
        readonly FlexServerFixture _fixture;

        public HardwareTests(FlexServerFixture fixture)
        {
            _fixture = fixture;
        }

        DNADoor FindDoor(string name)
        {
            var hardware = new FlexV1_Hardware { Url = _fixture.Url };
            // Assert.Single also requires exactly one site driver here and exactly one controller
            // on the next line.
            var site = Assert.Single(hardware.FindSiteDrivers(_fixture.Key.ToString()));
            var controller = Assert.Single(hardware.FindControllers(_fixture.Key.ToString(), site.Site));
            return hardware.FindDoors(_fixture.Key.ToString(), site.Site, controller.Controller).Single(d => d.Name == name);
        }

        async Task<DNAStatus> StatusOf(DNADoor door)
        {
            // RetrieveStatus takes a list of packed addresses, and one address must give exactly
            // one status.
            return Assert.Single(await new FlexV1_HardwareStatus { Url = _fixture.Url }.RetrieveStatus(_fixture.Key, new long[] { door.PackedAddress }));
        }

        [Fact]
        public async Task BrowseToADoor_ThenOverrideAndReleaseItsMode()
        {
            var door = FindDoor("Front Door");
            // The packed address prints as four right-aligned fields, three characters wide each;
            // this door's fields are 1, 1, 1 and 0.
            Assert.Equal("  1:  1:  1:  0", PackedAddress.ToString(door.PackedAddress));

            var overridden = new TaskCompletionSource<bool>();
            // The call reports through callbacks, and the TaskCompletionSource turns them into a
            // task whose await rethrows any failure.
            door.ControlDoorModeTemporaryOverrideIndefinite(_fixture.Key, _fixture.Url, DNADoorMode.Locked, () => overridden.SetResult(true), ex => overridden.SetException(ex));
            await overridden.Task;
            var status = await StatusOf(door);
            Assert.Equal(DNADoorMode.Locked, status.DoorMode);
            // TemporaryOverride shows that the mode comes from the override, which the cancel
            // below must clear.
            Assert.True(status.TemporaryOverride);

            var released = new TaskCompletionSource<bool>();
            door.ControlDoorModeCancelTemporaryOverride(_fixture.Key, _fixture.Url, () => released.SetResult(true), ex => released.SetException(ex));
            await released.Task;
            Assert.False((await StatusOf(door)).TemporaryOverride);
        }

        [Fact]
        public async Task UpdatedStatus_ReturnsOnlyTheDoorsChangedSince()
        {
            var front = FindDoor("Front Door");
            var back = FindDoor("Back Door");
            var service = new FlexV1_HardwareStatus { Url = _fixture.Url };
            await Task.Delay(1100); // dateTime.iso8601 carries whole seconds: earlier changes fall before "since"
            // since is taken after the pause, so only the change below is newer than it.
            var since = DateTime.Now;

            new FlexV1_DNAFusion { Url = _fixture.Url }.ControlDoorMode(_fixture.Key.ToString(), back.Site, back.Controller, back.DoorID, DNADoorMode.Unlocked);

            // Only the back door changed after since, so its status is the only one returned.
            var changed = Assert.Single(await service.RetrieveUpdatedStatus(_fixture.Key, new long[] { front.PackedAddress, back.PackedAddress }, since));
            Assert.Equal(back.PackedAddress, changed.Address);
            Assert.Equal(DNADoorMode.Unlocked, changed.DoorMode);
            // Site 7 does not exist on the server, so it reports not connected.
            Assert.Equal(new[] { true, false }, await service.ConnectedToSites(_fixture.Key, new[] { back.Site, 7 }));
        }

        [Fact]
        public async Task DirectCommand_AndAnAlarmAcknowledged_ChangeTheServersState()
        {
            var fusion = new FlexV1_DNAFusion { Url = _fixture.Url };
            var events = new FlexV1_Events { Url = _fixture.Url };
            // Uses the first direct command the server lists.
            var command = (await new FlexV1_Hardware { Url = _fixture.Url }.FindDirectCommands(_fixture.Key))[0];

            fusion.ExecuteDirectCommand(_fixture.Key.ToString(), command.ID);
            // A count of 1 with both bounds at -1 gets the newest event, which must describe this
            // command.
            Assert.Equal("Direct command executed: " + command.Description, (await events.Get(_fixture.Key, -1, -1, 1, new DNAEventFilter[0]))[0].TransactionData);
            // The unknown command ID 99 faults with the store's not-found code.
            var fault = Assert.Throws<XmlRpcFaultException>(() => fusion.ExecuteDirectCommand(_fixture.Key.ToString(), 99));
            Assert.Equal(FlexStore.FaultNotFound, fault.FaultCode);

            var status = new FlexV1_HardwareStatus { Url = _fixture.Url };
            var alarm = Assert.Single(await status.CurrentAlarms(_fixture.Key));
            Assert.Equal(DNAAlarmStatus.classOutstanding, alarm.Status);
            // Acknowledging moves the alarm from outstanding to acknowledged and logs an event
            // that carries the comment and the alarm's door address.
            fusion.PendingAlarm(_fixture.Key.ToString(), alarm, PendingAlarm.Acknowledge, "Guard dispatched");
            Assert.Equal(DNAAlarmStatus.classAcknowledged, Assert.Single(await status.CurrentAlarms(_fixture.Key)).Status);
            var logged = (await events.Get(_fixture.Key, -1, -1, 1, new DNAEventFilter[0]))[0];
            Assert.Equal("Alarm Acknowledge: Guard dispatched", logged.TransactionData);
            Assert.Equal(FindDoor("Back Door").PackedAddress, logged.PackedAddress);
        }

        [Fact]
        public async Task InstantSearch_FindsDoorsByPartOfTheirName()
        {
            var search = new FlexV1_HardwareInstantSearch { Url = _fixture.Url };

            // Lower-case "back" matches part of "Back Door", so matching ignores case and looks
            // inside names.
            Assert.Equal("Back Door", Assert.Single(await search.Doors(_fixture.Key, "back", 0, 10)).Name);
            // Autocomplete must return both names in this order, Front Door first.
            Assert.Equal(new[] { "Front Door", "Back Door" }, await search.DoorsAutoComplete(_fixture.Key, "door"));
        }

        [Fact]
        public async Task Events_ComeNewestFirst_AndFromAGivenId()
        {
            var door = FindDoor("Back Door");
            var events = new FlexV1_Events { Url = _fixture.Url };
            new FlexV1_DNAFusion { Url = _fixture.Url }.MomentaryUnlockDoor(_fixture.Key.ToString(), door.Site, door.Controller, door.DoorID);

            var latest = await events.Get(_fixture.Key, -1, -1, 20, new DNAEventFilter[0]);
            Assert.Equal("Momentary unlock", latest[0].TransactionData);
            Assert.Equal(door.PackedAddress, latest[0].PackedAddress);
            // Each UniqueKey must be greater than the one after it, so events come newest first.
            Assert.True(latest.Zip(latest.Skip(1), (a, b) => a.UniqueKey > b.UniqueKey).All(x => x));

            // Starting one past the newest key finds nothing yet, so the list is empty.
            Assert.Empty(await events.Get(_fixture.Key, latest[0].UniqueKey + 1, -1, 200, new DNAEventFilter[0]));
        }

        [Fact]
        public async Task InfoReady_DoorTraceHistory_ReportsTheDoorsEvents()
        {
            var door = FindDoor("Back Door");
            // A window of one minute on each side of the command covers its event.
            var start = DateTime.Now.AddMinutes(-1);
            new FlexV1_DNAFusion { Url = _fixture.Url }.ResumeDoorMode(_fixture.Key.ToString(), door.Site, door.Controller, door.DoorID);
            var stop = DateTime.Now.AddMinutes(1);
            var report = new FlexV1_InfoReady { Url = _fixture.Url };

            // The count is read first and then used as the page size, so every row comes back in
            // one page.
            var count = await report.DoorTraceHistoryCount(_fixture.Key, door.Site, door.Controller, door.DoorID, start, stop, false, true, true);
            var rows = await report.DoorTraceHistory(_fixture.Key, 0, count, door.Site, door.Controller, door.DoorID, start, stop, false, true, true);

            Assert.Equal(count, rows.Length);
            Assert.Contains(rows, r => r.TransactionDescription == "Door mode resumed" && r.PackedAddress == door.PackedAddress);
            // A window that starts at stop, after the event, must find nothing.
            Assert.Empty(await report.DoorTraceHistory(_fixture.Key, 0, 10, door.Site, door.Controller, door.DoorID, stop, stop.AddMinutes(1), false, true, true));
        }

        [Fact]
        public async Task InfoReady_ACredentialsTraceHistory_AndAnAssaDoorsTraceHistory()
        {
            var flex = new FlexV1 { Url = _fixture.Url };
            var start = DateTime.Now.AddMinutes(-1);
            // A new person and credential are created so the credential's history holds only this
            // test's events.
            var userId = await flex.AddPersonnelRecord(_fixture.Key, new DNAPerson { FirstName = "Barbara", LastName = "Liskov" });
            var credentialId = await flex.AddCredential(_fixture.Key, new DNACredential { UserID = userId, CardNumber = "4000001" }, false);
            // Deactivating by card number adds the second history row.
            Assert.True(flex.DeactivateCredentialByLegacyCardNumber(_fixture.Key.ToString(), "4000001", 1));
            var stop = DateTime.Now.AddMinutes(1);
            var report = new FlexV1_InfoReady { Url = _fixture.Url };

            var rows = await report.CredentialTraceHistory(_fixture.Key, 0, 10, credentialId, start, stop, false, false);
            Assert.Equal(new[] { "Credential added", "Credential deactivated" }, rows.Select(r => r.TransactionData));
            // Every row carries the new person's user ID, last name and card number.
            Assert.All(rows, r => Assert.Equal(new object[] { userId, "Liskov", "4000001" }, new object[] { r.UserId, r.LastName, r.LegacyCardNumber }));
            Assert.Empty(await report.CredentialTraceHistory(_fixture.Key, 0, 10, credentialId, stop, stop.AddMinutes(1), false, false));

            var assa = Assert.Single(new FlexV1_Hardware { Url = _fixture.Url }.FindAssaDoors(_fixture.Key.ToString()));
            Assert.Equal("Lab Door", assa.Description);
            // The window reaches an hour back from start, and exactly one event must fall inside
            // it for this door.
            Assert.Equal(1, await report.TraceHistoryByAssaDoorCount(_fixture.Key, assa.Id, start.AddHours(-1), stop));
            Assert.Equal("ASSA door online", Assert.Single(await report.TraceHistoryByAssaDoor(_fixture.Key, 0, 10, assa.Id, start.AddHours(-1), stop)).Description);
            // Door ID -1 does not exist, so the call faults with the not-found code when the task
            // is awaited.
            var fault = await Assert.ThrowsAsync<XmlRpcFaultException>(() => report.TraceHistoryByAssaDoor(_fixture.Key, 0, 10, -1, start, stop));
            Assert.Equal(FlexStore.FaultNotFound, fault.FaultCode);
        }
    }
}
