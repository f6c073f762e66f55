// Plain stand-in for the Flex API server's data: operators, API keys of logged-on operators, persons,
// credentials, one site of hardware with its live status and its alarms, the site's reference lists, the event log,
// time schedules, access levels (with their doors) and those given to credentials, personnel groups and ASSA doors, all in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace FlexServer
{
    public class FlexStore
    {
        public const int FaultInvalidApiKey = 100;
        public const int FaultNotFound = 101;
        public const int FaultDuplicate = 102;

        public readonly object Lock = new object();
        public readonly Dictionary<string, string> Operators = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, string> Sessions = new Dictionary<string, string>();
        public readonly SortedDictionary<int, Dictionary<string, object>> Persons = new SortedDictionary<int, Dictionary<string, object>>();
        public readonly SortedDictionary<int, Dictionary<string, object>> Credentials = new SortedDictionary<int, Dictionary<string, object>>();
        public readonly Dictionary<int, byte[]> Photos = new Dictionary<int, byte[]>();
        public readonly List<Dictionary<string, object>> SiteDrivers = new List<Dictionary<string, object>>();
        public readonly List<Dictionary<string, object>> Controllers = new List<Dictionary<string, object>>();
        public readonly List<Dictionary<string, object>> Doors = new List<Dictionary<string, object>>();
        public readonly Dictionary<long, Dictionary<string, object>> Status = new Dictionary<long, Dictionary<string, object>>();
        public readonly List<Dictionary<string, object>> Events = new List<Dictionary<string, object>>();
        public readonly List<Dictionary<string, object>> Alarms = new List<Dictionary<string, object>>();
        public readonly List<Dictionary<string, object>> TimeSchedules = new List<Dictionary<string, object>>();
        // DNAAccessLevel, with the DoorIDs it opens ("Doors") and its time schedule ("TimeSchedule")
        public readonly List<Dictionary<string, object>> AccessLevels = new List<Dictionary<string, object>>();
        // DNACardAccessLevel by UniqueKey: the levels (and precision doors) given to credentials
        public readonly SortedDictionary<int, Dictionary<string, object>> CardAccessLevels = new SortedDictionary<int, Dictionary<string, object>>();
        // access level groups (FindAccessLevelGroups' keys) given to credentials, by credential
        public readonly Dictionary<int, SortedSet<int>> CredentialGroups = new Dictionary<int, SortedSet<int>>();
        // DNAPersonnelGroup (AccessLevels: the levels a new member may get) by UniqueKey, and their members' UserIDs
        public readonly SortedDictionary<int, Dictionary<string, object>> PersonnelGroups = new SortedDictionary<int, Dictionary<string, object>>();
        public readonly Dictionary<int, SortedSet<int>> GroupMembers = new Dictionary<int, SortedSet<int>>();
        public readonly List<Dictionary<string, object>> AssaDoors = new List<Dictionary<string, object>>();

        // The site's reference lists, by the method that returns them (the client caches them after log-on).
        public readonly Dictionary<string, object[]> Lists = new Dictionary<string, object[]>
        {
            { "FlexV1.RetrievePersonnelTypes", Types("Employee", "Visitor", "Contractor") },
            { "FlexV1.RetrieveCardTypes", Types("Standard", "Temporary") },
            { "FlexV1.RetrieveDisabledReasons", Types("Lost", "Stolen", "Expired") },
            { "FlexV1.RetrieveCardModes", new object[] { new Dictionary<string, object> { { "ID", 0 }, { "Description", "Normal" }, { "Multiplier", 1 } } } },
            { "FlexV1.RetrieveTriggerCodes", Types("Access granted", "Access denied") },
            { "FlexV1.RetrieveHostBasedMacros", Types("Disable keycard") },
            { "FlexV1.RetrieveLocationEntities", new object[] { "Lobby", "Plant" } },
            { "FlexV1.RetrieveDepartmentEntities", new object[] { "Security", "Facilities" } },
            { "FlexV1.RetrieveTitleEntities", new object[] { "Guard", "Manager" } },
            { "FlexV1.RetrieveSiteEntities", new object[] { "Site 1" } },
            { "FlexV1.RetrieveCompanies", new object[] { new Dictionary<string, object> { { "UniqueKey", 7 }, { "Name", "Acme" }, { "City", "Springfield" } } } },
            { "FlexV1_Hardware.FindAccessLevelGroups", new object[] { new Dictionary<string, object> { { "UniqueKey", 1 }, { "Name", "All Doors" }, { "Description", "All Doors" }, { "Enabled", true }, { "GroupType", "Legacy" } } } },
            { "FlexV1_Hardware.FindDirectCommands", Types("Reset controller") },
            { "FlexV1_Hardware.FindAssaCardFormats", new object[0] },
            { "FlexV1_Hardware.FindSchindlerMasterGroups", new object[0] },
            { "FlexV1_Hardware.FindExtendedCardFormats", new object[0] },
            { "FlexV1_Events.RetrieveEventGroups", Types("Access", "Alarms", "Operator") },
            { "FlexV1_Events.RetrieveEventDescriptions", new object[] { new Dictionary<string, object> { { "Index", 1 }, { "Description", "Operator logged on" }, { "GroupIndex", 3 }, { "Display", true }, { "Log", true } } } },
            { "FlexV1_Events.PredefinedDispatches", Types("Guard dispatched", "Police notified") },
        };
        int _nextKey = 1;

        // The defaults of the settings TimeSchedules, AccessLevels (name=door,door@time schedule;...),
        // PersonnelGroups (name=access level,...;...) and AssaDoors; names separated by commas.
        public const string DefaultTimeSchedules = "Always,Business Hours";
        public const string DefaultAccessLevels = "Everywhere=Front Door,Back Door@Always;Front Door only=Front Door@Business Hours";
        public const string DefaultPersonnelGroups = "Staff=Everywhere;Visitors=Front Door only";
        public const string DefaultAssaDoors = "Lab Door";

        public FlexStore() : this(DefaultTimeSchedules, DefaultAccessLevels, DefaultPersonnelGroups, DefaultAssaDoors)
        {
        }

        // The site's controller 1 with its two doors, and its time schedules, access levels, personnel groups and ASSA doors as the settings give them.
        public FlexStore(string timeSchedules, string accessLevels, string personnelGroups, string assaDoors)
        {
            // The hardware is fixed here: one site driver, controller 1 and the two doors added
            // below, unlike the real server, which answers with the site's configured hardware.
            SiteDrivers.Add(new Dictionary<string, object> { { "UniqueKey", 1 }, { "Site", 1 }, { "Name", "Site 1" }, { "Description", "Site 1" } });
            Controllers.Add(new Dictionary<string, object> { { "UniqueKey", 1 }, { "Site", 1 }, { "Controller", 1 }, { "ControllerID", 1 }, { "Name", "Controller 1" }, { "Description", "Controller 1" } });
            Status[Address(1, 1, 1, 0, 0)] = NewStatus(Address(1, 1, 1, 0, 0));
            AddDoor(1, "Front Door");
            AddDoor(2, "Back Door");
            foreach (var name in Split(timeSchedules, ','))
                TimeSchedules.Add(new Dictionary<string, object>
                {
                    { "Site", 1 }, { "Controller", 1 }, { "TimeSchedule", TimeSchedules.Count + 1 }, { "Description", name }, { "TimeScheduleMode", "On" }, { "Intervals", new object[0] }
                });
            foreach (var level in Split(accessLevels, ';'))
            {
                var name = level.Split('=')[0].Trim();
                var doors = level.Substring(name.Length + 1).Split('@');
                AccessLevels.Add(new Dictionary<string, object>
                {
                    { "ID", NextKey() }, { "Site", 1 }, { "Controller", 1 }, { "AccessLevel", AccessLevels.Count + 1 }, { "Description", name },
                    { "LevelType", "LevelType_Normal" }, { "SecurityLevel", "Normal" },
                    { "Doors", Split(doors[0], ',').Select(d => Named(Doors, "Name", d)["DoorID"]).ToArray() },
                    { "TimeSchedule", Named(TimeSchedules, "Description", doors[1])["TimeSchedule"] }
                });
            }
            foreach (var group in Split(personnelGroups, ';'))
            {
                var name = group.Split('=')[0].Trim();
                var key = NextKey();
                PersonnelGroups[key] = new Dictionary<string, object>
                {
                    { "UniqueKey", key }, { "Name", name }, { "Description", name },
                    { "AccessLevels", Split(group.Substring(name.Length + 1), ',').Select(l => Named(AccessLevels, "Description", l)).ToArray() }
                };
                GroupMembers[key] = new SortedSet<int>();
            }
            foreach (var name in Split(assaDoors, ','))
            {
                var door = new Dictionary<string, object> { { "Id", NextKey() }, { "Description", name } };
                AssaDoors.Add(door);
                AddEvent("System", null, "ASSA door online")["AssaDoor"] = door["Id"];
            }
        }

        static string[] Split(string list, char separator)
        {
            return (list ?? "").Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
        }

        static Dictionary<string, object> Named(List<Dictionary<string, object>> items, string member, string name)
        {
            var found = items.Find(i => (string)i[member] == name.Trim());
            if (found == null)
                throw new ArgumentException(name.Trim() + " not found.");
            return found;
        }

        // The client's DNADoor structure requires every member in a response.
        static readonly string[] DoorNumbers =
        {
            "ActivateTriggerID", "ADAStrikeHeld", "ADAStrikeTime", "AltReaderNumber", "AltReaderSpecification", "AltReaderSubController",
            "AntiPassbackMode", "APBAreaIn", "APBAreaTo", "APBDelay", "Camera", "CardDataFormat", "Configuration", "CurrentState",
            "DeactivateTriggerID", "DefaultLEDMode", "DelayToClose", "DenyCountFlags", "DenyCountTime", "DistributionMask",
            "DoorFlags", "DoorSubController", "HostMacro", "MaxStrike", "MinStrike", "MPGMaskType", "OfflineMode", "PairReader",
            "PreAlarm", "Priority", "ReaderNumber", "ReaderSubController", "Rex0Number", "Rex0Subcontroller", "Rex0Timezone",
            "Rex1Number", "Rex1Subcontroller", "Rex1Timezone", "RightsMask", "SecurityLevel", "StrikeMode", "StrikeNumber",
            "StrikeSubController", "ThreatManager", "TimeScheduleMacroID"
        };

        void AddDoor(int door, string name)
        {
            var address = Address(9, 1, 1, door, 0);
            var record = new Dictionary<string, object>();
            foreach (var member in DoorNumbers)
                record[member] = 0;
            foreach (var member in new[] { "AlarmMedia", "AlarmText", "HomePage" })
                record[member] = "";
            foreach (var member in new[] { "InputPoints", "OutputPoints", "Readers" })
                record[member] = new object[0];
            record["ExtFlags"] = new Dictionary<string, object>();
            record["Flags"] = new Dictionary<string, object>();
            record["Elevator"] = false;
            record["NotCommunicating"] = false;
            record["UniqueKey"] = door;
            record["Site"] = 1;
            record["Controller"] = 1;
            record["DoorID"] = door;
            record["DoorNumber"] = door;
            record["Name"] = name;
            record["Description"] = name;
            record["PackedAddress"] = (int)address;
            record["DefaultMode"] = 4;
            Doors.Add(record);
            Status[address] = NewStatus(address);
        }

        static Dictionary<string, object> NewStatus(long address)
        {
            // Each status is a fixed record (online, closed, no alarm, no fault) with no hardware
            // behind it, unlike the real server, which reports the live state of its controllers
            // and doors.
            return new Dictionary<string, object>
            {
                { "Address", address }, { "Active", true }, { "Online", true }, { "Alarm", false }, { "AlarmStatus", 0 },
                { "DoorMode", "CardOnly" }, { "Fault", "Inactive" }, { "HardwareState", "Closed" }, { "TemporaryOverride", false },
                { "Masked", false }, { "ForcedOpen", false }, { "HeldOpen", false }, { "ForcedMasked", false }, { "HeldMasked", false },
                { "LastTranCode", 0 }, { "LastUpdate", DateTime.Now }
            };
        }

        // TypeRecords numbered from 1.
        static object[] Types(params string[] descriptions)
        {
            var types = new object[descriptions.Length];
            for (var i = 0; i < descriptions.Length; i++)
                types[i] = new Dictionary<string, object> { { "ID", i + 1 }, { "Description", descriptions[i] } };
            return types;
        }

        // The packed hardware address, as the client's PackedAddress.Encode builds it.
        public static long Address(int hardwareType, int site, int controller, int subController, int point)
        {
            return ((long)(hardwareType & 0x3F) << 25) | ((long)(site & 0x1F) << 20) | ((long)(controller & 0xFF) << 12) | ((long)(subController & 0x3F) << 6) | (long)(point & 0x3F);
        }

        // An outstanding alarm of the named door (a forced door), as the client's DNAFusionAlarm; enums by name.
        public void AddAlarm(string doorName)
        {
            lock (Lock)
            {
                var door = Doors.Find(d => (string)d["Name"] == doorName);
                if (door == null)
                    throw new ArgumentException("Door " + doorName + " not found.");
                Alarms.Add(new Dictionary<string, object>
                {
                    { "AlarmID", NextKey() }, { "Site", door["Site"] }, { "Controller", door["Controller"] }, { "PointNumber", door["DoorID"] },
                    { "PackedAddress", (long)(int)door["PackedAddress"] }, { "HardwareType", "Door" }, { "HardwareDescription", door["Description"] },
                    { "HardwareState", "Forced" }, { "Status", "Alarm" }, { "Notification", "Alarms" }, { "Priority", 1 }, { "Count", 1 },
                    { "EventIndex", 1 }, { "Transaction", DateTime.Now }
                });
            }
        }

        public int NextKey()
        {
            return _nextKey++;
        }

        // Fails unless the key belongs to a logged-on operator; returns the operator's name.
        public string CheckApiKey(object apiKey)
        {
            string name;
            lock (Lock)
                if (apiKey is string && Sessions.TryGetValue((string)apiKey, out name))
                    return name;
            throw new FlexFaultException(FaultInvalidApiKey, "Invalid API key.");
        }

        // Logs an event of the operator, of the hardware (a door), and of the credential (its card and person) where one is given.
        public Dictionary<string, object> AddEvent(string operatorName, Dictionary<string, object> hardware, string transaction, Dictionary<string, object> credential = null)
        {
            lock (Lock)
            {
                var now = DateTime.Now;
                var e = new Dictionary<string, object>
                {
                    { "UniqueKey", Events.Count + 1 }, { "Display", true }, { "EventIndex", 1 },
                    { "Site", hardware == null ? 0 : hardware["Site"] }, { "Controller", hardware == null ? 0 : hardware["Controller"] },
                    { "PointNumber", hardware == null ? 0 : hardware["DoorID"] },
                    { "PackedAddress", hardware == null ? 0L : (long)(int)hardware["PackedAddress"] },
                    { "HardwareType", hardware == null ? "None" : "Door" },
                    { "HardwareDescription", hardware == null ? "" : hardware["Description"] },
                    { "Transaction", now }, { "Panel", now }, { "TransactionData", transaction }, { "LastName", operatorName }
                };
                if (credential != null)
                {
                    Dictionary<string, object> person;
                    Persons.TryGetValue(credential.Get("UserID") as int? ?? 0, out person);
                    e["CredentialID"] = credential["UniqueKey"];
                    e["UserID"] = credential.Get("UserID") ?? 0;
                    e["CardNumber"] = credential.Get("CardNumber") ?? "";
                    e["LegacyCardNumber"] = LegacyCardNumber(credential);
                    e["FirstName"] = person == null ? "" : person.Get("FirstName") ?? "";
                    e["LastName"] = person == null ? "" : person.Get("LastName") ?? "";
                }
                Events.Add(e);
                return e;
            }
        }

        // The number the readers see: the legacy card number, else the card number.
        public static string LegacyCardNumber(Dictionary<string, object> credential)
        {
            var legacy = credential.Get("LegacyCardNumber") as string;
            return string.IsNullOrEmpty(legacy) ? credential.Get("CardNumber") as string ?? "" : legacy;
        }
    }
}
