namespace PrilaRio.dnaFusion.Flex.V1 {
    using System.Xml.Serialization;
    using CookComputing.XmlRpc;
    
    
    /// <summary>
    ///Web Services for dnaFusion Flex v1.0 API for hardware configuration.
    ///</summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public interface IFlexV1_Hardware : PrilaRio.dnaFusion.Flex.Common.IAFlexService, IFlexV1_Base {
        
        /// <summary>
        ///Retrieves a single controller. Throws a FlexFaultException if the specified controller does not exist.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindController")]
        DNAController FindController(string apiKey, int ASite, int AControllerID);
        
        /// <summary>
        ///Retrieves all controllers on a site.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindControllers")]
        DNAController[] FindControllers(string apiKey, int ASite);
        
        /// <summary>
        ///Retrieves all controllers.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindAllControllers")]
        DNAController[] FindAllControllers(string apiKey);
        
        /// <summary>
        ///Retrieves the schedules for a specified time schedule set.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindTimeSchedulesForSet")]
        DNATimeSchedule[] FindTimeSchedulesForSet(string apiKey, int setId);
        
        /// <summary>
        ///Searches the Flex system for a particular SiteDriver.Throws a FlexFaultException when the specified SiteDriver does not exist.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindSiteDriver")]
        DNASiteDriver FindSiteDriver(string apiKey, int ASite);
        
        /// <summary>
        ///Retrieves all available SiteDrivers.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindSiteDrivers")]
        DNASiteDriver[] FindSiteDrivers(string apiKey);
        
        /// <summary>
        ///Returns a list of available direct commands.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindDirectCommands")]
        TypeRecord[] FindDirectCommands(string apiKey);
        
        /// <summary>
        ///Retrieves a single monitor point group from a specified controller.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindMonitorPointGroup")]
        DNAMonitorPointGroup FindMonitorPointGroup(string apiKey, int ASite, int AController, int AMonitorPointGroupID);
        
        /// <summary>
        ///Retrieves monitor point group information from a specified controller.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindMonitorPointGroups")]
        DNAMonitorPointGroup[] FindMonitorPointGroups(string apiKey, int ASite, int AController);
        
        /// <summary>
        ///Gets the points of a monitor point group object.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindMonitorPointGroupPoints")]
        DNAMonitorPointGroupPoints FindMonitorPointGroupPoints(string apiKey, int site, int controller, int monitorPointGroupID);
        
        /// <summary>
        ///Retrieves all macros.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindAllMacros")]
        DNAMacro[] FindAllMacros(string apiKey);
        
        /// <summary>
        ///Retrieves macro information from a specified controller.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindMacros")]
        DNAMacro[] FindMacros(string apiKey, int site, int controller);
        
        /// <summary>
        ///Retrieves time schedule sets.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindTimeScheduleSets")]
        TypeRecord[] FindTimeScheduleSets(string apiKey);
        
        /// <summary>
        ///Use this method to retrieve a time schedule. Throws FlexFaultException if the specified controller cannot be found.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindTimeSchedule")]
        DNATimeSchedule FindTimeSchedule(string apiKey, int ATimeScheduleID);
        
        /// <summary>
        ///Use this method to retrieve all time schedules. Throws FlexFaultException if the specified controller cannot be found.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindTimeSchedules")]
        DNATimeSchedule[] FindTimeSchedules(string apiKey, int ASite, int AController);
        
        /// <summary>
        ///Use this method to retrieve all static time schedules.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindAllTimeSchedules")]
        DNATimeSchedule[] FindAllTimeSchedules(string apiKey);
        
        /// <summary>
        ///Use this method to retrieve all elevators. Throws FlexFaultException if the specified controller cannot be found.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindElevators")]
        DNAElevator[] FindElevators(string apiKey, int ASite, int AController);
        
        /// <summary>
        ///Use this method to retrieve an individual elevator. Throws FlexFaultException if the specified controller cannot be found.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindElevator")]
        DNAElevator FindElevator(string apiKey, int ASite, int AController, int AElevatorID);
        
        /// <summary>
        ///Returns a set of floors for a specific elevator configuration.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindFloors")]
        DNAFloor[] FindFloors(string apiKey, int ASite, int AController);
        
        /// <summary>
        ///Returns an elevator point configuration for a given elevator.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindElevatorPoints")]
        DNAPoints FindElevatorPoints(string apiKey, int ASite, int AController, int AElevatorID);
        
        /// <summary>
        ///Use this method to find the doors attached to a specified controller. Thows FlexFaultException if the specified controller does not exist.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindDoors")]
        DNADoor[] FindDoors(string apiKey, int ASite, int AController);
        
        /// <summary>
        ///Use this method to find a specific door. Throws FlexFaultException if the specified controller cannot be found.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindDoor")]
        DNADoor FindDoor(string apiKey, int ASite, int AController, int ADoorID);
        
        /// <summary>
        ///Returns an array of all doors in the hardware system that the calling user privileges are allowed to view.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindAllDoors")]
        DNADoor[] FindAllDoors(string apiKey, int ASite);
        
        /// <summary>
        ///Returns a door point configuration for a given door.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindDoorPoints")]
        DNAPoints FindDoorPoints(string apiKey, int ASite, int AController, int ADoorID);
        
        /// <summary>
        ///Returns an array of access areas within a site/controller.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindAccessAreas")]
        DNAAccessArea[] FindAccessAreas(string apiKey, int ASite, int AController);
        
        /// <summary>
        ///Returns an a specific access area within a site/controller/access area.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindAccessArea")]
        DNAAccessArea FindAccessArea(string apiKey, int ASite, int AController, int AAccessAreaID);
        
        /// <summary>
        ///Gets a collection of subcontrollers on a specific controller.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindSubControllers")]
        DNASubController[] FindSubControllers(string apiKey, int ASite, int AController);
        
        /// <summary>
        ///Gets an individual subcontroller with a given subcontroller ID on a specified controller.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindSubController")]
        DNASubController FindSubController(string apiKey, int ASite, int AController, int ASubControllerID);
        
        /// <summary>
        ///Returns a subcontroller point configuration for a given subcontroller.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindSubControllerPoints")]
        DNAPoints FindSubControllerPoints(string apiKey, int ASite, int AController, int ASubControllerID);
        
        /// <summary>
        ///Gets all access levels on a specific controller.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindAccessLevels")]
        DNAAccessLevel[] FindAccessLevels(string apiKey, int site, int controller);
        
        /// <summary>
        ///Gets all access level members on a specific access level.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindAccessLevelMembers")]
        DNAAccessLevelMember[] FindAccessLevelMembers(string apiKey, int site, int controller, int accessLevel);
        
        /// <summary>
        ///Gets all access level groups.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindAccessLevelGroups")]
        DNAAccessLevelGroup[] FindAccessLevelGroups(string apiKey);
        
        /// <summary>
        ///Gets all access levels on a specific access level group.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindAccessLevelGroupMembers")]
        DNAAccessLevel[] FindAccessLevelGroupMembers(string apiKey, int groupId);
        
        /// <summary>
        ///Gets all access level group members on a specific access level group.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindAccessLevelGroupMemberMembers")]
        DNAAccessLevelGroupMember[] FindAccessLevelGroupMemberMembers(string apiKey, int groupId);
        
        /// <summary>
        ///Gets all global access level members on the global access level group.
        ///</summary>
        [XmlRpcMethod("FlexV1_Hardware.FindGlobalAccessLevelMembers")]
        DNAGlobalAccessLevelMembers FindGlobalAccessLevelMembers(string apiKey, int groupId);
    }
}
