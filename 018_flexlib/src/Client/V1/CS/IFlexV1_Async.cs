/*
 * Declares the asynchronous client contract for the FlexV1 XML-RPC service, with each remote
 * method exposed as a Begin/End pair. Each Begin method carries the remote method name in its
 * XmlRpcBegin attribute, takes the API key first and then the call's own arguments, and ends with
 * an optional callback and a user-state object. The IAsyncResult it returns must later be passed
 * to the matching End method, which returns the decoded reply or raises the failure. The interface
 * also inherits the base and service async contracts and IXmlRpcProxy, so one proxy object serves
 * every call and holds the connection settings such as URL and timeout.
 */
using System;
using System.Xml.Serialization;
using PrilaRio.dnaFusion.Flex.Common;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
  /// <summary>
  /// No member here has a body. XML-RPC.NET can generate a proxy that implements this interface
  /// from the attributes alone. To add a call, add a Begin method tagged with the exact remote name
  /// and an End method tagged XmlRpcEnd, with the return type the server replies with.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude=true)]
  public interface IFlexV1_Async : IFlexV1_Base_Async, IAFlexService_Async, IXmlRpcProxy
  {
    /// <summary>
    /// The last two Begin parameters stay on the client and are not sent. The others go out as
    /// positional XML-RPC params in their declared order. Reordering parameters in this declaration
    /// changes what the server receives, even though every caller still compiles.
    /// </summary>
    [XmlRpcBegin("FlexV1.AccessLevelGroupsAssignedToCredential")]
    IAsyncResult BeginAccessLevelGroupsAssignedToCredential(string apiKey, int credentialId, AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// End takes the IAsyncResult returned by its Begin and decodes the reply into its declared
    /// return type, here a DNAAccessLevelGroup array, so that type must match what the server
    /// sends. By the asynchronous programming model convention, calling End before the call
    /// completes waits for it, and a server fault surfaces from End rather than from Begin.
    /// </summary>
    [XmlRpcEnd]
    DNAAccessLevelGroup[] EndAccessLevelGroupsAssignedToCredential(IAsyncResult __AsyncResult);

    /// <summary>
    /// credentialID here and credentialId on the previous call differ only in case. XML-RPC passes
    /// params by position, so the spelling has no effect on the wire.
    /// </summary>
    [XmlRpcBegin("FlexV1.AccessLevelsAssignedToCredential")]
    IAsyncResult BeginAccessLevelsAssignedToCredential(string apiKey, int credentialID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNACardAccessLevel[] EndAccessLevelsAssignedToCredential(IAsyncResult __AsyncResult);

    /// <summary>
    /// cardType is sent as an XML-RPC i4, so any value must fit a signed 32-bit range, -2147483648
    /// to 2147483647. The card number goes out as a string after the API key.
    /// </summary>
    [XmlRpcBegin("FlexV1.ActivateCredentialByCardNumber")]
    IAsyncResult BeginActivateCredentialByCardNumber(string apiKey, string cardNumber, int cardType, AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// The reply is an XML-RPC boolean. Boolean and bool are the same type, so the mixed spellings
    /// across this interface make no difference to decoding.
    /// </summary>
    [XmlRpcEnd]
    Boolean EndActivateCredentialByCardNumber(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.ActivateCredentialByID")]
    IAsyncResult BeginActivateCredentialByID(string apiKey, int credentialId, int cardType, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndActivateCredentialByID(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.ActivateCredentialByLegacyCardNumber")]
    IAsyncResult BeginActivateCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, int cardType, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndActivateCredentialByLegacyCardNumber(IAsyncResult __AsyncResult);

    /// <summary>
    /// The DNACompanyInfo argument is serialized as one XML-RPC struct built from its members, so
    /// it reaches the server as a single positional param after the API key.
    /// </summary>
    [XmlRpcBegin("FlexV1.AddCompanyInfo")]
    IAsyncResult BeginAddCompanyInfo(string apiKey, DNACompanyInfo companyInfo, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    int EndAddCompanyInfo(IAsyncResult __AsyncResult);

    /// <summary>
    /// The flag after the credential struct must always be passed. XML-RPC has no optional or
    /// default params, and this declaration supplies none.
    /// </summary>
    [XmlRpcBegin("FlexV1.AddCredential")]
    IAsyncResult BeginAddCredential(string apiKey, DNACredential dnaCredential, bool addDefaultAccessLevels, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    int EndAddCredential(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.AddPersonnelRecord")]
    IAsyncResult BeginAddPersonnelRecord(string apiKey, DNAPerson dnaPerson, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    int EndAddPersonnelRecord(IAsyncResult __AsyncResult);

    /// <summary>
    /// Both ids travel as i4 values in positions two and three, so passing groupID where
    /// personnelID belongs compiles but names a different record on the server.
    /// </summary>
    [XmlRpcBegin("FlexV1.AddPersonnelToPersonnelGroup")]
    IAsyncResult BeginAddPersonnelToPersonnelGroup(string apiKey, int personnelID, int groupID, bool addDefaultAccessLevels, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndAddPersonnelToPersonnelGroup(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.ApplyAccessLevelGroup")]
    IAsyncResult BeginApplyAccessLevelGroup(string apiKey, int accessLevelGroupID, int credentialID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndApplyAccessLevelGroup(IAsyncResult __AsyncResult);

    /// <summary>
    /// The int array becomes an XML-RPC array of i4 values. An empty array is still a valid value
    /// and is sent as an array with no elements.
    /// </summary>
    [XmlRpcBegin("FlexV1.ApplyAccessLevelGroupsToCredential")]
    IAsyncResult BeginApplyAccessLevelGroupsToCredential(string apiKey, int credentialId, int[] accessLevelGroups, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndApplyAccessLevelGroupsToCredential(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.ApplyAccessLevelGroupToPersonnelGroup")]
    IAsyncResult BeginApplyAccessLevelGroupToPersonnelGroup(string apiKey, int accessLevelGroupID, int personnelGroupID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndApplyAccessLevelGroupToPersonnelGroup(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.ApplyAccessLevelGroupToUserID")]
    IAsyncResult BeginApplyAccessLevelGroupToUserID(string apiKey, int accessLevelGroupID, int userID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndApplyAccessLevelGroupToUserID(IAsyncResult __AsyncResult);

    /// <summary>
    /// A DNAAccessLevel array goes out as an XML-RPC array of structs, one struct per element, in
    /// the array's order.
    /// </summary>
    [XmlRpcBegin("FlexV1.ApplyAccessLevelsToCredential")]
    IAsyncResult BeginApplyAccessLevelsToCredential(string apiKey, int credentialID, DNAAccessLevel[] accessLevels, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndApplyAccessLevelsToCredential(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.ApplyAccessLevelsToPersonnel")]
    IAsyncResult BeginApplyAccessLevelsToPersonnel(string apiKey, int userID, DNAAccessLevel[] accessLevels, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndApplyAccessLevelsToPersonnel(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.ApplyAccessLevelsToPersonnelGroup")]
    IAsyncResult BeginApplyAccessLevelsToPersonnelGroup(string apiKey, int groupID, DNAAccessLevel[] accessLevels, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndApplyAccessLevelsToPersonnelGroup(IAsyncResult __AsyncResult);
    
    /// <summary>
    /// No separate credential id is sent here. The only arguments are the API key and the
    /// DNACardAccessLevel array.
    /// </summary>
    [XmlRpcBegin("FlexV1.ApplyCardAccessLevelsToCredential")]
    IAsyncResult BeginApplyCardAccessLevelsToCredential(string apiKey, DNACardAccessLevel[] accessLevels, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndApplyCardAccessLevelsToCredential(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.ApplyCardAccessLevelsToPersonnel")]
    IAsyncResult BeginApplyCardAccessLevelsToPersonnel(string apiKey, int userID, DNACardAccessLevel[] accessLevels, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndApplyCardAccessLevelsToPersonnel(IAsyncResult __AsyncResult);

    /// <summary>
    /// The server tells the two ints apart only by position: credentialID is second and
    /// timeScheduleID third, ahead of the DNADoor array in fourth place.
    /// </summary>
    [XmlRpcBegin("FlexV1.ApplyPrecisionAccessLevelsToCredential")]
    IAsyncResult BeginApplyPrecisionAccessLevelsToCredential(string apiKey, int credentialID, int timeScheduleID, DNADoor[] doors, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndApplyPrecisionAccessLevelsToCredential(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.ApplyPrecisionAccessLevelsToPersonnel")]
    IAsyncResult BeginApplyPrecisionAccessLevelsToPersonnel(string apiKey, int userID, int timeScheduleID, DNADoor[] doors, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndApplyPrecisionAccessLevelsToPersonnel(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.CardNumberCount")]
    IAsyncResult BeginCardNumberCount(string apiKey, string cardNumber, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    int EndCardNumberCount(IAsyncResult __AsyncResult);

    /// <summary>
    /// Takes nothing but the API key.
    /// </summary>
    [XmlRpcBegin("FlexV1.ClientSettings")]
    IAsyncResult BeginClientSettings(string apiKey, AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// The settings come back as a list of NameValue entries rather than a map. A lookup by name
    /// must scan the array or copy it into a dictionary, and if two entries share a name, that copy
    /// step decides which one is kept.
    /// </summary>
    [XmlRpcEnd]
    NameValue[] EndClientSettings(IAsyncResult __AsyncResult);
    
    [XmlRpcBegin("FlexV1.CopyAccessLevelsToCredential")]
    IAsyncResult BeginCopyAccessLevelsToCredential(string apiKey, int sourceId, int targetId, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndCopyAccessLevelsToCredential(IAsyncResult __AsyncResult);

    /// <summary>
    /// This call returns one DNACredential, while CredentialsByCardNumber below takes the same
    /// argument and returns an array. Pick the End method whose return type matches the call being
    /// begun.
    /// </summary>
    [XmlRpcBegin("FlexV1.CredentialByCardNumber")]
    IAsyncResult BeginCredentialByCardNumber(string apiKey, string cardNumber, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNACredential EndCredentialByCardNumber(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.CredentialByID")]
    IAsyncResult BeginCredentialByID(string apiKey, int credentialID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNACredential EndCredentialByID(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.CredentialByLegacyCardNumber")]
    IAsyncResult BeginCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNACredential EndCredentialByLegacyCardNumber(IAsyncResult __AsyncResult);
    
    [XmlRpcBegin("FlexV1.CredentialsByCardNumber")]
    IAsyncResult BeginCredentialsByCardNumber(string apiKey, string cardNumber, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNACredential[] EndCredentialsByCardNumber(IAsyncResult __AsyncResult);

    /// <summary>
    /// DateTime is encoded as XML-RPC dateTime.iso8601, which carries no time zone. Client and
    /// server must therefore agree on which clock lastModified uses. For example, a local time at
    /// UTC+2 sent to a server that reads UTC moves the cutoff by two hours.
    /// </summary>
    [XmlRpcBegin("FlexV1.CredentialsByLastModified")]
    IAsyncResult BeginCredentialsByLastModified(string apiKey, DateTime lastModified, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNACredential[] EndCredentialsByLastModified(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.CredentialsByLegacyCardNumber")]
    IAsyncResult BeginCredentialsByLegacyCardNumber(string apiKey, string legacyCardNumber, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNACredential[] EndCredentialsByLegacyCardNumber(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.CredentialsByUserID")]
    IAsyncResult BeginCredentialsByUserID(string apiKey, int userID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNACredential[] EndCredentialsByUserID(IAsyncResult __AsyncResult);

    /// <summary>
    /// Returns a single int from the server, not a list. This lets a caller size work before asking
    /// CredentialsByUserID for the full array.
    /// </summary>
    [XmlRpcBegin("FlexV1.CredentialsByUserIdCount")]
    IAsyncResult BeginCredentialsByUserIdCount(string apiKey, int userId, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    int EndCredentialsByUserIdCount(IAsyncResult __AsyncResult);

    /// <summary>
    /// disabledReason is a plain i4 sent after the card number. This interface does not constrain
    /// its range, so any 32-bit value reaches the server.
    /// </summary>
    [XmlRpcBegin("FlexV1.DeactivateCredentialByCardNumber")]
    IAsyncResult BeginDeactivateCredentialByCardNumber(string apiKey, string cardNumber, int disabledReason, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndDeactivateCredentialByCardNumber(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.DeactivateCredentialByID")]
    IAsyncResult BeginDeactivateCredentialByID(string apiKey, int credentialId, int disabledReason, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndDeactivateCredentialByID(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.DeactivateCredentialByLegacyCardNumber")]
    IAsyncResult BeginDeactivateCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, int disabledReason, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndDeactivateCredentialByLegacyCardNumber(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.DeleteCompanyInfo")]
    IAsyncResult BeginDeleteCompanyInfo(string apiKey, int companyID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndDeleteCompanyInfo(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.DeleteCredential")]
    IAsyncResult BeginDeleteCredential(string apiKey, int credentialID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndDeleteCredential(IAsyncResult __AsyncResult);

    /// <summary>
    /// deletedAfterDate uses the same dateTime.iso8601 encoding as the last-modified queries and
    /// shares their time-zone agreement.
    /// </summary>
    [XmlRpcBegin("FlexV1.DeletedCredentials")]
    IAsyncResult BeginDeletedCredentials(string apiKey, DateTime deletedAfterDate, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNADeletedCredential[] EndDeletedCredentials(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.DeletedPersonnel")]
    IAsyncResult BeginDeletedPersonnel(string apiKey, DateTime deletedAfterDate, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNADeletedPerson[] EndDeletedPersonnel(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.DeletePersonnelRecord")]
    IAsyncResult BeginDeletePersonnelRecord(string apiKey, int userID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndDeletePersonnelRecord(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.DoesCardNumberExist")]
    IAsyncResult BeginDoesCardNumberExist(string apiKey, string cardNumber, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndDoesCardNumberExist(IAsyncResult __AsyncResult);

    /// <summary>
    /// Differs from DoesCardNumberExist only by a third positional int, ignoreCredential, sent
    /// after the card number.
    /// </summary>
    [XmlRpcBegin("FlexV1.DoesCardNumberExistButIgnore")]
    IAsyncResult BeginDoesCardNumberExistButIgnore(string apiKey, string cardNumber, int ignoreCredential, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndDoesCardNumberExistButIgnore(IAsyncResult __AsyncResult);

    /// <summary>
    /// PINCode is sent as a string rather than an int, so a code such as 0042 keeps its leading
    /// zeros on the wire.
    /// </summary>
    [XmlRpcBegin("FlexV1.DoesPINCodeExist")]
    IAsyncResult BeginDoesPINCodeExist(string apiKey, string PINCode, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndDoesPINCodeExist(IAsyncResult __AsyncResult);

    /// <summary>
    /// Same shape as DoesCardNumberExistButIgnore: a string followed by an i4 in position three.
    /// </summary>
    [XmlRpcBegin("FlexV1.DoesPINCodeExistButIgnore")]
    IAsyncResult BeginDoesPINCodeExistButIgnore(string apiKey, string PINCode, int ignoreCredential, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndDoesPINCodeExistButIgnore(IAsyncResult __AsyncResult);

    /// <summary>
    /// includePhoto and thumbnail are both booleans at positions three and four. Swapping them at a
    /// call site compiles cleanly but sends a different request.
    /// </summary>
    [XmlRpcBegin("FlexV1.InstantSearch")]
    IAsyncResult BeginInstantSearch(string apiKey, string criteria, bool includePhoto, bool thumbnail, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNAPerson[] EndInstantSearch(IAsyncResult __AsyncResult);

    /// <summary>
    /// Takes only the criteria string and returns a string array, with no photo flags.
    /// </summary>
    [XmlRpcBegin("FlexV1.InstantSearchAutoComplete")]
    IAsyncResult BeginInstantSearchAutoComplete(string apiKey, string criteria, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    string[] EndInstantSearchAutoComplete(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.ModifyCompanyInfo")]
    IAsyncResult BeginModifyCompanyInfo(string apiKey, DNACompanyInfo companyInfo, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndModifyCompanyInfo(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.ModifyCredential")]
    IAsyncResult BeginModifyCredential(string apiKey, DNACredential dnaCredential, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndModifyCredential(IAsyncResult __AsyncResult);
    
    /// <summary>
    /// Although the parameters span several lines, they travel in the order written: API key,
    /// accessLevel, temporaryUpgrade, upgradeDate, upgradeDuration. upgradeDate carries the same
    /// time-zone caveat as other DateTime params. upgradeDuration is an i4 limited to the signed
    /// 32-bit range.
    /// </summary>
    [XmlRpcBegin("FlexV1.ModifyCredentialAccessLevel")]
    IAsyncResult BeginModifyCredentialAccessLevel(
        string apiKey, 
        int accessLevel, 
        bool temporaryUpgrade, 
        DateTime upgradeDate, 
        int upgradeDuration,
        AsyncCallback __Callback,
        object __UserData);
    [XmlRpcEnd]
    bool EndModifyCredentialAccessLevel(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.ModifyPersonnelRecord")]
    IAsyncResult BeginModifyPersonnelRecord(string apiKey, DNAPerson dnaPerson, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndModifyPersonnelRecord(IAsyncResult __AsyncResult);

    /// <summary>
    /// Sends two i4 values after the API key, accessLevel then timeSchedule. The reply is a single
    /// boolean.
    /// </summary>
    [XmlRpcBegin("FlexV1.ModifyPrecisionAccessLevel")]
    IAsyncResult BeginModifyPrecisionAccessLevel(
        string apiKey, 
        int accessLevel, 
        int timeSchedule,
        AsyncCallback __Callback,
        object __UserData);
    [XmlRpcEnd]
    bool EndModifyPrecisionAccessLevel(IAsyncResult __AsyncResult);
    
    /// <summary>
    /// The first four params match InstantSearch in the same positions. PageIndex and PageSize are
    /// appended as the fifth and sixth i4 values, so code that builds InstantSearch arguments can
    /// extend them.
    /// </summary>
    [XmlRpcBegin("FlexV1.PagedInstantSearch")]
    IAsyncResult BeginPagedInstantSearch(string apiKey, string criteria, bool includePhoto, bool thumbnail, int PageIndex, int PageSize, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNAPerson[] EndPagedInstantSearch(IAsyncResult __AsyncResult);

    /// <summary>
    /// Returns a single DNAPerson rather than an array. The two booleans follow userID in positions
    /// three and four.
    /// </summary>
    [XmlRpcBegin("FlexV1.PersonnelByID")]
    IAsyncResult BeginPersonnelByID(string apiKey, int userID, bool excludePhoto, bool thumbnail, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNAPerson EndPersonnelByID(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.PersonnelByLastModified")]
    IAsyncResult BeginPersonnelByLastModified(string apiKey, DateTime lastModified, bool includePhoto, bool thumbnail, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNAPerson[] EndPersonnelByLastModified(IAsyncResult __AsyncResult);

    /// <summary>
    /// Returns one int computed by the server, so no member list is transferred.
    /// </summary>
    [XmlRpcBegin("FlexV1.PersonnelGroupMemberCount")]
    IAsyncResult BeginPersonnelGroupMemberCount(string apiKey, int groupId, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    int EndPersonnelGroupMemberCount(IAsyncResult __AsyncResult);

    /// <summary>
    /// Returns an int array. An empty array is a valid reply and decodes to an array of length
    /// zero.
    /// </summary>
    [XmlRpcBegin("FlexV1.PersonnelIsMemberOf")]
    IAsyncResult BeginPersonnelIsMemberOf(string apiKey, int userID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    int[] EndPersonnelIsMemberOf(IAsyncResult __AsyncResult);

    /// <summary>
    /// The photo arrives as XML-RPC base64 and is decoded back to bytes. Base64 grows data by a
    /// third, so a 30,000-byte photo takes 40,000 characters in the reply.
    /// </summary>
    [XmlRpcBegin("FlexV1.PersonnelPhoto")]
    IAsyncResult BeginPersonnelPhoto(string apiKey, int userID, bool thumbnail, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    byte[] EndPersonnelPhoto(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.RemoveAccessLevelGroup")]
    IAsyncResult BeginRemoveAccessLevelGroup(string apiKey, int accessLevelID, int credentialID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndRemoveAccessLevelGroup(IAsyncResult __AsyncResult);

    /// <summary>
    /// Mirrors ApplyAccessLevelGroupsToCredential with the same argument order: API key, credential
    /// id, int array.
    /// </summary>
    [XmlRpcBegin("FlexV1.RemoveAccessLevelGroupsFromCredential")]
    IAsyncResult BeginRemoveAccessLevelGroupsFromCredential(string apiKey, int credentialId, int[] accessLevelGroups, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndRemoveAccessLevelGroupsFromCredential(IAsyncResult __AsyncResult);

    /// <summary>
    /// As with ApplyCardAccessLevelsToCredential, only the API key and a DNACardAccessLevel array
    /// are sent, with no separate credential id.
    /// </summary>
    [XmlRpcBegin("FlexV1.RemoveAccessLevelsFromCredential")]
    IAsyncResult BeginRemoveAccessLevelsFromCredential(string apiKey, DNACardAccessLevel[] accessLevels, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndRemoveAccessLevelsFromCredential(IAsyncResult __AsyncResult);

    /// <summary>
    /// Takes only the API key and one i4 id, and returns a boolean.
    /// </summary>
    [XmlRpcBegin("FlexV1.RemoveAllAccessLevelsFromCredential")]
    IAsyncResult BeginRemoveAllAccessLevelsFromCredential(string apiKey, int credentialID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndRemoveAllAccessLevelsFromCredential(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.RemoveAllAccessLevelsFromPersonnel")]
    IAsyncResult BeginRemoveAllAccessLevelsFromPersonnel(string apiKey, int personnelID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndRemoveAllAccessLevelsFromPersonnel(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.RemoveAllAccessLevelsFromPersonnelGroup")]
    IAsyncResult BeginRemoveAllAccessLevelsFromPersonnelGroup(string apiKey, int groupID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    bool EndRemoveAllAccessLevelsFromPersonnelGroup(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.RemovePersonnelFromPersonnelGroup")]
    IAsyncResult BeginRemovePersonnelFromPersonnelGroup(string apiKey, int personnelID, int groupID, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    Boolean EndRemovePersonnelFromPersonnelGroup(IAsyncResult __AsyncResult);

    /// <summary>
    /// Many of the Retrieve calls that follow reply with TypeRecord arrays. One decoding path can
    /// therefore handle every lookup list of that shape.
    /// </summary>
    [XmlRpcBegin("FlexV1.RetrieveAccessLevels")]
    IAsyncResult BeginRetrieveAccessLevels(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    TypeRecord[] EndRetrieveAccessLevels(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.RetrieveASSACredentialFormats")]
    IAsyncResult BeginRetrieveASSACredentialFormats(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    TypeRecord[] EndRetrieveASSACredentialFormats(IAsyncResult __AsyncResult);

    /// <summary>
    /// Unlike the TypeRecord lookups around it, this call decodes into DNACardMode entries.
    /// </summary>
    [XmlRpcBegin("FlexV1.RetrieveCardModes")]
    IAsyncResult BeginRetrieveCardModes(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNACardMode[] EndRetrieveCardModes(IAsyncResult __AsyncResult);
    
    [XmlRpcBegin("FlexV1.RetrieveCardTypes")]
    IAsyncResult BeginRetrieveCardTypes(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    TypeRecord[] EndRetrieveCardTypes(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.RetrieveCompanies")]
    IAsyncResult BeginRetrieveCompanies(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNACompanyInfo[] EndRetrieveCompanies(IAsyncResult __AsyncResult);

    /// <summary>
    /// Returns a bare string array, as do the location, site and title entity calls below.
    /// </summary>
    [XmlRpcBegin("FlexV1.RetrieveDepartmentEntities")]
    IAsyncResult BeginRetrieveDepartmentEntities(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    string[] EndRetrieveDepartmentEntities(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.RetrieveDisabledReasons")]
    IAsyncResult BeginRetrieveDisabledReasons(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    TypeRecord[] EndRetrieveDisabledReasons(IAsyncResult __AsyncResult);

    /// <summary>
    /// XmlRpcEnumMapping(EnumMapping.String) makes the DNAHostBasedMacroType argument travel as its
    /// member name instead of its numeric value. Renaming an enum member changes what is sent,
    /// while renumbering members does not.
    /// </summary>
    [XmlRpcBegin("FlexV1.RetrieveHostBasedMacros")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    IAsyncResult BeginRetrieveHostBasedMacros(string apiKey, DNAHostBasedMacroType macro, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    TypeRecord[] EndRetrieveHostBasedMacros(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.RetrieveLocationEntities")]
    IAsyncResult BeginRetrieveLocationEntities(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    string[] EndRetrieveLocationEntities(IAsyncResult __AsyncResult);

    /// <summary>
    /// groupId, skip and take are sent as three i4 values in that order. Nothing in this
    /// declaration bounds skip or take, so range checks rest with the caller or the server.
    /// </summary>
    [XmlRpcBegin("FlexV1.RetrievePersonnelByGroup")]
    IAsyncResult BeginRetrievePersonnelByGroup(string apiKey, int groupId, int skip, int take, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNAGroupMember[] EndRetrievePersonnelByGroup(IAsyncResult __AsyncResult);

    /// <summary>
    /// Takes only the API key and returns the groups as DNAPersonnelGroup structs.
    /// </summary>
    [XmlRpcBegin("FlexV1.RetrievePersonnelGroups")]
    IAsyncResult BeginRetrievePersonnelGroups(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    DNAPersonnelGroup[] EndRetrievePersonnelGroups(IAsyncResult __AsyncResult);
    
    [XmlRpcBegin("FlexV1.RetrievePersonnelTypes")]
    IAsyncResult BeginRetrievePersonnelTypes(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    TypeRecord[] EndRetrievePersonnelTypes(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.RetrieveSiteEntities")]
    IAsyncResult BeginRetrieveSiteEntities(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    string[] EndRetrieveSiteEntities(IAsyncResult __AsyncResult);

    /// <summary>
    /// Tenants come back as TypeRecord entries, like the other code lists.
    /// </summary>
    [XmlRpcBegin("FlexV1.RetrieveTenants")]
    IAsyncResult BeginRetrieveTenants(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    TypeRecord[] EndRetrieveTenants(IAsyncResult __AsyncResult);

    [XmlRpcBegin("FlexV1.RetrieveTitleEntities")]
    IAsyncResult BeginRetrieveTitleEntities(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    string[] EndRetrieveTitleEntities(IAsyncResult __AsyncResult);

    /// <summary>
    /// Same shape as the other parameterless TypeRecord lookups.
    /// </summary>
    [XmlRpcBegin("FlexV1.RetrieveTriggerCodes")]
    IAsyncResult BeginRetrieveTriggerCodes(string apiKey, AsyncCallback __Callback, object __UserData);
    [XmlRpcEnd]
    TypeRecord[] EndRetrieveTriggerCodes(IAsyncResult __AsyncResult);
        
    /// <summary>
    /// The enum mapping sends bioType by member name, as with RetrieveHostBasedMacros. The byte
    /// array after it travels as base64, so the data grows by a third on the wire.
    /// </summary>
    [XmlRpcBegin("FlexV1.StoreBiometricData")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    IAsyncResult BeginStoreBiometricData(string apiKey, int credentialId, BIOType bioType, byte[] data, AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// A server fault while storing surfaces here when End is called, not from the Begin call.
    /// </summary>
    [XmlRpcEnd]
    bool EndStoreBiometricData(IAsyncResult __AsyncResult);
  }
}
