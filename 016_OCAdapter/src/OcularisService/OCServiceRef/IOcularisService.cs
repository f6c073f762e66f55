namespace OCAdapter.OCService {

    /// <summary>The service contract of the Ocularis Base service "OcularisService", as the generated client OcularisServiceClient calls it.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="OCService.IOcularisService")]
    public interface IOcularisService {
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddCase(CaseInfo caseInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteCase(int caseID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateCase(CaseInfo caseInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        ClassificationInfo[] GetClassifications();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddClassification(ClassificationInfo classificationInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteClassification(int classificationID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateClassification(ClassificationInfo classificationInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        SiteInfo[] GetSites();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddSite(SiteInfo siteInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteSite(int siteID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateSite(SiteInfo siteInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddStation(StationInfo stationInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteStation(int stationID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateStation(StationInfo stationInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void JoinSite(StationInfo stationInfo, int SiteID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void LeaveSite(StationInfo stationInfo, int SiteID);
        
        [System.ServiceModel.OperationContractAttribute()]
        SiteToDistributionGroupInfo[] GetSiteToDistributionGroups();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddSiteToDistributionGroup(SiteToDistributionGroupInfo info);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RemoveSiteFromDistributionGroupByID(int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RemoveSiteFromDistributionGroup(int siteID, int dgId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Drawing.Bitmap GetSnapshot(string url);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Drawing.Bitmap GetSizedSnapshot(string url, int width, int height);
        
        [System.ServiceModel.OperationContractAttribute()]
        MetadataServerInfo[] GetMetadataServers();
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteMetadataServerByID(int metadataServerID);
        
        [System.ServiceModel.OperationContractAttribute()]
        MetadataServerToSourceInfo[] GetMetadataServerToSources();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddMetadataServerToSource(MetadataServerToSourceInfo metadataServerToSourceInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteMetadataServerToSource(int metadataServerToSourceID);
        
        [System.ServiceModel.OperationContractAttribute()]
        LicenseKeyInfo GetLicenseKeys();
        
        [System.ServiceModel.OperationContractAttribute()]
        bool IsSubscriptionLicenseValid();
        
        [System.ServiceModel.OperationContractAttribute()]
        global::OCAdapter.OCService.ServiceDTOs.DataContracts.HDISRegisterResult RegisterChannel(System.Guid system, string channel);
        
        [System.ServiceModel.OperationContractAttribute()]
        global::OCAdapter.OCService.ServiceDTOs.DataContracts.HDISRegisterResult DeRegisterChannel(System.Guid system, string channel);
        
        [System.ServiceModel.OperationContractAttribute()]
        SystemInfoInfo[] GetSystemInfo();
        
        [System.ServiceModel.OperationContractAttribute()]
        SystemInfoInfo GetSystemInfoByName(string name);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddSystemInfo(SystemInfoInfo systemInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateSystemInfoByName(SystemInfoInfo systemInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteSystemInfoByName(string name);
        
        [System.ServiceModel.OperationContractAttribute()]
        AssetInfo[] GetAssets();
        
        [System.ServiceModel.OperationContractAttribute()]
        int[] GetAssetsUsed();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddAsset(AssetInfo assetInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateAsset(AssetInfo assetInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteAsset(int assetID);
        
        [System.ServiceModel.OperationContractAttribute()]
        string CreateAudioAsset(string fileGUID, string name);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddViewCarousel(ViewCarouselInfo viewCarouselInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteViewCarousel(int viewCarouselID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateViewCarousel(ViewCarouselInfo viewCarouselInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddSourceToViewCarousel(SourceToViewCarouselInfo sourceToViewCarouselInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteSourceToViewCarousel(int sourceToViewCarouselID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateSourceToViewCarousel(SourceToViewCarouselInfo sourceToViewCarouselInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddViewHotSpot(ViewHotSpotInfo viewHotSpotInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteViewHotSpot(int viewHotSpotID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateViewHotSpot(ViewHotSpotInfo viewHotSpotInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddViewPushVideoGroup(ViewPushVideoGroupInfo viewPushVideoGroupInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteViewPushVideoGroup(int viewPushVideoGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateViewPushVideoGroup(ViewPushVideoGroupInfo viewPushVideoGroupInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddViewPushVideo(ViewPushVideoInfo viewPushVideoInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteViewPushVideo(int viewPushVideoID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateViewPushVideo(ViewPushVideoInfo viewPushVideoInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddViewWebPageImage(ViewWebPageImageInfo viewWebPageImageInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteViewWebPageImage(int viewWebPageImageID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateViewWebPageImage(ViewWebPageImageInfo viewWebPageImageInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddViewBlackScreen(ViewBlackScreenInfo viewBlackScreenInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteViewBlackScreen(int viewBlackScreenID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateViewBlackScreen(ViewBlackScreenInfo viewBlackScreenInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        ViewTypeInfo[] GetViewTypes();
        
        [System.ServiceModel.OperationContractAttribute()]
        MapInfo CreateMap(string fileGUID, string name);
        
        [System.ServiceModel.OperationContractAttribute()]
        ExtensionTypeInfo[] GetExtensionTypes();
        
        [System.ServiceModel.OperationContractAttribute()]
        MapInfo[] GetMaps();
        
        [System.ServiceModel.OperationContractAttribute()]
        MapInfo GetMapByID(int mapID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteMap(int mapID);
        
        [System.ServiceModel.OperationContractAttribute()]
        MapLayoutInfo[] GetMapLayouts();
        
        [System.ServiceModel.OperationContractAttribute()]
        string GetDynamicMapLayoutByMapLayoutID(int mapLayoutID);
        
        [System.ServiceModel.OperationContractAttribute()]
        MapDesign[] GetDynamicMapLayouts(int groupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        MapLayoutInfo GetMapLayoutByID(int mapLayoutID);
        
        [System.ServiceModel.OperationContractAttribute()]
        MapLayoutInfo[] GetMapLayoutsByUserGroupID(int userGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeletePolygonsToMapLayoutByMapLayoutID(int mapLayoutID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteSourcesToMapLayoutByMapLayoutID(int mapLayoutID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteViewsToMapLayoutByMapLayoutID(int mapLayoutID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddMapLayout(MapLayoutInfo mapLayoutInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteMapLayout(int mapLayoutID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateMapLayout(MapLayoutInfo mapLayoutInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        MapActionInfo[] GetMapActions();
        
        [System.ServiceModel.OperationContractAttribute()]
        MapActionInfo GetMapActionByUserGroupID(int userGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddMapAction(MapActionInfo mapActionInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteMapAction(int mapActionID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateMapAction(MapActionInfo mapActionInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool UploadIcon(byte[] bitmap, int index);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool ResetDefaultIcon(int index);
        
        [System.ServiceModel.OperationContractAttribute()]
        string StartLargeFileUpload();
        
        [System.ServiceModel.OperationContractAttribute()]
        bool AppendLargeFileUpload(string GUID, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool IsMapTiling(int mapID);
        
        [System.ServiceModel.OperationContractAttribute()]
        MapPinInfo[] GetMapPins();
        
        [System.ServiceModel.OperationContractAttribute()]
        MapPinInfo[] GetMapPinsByUserGroupID(int userGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddMapPin(MapPinInfo mapPinInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteMapPin(int mapPinID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateMapPin(MapPinInfo mapPinInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        MapShortcutInfo[] GetMapShortcuts();
        
        [System.ServiceModel.OperationContractAttribute()]
        MapShortcutInfo[] GetMapShortcutsByMapLayoutIDUserGroupID(int mapLayoutID, int userGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        MapShortcutInfo[] GetMapShortcutsByUserGroupID(int userGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddMapShortcut(MapShortcutInfo mapShortcutInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteMapShortcut(int mapShortcutID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteMapShortcutByUserGroupIDMapLayoutIDMapPinID(int userGroupID, int mapLayoutID, int mapPinID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateMapShortcut(MapShortcutInfo mapShortcutInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        SourceToMapLayoutInfo[] GetSourceToMapLayout();
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteSourceToMapLayout(int sourceToMapLayoutID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddSourceToMapLayout(SourceToMapLayoutInfo sourceToMapLayoutInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateSourceToMapLayout(SourceToMapLayoutInfo sourceToMapLayoutInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        ViewToMapLayoutInfo[] GetViewToMapLayout();
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteViewToMapLayout(int viewToMapLayoutID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddViewToMapLayout(ViewToMapLayoutInfo viewToMapLayoutInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateViewToMapLayout(ViewToMapLayoutInfo viewToMapLayoutInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        PolygonToMapLayoutInfo[] GetPolygonToMapLayout();
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeletePolygonToMapLayout(int polygonToMapLayoutID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddPolygonToMapLayout(PolygonToMapLayoutInfo polygonToMapLayoutInfo, int mapPinID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdatePolygonToMapLayout(PolygonToMapLayoutInfo polygonToMapLayoutInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        BookmarkInfo[] GetBookmarks();
        
        [System.ServiceModel.OperationContractAttribute()]
        BookmarkInfo[] GetBookmarksByCaseID(int caseID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteBookmark(int bookmarkID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteBookmarkFile(int bookmarkFileID);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool CreateBookmarkThumb(byte[] thumb, string strGUID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddBookmark(BookmarkInfo bookmarkInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddBookmarkFile(BookmarkFileInfo bookmarkFileInfo, byte[] thumb);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddTagToBookmark(TagToBookmarkInfo tagToBookmarkInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        TagInfo[] GetTags();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddTag(TagInfo tagInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteTag(int tagID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateTag(TagInfo tagInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        CaseInfo[] GetCases();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventSensorToSource(EventSensorToSourceInfo eventSensorToSourceInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventSensorToSource(int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventRule(EventRuleInfo eventRuleInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventRule(int eventRuleID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEventRule(EventRuleInfo eventRuleInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteHandledEvents();
        
        [System.ServiceModel.OperationContractAttribute()]
        void BatchHandleEvents();
        
        [System.ServiceModel.OperationContractAttribute()]
        int BatchHandle(global::OCAdapter.OCService.ServerCommandContracts.BatchHandle handler);
        
        [System.ServiceModel.OperationContractAttribute()]
        void BatchHandleEventsByBatchHandleType(int id, global::OCAdapter.OCService.ServerCommandContracts.BatchHandle.BatchHandleTypes type);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventInfo[] GetHandledEvents(int rowIndex);
        
        [System.ServiceModel.OperationContractAttribute()]
        HandledEventsResponse GetHandledEvents2(HandledEventsQuery query);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventSource(EventSourceInfo eventSourceInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventSensor(EventSensorInfo eventSensorInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEventSensor(EventSensorInfo eventSensorInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventSensor(int eventSensorID);
        
        [System.ServiceModel.OperationContractAttribute()]
        string VerifyEventParameters(EventRuleInfo eventRuleInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventDistributionGroupInfo[] GetEventDistributionGroups();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventDistributionGroup(EventDistributionGroupInfo eventDistributionGroupInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventDistributionGroup(int eventDistributionGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEventDistributionGroup(EventDistributionGroupInfo eventDistributionGroupInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        UserToEventDistributionGroupInfo[] GetUserToEventDistributionGroupsByEventDistributionGroupID(int eventDistributionGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddUserToEventDistributionGroup(UserToEventDistributionGroupInfo userToEventDistributionGroup);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteUserToEventDistributionGroup(int userToEventDistributionGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateUserToEventDistributionGroup(UserToEventDistributionGroupInfo userToEventDistributionGroup);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventFilterInfo GetEventFilterByID(int eventDistributionGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventFilter(EventFilterInfo eventFilterInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventFilter(int eventFilterID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEventFilter(EventFilterInfo eventFilterInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventWeeklyScheduleInfo GetEventWeeklyScheduleByID(int eventWeeklyScheduleID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventWeeklySchedule(EventWeeklyScheduleInfo eventWeeklyScheduleInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventWeeklySchedule(int eventWeeklyScheduleID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEventWeeklySchedule(EventWeeklyScheduleInfo eventWeeklyScheduleInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventWeeklyScheduleTime(EventWeeklyScheduleTimeInfo eventWeeklyScheduleTimeInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventWeeklyScheduleTime(int eventWeeklyScheduleTimeID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEventWeeklyScheduleTime(EventWeeklyScheduleTimeInfo eventWeeklyScheduleTimeInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventHolidayScheduleInfo GetEventHolidayScheduleByID(int eventHolidayScheduleID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventHolidaySchedule(EventHolidayScheduleInfo eventHolidayScheduleInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventHolidayScheduleDateInfo[] GetEventHolidayDatesByIDYear(int eventHolidayScheduleID, int eventHolidayDateYear);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventHolidayScheduleDate(EventHolidayScheduleDateInfo eventHolidayScheduleDateInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventHolidayScheduleDate(int eventHolidayScheduleDateID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventHolidayScheduleDateTime(EventHolidayScheduleDateTimeInfo eventHolidayScheduleDateTimeInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventHolidayScheduleYearCountInfo[] GetEventHolidayDateYearCountsByEventHolidayScheduleID(int eventHolidayScheduleID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventHolidayScheduleDateTime(int eventHolidayScheduleDateTimeID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEventHolidayScheduleDateTime(EventHolidayScheduleDateTimeInfo eventHolidayScheduleDateTimeInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventScheduleTemplateInfo GetEventScheduleTemplateByID(int eventDistributionGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventScheduleTemplate(EventScheduleTemplateInfo eventScheduleTemplateInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventScheduleTemplate(int eventScheduleTemplateID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEventScheduleTemplate(EventScheduleTemplateInfo eventScheduleTemplateInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        TimeZonePair[] GetKnownTimezones();
        
        [System.ServiceModel.OperationContractAttribute()]
        TimeZonePair GetTimezone();
        
        [System.ServiceModel.OperationContractAttribute()]
        EventExceptionInfo[] GetEventExceptions();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventException(EventExceptionInfo eventExceptionInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventException(int eventExceptionID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEventException(EventExceptionInfo eventExceptionInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        ScheduledEventFilterInfo[] GetScheduledEventFilters();
        
        [System.ServiceModel.OperationContractAttribute()]
        int CreateScheduledEventFilter(ScheduledEventFilterInfo newFilter);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateScheduledEventFilter(ScheduledEventFilterInfo filter);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteScheduledEventFilter(int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventSinkInfo[] GetEventSinks();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventSink(EventSinkInfo esi);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEventSink(EventSinkInfo esi);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RemoveEventSink(int Id);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventSinkAction(EventSinkActionInfo esai);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateEventSinkAction(EventSinkActionInfo esai);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RemoveEventSinkAction(int Id);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventSinkActionToDistributionGroupInfo[] GetEventSinkActionsByDistributionGroupID(int Id);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddActionToDistributionGroup(EventSinkActionToDistributionGroupInfo actionToDistGroup);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RemoveActionFromDistributionGroupByID(int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RemoveActionFromDistributionGroup(int actionId, int dgId);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool TestSinkAction(EventSinkActionInfo action);
        
        [System.ServiceModel.OperationContractAttribute()]
        ViewGroupInfo[] GetViewGroups();
        
        [System.ServiceModel.OperationContractAttribute()]
        ViewGroupInfo[] GetViewGroupByUserGroupID(int userGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int GetUserGroupIDForAViewGroup(int viewGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        ViewInfo[] GetViewsByViewGroupID(int viewGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddViewGroup(ViewGroupInfo viewGroupInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteViewGroup(int viewGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateViewGroup(ViewGroupInfo viewGroupInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        ViewInfo GetViewByID(int viewID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddView(ViewInfo viewInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteView(int viewID);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool CanDeleteView(int viewID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateView(ViewInfo viewInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddViewPane(ViewPaneInfo viewPaneInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateViewPane(ViewPaneInfo viewPaneInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteViewPane(int viewPaneID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RegisterInternalEvents();
        
        [System.ServiceModel.OperationContractAttribute()]
        System.DateTime Ping();
        
        [System.ServiceModel.OperationContractAttribute()]
        bool VerifyVersion(string version);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SetClientVersion(string version);
        
        [System.ServiceModel.OperationContractAttribute()]
        void AddToAuditData(string transactiontype, string description);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RegisterExportEvent(string user, string machine, string cameraurl, string time);
        
        [System.ServiceModel.OperationContractAttribute()]
        ServerInfo[] GetServers();
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateSource(SourceInfo source, bool isLicensed);
        
        [System.ServiceModel.OperationContractAttribute()]
        ServerInfo[] GetServersForDisplay();
        
        [System.ServiceModel.OperationContractAttribute()]
        global::OCAdapter.OCService.ServerCommandContracts.AddResult AddServer(global::OCAdapter.OCService.ServerCommandContracts.ServerData serverData);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteServer(int serverID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateServer(int serverID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void EditServer(ServerInfo serverInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateInternalAddressToServer(InternalAddressToServerInfo internalAddressToServerInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        SourceInfo GetSourceByID(int sourceID);
        
        [System.ServiceModel.OperationContractAttribute()]
        SourceInfo GetSourceByGUID(string sourceGUID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteSource(int sourceID);
        
        [System.ServiceModel.OperationContractAttribute()]
        MaskInfo GetPrivacyMaskByID(int maskID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeletePrivacyMask(int maskID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void AddPrivacyMask(int camID, string polyVert, bool isOcMask);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdatePrivacyMask(int maskID, string polyVert);
        
        [System.ServiceModel.OperationContractAttribute()]
        ServerInfo[] GetLicensedCamerasForServers();
        
        [System.ServiceModel.OperationContractAttribute()]
        IPPoolsInfo[] GetIPPools();
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteIPPoolByID(int ipPoolID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddIPPool(IPPoolsInfo ipPool);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateIPPool(IPPoolsInfo ipPool);
        
        [System.ServiceModel.OperationContractAttribute()]
        IPAddressEntryInfo[] GetIPAddressEntriesByPoolID(int poolID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteIPAddressEntryByID(int ipAddressEntryID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddIPAddressEntry(IPAddressEntryInfo ipAddressEntry);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateIPAddressEntry(IPAddressEntryInfo ipAddressEntry);
        
        [System.ServiceModel.OperationContractAttribute()]
        InternalAddressToServerInfo[] GetInternalAddressToServers();
        
        [System.ServiceModel.OperationContractAttribute()]
        InternalAddressToServerInfo[] GetInternalAddressToServersByServerID(int serverID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddInternalAddressToServer(InternalAddressToServerInfo internalAddress);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateCamera(CameraInfo cameraInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        CameraFilterInfo[] GetCameraFilters();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddCameraFilter(CameraFilterInfo cameraFilerInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteCameraFilter(int cameraFilterID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int UpdateAlert(AlertInfo alertInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool DeleteAlert(AlertInfo alertInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        LensTypeInfo[] GetLensTypes();
        
        [System.ServiceModel.OperationContractAttribute()]
        SourceAssociationInfo GetAssociations(int Parent);
        
        [System.ServiceModel.OperationContractAttribute()]
        void AddAssociation(int Parent, int Child);
        
        [System.ServiceModel.OperationContractAttribute()]
        void RemoveAssociation(int Parent, int Child);
        
        [System.ServiceModel.OperationContractAttribute()]
        CameraGroupInfo[] GetCameraGroups();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddCameraGroup(CameraGroupInfo cameraGroupInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteCameraGroup(int cameraGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateCameraGroup(CameraGroupInfo cameraGroupInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        SourceToCameraGroupInfo[] GetSourceToCameraGroups();
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteSourceToCameraGroup(int sourceToCameraGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddSourceToCameraGroup(SourceToCameraGroupInfo sourceToCameraGroupInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateAssociationList(int ServerID, SourceAssociationInfo[] associations);
        
        [System.ServiceModel.OperationContractAttribute()]
        ServerAssociation[] GetAssociationList();
        
        [System.ServiceModel.OperationContractAttribute()]
        UserGroupInfo[] GetUserGroups();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddUserGroup(UserGroupInfo userGroupInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteUserGroup(int userGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateUserGroup(UserGroupInfo userGroupInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddUser(UserInfo userInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteUser(int userID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateUser(UserInfo userInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddUserGroupToSite(UserGroupToSiteInfo userGroupToSiteInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteUserGroupToSite(int userGroupToSiteID);
        
        [System.ServiceModel.OperationContractAttribute()]
        UserGroupToSiteInfo[] GetUserGroupToSiteByUserGroupID(int userGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        UserGroupSourcePrivilegeInfo[] GetUserGroupSourcePrivilegesByUserGroupID(int userGroupID);
        
        [System.ServiceModel.OperationContractAttribute()]
        UserGroupSourcePrivilegeInfo[] GetUserGroupSourcePrivileges();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddUserGroupSourcePrivilege(UserGroupSourcePrivilegeInfo userGroupSourcePrivilegeInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteUserGroupSourcePrivilege(int userGroupSourcePrivilegeID);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateUserGroupSourcePrivilege(UserGroupSourcePrivilegeInfo userGroupSourcePrivilegeInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int GetUserID();
        
        [System.ServiceModel.OperationContractAttribute()]
        int GetUserGroupID();
        
        [System.ServiceModel.OperationContractAttribute()]
        global::OCAdapter.OCService.OcularisService.UserValidationResults IsUserValid(string userName, UserInfo.UserTypes userType);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool IsCameraInSystem(string camGuid);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool IsGroupAdmin();
        
        [System.ServiceModel.OperationContractAttribute()]
        bool ValidateUserLogoff(string userName, string userPassword, UserInfo.UserTypes userType);
        
        [System.ServiceModel.OperationContractAttribute()]
        PrivilegeGroupInfo[] GetPrivilegeGroups(UserGroupInfo ug);
        
        [System.ServiceModel.OperationContractAttribute()]
        PrivilegeGroupInfo CreatePrivilegeGroup(UserGroupInfo ug, PrivilegeGroupInfo pg);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool UpdatePrivilegeGroup(UserGroupInfo ug, PrivilegeGroupInfo pg);
        
        [System.ServiceModel.OperationContractAttribute()]
        bool DeletePrivilegeGroup(UserGroupInfo ug, PrivilegeGroupInfo pg);
        
        [System.ServiceModel.OperationContractAttribute()]
        void MoveCamsToPrivilegeGroup(UserGroupInfo ug, int[] cameraIDs, PrivilegeGroupInfo pg);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventSourceInfo[] GetEventSources();
        
        [System.ServiceModel.OperationContractAttribute()]
        bool IsActionEventSourceAdded(string guid);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventSource(int eventSourceID);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventRuleToSourceInfo[] GetEventRuleToSources();
        
        [System.ServiceModel.OperationContractAttribute()]
        int AddEventRuleToSource(EventRuleToSourceInfo eventRuleToSourceInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteEventRuleToSource(int eventRuleToSourceID);
        
        [System.ServiceModel.OperationContractAttribute()]
        EventSensorToSourceInfo[] GetEventSensorToSources();
    }
}
