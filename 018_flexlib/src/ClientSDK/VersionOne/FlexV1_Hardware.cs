/*
 * Client proxy that turns calls on this class into remote XML-RPC requests, each of which fetches
 * records or lists of records such as access areas, controllers, doors, elevators, macros and time
 * schedules. Each remote procedure has three forms: a blocking method whose attribute names the
 * procedure on the wire, a Begin method that starts the same request and returns an IAsyncResult,
 * and an End method that takes that result and returns the typed reply. The blocking and Begin
 * forms put the API key and the integer arguments into an object array and pass it, with the C#
 * method name, to the inherited Invoke or BeginInvoke. The class keeps no instance state, so it
 * holds nothing between calls beyond the two constants at its top.
 */
using System;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1 
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class FlexV1_Hardware : FlexV1_Base 
    {
        /// <summary>
        /// A const value is copied into every assembly that reads it at compile time, so a new
        /// version string here reaches callers only after they are rebuilt.
        /// </summary>
        [System.NonSerialized]
        public const string FlexVersion = "1.26";

        /// <summary>
        /// Holds the same text as the namespace declared above. A rename of either must be made to
        /// both by hand, and being a const it is also baked into callers when they compile.
        /// </summary>
        [System.NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        /// <summary>
        /// The attribute holds the wire name, prefixed with FlexV1_Hardware, while Invoke gets the
        /// bare C# name as a string literal. Renaming the method therefore means editing that
        /// literal too, or the method name handed to the base no longer matches this member.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindAccessArea")]
        public virtual DNAAccessArea FindAccessArea(string apiKey, int ASite, int AController, int AAccessAreaID) {
            // The array carries the arguments by position, API key first, because XML-RPC
            // parameters have no names. The object result is cast to DNAAccessArea, which throws
            // InvalidCastException if the reply was mapped to any other type.
            return (DNAAccessArea) base.Invoke(this, "FindAccessArea", new object[] {apiKey, ASite, AController, AAccessAreaID});
        }

        /// <summary>
        /// Has no attribute of its own and passes the same name string as the blocking form, with
        /// this as the client object. The base receives __Callback, to run when the reply arrives,
        /// and __UserData as the caller's state.
        /// </summary>
        public virtual System.IAsyncResult BeginFindAccessArea(string apiKey, int ASite, int AController, int AAccessAreaID, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindAccessArea", new object[] {apiKey, ASite, AController, AAccessAreaID}, this, __Callback, __UserData);
        }

        /// <summary>
        /// Takes the IAsyncResult returned by BeginFindAccessArea. The generic EndInvoke does the
        /// typing, so no cast is written here; under the Begin/End convention it waits if the reply
        /// has not yet arrived.
        /// </summary>
        public virtual DNAAccessArea EndFindAccessArea(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAAccessArea>(asyncResult);
        }
        /// <summary>
        /// List form of the lookup above: it drops the area ID and sends only key, site and
        /// controller, so its array has three entries.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindAccessAreas")]
        public virtual DNAAccessArea[] FindAccessAreas(string apiKey, int ASite, int AController) {
            // With arguments ("k", 1, 2) the array sent is {"k", 1, 2}, and the reply must map to
            // DNAAccessArea[] or the cast fails.
            return (DNAAccessArea[]) base.Invoke(this, "FindAccessAreas", new object[] {apiKey, ASite, AController});
        }

        /// <summary>
        /// Its argument list must stay identical to the blocking form, because both send the same
        /// positional array under the same name.
        /// </summary>
        public virtual System.IAsyncResult BeginFindAccessAreas(string apiKey, int ASite, int AController, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindAccessAreas", new object[] {apiKey, ASite, AController}, this, __Callback, __UserData);
        }

        public virtual DNAAccessArea[] EndFindAccessAreas(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAAccessArea[]>(asyncResult);
        }
        /// <summary>
        /// Takes a single group ID rather than a site and controller pair. The reply is typed as
        /// DNAAccessLevelGroupMember[].
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindAccessLevelGroupMemberMembers")]
        public virtual DNAAccessLevelGroupMember[] FindAccessLevelGroupMemberMembers(string apiKey, int groupId) {
            return (DNAAccessLevelGroupMember[]) base.Invoke(this, "FindAccessLevelGroupMemberMembers", new object[] {apiKey, groupId});
        }

        /// <summary>
        /// The name string is the long FindAccessLevelGroupMemberMembers, matching the blocking
        /// method character for character. A typo here would still compile and would only show up
        /// when the request is sent.
        /// </summary>
        public virtual System.IAsyncResult BeginFindAccessLevelGroupMemberMembers(string apiKey, int groupId, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindAccessLevelGroupMemberMembers", new object[] {apiKey, groupId}, this, __Callback, __UserData);
        }

        public virtual DNAAccessLevelGroupMember[] EndFindAccessLevelGroupMemberMembers(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAAccessLevelGroupMember[]>(asyncResult);
        }
        /// <summary>
        /// Despite the member-style name, this returns DNAAccessLevel[]: the reply is cast to
        /// access level records, not to group member records.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindAccessLevelGroupMembers")]
        public virtual DNAAccessLevel[] FindAccessLevelGroupMembers(string apiKey, int groupId) {
            return (DNAAccessLevel[]) base.Invoke(this, "FindAccessLevelGroupMembers", new object[] {apiKey, groupId});
        }

        /// <summary>
        /// Sends the same two-entry array, key and groupId, as the blocking call above.
        /// </summary>
        public virtual System.IAsyncResult BeginFindAccessLevelGroupMembers(string apiKey, int groupId, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindAccessLevelGroupMembers", new object[] {apiKey, groupId}, this, __Callback, __UserData);
        }

        /// <summary>
        /// The element type here must match the blocking form's DNAAccessLevel[], so the async and
        /// sync paths hand back the same shape.
        /// </summary>
        public virtual DNAAccessLevel[] EndFindAccessLevelGroupMembers(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAAccessLevel[]>(asyncResult);
        }
        /// <summary>
        /// Sends only the API key, so the array has exactly one entry and no site or controller
        /// narrows the request.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindAccessLevelGroups")]
        public virtual DNAAccessLevelGroup[] FindAccessLevelGroups(string apiKey) {
            return (DNAAccessLevelGroup[]) base.Invoke(this, "FindAccessLevelGroups", new object[] {apiKey});
        }

        /// <summary>
        /// Array {apiKey} with the callback and state after it, in the same order every Begin
        /// method in this class uses.
        /// </summary>
        public virtual System.IAsyncResult BeginFindAccessLevelGroups(string apiKey, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindAccessLevelGroups", new object[] {apiKey}, this, __Callback, __UserData);
        }

        public virtual DNAAccessLevelGroup[] EndFindAccessLevelGroups(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAAccessLevelGroup[]>(asyncResult);
        }
        /// <summary>
        /// Parameters here are spelled site, controller and accessLevel rather than ASite and
        /// AController. Only their position in the array reaches the server, so the spelling has no
        /// effect on the request.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindAccessLevelMembers")]
        public virtual DNAAccessLevelMember[] FindAccessLevelMembers(string apiKey, int site, int controller, int accessLevel) {
            // A call FindAccessLevelMembers("k", 3, 7, 12) sends {"k", 3, 7, 12}; swapping two of
            // the integers would still compile but would ask about a different record.
            return (DNAAccessLevelMember[]) base.Invoke(this, "FindAccessLevelMembers", new object[] {apiKey, site, controller, accessLevel});
        }

        public virtual System.IAsyncResult BeginFindAccessLevelMembers(string apiKey, int site, int controller, int accessLevel, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindAccessLevelMembers", new object[] {apiKey, site, controller, accessLevel}, this, __Callback, __UserData);
        }

        /// <summary>
        /// Returns DNAAccessLevelMember[], the element type that differs from the group member
        /// records returned earlier.
        /// </summary>
        public virtual DNAAccessLevelMember[] EndFindAccessLevelMembers(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAAccessLevelMember[]>(asyncResult);
        }
        /// <summary>
        /// Lists access levels for one site and controller, and returns the same DNAAccessLevel[]
        /// type as FindAccessLevelGroupMembers.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindAccessLevels")]
        public virtual DNAAccessLevel[] FindAccessLevels(string apiKey, int site, int controller) {
            return (DNAAccessLevel[]) base.Invoke(this, "FindAccessLevels", new object[] {apiKey, site, controller});
        }

        public virtual System.IAsyncResult BeginFindAccessLevels(string apiKey, int site, int controller, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindAccessLevels", new object[] {apiKey, site, controller}, this, __Callback, __UserData);
        }

        public virtual DNAAccessLevel[] EndFindAccessLevels(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAAccessLevel[]>(asyncResult);
        }
        /// <summary>
        /// Key-only counterpart of FindControllers further down: no site argument, so nothing
        /// narrows the request beyond the key.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindAllControllers")]
        public virtual DNAController[] FindAllControllers(string apiKey) {
            return (DNAController[]) base.Invoke(this, "FindAllControllers", new object[] {apiKey});
        }

        /// <summary>
        /// One-entry array, like every key-only Begin method here.
        /// </summary>
        public virtual System.IAsyncResult BeginFindAllControllers(string apiKey, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindAllControllers", new object[] {apiKey}, this, __Callback, __UserData);
        }

        public virtual DNAController[] EndFindAllControllers(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAController[]>(asyncResult);
        }
        /// <summary>
        /// Takes a site but no controller, unlike FindDoors, which also sends a controller number.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindAllDoors")]
        public virtual DNADoor[] FindAllDoors(string apiKey, int ASite) {
            return (DNADoor[]) base.Invoke(this, "FindAllDoors", new object[] {apiKey, ASite});
        }

        /// <summary>
        /// Keep the two-entry array in step with FindAllDoors above if either changes.
        /// </summary>
        public virtual System.IAsyncResult BeginFindAllDoors(string apiKey, int ASite, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindAllDoors", new object[] {apiKey, ASite}, this, __Callback, __UserData);
        }

        public virtual DNADoor[] EndFindAllDoors(System.IAsyncResult asyncResult) {
            return EndInvoke<DNADoor[]>(asyncResult);
        }
        /// <summary>
        /// Key-only macro listing; FindMacros below adds site and controller to the request.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindAllMacros")]
        public virtual DNAMacro[] FindAllMacros(string apiKey) {
            return (DNAMacro[]) base.Invoke(this, "FindAllMacros", new object[] {apiKey});
        }

        public virtual System.IAsyncResult BeginFindAllMacros(string apiKey, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindAllMacros", new object[] {apiKey}, this, __Callback, __UserData);
        }

        public virtual DNAMacro[] EndFindAllMacros(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAMacro[]>(asyncResult);
        }
        /// <summary>
        /// Key-only schedule listing. FindTimeSchedules sends site and controller as well, and
        /// FindTimeSchedulesForSet sends a set ID instead.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindAllTimeSchedules")]
        public virtual DNATimeSchedule[] FindAllTimeSchedules(string apiKey) {
            return (DNATimeSchedule[]) base.Invoke(this, "FindAllTimeSchedules", new object[] {apiKey});
        }

        public virtual System.IAsyncResult BeginFindAllTimeSchedules(string apiKey, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindAllTimeSchedules", new object[] {apiKey}, this, __Callback, __UserData);
        }

        public virtual DNATimeSchedule[] EndFindAllTimeSchedules(System.IAsyncResult asyncResult) {
            return EndInvoke<DNATimeSchedule[]>(asyncResult);
        }
        /// <summary>
        /// Returns one DNAController rather than an array, chosen by site and controller ID. For a
        /// reference type a null reply passes through the cast unchanged.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindController")]
        public virtual DNAController FindController(string apiKey, int ASite, int AControllerID) {
            return (DNAController) base.Invoke(this, "FindController", new object[] {apiKey, ASite, AControllerID});
        }

        /// <summary>
        /// Same three-entry array as the blocking form: {apiKey, ASite, AControllerID}.
        /// </summary>
        public virtual System.IAsyncResult BeginFindController(string apiKey, int ASite, int AControllerID, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindController", new object[] {apiKey, ASite, AControllerID}, this, __Callback, __UserData);
        }

        public virtual DNAController EndFindController(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAController>(asyncResult);
        }
        /// <summary>
        /// Lists controllers for one site, sending key and site only.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindControllers")]
        public virtual DNAController[] FindControllers(string apiKey, int ASite) {
            return (DNAController[]) base.Invoke(this, "FindControllers", new object[] {apiKey, ASite});
        }

        public virtual System.IAsyncResult BeginFindControllers(string apiKey, int ASite, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindControllers", new object[] {apiKey, ASite}, this, __Callback, __UserData);
        }

        public virtual DNAController[] EndFindControllers(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAController[]>(asyncResult);
        }
        /// <summary>
        /// Returns TypeRecord[], a generic record type that FindTimeScheduleSets also returns,
        /// rather than a type of its own.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindDirectCommands")]
        public virtual TypeRecord[] FindDirectCommands(string apiKey) {
            return (TypeRecord[]) base.Invoke(this, "FindDirectCommands", new object[] {apiKey});
        }

        /// <summary>
        /// Key-only request like the blocking form; the result type is fixed by
        /// EndFindDirectCommands below.
        /// </summary>
        public virtual System.IAsyncResult BeginFindDirectCommands(string apiKey, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindDirectCommands", new object[] {apiKey}, this, __Callback, __UserData);
        }

        public virtual TypeRecord[] EndFindDirectCommands(System.IAsyncResult asyncResult) {
            return EndInvoke<TypeRecord[]>(asyncResult);
        }
        /// <summary>
        /// Four-argument single lookup: key, site, controller, then door ID, in that order on the
        /// wire.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindDoor")]
        public virtual DNADoor FindDoor(string apiKey, int ASite, int AController, int ADoorID) {
            // For FindDoor("k", 1, 2, 5) the array is {"k", 1, 2, 5}, and the reply is cast to a
            // single DNADoor.
            return (DNADoor) base.Invoke(this, "FindDoor", new object[] {apiKey, ASite, AController, ADoorID});
        }

        public virtual System.IAsyncResult BeginFindDoor(string apiKey, int ASite, int AController, int ADoorID, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindDoor", new object[] {apiKey, ASite, AController, ADoorID}, this, __Callback, __UserData);
        }

        public virtual DNADoor EndFindDoor(System.IAsyncResult asyncResult) {
            return EndInvoke<DNADoor>(asyncResult);
        }
        /// <summary>
        /// Returns DNAPoints, the same type used by FindElevatorPoints and FindSubControllerPoints,
        /// so code reading points can handle all three alike.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindDoorPoints")]
        public virtual DNAPoints FindDoorPoints(string apiKey, int ASite, int AController, int ADoorID) {
            return (DNAPoints) base.Invoke(this, "FindDoorPoints", new object[] {apiKey, ASite, AController, ADoorID});
        }

        public virtual System.IAsyncResult BeginFindDoorPoints(string apiKey, int ASite, int AController, int ADoorID, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindDoorPoints", new object[] {apiKey, ASite, AController, ADoorID}, this, __Callback, __UserData);
        }

        /// <summary>
        /// EndInvoke&lt;DNAPoints&gt; is shared in form by the three points lookups; each pairs
        /// only with its own Begin method's IAsyncResult.
        /// </summary>
        public virtual DNAPoints EndFindDoorPoints(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAPoints>(asyncResult);
        }
        /// <summary>
        /// List form of FindDoor, sending key, site and controller without a door ID.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindDoors")]
        public virtual DNADoor[] FindDoors(string apiKey, int ASite, int AController) {
            return (DNADoor[]) base.Invoke(this, "FindDoors", new object[] {apiKey, ASite, AController});
        }

        public virtual System.IAsyncResult BeginFindDoors(string apiKey, int ASite, int AController, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindDoors", new object[] {apiKey, ASite, AController}, this, __Callback, __UserData);
        }

        public virtual DNADoor[] EndFindDoors(System.IAsyncResult asyncResult) {
            return EndInvoke<DNADoor[]>(asyncResult);
        }
        /// <summary>
        /// Same argument pattern as FindDoor, with an elevator ID in fourth place.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindElevator")]
        public virtual DNAElevator FindElevator(string apiKey, int ASite, int AController, int AElevatorID) {
            return (DNAElevator) base.Invoke(this, "FindElevator", new object[] {apiKey, ASite, AController, AElevatorID});
        }

        public virtual System.IAsyncResult BeginFindElevator(string apiKey, int ASite, int AController, int AElevatorID, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindElevator", new object[] {apiKey, ASite, AController, AElevatorID}, this, __Callback, __UserData);
        }

        public virtual DNAElevator EndFindElevator(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAElevator>(asyncResult);
        }
        /// <summary>
        /// Elevator counterpart of FindDoorPoints, returning the shared DNAPoints type.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindElevatorPoints")]
        public virtual DNAPoints FindElevatorPoints(string apiKey, int ASite, int AController, int AElevatorID) {
            return (DNAPoints) base.Invoke(this, "FindElevatorPoints", new object[] {apiKey, ASite, AController, AElevatorID});
        }

        public virtual System.IAsyncResult BeginFindElevatorPoints(string apiKey, int ASite, int AController, int AElevatorID, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindElevatorPoints", new object[] {apiKey, ASite, AController, AElevatorID}, this, __Callback, __UserData);
        }

        public virtual DNAPoints EndFindElevatorPoints(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAPoints>(asyncResult);
        }
        /// <summary>
        /// Lists elevators for one site and controller, three entries in the array.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindElevators")]
        public virtual DNAElevator[] FindElevators(string apiKey, int ASite, int AController) {
            return (DNAElevator[]) base.Invoke(this, "FindElevators", new object[] {apiKey, ASite, AController});
        }

        public virtual System.IAsyncResult BeginFindElevators(string apiKey, int ASite, int AController, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindElevators", new object[] {apiKey, ASite, AController}, this, __Callback, __UserData);
        }

        public virtual DNAElevator[] EndFindElevators(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAElevator[]>(asyncResult);
        }
        /// <summary>
        /// Floor listing with no single-floor lookup next to it in this class; the arguments follow
        /// the site and controller pattern.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindFloors")]
        public virtual DNAFloor[] FindFloors(string apiKey, int ASite, int AController) {
            return (DNAFloor[]) base.Invoke(this, "FindFloors", new object[] {apiKey, ASite, AController});
        }

        public virtual System.IAsyncResult BeginFindFloors(string apiKey, int ASite, int AController, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindFloors", new object[] {apiKey, ASite, AController}, this, __Callback, __UserData);
        }

        public virtual DNAFloor[] EndFindFloors(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAFloor[]>(asyncResult);
        }
        /// <summary>
        /// Returns one DNAGlobalAccessLevelMembers object, not an array, for a group ID.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindGlobalAccessLevelMembers")]
        public virtual DNAGlobalAccessLevelMembers FindGlobalAccessLevelMembers(string apiKey, int groupId) {
            return (DNAGlobalAccessLevelMembers) base.Invoke(this, "FindGlobalAccessLevelMembers", new object[] {apiKey, groupId});
        }

        /// <summary>
        /// Two-entry array {apiKey, groupId}, the same shape the access level group lookups use.
        /// </summary>
        public virtual System.IAsyncResult BeginFindGlobalAccessLevelMembers(string apiKey, int groupId, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindGlobalAccessLevelMembers", new object[] {apiKey, groupId}, this, __Callback, __UserData);
        }

        public virtual DNAGlobalAccessLevelMembers EndFindGlobalAccessLevelMembers(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAGlobalAccessLevelMembers>(asyncResult);
        }
        /// <summary>
        /// Uses lowercase site and controller names where most methods use ASite and AController;
        /// the array order is the same either way.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindMacros")]
        public virtual DNAMacro[] FindMacros(string apiKey, int site, int controller) {
            return (DNAMacro[]) base.Invoke(this, "FindMacros", new object[] {apiKey, site, controller});
        }

        public virtual System.IAsyncResult BeginFindMacros(string apiKey, int site, int controller, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindMacros", new object[] {apiKey, site, controller}, this, __Callback, __UserData);
        }

        public virtual DNAMacro[] EndFindMacros(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAMacro[]>(asyncResult);
        }
        /// <summary>
        /// Single-group lookup with four arguments, the group ID last.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindMonitorPointGroup")]
        public virtual DNAMonitorPointGroup FindMonitorPointGroup(string apiKey, int ASite, int AController, int AMonitorPointGroupID) {
            return (DNAMonitorPointGroup) base.Invoke(this, "FindMonitorPointGroup", new object[] {apiKey, ASite, AController, AMonitorPointGroupID});
        }

        public virtual System.IAsyncResult BeginFindMonitorPointGroup(string apiKey, int ASite, int AController, int AMonitorPointGroupID, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindMonitorPointGroup", new object[] {apiKey, ASite, AController, AMonitorPointGroupID}, this, __Callback, __UserData);
        }

        public virtual DNAMonitorPointGroup EndFindMonitorPointGroup(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAMonitorPointGroup>(asyncResult);
        }
        /// <summary>
        /// Returns its own DNAMonitorPointGroupPoints type rather than the DNAPoints shared by the
        /// door, elevator and sub-controller lookups.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindMonitorPointGroupPoints")]
        public virtual DNAMonitorPointGroupPoints FindMonitorPointGroupPoints(string apiKey, int site, int controller, int monitorPointGroupID) {
            return (DNAMonitorPointGroupPoints) base.Invoke(this, "FindMonitorPointGroupPoints", new object[] {apiKey, site, controller, monitorPointGroupID});
        }

        public virtual System.IAsyncResult BeginFindMonitorPointGroupPoints(string apiKey, int site, int controller, int monitorPointGroupID, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindMonitorPointGroupPoints", new object[] {apiKey, site, controller, monitorPointGroupID}, this, __Callback, __UserData);
        }

        /// <summary>
        /// Must stay typed as DNAMonitorPointGroupPoints to match the blocking form's cast.
        /// </summary>
        public virtual DNAMonitorPointGroupPoints EndFindMonitorPointGroupPoints(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAMonitorPointGroupPoints>(asyncResult);
        }
        /// <summary>
        /// List form of FindMonitorPointGroup, without a group ID.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindMonitorPointGroups")]
        public virtual DNAMonitorPointGroup[] FindMonitorPointGroups(string apiKey, int ASite, int AController) {
            return (DNAMonitorPointGroup[]) base.Invoke(this, "FindMonitorPointGroups", new object[] {apiKey, ASite, AController});
        }

        public virtual System.IAsyncResult BeginFindMonitorPointGroups(string apiKey, int ASite, int AController, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindMonitorPointGroups", new object[] {apiKey, ASite, AController}, this, __Callback, __UserData);
        }

        public virtual DNAMonitorPointGroup[] EndFindMonitorPointGroups(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAMonitorPointGroup[]>(asyncResult);
        }
        /// <summary>
        /// Takes only a site and returns a single DNASiteDriver. FindSiteDrivers below lists them
        /// with no site.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindSiteDriver")]
        public virtual DNASiteDriver FindSiteDriver(string apiKey, int ASite) {
            return (DNASiteDriver) base.Invoke(this, "FindSiteDriver", new object[] {apiKey, ASite});
        }

        public virtual System.IAsyncResult BeginFindSiteDriver(string apiKey, int ASite, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindSiteDriver", new object[] {apiKey, ASite}, this, __Callback, __UserData);
        }

        public virtual DNASiteDriver EndFindSiteDriver(System.IAsyncResult asyncResult) {
            return EndInvoke<DNASiteDriver>(asyncResult);
        }
        /// <summary>
        /// Key-only listing that returns DNASiteDriver[].
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindSiteDrivers")]
        public virtual DNASiteDriver[] FindSiteDrivers(string apiKey) {
            return (DNASiteDriver[]) base.Invoke(this, "FindSiteDrivers", new object[] {apiKey});
        }

        public virtual System.IAsyncResult BeginFindSiteDrivers(string apiKey, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindSiteDrivers", new object[] {apiKey}, this, __Callback, __UserData);
        }

        public virtual DNASiteDriver[] EndFindSiteDrivers(System.IAsyncResult asyncResult) {
            return EndInvoke<DNASiteDriver[]>(asyncResult);
        }
        /// <summary>
        /// Single sub-controller lookup; the sub-controller ID goes in fourth place, after the
        /// controller.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindSubController")]
        public virtual DNASubController FindSubController(string apiKey, int ASite, int AController, int ASubControllerID) {
            return (DNASubController) base.Invoke(this, "FindSubController", new object[] {apiKey, ASite, AController, ASubControllerID});
        }

        public virtual System.IAsyncResult BeginFindSubController(string apiKey, int ASite, int AController, int ASubControllerID, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindSubController", new object[] {apiKey, ASite, AController, ASubControllerID}, this, __Callback, __UserData);
        }

        public virtual DNASubController EndFindSubController(System.IAsyncResult asyncResult) {
            return EndInvoke<DNASubController>(asyncResult);
        }
        /// <summary>
        /// Points for one sub-controller, returned as the shared DNAPoints type.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindSubControllerPoints")]
        public virtual DNAPoints FindSubControllerPoints(string apiKey, int ASite, int AController, int ASubControllerID) {
            return (DNAPoints) base.Invoke(this, "FindSubControllerPoints", new object[] {apiKey, ASite, AController, ASubControllerID});
        }

        public virtual System.IAsyncResult BeginFindSubControllerPoints(string apiKey, int ASite, int AController, int ASubControllerID, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindSubControllerPoints", new object[] {apiKey, ASite, AController, ASubControllerID}, this, __Callback, __UserData);
        }

        public virtual DNAPoints EndFindSubControllerPoints(System.IAsyncResult asyncResult) {
            return EndInvoke<DNAPoints>(asyncResult);
        }
        /// <summary>
        /// List form sending key, site and controller.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindSubControllers")]
        public virtual DNASubController[] FindSubControllers(string apiKey, int ASite, int AController) {
            return (DNASubController[]) base.Invoke(this, "FindSubControllers", new object[] {apiKey, ASite, AController});
        }

        public virtual System.IAsyncResult BeginFindSubControllers(string apiKey, int ASite, int AController, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindSubControllers", new object[] {apiKey, ASite, AController}, this, __Callback, __UserData);
        }

        public virtual DNASubController[] EndFindSubControllers(System.IAsyncResult asyncResult) {
            return EndInvoke<DNASubController[]>(asyncResult);
        }
        /// <summary>
        /// The only single lookup here that takes neither site nor controller: the schedule ID
        /// alone follows the key.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindTimeSchedule")]
        public virtual DNATimeSchedule FindTimeSchedule(string apiKey, int ATimeScheduleID) {
            return (DNATimeSchedule) base.Invoke(this, "FindTimeSchedule", new object[] {apiKey, ATimeScheduleID});
        }

        /// <summary>
        /// Two-entry array {apiKey, ATimeScheduleID}, matching the blocking form.
        /// </summary>
        public virtual System.IAsyncResult BeginFindTimeSchedule(string apiKey, int ATimeScheduleID, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindTimeSchedule", new object[] {apiKey, ATimeScheduleID}, this, __Callback, __UserData);
        }

        public virtual DNATimeSchedule EndFindTimeSchedule(System.IAsyncResult asyncResult) {
            return EndInvoke<DNATimeSchedule>(asyncResult);
        }
        /// <summary>
        /// Narrows the schedule list to one site and controller, unlike the key-only
        /// FindAllTimeSchedules.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindTimeSchedules")]
        public virtual DNATimeSchedule[] FindTimeSchedules(string apiKey, int ASite, int AController) {
            return (DNATimeSchedule[]) base.Invoke(this, "FindTimeSchedules", new object[] {apiKey, ASite, AController});
        }

        public virtual System.IAsyncResult BeginFindTimeSchedules(string apiKey, int ASite, int AController, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindTimeSchedules", new object[] {apiKey, ASite, AController}, this, __Callback, __UserData);
        }

        public virtual DNATimeSchedule[] EndFindTimeSchedules(System.IAsyncResult asyncResult) {
            return EndInvoke<DNATimeSchedule[]>(asyncResult);
        }
        /// <summary>
        /// Key-only request whose reply is cast to TypeRecord[], the same type FindDirectCommands
        /// returns.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindTimeScheduleSets")]
        public virtual TypeRecord[] FindTimeScheduleSets(string apiKey) {
            return (TypeRecord[]) base.Invoke(this, "FindTimeScheduleSets", new object[] {apiKey});
        }

        public virtual System.IAsyncResult BeginFindTimeScheduleSets(string apiKey, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindTimeScheduleSets", new object[] {apiKey}, this, __Callback, __UserData);
        }

        public virtual TypeRecord[] EndFindTimeScheduleSets(System.IAsyncResult asyncResult) {
            return EndInvoke<TypeRecord[]>(asyncResult);
        }
        /// <summary>
        /// Selects schedules by a set ID instead of by site and controller, and returns
        /// DNATimeSchedule[] like the other schedule lists.
        /// </summary>
        [XmlRpcMethodAttribute("FlexV1_Hardware.FindTimeSchedulesForSet")]
        public virtual DNATimeSchedule[] FindTimeSchedulesForSet(string apiKey, int setId) {
            return (DNATimeSchedule[]) base.Invoke(this, "FindTimeSchedulesForSet", new object[] {apiKey, setId});
        }

        /// <summary>
        /// Its name string and two-entry array must match the blocking FindTimeSchedulesForSet
        /// above.
        /// </summary>
        public virtual System.IAsyncResult BeginFindTimeSchedulesForSet(string apiKey, int setId, AsyncCallback __Callback, object __UserData) {
            return base.BeginInvoke("FindTimeSchedulesForSet", new object[] {apiKey, setId}, this, __Callback, __UserData);
        }

        /// <summary>
        /// Closes the last Begin/End pair; like every End method here it needs the IAsyncResult
        /// from its own Begin call.
        /// </summary>
        public virtual DNATimeSchedule[] EndFindTimeSchedulesForSet(System.IAsyncResult asyncResult) {
            return EndInvoke<DNATimeSchedule[]>(asyncResult);
        }
    }
}
