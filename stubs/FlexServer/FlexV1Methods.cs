// Plain stand-in for the Flex V1 API methods the client library calls (FlexV1, FlexV1_Operator, FlexV1_Hardware,
// FlexV1_DNAFusion, FlexV1_HardwareStatus, FlexV1_HardwareInstantSearch, FlexV1_Events, FlexV1_InfoReady),
// answered from the in-memory FlexStore. Door commands change the stored status and log an event; no hardware is driven.
// Credential changes (access levels, activation, biometric templates) are logged as events of the credential and its person.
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
                {
                    foreach (var id in store.Credentials.Where(c => Equals(c.Value.Get("UserID"), p[1])).Select(c => c.Key).ToList())
                        store.Credentials.Remove(id);
                    foreach (var members in store.GroupMembers.Values)
                        members.Remove((int)p[1]);
                    store.Photos.Remove((int)p[1]);
                }
                return true;
            });
            server.Register("FlexV1.PersonnelIsMemberOf", p =>
            {
                Get(store, p, store.Persons, (int)p[1], "Personnel record");
                lock (store.Lock)
                    return store.GroupMembers.Where(g => g.Value.Contains((int)p[1])).Select(g => g.Key).ToArray();
            });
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
                var key = Add(store, p, store.Credentials, credential);
                store.AddEvent(store.CheckApiKey(p[0]), null, "Credential added", credential);
                return key;
            });
            server.Register("FlexV1.ModifyCredential", p =>
            {
                Modify(store, p, store.Credentials, (Dictionary<string, object>)p[1], "Credential");
                store.AddEvent(store.CheckApiKey(p[0]), null, "Credential modified", (Dictionary<string, object>)p[1]);
                return true;
            });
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

            // Personnel groups: members by UserID; a new member may get the group's access levels.
            server.Register("FlexV1.RetrievePersonnelGroups", p =>
            {
                store.CheckApiKey(p[0]);
                lock (store.Lock)
                    return store.PersonnelGroups.Values.Select(g => new Dictionary<string, object>(g) { ["MemberCount"] = store.GroupMembers[(int)g["UniqueKey"]].Count }).ToArray();
            });
            server.Register("FlexV1.PersonnelGroupMemberCount", p => Members(store, p, (int)p[1]).Length);
            server.Register("FlexV1.RetrievePersonnelByGroup", p =>
            {
                var members = Members(store, p, (int)p[1]).Skip((int)p[2]).Take((int)p[3]);
                lock (store.Lock)
                    return members.Select(id => new Dictionary<string, object>
                    {
                        { "UserID", id }, { "Name", store.Persons[id].Get("LastName") + ", " + store.Persons[id].Get("FirstName") },
                        { "PersonnelType", store.Persons[id].Get("PersonnelType") ?? 0 }, { "CardCount", CredentialsOf(store, id).Length },
                        { "HasPhoto", store.Photos.ContainsKey(id) }
                    }).ToArray();
            });
            server.Register("FlexV1.AddPersonnelToPersonnelGroup", p => Change(store, p, name =>
            {
                Members(store, p, (int)p[2]);
                var credentials = CredentialsOf(store, (int)p[1]);
                store.GroupMembers[(int)p[2]].Add((int)p[1]);
                store.AddEvent(name, null, "Personnel record " + p[1] + " added to group " + store.PersonnelGroups[(int)p[2]]["Name"]);
                if ((bool)p[3])
                    foreach (var credential in credentials)
                        ApplyLevels(store, name, credential, (object[])store.PersonnelGroups[(int)p[2]]["AccessLevels"]);
            }));
            server.Register("FlexV1.RemovePersonnelFromPersonnelGroup", p =>
            {
                var name = store.CheckApiKey(p[0]);
                Members(store, p, (int)p[2]);
                lock (store.Lock)
                    if (!store.GroupMembers[(int)p[2]].Remove((int)p[1]))
                        return false;
                store.AddEvent(name, null, "Personnel record " + p[1] + " removed from group " + store.PersonnelGroups[(int)p[2]]["Name"]);
                return true;
            });
            // a personnel group's access levels go to its members' credentials
            server.Register("FlexV1.ApplyAccessLevelGroupToPersonnelGroup", p => Change(store, p, name =>
            {
                AccessLevelGroup(store, p[1]);
                foreach (var credential in MemberCredentials(store, p, (int)p[2]))
                    ApplyGroup(store, name, credential, (int)p[1]);
            }));
            server.Register("FlexV1.ApplyAccessLevelsToPersonnelGroup", p => Change(store, p, name =>
            {
                foreach (var credential in MemberCredentials(store, p, (int)p[1]))
                    ApplyLevels(store, name, credential, (object[])p[2]);
            }));
            server.Register("FlexV1.RemoveAllAccessLevelsFromPersonnelGroup", p => Change(store, p, name =>
            {
                foreach (var credential in MemberCredentials(store, p, (int)p[1]))
                    RemoveAll(store, name, credential);
            }));

            // Access levels of credentials: access levels (one site's, by ID), precision doors with a time schedule, and access level groups.
            server.Register("FlexV1.AccessLevelsAssignedToCredential", p =>
            {
                store.CheckApiKey(p[0]);
                lock (store.Lock)
                    return CardLevels(store, Credential(store, (int)p[1])).Select(c => new Dictionary<string, object>(c)).ToArray();
            });
            server.Register("FlexV1.AccessLevelGroupsAssignedToCredential", p =>
            {
                store.CheckApiKey(p[0]);
                lock (store.Lock)
                    return Groups(store, Credential(store, (int)p[1])).Select(g => AccessLevelGroup(store, g)).ToArray();
            });
            server.Register("FlexV1.ApplyAccessLevelsToCredential", p => Change(store, p, name => ApplyLevels(store, name, Credential(store, (int)p[1]), (object[])p[2])));
            server.Register("FlexV1.ApplyAccessLevelGroup", p => Change(store, p, name => ApplyGroup(store, name, Credential(store, (int)p[2]), (int)p[1])));
            server.Register("FlexV1.ApplyAccessLevelGroupsToCredential", p => Change(store, p, name =>
            {
                foreach (int group in (object[])p[2])
                    ApplyGroup(store, name, Credential(store, (int)p[1]), group);
            }));
            server.Register("FlexV1.ApplyCardAccessLevelsToCredential", p => Change(store, p, name =>
            {
                foreach (Dictionary<string, object> card in (object[])p[1])
                    ApplyCard(store, name, card);
            }));
            server.Register("FlexV1.CopyAccessLevelsToCredential", p => Change(store, p, name =>
            {
                var target = Credential(store, (int)p[2]);
                var source = Credential(store, (int)p[1]);
                foreach (var card in CardLevels(store, source).ToList())
                    ApplyCard(store, name, new Dictionary<string, object>(card) { ["CredentialID"] = target["UniqueKey"] });
                foreach (var group in Groups(store, source).ToList())
                    ApplyGroup(store, name, target, group);
            }));
            server.Register("FlexV1.ModifyCredentialAccessLevel", p => Change(store, p, name =>
            {
                var card = CardLevel(store, p[1]);
                card["TemporaryUpgrade"] = p[2];
                card["UpgradeDate"] = p[3];
                card["UpgradeDuration"] = p[4];
                store.AddEvent(name, null, "Access level " + card.Get("Description") + " modified", Credential(store, (int)card["CredentialID"]));
            }));
            server.Register("FlexV1.ModifyPrecisionAccessLevel", p => Change(store, p, name =>
            {
                var card = CardLevel(store, p[1]);
                TimeSchedule(store, card, p[2]);
                card["TimeSchedule"] = p[2];
                store.AddEvent(name, null, "Precision access level " + card.Get("Description") + " modified", Credential(store, (int)card["CredentialID"]));
            }));
            server.Register("FlexV1.RemoveAccessLevelsFromCredential", p => Change(store, p, name =>
            {
                foreach (Dictionary<string, object> given in (object[])p[1])
                {
                    var card = CardLevel(store, given.Get("UniqueKey"));
                    store.CardAccessLevels.Remove((int)card["UniqueKey"]);
                    store.AddEvent(name, null, "Access level " + card.Get("Description") + " removed", Credential(store, (int)card["CredentialID"]));
                }
            }));
            server.Register("FlexV1.RemoveAccessLevelGroupsFromCredential", p => Change(store, p, name =>
            {
                foreach (int group in (object[])p[2])
                    RemoveGroup(store, name, Credential(store, (int)p[1]), group);
            }));
            server.Register("FlexV1.RemoveAccessLevelGroup", p => Change(store, p, name => RemoveGroup(store, name, Credential(store, (int)p[2]), (int)p[1])));
            server.Register("FlexV1.RemoveAllAccessLevelsFromCredential", p => Change(store, p, name => RemoveAll(store, name, Credential(store, (int)p[1]))));
            // a person's access levels are those of the person's credentials
            server.Register("FlexV1.ApplyAccessLevelGroupToUserID", p => Change(store, p, name =>
            {
                AccessLevelGroup(store, p[1]);
                foreach (var credential in CredentialsOf(store, (int)p[2]))
                    ApplyGroup(store, name, credential, (int)p[1]);
            }));
            server.Register("FlexV1.ApplyAccessLevelsToPersonnel", p => Change(store, p, name =>
            {
                foreach (var credential in CredentialsOf(store, (int)p[1]))
                    ApplyLevels(store, name, credential, (object[])p[2]);
            }));
            server.Register("FlexV1.ApplyCardAccessLevelsToPersonnel", p => Change(store, p, name =>
            {
                foreach (var credential in CredentialsOf(store, (int)p[1]))
                    foreach (Dictionary<string, object> card in (object[])p[2])
                        ApplyCard(store, name, new Dictionary<string, object>(card) { ["CredentialID"] = credential["UniqueKey"] });
            }));
            server.Register("FlexV1.RemoveAllAccessLevelsFromPersonnel", p => Change(store, p, name =>
            {
                foreach (var credential in CredentialsOf(store, (int)p[1]))
                    RemoveAll(store, name, credential);
            }));

            // Credentials by card number (the InfoReady reports' commands), biometric templates kept on the credential
            server.Register("FlexV1.ActivateCredentialByLegacyCardNumber", p => Change(store, p, name =>
            {
                var credential = ByLegacyCardNumber(store, p[1]);
                credential["DisabledReason"] = 0;
                credential["CardType"] = p[2];
                store.AddEvent(name, null, "Credential activated", credential);
            }));
            server.Register("FlexV1.DeactivateCredentialByLegacyCardNumber", p => Change(store, p, name =>
            {
                var credential = ByLegacyCardNumber(store, p[1]);
                credential["DisabledReason"] = p[2];
                store.AddEvent(name, null, "Credential deactivated", credential);
            }));
            server.Register("FlexV1.StoreBiometricData", p => Change(store, p, name =>
            {
                var credential = Credential(store, (int)p[1]);
                credential["BiometricData." + p[2]] = p[3];
                store.AddEvent(name, null, "Biometric template stored: " + p[2], credential);
            }));

            // Hardware
            server.Register("FlexV1_Hardware.FindSiteDrivers", p => Where(store, p, store.SiteDrivers, h => true));
            server.Register("FlexV1_Hardware.FindSiteDriver", p => Single(Where(store, p, store.SiteDrivers, h => Equals(h["Site"], p[1])), "Site"));
            server.Register("FlexV1_Hardware.FindAllControllers", p => Where(store, p, store.Controllers, h => true));
            server.Register("FlexV1_Hardware.FindControllers", p => Where(store, p, store.Controllers, h => Equals(h["Site"], p[1])));
            server.Register("FlexV1_Hardware.FindController", p => Single(Where(store, p, store.Controllers, h => Equals(h["Site"], p[1]) && Equals(h["Controller"], p[2])), "Controller"));
            server.Register("FlexV1_Hardware.FindAllDoors", p => Where(store, p, store.Doors, h => Equals(h["Site"], p[1])));
            server.Register("FlexV1_Hardware.FindDoors", p => Where(store, p, store.Doors, h => Equals(h["Site"], p[1]) && Equals(h["Controller"], p[2])));
            server.Register("FlexV1_Hardware.FindDoor", p => Single(Where(store, p, store.Doors, h => Equals(h["Site"], p[1]) && Equals(h["Controller"], p[2]) && Equals(h["DoorID"], p[3])), "Door"));
            server.Register("FlexV1_Hardware.FindTimeSchedules", p => Where(store, p, store.TimeSchedules, h => Equals(h["Site"], p[1]) && Equals(h["Controller"], p[2])));
            server.Register("FlexV1_Hardware.FindAccessLevels", p => Where(store, p, store.AccessLevels, h => Equals(h["Site"], p[1]) && Equals(h["Controller"], p[2])));
            server.Register("FlexV1_Hardware.FindAssaDoors", p => Where(store, p, store.AssaDoors, h => true));
            // the access level group All Doors (FindAccessLevelGroups) holds every access level of the site
            server.Register("FlexV1_Hardware.FindAccessLevelGroupMembers", p => { store.CheckApiKey(p[0]); AccessLevelGroup(store, p[1]); return Where(store, p, store.AccessLevels, h => true); });
            server.Register("FlexV1_Hardware.FindGlobalAccessLevelMembers", p =>
            {
                store.CheckApiKey(p[0]);
                AccessLevelGroup(store, p[1]);
                lock (store.Lock)
                    return new Dictionary<string, object>
                    {
                        { "Doors", store.AccessLevels.SelectMany(l => ((object[])l["Doors"]).Select(d => new Dictionary<string, object>(Door(store, l["Site"], l["Controller"], d))
                            { ["AccessLevel"] = l["AccessLevel"], ["TimeSchedule"] = l["TimeSchedule"], ["TimeScheduleDescription"] = TimeSchedule(store, l, l["TimeSchedule"])["Description"] })).ToArray() },
                        { "Elevators", new object[0] }
                    };
            });
            server.Register("FlexV1_Hardware.FindAccessLevelGroupMemberMembers", p =>
            {
                store.CheckApiKey(p[0]);
                AccessLevelGroup(store, p[1]);
                lock (store.Lock)
                    return store.Credentials.Values.Where(c => Groups(store, c).Contains((int)p[1])).Select(c => Row(store, c)).ToArray();
            });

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

            // InfoReady: trace histories from the event log, who has access to what from the access levels.
            // Each report's parameters start at index i: after the key, or after the key, skip and take in the paged form.
            Report(server, "DoorTraceHistory", (p, i) => Trace(store, p, p[i + 3], p[i + 4], e => Equals(e["Site"], p[i]) && Equals(e["Controller"], p[i + 1]) && Equals(e["PointNumber"], p[i + 2])));
            Report(server, "HardwareTraceHistory", (p, i) => Trace(store, p, p[i + 5], p[i + 6], e => Equals(e["HardwareType"], p[i]) && Equals(e["Site"], p[i + 1]) && Equals(e["Controller"], p[i + 2]) && Equals(e["PointNumber"], p[i + 4])));
            Report(server, "LegacyCredentialTraceHistory", (p, i) => Trace(store, p, p[i + 1], p[i + 2], e => Equals(e.Get("LegacyCardNumber"), p[i])));
            Report(server, "CredentialTraceHistory", (p, i) =>
            {
                store.CheckApiKey(p[0]);
                lock (store.Lock)
                    Credential(store, (int)p[i]);
                return Trace(store, p, p[i + 1], p[i + 2], e => Equals(e.Get("CredentialID"), p[i]));
            });
            Report(server, "PersonnelTraceHistory", (p, i) =>
            {
                Get(store, p, store.Persons, (int)p[i], "Personnel record");
                return Trace(store, p, p[i + 1], p[i + 2], e => Equals(e.Get("UserID"), p[i]));
            });
            Report(server, "TraceHistoryByAssaDoor", (p, i) =>
            {
                Single(Where(store, p, store.AssaDoors, d => Equals(d["Id"], p[i])), "ASSA door " + p[i]);
                return Trace(store, p, p[i + 1], p[i + 2], e => Equals(e.Get("AssaDoor"), p[i])).Select(e => new Dictionary<string, object> { { "Event", e["Event"] }, { "Description", e["TransactionData"] } });
            });
            Report(server, "HasAccessToByCredential", (p, i) =>
            {
                store.CheckApiKey(p[0]);
                lock (store.Lock)
                    return Access(store, Credential(store, (int)p[i + 1])).ToArray();
            });
            Report(server, "HasAccessToByPersonnel", (p, i) =>
            {
                store.CheckApiKey(p[0]);
                lock (store.Lock)
                    return CredentialsOf(store, (int)p[i]).SelectMany(c => Access(store, c)).ToArray();
            });
            Report(server, "WhoHasAccessToDoor", (p, i) =>
            {
                store.CheckApiKey(p[0]);
                lock (store.Lock)
                {
                    var door = Door(store, p[i], p[i + 1], p[i + 2]);
                    return store.Credentials.Values.SelectMany(c => Access(store, c).Where(a => Equals(a["PackedAddress"], (long)(int)door["PackedAddress"])).Select(a => Row(store, c,
                        "AccessLevel", a["ControllerAccessLevel"], "ALDescription", a["ALDescription"], "TimeSchedule", a["TimeSchedule"], "IsPrecision", a["IsPrecision"]))).ToArray();
                }
            });
            Report(server, "WhoDoesNotHaveAccessToDoor", (p, i) =>
            {
                store.CheckApiKey(p[0]);
                lock (store.Lock)
                {
                    var door = Door(store, p[i], p[i + 1], p[i + 2]);
                    return store.Credentials.Values.Where(c => !Access(store, c).Any(a => Equals(a["PackedAddress"], (long)(int)door["PackedAddress"]))).Select(c => Row(store, c)).ToArray();
                }
            });
            // each credential's last event; of a personnel group's members, 0 = everyone
            Report(server, "LastUsed", (p, i) =>
            {
                var credentials = GroupCredentials(store, p, (int)p[i]);
                lock (store.Lock)
                    return credentials.Select(c => new { Credential = c, Event = store.Events.LastOrDefault(e => Equals(e.Get("CredentialID"), c["UniqueKey"])) }).Where(x => x.Event != null)
                        .Select(x => Row(store, x.Credential, "LastUsed", x.Event["Transaction"], "Description", x.Event["TransactionData"], "Address", x.Event["HardwareDescription"])).ToArray();
            });
            // the credentials without an event since the date (at those addresses, if any), of those personnel and card types, if any
            Report(server, "NonUse", (p, i) =>
            {
                var since = (DateTime)p[i + 1];
                var personnelTypes = p[i + 2] as object[] ?? new object[0];
                var cardTypes = p[i + 3] as object[] ?? new object[0];
                var addresses = (p[i + 4] as object[] ?? new object[0]).Select(Convert.ToInt64).ToList();
                var credentials = GroupCredentials(store, p, (int)p[i]);
                lock (store.Lock)
                    return credentials.Where(c => (personnelTypes.Length == 0 || personnelTypes.Contains(Person(store, c).Get("PersonnelType") ?? 0))
                            && (cardTypes.Length == 0 || cardTypes.Contains(c.Get("CardType") ?? 0)) && (!(bool)p[i + 5] || Active(c))
                            && !store.Events.Any(e => Equals(e.Get("CredentialID"), c["UniqueKey"]) && (DateTime)e["Transaction"] >= since && (addresses.Count == 0 || addresses.Contains((long)e["PackedAddress"]))))
                        .Select(c => Row(store, c)).ToArray();
            });
        }

        internal static object Get(this Dictionary<string, object> values, string name)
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

        static void Report(FlexApiServer server, string name, Func<object[], int, IEnumerable<Dictionary<string, object>>> rows)
        {
            server.Register("FlexV1_InfoReady." + name, p => rows(p, 3).Skip((int)p[1]).Take((int)p[2]).ToArray());
            server.Register("FlexV1_InfoReady." + name + "Count", p => rows(p, 1).Count());
        }

        // The events in [startDate, stopDate] that the filter takes, as DNATraceHistory.
        static Dictionary<string, object>[] Trace(FlexStore store, object[] p, object startDate, object stopDate, Func<Dictionary<string, object>, bool> filter)
        {
            DateTime start = (DateTime)startDate, stop = (DateTime)stopDate;
            return Where(store, p, store.Events, e => filter(e) && (DateTime)e["Transaction"] >= start && (DateTime)e["Transaction"] <= stop)
                .Select(e => new Dictionary<string, object>
                {
                    { "Event", e["Transaction"] }, { "Panel", e["Panel"] }, { "PackedAddress", e["PackedAddress"] },
                    { "HardwareDescription", e["HardwareDescription"] }, { "TransactionDescription", e["TransactionData"] },
                    { "TransactionData", e["TransactionData"] }, { "LastName", e["LastName"] }, { "FirstName", e.Get("FirstName") ?? "" },
                    { "UserId", e.Get("UserID") ?? 0 }, { "LegacyCardNumber", e.Get("LegacyCardNumber") ?? "" }, { "EventTypeIndex", e["EventIndex"] }
                }).ToArray();
        }

        // Checks the key, then makes the change under the store's lock; true when done.
        static bool Change(FlexStore store, object[] p, Action<string> change)
        {
            var name = store.CheckApiKey(p[0]);
            lock (store.Lock)
                change(name);
            return true;
        }

        static FlexFaultException NotFound(string what)
        {
            return new FlexFaultException(FlexStore.FaultNotFound, what + " not found.");
        }

        static Dictionary<string, object> Credential(FlexStore store, int id)
        {
            Dictionary<string, object> credential;
            if (!store.Credentials.TryGetValue(id, out credential))
                throw NotFound("Credential " + id);
            return credential;
        }

        static Dictionary<string, object> ByLegacyCardNumber(FlexStore store, object cardNumber)
        {
            var credential = store.Credentials.Values.FirstOrDefault(c => FlexStore.LegacyCardNumber(c) == (string)cardNumber);
            if (credential == null)
                throw NotFound("Credential with card number " + cardNumber);
            return credential;
        }

        // The person's credentials; an unknown person is refused.
        static Dictionary<string, object>[] CredentialsOf(FlexStore store, int userId)
        {
            if (!store.Persons.ContainsKey(userId))
                throw NotFound("Personnel record " + userId);
            return store.Credentials.Values.Where(c => Equals(c.Get("UserID"), userId)).ToArray();
        }

        static Dictionary<string, object> Person(FlexStore store, Dictionary<string, object> credential)
        {
            Dictionary<string, object> person;
            return store.Persons.TryGetValue(credential.Get("UserID") as int? ?? 0, out person) ? person : new Dictionary<string, object>();
        }

        static bool Active(Dictionary<string, object> credential)
        {
            return Equals(credential.Get("DisabledReason") ?? 0, 0);
        }

        // The UserIDs of the personnel group's members; an unknown group is refused.
        static int[] Members(FlexStore store, object[] p, int groupId)
        {
            store.CheckApiKey(p[0]);
            lock (store.Lock)
            {
                SortedSet<int> members;
                if (!store.GroupMembers.TryGetValue(groupId, out members))
                    throw NotFound("Personnel group " + groupId);
                return members.ToArray();
            }
        }

        // The credentials of the personnel group's members; an unknown group is refused.
        static Dictionary<string, object>[] MemberCredentials(FlexStore store, object[] p, int groupId)
        {
            var members = Members(store, p, groupId);
            lock (store.Lock)
                return members.SelectMany(id => CredentialsOf(store, id)).ToArray();
        }

        // The credentials of the personnel group's members, or all credentials for group 0 (the reports).
        static Dictionary<string, object>[] GroupCredentials(FlexStore store, object[] p, int groupId)
        {
            store.CheckApiKey(p[0]);
            lock (store.Lock)
                return groupId == 0 ? store.Credentials.Values.ToArray() : MemberCredentials(store, p, groupId);
        }

        // A row of a credential's report: the credential's and its person's members, then the given name/value pairs.
        static Dictionary<string, object> Row(FlexStore store, Dictionary<string, object> credential, params object[] values)
        {
            var person = Person(store, credential);
            var row = new Dictionary<string, object>
            {
                { "CredentialId", credential["UniqueKey"] }, { "UserId", credential.Get("UserID") ?? 0 }, { "LegacyCardNumber", FlexStore.LegacyCardNumber(credential) },
                { "CardType", credential.Get("CardType") ?? 0 }, { "Active", Active(credential) }, { "FirstName", person.Get("FirstName") ?? "" },
                { "LastName", person.Get("LastName") ?? "" }, { "PersonnelType", person.Get("PersonnelType") ?? 0 }, { "Department", person.Get("Department") ?? "" },
                { "Location", person.Get("Location") ?? "" }, { "Title", person.Get("Title") ?? "" }, { "EmployeeId", person.Get("EmployeeNumber") ?? "" }
            };
            for (var i = 0; i + 1 < values.Length; i += 2)
                row[(string)values[i]] = values[i + 1];
            return row;
        }

        static Dictionary<string, object> Door(FlexStore store, object site, object controller, object door)
        {
            var found = store.Doors.FirstOrDefault(h => Equals(h["Site"], site) && Equals(h["Controller"], controller) && Equals(h["DoorID"], door));
            if (found == null)
                throw NotFound("Door " + site + ":" + controller + ":" + door);
            return found;
        }

        // The time schedule of the hardware's controller.
        static Dictionary<string, object> TimeSchedule(FlexStore store, Dictionary<string, object> hardware, object timeSchedule)
        {
            var found = store.TimeSchedules.FirstOrDefault(t => Equals(t["Site"], hardware.Get("Site")) && Equals(t["Controller"], hardware.Get("Controller")) && Equals(t["TimeSchedule"], timeSchedule));
            if (found == null)
                throw NotFound("Time schedule " + timeSchedule);
            return found;
        }

        static Dictionary<string, object> CardLevel(FlexStore store, object uniqueKey)
        {
            Dictionary<string, object> card;
            if (!(uniqueKey is int) || !store.CardAccessLevels.TryGetValue((int)uniqueKey, out card))
                throw NotFound("Credential access level " + uniqueKey);
            return card;
        }

        static IEnumerable<Dictionary<string, object>> CardLevels(FlexStore store, Dictionary<string, object> credential)
        {
            return store.CardAccessLevels.Values.Where(c => Equals(c["CredentialID"], credential["UniqueKey"]));
        }

        // Gives the credential the access levels (DNAAccessLevel, known by ID) it lacks.
        static void ApplyLevels(FlexStore store, string operatorName, Dictionary<string, object> credential, object[] levels)
        {
            foreach (Dictionary<string, object> given in levels)
            {
                var level = store.AccessLevels.FirstOrDefault(l => Equals(l["ID"], given.Get("ID")));
                if (level == null)
                    throw NotFound("Access level " + given.Get("ID"));
                ApplyCard(store, operatorName, new Dictionary<string, object>
                {
                    { "CredentialID", credential["UniqueKey"] }, { "AccessLevelID", level["ID"] }, { "Site", level["Site"] }, { "Controller", level["Controller"] },
                    { "AccessLevel", level["AccessLevel"] }, { "Description", level["Description"] }, { "LevelType", level["LevelType"] },
                    { "SecurityLevel", level["SecurityLevel"] }, { "IsPrecisionAccess", false }, { "TimeSchedule", level["TimeSchedule"] }, { "TemporaryUpgrade", false }
                });
            }
        }

        // Gives a credential (CredentialID) an access level (AccessLevelID), or a door with a time schedule (IsPrecisionAccess), unless it has it.
        static void ApplyCard(FlexStore store, string operatorName, Dictionary<string, object> card)
        {
            var credential = Credential(store, card.Get("CredentialID") as int? ?? 0);
            var precision = Equals(card.Get("IsPrecisionAccess"), true);
            if (precision)
                TimeSchedule(store, Door(store, card.Get("Site"), card.Get("Controller"), card.Get("Door")), card.Get("TimeSchedule"));
            else if (!store.AccessLevels.Any(l => Equals(l["ID"], card.Get("AccessLevelID"))))
                throw NotFound("Access level " + card.Get("AccessLevelID"));
            if (CardLevels(store, credential).Any(c => Equals(c.Get("IsPrecisionAccess"), true) == precision && (precision ? Equals(c.Get("Door"), card["Door"]) : Equals(c.Get("AccessLevelID"), card["AccessLevelID"]))))
                return;
            var key = store.NextKey();
            store.CardAccessLevels[key] = new Dictionary<string, object>(card) { ["UniqueKey"] = key };
            store.AddEvent(operatorName, null, (precision ? "Precision access level " : "Access level ") + card.Get("Description") + " given", credential);
        }

        static IEnumerable<int> Groups(FlexStore store, Dictionary<string, object> credential)
        {
            SortedSet<int> groups;
            return store.CredentialGroups.TryGetValue((int)credential["UniqueKey"], out groups) ? groups : Enumerable.Empty<int>();
        }

        // The access level group (DNAAccessLevelGroup) by its key; an unknown one is refused.
        static Dictionary<string, object> AccessLevelGroup(FlexStore store, object key)
        {
            var group = store.Lists["FlexV1_Hardware.FindAccessLevelGroups"].Cast<Dictionary<string, object>>().FirstOrDefault(g => Equals(g["UniqueKey"], key));
            if (group == null)
                throw NotFound("Access level group " + key);
            return group;
        }

        static void ApplyGroup(FlexStore store, string operatorName, Dictionary<string, object> credential, int key)
        {
            var group = AccessLevelGroup(store, key);
            SortedSet<int> groups;
            if (!store.CredentialGroups.TryGetValue((int)credential["UniqueKey"], out groups))
                store.CredentialGroups[(int)credential["UniqueKey"]] = groups = new SortedSet<int>();
            if (groups.Add(key))
                store.AddEvent(operatorName, null, "Access level group " + group["Name"] + " given", credential);
        }

        static void RemoveGroup(FlexStore store, string operatorName, Dictionary<string, object> credential, int key)
        {
            var group = AccessLevelGroup(store, key);
            SortedSet<int> groups;
            if (store.CredentialGroups.TryGetValue((int)credential["UniqueKey"], out groups) && groups.Remove(key))
                store.AddEvent(operatorName, null, "Access level group " + group["Name"] + " removed", credential);
        }

        static void RemoveAll(FlexStore store, string operatorName, Dictionary<string, object> credential)
        {
            foreach (var card in CardLevels(store, credential).ToList())
                store.CardAccessLevels.Remove((int)card["UniqueKey"]);
            store.CredentialGroups.Remove((int)credential["UniqueKey"]);
            store.AddEvent(operatorName, null, "All access levels removed", credential);
        }

        // What the credential opens, as DNAHasAccessTo: each door of its access levels and of its access level groups' (every level),
        // and its precision doors; one row a door and level.
        static IEnumerable<Dictionary<string, object>> Access(FlexStore store, Dictionary<string, object> credential)
        {
            var levels = CardLevels(store, credential).Where(c => !Equals(c.Get("IsPrecisionAccess"), true)).Select(c => c["AccessLevelID"]).ToList();
            if (Groups(store, credential).Any())
                levels.AddRange(store.AccessLevels.Select(l => l["ID"]));
            var person = Person(store, credential);
            var rows = store.AccessLevels.Where(l => levels.Contains(l["ID"])).SelectMany(l => ((object[])l["Doors"]).Select(d => new { Level = l, Door = Door(store, l["Site"], l["Controller"], d), TimeSchedule = l["TimeSchedule"] }))
                .Concat(CardLevels(store, credential).Where(c => Equals(c.Get("IsPrecisionAccess"), true)).Select(c => new { Level = (Dictionary<string, object>)null, Door = Door(store, c["Site"], c["Controller"], c["Door"]), TimeSchedule = c["TimeSchedule"] }));
            return rows.Select(r => new Dictionary<string, object>
            {
                { "Credential", credential["UniqueKey"] }, { "LegacyCardNumber", FlexStore.LegacyCardNumber(credential) },
                { "CardHolder", person.Get("LastName") + ", " + person.Get("FirstName") }, { "Site", r.Door["Site"] }, { "Controller", r.Door["Controller"] },
                { "Door", r.Door["DoorID"] }, { "Description", r.Door["Description"] }, { "PackedAddress", (long)(int)r.Door["PackedAddress"] }, { "Elevator", false },
                { "AccessLevel", r.Level == null ? -1 : r.Level["ID"] }, { "ControllerAccessLevel", r.Level == null ? -1 : r.Level["AccessLevel"] },
                { "ALDescription", r.Level == null ? "Precision access" : r.Level["Description"] }, { "IsPrecision", r.Level == null },
                { "TimeSchedule", r.TimeSchedule }, { "TSDescription", TimeSchedule(store, r.Door, r.TimeSchedule)["Description"] }
            }).ToList();
        }
    }
}
