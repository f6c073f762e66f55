namespace OCAdapter.OCService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class OcularisServiceClient : System.ServiceModel.ClientBase<IOcularisService>, IOcularisService {
        
        public OcularisServiceClient() {
        }
        
        public OcularisServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OcularisServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OcularisServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OcularisServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int AddCase(CaseInfo caseInfo) {
            return base.Channel.AddCase(caseInfo);
        }
        
        public void DeleteCase(int caseID) {
            base.Channel.DeleteCase(caseID);
        }
        
        public void UpdateCase(CaseInfo caseInfo) {
            base.Channel.UpdateCase(caseInfo);
        }
        
        public ClassificationInfo[] GetClassifications() {
            return base.Channel.GetClassifications();
        }
        
        public int AddClassification(ClassificationInfo classificationInfo) {
            return base.Channel.AddClassification(classificationInfo);
        }
        
        public void DeleteClassification(int classificationID) {
            base.Channel.DeleteClassification(classificationID);
        }
        
        public void UpdateClassification(ClassificationInfo classificationInfo) {
            base.Channel.UpdateClassification(classificationInfo);
        }
        
        public SiteInfo[] GetSites() {
            return base.Channel.GetSites();
        }
        
        public int AddSite(SiteInfo siteInfo) {
            return base.Channel.AddSite(siteInfo);
        }
        
        public void DeleteSite(int siteID) {
            base.Channel.DeleteSite(siteID);
        }
        
        public void UpdateSite(SiteInfo siteInfo) {
            base.Channel.UpdateSite(siteInfo);
        }
        
        public int AddStation(StationInfo stationInfo) {
            return base.Channel.AddStation(stationInfo);
        }
        
        public void DeleteStation(int stationID) {
            base.Channel.DeleteStation(stationID);
        }
        
        public void UpdateStation(StationInfo stationInfo) {
            base.Channel.UpdateStation(stationInfo);
        }
        
        public void JoinSite(StationInfo stationInfo, int SiteID) {
            base.Channel.JoinSite(stationInfo, SiteID);
        }
        
        public void LeaveSite(StationInfo stationInfo, int SiteID) {
            base.Channel.LeaveSite(stationInfo, SiteID);
        }
        
        public SiteToDistributionGroupInfo[] GetSiteToDistributionGroups() {
            return base.Channel.GetSiteToDistributionGroups();
        }
        
        public int AddSiteToDistributionGroup(SiteToDistributionGroupInfo info) {
            return base.Channel.AddSiteToDistributionGroup(info);
        }
        
        public void RemoveSiteFromDistributionGroupByID(int id) {
            base.Channel.RemoveSiteFromDistributionGroupByID(id);
        }
        
        public void RemoveSiteFromDistributionGroup(int siteID, int dgId) {
            base.Channel.RemoveSiteFromDistributionGroup(siteID, dgId);
        }
        
        public System.Drawing.Bitmap GetSnapshot(string url) {
            return base.Channel.GetSnapshot(url);
        }
        
        public System.Drawing.Bitmap GetSizedSnapshot(string url, int width, int height) {
            return base.Channel.GetSizedSnapshot(url, width, height);
        }
        
        public MetadataServerInfo[] GetMetadataServers() {
            return base.Channel.GetMetadataServers();
        }
        
        public void DeleteMetadataServerByID(int metadataServerID) {
            base.Channel.DeleteMetadataServerByID(metadataServerID);
        }
        
        public MetadataServerToSourceInfo[] GetMetadataServerToSources() {
            return base.Channel.GetMetadataServerToSources();
        }
        
        public int AddMetadataServerToSource(MetadataServerToSourceInfo metadataServerToSourceInfo) {
            return base.Channel.AddMetadataServerToSource(metadataServerToSourceInfo);
        }
        
        public void DeleteMetadataServerToSource(int metadataServerToSourceID) {
            base.Channel.DeleteMetadataServerToSource(metadataServerToSourceID);
        }
        
        public LicenseKeyInfo GetLicenseKeys() {
            return base.Channel.GetLicenseKeys();
        }
        
        public bool IsSubscriptionLicenseValid() {
            return base.Channel.IsSubscriptionLicenseValid();
        }
        
        public global::OCAdapter.OCService.ServiceDTOs.DataContracts.HDISRegisterResult RegisterChannel(System.Guid system, string channel) {
            return base.Channel.RegisterChannel(system, channel);
        }
        
        public global::OCAdapter.OCService.ServiceDTOs.DataContracts.HDISRegisterResult DeRegisterChannel(System.Guid system, string channel) {
            return base.Channel.DeRegisterChannel(system, channel);
        }
        
        public SystemInfoInfo[] GetSystemInfo() {
            return base.Channel.GetSystemInfo();
        }
        
        public SystemInfoInfo GetSystemInfoByName(string name) {
            return base.Channel.GetSystemInfoByName(name);
        }
        
        public int AddSystemInfo(SystemInfoInfo systemInfo) {
            return base.Channel.AddSystemInfo(systemInfo);
        }
        
        public void UpdateSystemInfoByName(SystemInfoInfo systemInfo) {
            base.Channel.UpdateSystemInfoByName(systemInfo);
        }
        
        public void DeleteSystemInfoByName(string name) {
            base.Channel.DeleteSystemInfoByName(name);
        }
        
        public AssetInfo[] GetAssets() {
            return base.Channel.GetAssets();
        }
        
        public int[] GetAssetsUsed() {
            return base.Channel.GetAssetsUsed();
        }
        
        public int AddAsset(AssetInfo assetInfo) {
            return base.Channel.AddAsset(assetInfo);
        }
        
        public void UpdateAsset(AssetInfo assetInfo) {
            base.Channel.UpdateAsset(assetInfo);
        }
        
        public void DeleteAsset(int assetID) {
            base.Channel.DeleteAsset(assetID);
        }
        
        public string CreateAudioAsset(string fileGUID, string name) {
            return base.Channel.CreateAudioAsset(fileGUID, name);
        }
        
        public int AddViewCarousel(ViewCarouselInfo viewCarouselInfo) {
            return base.Channel.AddViewCarousel(viewCarouselInfo);
        }
        
        public void DeleteViewCarousel(int viewCarouselID) {
            base.Channel.DeleteViewCarousel(viewCarouselID);
        }
        
        public void UpdateViewCarousel(ViewCarouselInfo viewCarouselInfo) {
            base.Channel.UpdateViewCarousel(viewCarouselInfo);
        }
        
        public int AddSourceToViewCarousel(SourceToViewCarouselInfo sourceToViewCarouselInfo) {
            return base.Channel.AddSourceToViewCarousel(sourceToViewCarouselInfo);
        }
        
        public void DeleteSourceToViewCarousel(int sourceToViewCarouselID) {
            base.Channel.DeleteSourceToViewCarousel(sourceToViewCarouselID);
        }
        
        public void UpdateSourceToViewCarousel(SourceToViewCarouselInfo sourceToViewCarouselInfo) {
            base.Channel.UpdateSourceToViewCarousel(sourceToViewCarouselInfo);
        }
        
        public int AddViewHotSpot(ViewHotSpotInfo viewHotSpotInfo) {
            return base.Channel.AddViewHotSpot(viewHotSpotInfo);
        }
        
        public void DeleteViewHotSpot(int viewHotSpotID) {
            base.Channel.DeleteViewHotSpot(viewHotSpotID);
        }
        
        public void UpdateViewHotSpot(ViewHotSpotInfo viewHotSpotInfo) {
            base.Channel.UpdateViewHotSpot(viewHotSpotInfo);
        }
        
        public int AddViewPushVideoGroup(ViewPushVideoGroupInfo viewPushVideoGroupInfo) {
            return base.Channel.AddViewPushVideoGroup(viewPushVideoGroupInfo);
        }
        
        public void DeleteViewPushVideoGroup(int viewPushVideoGroupID) {
            base.Channel.DeleteViewPushVideoGroup(viewPushVideoGroupID);
        }
        
        public void UpdateViewPushVideoGroup(ViewPushVideoGroupInfo viewPushVideoGroupInfo) {
            base.Channel.UpdateViewPushVideoGroup(viewPushVideoGroupInfo);
        }
        
        public int AddViewPushVideo(ViewPushVideoInfo viewPushVideoInfo) {
            return base.Channel.AddViewPushVideo(viewPushVideoInfo);
        }
        
        public void DeleteViewPushVideo(int viewPushVideoID) {
            base.Channel.DeleteViewPushVideo(viewPushVideoID);
        }
        
        public void UpdateViewPushVideo(ViewPushVideoInfo viewPushVideoInfo) {
            base.Channel.UpdateViewPushVideo(viewPushVideoInfo);
        }
        
        public int AddViewWebPageImage(ViewWebPageImageInfo viewWebPageImageInfo) {
            return base.Channel.AddViewWebPageImage(viewWebPageImageInfo);
        }
        
        public void DeleteViewWebPageImage(int viewWebPageImageID) {
            base.Channel.DeleteViewWebPageImage(viewWebPageImageID);
        }
        
        public void UpdateViewWebPageImage(ViewWebPageImageInfo viewWebPageImageInfo) {
            base.Channel.UpdateViewWebPageImage(viewWebPageImageInfo);
        }
        
        public int AddViewBlackScreen(ViewBlackScreenInfo viewBlackScreenInfo) {
            return base.Channel.AddViewBlackScreen(viewBlackScreenInfo);
        }
        
        public void DeleteViewBlackScreen(int viewBlackScreenID) {
            base.Channel.DeleteViewBlackScreen(viewBlackScreenID);
        }
        
        public void UpdateViewBlackScreen(ViewBlackScreenInfo viewBlackScreenInfo) {
            base.Channel.UpdateViewBlackScreen(viewBlackScreenInfo);
        }
        
        public ViewTypeInfo[] GetViewTypes() {
            return base.Channel.GetViewTypes();
        }
        
        public MapInfo CreateMap(string fileGUID, string name) {
            return base.Channel.CreateMap(fileGUID, name);
        }
        
        public ExtensionTypeInfo[] GetExtensionTypes() {
            return base.Channel.GetExtensionTypes();
        }
        
        public MapInfo[] GetMaps() {
            return base.Channel.GetMaps();
        }
        
        public MapInfo GetMapByID(int mapID) {
            return base.Channel.GetMapByID(mapID);
        }
        
        public void DeleteMap(int mapID) {
            base.Channel.DeleteMap(mapID);
        }
        
        public MapLayoutInfo[] GetMapLayouts() {
            return base.Channel.GetMapLayouts();
        }
        
        public string GetDynamicMapLayoutByMapLayoutID(int mapLayoutID) {
            return base.Channel.GetDynamicMapLayoutByMapLayoutID(mapLayoutID);
        }
        
        public MapDesign[] GetDynamicMapLayouts(int groupID) {
            return base.Channel.GetDynamicMapLayouts(groupID);
        }
        
        public MapLayoutInfo GetMapLayoutByID(int mapLayoutID) {
            return base.Channel.GetMapLayoutByID(mapLayoutID);
        }
        
        public MapLayoutInfo[] GetMapLayoutsByUserGroupID(int userGroupID) {
            return base.Channel.GetMapLayoutsByUserGroupID(userGroupID);
        }
        
        public void DeletePolygonsToMapLayoutByMapLayoutID(int mapLayoutID) {
            base.Channel.DeletePolygonsToMapLayoutByMapLayoutID(mapLayoutID);
        }
        
        public void DeleteSourcesToMapLayoutByMapLayoutID(int mapLayoutID) {
            base.Channel.DeleteSourcesToMapLayoutByMapLayoutID(mapLayoutID);
        }
        
        public void DeleteViewsToMapLayoutByMapLayoutID(int mapLayoutID) {
            base.Channel.DeleteViewsToMapLayoutByMapLayoutID(mapLayoutID);
        }
        
        public int AddMapLayout(MapLayoutInfo mapLayoutInfo) {
            return base.Channel.AddMapLayout(mapLayoutInfo);
        }
        
        public void DeleteMapLayout(int mapLayoutID) {
            base.Channel.DeleteMapLayout(mapLayoutID);
        }
        
        public void UpdateMapLayout(MapLayoutInfo mapLayoutInfo) {
            base.Channel.UpdateMapLayout(mapLayoutInfo);
        }
        
        public MapActionInfo[] GetMapActions() {
            return base.Channel.GetMapActions();
        }
        
        public MapActionInfo GetMapActionByUserGroupID(int userGroupID) {
            return base.Channel.GetMapActionByUserGroupID(userGroupID);
        }
        
        public int AddMapAction(MapActionInfo mapActionInfo) {
            return base.Channel.AddMapAction(mapActionInfo);
        }
        
        public void DeleteMapAction(int mapActionID) {
            base.Channel.DeleteMapAction(mapActionID);
        }
        
        public void UpdateMapAction(MapActionInfo mapActionInfo) {
            base.Channel.UpdateMapAction(mapActionInfo);
        }
        
        public bool UploadIcon(byte[] bitmap, int index) {
            return base.Channel.UploadIcon(bitmap, index);
        }
        
        public bool ResetDefaultIcon(int index) {
            return base.Channel.ResetDefaultIcon(index);
        }
        
        public string StartLargeFileUpload() {
            return base.Channel.StartLargeFileUpload();
        }
        
        public bool AppendLargeFileUpload(string GUID, byte[] data) {
            return base.Channel.AppendLargeFileUpload(GUID, data);
        }
        
        public bool IsMapTiling(int mapID) {
            return base.Channel.IsMapTiling(mapID);
        }
        
        public MapPinInfo[] GetMapPins() {
            return base.Channel.GetMapPins();
        }
        
        public MapPinInfo[] GetMapPinsByUserGroupID(int userGroupID) {
            return base.Channel.GetMapPinsByUserGroupID(userGroupID);
        }
        
        public int AddMapPin(MapPinInfo mapPinInfo) {
            return base.Channel.AddMapPin(mapPinInfo);
        }
        
        public void DeleteMapPin(int mapPinID) {
            base.Channel.DeleteMapPin(mapPinID);
        }
        
        public void UpdateMapPin(MapPinInfo mapPinInfo) {
            base.Channel.UpdateMapPin(mapPinInfo);
        }
        
        public MapShortcutInfo[] GetMapShortcuts() {
            return base.Channel.GetMapShortcuts();
        }
        
        public MapShortcutInfo[] GetMapShortcutsByMapLayoutIDUserGroupID(int mapLayoutID, int userGroupID) {
            return base.Channel.GetMapShortcutsByMapLayoutIDUserGroupID(mapLayoutID, userGroupID);
        }
        
        public MapShortcutInfo[] GetMapShortcutsByUserGroupID(int userGroupID) {
            return base.Channel.GetMapShortcutsByUserGroupID(userGroupID);
        }
        
        public int AddMapShortcut(MapShortcutInfo mapShortcutInfo) {
            return base.Channel.AddMapShortcut(mapShortcutInfo);
        }
        
        public void DeleteMapShortcut(int mapShortcutID) {
            base.Channel.DeleteMapShortcut(mapShortcutID);
        }
        
        public void DeleteMapShortcutByUserGroupIDMapLayoutIDMapPinID(int userGroupID, int mapLayoutID, int mapPinID) {
            base.Channel.DeleteMapShortcutByUserGroupIDMapLayoutIDMapPinID(userGroupID, mapLayoutID, mapPinID);
        }
        
        public void UpdateMapShortcut(MapShortcutInfo mapShortcutInfo) {
            base.Channel.UpdateMapShortcut(mapShortcutInfo);
        }
        
        public SourceToMapLayoutInfo[] GetSourceToMapLayout() {
            return base.Channel.GetSourceToMapLayout();
        }
        
        public void DeleteSourceToMapLayout(int sourceToMapLayoutID) {
            base.Channel.DeleteSourceToMapLayout(sourceToMapLayoutID);
        }
        
        public int AddSourceToMapLayout(SourceToMapLayoutInfo sourceToMapLayoutInfo) {
            return base.Channel.AddSourceToMapLayout(sourceToMapLayoutInfo);
        }
        
        public void UpdateSourceToMapLayout(SourceToMapLayoutInfo sourceToMapLayoutInfo) {
            base.Channel.UpdateSourceToMapLayout(sourceToMapLayoutInfo);
        }
        
        public ViewToMapLayoutInfo[] GetViewToMapLayout() {
            return base.Channel.GetViewToMapLayout();
        }
        
        public void DeleteViewToMapLayout(int viewToMapLayoutID) {
            base.Channel.DeleteViewToMapLayout(viewToMapLayoutID);
        }
        
        public int AddViewToMapLayout(ViewToMapLayoutInfo viewToMapLayoutInfo) {
            return base.Channel.AddViewToMapLayout(viewToMapLayoutInfo);
        }
        
        public void UpdateViewToMapLayout(ViewToMapLayoutInfo viewToMapLayoutInfo) {
            base.Channel.UpdateViewToMapLayout(viewToMapLayoutInfo);
        }
        
        public PolygonToMapLayoutInfo[] GetPolygonToMapLayout() {
            return base.Channel.GetPolygonToMapLayout();
        }
        
        public void DeletePolygonToMapLayout(int polygonToMapLayoutID) {
            base.Channel.DeletePolygonToMapLayout(polygonToMapLayoutID);
        }
        
        public int AddPolygonToMapLayout(PolygonToMapLayoutInfo polygonToMapLayoutInfo, int mapPinID) {
            return base.Channel.AddPolygonToMapLayout(polygonToMapLayoutInfo, mapPinID);
        }
        
        public void UpdatePolygonToMapLayout(PolygonToMapLayoutInfo polygonToMapLayoutInfo) {
            base.Channel.UpdatePolygonToMapLayout(polygonToMapLayoutInfo);
        }
        
        public BookmarkInfo[] GetBookmarks() {
            return base.Channel.GetBookmarks();
        }
        
        public BookmarkInfo[] GetBookmarksByCaseID(int caseID) {
            return base.Channel.GetBookmarksByCaseID(caseID);
        }
        
        public void DeleteBookmark(int bookmarkID) {
            base.Channel.DeleteBookmark(bookmarkID);
        }
        
        public void DeleteBookmarkFile(int bookmarkFileID) {
            base.Channel.DeleteBookmarkFile(bookmarkFileID);
        }
        
        public bool CreateBookmarkThumb(byte[] thumb, string strGUID) {
            return base.Channel.CreateBookmarkThumb(thumb, strGUID);
        }
        
        public int AddBookmark(BookmarkInfo bookmarkInfo) {
            return base.Channel.AddBookmark(bookmarkInfo);
        }
        
        public int AddBookmarkFile(BookmarkFileInfo bookmarkFileInfo, byte[] thumb) {
            return base.Channel.AddBookmarkFile(bookmarkFileInfo, thumb);
        }
        
        public int AddTagToBookmark(TagToBookmarkInfo tagToBookmarkInfo) {
            return base.Channel.AddTagToBookmark(tagToBookmarkInfo);
        }
        
        public TagInfo[] GetTags() {
            return base.Channel.GetTags();
        }
        
        public int AddTag(TagInfo tagInfo) {
            return base.Channel.AddTag(tagInfo);
        }
        
        public void DeleteTag(int tagID) {
            base.Channel.DeleteTag(tagID);
        }
        
        public void UpdateTag(TagInfo tagInfo) {
            base.Channel.UpdateTag(tagInfo);
        }
        
        public CaseInfo[] GetCases() {
            return base.Channel.GetCases();
        }
        
        public int AddEventSensorToSource(EventSensorToSourceInfo eventSensorToSourceInfo) {
            return base.Channel.AddEventSensorToSource(eventSensorToSourceInfo);
        }
        
        public void DeleteEventSensorToSource(int id) {
            base.Channel.DeleteEventSensorToSource(id);
        }
        
        public int AddEventRule(EventRuleInfo eventRuleInfo) {
            return base.Channel.AddEventRule(eventRuleInfo);
        }
        
        public void DeleteEventRule(int eventRuleID) {
            base.Channel.DeleteEventRule(eventRuleID);
        }
        
        public void UpdateEventRule(EventRuleInfo eventRuleInfo) {
            base.Channel.UpdateEventRule(eventRuleInfo);
        }
        
        public void DeleteHandledEvents() {
            base.Channel.DeleteHandledEvents();
        }
        
        public void BatchHandleEvents() {
            base.Channel.BatchHandleEvents();
        }
        
        public int BatchHandle(global::OCAdapter.OCService.ServerCommandContracts.BatchHandle handler) {
            return base.Channel.BatchHandle(handler);
        }
        
        public void BatchHandleEventsByBatchHandleType(int id, global::OCAdapter.OCService.ServerCommandContracts.BatchHandle.BatchHandleTypes type) {
            base.Channel.BatchHandleEventsByBatchHandleType(id, type);
        }
        
        public EventInfo[] GetHandledEvents(int rowIndex) {
            return base.Channel.GetHandledEvents(rowIndex);
        }
        
        public HandledEventsResponse GetHandledEvents2(HandledEventsQuery query) {
            return base.Channel.GetHandledEvents2(query);
        }
        
        public int AddEventSource(EventSourceInfo eventSourceInfo) {
            return base.Channel.AddEventSource(eventSourceInfo);
        }
        
        public int AddEventSensor(EventSensorInfo eventSensorInfo) {
            return base.Channel.AddEventSensor(eventSensorInfo);
        }
        
        public void UpdateEventSensor(EventSensorInfo eventSensorInfo) {
            base.Channel.UpdateEventSensor(eventSensorInfo);
        }
        
        public void DeleteEventSensor(int eventSensorID) {
            base.Channel.DeleteEventSensor(eventSensorID);
        }
        
        public string VerifyEventParameters(EventRuleInfo eventRuleInfo) {
            return base.Channel.VerifyEventParameters(eventRuleInfo);
        }
        
        public EventDistributionGroupInfo[] GetEventDistributionGroups() {
            return base.Channel.GetEventDistributionGroups();
        }
        
        public int AddEventDistributionGroup(EventDistributionGroupInfo eventDistributionGroupInfo) {
            return base.Channel.AddEventDistributionGroup(eventDistributionGroupInfo);
        }
        
        public void DeleteEventDistributionGroup(int eventDistributionGroupID) {
            base.Channel.DeleteEventDistributionGroup(eventDistributionGroupID);
        }
        
        public void UpdateEventDistributionGroup(EventDistributionGroupInfo eventDistributionGroupInfo) {
            base.Channel.UpdateEventDistributionGroup(eventDistributionGroupInfo);
        }
        
        public UserToEventDistributionGroupInfo[] GetUserToEventDistributionGroupsByEventDistributionGroupID(int eventDistributionGroupID) {
            return base.Channel.GetUserToEventDistributionGroupsByEventDistributionGroupID(eventDistributionGroupID);
        }
        
        public int AddUserToEventDistributionGroup(UserToEventDistributionGroupInfo userToEventDistributionGroup) {
            return base.Channel.AddUserToEventDistributionGroup(userToEventDistributionGroup);
        }
        
        public void DeleteUserToEventDistributionGroup(int userToEventDistributionGroupID) {
            base.Channel.DeleteUserToEventDistributionGroup(userToEventDistributionGroupID);
        }
        
        public void UpdateUserToEventDistributionGroup(UserToEventDistributionGroupInfo userToEventDistributionGroup) {
            base.Channel.UpdateUserToEventDistributionGroup(userToEventDistributionGroup);
        }
        
        public EventFilterInfo GetEventFilterByID(int eventDistributionGroupID) {
            return base.Channel.GetEventFilterByID(eventDistributionGroupID);
        }
        
        public int AddEventFilter(EventFilterInfo eventFilterInfo) {
            return base.Channel.AddEventFilter(eventFilterInfo);
        }
        
        public void DeleteEventFilter(int eventFilterID) {
            base.Channel.DeleteEventFilter(eventFilterID);
        }
        
        public void UpdateEventFilter(EventFilterInfo eventFilterInfo) {
            base.Channel.UpdateEventFilter(eventFilterInfo);
        }
        
        public EventWeeklyScheduleInfo GetEventWeeklyScheduleByID(int eventWeeklyScheduleID) {
            return base.Channel.GetEventWeeklyScheduleByID(eventWeeklyScheduleID);
        }
        
        public int AddEventWeeklySchedule(EventWeeklyScheduleInfo eventWeeklyScheduleInfo) {
            return base.Channel.AddEventWeeklySchedule(eventWeeklyScheduleInfo);
        }
        
        public void DeleteEventWeeklySchedule(int eventWeeklyScheduleID) {
            base.Channel.DeleteEventWeeklySchedule(eventWeeklyScheduleID);
        }
        
        public void UpdateEventWeeklySchedule(EventWeeklyScheduleInfo eventWeeklyScheduleInfo) {
            base.Channel.UpdateEventWeeklySchedule(eventWeeklyScheduleInfo);
        }
        
        public int AddEventWeeklyScheduleTime(EventWeeklyScheduleTimeInfo eventWeeklyScheduleTimeInfo) {
            return base.Channel.AddEventWeeklyScheduleTime(eventWeeklyScheduleTimeInfo);
        }
        
        public void DeleteEventWeeklyScheduleTime(int eventWeeklyScheduleTimeID) {
            base.Channel.DeleteEventWeeklyScheduleTime(eventWeeklyScheduleTimeID);
        }
        
        public void UpdateEventWeeklyScheduleTime(EventWeeklyScheduleTimeInfo eventWeeklyScheduleTimeInfo) {
            base.Channel.UpdateEventWeeklyScheduleTime(eventWeeklyScheduleTimeInfo);
        }
        
        public EventHolidayScheduleInfo GetEventHolidayScheduleByID(int eventHolidayScheduleID) {
            return base.Channel.GetEventHolidayScheduleByID(eventHolidayScheduleID);
        }
        
        public int AddEventHolidaySchedule(EventHolidayScheduleInfo eventHolidayScheduleInfo) {
            return base.Channel.AddEventHolidaySchedule(eventHolidayScheduleInfo);
        }
        
        public EventHolidayScheduleDateInfo[] GetEventHolidayDatesByIDYear(int eventHolidayScheduleID, int eventHolidayDateYear) {
            return base.Channel.GetEventHolidayDatesByIDYear(eventHolidayScheduleID, eventHolidayDateYear);
        }
        
        public int AddEventHolidayScheduleDate(EventHolidayScheduleDateInfo eventHolidayScheduleDateInfo) {
            return base.Channel.AddEventHolidayScheduleDate(eventHolidayScheduleDateInfo);
        }
        
        public void DeleteEventHolidayScheduleDate(int eventHolidayScheduleDateID) {
            base.Channel.DeleteEventHolidayScheduleDate(eventHolidayScheduleDateID);
        }
        
        public int AddEventHolidayScheduleDateTime(EventHolidayScheduleDateTimeInfo eventHolidayScheduleDateTimeInfo) {
            return base.Channel.AddEventHolidayScheduleDateTime(eventHolidayScheduleDateTimeInfo);
        }
        
        public EventHolidayScheduleYearCountInfo[] GetEventHolidayDateYearCountsByEventHolidayScheduleID(int eventHolidayScheduleID) {
            return base.Channel.GetEventHolidayDateYearCountsByEventHolidayScheduleID(eventHolidayScheduleID);
        }
        
        public void DeleteEventHolidayScheduleDateTime(int eventHolidayScheduleDateTimeID) {
            base.Channel.DeleteEventHolidayScheduleDateTime(eventHolidayScheduleDateTimeID);
        }
        
        public void UpdateEventHolidayScheduleDateTime(EventHolidayScheduleDateTimeInfo eventHolidayScheduleDateTimeInfo) {
            base.Channel.UpdateEventHolidayScheduleDateTime(eventHolidayScheduleDateTimeInfo);
        }
        
        public EventScheduleTemplateInfo GetEventScheduleTemplateByID(int eventDistributionGroupID) {
            return base.Channel.GetEventScheduleTemplateByID(eventDistributionGroupID);
        }
        
        public int AddEventScheduleTemplate(EventScheduleTemplateInfo eventScheduleTemplateInfo) {
            return base.Channel.AddEventScheduleTemplate(eventScheduleTemplateInfo);
        }
        
        public void DeleteEventScheduleTemplate(int eventScheduleTemplateID) {
            base.Channel.DeleteEventScheduleTemplate(eventScheduleTemplateID);
        }
        
        public void UpdateEventScheduleTemplate(EventScheduleTemplateInfo eventScheduleTemplateInfo) {
            base.Channel.UpdateEventScheduleTemplate(eventScheduleTemplateInfo);
        }
        
        public TimeZonePair[] GetKnownTimezones() {
            return base.Channel.GetKnownTimezones();
        }
        
        public TimeZonePair GetTimezone() {
            return base.Channel.GetTimezone();
        }
        
        public EventExceptionInfo[] GetEventExceptions() {
            return base.Channel.GetEventExceptions();
        }
        
        public int AddEventException(EventExceptionInfo eventExceptionInfo) {
            return base.Channel.AddEventException(eventExceptionInfo);
        }
        
        public void DeleteEventException(int eventExceptionID) {
            base.Channel.DeleteEventException(eventExceptionID);
        }
        
        public void UpdateEventException(EventExceptionInfo eventExceptionInfo) {
            base.Channel.UpdateEventException(eventExceptionInfo);
        }
        
        public ScheduledEventFilterInfo[] GetScheduledEventFilters() {
            return base.Channel.GetScheduledEventFilters();
        }
        
        public int CreateScheduledEventFilter(ScheduledEventFilterInfo newFilter) {
            return base.Channel.CreateScheduledEventFilter(newFilter);
        }
        
        public void UpdateScheduledEventFilter(ScheduledEventFilterInfo filter) {
            base.Channel.UpdateScheduledEventFilter(filter);
        }
        
        public void DeleteScheduledEventFilter(int id) {
            base.Channel.DeleteScheduledEventFilter(id);
        }
        
        public EventSinkInfo[] GetEventSinks() {
            return base.Channel.GetEventSinks();
        }
        
        public int AddEventSink(EventSinkInfo esi) {
            return base.Channel.AddEventSink(esi);
        }
        
        public void UpdateEventSink(EventSinkInfo esi) {
            base.Channel.UpdateEventSink(esi);
        }
        
        public void RemoveEventSink(int Id) {
            base.Channel.RemoveEventSink(Id);
        }
        
        public int AddEventSinkAction(EventSinkActionInfo esai) {
            return base.Channel.AddEventSinkAction(esai);
        }
        
        public void UpdateEventSinkAction(EventSinkActionInfo esai) {
            base.Channel.UpdateEventSinkAction(esai);
        }
        
        public void RemoveEventSinkAction(int Id) {
            base.Channel.RemoveEventSinkAction(Id);
        }
        
        public EventSinkActionToDistributionGroupInfo[] GetEventSinkActionsByDistributionGroupID(int Id) {
            return base.Channel.GetEventSinkActionsByDistributionGroupID(Id);
        }
        
        public int AddActionToDistributionGroup(EventSinkActionToDistributionGroupInfo actionToDistGroup) {
            return base.Channel.AddActionToDistributionGroup(actionToDistGroup);
        }
        
        public void RemoveActionFromDistributionGroupByID(int id) {
            base.Channel.RemoveActionFromDistributionGroupByID(id);
        }
        
        public void RemoveActionFromDistributionGroup(int actionId, int dgId) {
            base.Channel.RemoveActionFromDistributionGroup(actionId, dgId);
        }
        
        public bool TestSinkAction(EventSinkActionInfo action) {
            return base.Channel.TestSinkAction(action);
        }
        
        public ViewGroupInfo[] GetViewGroups() {
            return base.Channel.GetViewGroups();
        }
        
        public ViewGroupInfo[] GetViewGroupByUserGroupID(int userGroupID) {
            return base.Channel.GetViewGroupByUserGroupID(userGroupID);
        }
        
        public int GetUserGroupIDForAViewGroup(int viewGroupID) {
            return base.Channel.GetUserGroupIDForAViewGroup(viewGroupID);
        }
        
        public ViewInfo[] GetViewsByViewGroupID(int viewGroupID) {
            return base.Channel.GetViewsByViewGroupID(viewGroupID);
        }
        
        public int AddViewGroup(ViewGroupInfo viewGroupInfo) {
            return base.Channel.AddViewGroup(viewGroupInfo);
        }
        
        public void DeleteViewGroup(int viewGroupID) {
            base.Channel.DeleteViewGroup(viewGroupID);
        }
        
        public void UpdateViewGroup(ViewGroupInfo viewGroupInfo) {
            base.Channel.UpdateViewGroup(viewGroupInfo);
        }
        
        public ViewInfo GetViewByID(int viewID) {
            return base.Channel.GetViewByID(viewID);
        }
        
        public int AddView(ViewInfo viewInfo) {
            return base.Channel.AddView(viewInfo);
        }
        
        public void DeleteView(int viewID) {
            base.Channel.DeleteView(viewID);
        }
        
        public bool CanDeleteView(int viewID) {
            return base.Channel.CanDeleteView(viewID);
        }
        
        public void UpdateView(ViewInfo viewInfo) {
            base.Channel.UpdateView(viewInfo);
        }
        
        public int AddViewPane(ViewPaneInfo viewPaneInfo) {
            return base.Channel.AddViewPane(viewPaneInfo);
        }
        
        public void UpdateViewPane(ViewPaneInfo viewPaneInfo) {
            base.Channel.UpdateViewPane(viewPaneInfo);
        }
        
        public void DeleteViewPane(int viewPaneID) {
            base.Channel.DeleteViewPane(viewPaneID);
        }
        
        public void RegisterInternalEvents() {
            base.Channel.RegisterInternalEvents();
        }
        
        public System.DateTime Ping() {
            return base.Channel.Ping();
        }
        
        public bool VerifyVersion(string version) {
            return base.Channel.VerifyVersion(version);
        }
        
        public void SetClientVersion(string version) {
            base.Channel.SetClientVersion(version);
        }
        
        public void AddToAuditData(string transactiontype, string description) {
            base.Channel.AddToAuditData(transactiontype, description);
        }
        
        public void RegisterExportEvent(string user, string machine, string cameraurl, string time) {
            base.Channel.RegisterExportEvent(user, machine, cameraurl, time);
        }
        
        public ServerInfo[] GetServers() {
            return base.Channel.GetServers();
        }
        
        public void UpdateSource(SourceInfo source, bool isLicensed) {
            base.Channel.UpdateSource(source, isLicensed);
        }
        
        public ServerInfo[] GetServersForDisplay() {
            return base.Channel.GetServersForDisplay();
        }
        
        public global::OCAdapter.OCService.ServerCommandContracts.AddResult AddServer(global::OCAdapter.OCService.ServerCommandContracts.ServerData serverData) {
            return base.Channel.AddServer(serverData);
        }
        
        public void DeleteServer(int serverID) {
            base.Channel.DeleteServer(serverID);
        }
        
        public void UpdateServer(int serverID) {
            base.Channel.UpdateServer(serverID);
        }
        
        public void EditServer(ServerInfo serverInfo) {
            base.Channel.EditServer(serverInfo);
        }
        
        public void UpdateInternalAddressToServer(InternalAddressToServerInfo internalAddressToServerInfo) {
            base.Channel.UpdateInternalAddressToServer(internalAddressToServerInfo);
        }
        
        public SourceInfo GetSourceByID(int sourceID) {
            return base.Channel.GetSourceByID(sourceID);
        }
        
        public SourceInfo GetSourceByGUID(string sourceGUID) {
            return base.Channel.GetSourceByGUID(sourceGUID);
        }
        
        public void DeleteSource(int sourceID) {
            base.Channel.DeleteSource(sourceID);
        }
        
        public MaskInfo GetPrivacyMaskByID(int maskID) {
            return base.Channel.GetPrivacyMaskByID(maskID);
        }
        
        public void DeletePrivacyMask(int maskID) {
            base.Channel.DeletePrivacyMask(maskID);
        }
        
        public void AddPrivacyMask(int camID, string polyVert, bool isOcMask) {
            base.Channel.AddPrivacyMask(camID, polyVert, isOcMask);
        }
        
        public void UpdatePrivacyMask(int maskID, string polyVert) {
            base.Channel.UpdatePrivacyMask(maskID, polyVert);
        }
        
        public ServerInfo[] GetLicensedCamerasForServers() {
            return base.Channel.GetLicensedCamerasForServers();
        }
        
        public IPPoolsInfo[] GetIPPools() {
            return base.Channel.GetIPPools();
        }
        
        public void DeleteIPPoolByID(int ipPoolID) {
            base.Channel.DeleteIPPoolByID(ipPoolID);
        }
        
        public int AddIPPool(IPPoolsInfo ipPool) {
            return base.Channel.AddIPPool(ipPool);
        }
        
        public void UpdateIPPool(IPPoolsInfo ipPool) {
            base.Channel.UpdateIPPool(ipPool);
        }
        
        public IPAddressEntryInfo[] GetIPAddressEntriesByPoolID(int poolID) {
            return base.Channel.GetIPAddressEntriesByPoolID(poolID);
        }
        
        public void DeleteIPAddressEntryByID(int ipAddressEntryID) {
            base.Channel.DeleteIPAddressEntryByID(ipAddressEntryID);
        }
        
        public int AddIPAddressEntry(IPAddressEntryInfo ipAddressEntry) {
            return base.Channel.AddIPAddressEntry(ipAddressEntry);
        }
        
        public void UpdateIPAddressEntry(IPAddressEntryInfo ipAddressEntry) {
            base.Channel.UpdateIPAddressEntry(ipAddressEntry);
        }
        
        public InternalAddressToServerInfo[] GetInternalAddressToServers() {
            return base.Channel.GetInternalAddressToServers();
        }
        
        public InternalAddressToServerInfo[] GetInternalAddressToServersByServerID(int serverID) {
            return base.Channel.GetInternalAddressToServersByServerID(serverID);
        }
        
        public int AddInternalAddressToServer(InternalAddressToServerInfo internalAddress) {
            return base.Channel.AddInternalAddressToServer(internalAddress);
        }
        
        public void UpdateCamera(CameraInfo cameraInfo) {
            base.Channel.UpdateCamera(cameraInfo);
        }
        
        public CameraFilterInfo[] GetCameraFilters() {
            return base.Channel.GetCameraFilters();
        }
        
        public int AddCameraFilter(CameraFilterInfo cameraFilerInfo) {
            return base.Channel.AddCameraFilter(cameraFilerInfo);
        }
        
        public void DeleteCameraFilter(int cameraFilterID) {
            base.Channel.DeleteCameraFilter(cameraFilterID);
        }
        
        public int UpdateAlert(AlertInfo alertInfo) {
            return base.Channel.UpdateAlert(alertInfo);
        }
        
        public bool DeleteAlert(AlertInfo alertInfo) {
            return base.Channel.DeleteAlert(alertInfo);
        }
        
        public LensTypeInfo[] GetLensTypes() {
            return base.Channel.GetLensTypes();
        }
        
        public SourceAssociationInfo GetAssociations(int Parent) {
            return base.Channel.GetAssociations(Parent);
        }
        
        public void AddAssociation(int Parent, int Child) {
            base.Channel.AddAssociation(Parent, Child);
        }
        
        public void RemoveAssociation(int Parent, int Child) {
            base.Channel.RemoveAssociation(Parent, Child);
        }
        
        public CameraGroupInfo[] GetCameraGroups() {
            return base.Channel.GetCameraGroups();
        }
        
        public int AddCameraGroup(CameraGroupInfo cameraGroupInfo) {
            return base.Channel.AddCameraGroup(cameraGroupInfo);
        }
        
        public void DeleteCameraGroup(int cameraGroupID) {
            base.Channel.DeleteCameraGroup(cameraGroupID);
        }
        
        public void UpdateCameraGroup(CameraGroupInfo cameraGroupInfo) {
            base.Channel.UpdateCameraGroup(cameraGroupInfo);
        }
        
        public SourceToCameraGroupInfo[] GetSourceToCameraGroups() {
            return base.Channel.GetSourceToCameraGroups();
        }
        
        public void DeleteSourceToCameraGroup(int sourceToCameraGroupID) {
            base.Channel.DeleteSourceToCameraGroup(sourceToCameraGroupID);
        }
        
        public int AddSourceToCameraGroup(SourceToCameraGroupInfo sourceToCameraGroupInfo) {
            return base.Channel.AddSourceToCameraGroup(sourceToCameraGroupInfo);
        }
        
        public void UpdateAssociationList(int ServerID, SourceAssociationInfo[] associations) {
            base.Channel.UpdateAssociationList(ServerID, associations);
        }
        
        public ServerAssociation[] GetAssociationList() {
            return base.Channel.GetAssociationList();
        }
        
        public UserGroupInfo[] GetUserGroups() {
            return base.Channel.GetUserGroups();
        }
        
        public int AddUserGroup(UserGroupInfo userGroupInfo) {
            return base.Channel.AddUserGroup(userGroupInfo);
        }
        
        public void DeleteUserGroup(int userGroupID) {
            base.Channel.DeleteUserGroup(userGroupID);
        }
        
        public void UpdateUserGroup(UserGroupInfo userGroupInfo) {
            base.Channel.UpdateUserGroup(userGroupInfo);
        }
        
        public int AddUser(UserInfo userInfo) {
            return base.Channel.AddUser(userInfo);
        }
        
        public void DeleteUser(int userID) {
            base.Channel.DeleteUser(userID);
        }
        
        public void UpdateUser(UserInfo userInfo) {
            base.Channel.UpdateUser(userInfo);
        }
        
        public int AddUserGroupToSite(UserGroupToSiteInfo userGroupToSiteInfo) {
            return base.Channel.AddUserGroupToSite(userGroupToSiteInfo);
        }
        
        public void DeleteUserGroupToSite(int userGroupToSiteID) {
            base.Channel.DeleteUserGroupToSite(userGroupToSiteID);
        }
        
        public UserGroupToSiteInfo[] GetUserGroupToSiteByUserGroupID(int userGroupID) {
            return base.Channel.GetUserGroupToSiteByUserGroupID(userGroupID);
        }
        
        public UserGroupSourcePrivilegeInfo[] GetUserGroupSourcePrivilegesByUserGroupID(int userGroupID) {
            return base.Channel.GetUserGroupSourcePrivilegesByUserGroupID(userGroupID);
        }
        
        public UserGroupSourcePrivilegeInfo[] GetUserGroupSourcePrivileges() {
            return base.Channel.GetUserGroupSourcePrivileges();
        }
        
        public int AddUserGroupSourcePrivilege(UserGroupSourcePrivilegeInfo userGroupSourcePrivilegeInfo) {
            return base.Channel.AddUserGroupSourcePrivilege(userGroupSourcePrivilegeInfo);
        }
        
        public void DeleteUserGroupSourcePrivilege(int userGroupSourcePrivilegeID) {
            base.Channel.DeleteUserGroupSourcePrivilege(userGroupSourcePrivilegeID);
        }
        
        public void UpdateUserGroupSourcePrivilege(UserGroupSourcePrivilegeInfo userGroupSourcePrivilegeInfo) {
            base.Channel.UpdateUserGroupSourcePrivilege(userGroupSourcePrivilegeInfo);
        }
        
        public int GetUserID() {
            return base.Channel.GetUserID();
        }
        
        public int GetUserGroupID() {
            return base.Channel.GetUserGroupID();
        }
        
        public global::OCAdapter.OCService.OcularisService.UserValidationResults IsUserValid(string userName, UserInfo.UserTypes userType) {
            return base.Channel.IsUserValid(userName, userType);
        }
        
        public bool IsCameraInSystem(string camGuid) {
            return base.Channel.IsCameraInSystem(camGuid);
        }
        
        public bool IsGroupAdmin() {
            return base.Channel.IsGroupAdmin();
        }
        
        public bool ValidateUserLogoff(string userName, string userPassword, UserInfo.UserTypes userType) {
            return base.Channel.ValidateUserLogoff(userName, userPassword, userType);
        }
        
        public PrivilegeGroupInfo[] GetPrivilegeGroups(UserGroupInfo ug) {
            return base.Channel.GetPrivilegeGroups(ug);
        }
        
        public PrivilegeGroupInfo CreatePrivilegeGroup(UserGroupInfo ug, PrivilegeGroupInfo pg) {
            return base.Channel.CreatePrivilegeGroup(ug, pg);
        }
        
        public bool UpdatePrivilegeGroup(UserGroupInfo ug, PrivilegeGroupInfo pg) {
            return base.Channel.UpdatePrivilegeGroup(ug, pg);
        }
        
        public bool DeletePrivilegeGroup(UserGroupInfo ug, PrivilegeGroupInfo pg) {
            return base.Channel.DeletePrivilegeGroup(ug, pg);
        }
        
        public void MoveCamsToPrivilegeGroup(UserGroupInfo ug, int[] cameraIDs, PrivilegeGroupInfo pg) {
            base.Channel.MoveCamsToPrivilegeGroup(ug, cameraIDs, pg);
        }
        
        public EventSourceInfo[] GetEventSources() {
            return base.Channel.GetEventSources();
        }
        
        public bool IsActionEventSourceAdded(string guid) {
            return base.Channel.IsActionEventSourceAdded(guid);
        }
        
        public void DeleteEventSource(int eventSourceID) {
            base.Channel.DeleteEventSource(eventSourceID);
        }
        
        public EventRuleToSourceInfo[] GetEventRuleToSources() {
            return base.Channel.GetEventRuleToSources();
        }
        
        public int AddEventRuleToSource(EventRuleToSourceInfo eventRuleToSourceInfo) {
            return base.Channel.AddEventRuleToSource(eventRuleToSourceInfo);
        }
        
        public void DeleteEventRuleToSource(int eventRuleToSourceID) {
            base.Channel.DeleteEventRuleToSource(eventRuleToSourceID);
        }
        
        public EventSensorToSourceInfo[] GetEventSensorToSources() {
            return base.Channel.GetEventSensorToSources();
        }
    }
}
