/*
 * Declares the client contract for a remote access-control service reached over XML-RPC. Each
 * method here is bound by its XmlRpcMethod attribute to a remote name beginning with FlexV1, and
 * the XML-RPC library serializes the arguments and turns the reply into the declared return type.
 * Every method takes an apiKey string as its first argument, so the caller passes it on each call
 * rather than setting it once. The calls cover credentials, personnel records, personnel groups,
 * companies, access levels and lookup lists. Add methods return an int, other changes return a
 * bool, and queries return record types from the Common namespace.
 */
using System;
using System.Reflection;

using CookComputing.XmlRpc;

using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// The interface joins the service's base contract, IAFlexService and IXmlRpcProxy. The last
    /// lets a proxy built from this interface also expose XML-RPC client settings, such as the
    /// endpoint URL, next to the remote methods.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public interface IFlexV1 : IFlexV1_Base, IAFlexService, IXmlRpcProxy
    {
        /// <summary>
        /// XML-RPC sends parameters by position, not by name, so the order of arguments in each
        /// signature must match the server's method. The casing of names such as credentialId and
        /// credentialID makes no difference on the wire.
        /// </summary>
        [XmlRpcMethod ("FlexV1.AccessLevelGroupsAssignedToCredential")]
        DNAAccessLevelGroup[] AccessLevelGroupsAssignedToCredential(string apiKey, int credentialId);

        [XmlRpcMethod("FlexV1.AccessLevelsAssignedToCredential")]
        DNACardAccessLevel[] AccessLevelsAssignedToCredential (string apiKey, int credentialID);

        /// <summary>
        /// cardType, like disabledReason and the other int codes below, is a plain int here, so
        /// this interface does not limit it to values the server accepts.
        /// </summary>
        [XmlRpcMethod("FlexV1.ActivateCredentialByCardNumber")]
        bool ActivateCredentialByCardNumber (string apiKey, string cardNumber, int cardType);

        [XmlRpcMethod ("FlexV1.ActivateCredentialByID")]
        bool ActivateCredentialByID (string apiKey, int credentialId, int cardType);

        [XmlRpcMethod("FlexV1.ActivateCredentialByLegacyCardNumber")]
        bool ActivateCredentialByLegacyCardNumber (string apiKey, string legacyCardNumber, int cardType);

        [XmlRpcMethod("FlexV1.AddCompanyInfo")]
        int AddCompanyInfo (string apiKey, DNACompanyInfo companyInfo);

        /// <summary>
        /// addDefaultAccessLevels is sent as an XML-RPC boolean next to the serialized credential
        /// struct. The int result is passed through from the server unchanged.
        /// </summary>
        [XmlRpcMethod("FlexV1.AddCredential")]
        int AddCredential (string apiKey, DNACredential dnaCredential, bool addDefaultAccessLevels); 

        [XmlRpcMethod("FlexV1.AddPersonnelRecord")]
        int AddPersonnelRecord (string apiKey, DNAPerson dnaPerson);

        [XmlRpcMethod ("FlexV1.AddPersonnelToPersonnelGroup")]
        bool AddPersonnelToPersonnelGroup (string apiKey, int personnelID, int groupID, bool addDefaultAccessLevels);

        /// <summary>
        /// Applies one access level group to one credential. ApplyAccessLevelGroupsToCredential
        /// below takes an array of group ids in a single call instead.
        /// </summary>
        [XmlRpcMethod ("FlexV1.ApplyAccessLevelGroup")]
        bool ApplyAccessLevelGroup(string apiKey, int accessLevelGroupID, int credentialID);

        [XmlRpcMethod ("FlexV1.ApplyAccessLevelGroupsToCredential")]
        bool ApplyAccessLevelGroupsToCredential (string apiKey, int credentialId, int [] accessLevelGroups);

        [XmlRpcMethod ("FlexV1.ApplyAccessLevelGroupToPersonnelGroup")]
        bool ApplyAccessLevelGroupToPersonnelGroup(string apiKey, int accessLevelGroupID, int personnelGroupID);

        [XmlRpcMethod ("FlexV1.ApplyAccessLevelGroupToUserID")]
        bool ApplyAccessLevelGroupToUserID(string apiKey, int accessLevelGroupID, int userID);

        [XmlRpcMethod("FlexV1.ApplyAccessLevelsToCredential")]
        bool ApplyAccessLevelsToCredential (string apiKey, int credentialID, DNAAccessLevel [] accessLevels);

        [XmlRpcMethod ("FlexV1.ApplyAccessLevelsToPersonnel")]
        bool ApplyAccessLevelsToPersonnel(string apiKey, int userID, DNAAccessLevel[] accessLevels);

        [XmlRpcMethod ("FlexV1.ApplyAccessLevelsToPersonnelGroup")]
        bool ApplyAccessLevelsToPersonnelGroup(string apiKey, int groupID, DNAAccessLevel[] accessLevels);

        [XmlRpcMethod ("FlexV1.ApplyCardAccessLevelsToCredential")]
        bool ApplyCardAccessLevelsToCredential (string apiKey, DNACardAccessLevel[] accessLevels);

        [XmlRpcMethod ("FlexV1.ApplyCardAccessLevelsToPersonnel")]
        bool ApplyCardAccessLevelsToPersonnel(string apiKey, int userID, DNACardAccessLevel[] accessLevels);

        [XmlRpcMethod ("FlexV1.ApplyPrecisionAccessLevelsToCredential")]
        bool ApplyPrecisionAccessLevelsToCredential(string apiKey, int credentialID, int timeScheduleID, DNADoor[] doors);

        [XmlRpcMethod("FlexV1.ApplyPrecisionAccessLevelsToPersonnel")]
        bool ApplyPrecisionAccessLevelsToPersonnel(string apiKey, int userID, int timeScheduleID, DNADoor[] doors);

        /// <summary>
        /// Returns how many records the server reports for the card number. DoesCardNumberExist
        /// answers the same question as a bool.
        /// </summary>
        [XmlRpcMethod("FlexV1.CardNumberCount")]
        int CardNumberCount(string apiKey, string cardNumber);

        /// <summary>
        /// Naming the remote method through the MethodName property has the same effect as passing
        /// the name as the constructor argument, as the other methods do.
        /// </summary>
        [XmlRpcMethod (MethodName = "FlexV1.ClientSettings")]
        NameValue[] ClientSettings (string apiKey);

        [XmlRpcMethod("FlexV1.CopyAccessLevelsToCredential")]
        bool CopyAccessLevelsToCredential(string apiKey, int sourceId, int targetId);

        /// <summary>
        /// Returns a single credential for the card number. CredentialsByCardNumber further down
        /// returns every match as an array, for when a number may appear more than once.
        /// </summary>
        [XmlRpcMethod("FlexV1.CredentialByCardNumber")]
        DNACredential CredentialByCardNumber(string apiKey, string cardNumber);

        [XmlRpcMethod ("FlexV1.CredentialByID")]
        DNACredential CredentialByID(string apiKey, int credentialID);

        [XmlRpcMethod("FlexV1.CredentialByLegacyCardNumber")]
        DNACredential CredentialByLegacyCardNumber(string apiKey, string legacyCardNumber);

        [XmlRpcMethod ("FlexV1.CredentialsByCardNumber")]
        DNACredential[] CredentialsByCardNumber(string apiKey, string cardNumber);

        /// <summary>
        /// XML-RPC dateTime values carry no time zone, so the server reads lastModified in its own
        /// convention. A DateTime with a different Kind is sent as its clock value alone.
        /// </summary>
        [XmlRpcMethod ("FlexV1.CredentialsByLastModified")]
        DNACredential [] CredentialsByLastModified (string apiKey, DateTime lastModified);

        [XmlRpcMethod ("FlexV1.CredentialsByLegacyCardNumber")]
        DNACredential[] CredentialsByLegacyCardNumber(string apiKey, string legacyCardNumber);

        [XmlRpcMethod("FlexV1.CredentialsByUserID")]
        DNACredential [] CredentialsByUserID(string apiKey, int userID);

        [XmlRpcMethod ("FlexV1.CredentialsByUserIdCount")]
        int CredentialsByUserIdCount(string apiKey, int userId);

        [XmlRpcMethod("FlexV1.DeactivateCredentialByCardNumber")]
        bool DeactivateCredentialByCardNumber(string apiKey, string cardNumber, int disabledReason);

        [XmlRpcMethod("FlexV1.DeactivateCredentialByID")]
        bool DeactivateCredentialByID(string apiKey, int credentialId, int disabledReason);

        [XmlRpcMethod("FlexV1.DeactivateCredentialByLegacyCardNumber")]
        bool DeactivateCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, int disabledReason);

        [XmlRpcMethod ("FlexV1.DeleteCompanyInfo")]
        bool DeleteCompanyInfo(string apiKey, int companyID);

        [XmlRpcMethod("FlexV1.DeleteCredential")]
        bool DeleteCredential(string apiKey, int credentialID);

        /// <summary>
        /// deletedAfterDate goes over the wire as an XML-RPC dateTime in the same way. Each
        /// returned entry describes a removed credential, not a live one.
        /// </summary>
        [XmlRpcMethod ("FlexV1.DeletedCredentials")]
        DNADeletedCredential [] DeletedCredentials(string apiKey, DateTime deletedAfterDate);

        [XmlRpcMethod ("FlexV1.DeletedPersonnel")]
        DNADeletedPerson [] DeletedPersonnel(string apiKey, DateTime deletedAfterDate);

        [XmlRpcMethod ("FlexV1.DeletePersonnelRecord")]
        bool DeletePersonnelRecord(string apiKey, int userID);

        [XmlRpcMethod ("FlexV1.DoesCardNumberExist")]
        bool DoesCardNumberExist(string apiKey, string cardNumber);

        /// <summary>
        /// ignoreCredential names one credential id to leave out of the check. This lets an edit
        /// keep its own card number without being counted as a duplicate.
        /// </summary>
        [XmlRpcMethod("FlexV1.DoesCardNumberExistButIgnore")]
        bool DoesCardNumberExistButIgnore(string apiKey, string cardNumber, int ignoreCredential);

        [XmlRpcMethod ("FlexV1.DoesPINCodeExist")]
        bool DoesPINCodeExist(string apiKey, string PINCode);

        [XmlRpcMethod ("FlexV1.DoesPINCodeExistButIgnore")]
        bool DoesPINCodeExistButIgnore(string apiKey, string PINCode, int ignoreCredential);

        /// <summary>
        /// includePhoto and thumbnail are separate flags. Photo data, when present, adds to each
        /// DNAPerson in the result, so large result sets grow quickly.
        /// </summary>
        [XmlRpcMethod ("FlexV1.InstantSearch")]
        DNAPerson[] InstantSearch(string apiKey, string criteria, bool includePhoto, bool thumbnail);

        [XmlRpcMethod ("FlexV1.InstantSearchAutoComplete")]
        string[] InstantSearchAutoComplete (string apiKey, string criteria);

        [XmlRpcMethod ("FlexV1.ModifyCompanyInfo")]
        bool ModifyCompanyInfo(string apiKey, DNACompanyInfo companyInfo);

        [XmlRpcMethod("FlexV1.ModifyCredential")]
        bool ModifyCredential(string apiKey, DNACredential dnaCredential);

        [XmlRpcMethod("FlexV1.ModifyCredentialAccessLevel")]
        bool ModifyCredentialAccessLevel(string apiKey, int accessLevel, bool temporaryUpgrade, DateTime upgradeDate, int upgradeDuration);

        [XmlRpcMethod ("FlexV1.ModifyPersonnelRecord")]
        bool ModifyPersonnelRecord(string apiKey, DNAPerson dnaPerson);

        [XmlRpcMethod ("FlexV1.ModifyPrecisionAccessLevel")]
        bool ModifyPrecisionAccessLevel(string apiKey, int accessLevel, int timeSchedule);

        /// <summary>
        /// Adds paging to InstantSearch through PageIndex and PageSize. RetrievePersonnelByGroup
        /// pages with skip and take instead, so the two styles must not be mixed.
        /// </summary>
        [XmlRpcMethod ("FlexV1.PagedInstantSearch")]
        DNAPerson[] PagedInstantSearch(string apiKey, string criteria, bool includePhoto, bool thumbnail, int PageIndex, int PageSize);

        /// <summary>
        /// The first flag here is named excludePhoto, while InstantSearch and
        /// PersonnelByLastModified take includePhoto in the same position.
        /// </summary>
        [XmlRpcMethod ("FlexV1.PersonnelByID")]
        DNAPerson PersonnelByID (string apiKey, int userID, bool excludePhoto, bool thumbnail);

        [XmlRpcMethod ("FlexV1.PersonnelByLastModified")]
        DNAPerson[] PersonnelByLastModified (string apiKey, DateTime lastModified, bool includePhoto, bool thumbnail);

        [XmlRpcMethod ("FlexV1.PersonnelGroupMemberCount")]
        int PersonnelGroupMemberCount(string apiKey, int groupId);

        /// <summary>
        /// Returns an int array, which the XML-RPC library maps from an XML-RPC array of int
        /// values. The group records themselves come from RetrievePersonnelGroups.
        /// </summary>
        [XmlRpcMethod ("FlexV1.PersonnelIsMemberOf")]
        int[] PersonnelIsMemberOf(string apiKey, int userID);

        /// <summary>
        /// The byte array is carried as XML-RPC base64, so the image is encoded whole in the
        /// response. thumbnail selects the smaller form.
        /// </summary>
        [XmlRpcMethod ("FlexV1.PersonnelPhoto")]
        byte[] PersonnelPhoto(string apiKey, int userID, bool thumbnail);

        [XmlRpcMethod("FlexV1.RemoveAccessLevelGroup")]
        bool RemoveAccessLevelGroup(string apiKey, int accessLevelID, int credentialID);

        [XmlRpcMethod ("FlexV1.RemoveAccessLevelGroupsFromCredential")]
        bool RemoveAccessLevelGroupsFromCredential(string apiKey, int credentialId, int[] accessLevelGroups);

        [XmlRpcMethod("FlexV1.RemoveAccessLevelsFromCredential")]
        bool RemoveAccessLevelsFromCredential(string apiKey, DNACardAccessLevel[] accessLevels);

        /// <summary>
        /// Takes only the credential id. RemoveAccessLevelsFromCredential above instead takes a
        /// list of DNACardAccessLevel entries.
        /// </summary>
        [XmlRpcMethod("FlexV1.RemoveAllAccessLevelsFromCredential")]
        bool RemoveAllAccessLevelsFromCredential(string apiKey, int credentialID);

        [XmlRpcMethod("FlexV1.RemoveAllAccessLevelsFromPersonnel")]
        bool RemoveAllAccessLevelsFromPersonnel(string apiKey, int personnelID);

        [XmlRpcMethod("FlexV1.RemoveAllAccessLevelsFromPersonnelGroup")]
        bool RemoveAllAccessLevelsFromPersonnelGroup(string apiKey, int groupID);

        [XmlRpcMethod("FlexV1.RemovePersonnelFromPersonnelGroup")]
        bool RemovePersonnelFromPersonnelGroup(string apiKey, int personnelID, int groupID);

        /// <summary>
        /// The lookup lists come back as TypeRecord arrays. The department, location, site and
        /// title lists below come back as plain string arrays instead.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveAccessLevels")]
        TypeRecord[] RetrieveAccessLevels(string apiKey);

        [XmlRpcMethod("FlexV1.RetrieveASSACredentialFormats")]
        TypeRecord[] RetrieveASSACredentialFormats(string apiKey);

        [XmlRpcMethod("FlexV1.RetrieveCardModes")]
        DNACardMode[] RetrieveCardModes(string apiKey);

        [XmlRpcMethod("FlexV1.RetrieveCardTypes")]
        TypeRecord[] RetrieveCardTypes(string apiKey);

        [XmlRpcMethod("FlexV1.RetrieveCompanies")]
        DNACompanyInfo[] RetrieveCompanies(string apiKey);

        [XmlRpcMethod ("FlexV1.RetrieveDepartmentEntities")]
        string [] RetrieveDepartmentEntities(string apiKey);

        [XmlRpcMethod("FlexV1.RetrieveDisabledReasons")]
        TypeRecord[] RetrieveDisabledReasons(string apiKey);   

        /// <summary>
        /// EnumMapping.String makes the XML-RPC library send the DNAHostBasedMacroType argument as
        /// the name of its enum member instead of its integer value. Renaming a member therefore
        /// changes what reaches the server.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveHostBasedMacros")]
        [XmlRpcEnumMapping(EnumMapping.String)]
        TypeRecord[] RetrieveHostBasedMacros(string apiKey, DNAHostBasedMacroType macro);

        [XmlRpcMethod("FlexV1.RetrieveLocationEntities")]
        string[] RetrieveLocationEntities(string apiKey);

        /// <summary>
        /// skip and take page through the members of one group. PersonnelGroupMemberCount gives the
        /// total to page against.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrievePersonnelByGroup")]
        DNAGroupMember[] RetrievePersonnelByGroup(string apiKey, int groupId, int skip, int take);

        [XmlRpcMethod("FlexV1.RetrievePersonnelGroups")]
        DNAPersonnelGroup[] RetrievePersonnelGroups(string apiKey);

        [XmlRpcMethod("FlexV1.RetrievePersonnelTypes")]
        TypeRecord[] RetrievePersonnelTypes(string apiKey);

        [XmlRpcMethod("FlexV1.RetrieveSiteEntities")]
        string[] RetrieveSiteEntities(string apiKey); 

        [XmlRpcMethod("FlexV1.RetrieveTenants")]
        TypeRecord[] RetrieveTenants(string apiKey);

        [XmlRpcMethod("FlexV1.RetrieveTitleEntities")]
        string[] RetrieveTitleEntities(string apiKey);

        [XmlRpcMethod("FlexV1.RetrieveTriggerCodes")]
        TypeRecord[] RetrieveTriggerCodes(string apiKey);

        /// <summary>
        /// The same string mapping applies to bioType. The data byte array is sent as base64 in a
        /// single request, so its whole length goes in one call.
        /// </summary>
        [XmlRpcMethod("FlexV1.StoreBiometricData")]
        [XmlRpcEnumMapping(EnumMapping.String)]
        bool StoreBiometricData(string apiKey, int credentialId, BIOType bioType, byte[] data);
    }
}
