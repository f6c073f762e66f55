/*
 * Exposes a remote XML-RPC service as a typed client, giving each remote operation a blocking
 * method and a Begin/End pair, and giving some operations a Task-returning overload keyed by
 * FlexAPI.APIKey. Blocking methods pack their arguments, in order, into an object array and hand
 * it to the base class's Invoke, then cast the returned object to the declared type. Begin methods
 * hand the same array to BeginInvoke along with a callback, user state and a cancellation token,
 * and End methods unwrap the result with EndInvoke<T>. The Task overloads build on the Begin/End
 * pairs, turning an abort, a result or an exception in the completion callback into the state of a
 * TaskCompletionSource. Every operation takes the API key as its first argument, and the array
 * order must match the remote method's positional parameters.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using CookComputing.XmlRpc;
    
    /// <summary>
    /// Client proxy whose members are all virtual, so a subclass or test double can replace a
    /// single operation. All transport work is delegated to FlexV1_Base through Invoke, BeginInvoke
    /// and EndInvoke. The class declares no instance fields, and the API key travels with each call
    /// rather than being stored on the object.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public class FlexV1 : FlexV1_Base {
        
        /// <summary>
        /// A const is copied into each calling assembly when that assembly is compiled. A caller
        /// built against this value keeps it until it is rebuilt, even if this library is swapped
        /// underneath it.
        /// </summary>
        [System.NonSerialized]
        public const string FlexVersion = "1.27";
        
        /// <summary>
        /// Holds the same text as the enclosing namespace. Like FlexVersion it is a compile-time
        /// constant, and no member of this class reads it.
        /// </summary>
        [System.NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// Blocking call whose wire name comes from the attribute
        /// (FlexV1.AccessLevelGroupsAssignedToCredential), while the string handed to Invoke is the
        /// bare C# method name. XML-RPC parameters carry no names, only positions, so the array
        /// must list apiKey and then credentialId; reordering the entries would send the values to
        /// the wrong remote parameters.
        /// </summary>
        [XmlRpcMethod("FlexV1.AccessLevelGroupsAssignedToCredential")]
        public virtual DNAAccessLevelGroup[] AccessLevelGroupsAssignedToCredential(string apiKey, int credentialId) {
            // Invoke returns object. The cast to DNAAccessLevelGroup[] throws InvalidCastException
            // if the deserialized value has some other type, and it lets a null result through as
            // null.
            return ((DNAAccessLevelGroup[])(base.Invoke(this, "AccessLevelGroupsAssignedToCredential", new object[] {
                        apiKey,
                        credentialId})));
        }

        /// <summary>
        /// Starts the same request without blocking the caller and returns the IAsyncResult at
        /// once. Passing this gives the base class the client object the call belongs to, and the
        /// callback and __UserData are forwarded alongside it. When no token is supplied, the
        /// default is CancellationToken.None, which never signals cancellation.
        /// </summary>
        public virtual IAsyncResult BeginAccessLevelGroupsAssignedToCredential(string apiKey, int credentialId, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("AccessLevelGroupsAssignedToCredential", new object[] {
                        apiKey,
                        credentialId}, this, __Callback, __UserData, __CancellationToken);
        }

        /// <summary>
        /// Takes the IAsyncResult returned by BeginAccessLevelGroupsAssignedToCredential.
        /// EndInvoke&lt;T&gt; already produces the typed array, so no cast is needed here, unlike
        /// in the blocking version.
        /// </summary>
        public virtual DNAAccessLevelGroup[] EndAccessLevelGroupsAssignedToCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<DNAAccessLevelGroup[]>(asyncResult);
        }

        /// <summary>
        /// Same lookup shape as AccessLevelGroupsAssignedToCredential, but the result is
        /// DNACardAccessLevel entries. The parameter is spelled credentialID here and credentialId
        /// there; only its position reaches the wire, so the spelling has no effect on the request.
        /// </summary>
        [XmlRpcMethod("FlexV1.AccessLevelsAssignedToCredential")]
        public virtual DNACardAccessLevel[] AccessLevelsAssignedToCredential(string apiKey, int credentialID) {
            return ((DNACardAccessLevel[])(base.Invoke(this, "AccessLevelsAssignedToCredential", new object[] {
                        apiKey,
                        credentialID})));
        }

        /// <summary>
        /// The array built here must keep the same order as the one in the blocking method above,
        /// because both reach the same remote method by position.
        /// </summary>
        public virtual IAsyncResult BeginAccessLevelsAssignedToCredential(string apiKey, int credentialID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("AccessLevelsAssignedToCredential", new object[] {
                        apiKey,
                        credentialID}, this, __Callback, __UserData, __CancellationToken);
        }

        /// <summary>
        /// The Task overload further down finishes through this method, so any change to its result
        /// type must also be made there.
        /// </summary>
        public virtual DNACardAccessLevel[] EndAccessLevelsAssignedToCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<DNACardAccessLevel[]>(asyncResult);
        }

        /// <summary>
        /// Chooses the credential by its card number string and sends cardType as a 32-bit XML-RPC
        /// int in the last position. The remote boolean comes back boxed and is unboxed on return.
        /// </summary>
        [XmlRpcMethod("FlexV1.ActivateCredentialByCardNumber")]
        public virtual bool ActivateCredentialByCardNumber(string apiKey, string cardNumber, int cardType) {
            // Unboxing with (bool) throws NullReferenceException if Invoke returns null and
            // InvalidCastException for any other type. A malformed response therefore surfaces as
            // an exception rather than as false.
            return ((bool)(base.Invoke(this, "ActivateCredentialByCardNumber", new object[] {
                        apiKey,
                        cardNumber,
                        cardType})));
        }

        /// <summary>
        /// For example, BeginActivateCredentialByCardNumber(key, "1001", 2, cb, null) builds the
        /// array [key, "1001", 2] and returns while the request is still in flight.
        /// </summary>
        public virtual IAsyncResult BeginActivateCredentialByCardNumber(string apiKey, string cardNumber, int cardType, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ActivateCredentialByCardNumber", new object[] {
                        apiKey,
                        cardNumber,
                        cardType}, this, __Callback, __UserData, __CancellationToken);
        }

        /// <summary>
        /// EndInvoke&lt;bool&gt; yields the same boolean the blocking call would have returned for
        /// that request.
        /// </summary>
        public virtual bool EndActivateCredentialByCardNumber(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// One of three sibling activation calls that differ only in how the credential is named:
        /// by card number, by numeric ID here, or by legacy card number. Each sends cardType in the
        /// third position.
        /// </summary>
        [XmlRpcMethod("FlexV1.ActivateCredentialByID")]
        public virtual bool ActivateCredentialByID(string apiKey, int credentialId, int cardType) {
            // credentialId and cardType are both int, so swapping them compiles but silently
            // exchanges the roles the server sees.
            return ((bool)(base.Invoke(this, "ActivateCredentialByID", new object[] {
                        apiKey,
                        credentialId,
                        cardType})));
        }

        public virtual IAsyncResult BeginActivateCredentialByID(string apiKey, int credentialId, int cardType, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ActivateCredentialByID", new object[] {
                        apiKey,
                        credentialId,
                        cardType}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndActivateCredentialByID(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// The legacy number is sent as a string, so leading zeros and any other characters reach
        /// the server exactly as given, which an int parameter could not preserve.
        /// </summary>
        [XmlRpcMethod("FlexV1.ActivateCredentialByLegacyCardNumber")]
        public virtual bool ActivateCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, int cardType) {
            return ((bool)(base.Invoke(this, "ActivateCredentialByLegacyCardNumber", new object[] {
                        apiKey,
                        legacyCardNumber,
                        cardType})));
        }

        public virtual IAsyncResult BeginActivateCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, int cardType, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ActivateCredentialByLegacyCardNumber", new object[] {
                        apiKey,
                        legacyCardNumber,
                        cardType}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndActivateCredentialByLegacyCardNumber(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Sends the DNACompanyInfo object as an XML-RPC struct built from its members. The
        /// server's int reply is unboxed from the object that Invoke returns.
        /// </summary>
        [XmlRpcMethod("FlexV1.AddCompanyInfo")]
        public virtual int AddCompanyInfo(string apiKey, DNACompanyInfo companyInfo) {
            // A null reply makes the (int) unbox throw NullReferenceException, so a missing value
            // is never read as 0.
            return ((int)(base.Invoke(this, "AddCompanyInfo", new object[] {
                        apiKey,
                        companyInfo})));
        }

        public virtual IAsyncResult BeginAddCompanyInfo(string apiKey, DNACompanyInfo companyInfo, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("AddCompanyInfo", new object[] {
                        apiKey,
                        companyInfo}, this, __Callback, __UserData, __CancellationToken);
        }

        /// <summary>
        /// EndInvoke&lt;int&gt; returns the integer directly, with no boxing step in this method.
        /// </summary>
        public virtual int EndAddCompanyInfo(IAsyncResult asyncResult) {
            return base.EndInvoke<int>(asyncResult);
        }

        /// <summary>
        /// Takes a whole DNACredential plus a flag that travels as an XML-RPC boolean in third
        /// position. A Task-returning overload with the same name further down wraps
        /// BeginAddCredential, and the compiler chooses between the two by whether the first
        /// argument is a string or a FlexAPI.APIKey.
        /// </summary>
        [XmlRpcMethod("FlexV1.AddCredential")]
        public virtual int AddCredential(string apiKey, DNACredential dnaCredential, bool addDefaultAccessLevels) {
            return ((int)(base.Invoke(this, "AddCredential", new object[] {
                        apiKey,
                        dnaCredential,
                        addDefaultAccessLevels})));
        }

        /// <summary>
        /// The flag is always sent, true or false; the remote method cannot tell an omitted value
        /// from a false one, because the array always has three entries.
        /// </summary>
        public virtual IAsyncResult BeginAddCredential(string apiKey, DNACredential dnaCredential, bool addDefaultAccessLevels, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("AddCredential", new object[] {
                        apiKey,
                        dnaCredential,
                        addDefaultAccessLevels}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual int EndAddCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<int>(asyncResult);
        }

        /// <summary>
        /// Person-level counterpart of AddCredential. One DNAPerson object is sent as a struct, and
        /// an int result is unboxed from the response.
        /// </summary>
        [XmlRpcMethod("FlexV1.AddPersonnelRecord")]
        public virtual int AddPersonnelRecord(string apiKey, DNAPerson dnaPerson) {
            return ((int)(base.Invoke(this, "AddPersonnelRecord", new object[] {
                        apiKey,
                        dnaPerson})));
        }

        public virtual IAsyncResult BeginAddPersonnelRecord(string apiKey, DNAPerson dnaPerson, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("AddPersonnelRecord", new object[] {
                        apiKey,
                        dnaPerson}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual int EndAddPersonnelRecord(IAsyncResult asyncResult) {
            return base.EndInvoke<int>(asyncResult);
        }

        /// <summary>
        /// Four parameters in fixed order: key, personnel ID, group ID, then the
        /// default-access-levels flag. Because personnelID and groupID are both int, passing them
        /// swapped compiles without complaint, so callers must keep the order themselves.
        /// </summary>
        [XmlRpcMethod("FlexV1.AddPersonnelToPersonnelGroup")]
        public virtual bool AddPersonnelToPersonnelGroup(string apiKey, int personnelID, int groupID, bool addDefaultAccessLevels) {
            return ((bool)(base.Invoke(this, "AddPersonnelToPersonnelGroup", new object[] {
                        apiKey,
                        personnelID,
                        groupID,
                        addDefaultAccessLevels})));
        }

        /// <summary>
        /// For example, personnelID 12 and groupID 3 with the flag true produce the array [key, 12,
        /// 3, true].
        /// </summary>
        public virtual IAsyncResult BeginAddPersonnelToPersonnelGroup(string apiKey, int personnelID, int groupID, bool addDefaultAccessLevels, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("AddPersonnelToPersonnelGroup", new object[] {
                        apiKey,
                        personnelID,
                        groupID,
                        addDefaultAccessLevels}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndAddPersonnelToPersonnelGroup(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Takes the access level group ID before the credential ID, the reverse of
        /// ApplyAccessLevelGroupsToCredential, which takes the credential ID first. Both values are
        /// plain ints, so the compiler will not catch a swap.
        /// </summary>
        [XmlRpcMethod("FlexV1.ApplyAccessLevelGroup")]
        public virtual bool ApplyAccessLevelGroup(string apiKey, int accessLevelGroupID, int credentialID) {
            return ((bool)(base.Invoke(this, "ApplyAccessLevelGroup", new object[] {
                        apiKey,
                        accessLevelGroupID,
                        credentialID})));
        }

        public virtual IAsyncResult BeginApplyAccessLevelGroup(string apiKey, int accessLevelGroupID, int credentialID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ApplyAccessLevelGroup", new object[] {
                        apiKey,
                        accessLevelGroupID,
                        credentialID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndApplyAccessLevelGroup(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// The int[] is sent as an XML-RPC array of ints. An empty array is still a valid array
        /// value and is sent as one, so the remote method, not this client, decides what applying
        /// zero groups means.
        /// </summary>
        [XmlRpcMethod("FlexV1.ApplyAccessLevelGroupsToCredential")]
        public virtual bool ApplyAccessLevelGroupsToCredential(string apiKey, int credentialId, int[] accessLevelGroups) {
            return ((bool)(base.Invoke(this, "ApplyAccessLevelGroupsToCredential", new object[] {
                        apiKey,
                        credentialId,
                        accessLevelGroups})));
        }

        public virtual IAsyncResult BeginApplyAccessLevelGroupsToCredential(string apiKey, int credentialId, int[] accessLevelGroups, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ApplyAccessLevelGroupsToCredential", new object[] {
                        apiKey,
                        credentialId,
                        accessLevelGroups}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndApplyAccessLevelGroupsToCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Keeps the argument order of ApplyAccessLevelGroup: access level group first, target
        /// second. Here the target is a personnel group ID.
        /// </summary>
        [XmlRpcMethod("FlexV1.ApplyAccessLevelGroupToPersonnelGroup")]
        public virtual bool ApplyAccessLevelGroupToPersonnelGroup(string apiKey, int accessLevelGroupID, int personnelGroupID) {
            return ((bool)(base.Invoke(this, "ApplyAccessLevelGroupToPersonnelGroup", new object[] {
                        apiKey,
                        accessLevelGroupID,
                        personnelGroupID})));
        }

        public virtual IAsyncResult BeginApplyAccessLevelGroupToPersonnelGroup(string apiKey, int accessLevelGroupID, int personnelGroupID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ApplyAccessLevelGroupToPersonnelGroup", new object[] {
                        apiKey,
                        accessLevelGroupID,
                        personnelGroupID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndApplyAccessLevelGroupToPersonnelGroup(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Third member of the apply-group family, with a user ID as the target. All three return
        /// the remote boolean unboxed through (bool).
        /// </summary>
        [XmlRpcMethod("FlexV1.ApplyAccessLevelGroupToUserID")]
        public virtual bool ApplyAccessLevelGroupToUserID(string apiKey, int accessLevelGroupID, int userID) {
            return ((bool)(base.Invoke(this, "ApplyAccessLevelGroupToUserID", new object[] {
                        apiKey,
                        accessLevelGroupID,
                        userID})));
        }

        public virtual IAsyncResult BeginApplyAccessLevelGroupToUserID(string apiKey, int accessLevelGroupID, int userID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ApplyAccessLevelGroupToUserID", new object[] {
                        apiKey,
                        accessLevelGroupID,
                        userID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndApplyAccessLevelGroupToUserID(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Takes DNAAccessLevel objects, each sent as a struct inside an XML-RPC array, after the
        /// credential ID. Compare ApplyCardAccessLevelsToCredential, which takes DNACardAccessLevel
        /// objects and no separate credential ID.
        /// </summary>
        [XmlRpcMethod("FlexV1.ApplyAccessLevelsToCredential")]
        public virtual bool ApplyAccessLevelsToCredential(string apiKey, int credentialID, DNAAccessLevel[] accessLevels) {
            return ((bool)(base.Invoke(this, "ApplyAccessLevelsToCredential", new object[] {
                        apiKey,
                        credentialID,
                        accessLevels})));
        }

        /// <summary>
        /// The array reference goes into the object array as-is. Changes the caller makes to its
        /// elements before the request is written could therefore reach the wire, so the array
        /// should be left alone until the call completes.
        /// </summary>
        public virtual IAsyncResult BeginApplyAccessLevelsToCredential(string apiKey, int credentialID, DNAAccessLevel[] accessLevels, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ApplyAccessLevelsToCredential", new object[] {
                        apiKey,
                        credentialID,
                        accessLevels}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndApplyAccessLevelsToCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Same payload as ApplyAccessLevelsToCredential, addressed by userID instead of by
        /// credential ID.
        /// </summary>
        [XmlRpcMethod("FlexV1.ApplyAccessLevelsToPersonnel")]
        public virtual bool ApplyAccessLevelsToPersonnel(string apiKey, int userID, DNAAccessLevel[] accessLevels) {
            return ((bool)(base.Invoke(this, "ApplyAccessLevelsToPersonnel", new object[] {
                        apiKey,
                        userID,
                        accessLevels})));
        }

        public virtual IAsyncResult BeginApplyAccessLevelsToPersonnel(string apiKey, int userID, DNAAccessLevel[] accessLevels, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ApplyAccessLevelsToPersonnel", new object[] {
                        apiKey,
                        userID,
                        accessLevels}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndApplyAccessLevelsToPersonnel(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Group variant of the same call: groupID in second position, followed by the
        /// DNAAccessLevel array.
        /// </summary>
        [XmlRpcMethod("FlexV1.ApplyAccessLevelsToPersonnelGroup")]
        public virtual bool ApplyAccessLevelsToPersonnelGroup(string apiKey, int groupID, DNAAccessLevel[] accessLevels) {
            return ((bool)(base.Invoke(this, "ApplyAccessLevelsToPersonnelGroup", new object[] {
                        apiKey,
                        groupID,
                        accessLevels})));
        }

        public virtual IAsyncResult BeginApplyAccessLevelsToPersonnelGroup(string apiKey, int groupID, DNAAccessLevel[] accessLevels, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ApplyAccessLevelsToPersonnelGroup", new object[] {
                        apiKey,
                        groupID,
                        accessLevels}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndApplyAccessLevelsToPersonnelGroup(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Only the key and the array are sent; no credential ID is passed as a separate parameter,
        /// unlike ApplyAccessLevelsToCredential.
        /// </summary>
        [XmlRpcMethod("FlexV1.ApplyCardAccessLevelsToCredential")]
        public virtual bool ApplyCardAccessLevelsToCredential(string apiKey, DNACardAccessLevel[] accessLevels) {
            return ((bool)(base.Invoke(this, "ApplyCardAccessLevelsToCredential", new object[] {
                        apiKey,
                        accessLevels})));
        }

        /// <summary>
        /// With just two entries in the array, this request has the shortest apply payload in the
        /// file.
        /// </summary>
        public virtual IAsyncResult BeginApplyCardAccessLevelsToCredential(string apiKey, DNACardAccessLevel[] accessLevels, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ApplyCardAccessLevelsToCredential", new object[] {
                        apiKey,
                        accessLevels}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndApplyCardAccessLevelsToCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Unlike the credential variant, this call passes a userID ahead of the DNACardAccessLevel
        /// array.
        /// </summary>
        [XmlRpcMethod("FlexV1.ApplyCardAccessLevelsToPersonnel")]
        public virtual bool ApplyCardAccessLevelsToPersonnel(string apiKey, int userID, DNACardAccessLevel[] accessLevels) {
            return ((bool)(base.Invoke(this, "ApplyCardAccessLevelsToPersonnel", new object[] {
                        apiKey,
                        userID,
                        accessLevels})));
        }

        public virtual IAsyncResult BeginApplyCardAccessLevelsToPersonnel(string apiKey, int userID, DNACardAccessLevel[] accessLevels, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ApplyCardAccessLevelsToPersonnel", new object[] {
                        apiKey,
                        userID,
                        accessLevels}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndApplyCardAccessLevelsToPersonnel(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Pairs one time schedule ID with an array of DNADoor structs for a single credential. The
        /// wire order is key, credentialID, timeScheduleID, doors.
        /// </summary>
        [XmlRpcMethod("FlexV1.ApplyPrecisionAccessLevelsToCredential")]
        public virtual bool ApplyPrecisionAccessLevelsToCredential(string apiKey, int credentialID, int timeScheduleID, DNADoor[] doors) {
            return ((bool)(base.Invoke(this, "ApplyPrecisionAccessLevelsToCredential", new object[] {
                        apiKey,
                        credentialID,
                        timeScheduleID,
                        doors})));
        }

        /// <summary>
        /// For example, credential 50, schedule 4 and two doors become [key, 50, 4, DNADoor[2]],
        /// with each door written as a struct inside the array.
        /// </summary>
        public virtual IAsyncResult BeginApplyPrecisionAccessLevelsToCredential(string apiKey, int credentialID, int timeScheduleID, DNADoor[] doors, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ApplyPrecisionAccessLevelsToCredential", new object[] {
                        apiKey,
                        credentialID,
                        timeScheduleID,
                        doors}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndApplyPrecisionAccessLevelsToCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Personnel twin of ApplyPrecisionAccessLevelsToCredential. Only the meaning of the second
        /// int differs (userID), so the two methods build arrays of identical shape.
        /// </summary>
        [XmlRpcMethod("FlexV1.ApplyPrecisionAccessLevelsToPersonnel")]
        public virtual bool ApplyPrecisionAccessLevelsToPersonnel(string apiKey, int userID, int timeScheduleID, DNADoor[] doors) {
            return ((bool)(base.Invoke(this, "ApplyPrecisionAccessLevelsToPersonnel", new object[] {
                        apiKey,
                        userID,
                        timeScheduleID,
                        doors})));
        }

        public virtual IAsyncResult BeginApplyPrecisionAccessLevelsToPersonnel(string apiKey, int userID, int timeScheduleID, DNADoor[] doors, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ApplyPrecisionAccessLevelsToPersonnel", new object[] {
                        apiKey,
                        userID,
                        timeScheduleID,
                        doors}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndApplyPrecisionAccessLevelsToPersonnel(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Returns an int where DoesCardNumberExist returns a bool for the same key and card number
        /// inputs.
        /// </summary>
        [XmlRpcMethod("FlexV1.CardNumberCount")]
        public virtual int CardNumberCount(string apiKey, string cardNumber) {
            return ((int)(base.Invoke(this, "CardNumberCount", new object[] {
                        apiKey,
                        cardNumber})));
        }

        /// <summary>
        /// The count arrives through EndCardNumberCount as an int, with no cast needed in that
        /// method.
        /// </summary>
        public virtual IAsyncResult BeginCardNumberCount(string apiKey, string cardNumber, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("CardNumberCount", new object[] {
                        apiKey,
                        cardNumber}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual int EndCardNumberCount(IAsyncResult asyncResult) {
            return base.EndInvoke<int>(asyncResult);
        }

        /// <summary>
        /// Takes only the key. The reply is an array of NameValue items, each deserialized from an
        /// XML-RPC struct.
        /// </summary>
        [XmlRpcMethod("FlexV1.ClientSettings")]
        public virtual NameValue[] ClientSettings(string apiKey) {
            return ((NameValue[])(base.Invoke(this, "ClientSettings", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginClientSettings(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ClientSettings", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual NameValue[] EndClientSettings(IAsyncResult asyncResult) {
            return base.EndInvoke<NameValue[]>(asyncResult);
        }

        /// <summary>
        /// sourceId precedes targetId. Both are int, so reversing them compiles and swaps the roles
        /// the server sees.
        /// </summary>
        [XmlRpcMethod("FlexV1.CopyAccessLevelsToCredential")]
        public virtual bool CopyAccessLevelsToCredential(string apiKey, int sourceId, int targetId) {
            return ((bool)(base.Invoke(this, "CopyAccessLevelsToCredential", new object[] {
                        apiKey,
                        sourceId,
                        targetId})));
        }

        public virtual IAsyncResult BeginCopyAccessLevelsToCredential(string apiKey, int sourceId, int targetId, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("CopyAccessLevelsToCredential", new object[] {
                        apiKey,
                        sourceId,
                        targetId}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndCopyAccessLevelsToCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Returns a single DNACredential, while CredentialsByCardNumber returns an array for the
        /// same inputs. Because the target is a reference type, the cast lets a null reply through
        /// as null instead of throwing.
        /// </summary>
        [XmlRpcMethod("FlexV1.CredentialByCardNumber")]
        public virtual DNACredential CredentialByCardNumber(string apiKey, string cardNumber) {
            return ((DNACredential)(base.Invoke(this, "CredentialByCardNumber", new object[] {
                        apiKey,
                        cardNumber})));
        }

        public virtual IAsyncResult BeginCredentialByCardNumber(string apiKey, string cardNumber, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("CredentialByCardNumber", new object[] {
                        apiKey,
                        cardNumber}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNACredential EndCredentialByCardNumber(IAsyncResult asyncResult) {
            return base.EndInvoke<DNACredential>(asyncResult);
        }

        /// <summary>
        /// Looks the credential up by numeric ID; the shape is otherwise the same as
        /// CredentialByCardNumber.
        /// </summary>
        [XmlRpcMethod("FlexV1.CredentialByID")]
        public virtual DNACredential CredentialByID(string apiKey, int credentialID) {
            return ((DNACredential)(base.Invoke(this, "CredentialByID", new object[] {
                        apiKey,
                        credentialID})));
        }

        public virtual IAsyncResult BeginCredentialByID(string apiKey, int credentialID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("CredentialByID", new object[] {
                        apiKey,
                        credentialID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNACredential EndCredentialByID(IAsyncResult asyncResult) {
            return base.EndInvoke<DNACredential>(asyncResult);
        }

        /// <summary>
        /// Lookup by the legacy number string, returning one DNACredential, or null if the reply is
        /// null.
        /// </summary>
        [XmlRpcMethod("FlexV1.CredentialByLegacyCardNumber")]
        public virtual DNACredential CredentialByLegacyCardNumber(string apiKey, string legacyCardNumber) {
            return ((DNACredential)(base.Invoke(this, "CredentialByLegacyCardNumber", new object[] {
                        apiKey,
                        legacyCardNumber})));
        }

        public virtual IAsyncResult BeginCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("CredentialByLegacyCardNumber", new object[] {
                        apiKey,
                        legacyCardNumber}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNACredential EndCredentialByLegacyCardNumber(IAsyncResult asyncResult) {
            return base.EndInvoke<DNACredential>(asyncResult);
        }

        /// <summary>
        /// Array form of CredentialByCardNumber. The cast to DNACredential[] passes null through
        /// unchanged, so callers should check for null as well as for an empty array.
        /// </summary>
        [XmlRpcMethod("FlexV1.CredentialsByCardNumber")]
        public virtual DNACredential[] CredentialsByCardNumber(string apiKey, string cardNumber) {
            return ((DNACredential[])(base.Invoke(this, "CredentialsByCardNumber", new object[] {
                        apiKey,
                        cardNumber})));
        }

        public virtual IAsyncResult BeginCredentialsByCardNumber(string apiKey, string cardNumber, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("CredentialsByCardNumber", new object[] {
                        apiKey,
                        cardNumber}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNACredential[] EndCredentialsByCardNumber(IAsyncResult asyncResult) {
            return base.EndInvoke<DNACredential[]>(asyncResult);
        }

        /// <summary>
        /// The DateTime is sent as an XML-RPC dateTime.iso8601 value, which carries no time-zone
        /// offset, so DateTime.Kind is lost on the wire. Caller and server have to agree on whether
        /// the moment is local or UTC.
        /// </summary>
        [XmlRpcMethod("FlexV1.CredentialsByLastModified")]
        public virtual DNACredential[] CredentialsByLastModified(string apiKey, System.DateTime lastModified) {
            return ((DNACredential[])(base.Invoke(this, "CredentialsByLastModified", new object[] {
                        apiKey,
                        lastModified})));
        }

        /// <summary>
        /// The DateTime is boxed into the object array like every other value type in these calls.
        /// </summary>
        public virtual IAsyncResult BeginCredentialsByLastModified(string apiKey, System.DateTime lastModified, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("CredentialsByLastModified", new object[] {
                        apiKey,
                        lastModified}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNACredential[] EndCredentialsByLastModified(IAsyncResult asyncResult) {
            return base.EndInvoke<DNACredential[]>(asyncResult);
        }

        /// <summary>
        /// Array form of CredentialByLegacyCardNumber, built the same way as
        /// CredentialsByCardNumber.
        /// </summary>
        [XmlRpcMethod("FlexV1.CredentialsByLegacyCardNumber")]
        public virtual DNACredential[] CredentialsByLegacyCardNumber(string apiKey, string legacyCardNumber) {
            return ((DNACredential[])(base.Invoke(this, "CredentialsByLegacyCardNumber", new object[] {
                        apiKey,
                        legacyCardNumber})));
        }

        public virtual IAsyncResult BeginCredentialsByLegacyCardNumber(string apiKey, string legacyCardNumber, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("CredentialsByLegacyCardNumber", new object[] {
                        apiKey,
                        legacyCardNumber}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNACredential[] EndCredentialsByLegacyCardNumber(IAsyncResult asyncResult) {
            return base.EndInvoke<DNACredential[]>(asyncResult);
        }

        /// <summary>
        /// Looks credentials up by user ID and returns them as an array. A Task overload of the
        /// same name further down wraps the Begin/End pair below.
        /// </summary>
        [XmlRpcMethod("FlexV1.CredentialsByUserID")]
        public virtual DNACredential[] CredentialsByUserID(string apiKey, int userID) {
            return ((DNACredential[])(base.Invoke(this, "CredentialsByUserID", new object[] {
                        apiKey,
                        userID})));
        }

        public virtual IAsyncResult BeginCredentialsByUserID(string apiKey, int userID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("CredentialsByUserID", new object[] {
                        apiKey,
                        userID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNACredential[] EndCredentialsByUserID(IAsyncResult asyncResult) {
            return base.EndInvoke<DNACredential[]>(asyncResult);
        }

        /// <summary>
        /// Count companion to CredentialsByUserID. The parameter is spelled userId here, but only
        /// its second position matters on the wire.
        /// </summary>
        [XmlRpcMethod("FlexV1.CredentialsByUserIdCount")]
        public virtual int CredentialsByUserIdCount(string apiKey, int userId) {
            return ((int)(base.Invoke(this, "CredentialsByUserIdCount", new object[] {
                        apiKey,
                        userId})));
        }

        public virtual IAsyncResult BeginCredentialsByUserIdCount(string apiKey, int userId, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("CredentialsByUserIdCount", new object[] {
                        apiKey,
                        userId}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual int EndCredentialsByUserIdCount(IAsyncResult asyncResult) {
            return base.EndInvoke<int>(asyncResult);
        }

        /// <summary>
        /// Mirrors ActivateCredentialByCardNumber but sends disabledReason where activation sends
        /// cardType, in the same third position.
        /// </summary>
        [XmlRpcMethod("FlexV1.DeactivateCredentialByCardNumber")]
        public virtual bool DeactivateCredentialByCardNumber(string apiKey, string cardNumber, int disabledReason) {
            return ((bool)(base.Invoke(this, "DeactivateCredentialByCardNumber", new object[] {
                        apiKey,
                        cardNumber,
                        disabledReason})));
        }

        public virtual IAsyncResult BeginDeactivateCredentialByCardNumber(string apiKey, string cardNumber, int disabledReason, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("DeactivateCredentialByCardNumber", new object[] {
                        apiKey,
                        cardNumber,
                        disabledReason}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndDeactivateCredentialByCardNumber(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Deactivation by numeric credential ID. credentialId and disabledReason are both int, so
        /// their order has to be kept by hand.
        /// </summary>
        [XmlRpcMethod("FlexV1.DeactivateCredentialByID")]
        public virtual bool DeactivateCredentialByID(string apiKey, int credentialId, int disabledReason) {
            return ((bool)(base.Invoke(this, "DeactivateCredentialByID", new object[] {
                        apiKey,
                        credentialId,
                        disabledReason})));
        }

        public virtual IAsyncResult BeginDeactivateCredentialByID(string apiKey, int credentialId, int disabledReason, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("DeactivateCredentialByID", new object[] {
                        apiKey,
                        credentialId,
                        disabledReason}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndDeactivateCredentialByID(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Deactivation by legacy number, completing the three deactivation lookups that parallel
        /// the activation ones.
        /// </summary>
        [XmlRpcMethod("FlexV1.DeactivateCredentialByLegacyCardNumber")]
        public virtual bool DeactivateCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, int disabledReason) {
            return ((bool)(base.Invoke(this, "DeactivateCredentialByLegacyCardNumber", new object[] {
                        apiKey,
                        legacyCardNumber,
                        disabledReason})));
        }

        public virtual IAsyncResult BeginDeactivateCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, int disabledReason, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("DeactivateCredentialByLegacyCardNumber", new object[] {
                        apiKey,
                        legacyCardNumber,
                        disabledReason}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndDeactivateCredentialByLegacyCardNumber(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Deletes by company ID and returns the remote boolean through an unbox that throws on a
        /// null reply.
        /// </summary>
        [XmlRpcMethod("FlexV1.DeleteCompanyInfo")]
        public virtual bool DeleteCompanyInfo(string apiKey, int companyID) {
            return ((bool)(base.Invoke(this, "DeleteCompanyInfo", new object[] {
                        apiKey,
                        companyID})));
        }

        public virtual IAsyncResult BeginDeleteCompanyInfo(string apiKey, int companyID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("DeleteCompanyInfo", new object[] {
                        apiKey,
                        companyID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndDeleteCompanyInfo(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Deletes one credential by ID. The Task overload further down wraps BeginDeleteCredential
        /// and EndDeleteCredential.
        /// </summary>
        [XmlRpcMethod("FlexV1.DeleteCredential")]
        public virtual bool DeleteCredential(string apiKey, int credentialID) {
            return ((bool)(base.Invoke(this, "DeleteCredential", new object[] {
                        apiKey,
                        credentialID})));
        }

        public virtual IAsyncResult BeginDeleteCredential(string apiKey, int credentialID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("DeleteCredential", new object[] {
                        apiKey,
                        credentialID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndDeleteCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Passes a cutoff DateTime that is subject to the same missing-offset rule as
        /// CredentialsByLastModified. Each returned element is a DNADeletedCredential rather than a
        /// DNACredential.
        /// </summary>
        [XmlRpcMethod("FlexV1.DeletedCredentials")]
        public virtual DNADeletedCredential[] DeletedCredentials(string apiKey, System.DateTime deletedAfterDate) {
            return ((DNADeletedCredential[])(base.Invoke(this, "DeletedCredentials", new object[] {
                        apiKey,
                        deletedAfterDate})));
        }

        public virtual IAsyncResult BeginDeletedCredentials(string apiKey, System.DateTime deletedAfterDate, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("DeletedCredentials", new object[] {
                        apiKey,
                        deletedAfterDate}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNADeletedCredential[] EndDeletedCredentials(IAsyncResult asyncResult) {
            return base.EndInvoke<DNADeletedCredential[]>(asyncResult);
        }

        /// <summary>
        /// Personnel counterpart of DeletedCredentials, returning DNADeletedPerson entries for the
        /// given cutoff.
        /// </summary>
        [XmlRpcMethod("FlexV1.DeletedPersonnel")]
        public virtual DNADeletedPerson[] DeletedPersonnel(string apiKey, System.DateTime deletedAfterDate) {
            return ((DNADeletedPerson[])(base.Invoke(this, "DeletedPersonnel", new object[] {
                        apiKey,
                        deletedAfterDate})));
        }

        public virtual IAsyncResult BeginDeletedPersonnel(string apiKey, System.DateTime deletedAfterDate, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("DeletedPersonnel", new object[] {
                        apiKey,
                        deletedAfterDate}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNADeletedPerson[] EndDeletedPersonnel(IAsyncResult asyncResult) {
            return base.EndInvoke<DNADeletedPerson[]>(asyncResult);
        }

        /// <summary>
        /// Deletes one personnel record by user ID and returns the remote boolean.
        /// </summary>
        [XmlRpcMethod("FlexV1.DeletePersonnelRecord")]
        public virtual bool DeletePersonnelRecord(string apiKey, int userID) {
            return ((bool)(base.Invoke(this, "DeletePersonnelRecord", new object[] {
                        apiKey,
                        userID})));
        }

        public virtual IAsyncResult BeginDeletePersonnelRecord(string apiKey, int userID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("DeletePersonnelRecord", new object[] {
                        apiKey,
                        userID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndDeletePersonnelRecord(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Boolean existence check on a card number string; CardNumberCount gives an int for the
        /// same inputs.
        /// </summary>
        [XmlRpcMethod("FlexV1.DoesCardNumberExist")]
        public virtual bool DoesCardNumberExist(string apiKey, string cardNumber) {
            return ((bool)(base.Invoke(this, "DoesCardNumberExist", new object[] {
                        apiKey,
                        cardNumber})));
        }

        public virtual IAsyncResult BeginDoesCardNumberExist(string apiKey, string cardNumber, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("DoesCardNumberExist", new object[] {
                        apiKey,
                        cardNumber}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndDoesCardNumberExist(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Sends an extra int, ignoreCredential, after the card number. DoesCardNumberExist is the
        /// form without that third parameter.
        /// </summary>
        [XmlRpcMethod("FlexV1.DoesCardNumberExistButIgnore")]
        public virtual bool DoesCardNumberExistButIgnore(string apiKey, string cardNumber, int ignoreCredential) {
            return ((bool)(base.Invoke(this, "DoesCardNumberExistButIgnore", new object[] {
                        apiKey,
                        cardNumber,
                        ignoreCredential})));
        }

        public virtual IAsyncResult BeginDoesCardNumberExistButIgnore(string apiKey, string cardNumber, int ignoreCredential, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("DoesCardNumberExistButIgnore", new object[] {
                        apiKey,
                        cardNumber,
                        ignoreCredential}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndDoesCardNumberExistButIgnore(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// The PIN travels as a plain XML-RPC string in the request body, in second position after
        /// the key.
        /// </summary>
        [XmlRpcMethod("FlexV1.DoesPINCodeExist")]
        public virtual bool DoesPINCodeExist(string apiKey, string PINCode) {
            return ((bool)(base.Invoke(this, "DoesPINCodeExist", new object[] {
                        apiKey,
                        PINCode})));
        }

        public virtual IAsyncResult BeginDoesPINCodeExist(string apiKey, string PINCode, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("DoesPINCodeExist", new object[] {
                        apiKey,
                        PINCode}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndDoesPINCodeExist(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// PIN counterpart of DoesCardNumberExistButIgnore, with the credential ID to ignore in
        /// third position.
        /// </summary>
        [XmlRpcMethod("FlexV1.DoesPINCodeExistButIgnore")]
        public virtual bool DoesPINCodeExistButIgnore(string apiKey, string PINCode, int ignoreCredential) {
            return ((bool)(base.Invoke(this, "DoesPINCodeExistButIgnore", new object[] {
                        apiKey,
                        PINCode,
                        ignoreCredential})));
        }

        public virtual IAsyncResult BeginDoesPINCodeExistButIgnore(string apiKey, string PINCode, int ignoreCredential, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("DoesPINCodeExistButIgnore", new object[] {
                        apiKey,
                        PINCode,
                        ignoreCredential}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndDoesPINCodeExistButIgnore(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Free-text search that returns people. includePhoto and thumbnail are sent as two
        /// separate booleans in third and fourth position.
        /// </summary>
        [XmlRpcMethod("FlexV1.InstantSearch")]
        public virtual DNAPerson[] InstantSearch(string apiKey, string criteria, bool includePhoto, bool thumbnail) {
            return ((DNAPerson[])(base.Invoke(this, "InstantSearch", new object[] {
                        apiKey,
                        criteria,
                        includePhoto,
                        thumbnail})));
        }

        public virtual IAsyncResult BeginInstantSearch(string apiKey, string criteria, bool includePhoto, bool thumbnail, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("InstantSearch", new object[] {
                        apiKey,
                        criteria,
                        includePhoto,
                        thumbnail}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNAPerson[] EndInstantSearch(IAsyncResult asyncResult) {
            return base.EndInvoke<DNAPerson[]>(asyncResult);
        }

        /// <summary>
        /// Takes the same criteria string as InstantSearch but returns plain strings rather than
        /// DNAPerson objects.
        /// </summary>
        [XmlRpcMethod("FlexV1.InstantSearchAutoComplete")]
        public virtual string[] InstantSearchAutoComplete(string apiKey, string criteria) {
            return ((string[])(base.Invoke(this, "InstantSearchAutoComplete", new object[] {
                        apiKey,
                        criteria})));
        }

        public virtual IAsyncResult BeginInstantSearchAutoComplete(string apiKey, string criteria, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("InstantSearchAutoComplete", new object[] {
                        apiKey,
                        criteria}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual string[] EndInstantSearchAutoComplete(IAsyncResult asyncResult) {
            return base.EndInvoke<string[]>(asyncResult);
        }

        /// <summary>
        /// Sends a full DNACompanyInfo struct and receives a boolean. AddCompanyInfo sends the same
        /// type but returns an int.
        /// </summary>
        [XmlRpcMethod("FlexV1.ModifyCompanyInfo")]
        public virtual bool ModifyCompanyInfo(string apiKey, DNACompanyInfo companyInfo) {
            return ((bool)(base.Invoke(this, "ModifyCompanyInfo", new object[] {
                        apiKey,
                        companyInfo})));
        }

        public virtual IAsyncResult BeginModifyCompanyInfo(string apiKey, DNACompanyInfo companyInfo, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ModifyCompanyInfo", new object[] {
                        apiKey,
                        companyInfo}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndModifyCompanyInfo(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Sends the whole DNACredential struct. The Task overload further down wraps this call's
        /// Begin/End pair.
        /// </summary>
        [XmlRpcMethod("FlexV1.ModifyCredential")]
        public virtual bool ModifyCredential(string apiKey, DNACredential dnaCredential) {
            return ((bool)(base.Invoke(this, "ModifyCredential", new object[] {
                        apiKey,
                        dnaCredential})));
        }

        public virtual IAsyncResult BeginModifyCredential(string apiKey, DNACredential dnaCredential, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ModifyCredential", new object[] {
                        apiKey,
                        dnaCredential}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndModifyCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Five parameters, all always sent: key, accessLevel, temporaryUpgrade, upgradeDate and
        /// upgradeDuration. upgradeDate still travels when temporaryUpgrade is false, because the
        /// array always has five entries, and it carries no time-zone offset.
        /// </summary>
        [XmlRpcMethod("FlexV1.ModifyCredentialAccessLevel")]
        public virtual bool ModifyCredentialAccessLevel(string apiKey, int accessLevel, bool temporaryUpgrade, System.DateTime upgradeDate, int upgradeDuration) {
            return ((bool)(base.Invoke(this, "ModifyCredentialAccessLevel", new object[] {
                        apiKey,
                        accessLevel,
                        temporaryUpgrade,
                        upgradeDate,
                        upgradeDuration})));
        }

        /// <summary>
        /// For example, accessLevel 9, true, a date and a duration of 30 produce [key, 9, true,
        /// date, 30]. All values are positional, so the two ints must not trade places.
        /// </summary>
        public virtual IAsyncResult BeginModifyCredentialAccessLevel(string apiKey, int accessLevel, bool temporaryUpgrade, System.DateTime upgradeDate, int upgradeDuration, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ModifyCredentialAccessLevel", new object[] {
                        apiKey,
                        accessLevel,
                        temporaryUpgrade,
                        upgradeDate,
                        upgradeDuration}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndModifyCredentialAccessLevel(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Person counterpart of ModifyCredential: one DNAPerson struct in, one boolean out.
        /// </summary>
        [XmlRpcMethod("FlexV1.ModifyPersonnelRecord")]
        public virtual bool ModifyPersonnelRecord(string apiKey, DNAPerson dnaPerson) {
            return ((bool)(base.Invoke(this, "ModifyPersonnelRecord", new object[] {
                        apiKey,
                        dnaPerson})));
        }

        public virtual IAsyncResult BeginModifyPersonnelRecord(string apiKey, DNAPerson dnaPerson, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ModifyPersonnelRecord", new object[] {
                        apiKey,
                        dnaPerson}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndModifyPersonnelRecord(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Sends an access level ID and a time schedule ID, in that order, both as ints.
        /// </summary>
        [XmlRpcMethod("FlexV1.ModifyPrecisionAccessLevel")]
        public virtual bool ModifyPrecisionAccessLevel(string apiKey, int accessLevel, int timeSchedule) {
            return ((bool)(base.Invoke(this, "ModifyPrecisionAccessLevel", new object[] {
                        apiKey,
                        accessLevel,
                        timeSchedule})));
        }

        public virtual IAsyncResult BeginModifyPrecisionAccessLevel(string apiKey, int accessLevel, int timeSchedule, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("ModifyPrecisionAccessLevel", new object[] {
                        apiKey,
                        accessLevel,
                        timeSchedule}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndModifyPrecisionAccessLevel(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Takes the same first four parameters as InstantSearch, then PageIndex and PageSize as
        /// the fifth and sixth positional ints.
        /// </summary>
        [XmlRpcMethod("FlexV1.PagedInstantSearch")]
        public virtual DNAPerson[] PagedInstantSearch(string apiKey, string criteria, bool includePhoto, bool thumbnail, int PageIndex, int PageSize) {
            return ((DNAPerson[])(base.Invoke(this, "PagedInstantSearch", new object[] {
                        apiKey,
                        criteria,
                        includePhoto,
                        thumbnail,
                        PageIndex,
                        PageSize})));
        }

        /// <summary>
        /// For example, PageIndex 2 with PageSize 25 yields the array [key, criteria, includePhoto,
        /// thumbnail, 2, 25].
        /// </summary>
        public virtual IAsyncResult BeginPagedInstantSearch(string apiKey, string criteria, bool includePhoto, bool thumbnail, int PageIndex, int PageSize, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("PagedInstantSearch", new object[] {
                        apiKey,
                        criteria,
                        includePhoto,
                        thumbnail,
                        PageIndex,
                        PageSize}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNAPerson[] EndPagedInstantSearch(IAsyncResult asyncResult) {
            return base.EndInvoke<DNAPerson[]>(asyncResult);
        }

        /// <summary>
        /// Unlike the search methods' includePhoto, this flag is named excludePhoto. The value is
        /// passed through unchanged, with no inversion in this client, so true here sends true.
        /// </summary>
        [XmlRpcMethod("FlexV1.PersonnelByID")]
        public virtual DNAPerson PersonnelByID(string apiKey, int userID, bool excludePhoto, bool thumbnail) {
            return ((DNAPerson)(base.Invoke(this, "PersonnelByID", new object[] {
                        apiKey,
                        userID,
                        excludePhoto,
                        thumbnail})));
        }

        public virtual IAsyncResult BeginPersonnelByID(string apiKey, int userID, bool excludePhoto, bool thumbnail, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("PersonnelByID", new object[] {
                        apiKey,
                        userID,
                        excludePhoto,
                        thumbnail}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNAPerson EndPersonnelByID(IAsyncResult asyncResult) {
            return base.EndInvoke<DNAPerson>(asyncResult);
        }

        /// <summary>
        /// Changed-since lookup for people. The DateTime has no offset on the wire, followed by the
        /// two photo flags.
        /// </summary>
        [XmlRpcMethod("FlexV1.PersonnelByLastModified")]
        public virtual DNAPerson[] PersonnelByLastModified(string apiKey, System.DateTime lastModified, bool includePhoto, bool thumbnail) {
            return ((DNAPerson[])(base.Invoke(this, "PersonnelByLastModified", new object[] {
                        apiKey,
                        lastModified,
                        includePhoto,
                        thumbnail})));
        }

        public virtual IAsyncResult BeginPersonnelByLastModified(string apiKey, System.DateTime lastModified, bool includePhoto, bool thumbnail, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("PersonnelByLastModified", new object[] {
                        apiKey,
                        lastModified,
                        includePhoto,
                        thumbnail}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNAPerson[] EndPersonnelByLastModified(IAsyncResult asyncResult) {
            return base.EndInvoke<DNAPerson[]>(asyncResult);
        }

        /// <summary>
        /// Returns an int count for a group ID, unboxed with (int), which throws on a null reply.
        /// </summary>
        [XmlRpcMethod("FlexV1.PersonnelGroupMemberCount")]
        public virtual int PersonnelGroupMemberCount(string apiKey, int groupId) {
            return ((int)(base.Invoke(this, "PersonnelGroupMemberCount", new object[] {
                        apiKey,
                        groupId})));
        }

        public virtual IAsyncResult BeginPersonnelGroupMemberCount(string apiKey, int groupId, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("PersonnelGroupMemberCount", new object[] {
                        apiKey,
                        groupId}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual int EndPersonnelGroupMemberCount(IAsyncResult asyncResult) {
            return base.EndInvoke<int>(asyncResult);
        }

        /// <summary>
        /// Returns an int[] of group identifiers for a user. A null reply stays null after the
        /// cast.
        /// </summary>
        [XmlRpcMethod("FlexV1.PersonnelIsMemberOf")]
        public virtual int[] PersonnelIsMemberOf(string apiKey, int userID) {
            return ((int[])(base.Invoke(this, "PersonnelIsMemberOf", new object[] {
                        apiKey,
                        userID})));
        }

        public virtual IAsyncResult BeginPersonnelIsMemberOf(string apiKey, int userID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("PersonnelIsMemberOf", new object[] {
                        apiKey,
                        userID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual int[] EndPersonnelIsMemberOf(IAsyncResult asyncResult) {
            return base.EndInvoke<int[]>(asyncResult);
        }

        /// <summary>
        /// XML-RPC carries binary data as base64, so the photo arrives decoded into a byte[]. The
        /// thumbnail flag is the third parameter.
        /// </summary>
        [XmlRpcMethod("FlexV1.PersonnelPhoto")]
        public virtual byte[] PersonnelPhoto(string apiKey, int userID, bool thumbnail) {
            return ((byte[])(base.Invoke(this, "PersonnelPhoto", new object[] {
                        apiKey,
                        userID,
                        thumbnail})));
        }

        public virtual IAsyncResult BeginPersonnelPhoto(string apiKey, int userID, bool thumbnail, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("PersonnelPhoto", new object[] {
                        apiKey,
                        userID,
                        thumbnail}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual byte[] EndPersonnelPhoto(IAsyncResult asyncResult) {
            return base.EndInvoke<byte[]>(asyncResult);
        }

        /// <summary>
        /// Sends its first int, named accessLevelID, in the same position that
        /// ApplyAccessLevelGroup uses for its group ID, followed by the credential ID.
        /// </summary>
        [XmlRpcMethod("FlexV1.RemoveAccessLevelGroup")]
        public virtual bool RemoveAccessLevelGroup(string apiKey, int accessLevelID, int credentialID) {
            return ((bool)(base.Invoke(this, "RemoveAccessLevelGroup", new object[] {
                        apiKey,
                        accessLevelID,
                        credentialID})));
        }

        public virtual IAsyncResult BeginRemoveAccessLevelGroup(string apiKey, int accessLevelID, int credentialID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RemoveAccessLevelGroup", new object[] {
                        apiKey,
                        accessLevelID,
                        credentialID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndRemoveAccessLevelGroup(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Inverse shape of ApplyAccessLevelGroupsToCredential: credential ID first, then the int[]
        /// of groups to remove.
        /// </summary>
        [XmlRpcMethod("FlexV1.RemoveAccessLevelGroupsFromCredential")]
        public virtual bool RemoveAccessLevelGroupsFromCredential(string apiKey, int credentialId, int[] accessLevelGroups) {
            return ((bool)(base.Invoke(this, "RemoveAccessLevelGroupsFromCredential", new object[] {
                        apiKey,
                        credentialId,
                        accessLevelGroups})));
        }

        public virtual IAsyncResult BeginRemoveAccessLevelGroupsFromCredential(string apiKey, int credentialId, int[] accessLevelGroups, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RemoveAccessLevelGroupsFromCredential", new object[] {
                        apiKey,
                        credentialId,
                        accessLevelGroups}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndRemoveAccessLevelGroupsFromCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Takes only the key and a DNACardAccessLevel array, matching the two-parameter shape of
        /// ApplyCardAccessLevelsToCredential.
        /// </summary>
        [XmlRpcMethod("FlexV1.RemoveAccessLevelsFromCredential")]
        public virtual bool RemoveAccessLevelsFromCredential(string apiKey, DNACardAccessLevel[] accessLevels) {
            return ((bool)(base.Invoke(this, "RemoveAccessLevelsFromCredential", new object[] {
                        apiKey,
                        accessLevels})));
        }

        public virtual IAsyncResult BeginRemoveAccessLevelsFromCredential(string apiKey, DNACardAccessLevel[] accessLevels, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RemoveAccessLevelsFromCredential", new object[] {
                        apiKey,
                        accessLevels}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndRemoveAccessLevelsFromCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Sends only the key and a credential ID; no list of levels is supplied.
        /// </summary>
        [XmlRpcMethod("FlexV1.RemoveAllAccessLevelsFromCredential")]
        public virtual bool RemoveAllAccessLevelsFromCredential(string apiKey, int credentialID) {
            return ((bool)(base.Invoke(this, "RemoveAllAccessLevelsFromCredential", new object[] {
                        apiKey,
                        credentialID})));
        }

        public virtual IAsyncResult BeginRemoveAllAccessLevelsFromCredential(string apiKey, int credentialID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RemoveAllAccessLevelsFromCredential", new object[] {
                        apiKey,
                        credentialID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndRemoveAllAccessLevelsFromCredential(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Personnel form of RemoveAllAccessLevelsFromCredential, addressed by personnelID.
        /// </summary>
        [XmlRpcMethod("FlexV1.RemoveAllAccessLevelsFromPersonnel")]
        public virtual bool RemoveAllAccessLevelsFromPersonnel(string apiKey, int personnelID) {
            return ((bool)(base.Invoke(this, "RemoveAllAccessLevelsFromPersonnel", new object[] {
                        apiKey,
                        personnelID})));
        }

        public virtual IAsyncResult BeginRemoveAllAccessLevelsFromPersonnel(string apiKey, int personnelID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RemoveAllAccessLevelsFromPersonnel", new object[] {
                        apiKey,
                        personnelID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndRemoveAllAccessLevelsFromPersonnel(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Group form of the remove-all calls, addressed by groupID.
        /// </summary>
        [XmlRpcMethod("FlexV1.RemoveAllAccessLevelsFromPersonnelGroup")]
        public virtual bool RemoveAllAccessLevelsFromPersonnelGroup(string apiKey, int groupID) {
            return ((bool)(base.Invoke(this, "RemoveAllAccessLevelsFromPersonnelGroup", new object[] {
                        apiKey,
                        groupID})));
        }

        public virtual IAsyncResult BeginRemoveAllAccessLevelsFromPersonnelGroup(string apiKey, int groupID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RemoveAllAccessLevelsFromPersonnelGroup", new object[] {
                        apiKey,
                        groupID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndRemoveAllAccessLevelsFromPersonnelGroup(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Reverses AddPersonnelToPersonnelGroup and keeps its order, personnelID before groupID,
        /// but has no access-levels flag.
        /// </summary>
        [XmlRpcMethod("FlexV1.RemovePersonnelFromPersonnelGroup")]
        public virtual bool RemovePersonnelFromPersonnelGroup(string apiKey, int personnelID, int groupID) {
            return ((bool)(base.Invoke(this, "RemovePersonnelFromPersonnelGroup", new object[] {
                        apiKey,
                        personnelID,
                        groupID})));
        }

        public virtual IAsyncResult BeginRemovePersonnelFromPersonnelGroup(string apiKey, int personnelID, int groupID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RemovePersonnelFromPersonnelGroup", new object[] {
                        apiKey,
                        personnelID,
                        groupID}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndRemovePersonnelFromPersonnelGroup(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Key-only lookup returning TypeRecord items. Several other Retrieve methods below share
        /// this exact shape and return type.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveAccessLevels")]
        public virtual TypeRecord[] RetrieveAccessLevels(string apiKey) {
            return ((TypeRecord[])(base.Invoke(this, "RetrieveAccessLevels", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrieveAccessLevels(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveAccessLevels", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual TypeRecord[] EndRetrieveAccessLevels(IAsyncResult asyncResult) {
            return base.EndInvoke<TypeRecord[]>(asyncResult);
        }

        /// <summary>
        /// Same key-only shape and TypeRecord[] result as RetrieveAccessLevels.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveASSACredentialFormats")]
        public virtual TypeRecord[] RetrieveASSACredentialFormats(string apiKey) {
            return ((TypeRecord[])(base.Invoke(this, "RetrieveASSACredentialFormats", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrieveASSACredentialFormats(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveASSACredentialFormats", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual TypeRecord[] EndRetrieveASSACredentialFormats(IAsyncResult asyncResult) {
            return base.EndInvoke<TypeRecord[]>(asyncResult);
        }

        /// <summary>
        /// Key-only, but returns DNACardMode structs rather than TypeRecord items.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveCardModes")]
        public virtual DNACardMode[] RetrieveCardModes(string apiKey) {
            return ((DNACardMode[])(base.Invoke(this, "RetrieveCardModes", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrieveCardModes(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveCardModes", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNACardMode[] EndRetrieveCardModes(IAsyncResult asyncResult) {
            return base.EndInvoke<DNACardMode[]>(asyncResult);
        }

        /// <summary>
        /// Key-only TypeRecord[] lookup, shaped like RetrieveAccessLevels.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveCardTypes")]
        public virtual TypeRecord[] RetrieveCardTypes(string apiKey) {
            return ((TypeRecord[])(base.Invoke(this, "RetrieveCardTypes", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrieveCardTypes(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveCardTypes", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual TypeRecord[] EndRetrieveCardTypes(IAsyncResult asyncResult) {
            return base.EndInvoke<TypeRecord[]>(asyncResult);
        }

        /// <summary>
        /// Returns full DNACompanyInfo structs, the same type that AddCompanyInfo and
        /// ModifyCompanyInfo send.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveCompanies")]
        public virtual DNACompanyInfo[] RetrieveCompanies(string apiKey) {
            return ((DNACompanyInfo[])(base.Invoke(this, "RetrieveCompanies", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrieveCompanies(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveCompanies", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNACompanyInfo[] EndRetrieveCompanies(IAsyncResult asyncResult) {
            return base.EndInvoke<DNACompanyInfo[]>(asyncResult);
        }

        /// <summary>
        /// Returns bare strings. RetrieveLocationEntities, RetrieveSiteEntities and
        /// RetrieveTitleEntities have the same shape.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveDepartmentEntities")]
        public virtual string[] RetrieveDepartmentEntities(string apiKey) {
            return ((string[])(base.Invoke(this, "RetrieveDepartmentEntities", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrieveDepartmentEntities(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveDepartmentEntities", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual string[] EndRetrieveDepartmentEntities(IAsyncResult asyncResult) {
            return base.EndInvoke<string[]>(asyncResult);
        }

        /// <summary>
        /// Key-only TypeRecord[] lookup with no filtering parameter.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveDisabledReasons")]
        public virtual TypeRecord[] RetrieveDisabledReasons(string apiKey) {
            return ((TypeRecord[])(base.Invoke(this, "RetrieveDisabledReasons", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrieveDisabledReasons(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveDisabledReasons", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual TypeRecord[] EndRetrieveDisabledReasons(IAsyncResult asyncResult) {
            return base.EndInvoke<TypeRecord[]>(asyncResult);
        }

        /// <summary>
        /// EnumMapping.String makes the library write the enum's member name instead of its numeric
        /// value, so renaming a DNAHostBasedMacroType member changes what reaches the server.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveHostBasedMacros")]
        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual TypeRecord[] RetrieveHostBasedMacros(string apiKey, DNAHostBasedMacroType macro) {
            // macro is boxed into the object array as an enum value; the mapping attribute above
            // decides how it is written into the request.
            return ((TypeRecord[])(base.Invoke(this, "RetrieveHostBasedMacros", new object[] {
                        apiKey,
                        macro})));
        }

        /// <summary>
        /// The Begin path builds the same two-entry array, and the Task overload further down uses
        /// this path.
        /// </summary>
        public virtual IAsyncResult BeginRetrieveHostBasedMacros(string apiKey, DNAHostBasedMacroType macro, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveHostBasedMacros", new object[] {
                        apiKey,
                        macro}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual TypeRecord[] EndRetrieveHostBasedMacros(IAsyncResult asyncResult) {
            return base.EndInvoke<TypeRecord[]>(asyncResult);
        }

        /// <summary>
        /// String-array lookup shaped like RetrieveDepartmentEntities.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveLocationEntities")]
        public virtual string[] RetrieveLocationEntities(string apiKey) {
            return ((string[])(base.Invoke(this, "RetrieveLocationEntities", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrieveLocationEntities(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveLocationEntities", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual string[] EndRetrieveLocationEntities(IAsyncResult asyncResult) {
            return base.EndInvoke<string[]>(asyncResult);
        }

        /// <summary>
        /// Sends groupId, skip and take as three positional ints after the key.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrievePersonnelByGroup")]
        public virtual DNAGroupMember[] RetrievePersonnelByGroup(string apiKey, int groupId, int skip, int take) {
            return ((DNAGroupMember[])(base.Invoke(this, "RetrievePersonnelByGroup", new object[] {
                        apiKey,
                        groupId,
                        skip,
                        take})));
        }

        /// <summary>
        /// For example, BeginRetrievePersonnelByGroup(key, 7, 40, 20, cb, null) builds the array
        /// [key, 7, 40, 20].
        /// </summary>
        public virtual IAsyncResult BeginRetrievePersonnelByGroup(string apiKey, int groupId, int skip, int take, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrievePersonnelByGroup", new object[] {
                        apiKey,
                        groupId,
                        skip,
                        take}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNAGroupMember[] EndRetrievePersonnelByGroup(IAsyncResult asyncResult) {
            return base.EndInvoke<DNAGroupMember[]>(asyncResult);
        }

        /// <summary>
        /// Returns DNAPersonnelGroup structs; the Task overload further down wraps this call.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrievePersonnelGroups")]
        public virtual DNAPersonnelGroup[] RetrievePersonnelGroups(string apiKey) {
            return ((DNAPersonnelGroup[])(base.Invoke(this, "RetrievePersonnelGroups", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrievePersonnelGroups(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrievePersonnelGroups", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNAPersonnelGroup[] EndRetrievePersonnelGroups(IAsyncResult asyncResult) {
            return base.EndInvoke<DNAPersonnelGroup[]>(asyncResult);
        }

        /// <summary>
        /// Key-only TypeRecord[] lookup like RetrieveAccessLevels.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrievePersonnelTypes")]
        public virtual TypeRecord[] RetrievePersonnelTypes(string apiKey) {
            return ((TypeRecord[])(base.Invoke(this, "RetrievePersonnelTypes", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrievePersonnelTypes(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrievePersonnelTypes", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual TypeRecord[] EndRetrievePersonnelTypes(IAsyncResult asyncResult) {
            return base.EndInvoke<TypeRecord[]>(asyncResult);
        }

        /// <summary>
        /// String-array lookup in the same family as RetrieveLocationEntities.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveSiteEntities")]
        public virtual string[] RetrieveSiteEntities(string apiKey) {
            return ((string[])(base.Invoke(this, "RetrieveSiteEntities", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrieveSiteEntities(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveSiteEntities", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual string[] EndRetrieveSiteEntities(IAsyncResult asyncResult) {
            return base.EndInvoke<string[]>(asyncResult);
        }

        /// <summary>
        /// Key-only TypeRecord[] lookup; it has no Task overload in this class.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveTenants")]
        public virtual TypeRecord[] RetrieveTenants(string apiKey) {
            return ((TypeRecord[])(base.Invoke(this, "RetrieveTenants", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrieveTenants(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveTenants", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual TypeRecord[] EndRetrieveTenants(IAsyncResult asyncResult) {
            return base.EndInvoke<TypeRecord[]>(asyncResult);
        }

        /// <summary>
        /// Last member of the string-array entity lookups.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveTitleEntities")]
        public virtual string[] RetrieveTitleEntities(string apiKey) {
            return ((string[])(base.Invoke(this, "RetrieveTitleEntities", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrieveTitleEntities(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveTitleEntities", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual string[] EndRetrieveTitleEntities(IAsyncResult asyncResult) {
            return base.EndInvoke<string[]>(asyncResult);
        }

        /// <summary>
        /// Key-only TypeRecord[] lookup, also reachable through a Task overload further down.
        /// </summary>
        [XmlRpcMethod("FlexV1.RetrieveTriggerCodes")]
        public virtual TypeRecord[] RetrieveTriggerCodes(string apiKey) {
            return ((TypeRecord[])(base.Invoke(this, "RetrieveTriggerCodes", new object[] {
                        apiKey})));
        }

        public virtual IAsyncResult BeginRetrieveTriggerCodes(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("RetrieveTriggerCodes", new object[] {
                        apiKey}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual TypeRecord[] EndRetrieveTriggerCodes(IAsyncResult asyncResult) {
            return base.EndInvoke<TypeRecord[]>(asyncResult);
        }

        /// <summary>
        /// The BIOType value is written by its member name because of EnumMapping.String, and the
        /// byte[] payload travels as base64. The wire order is key, credentialId, bioType, data.
        /// </summary>
        [XmlRpcMethod("FlexV1.StoreBiometricData")]
        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual bool StoreBiometricData(string apiKey, int credentialId, BIOType bioType, byte[] data) {
            return ((bool)(base.Invoke(this, "StoreBiometricData", new object[] {
                        apiKey,
                        credentialId,
                        bioType,
                        data})));
        }

        /// <summary>
        /// Large data arrays grow by about a third once base64-encoded, since every 3 bytes become
        /// 4 characters; for example, 3000 bytes are sent as 4000 characters.
        /// </summary>
        public virtual IAsyncResult BeginStoreBiometricData(string apiKey, int credentialId, BIOType bioType, byte[] data, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
            return base.BeginInvoke("StoreBiometricData", new object[] {
                        apiKey,
                        credentialId,
                        bioType,
                        data}, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual bool EndStoreBiometricData(IAsyncResult asyncResult) {
            return base.EndInvoke<bool>(asyncResult);
        }

        /// <summary>
        /// Task-based overload that takes the key as FlexAPI.APIKey and returns Task&lt;int&gt;,
        /// built on BeginAddCredential and EndAddCredential. The optional state goes to the Begin
        /// call as user data, and the token is forwarded to it unchanged.
        /// </summary>
        public virtual Task<int> AddCredential(FlexAPI.APIKey apiKey, DNACredential dnaCredential, bool addDefaultAccessLevels, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            // Created before the request starts, so the callback always has a completion source to
            // complete, even if the base runs it synchronously inside BeginAddCredential. It is
            // constructed without state, so the returned task's AsyncState is null whatever state
            // argument is passed.
            var tcs = new TaskCompletionSource<int>();
            // The key is cast to object and then ToString is called, so the key type's own
            // ToString override decides the text that is sent. Any exception raised here or by the
            // Begin call leaves this method directly instead of faulting the task, because this
            // code runs outside the callback's try block.
            this.BeginAddCredential(((object)apiKey).ToString(), dnaCredential, addDefaultAccessLevels, lAsyncResult =>
            {
                // The try block routes exceptions into the task, including one from
                // EndAddCredential for a failed call, instead of letting them escape on the
                // callback's thread.
                try {
                    // The IAsyncResult is cast to XmlRpcAsyncResult to read IsAborted. A result
                    // object of another type would throw InvalidCastException here, which the
                    // catch turns into a faulted task.
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        // An aborted call ends the task as canceled without calling
                        // EndAddCredential, so awaiting the task throws TaskCanceledException
                        // rather than returning a value.
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        // The IsCompleted check prevents a second completion, because SetResult on
                        // a task that has already finished throws InvalidOperationException.
                        // EndAddCredential supplies the int returned by the server.
                        tcs.SetResult(this.EndAddCredential(lAsyncResult));
                    }
                } catch (Exception lException) {
                    // Awaiting a faulted task rethrows the stored exception, so server or
                    // transport errors reach the awaiting caller with their original type.
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            // Returned while the request may still be running; the caller sees the outcome only
            // through this task.
            return tcs.Task;
        }

        /// <summary>
        /// Same wrapping as the AddCredential overload above. The two int IDs and the flag pass
        /// straight through in the order personnelID, groupID, addDefaultAccessLevels, and the task
        /// yields the remote bool.
        /// </summary>
        public virtual Task<bool> AddPersonnelToPersonnelGroup(FlexAPI.APIKey apiKey, int personnelID, int groupID, bool addDefaultAccessLevels, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginAddPersonnelToPersonnelGroup(((object)apiKey).ToString(), personnelID, groupID, addDefaultAccessLevels, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        // EndAddPersonnelToPersonnelGroup returns the unboxed bool, which becomes
                        // the task's Result.
                        tcs.SetResult(this.EndAddPersonnelToPersonnelGroup(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Task form of ApplyAccessLevelsToCredential. The DNAAccessLevel array goes to the Begin
        /// call unchanged, in third position.
        /// </summary>
        public virtual Task<bool> ApplyAccessLevelsToCredential(FlexAPI.APIKey apiKey, int credentialID, DNAAccessLevel[] accessLevels, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginApplyAccessLevelsToCredential(((object)apiKey).ToString(), credentialID, accessLevels, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndApplyAccessLevelsToCredential(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// The parameter is named cardAccessLevels here, but it fills the accessLevels slot of
        /// BeginApplyCardAccessLevelsToCredential, still with no separate credential ID.
        /// </summary>
        public virtual Task<bool> ApplyCardAccessLevelsToCredential(FlexAPI.APIKey apiKey, DNACardAccessLevel[] cardAccessLevels, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginApplyCardAccessLevelsToCredential(((object)apiKey).ToString(), cardAccessLevels, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndApplyCardAccessLevelsToCredential(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Task form of the group-array apply call. The int[] is handed through as-is, so an empty
        /// array reaches the server as an empty XML-RPC array.
        /// </summary>
        public virtual Task<bool> ApplyAccessLevelGroupsToCredential(FlexAPI.APIKey apiKey, int credentialId, int[] accessLevelGroups, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginApplyAccessLevelGroupsToCredential(((object)apiKey).ToString(), credentialId, accessLevelGroups, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndApplyAccessLevelGroupsToCredential(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Wraps BeginApplyCardAccessLevelsToPersonnel, keeping userID ahead of the card access
        /// level array.
        /// </summary>
        public virtual Task<bool> ApplyCardAccessLevelsToPersonnel(FlexAPI.APIKey apiKey, int userID, DNACardAccessLevel[] cardAccessLevels, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginApplyCardAccessLevelsToPersonnel(((object)apiKey).ToString(), userID, cardAccessLevels, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndApplyCardAccessLevelsToPersonnel(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Task form of the personnel precision call. The wire order stays userID, timeScheduleID,
        /// doors after the key.
        /// </summary>
        public virtual Task<bool> ApplyPrecisionAccessLevelsToPersonnel(FlexAPI.APIKey apiKey, int userID, int timeScheduleID, DNADoor[] doors, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginApplyPrecisionAccessLevelsToPersonnel(((object)apiKey).ToString(), userID, timeScheduleID, doors, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndApplyPrecisionAccessLevelsToPersonnel(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Task form of the credential precision call, with the same four-value wire order as its
        /// blocking version.
        /// </summary>
        public virtual Task<bool> ApplyPrecisionAccessLevelsToCredential(FlexAPI.APIKey apiKey, int credentialID, int timeScheduleID, DNADoor[] doors, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginApplyPrecisionAccessLevelsToCredential(((object)apiKey).ToString(), credentialID, timeScheduleID, doors, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndApplyPrecisionAccessLevelsToCredential(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Wraps the card-access-level lookup. A null reply completes the task with a null array
        /// rather than faulting it.
        /// </summary>
        public virtual Task<DNACardAccessLevel[]> AccessLevelsAssignedToCredential(FlexAPI.APIKey apiKey, int credentialID, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<DNACardAccessLevel[]>();
            this.BeginAccessLevelsAssignedToCredential(((object)apiKey).ToString(), credentialID, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndAccessLevelsAssignedToCredential(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Its parameter is spelled credentialID, while the blocking method uses credentialId;
        /// position is all that reaches the request.
        /// </summary>
        public virtual Task<DNAAccessLevelGroup[]> AccessLevelGroupsAssignedToCredential(FlexAPI.APIKey apiKey, int credentialID, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<DNAAccessLevelGroup[]>();
            this.BeginAccessLevelGroupsAssignedToCredential(((object)apiKey).ToString(), credentialID, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndAccessLevelGroupsAssignedToCredential(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Task form of AddPersonnelRecord, whose result is the int the server returns for the new
        /// person record.
        /// </summary>
        public virtual Task<int> AddPersonnelRecord(FlexAPI.APIKey apiKey, DNAPerson dnaPerson, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<int>();
            this.BeginAddPersonnelRecord(((object)apiKey).ToString(), dnaPerson, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndAddPersonnelRecord(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Key-only wrapper. Only the key, the callback, the state and the token go to the Begin
        /// call.
        /// </summary>
        public virtual Task<TypeRecord[]> RetrieveAccessLevels(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<TypeRecord[]>();
            this.BeginRetrieveAccessLevels(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrieveAccessLevels(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Same key-only wrapping as RetrieveAccessLevels, with TypeRecord[] as the task's result
        /// type.
        /// </summary>
        public virtual Task<TypeRecord[]> RetrieveASSACredentialFormats(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<TypeRecord[]>();
            this.BeginRetrieveASSACredentialFormats(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrieveASSACredentialFormats(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Key-only wrapper. When the request is aborted, the task is canceled and
        /// EndRetrieveTriggerCodes is not called.
        /// </summary>
        public virtual Task<TypeRecord[]> RetrieveTriggerCodes(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<TypeRecord[]>();
            this.BeginRetrieveTriggerCodes(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrieveTriggerCodes(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Passes the enum through to BeginRetrieveHostBasedMacros unchanged, in second position
        /// after the key string.
        /// </summary>
        public virtual Task<TypeRecord[]> RetrieveHostBasedMacros(FlexAPI.APIKey apiKey, DNAHostBasedMacroType macro, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<TypeRecord[]>();
            this.BeginRetrieveHostBasedMacros(((object)apiKey).ToString(), macro, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrieveHostBasedMacros(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Key-only wrapper returning Task&lt;TypeRecord[]&gt;, shaped like the other Retrieve
        /// wrappers.
        /// </summary>
        public virtual Task<TypeRecord[]> RetrievePersonnelTypes(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<TypeRecord[]>();
            this.BeginRetrievePersonnelTypes(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrievePersonnelTypes(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// The result type here is DNACardMode[] rather than TypeRecord[]; otherwise the wrapping
        /// matches its neighbours.
        /// </summary>
        public virtual Task<DNACardMode[]> RetrieveCardModes(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<DNACardMode[]>();
            this.BeginRetrieveCardModes(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrieveCardModes(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Key-only TypeRecord[] wrapper around BeginRetrieveCardTypes and EndRetrieveCardTypes.
        /// </summary>
        public virtual Task<TypeRecord[]> RetrieveCardTypes(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<TypeRecord[]>();
            this.BeginRetrieveCardTypes(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrieveCardTypes(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Key-only wrapper whose result lists TypeRecord items.
        /// </summary>
        public virtual Task<TypeRecord[]> RetrieveDisabledReasons(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<TypeRecord[]>();
            this.BeginRetrieveDisabledReasons(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrieveDisabledReasons(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Yields the NameValue array from EndClientSettings as the task's result.
        /// </summary>
        public virtual Task<NameValue[]> ClientSettings(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<NameValue[]>();
            this.BeginClientSettings(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndClientSettings(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// excludePhoto and thumbnail pass straight through in the order the blocking PersonnelByID
        /// uses. The task's result is a single DNAPerson, which may be null.
        /// </summary>
        public virtual Task<DNAPerson> PersonnelByID(FlexAPI.APIKey apiKey, int userID, bool excludePhoto, bool thumbnail, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<DNAPerson>();
            this.BeginPersonnelByID(((object)apiKey).ToString(), userID, excludePhoto, thumbnail, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndPersonnelByID(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Task form of CredentialsByUserID, yielding the DNACredential array.
        /// </summary>
        public virtual Task<DNACredential[]> CredentialsByUserID(FlexAPI.APIKey apiKey, int userID, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<DNACredential[]>();
            this.BeginCredentialsByUserID(((object)apiKey).ToString(), userID, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndCredentialsByUserID(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Wraps one of the string-array entity lookups.
        /// </summary>
        public virtual Task<string[]> RetrieveLocationEntities(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<string[]>();
            this.BeginRetrieveLocationEntities(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrieveLocationEntities(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// String-array wrapper with the same shape as RetrieveLocationEntities.
        /// </summary>
        public virtual Task<string[]> RetrieveDepartmentEntities(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<string[]>();
            this.BeginRetrieveDepartmentEntities(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrieveDepartmentEntities(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// String-array wrapper for the title entity lookup.
        /// </summary>
        public virtual Task<string[]> RetrieveTitleEntities(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<string[]>();
            this.BeginRetrieveTitleEntities(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrieveTitleEntities(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// String-array wrapper for the site entity lookup.
        /// </summary>
        public virtual Task<string[]> RetrieveSiteEntities(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<string[]>();
            this.BeginRetrieveSiteEntities(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrieveSiteEntities(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Yields DNACompanyInfo structs as the task's result.
        /// </summary>
        public virtual Task<DNACompanyInfo[]> RetrieveCompanies(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<DNACompanyInfo[]>();
            this.BeginRetrieveCompanies(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrieveCompanies(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Sends the whole DNACredential through BeginModifyCredential and completes with the
        /// remote bool.
        /// </summary>
        public virtual Task<bool> ModifyCredential(FlexAPI.APIKey apiKey, DNACredential dnaCredential, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginModifyCredential(((object)apiKey).ToString(), dnaCredential, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndModifyCredential(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Uses the unqualified DateTime brought in by using System; it is the same type as the
        /// System.DateTime in the blocking signature. All five values keep their blocking-method
        /// order.
        /// </summary>
        public virtual Task<bool> ModifyCredentialAccessLevel(FlexAPI.APIKey apiKey, int accessLevel, bool temporaryUpgrade, DateTime upgradeDate, int upgradeDuration, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginModifyCredentialAccessLevel(((object)apiKey).ToString(), accessLevel, temporaryUpgrade, upgradeDate, upgradeDuration, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndModifyCredentialAccessLevel(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// accessLevel and timeSchedule keep their order, both as ints after the key string.
        /// </summary>
        public virtual Task<bool> ModifyPrecisionAccessLevel(FlexAPI.APIKey apiKey, int accessLevel, int timeSchedule, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginModifyPrecisionAccessLevel(((object)apiKey).ToString(), accessLevel, timeSchedule, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndModifyPrecisionAccessLevel(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Person-record update wrapped as Task&lt;bool&gt;.
        /// </summary>
        public virtual Task<bool> ModifyPersonnelRecord(FlexAPI.APIKey apiKey, DNAPerson dnaPerson, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginModifyPersonnelRecord(((object)apiKey).ToString(), dnaPerson, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndModifyPersonnelRecord(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Count wrapper. A null reply makes EndPersonnelGroupMemberCount throw during unboxing,
        /// and the catch turns that into a faulted task.
        /// </summary>
        public virtual Task<int> PersonnelGroupMemberCount(FlexAPI.APIKey apiKey, int groupId, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<int>();
            this.BeginPersonnelGroupMemberCount(((object)apiKey).ToString(), groupId, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndPersonnelGroupMemberCount(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Count of credentials for a user, wrapped as Task&lt;int&gt;.
        /// </summary>
        public virtual Task<int> CredentialsByUserIdCount(FlexAPI.APIKey apiKey, int userId, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<int>();
            this.BeginCredentialsByUserIdCount(((object)apiKey).ToString(), userId, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndCredentialsByUserIdCount(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// The parameter is spelled userId here and userID in the blocking method; only its
        /// position reaches the request.
        /// </summary>
        public virtual Task<bool> DeletePersonnelRecord(FlexAPI.APIKey apiKey, int userId, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginDeletePersonnelRecord(((object)apiKey).ToString(), userId, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndDeletePersonnelRecord(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Deletes one credential and completes with the remote bool.
        /// </summary>
        public virtual Task<bool> DeleteCredential(FlexAPI.APIKey apiKey, int credentialID, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginDeleteCredential(((object)apiKey).ToString(), credentialID, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndDeleteCredential(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Parameter spelled userid; it fills the same second slot as the blocking version's
        /// userID.
        /// </summary>
        public virtual Task<int[]> PersonnelIsMemberOf(FlexAPI.APIKey apiKey, int userid, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<int[]>();
            this.BeginPersonnelIsMemberOf(((object)apiKey).ToString(), userid, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndPersonnelIsMemberOf(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Key-only wrapper returning the personnel group structs.
        /// </summary>
        public virtual Task<DNAPersonnelGroup[]> RetrievePersonnelGroups(FlexAPI.APIKey apiKey, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<DNAPersonnelGroup[]>();
            this.BeginRetrievePersonnelGroups(((object)apiKey).ToString(), lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRetrievePersonnelGroups(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Existence check wrapped as Task&lt;bool&gt;.
        /// </summary>
        public virtual Task<bool> DoesCardNumberExist(FlexAPI.APIKey apiKey, string cardNumber, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginDoesCardNumberExist(((object)apiKey).ToString(), cardNumber, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndDoesCardNumberExist(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Keeps ignoreCredential in third position, after the card number.
        /// </summary>
        public virtual Task<bool> DoesCardNumberExistButIgnore(FlexAPI.APIKey apiKey, string cardNumber, int ignoreCredential, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginDoesCardNumberExistButIgnore(((object)apiKey).ToString(), cardNumber, ignoreCredential, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndDoesCardNumberExistButIgnore(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// The parameter named cardNumber is sent in the second slot of
        /// BeginDoesPINCodeExistButIgnore, followed by the credential ID to ignore.
        /// </summary>
        public virtual Task<bool> DoesPINCodeExistButIgnore(FlexAPI.APIKey apiKey, string cardNumber, int ignoreCredential, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginDoesPINCodeExistButIgnore(((object)apiKey).ToString(), cardNumber, ignoreCredential, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndDoesPINCodeExistButIgnore(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Two-value payload: the key string and the DNACardAccessLevel array.
        /// </summary>
        public virtual Task<bool> RemoveAccessLevelsFromCredential(FlexAPI.APIKey apiKey, DNACardAccessLevel[] accessLevels, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginRemoveAccessLevelsFromCredential(((object)apiKey).ToString(), accessLevels, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRemoveAccessLevelsFromCredential(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// The credential ID precedes the int[] of groups, the same order as the blocking call.
        /// </summary>
        public virtual Task<bool> RemoveAccessLevelGroupsFromCredential(FlexAPI.APIKey apiKey, int credentialId, int[] accessLevelGroups, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginRemoveAccessLevelGroupsFromCredential(((object)apiKey).ToString(), credentialId, accessLevelGroups, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRemoveAccessLevelGroupsFromCredential(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Keeps the blocking call's order: accessLevelID first, then credentialID.
        /// </summary>
        public virtual Task<bool> RemoveAccessLevelGroup(FlexAPI.APIKey apiKey, int accessLevelID, int credentialID, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginRemoveAccessLevelGroup(((object)apiKey).ToString(), accessLevelID, credentialID, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRemoveAccessLevelGroup(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// personnelID before groupID, with no access-levels flag, as in the blocking call.
        /// </summary>
        public virtual Task<bool> RemovePersonnelFromPersonnelGroup(FlexAPI.APIKey apiKey, int personnelID, int groupID, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginRemovePersonnelFromPersonnelGroup(((object)apiKey).ToString(), personnelID, groupID, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndRemovePersonnelFromPersonnelGroup(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Passes bioType and the byte array straight to BeginStoreBiometricData. The task
        /// completes with the remote bool, is canceled on abort, or faults with the exception from
        /// EndStoreBiometricData.
        /// </summary>
        public virtual Task<bool> StoreBiometricData(FlexAPI.APIKey apiKey, int credentialId, BIOType bioType, byte[] data, object state = null, CancellationToken __CancellationToken = default(CancellationToken)) {
            var tcs = new TaskCompletionSource<bool>();
            this.BeginStoreBiometricData(((object)apiKey).ToString(), credentialId, bioType, data, lAsyncResult =>
            {
                try {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) {
                        tcs.SetCanceled();
                    } else if (!tcs.Task.IsCompleted) {
                        tcs.SetResult(this.EndStoreBiometricData(lAsyncResult));
                    }
                } catch (Exception lException) {
                    tcs.SetException(lException);
                }
            }, state, __CancellationToken);
            return tcs.Task;
        }
    }
}
