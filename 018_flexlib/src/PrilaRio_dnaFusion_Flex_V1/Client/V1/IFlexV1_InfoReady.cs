using System;
using System.Linq;
using CookComputing.XmlRpc;
using System.Reflection;
using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public interface IFlexV1_InfoReady : IFlexV1_Base, IAFlexService, IXmlRpcProxy
    {
        /// <summary>
        /// Performed trace history report, filtered by a credential.  Also applies specified common
        /// filter settings.  Use this method to get a list of events triggered by a credential,
        /// such as access requested &amp; response, and door state demand &amp; response events for doors
        /// that are accessed by the credential.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="skip">Number of items to skip from beginning of result set.</param>
        /// <param name="take">Number of items to take from the result set.</param>
        /// <param name="credentialId">The unique ID of the credential to search with.</param>
        /// <param name="startDate">Start of the date range to filter the report to.</param>
        /// <param name="stopDate">End of the date range to filter the report to.</param>
        /// <param name="filterInAccessGrantedEvents">Indicates if access granted events should show in the result set.</param>
        /// <param name="filterInAccessDeniedEvents">Indicates if access denied events should show in the result set.</param>
        /// <returns>A trace history result set array.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.CredentialTraceHistory")] DNATraceHistory[] CredentialTraceHistory(string apiKey, int skip, int take, int credentialId, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents);

        /// <summary>
        /// Performed trace history report, filtered by a credential.  Returns the count of items that
        /// will be returned from the result set.  This call is used for paging controls.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="credentialId">The unique ID of the credential to search with.</param>
        /// <param name="startDate">Start of the date range to filter the report to.</param>
        /// <param name="stopDate">End of the date range to filter the report to.</param>
        /// <param name="filterInAccessGrantedEvents">Indicates if access granted events should show in the result set.</param>
        /// <param name="filterInAccessDeniedEvents">Indicates if access denied events should show in the result set.</param>
        /// <returns>The number of items that will be returned from a matching <see cref="CredentialTraceHistory" /> call.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.CredentialTraceHistoryCount")] int CredentialTraceHistoryCount(string apiKey, int credentialId, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents);

        /// <summary>
        /// Performs the trace history report, filtered by a door.  Also applies common filter settings.
        /// Use this method to get a list of all events triggered by a door, doors this door
        /// status demands on, credentials used, etc.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="skip">Number of items to skip from beginning of result set.</param>
        /// <param name="take">Number of items to take from the result set.</param>
        /// <param name="site">The unique ID of the site.  Site is the first element of the door address.</param>
        /// <param name="controller">The unique ID of the controller.  Controller is the second element of the door address.</param>
        /// <param name="door">The unique ID of the door.  Door is the third element of the door address.</param>
        /// <param name="startDate">Start of the date range to filter the report to.</param>
        /// <param name="stopDate">End of the date range to filter the report to.</param>
        /// <param name="accessOnly">Indicates the result set should only include causes as outlined in the following comment.  If true, only include non-null values of <see cref="TraceHistory.CredentialAddress"/>, <see cref="TraceHistory.CredentialNumber"/>, or <see cref="TraceHistory.DoorAddress"/>.</param>
        /// <param name="filterInAccessGrantedEvents">Indicates if access granted events should show in the result set.</param>
        /// <param name="filterInAccessDeniedEvents">Indicates if access denied events should show in the result set.</param>
        /// <returns>A trace history result set array.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.DoorTraceHistory")] DNATraceHistory[] DoorTraceHistory(string apiKey, int skip, int take, int site, int controller, int door, DateTime startDate, DateTime stopDate, bool accessOnly, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents);

        /// <summary>
        /// Performs the trace history report, filtered by a door.  Returns the count of items that
        /// will be returned from the result set.  This call is used for paging controls.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="site">The unique ID of the site.  Site is the first element of the door address.</param>
        /// <param name="controller">The unique ID of the controller.  Controller is the second element of the door address.</param>
        /// <param name="door">The unique ID of the door.  Door is the third element of the door address.</param>
        /// <param name="startDate">Start of the date range to filter the report to.</param>
        /// <param name="stopDate">End of the date range to filter the report to.</param>
        /// <param name="accessOnly">Indicates the result set should only include causes as outlined in the following comment.  If true, only include non-null values of <see cref="TraceHistory.CredentialAddress"/>, <see cref="TraceHistory.CredentialNumber"/>, or <see cref="TraceHistory.DoorAddress"/>.</param>
        /// <param name="filterInAccessGrantedEvents">Indicates if access granted events should show in the result set.</param>
        /// <param name="filterInAccessDeniedEvents">Indicates if access denied events should show in the result set.</param>
        /// <returns>The number of items that will be returned from a matching <see cref="DoorTraceHistory" /> call.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.DoorTraceHistoryCount")] int DoorTraceHistoryCount(string apiKey, int site, int controller, int door, DateTime startDate, DateTime stopDate, bool accessOnly, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents);

        /// <summary>
        /// Performs the common hardware trace history report.  Use this method to get a list of all
        /// events triggered by the specified piece of hardware.  If a hardware type of <see cref="TraceRange.All"/> is specified,
        /// trace history will include hardware state change events from interlocks and other input
        /// points.  Also applies common filter settings.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="skip">Number of items to skip from beginning of result set.</param>
        /// <param name="take">Number of items to take from the result set.</param>
        /// <param name="hardwareType">The hardware type.  <see cref="DNAHardwareType.TraceRange" /></param>
        /// <param name="site">The unique ID of the site.  This parameter is required if hardware type is not <see cref="DNAHardwareType.TraceRange.All"/>.</param>
        /// <param name="controller">The unique ID of the controller.  This parameter is required if hardware type is not <see cref="DNAHardwareType.TraceRange.All"/>.</param>
        /// <param name="subController">The unique ID of the sub controller.  This parameter is required if hardware type is not <see cref="DNAHardwareType.TraceRange.All"/>.</param>
        /// <param name="point">The unique ID of the point.  This parameter is required if hardware type is not <see cref="DNAHardwareType.TraceRange.All"/>.</param>
        /// <param name="startDate">Start of the date range to filter the report to.</param>
        /// <param name="stopDate">End of the date range to filter the report to.</param>
        /// <returns>A trace history result set array.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.HardwareTraceHistory"), XmlRpcEnumMapping(EnumMapping.String)] DNATraceHistory[] HardwareTraceHistory(string apiKey, int skip, int take, DNAHardwareType hardwareType, int site, int controller, int subController, int point, DateTime startDate, DateTime stopDate);

        /// <summary>
        /// Performs the common hardware trace history report.  Returns the count of items that
        /// will be returned from the result set.  This call is used for paging controls.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="hardwareType">The hardware type.  <see cref="DNAHardwareType.TraceRange" /></param>
        /// <param name="site">The unique ID of the site.  This parameter is required if hardware type is not <see cref="DNAHardwareType.TraceRange.All"/>.</param>
        /// <param name="controller">The unique ID of the controller.  This parameter is required if hardware type is not <see cref="DNAHardwareType.TraceRange.All"/>.</param>
        /// <param name="subController">The unique ID of the sub controller.  This parameter is required if hardware type is not <see cref="DNAHardwareType.TraceRange.All"/>.</param>
        /// <param name="point">The unique ID of the point.  This parameter is required if hardware type is not <see cref="DNAHardwareType.TraceRange.All"/>.</param>
        /// <param name="startDate">Start of the date range to filter the report to.</param>
        /// <param name="stopDate">End of the date range to filter the report to.</param>
        /// <returns>The number of items that will be returned from a matching <see cref="HardwareTraceHistory" /> call.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.HardwareTraceHistoryCount"), XmlRpcEnumMapping(EnumMapping.String)] int HardwareTraceHistoryCount(string apiKey, DNAHardwareType hardwareType, int site, int controller, int subController, int point, DateTime startDate, DateTime stopDate);

        /// <summary>
        /// Performs the 'Has Access To' report for the specified person.  Also filters by a credential.
        /// This report is a list of all doors, gate and elevators a person has access to.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="skip">Number of items to skip from beginning of result set.</param>
        /// <param name="take">Number of items to take from the result set.</param>
        /// <param name="userId">The unique ID of the person the 'Has Access To' report will show.</param>
        /// <param name="credentialId">The unique ID of the credential the 'Has Access To' report is filtered by.</param>
        /// <returns>A result set array.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.HasAccessToByCredential")] DNAHasAccessTo[] HasAccessToByCredential(string apiKey, int skip, int take, int userId, int credentialId);

        /// <summary>
        /// Performs the 'Has Access To' report for the specified person.  Also filters by a credential.
        /// This report is a list of all doors, gate and elevators a person has access to.
        /// Returns the count of items that will be returned from the result set.
        /// This call is used for paging controls.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="userId">The unique ID of the person the 'Has Access To' report will show.</param>
        /// <param name="credentialId">The unique ID of the credential the 'Has Access To' report is filtered by.</param>
        /// <returns>The number of items that will be returned from a matching <see cref="HasAccessToByCredential" /> call.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.HasAccessToByCredentialCount")] int HasAccessToByCredentialCount(string apiKey, int userId, int credentialId);

        /// <summary>
        /// Performs the 'Has Access To' report for the specified person.  Filtered by personnel only.
        /// This report is a list of all doors, gate and elevators a person has access to.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="skip">Number of items to skip from beginning of result set.</param>
        /// <param name="take">Number of items to take from the result set.</param>
        /// <param name="userId">The unique ID of the person the 'Has Access To' report will show.</param>
        /// <returns>A result set array.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.HasAccessToByPersonnel")] DNAHasAccessTo[] HasAccessToByPersonnel(string apiKey, int skip, int take, int userId);

        /// <summary>
        /// Performs the 'Has Access To' report for the specified person.  Filtered by personnel only.
        /// This report is a list of all doors, gate and elevators a person has access to.
        /// Returns the count of items that will be returned from the result set.
        /// This call is used for paging controls.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="userId">The unique ID of the person the 'Has Access To' report will show.</param>
        /// <returns>The number of items that will be returned from a matching <see cref="HasAccessToByPersonnel" /> call.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.HasAccessToByPersonnelCount")] int HasAccessToByPersonnelCount(string apiKey, int userId);

        /// <summary>
        /// Performs the 'Last Used' report for cards assigned to the specified personnel group.
        /// Use this method to find out the last time each card was last used.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="skip">Number of items to skip from beginning of result set.</param>
        /// <param name="take">Number of items to take from the result set.</param>
        /// <param name="personnelGroup">The personnel group to filter the report by.</param>
        /// <returns>A result set array.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.LastUsed")] DNALastUsed[] LastUsed(string apiKey, int skip, int take, int personnelGroup);

        /// <summary>
        /// Performs the 'Last Used' report for cards assigned to the specified personnel group.
        /// Use this method to find out the last time each card was last used.
        /// Returns the count of items that will be returned from the result set.
        /// This call is used for paging controls.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="personnelGroup">The personnel group to filter the report by.</param>
        /// <returns>The number of items that will be returned from a matching <see cref="LastUsed" /> call.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.LastUsedCount")] int LastUsedCount(string apiKey, int personnelGroup);

        /// <summary>
        /// Performed trace history report, filtered by a credential and additional filtering by
        /// optional filter settings.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="skip">Number of items to skip from beginning of result set.</param>
        /// <param name="take">Number of items to take from the result set.</param>
        /// <param name="cardNumber">The credential card number to search with.</param>
        /// <param name="startDate">Start of the date range to filter the report to.</param>
        /// <param name="stopDate">End of the date range to filter the report to.</param>
        /// <param name="filterInAccessGrantedEvents">Indicates if access granted events should show in the result set.</param>
        /// <param name="filterInAccessDeniedEvents">Indicates if access denied events should show in the result set.</param>
        /// <returns>A trace history result set array.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.LegacyCredentialTraceHistory")] DNATraceHistory[] LegacyCredentialTraceHistory(string apiKey, int skip, int take, string cardNumber, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents);

        /// <summary>
        /// Performed trace history report, filtered by a credential and additional filtering by
        /// optional filter settings.  Returns the count of items that will be returned from the
        /// result set.  This call is used for paging controls.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="cardNumber">The credential card number to search with.</param>
        /// <param name="startDate">Start of the date range to filter the report to.</param>
        /// <param name="stopDate">End of the date range to filter the report to.</param>
        /// <param name="filterInAccessGrantedEvents">Indicates if access granted events should show in the result set.</param>
        /// <param name="filterInAccessDeniedEvents">Indicates if access denied events should show in the result set.</param>
        /// <returns>The number of items that will be returned from a matching <see cref="LegacyCredentialTraceHistory" /> call.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.LegacyCredentialTraceHistoryCount")] int LegacyCredentialTraceHistoryCount(string apiKey, string cardNumber, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents);

        /// <summary>
        /// Performs the 'Non-Use' report for credentials in the specified personnel group.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="skip">Number of items to skip from beginning of result set.</param>
        /// <param name="take">Number of items to take from the result set.</param>
        /// <param name="personnelGroup">The personnel group the report is filtered by.</param>
        /// <param name="eventDateTime">The last minute date a card was active.</param>
        /// <param name="personnelTypes">An array of personnel types to filter the report by.</param>
        /// <param name="cardTypes">An array of card types to filter the report by.</param>
        /// <param name="packedAddresses">The packed doors the report is filtered by.</param>
        /// <param name="onlyActiveCards">If true, filter the reports to only active cards.</param>
        /// <returns>A result set array.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.NonUse")] DNANonUse[] NonUse(string apiKey, int skip, int take, int personnelGroup, DateTime eventDateTime, Int32[] personnelTypes, Int32[] cardTypes, Int64[] packedAddresses, bool onlyActiveCards);

        /// <summary>
        /// Performs the 'Non-Use' report for credentials in the specified personnel group.
        /// Returns the count of items that will be returned from the result set.
        /// This call is used for paging controls.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="personnelGroup">The personnel group the report is filtered by.</param>
        /// <param name="eventDateTime">The last minute date a card was active.</param>
        /// <param name="personnelTypes">An array of personnel types to filter the report by.</param>
        /// <param name="cardTypes">An array of card types to filter the report by.</param>
        /// <param name="packedAddresses">The packed doors the report is filtered by.</param>
        /// <param name="onlyActiveCards">If true, filter the reports to only active cards.</param>
        /// <returns>The number of items that will be returned from a matching <see cref="NonUse" /> call.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.NonUseCount")] int NonUseCount(string apiKey, int personnelGroup, DateTime eventDateTime, Int32[] personnelTypes, Int32[] cardTypes, Int64[] packedAddresses, bool onlyActiveCards);

        /// <summary>
        /// Performs the trace history report, filtered by a person.  Also applies common filter settings.
        /// Use this method to get a list of all events triggered by a person's action.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="skip">Number of items to skip from beginning of result set.</param>
        /// <param name="take">Number of items to take from the result set.</param>
        /// <param name="userId">The unique ID of the person.</param>
        /// <param name="startDate">Start of the date range to filter the report to.</param>
        /// <param name="stopDate">End of the date range to filter the report to.</param>
        /// <param name="filterInAccessGrantedEvents">Indicates if access granted events should show in the result set.</param>
        /// <param name="filterInAccessDeniedEvents">Indicates if access denied events should show in the result set.</param>
        /// <returns>A trace history result set array.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.PersonnelTraceHistory")] DNATraceHistory[] PersonnelTraceHistory(string apiKey, int skip, int take, int userId, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents);

        /// <summary>
        /// Performs the trace history report, filtered by a person.  Returns the count of items that
        /// will be returned from the result set.  This call is used for paging controls.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="userId">The unique ID of the person.</param>
        /// <param name="startDate">Start of the date range to filter the report to.</param>
        /// <param name="stopDate">End of the date range to filter the report to.</param>
        /// <param name="filterInAccessGrantedEvents">Indicates if access granted events should show in the result set.</param>
        /// <param name="filterInAccessDeniedEvents">Indicates if access denied events should show in the result set.</param>
        /// <returns>The number of items that will be returned from a matching <see cref="PersonnelTraceHistory" /> call.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.PersonnelTraceHistoryCount")] int PersonnelTraceHistoryCount(string apiKey, int userId, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents);

        /// <summary>
        /// Performs the trace history report, filtered by a door.  Also applies common filter settings.
        /// Use this method to get a list of all events triggered by a door, doors this door
        /// status demands on, credentials used, etc.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="pageSize">Number of items per page in result set.</param>
        /// <param name="pageIndex">Current page index of result set to display.</param>
        /// <param name="site">The unique ID of the site.  Site is the first element of the door address.</param>
        /// <param name="controller">The unique ID of the controller.  Controller is the second element of the door address.</param>
        /// <param name="door">The unique ID of the door.  Door is the third element of the door address.</param>
        /// <param name="startDate">Start of the date range to filter the report to.</param>
        /// <param name="stopDate">End of the date range to filter the report to.</param>
        /// <param name="accessOnly">Indicates the result set should only include causes as outlined in the following comment.  If true, only include non-null values of <see cref="TraceHistory.CredentialAddress"/>, <see cref="TraceHistory.CredentialNumber"/>, or <see cref="TraceHistory.DoorAddress"/>.</param>
        /// <param name="FilterInAccessGrantedEvents">Indicates if access granted events should show in the result set.</param>
        /// <param name="FilterInAccessDeniedEvents">Indicates if access denied events should show in the result set.</param>
        /// <returns>A result set array.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.TraceHistoryByDoor")] DNATraceHistory[] TraceHistoryByDoor(string apiKey, int pageSize, int pageIndex, int site, int controller, int door, DateTime startDate, DateTime stopDate, bool accessOnly, bool FilterInAccessGrantedEvents, bool FilterInAccessDeniedEvents);

        /// <summary>
        /// Performs the trace history report, filtered by a person.  Also applies common filter settings.
        /// Use this method to get a list of all events triggered by a person's action.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="pageSize">Number of items per page in result set.</param>
        /// <param name="pageIndex">Current page index of result set to display.</param>
        /// <param name="userID">The unique ID of the person.</param>
        /// <param name="startDate">Start of the date range to filter the report to.</param>
        /// <param name="stopDate">End of the date range to filter the report to.</param>
        /// <param name="FilterInAccessGrantedEvents">Indicates if access granted events should show in the result set.</param>
        /// <param name="FilterInAccessDeniedEvents">Indicates if access denied events should show in the result set.</param>
        /// <returns>A result set array.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.TraceHistoryByUserID")] DNATraceHistory[] TraceHistoryByUserID(string apiKey, int pageSize, int pageIndex, int userID, DateTime startDate, DateTime stopDate, bool FilterInAccessGrantedEvents, bool FilterInAccessDeniedEvents);

        /// <summary>
        /// Performs the 'Who Does Not Have Access To Door' report for the specified door.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="skip">Number of items to skip from beginning of result set.</param>
        /// <param name="take">Number of items to take from the result set.</param>
        /// <param name="site">The unique ID of the site.  Site is the first element of the door address.</param>
        /// <param name="controller">The unique ID of the controller.  Controller is the second element of the door address.</param>
        /// <param name="door">The unique ID of the door.  Door is the third element of the door address.</param>
        /// <returns>a result set array</returns>
        [XmlRpcMethod("FlexV1_InfoReady.WhoDoesNotHaveAccessToDoor")] WhoDoesNotHaveAccessToDoor[] WhoDoesNotHaveAccessToDoor(string apiKey, int skip, int take, int site, int controller, int door);

        /// <summary>
        /// Performs the 'Who Does Not Have Access To Door' report for the specified door.
        /// Returns the count of items that will be returned from the result set.
        /// This call is used for paging controls.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="site">The unique ID of the site.  Site is the first element of the door address.</param>
        /// <param name="controller">The unique ID of the controller.  Controller is the second element of the door address.</param>
        /// <param name="door">The unique ID of the door.  Door is the third element of the door address.</param>
        /// <returns>The number of items that will be returned from a matching <see cref="WhoDoesNotHaveAccessToDoor" /> call.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.WhoDoesNotHaveAccessToDoorCount")] int WhoDoesNotHaveAccessToDoorCount(string apiKey, int site, int controller, int door);

        /// <summary>
        /// Performs the 'Who Has Access To Door' report for the specified door.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="skip">Number of items to skip from beginning of result set.</param>
        /// <param name="take">Number of items to take from the result set.</param>
        /// <param name="site">The unique ID of the site.  Site is the first element of the door address.</param>
        /// <param name="controller">The unique ID of the controller.  Controller is the second element of the door address.</param>
        /// <param name="door">The unique ID of the door.  Door is the third element of the door address.</param>
        /// <returns>a result set array</returns>
        [XmlRpcMethod("FlexV1_InfoReady.WhoHasAccessToDoor")] WhoHasAccessToDoor[] WhoHasAccessToDoor(string apiKey, int skip, int take, int site, int controller, int door);

        /// <summary>
        /// Performs the 'Who Has Access To Door' report for the specified door.
        /// Returns the count of items that will be returned from the result set.
        /// This call is used for paging controls.
        /// </summary>
        /// <param name="apiKey">API key is required for all Flex API calls.</param>
        /// <param name="site">The unique ID of the site.  Site is the first element of the door address.</param>
        /// <param name="controller">The unique ID of the controller.  Controller is the second element of the door address.</param>
        /// <param name="door">The unique ID of the door.  Door is the third element of the door address.</param>
        /// <returns>The number of items that will be returned from a matching <see cref="WhoHasAccessToDoor" /> call.</returns>
        [XmlRpcMethod("FlexV1_InfoReady.WhoHasAccessToDoorCount")] int WhoHasAccessToDoorCount(string apiKey, int site, int controller, int door);
    }

    [Obfuscation(Exclude = true)]
    public interface IFlexV1_InfoReady_Async : IFlexV1_Base_Async, IAFlexService_Async, IXmlRpcProxy
    {
        [XmlRpcBegin("FlexV1_InfoReady.CredentialTraceHistory")] IAsyncResult BeginCredentialTraceHistory(string apiKey, Int32 skip, Int32 take, Int32 credentialId, DateTime startDate, DateTime stopDate, Boolean filterInAccessGrantedEvents, Boolean filterInAccessDeniedEvents, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] DNATraceHistory[] EndCredentialTraceHistory(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.CredentialTraceHistoryCount")] IAsyncResult BeginCredentialTraceHistoryCount(string apiKey, Int32 credentialId, DateTime startDate, DateTime stopDate, Boolean filterInAccessGrantedEvents, Boolean filterInAccessDeniedEvents, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] Int32 EndCredentialTraceHistoryCount(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.DoorTraceHistory")] IAsyncResult BeginDoorTraceHistory(string apiKey, Int32 skip, Int32 take, Int32 site, Int32 controller, Int32 door, DateTime startDate, DateTime stopDate, Boolean accessOnly, Boolean filterInAccessGrantedEvents, Boolean filterInAccessDeniedEvents, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] DNATraceHistory[] EndDoorTraceHistory(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.DoorTraceHistoryCount")] IAsyncResult BeginDoorTraceHistoryCount(string apiKey, Int32 site, Int32 controller, Int32 door, DateTime startDate, DateTime stopDate, Boolean accessOnly, Boolean filterInAccessGrantedEvents, Boolean filterInAccessDeniedEvents, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] Int32 EndDoorTraceHistoryCount(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.HardwareTraceHistory"), XmlRpcEnumMapping(EnumMapping.String)] IAsyncResult BeginHardwareTraceHistory(string apiKey, Int32 skip, Int32 take, DNAHardwareType hardwareType, Int32 site, Int32 controller, Int32 subController, Int32 point, DateTime startDate, DateTime stopDate, AsyncCallback __Callback, Object __UserData); 
        [XmlRpcEnd] DNATraceHistory[] EndHardwareTraceHistory(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.HardwareTraceHistoryCount"), XmlRpcEnumMapping(EnumMapping.String)] IAsyncResult BeginHardwareTraceHistoryCount(string apiKey, DNAHardwareType hardwareType, Int32 site, Int32 controller, Int32 subController, Int32 point, DateTime startDate, DateTime stopDate, AsyncCallback __Callback, Object __UserData); 
        [XmlRpcEnd] Int32 EndHardwareTraceHistoryCount(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.HasAccessToByCredential")] IAsyncResult BeginHasAccessToByCredential(string apiKey, Int32 skip, Int32 take, Int32 userId, Int32 credentialId, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] DNAHasAccessTo[] EndHasAccessToByCredential(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.HasAccessToByCredentialCount")] IAsyncResult BeginHasAccessToByCredentialCount(string apiKey, Int32 userId, Int32 credentialId, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] Int32 EndHasAccessToByCredentialCount(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.HasAccessToByPersonnel")] IAsyncResult BeginHasAccessToByPersonnel(string apiKey, Int32 skip, Int32 take, Int32 userId, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] DNAHasAccessTo[] EndHasAccessToByPersonnel(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.HasAccessToByPersonnelCount")] IAsyncResult BeginHasAccessToByPersonnelCount(string apiKey, Int32 userId, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] Int32 EndHasAccessToByPersonnelCount(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.LastUsed")] IAsyncResult BeginLastUsed(string apiKey, Int32 skip, Int32 take, Int32 personnelGroup, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] DNALastUsed[] EndLastUsed(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.LastUsedCount")] IAsyncResult BeginLastUsedCount(string apiKey, Int32 personnelGroup, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] Int32 EndLastUsedCount(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.LegacyCredentialTraceHistory")] IAsyncResult BeginLegacyCredentialTraceHistory(string apiKey, Int32 skip, Int32 take, String cardNumber, DateTime startDate, DateTime stopDate, Boolean filterInAccessGrantedEvents, Boolean filterInAccessDeniedEvents, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] DNATraceHistory[] EndLegacyCredentialTraceHistory(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.LegacyCredentialTraceHistoryCount")] IAsyncResult BeginLegacyCredentialTraceHistoryCount(string apiKey, String cardNumber, DateTime startDate, DateTime stopDate, Boolean filterInAccessGrantedEvents, Boolean filterInAccessDeniedEvents, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] Int32 EndLegacyCredentialTraceHistoryCount(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.NonUse")] IAsyncResult BeginNonUse(string apiKey, Int32 skip, Int32 take, Int32 personnelGroup, DateTime eventDateTime, Int32[] personnelTypes, Int32[] cardTypes, Int64[] packedAddresses, Boolean onlyActiveCards, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] DNANonUse[] EndNonUse(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.NonUseCount")] IAsyncResult BeginNonUseCount(string apiKey, Int32 personnelGroup, DateTime eventDateTime, Int32[] personnelTypes, Int32[] cardTypes, Int64[] packedAddresses, Boolean onlyActiveCards, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] Int32 EndNonUseCount(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.PersonnelTraceHistory")] IAsyncResult BeginPersonnelTraceHistory(string apiKey, Int32 skip, Int32 take, Int32 userId, DateTime startDate, DateTime stopDate, Boolean filterInAccessGrantedEvents, Boolean filterInAccessDeniedEvents, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] DNATraceHistory[] EndPersonnelTraceHistory(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.PersonnelTraceHistoryCount")] IAsyncResult BeginPersonnelTraceHistoryCount(string apiKey, Int32 userId, DateTime startDate, DateTime stopDate, Boolean filterInAccessGrantedEvents, Boolean filterInAccessDeniedEvents, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] Int32 EndPersonnelTraceHistoryCount(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.TraceHistoryByDoor")] IAsyncResult BeginTraceHistoryByDoor(string apiKey, Int32 pageSize, Int32 pageIndex, Int32 site, Int32 controller, Int32 door, DateTime startDate, DateTime stopDate, Boolean accessOnly, Boolean FilterInAccessGrantedEvents, Boolean FilterInAccessDeniedEvents, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] DNATraceHistory[] EndTraceHistoryByDoor(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.TraceHistoryByUserID")] IAsyncResult BeginTraceHistoryByUserID(string apiKey, Int32 pageSize, Int32 pageIndex, Int32 userID, DateTime startDate, DateTime stopDate, Boolean FilterInAccessGrantedEvents, Boolean FilterInAccessDeniedEvents, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] DNATraceHistory[] EndTraceHistoryByUserID(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.WhoDoesNotHaveAccessToDoor")] IAsyncResult BeginWhoDoesNotHaveAccessToDoor(string apiKey, Int32 skip, Int32 take, Int32 site, Int32 controller, Int32 door, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] WhoDoesNotHaveAccessToDoor[] EndWhoDoesNotHaveAccessToDoor(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.WhoDoesNotHaveAccessToDoorCount")] IAsyncResult BeginWhoDoesNotHaveAccessToDoorCount(string apiKey, Int32 site, Int32 controller, Int32 door, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] Int32 EndWhoDoesNotHaveAccessToDoorCount(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.WhoHasAccessToDoor")] IAsyncResult BeginWhoHasAccessToDoor(string apiKey, Int32 skip, Int32 take, Int32 site, Int32 controller, Int32 door, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] WhoHasAccessToDoor[] EndWhoHasAccessToDoor(IAsyncResult __AsyncResult);

        [XmlRpcBegin("FlexV1_InfoReady.WhoHasAccessToDoorCount")] IAsyncResult BeginWhoHasAccessToDoorCount(string apiKey, Int32 site, Int32 controller, Int32 door, AsyncCallback __Callback, Object __UserData);
        [XmlRpcEnd] Int32 EndWhoHasAccessToDoorCount(IAsyncResult __AsyncResult);
    }
}
