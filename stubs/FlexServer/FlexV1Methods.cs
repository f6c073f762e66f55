// Plain stand-in for the Flex V1 API methods the client library calls (FlexV1, FlexV1_Operator, FlexV1_Hardware,
// FlexV1_DNAFusion, FlexV1_HardwareStatus, FlexV1_HardwareInstantSearch, FlexV1_Events, FlexV1_InfoReady),
// answered from the in-memory FlexStore. Door commands change the stored status and log an event; no hardware is driven.
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.Host;

namespace FlexServer
{
    public static class FlexV1Methods
    {
        public static void Register(FlexApiServer server, FlexStore store)
        {
            // Operators
            server.Register("FlexV1_Operator.Validate", p =>
            {
                var key = (string)p[0];
                var name = (string)p[1];
                string password;
                lock (store.Lock)
                {
                    if (string.IsNullOrEmpty(key) || name == null || !store.Operators.TryGetValue(name, out password) || password != (string)p[2])
                        return new Dictionary<string, object> { { "Valid", false }, { "Message", "Invalid operator name or password." }, { "Level", "None" } };
                    store.Sessions[key] = name;
                }
                // the server's modules accept the key too (ServiceManager.CanInvoke)
                Singleton<ServiceManager>.Instance.Add(new ApiClient(key));
                store.AddEvent(name, null, "Operator logged on");
                return new Dictionary<string, object>
                {
                    { "Valid", true }, { "Message", "Operator " + name + " logged on." }, { "Level", "System" }, { "Profile", "Administrator" },
                    { "Rights", Enumerable.Repeat((byte)0xFF, 256).ToArray() }, { "ControllerRights", new object[0] }, { "Tenants", new object[0] }
                };
            });
            server.Register("FlexV1_Operator.LogOff", p =>
            {
                var name = store.CheckApiKey(p[0]);
                lock (store.Lock)
                    store.Sessions.Remove((string)p[0]);
                Singleton<ServiceManager>.Instance.Remove((string)p[0]);
                store.AddEvent(name, null, "Operator logged off: " + p[2]);
                return null;
            });

            server.Register("FlexPermissions.CanInvoke", p => { store.CheckApiKey(p[0]); return server.MethodNames; });
            server.Register("FlexV1.ClientSettings", p => { store.CheckApiKey(p[0]); return new object[0]; });

            // Reference lists
            foreach (var name in store.Lists.Keys.ToList())
                server.Register(name, p => { store.CheckApiKey(p[0]); lock (store.Lock) return store.Lists[name]; });

            // Persons
            server.Register("FlexV1.AddPersonnelRecord", p => Add(store, p, store.Persons, (Dictionary<string, object>)p[1]));
            server.Register("FlexV1.ModifyPersonnelRecord", p => Modify(store, p, store.Persons, (Dictionary<string, object>)p[1], "Personnel record"));
            server.Register("FlexV1.PersonnelByID", p => Get(store, p, store.Persons, (int)p[1], "Personnel record"));
            server.Register("FlexV1.DeletePersonnelRecord", p =>
            {
                Delete(store, p, store.Persons, (int)p[1], "Personnel record");
                lock (store.Lock)
                    foreach (var id in store.Credentials.Where(c => Equals(c.Value.Get("UserID"), p[1])).Select(c => c.Key).ToList())
                        store.Credentials.Remove(id);
                return true;
            });
            // the store holds no personnel groups: a person is member of none
            server.Register("FlexV1.PersonnelIsMemberOf", p => { Get(store, p, store.Persons, (int)p[1], "Personnel record"); return new int[0]; });
            server.Register("FlexV1.InstantSearch", p => Search(store, p, (string)p[1], 0, int.MaxValue));
            server.Register("FlexV1.PagedInstantSearch", p => Search(store, p, (string)p[1], (int)p[4], (int)p[5]));
            server.Register("FlexV1.InstantSearchAutoComplete", p => Search(store, p, (string)p[1], 0, 20).Select(x => x.Get("LastName") + ", " + x.Get("FirstName")).ToArray());

            // Credentials
            server.Register("FlexV1.AddCredential", p =>
            {
                var credential = (Dictionary<string, object>)p[1];
                lock (store.Lock)
                    if (!string.IsNullOrEmpty(credential.Get("CardNumber") as string) && store.Credentials.Values.Any(c => Equals(c.Get("CardNumber"), credential["CardNumber"])))
                        throw new FlexFaultException(FlexStore.FaultDuplicate, "Card number " + credential["CardNumber"] + " already exists.");
                return Add(store, p, store.Credentials, credential);
            });
            server.Register("FlexV1.ModifyCredential", p => Modify(store, p, store.Credentials, (Dictionary<string, object>)p[1], "Credential"));
            server.Register("FlexV1.CredentialByID", p => Get(store, p, store.Credentials, (int)p[1], "Credential"));
            server.Register("FlexV1.DeleteCredential", p => Delete(store, p, store.Credentials, (int)p[1], "Credential"));
            server.Register("FlexV1.CredentialsByUserID", p => Where(store, p, store.Credentials.Values, c => Equals(c.Get("UserID"), p[1])));
            server.Register("FlexV1.CredentialsByUserIdCount", p => Where(store, p, store.Credentials.Values, c => Equals(c.Get("UserID"), p[1])).Length);
            server.Register("FlexV1.CredentialByCardNumber", p =>
            {
                var found = Where(store, p, store.Credentials.Values, c => Equals(c.Get("CardNumber"), p[1]));
                if (found.Length == 0)
                    throw new FlexFaultException(FlexStore.FaultNotFound, "Credential with card number " + p[1] + " not found.");
                return found[0];
            });
            server.Register("FlexV1.DoesCardNumberExist", p => Where(store, p, store.Credentials.Values, c => Equals(c.Get("LegacyCardNumber"), p[1]) || Equals(c.Get("CardNumber"), p[1])).Length > 0);
            server.Register("FlexV1.DoesCardNumberExistButIgnore", p => Where(store, p, store.Credentials.Values, c => !Equals(c.Get("UniqueKey"), p[2]) && (Equals(c.Get("LegacyCardNumber"), p[1]) || Equals(c.Get("CardNumber"), p[1]))).Length > 0);
            server.Register("FlexV1.DoesPINCodeExist", p => Where(store, p, store.Credentials.Values, c => Equals(c.Get("PINCode"), p[1])).Length > 0);
            server.Register("FlexV1.DoesPINCodeExistButIgnore", p => Where(store, p, store.Credentials.Values, c => !Equals(c.Get("UniqueKey"), p[2]) && Equals(c.Get("PINCode"), p[1])).Length > 0);

            // Hardware
            server.Register("FlexV1_Hardware.FindSiteDrivers", p => Where(store, p, store.SiteDrivers, h => true));
            server.Register("FlexV1_Hardware.FindSiteDriver", p => Single(Where(store, p, store.SiteDrivers, h => Equals(h["Site"], p[1])), "Site"));
            server.Register("FlexV1_Hardware.FindAllControllers", p => Where(store, p, store.Controllers, h => true));
            server.Register("FlexV1_Hardware.FindControllers", p => Where(store, p, store.Controllers, h => Equals(h["Site"], p[1])));
            server.Register("FlexV1_Hardware.FindController", p => Single(Where(store, p, store.Controllers, h => Equals(h["Site"], p[1]) && Equals(h["Controller"], p[2])), "Controller"));
            server.Register("FlexV1_Hardware.FindAllDoors", p => Where(store, p, store.Doors, h => Equals(h["Site"], p[1])));
            server.Register("FlexV1_Hardware.FindDoors", p => Where(store, p, store.Doors, h => Equals(h["Site"], p[1]) && Equals(h["Controller"], p[2])));
            server.Register("FlexV1_Hardware.FindDoor", p => Single(Where(store, p, store.Doors, h => Equals(h["Site"], p[1]) && Equals(h["Controller"], p[2]) && Equals(h["DoorID"], p[3])), "Door"));

            // Door commands
            server.Register("FlexV1_DNAFusion.ControlDoorMode", p => DoorCommand(store, p, (string)p[4], null, "Door mode " + p[4]));
            server.Register("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideIndefinite", p => DoorCommand(store, p, (string)p[4], true, "Temporary override " + p[4]));
            server.Register("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideByMinutes", p => DoorCommand(store, p, (string)p[4], true, "Temporary override " + p[4] + " for " + p[5] + " minutes"));
            server.Register("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideByTimeOfDay", p => DoorCommand(store, p, (string)p[4], true, "Temporary override " + p[4] + " until " + ((DateTime)p[5]).ToString("HH:mm")));
            server.Register("FlexV1_DNAFusion.ControlDoorModeCancelTemporaryOverride", p => DoorCommand(store, p, "CardOnly", false, "Temporary override cancelled"));
            server.Register("FlexV1_DNAFusion.ResumeDoorMode", p => DoorCommand(store, p, "CardOnly", false, "Door mode resumed"));
            server.Register("FlexV1_DNAFusion.MomentaryUnlockDoor", p => DoorCommand(store, p, null, null, "Momentary unlock"));

            // Direct commands: the site's list; the command is only logged.
            server.Register("FlexV1_DNAFusion.ExecuteDirectCommand", p =>
            {
                var commands = store.Lists["FlexV1_Hardware.FindDirectCommands"].Cast<Dictionary<string, object>>();
                var command = Single(Where(store, p, commands, c => Equals(c["ID"], p[1])), "Direct command " + p[1]);
                store.AddEvent(store.CheckApiKey(p[0]), null, "Direct command executed: " + command["Description"]);
                return null;
            });

            // Alarms: Acknowledge marks the alarm acknowledged; Clear and Dismiss remove it; ClearAll removes them all.
            server.Register("FlexV1_DNAFusion.PendingAlarm", p =>
            {
                var name = store.CheckApiKey(p[0]);
                var flag = (string)p[2];
                Dictionary<string, object> door = null;
                lock (store.Lock)
                {
                    if (flag == "ClearAll")
                        store.Alarms.Clear();
                    else
                    {
                        var id = ((Dictionary<string, object>)p[1]).Get("AlarmID");
                        var alarm = store.Alarms.FirstOrDefault(a => Equals(a["AlarmID"], id));
                        if (alarm == null)
                            throw new FlexFaultException(FlexStore.FaultNotFound, "Alarm " + id + " not found.");
                        if (flag == "Acknowledge")
                            alarm["Status"] = "Acknowledge";
                        else if (flag == "Clear" || flag == "Dismiss")
                            store.Alarms.Remove(alarm);
                        else
                            throw new FlexFaultException(-32602, "Unknown alarm action " + flag + ".");
                        door = store.Doors.FirstOrDefault(h => Equals(h["Site"], alarm["Site"]) && Equals(h["Controller"], alarm["Controller"]) && Equals(h["DoorID"], alarm["PointNumber"]));
                    }
                }
                store.AddEvent(name, door, "Alarm " + flag + ": " + p[3]);
                return null;
            });

            // Live status
            server.Register("FlexV1_HardwareStatus.ConnectedToSites", p =>
            {
                store.CheckApiKey(p[0]);
                lock (store.Lock)
                    return ((object[])p[1]).Select(s => store.SiteDrivers.Any(h => Equals(h["Site"], s))).ToArray();
            });
            server.Register("FlexV1_HardwareStatus.CurrentAlarms", p => Where(store, p, store.Alarms, a => true));
            server.Register("FlexV1_HardwareStatus.RetrieveStatus", p => Statuses(store, p, DateTime.MinValue));
            server.Register("FlexV1_HardwareStatus.RetrieveUpdatedStatus", p => Statuses(store, p, (DateTime)p[2]));

            // Instant search of hardware
            server.Register("FlexV1_HardwareInstantSearch.Doors", p => Page(Where(store, p, store.Doors, h => Contains(h["Name"], p[1])), (int)p[2], (int)p[3]));
            server.Register("FlexV1_HardwareInstantSearch.DoorsAutoComplete", p => Where(store, p, store.Doors, h => Contains(h["Name"], p[1])).Select(h => (string)h["Name"]).ToArray());

            // Events: newest first; sinceId -1 means the latest ones.
            server.Register("FlexV1_Events.Get", p =>
            {
                long sinceId = Convert.ToInt64(p[1]), maxId = Convert.ToInt64(p[2]);
                return Where(store, p, store.Events, e => (int)e["UniqueKey"] >= sinceId && (maxId < 0 || (int)e["UniqueKey"] <= maxId))
                    .Reverse().Take((int)p[3]).ToArray();
            });
            server.Register("FlexV1_Events.Subscribe", p => { store.CheckApiKey(p[0]); return null; });
            server.Register("FlexV1_Events.Unsubscribe", p => { store.CheckApiKey(p[0]); return null; });

            // InfoReady: trace history of a door, from the event log.
            server.Register("FlexV1_InfoReady.DoorTraceHistory", p => DoorTrace(store, p, 2).Skip((int)p[1]).Take((int)p[2]).ToArray());
            server.Register("FlexV1_InfoReady.DoorTraceHistoryCount", p => DoorTrace(store, p, 0).Length);
        }

        static object Get(this Dictionary<string, object> values, string name)
        {
            object value;
            return values.TryGetValue(name, out value) ? value : null;
        }

        static bool Contains(object text, object criteria)
        {
            return text is string && ((string)text).IndexOf((string)criteria ?? "", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        static Dictionary<string, object>[] Where(FlexStore store, object[] p, IEnumerable<Dictionary<string, object>> items, Func<Dictionary<string, object>, bool> predicate)
        {
            store.CheckApiKey(p[0]);
            lock (store.Lock)
                return items.Where(predicate).Select(i => new Dictionary<string, object>(i)).ToArray();
        }

        static Dictionary<string, object> Single(Dictionary<string, object>[] found, string what)
        {
            if (found.Length == 0)
                throw new FlexFaultException(FlexStore.FaultNotFound, what + " not found.");
            return found[0];
        }

        static Dictionary<string, object>[] Page(Dictionary<string, object>[] items, int pageIndex, int pageSize)
        {
            return items.Skip(pageIndex * pageSize).Take(pageSize).ToArray();
        }

        static int Add(FlexStore store, object[] p, SortedDictionary<int, Dictionary<string, object>> table, Dictionary<string, object> record)
        {
            store.CheckApiKey(p[0]);
            lock (store.Lock)
            {
                var key = store.NextKey();
                record["UniqueKey"] = key;
                record["LastModified"] = DateTime.Now;
                table[key] = record;
                return key;
            }
        }

        static bool Modify(FlexStore store, object[] p, SortedDictionary<int, Dictionary<string, object>> table, Dictionary<string, object> record, string what)
        {
            store.CheckApiKey(p[0]);
            var key = record.Get("UniqueKey");
            lock (store.Lock)
            {
                if (!(key is int) || !table.ContainsKey((int)key))
                    throw new FlexFaultException(FlexStore.FaultNotFound, what + " " + key + " not found.");
                record["LastModified"] = DateTime.Now;
                table[(int)key] = record;
                return true;
            }
        }

        static Dictionary<string, object> Get(FlexStore store, object[] p, SortedDictionary<int, Dictionary<string, object>> table, int key, string what)
        {
            store.CheckApiKey(p[0]);
            lock (store.Lock)
            {
                Dictionary<string, object> record;
                if (!table.TryGetValue(key, out record))
                    throw new FlexFaultException(FlexStore.FaultNotFound, what + " " + key + " not found.");
                return new Dictionary<string, object>(record);
            }
        }

        static bool Delete(FlexStore store, object[] p, SortedDictionary<int, Dictionary<string, object>> table, int key, string what)
        {
            store.CheckApiKey(p[0]);
            lock (store.Lock)
                if (!table.Remove(key))
                    throw new FlexFaultException(FlexStore.FaultNotFound, what + " " + key + " not found.");
            return true;
        }

        static Dictionary<string, object>[] Search(FlexStore store, object[] p, string criteria, int pageIndex, int pageSize)
        {
            var found = Where(store, p, store.Persons.Values, x => Contains(x.Get("LastName"), criteria) || Contains(x.Get("FirstName"), criteria) || Contains(x.Get("EmployeeNumber"), criteria));
            return pageSize == int.MaxValue ? found : Page(found, pageIndex, pageSize);
        }

        static object DoorCommand(FlexStore store, object[] p, string mode, bool? temporaryOverride, string transaction)
        {
            var name = store.CheckApiKey(p[0]);
            Dictionary<string, object> door;
            lock (store.Lock)
            {
                door = store.Doors.FirstOrDefault(h => Equals(h["Site"], p[1]) && Equals(h["Controller"], p[2]) && Equals(h["DoorID"], p[3]));
                if (door == null)
                    throw new FlexFaultException(FlexStore.FaultNotFound, "Door " + p[1] + ":" + p[2] + ":" + p[3] + " not found.");
                var status = store.Status[(long)(int)door["PackedAddress"]];
                if (mode != null)
                    status["DoorMode"] = mode;
                if (temporaryOverride.HasValue)
                    status["TemporaryOverride"] = temporaryOverride.Value;
                status["LastUpdate"] = DateTime.Now;
            }
            store.AddEvent(name, door, transaction);
            return null;
        }

        static Dictionary<string, object>[] Statuses(FlexStore store, object[] p, DateTime since)
        {
            var addresses = ((object[])p[1]).Select(Convert.ToInt64).ToList();
            return Where(store, p, store.Status.Values, s => addresses.Contains((long)s["Address"]) && (DateTime)s["LastUpdate"] > since);
        }

        // Events of the door in [startDate, stopDate], as DNATraceHistory; parameter offset: skip/take come first in the paged form.
        static Dictionary<string, object>[] DoorTrace(FlexStore store, object[] p, int offset)
        {
            int site = (int)p[1 + offset], controller = (int)p[2 + offset], door = (int)p[3 + offset];
            DateTime start = (DateTime)p[4 + offset], stop = (DateTime)p[5 + offset];
            return Where(store, p, store.Events, e => Equals(e["Site"], site) && Equals(e["Controller"], controller) && Equals(e["PointNumber"], door)
                    && (DateTime)e["Transaction"] >= start && (DateTime)e["Transaction"] <= stop)
                .Select(e => new Dictionary<string, object>
                {
                    { "Event", e["Transaction"] }, { "Panel", e["Panel"] }, { "PackedAddress", e["PackedAddress"] },
                    { "HardwareDescription", e["HardwareDescription"] }, { "TransactionDescription", e["TransactionData"] },
                    { "TransactionData", e["TransactionData"] }, { "LastName", e["LastName"] }, { "EventTypeIndex", e["EventIndex"] }
                }).ToArray();
        }
    }
}
