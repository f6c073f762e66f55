namespace PrilaRio.dnaFusion.Flex.V1 {
    using System.Xml.Serialization;
    using CookComputing.XmlRpc;
    
    
    /// <summary>
    ///Web Services for dnaFusion Flex v1.0 API for hardware configuration.
    ///</summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public interface IFlexV1_Hardware_Async : PrilaRio.dnaFusion.Flex.Common.IAFlexService_Async, IFlexV1_Base_Async {
        
        /// <summary>
        ///Retrieves a single controller. Throws a FlexFaultException if the specified controller does not exist.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindController")]
        System.IAsyncResult BeginFindController(string apiKey, int ASite, int AControllerID, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindController and blocks until the reply arrives. A fault for a missing
        /// controller surfaces when this is called, not when the request is started.
        /// </summary>
        [XmlRpcEnd()]
        DNAController EndFindController(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves all controllers on a site.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindControllers")]
        System.IAsyncResult BeginFindControllers(string apiKey, int ASite, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Pass the IAsyncResult from BeginFindControllers, because results from other Begin calls
        /// do not belong here.
        /// </summary>
        [XmlRpcEnd()]
        DNAController[] EndFindControllers(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves all controllers.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindAllControllers")]
        System.IAsyncResult BeginFindAllControllers(string apiKey, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// The return type must stay DNAController[] to match FindAllControllers, or the two paths
        /// would read the same reply differently.
        /// </summary>
        [XmlRpcEnd()]
        DNAController[] EndFindAllControllers(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves the schedules for a specified time schedule set.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindTimeSchedulesForSet")]
        System.IAsyncResult BeginFindTimeSchedulesForSet(string apiKey, int setId, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindTimeSchedulesForSet and should be called once per Begin.
        /// </summary>
        [XmlRpcEnd()]
        DNATimeSchedule[] EndFindTimeSchedulesForSet(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Searches the Flex system for a particular SiteDriver.Throws a FlexFaultException when the specified SiteDriver does not exist.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindSiteDriver")]
        System.IAsyncResult BeginFindSiteDriver(string apiKey, int ASite, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Any fault for an unknown SiteDriver is thrown here, since Begin only starts the request.
        /// </summary>
        [XmlRpcEnd()]
        DNASiteDriver EndFindSiteDriver(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves all available SiteDrivers.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindSiteDrivers")]
        System.IAsyncResult BeginFindSiteDrivers(string apiKey, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindSiteDrivers and waits if the reply is still pending.
        /// </summary>
        [XmlRpcEnd()]
        DNASiteDriver[] EndFindSiteDrivers(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Returns a list of available direct commands.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindDirectCommands")]
        System.IAsyncResult BeginFindDirectCommands(string apiKey, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Yields the TypeRecord array for BeginFindDirectCommands, the same type that
        /// FindDirectCommands returns.
        /// </summary>
        [XmlRpcEnd()]
        TypeRecord[] EndFindDirectCommands(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves a single monitor point group from a specified controller.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindMonitorPointGroup")]
        System.IAsyncResult BeginFindMonitorPointGroup(string apiKey, int ASite, int AController, int AMonitorPointGroupID, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindMonitorPointGroup, and server faults are thrown from this call.
        /// </summary>
        [XmlRpcEnd()]
        DNAMonitorPointGroup EndFindMonitorPointGroup(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves monitor point group information from a specified controller.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindMonitorPointGroups")]
        System.IAsyncResult BeginFindMonitorPointGroups(string apiKey, int ASite, int AController, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginFindMonitorPointGroups.
        /// </summary>
        [XmlRpcEnd()]
        DNAMonitorPointGroup[] EndFindMonitorPointGroups(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Gets the points of a monitor point group object.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindMonitorPointGroupPoints")]
        System.IAsyncResult BeginFindMonitorPointGroupPoints(string apiKey, int site, int controller, int monitorPointGroupID, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// The return type mirrors FindMonitorPointGroupPoints so both paths deserialize the same
        /// structure.
        /// </summary>
        [XmlRpcEnd()]
        DNAMonitorPointGroupPoints EndFindMonitorPointGroupPoints(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves all macros.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindAllMacros")]
        System.IAsyncResult BeginFindAllMacros(string apiKey, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindAllMacros and should be called exactly once for each Begin.
        /// </summary>
        [XmlRpcEnd()]
        DNAMacro[] EndFindAllMacros(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves macro information from a specified controller.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindMacros")]
        System.IAsyncResult BeginFindMacros(string apiKey, int site, int controller, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindMacros and blocks until the controller's macros arrive.
        /// </summary>
        [XmlRpcEnd()]
        DNAMacro[] EndFindMacros(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Retrieves time schedule sets.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindTimeScheduleSets")]
        System.IAsyncResult BeginFindTimeScheduleSets(string apiKey, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// The reply is read as TypeRecord[], as in FindTimeScheduleSets, so the two types must
        /// change together.
        /// </summary>
        [XmlRpcEnd()]
        TypeRecord[] EndFindTimeScheduleSets(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Use this method to retrieve a time schedule. Throws FlexFaultException if the specified controller cannot be found.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindTimeSchedule")]
        System.IAsyncResult BeginFindTimeSchedule(string apiKey, int ATimeScheduleID, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Faults the server returns for this lookup are raised here, not by BeginFindTimeSchedule.
        /// </summary>
        [XmlRpcEnd()]
        DNATimeSchedule EndFindTimeSchedule(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Use this method to retrieve all time schedules. Throws FlexFaultException if the specified controller cannot be found.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindTimeSchedules")]
        System.IAsyncResult BeginFindTimeSchedules(string apiKey, int ASite, int AController, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindTimeSchedules, and a fault for the site and controller pair surfaces
        /// on this call.
        /// </summary>
        [XmlRpcEnd()]
        DNATimeSchedule[] EndFindTimeSchedules(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Use this method to retrieve all static time schedules.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindAllTimeSchedules")]
        System.IAsyncResult BeginFindAllTimeSchedules(string apiKey, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Pass the IAsyncResult from BeginFindAllTimeSchedules and call this once for it.
        /// </summary>
        [XmlRpcEnd()]
        DNATimeSchedule[] EndFindAllTimeSchedules(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Use this method to retrieve all elevators. Throws FlexFaultException if the specified controller cannot be found.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindElevators")]
        System.IAsyncResult BeginFindElevators(string apiKey, int ASite, int AController, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindElevators and waits for the reply if it is still pending.
        /// </summary>
        [XmlRpcEnd()]
        DNAElevator[] EndFindElevators(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Use this method to retrieve an individual elevator. Throws FlexFaultException if the specified controller cannot be found.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindElevator")]
        System.IAsyncResult BeginFindElevator(string apiKey, int ASite, int AController, int AElevatorID, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// A fault from the single-elevator lookup is thrown here rather than from
        /// BeginFindElevator.
        /// </summary>
        [XmlRpcEnd()]
        DNAElevator EndFindElevator(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Returns a set of floors for a specific elevator configuration.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindFloors")]
        System.IAsyncResult BeginFindFloors(string apiKey, int ASite, int AController, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// The return type must stay DNAFloor[] to match FindFloors.
        /// </summary>
        [XmlRpcEnd()]
        DNAFloor[] EndFindFloors(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Returns an elevator point configuration for a given elevator.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindElevatorPoints")]
        System.IAsyncResult BeginFindElevatorPoints(string apiKey, int ASite, int AController, int AElevatorID, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindElevatorPoints and yields the same DNAPoints type as the door and
        /// subcontroller point calls.
        /// </summary>
        [XmlRpcEnd()]
        DNAPoints EndFindElevatorPoints(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Use this method to find the doors attached to a specified controller. Thows FlexFaultException if the specified controller does not exist.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindDoors")]
        System.IAsyncResult BeginFindDoors(string apiKey, int ASite, int AController, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindDoors, and a fault for a controller that does not exist is raised
        /// when this runs.
        /// </summary>
        [XmlRpcEnd()]
        DNADoor[] EndFindDoors(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Use this method to find a specific door. Throws FlexFaultException if the specified controller cannot be found.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindDoor")]
        System.IAsyncResult BeginFindDoor(string apiKey, int ASite, int AController, int ADoorID, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginFindDoor, and server faults surface
        /// here.
        /// </summary>
        [XmlRpcEnd()]
        DNADoor EndFindDoor(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Returns an array of all doors in the hardware system that the calling user privileges are allowed to view.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindAllDoors")]
        System.IAsyncResult BeginFindAllDoors(string apiKey, int ASite, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindAllDoors and blocks until the filtered door list arrives.
        /// </summary>
        [XmlRpcEnd()]
        DNADoor[] EndFindAllDoors(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Returns a door point configuration for a given door.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindDoorPoints")]
        System.IAsyncResult BeginFindDoorPoints(string apiKey, int ASite, int AController, int ADoorID, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// The return type mirrors FindDoorPoints so both paths read the same DNAPoints reply.
        /// </summary>
        [XmlRpcEnd()]
        DNAPoints EndFindDoorPoints(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Returns an array of access areas within a site/controller.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindAccessAreas")]
        System.IAsyncResult BeginFindAccessAreas(string apiKey, int ASite, int AController, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindAccessAreas and should be called once per Begin.
        /// </summary>
        [XmlRpcEnd()]
        DNAAccessArea[] EndFindAccessAreas(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Returns an a specific access area within a site/controller/access area.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindAccessArea")]
        System.IAsyncResult BeginFindAccessArea(string apiKey, int ASite, int AController, int AAccessAreaID, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindAccessArea, and any fault for the lookup is thrown from this call.
        /// </summary>
        [XmlRpcEnd()]
        DNAAccessArea EndFindAccessArea(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Gets a collection of subcontrollers on a specific controller.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindSubControllers")]
        System.IAsyncResult BeginFindSubControllers(string apiKey, int ASite, int AController, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Pass the IAsyncResult from BeginFindSubControllers and no other.
        /// </summary>
        [XmlRpcEnd()]
        DNASubController[] EndFindSubControllers(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Gets an individual subcontroller with a given subcontroller ID on a specified controller.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindSubController")]
        System.IAsyncResult BeginFindSubController(string apiKey, int ASite, int AController, int ASubControllerID, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindSubController and waits for the reply if it is still pending.
        /// </summary>
        [XmlRpcEnd()]
        DNASubController EndFindSubController(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Returns a subcontroller point configuration for a given subcontroller.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindSubControllerPoints")]
        System.IAsyncResult BeginFindSubControllerPoints(string apiKey, int ASite, int AController, int ASubControllerID, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// The return type must stay DNAPoints to match FindSubControllerPoints.
        /// </summary>
        [XmlRpcEnd()]
        DNAPoints EndFindSubControllerPoints(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Gets all access levels on a specific controller.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindAccessLevels")]
        System.IAsyncResult BeginFindAccessLevels(string apiKey, int site, int controller, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindAccessLevels, and server faults surface here rather than at Begin.
        /// </summary>
        [XmlRpcEnd()]
        DNAAccessLevel[] EndFindAccessLevels(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Gets all access level members on a specific access level.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindAccessLevelMembers")]
        System.IAsyncResult BeginFindAccessLevelMembers(string apiKey, int site, int controller, int accessLevel, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindAccessLevelMembers and should be called exactly once for it.
        /// </summary>
        [XmlRpcEnd()]
        DNAAccessLevelMember[] EndFindAccessLevelMembers(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Gets all access level groups.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindAccessLevelGroups")]
        System.IAsyncResult BeginFindAccessLevelGroups(string apiKey, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Completes BeginFindAccessLevelGroups and blocks until the groups arrive.
        /// </summary>
        [XmlRpcEnd()]
        DNAAccessLevelGroup[] EndFindAccessLevelGroups(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Gets all access levels on a specific access level group.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindAccessLevelGroupMembers")]
        System.IAsyncResult BeginFindAccessLevelGroupMembers(string apiKey, int groupId, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Yields access levels as DNAAccessLevel[], not group members, matching
        /// FindAccessLevelGroupMembers.
        /// </summary>
        [XmlRpcEnd()]
        DNAAccessLevel[] EndFindAccessLevelGroupMembers(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Gets all access level group members on a specific access level group.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindAccessLevelGroupMemberMembers")]
        System.IAsyncResult BeginFindAccessLevelGroupMemberMembers(string apiKey, int groupId, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Yields DNAAccessLevelGroupMember[], which is a different type from
        /// EndFindAccessLevelGroupMembers, so the two must not be swapped.
        /// </summary>
        [XmlRpcEnd()]
        DNAAccessLevelGroupMember[] EndFindAccessLevelGroupMemberMembers(System.IAsyncResult __AsyncResult);
        
        /// <summary>
        ///Gets all global access level members on the global access level group.
        ///</summary>
        [XmlRpcBegin("FlexV1_Hardware.FindGlobalAccessLevelMembers")]
        System.IAsyncResult BeginFindGlobalAccessLevelMembers(string apiKey, int groupId, System.AsyncCallback __Callback, object __UserData);
        
        /// <summary>
        /// Returns a single DNAGlobalAccessLevelMembers object rather than an array, as
        /// FindGlobalAccessLevelMembers does.
        /// </summary>
        [XmlRpcEnd()]
        DNAGlobalAccessLevelMembers EndFindGlobalAccessLevelMembers(System.IAsyncResult __AsyncResult);
    }
}
