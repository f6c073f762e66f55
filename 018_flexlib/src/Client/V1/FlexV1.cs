/*
 * Turns the remote FlexV1 XML-RPC operations into typed C# calls. Each operation gets three entry
 * points: a blocking method, a Begin method and an End method for the IAsyncResult pattern. The
 * blocking method packs its arguments, in signature order, into an object array and passes it with
 * its own name to the base class's Invoke, then casts the reply to its return type. The
 * XmlRpcMethod attribute on it holds the wire name, "FlexV1." followed by the method name. Begin
 * sends the same name and array to BeginInvoke along with this instance and the caller's callback
 * and state; End recovers the typed reply through EndInvoke, so it must receive the IAsyncResult
 * from its matching Begin.
 */
namespace PrilaRio.dnaFusion.Flex.V1
{
	using System;
	using System.Reflection;
	using CookComputing.XmlRpc;
	
	
	/// <summary>
	/// Proxy class for the FlexV1 operations. It declares no fields, only two constants. Every
	/// method is virtual, so a subclass can replace any single call without changing the rest.
	/// Every call takes an apiKey string as its first argument.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude=true)]
	public class FlexV1 : FlexV1_Base
	{
		
		/// <summary>
		/// A const is copied into each assembly that reads it when that assembly is compiled. After
		/// this version string changes, any caller built against the old value keeps the old text
		/// until it is rebuilt.
		/// </summary>
		[System.NonSerialized]
		public const string FlexVersion = "1.26";
		
		/// <summary>
		/// Holds the same text as this file's namespace declaration. As a const it is likewise
		/// baked into callers, and a namespace rename would not change it.
		/// </summary>
		[System.NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		
		/// <summary>
		/// Sends apiKey and then credentialId. XML-RPC parameters are positional, so the array
		/// order decides which wire parameter each value fills, and the C# parameter names are
		/// never sent. The reply is cast to DNAAccessLevelGroup[], so a reply of any other type
		/// raises InvalidCastException on this line.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.AccessLevelGroupsAssignedToCredential")]
		public virtual DNAAccessLevelGroup[] AccessLevelGroupsAssignedToCredential(string apiKey, int credentialId)
		{
			return ((DNAAccessLevelGroup[])(this.Invoke(this, "AccessLevelGroupsAssignedToCredential", new object[] {
						apiKey,
						credentialId})));
		}
		
		/// <summary>
		/// Passes the same name string and argument array as the blocking call. It adds this
		/// instance as the client object and forwards the caller's callback and state object
		/// unchanged. Keep the returned IAsyncResult for EndAccessLevelGroupsAssignedToCredential.
		/// </summary>
		public virtual System.IAsyncResult BeginAccessLevelGroupsAssignedToCredential(string apiKey, int credentialId, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("AccessLevelGroupsAssignedToCredential", new object[] {
						apiKey,
						credentialId}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// Completes the call begun above and asks EndInvoke for DNAAccessLevelGroup[], the same
		/// type the blocking method casts to.
		/// </summary>
		public virtual DNAAccessLevelGroup[] EndAccessLevelGroupsAssignedToCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNAAccessLevelGroup[]>(asyncResult);
		}
		
		/// <summary>
		/// Same shape as the group lookup above but returns DNACardAccessLevel[]. The parameter is
		/// spelled credentialID here, which has no effect on the wire because only its position is
		/// sent.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.AccessLevelsAssignedToCredential")]
		public virtual DNACardAccessLevel[] AccessLevelsAssignedToCredential(string apiKey, int credentialID)
		{
			return ((DNACardAccessLevel[])(this.Invoke(this, "AccessLevelsAssignedToCredential", new object[] {
						apiKey,
						credentialID})));
		}
		
		/// <summary>
		/// Argument array is built in the same order as the blocking method. If a parameter is
		/// added, both arrays must change together or the two paths will send different parameter
		/// lists.
		/// </summary>
		public virtual System.IAsyncResult BeginAccessLevelsAssignedToCredential(string apiKey, int credentialID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("AccessLevelsAssignedToCredential", new object[] {
						apiKey,
						credentialID}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// The type argument to EndInvoke must match the blocking method's cast. Otherwise the same
		/// remote reply would be read differently depending on which path a caller used.
		/// </summary>
		public virtual DNACardAccessLevel[] EndAccessLevelsAssignedToCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNACardAccessLevel[]>(asyncResult);
		}
		
		/// <summary>
		/// The bool result comes from an unboxing cast. A boxed bool converts directly, a null
		/// reply would throw NullReferenceException and any other boxed type throws
		/// InvalidCastException. cardNumber is sent as a string, then cardType as an int.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ActivateCredentialByCardNumber")]
		public virtual bool ActivateCredentialByCardNumber(string apiKey, string cardNumber, int cardType)
		{
			return ((bool)(this.Invoke(this, "ActivateCredentialByCardNumber", new object[] {
						apiKey,
						cardNumber,
						cardType})));
		}
		
		/// <summary>
		/// The three arguments go in the same order as the blocking call: apiKey, cardNumber,
		/// cardType.
		/// </summary>
		public virtual System.IAsyncResult BeginActivateCredentialByCardNumber(string apiKey, string cardNumber, int cardType, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ActivateCredentialByCardNumber", new object[] {
						apiKey,
						cardNumber,
						cardType}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// EndInvoke is asked for bool, matching the unboxing in the blocking
		/// ActivateCredentialByCardNumber.
		/// </summary>
		public virtual bool EndActivateCredentialByCardNumber(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Same operation keyed by the numeric credential id instead of a card number. The second
		/// wire parameter becomes an int rather than a string, while the third is still the int
		/// cardType.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ActivateCredentialByID")]
		public virtual bool ActivateCredentialByID(string apiKey, int credentialId, int cardType)
		{
			return ((bool)(this.Invoke(this, "ActivateCredentialByID", new object[] {
						apiKey,
						credentialId,
						cardType})));
		}
		
		public virtual System.IAsyncResult BeginActivateCredentialByID(string apiKey, int credentialId, int cardType, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ActivateCredentialByID", new object[] {
						apiKey,
						credentialId,
						cardType}, this, __Callback, __UserData);
		}
		
		public virtual bool EndActivateCredentialByID(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Third activation form, keyed by legacyCardNumber. Like the card-number form it sends a
		/// string followed by an int.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ActivateCredentialByLegacyCardNumber")]
		public virtual bool ActivateCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, int cardType)
		{
			return ((bool)(this.Invoke(this, "ActivateCredentialByLegacyCardNumber", new object[] {
						apiKey,
						legacyCardNumber,
						cardType})));
		}
		
		public virtual System.IAsyncResult BeginActivateCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, int cardType, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ActivateCredentialByLegacyCardNumber", new object[] {
						apiKey,
						legacyCardNumber,
						cardType}, this, __Callback, __UserData);
		}
		
		public virtual bool EndActivateCredentialByLegacyCardNumber(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Sends a DNACompanyInfo object as the second parameter, which the library writes as an
		/// XML-RPC struct. The reply is unboxed to int, so a reply of any other type fails the
		/// cast.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.AddCompanyInfo")]
		public virtual int AddCompanyInfo(string apiKey, DNACompanyInfo companyInfo)
		{
			return ((int)(this.Invoke(this, "AddCompanyInfo", new object[] {
						apiKey,
						companyInfo})));
		}
		
		/// <summary>
		/// Begin form of AddCompanyInfo. The companyInfo object goes into the argument array
		/// unchanged, and nothing is copied or checked here before the call is queued.
		/// </summary>
		public virtual System.IAsyncResult BeginAddCompanyInfo(string apiKey, DNACompanyInfo companyInfo, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("AddCompanyInfo", new object[] {
						apiKey,
						companyInfo}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// Recovers the int reply of AddCompanyInfo through EndInvoke.
		/// </summary>
		public virtual int EndAddCompanyInfo(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<int>(asyncResult);
		}
		
		/// <summary>
		/// addDefaultAccessLevels is sent as an XML-RPC boolean after the credential object. This
		/// call returns an int, while ModifyCredential further down returns bool.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.AddCredential")]
		public virtual int AddCredential(string apiKey, DNACredential dnaCredential, bool addDefaultAccessLevels)
		{
			return ((int)(this.Invoke(this, "AddCredential", new object[] {
						apiKey,
						dnaCredential,
						addDefaultAccessLevels})));
		}
		
		/// <summary>
		/// The bool flag keeps third place after the credential object, just as in the blocking
		/// call.
		/// </summary>
		public virtual System.IAsyncResult BeginAddCredential(string apiKey, DNACredential dnaCredential, bool addDefaultAccessLevels, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("AddCredential", new object[] {
						apiKey,
						dnaCredential,
						addDefaultAccessLevels}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// Recovers the int reply of AddCredential.
		/// </summary>
		public virtual int EndAddCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<int>(asyncResult);
		}
		
		/// <summary>
		/// Takes a DNAPerson and returns an int. ModifyPersonnelRecord further down sends the same
		/// type and returns bool.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.AddPersonnelRecord")]
		public virtual int AddPersonnelRecord(string apiKey, DNAPerson dnaPerson)
		{
			return ((int)(this.Invoke(this, "AddPersonnelRecord", new object[] {
						apiKey,
						dnaPerson})));
		}
		
		public virtual System.IAsyncResult BeginAddPersonnelRecord(string apiKey, DNAPerson dnaPerson, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("AddPersonnelRecord", new object[] {
						apiKey,
						dnaPerson}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// Recovers the int reply of AddPersonnelRecord.
		/// </summary>
		public virtual int EndAddPersonnelRecord(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<int>(asyncResult);
		}
		
		/// <summary>
		/// Four parameters in fixed order: apiKey, personnelID, groupID, addDefaultAccessLevels.
		/// The two ids are both int, so swapping them compiles and sends each id to the other's
		/// slot.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.AddPersonnelToPersonnelGroup")]
		public virtual bool AddPersonnelToPersonnelGroup(string apiKey, int personnelID, int groupID, bool addDefaultAccessLevels)
		{
			return ((bool)(this.Invoke(this, "AddPersonnelToPersonnelGroup", new object[] {
						apiKey,
						personnelID,
						groupID,
						addDefaultAccessLevels})));
		}
		
		/// <summary>
		/// The callback and __UserData are never inspected here, only handed to BeginInvoke along
		/// with this instance.
		/// </summary>
		public virtual System.IAsyncResult BeginAddPersonnelToPersonnelGroup(string apiKey, int personnelID, int groupID, bool addDefaultAccessLevels, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("AddPersonnelToPersonnelGroup", new object[] {
						apiKey,
						personnelID,
						groupID,
						addDefaultAccessLevels}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// Recovers the bool reply of AddPersonnelToPersonnelGroup.
		/// </summary>
		public virtual bool EndAddPersonnelToPersonnelGroup(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// The group id comes first and the credential id second.
		/// ApplyAccessLevelGroupsToCredential below puts the credential id first and an array of
		/// group ids second, so the two calls cannot be swapped by position.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ApplyAccessLevelGroup")]
		public virtual bool ApplyAccessLevelGroup(string apiKey, int accessLevelGroupID, int credentialID)
		{
			return ((bool)(this.Invoke(this, "ApplyAccessLevelGroup", new object[] {
						apiKey,
						accessLevelGroupID,
						credentialID})));
		}
		
		/// <summary>
		/// Keeps the group-then-credential order of the blocking call.
		/// </summary>
		public virtual System.IAsyncResult BeginApplyAccessLevelGroup(string apiKey, int accessLevelGroupID, int credentialID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ApplyAccessLevelGroup", new object[] {
						apiKey,
						accessLevelGroupID,
						credentialID}, this, __Callback, __UserData);
		}
		
		public virtual bool EndApplyAccessLevelGroup(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// The int[] is sent as an XML-RPC array of ints. Nothing here looks at its length, so an
		/// empty array is forwarded as an empty array.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ApplyAccessLevelGroupsToCredential")]
		public virtual bool ApplyAccessLevelGroupsToCredential(string apiKey, int credentialId, int[] accessLevelGroups)
		{
			return ((bool)(this.Invoke(this, "ApplyAccessLevelGroupsToCredential", new object[] {
						apiKey,
						credentialId,
						accessLevelGroups})));
		}
		
		/// <summary>
		/// The accessLevelGroups array goes into the argument array by reference. Changing its
		/// contents before the request is written could alter what is sent.
		/// </summary>
		public virtual System.IAsyncResult BeginApplyAccessLevelGroupsToCredential(string apiKey, int credentialId, int[] accessLevelGroups, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ApplyAccessLevelGroupsToCredential", new object[] {
						apiKey,
						credentialId,
						accessLevelGroups}, this, __Callback, __UserData);
		}
		
		public virtual bool EndApplyAccessLevelGroupsToCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Access level group id first, then personnel group id. Both are plain ints, so the
		/// compiler cannot catch them swapped.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ApplyAccessLevelGroupToPersonnelGroup")]
		public virtual bool ApplyAccessLevelGroupToPersonnelGroup(string apiKey, int accessLevelGroupID, int personnelGroupID)
		{
			return ((bool)(this.Invoke(this, "ApplyAccessLevelGroupToPersonnelGroup", new object[] {
						apiKey,
						accessLevelGroupID,
						personnelGroupID})));
		}
		
		/// <summary>
		/// Same name string and argument order as ApplyAccessLevelGroupToPersonnelGroup.
		/// </summary>
		public virtual System.IAsyncResult BeginApplyAccessLevelGroupToPersonnelGroup(string apiKey, int accessLevelGroupID, int personnelGroupID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ApplyAccessLevelGroupToPersonnelGroup", new object[] {
						apiKey,
						accessLevelGroupID,
						personnelGroupID}, this, __Callback, __UserData);
		}
		
		public virtual bool EndApplyAccessLevelGroupToPersonnelGroup(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Same pattern as the group call above, with a user id as the third parameter.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ApplyAccessLevelGroupToUserID")]
		public virtual bool ApplyAccessLevelGroupToUserID(string apiKey, int accessLevelGroupID, int userID)
		{
			return ((bool)(this.Invoke(this, "ApplyAccessLevelGroupToUserID", new object[] {
						apiKey,
						accessLevelGroupID,
						userID})));
		}
		
		/// <summary>
		/// Keeps the group-then-user order of the blocking call.
		/// </summary>
		public virtual System.IAsyncResult BeginApplyAccessLevelGroupToUserID(string apiKey, int accessLevelGroupID, int userID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ApplyAccessLevelGroupToUserID", new object[] {
						apiKey,
						accessLevelGroupID,
						userID}, this, __Callback, __UserData);
		}
		
		public virtual bool EndApplyAccessLevelGroupToUserID(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Sends an array of DNAAccessLevel after the credential id. Each element is written as an
		/// XML-RPC struct inside an XML-RPC array.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ApplyAccessLevelsToCredential")]
		public virtual bool ApplyAccessLevelsToCredential(string apiKey, int credentialID, DNAAccessLevel[] accessLevels)
		{
			return ((bool)(this.Invoke(this, "ApplyAccessLevelsToCredential", new object[] {
						apiKey,
						credentialID,
						accessLevels})));
		}
		
		/// <summary>
		/// Begin form of ApplyAccessLevelsToCredential with the same three arguments in the same
		/// order.
		/// </summary>
		public virtual System.IAsyncResult BeginApplyAccessLevelsToCredential(string apiKey, int credentialID, DNAAccessLevel[] accessLevels, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ApplyAccessLevelsToCredential", new object[] {
						apiKey,
						credentialID,
						accessLevels}, this, __Callback, __UserData);
		}
		
		public virtual bool EndApplyAccessLevelsToCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// The target is a user id. The array parameter has the same DNAAccessLevel[] type as the
		/// credential form above.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ApplyAccessLevelsToPersonnel")]
		public virtual bool ApplyAccessLevelsToPersonnel(string apiKey, int userID, DNAAccessLevel[] accessLevels)
		{
			return ((bool)(this.Invoke(this, "ApplyAccessLevelsToPersonnel", new object[] {
						apiKey,
						userID,
						accessLevels})));
		}
		
		/// <summary>
		/// Begin form of ApplyAccessLevelsToPersonnel.
		/// </summary>
		public virtual System.IAsyncResult BeginApplyAccessLevelsToPersonnel(string apiKey, int userID, DNAAccessLevel[] accessLevels, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ApplyAccessLevelsToPersonnel", new object[] {
						apiKey,
						userID,
						accessLevels}, this, __Callback, __UserData);
		}
		
		public virtual bool EndApplyAccessLevelsToPersonnel(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// The target is a personnel group id. This is the third call with the shape (apiKey, int,
		/// DNAAccessLevel[]), so a wrong method choice still compiles.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ApplyAccessLevelsToPersonnelGroup")]
		public virtual bool ApplyAccessLevelsToPersonnelGroup(string apiKey, int groupID, DNAAccessLevel[] accessLevels)
		{
			return ((bool)(this.Invoke(this, "ApplyAccessLevelsToPersonnelGroup", new object[] {
						apiKey,
						groupID,
						accessLevels})));
		}
		
		/// <summary>
		/// Begin form of ApplyAccessLevelsToPersonnelGroup.
		/// </summary>
		public virtual System.IAsyncResult BeginApplyAccessLevelsToPersonnelGroup(string apiKey, int groupID, DNAAccessLevel[] accessLevels, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ApplyAccessLevelsToPersonnelGroup", new object[] {
						apiKey,
						groupID,
						accessLevels}, this, __Callback, __UserData);
		}
		
		public virtual bool EndApplyAccessLevelsToPersonnelGroup(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Takes only apiKey and a DNACardAccessLevel[]. Unlike the other Apply calls, it has no
		/// separate target id parameter.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ApplyCardAccessLevelsToCredential")]
		public virtual bool ApplyCardAccessLevelsToCredential(string apiKey, DNACardAccessLevel[] accessLevels)
		{
			return ((bool)(this.Invoke(this, "ApplyCardAccessLevelsToCredential", new object[] {
						apiKey,
						accessLevels})));
		}
		
		/// <summary>
		/// Two-element argument array, matching the blocking call.
		/// </summary>
		public virtual System.IAsyncResult BeginApplyCardAccessLevelsToCredential(string apiKey, DNACardAccessLevel[] accessLevels, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ApplyCardAccessLevelsToCredential", new object[] {
						apiKey,
						accessLevels}, this, __Callback, __UserData);
		}
		
		public virtual bool EndApplyCardAccessLevelsToCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Adds a userID before the DNACardAccessLevel[], so its parameter list differs from the
		/// credential form directly above.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ApplyCardAccessLevelsToPersonnel")]
		public virtual bool ApplyCardAccessLevelsToPersonnel(string apiKey, int userID, DNACardAccessLevel[] accessLevels)
		{
			return ((bool)(this.Invoke(this, "ApplyCardAccessLevelsToPersonnel", new object[] {
						apiKey,
						userID,
						accessLevels})));
		}
		
		/// <summary>
		/// Begin form of ApplyCardAccessLevelsToPersonnel.
		/// </summary>
		public virtual System.IAsyncResult BeginApplyCardAccessLevelsToPersonnel(string apiKey, int userID, DNACardAccessLevel[] accessLevels, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ApplyCardAccessLevelsToPersonnel", new object[] {
						apiKey,
						userID,
						accessLevels}, this, __Callback, __UserData);
		}
		
		public virtual bool EndApplyCardAccessLevelsToPersonnel(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Four parameters: apiKey, credentialID, timeScheduleID, then a DNADoor[]. Both ints come
		/// before the array, and the schedule id comes after the credential id.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ApplyPrecisionAccessLevelsToCredential")]
		public virtual bool ApplyPrecisionAccessLevelsToCredential(string apiKey, int credentialID, int timeScheduleID, DNADoor[] doors)
		{
			return ((bool)(this.Invoke(this, "ApplyPrecisionAccessLevelsToCredential", new object[] {
						apiKey,
						credentialID,
						timeScheduleID,
						doors})));
		}
		
		/// <summary>
		/// Same four arguments in the same order as the blocking call.
		/// </summary>
		public virtual System.IAsyncResult BeginApplyPrecisionAccessLevelsToCredential(string apiKey, int credentialID, int timeScheduleID, DNADoor[] doors, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ApplyPrecisionAccessLevelsToCredential", new object[] {
						apiKey,
						credentialID,
						timeScheduleID,
						doors}, this, __Callback, __UserData);
		}
		
		public virtual bool EndApplyPrecisionAccessLevelsToCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Personnel form of the precision call. A user id replaces the credential id, and the
		/// schedule id and doors array follow as before.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ApplyPrecisionAccessLevelsToPersonnel")]
		public virtual bool ApplyPrecisionAccessLevelsToPersonnel(string apiKey, int userID, int timeScheduleID, DNADoor[] doors)
		{
			return ((bool)(this.Invoke(this, "ApplyPrecisionAccessLevelsToPersonnel", new object[] {
						apiKey,
						userID,
						timeScheduleID,
						doors})));
		}
		
		/// <summary>
		/// Begin form of ApplyPrecisionAccessLevelsToPersonnel.
		/// </summary>
		public virtual System.IAsyncResult BeginApplyPrecisionAccessLevelsToPersonnel(string apiKey, int userID, int timeScheduleID, DNADoor[] doors, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ApplyPrecisionAccessLevelsToPersonnel", new object[] {
						apiKey,
						userID,
						timeScheduleID,
						doors}, this, __Callback, __UserData);
		}
		
		public virtual bool EndApplyPrecisionAccessLevelsToPersonnel(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Returns an int for a card number string. The cast is an unboxing, so a reply boxed as
		/// another numeric width, such as a long, throws InvalidCastException instead of
		/// converting.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.CardNumberCount")]
		public virtual int CardNumberCount(string apiKey, string cardNumber)
		{
			return ((int)(this.Invoke(this, "CardNumberCount", new object[] {
						apiKey,
						cardNumber})));
		}
		
		/// <summary>
		/// Begin form of CardNumberCount.
		/// </summary>
		public virtual System.IAsyncResult BeginCardNumberCount(string apiKey, string cardNumber, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("CardNumberCount", new object[] {
						apiKey,
						cardNumber}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// EndInvoke is asked for int, the same type CardNumberCount unboxes to.
		/// </summary>
		public virtual int EndCardNumberCount(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<int>(asyncResult);
		}
		
		/// <summary>
		/// The only argument is apiKey. The reply is cast to the NameValue array type, which is
		/// written with its full namespace path.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ClientSettings")]
		public virtual PrilaRio.dnaFusion.Flex.Common.NameValue[] ClientSettings(string apiKey)
		{
			return ((PrilaRio.dnaFusion.Flex.Common.NameValue[])(this.Invoke(this, "ClientSettings", new object[] {
						apiKey})));
		}
		
		/// <summary>
		/// Single-element argument array holding apiKey.
		/// </summary>
		public virtual System.IAsyncResult BeginClientSettings(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ClientSettings", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// The End method names the same fully qualified NameValue[] type as the blocking method.
		/// </summary>
		public virtual PrilaRio.dnaFusion.Flex.Common.NameValue[] EndClientSettings(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<PrilaRio.dnaFusion.Flex.Common.NameValue[]>(asyncResult);
		}
		
		/// <summary>
		/// sourceId goes in the second slot and targetId in the third. Both are ints, so a swap
		/// compiles and reaches the server unchanged.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.CopyAccessLevelsToCredential")]
		public virtual bool CopyAccessLevelsToCredential(string apiKey, int sourceId, int targetId)
		{
			return ((bool)(this.Invoke(this, "CopyAccessLevelsToCredential", new object[] {
						apiKey,
						sourceId,
						targetId})));
		}
		
		/// <summary>
		/// Begin form of CopyAccessLevelsToCredential.
		/// </summary>
		public virtual System.IAsyncResult BeginCopyAccessLevelsToCredential(string apiKey, int sourceId, int targetId, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("CopyAccessLevelsToCredential", new object[] {
						apiKey,
						sourceId,
						targetId}, this, __Callback, __UserData);
		}
		
		public virtual bool EndCopyAccessLevelsToCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Returns a single DNACredential. Casting to a reference type lets a null reply through
		/// instead of throwing, unlike the bool and int casts elsewhere in this class.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.CredentialByCardNumber")]
		public virtual DNACredential CredentialByCardNumber(string apiKey, string cardNumber)
		{
			return ((DNACredential)(this.Invoke(this, "CredentialByCardNumber", new object[] {
						apiKey,
						cardNumber})));
		}
		
		public virtual System.IAsyncResult BeginCredentialByCardNumber(string apiKey, string cardNumber, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("CredentialByCardNumber", new object[] {
						apiKey,
						cardNumber}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// Recovers the DNACredential reply. A null reply passes through this typed call as null.
		/// </summary>
		public virtual DNACredential EndCredentialByCardNumber(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNACredential>(asyncResult);
		}
		
		/// <summary>
		/// Same lookup keyed by an int credential id.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.CredentialByID")]
		public virtual DNACredential CredentialByID(string apiKey, int credentialID)
		{
			return ((DNACredential)(this.Invoke(this, "CredentialByID", new object[] {
						apiKey,
						credentialID})));
		}
		
		public virtual System.IAsyncResult BeginCredentialByID(string apiKey, int credentialID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("CredentialByID", new object[] {
						apiKey,
						credentialID}, this, __Callback, __UserData);
		}
		
		public virtual DNACredential EndCredentialByID(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNACredential>(asyncResult);
		}
		
		/// <summary>
		/// Same lookup keyed by a legacy card number string.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.CredentialByLegacyCardNumber")]
		public virtual DNACredential CredentialByLegacyCardNumber(string apiKey, string legacyCardNumber)
		{
			return ((DNACredential)(this.Invoke(this, "CredentialByLegacyCardNumber", new object[] {
						apiKey,
						legacyCardNumber})));
		}
		
		public virtual System.IAsyncResult BeginCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("CredentialByLegacyCardNumber", new object[] {
						apiKey,
						legacyCardNumber}, this, __Callback, __UserData);
		}
		
		public virtual DNACredential EndCredentialByLegacyCardNumber(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNACredential>(asyncResult);
		}
		
		/// <summary>
		/// The plural form returns DNACredential[] for the same arguments as
		/// CredentialByCardNumber, so its reply can hold any number of records.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.CredentialsByCardNumber")]
		public virtual DNACredential[] CredentialsByCardNumber(string apiKey, string cardNumber)
		{
			return ((DNACredential[])(this.Invoke(this, "CredentialsByCardNumber", new object[] {
						apiKey,
						cardNumber})));
		}
		
		public virtual System.IAsyncResult BeginCredentialsByCardNumber(string apiKey, string cardNumber, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("CredentialsByCardNumber", new object[] {
						apiKey,
						cardNumber}, this, __Callback, __UserData);
		}
		
		public virtual DNACredential[] EndCredentialsByCardNumber(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNACredential[]>(asyncResult);
		}
		
		/// <summary>
		/// The DateTime is sent as an XML-RPC dateTime.iso8601 value, which has no time zone field,
		/// so the value's Kind does not reach the server. Caller and server must agree on whether
		/// the time is local or UTC.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.CredentialsByLastModified")]
		public virtual DNACredential[] CredentialsByLastModified(string apiKey, System.DateTime lastModified)
		{
			return ((DNACredential[])(this.Invoke(this, "CredentialsByLastModified", new object[] {
						apiKey,
						lastModified})));
		}
		
		/// <summary>
		/// The lastModified value is boxed into the argument array, so later changes to the
		/// caller's variable do not affect the queued request.
		/// </summary>
		public virtual System.IAsyncResult BeginCredentialsByLastModified(string apiKey, System.DateTime lastModified, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("CredentialsByLastModified", new object[] {
						apiKey,
						lastModified}, this, __Callback, __UserData);
		}
		
		public virtual DNACredential[] EndCredentialsByLastModified(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNACredential[]>(asyncResult);
		}
		
		/// <summary>
		/// Plural lookup by legacy card number, returning DNACredential[].
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.CredentialsByLegacyCardNumber")]
		public virtual DNACredential[] CredentialsByLegacyCardNumber(string apiKey, string legacyCardNumber)
		{
			return ((DNACredential[])(this.Invoke(this, "CredentialsByLegacyCardNumber", new object[] {
						apiKey,
						legacyCardNumber})));
		}
		
		public virtual System.IAsyncResult BeginCredentialsByLegacyCardNumber(string apiKey, string legacyCardNumber, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("CredentialsByLegacyCardNumber", new object[] {
						apiKey,
						legacyCardNumber}, this, __Callback, __UserData);
		}
		
		public virtual DNACredential[] EndCredentialsByLegacyCardNumber(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNACredential[]>(asyncResult);
		}
		
		/// <summary>
		/// Returns every DNACredential the server sends for the user id, as an array.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.CredentialsByUserID")]
		public virtual DNACredential[] CredentialsByUserID(string apiKey, int userID)
		{
			return ((DNACredential[])(this.Invoke(this, "CredentialsByUserID", new object[] {
						apiKey,
						userID})));
		}
		
		public virtual System.IAsyncResult BeginCredentialsByUserID(string apiKey, int userID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("CredentialsByUserID", new object[] {
						apiKey,
						userID}, this, __Callback, __UserData);
		}
		
		public virtual DNACredential[] EndCredentialsByUserID(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNACredential[]>(asyncResult);
		}
		
		/// <summary>
		/// Returns only an int count for userId, where the call above returns the records
		/// themselves. The parameter is spelled userId here and userID there; only its position is
		/// sent.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.CredentialsByUserIdCount")]
		public virtual int CredentialsByUserIdCount(string apiKey, int userId)
		{
			return ((int)(this.Invoke(this, "CredentialsByUserIdCount", new object[] {
						apiKey,
						userId})));
		}
		
		public virtual System.IAsyncResult BeginCredentialsByUserIdCount(string apiKey, int userId, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("CredentialsByUserIdCount", new object[] {
						apiKey,
						userId}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// Recovers the int count.
		/// </summary>
		public virtual int EndCredentialsByUserIdCount(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<int>(asyncResult);
		}
		
		/// <summary>
		/// disabledReason is a bare int, not an enum. No range or value check happens before it is
		/// sent.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.DeactivateCredentialByCardNumber")]
		public virtual bool DeactivateCredentialByCardNumber(string apiKey, string cardNumber, int disabledReason)
		{
			return ((bool)(this.Invoke(this, "DeactivateCredentialByCardNumber", new object[] {
						apiKey,
						cardNumber,
						disabledReason})));
		}
		
		public virtual System.IAsyncResult BeginDeactivateCredentialByCardNumber(string apiKey, string cardNumber, int disabledReason, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("DeactivateCredentialByCardNumber", new object[] {
						apiKey,
						cardNumber,
						disabledReason}, this, __Callback, __UserData);
		}
		
		public virtual bool EndDeactivateCredentialByCardNumber(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Deactivation keyed by credential id, with the int disabledReason as the third parameter.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.DeactivateCredentialByID")]
		public virtual bool DeactivateCredentialByID(string apiKey, int credentialId, int disabledReason)
		{
			return ((bool)(this.Invoke(this, "DeactivateCredentialByID", new object[] {
						apiKey,
						credentialId,
						disabledReason})));
		}
		
		public virtual System.IAsyncResult BeginDeactivateCredentialByID(string apiKey, int credentialId, int disabledReason, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("DeactivateCredentialByID", new object[] {
						apiKey,
						credentialId,
						disabledReason}, this, __Callback, __UserData);
		}
		
		public virtual bool EndDeactivateCredentialByID(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Deactivation keyed by legacy card number string.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.DeactivateCredentialByLegacyCardNumber")]
		public virtual bool DeactivateCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, int disabledReason)
		{
			return ((bool)(this.Invoke(this, "DeactivateCredentialByLegacyCardNumber", new object[] {
						apiKey,
						legacyCardNumber,
						disabledReason})));
		}
		
		public virtual System.IAsyncResult BeginDeactivateCredentialByLegacyCardNumber(string apiKey, string legacyCardNumber, int disabledReason, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("DeactivateCredentialByLegacyCardNumber", new object[] {
						apiKey,
						legacyCardNumber,
						disabledReason}, this, __Callback, __UserData);
		}
		
		public virtual bool EndDeactivateCredentialByLegacyCardNumber(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Deletes by the int companyID and unboxes a bool reply.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.DeleteCompanyInfo")]
		public virtual bool DeleteCompanyInfo(string apiKey, int companyID)
		{
			return ((bool)(this.Invoke(this, "DeleteCompanyInfo", new object[] {
						apiKey,
						companyID})));
		}
		
		public virtual System.IAsyncResult BeginDeleteCompanyInfo(string apiKey, int companyID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("DeleteCompanyInfo", new object[] {
						apiKey,
						companyID}, this, __Callback, __UserData);
		}
		
		public virtual bool EndDeleteCompanyInfo(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Deletes by credential id and unboxes a bool reply.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.DeleteCredential")]
		public virtual bool DeleteCredential(string apiKey, int credentialID)
		{
			return ((bool)(this.Invoke(this, "DeleteCredential", new object[] {
						apiKey,
						credentialID})));
		}
		
		public virtual System.IAsyncResult BeginDeleteCredential(string apiKey, int credentialID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("DeleteCredential", new object[] {
						apiKey,
						credentialID}, this, __Callback, __UserData);
		}
		
		public virtual bool EndDeleteCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Takes a DateTime cutoff and returns DNADeletedCredential[]. The date is sent as
		/// dateTime.iso8601, so the same time zone agreement as the last-modified queries applies.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.DeletedCredentials")]
		public virtual DNADeletedCredential[] DeletedCredentials(string apiKey, System.DateTime deletedAfterDate)
		{
			return ((DNADeletedCredential[])(this.Invoke(this, "DeletedCredentials", new object[] {
						apiKey,
						deletedAfterDate})));
		}
		
		public virtual System.IAsyncResult BeginDeletedCredentials(string apiKey, System.DateTime deletedAfterDate, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("DeletedCredentials", new object[] {
						apiKey,
						deletedAfterDate}, this, __Callback, __UserData);
		}
		
		public virtual DNADeletedCredential[] EndDeletedCredentials(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNADeletedCredential[]>(asyncResult);
		}
		
		/// <summary>
		/// Personnel counterpart of DeletedCredentials, returning DNADeletedPerson[] for the same
		/// kind of cutoff.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.DeletedPersonnel")]
		public virtual DNADeletedPerson[] DeletedPersonnel(string apiKey, System.DateTime deletedAfterDate)
		{
			return ((DNADeletedPerson[])(this.Invoke(this, "DeletedPersonnel", new object[] {
						apiKey,
						deletedAfterDate})));
		}
		
		public virtual System.IAsyncResult BeginDeletedPersonnel(string apiKey, System.DateTime deletedAfterDate, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("DeletedPersonnel", new object[] {
						apiKey,
						deletedAfterDate}, this, __Callback, __UserData);
		}
		
		public virtual DNADeletedPerson[] EndDeletedPersonnel(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNADeletedPerson[]>(asyncResult);
		}
		
		/// <summary>
		/// Deletes a personnel record by userID and unboxes a bool reply.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.DeletePersonnelRecord")]
		public virtual bool DeletePersonnelRecord(string apiKey, int userID)
		{
			return ((bool)(this.Invoke(this, "DeletePersonnelRecord", new object[] {
						apiKey,
						userID})));
		}
		
		public virtual System.IAsyncResult BeginDeletePersonnelRecord(string apiKey, int userID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("DeletePersonnelRecord", new object[] {
						apiKey,
						userID}, this, __Callback, __UserData);
		}
		
		public virtual bool EndDeletePersonnelRecord(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// A bool existence check. CardNumberCount above takes the same two parameters but returns
		/// an int.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.DoesCardNumberExist")]
		public virtual bool DoesCardNumberExist(string apiKey, string cardNumber)
		{
			return ((bool)(this.Invoke(this, "DoesCardNumberExist", new object[] {
						apiKey,
						cardNumber})));
		}
		
		public virtual System.IAsyncResult BeginDoesCardNumberExist(string apiKey, string cardNumber, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("DoesCardNumberExist", new object[] {
						apiKey,
						cardNumber}, this, __Callback, __UserData);
		}
		
		public virtual bool EndDoesCardNumberExist(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Adds the int ignoreCredential after the card number as an ordinary third parameter.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.DoesCardNumberExistButIgnore")]
		public virtual bool DoesCardNumberExistButIgnore(string apiKey, string cardNumber, int ignoreCredential)
		{
			return ((bool)(this.Invoke(this, "DoesCardNumberExistButIgnore", new object[] {
						apiKey,
						cardNumber,
						ignoreCredential})));
		}
		
		public virtual System.IAsyncResult BeginDoesCardNumberExistButIgnore(string apiKey, string cardNumber, int ignoreCredential, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("DoesCardNumberExistButIgnore", new object[] {
						apiKey,
						cardNumber,
						ignoreCredential}, this, __Callback, __UserData);
		}
		
		public virtual bool EndDoesCardNumberExistButIgnore(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// The parameter is spelled PINCode with a capital P, but only its second position reaches
		/// the server.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.DoesPINCodeExist")]
		public virtual bool DoesPINCodeExist(string apiKey, string PINCode)
		{
			return ((bool)(this.Invoke(this, "DoesPINCodeExist", new object[] {
						apiKey,
						PINCode})));
		}
		
		public virtual System.IAsyncResult BeginDoesPINCodeExist(string apiKey, string PINCode, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("DoesPINCodeExist", new object[] {
						apiKey,
						PINCode}, this, __Callback, __UserData);
		}
		
		public virtual bool EndDoesPINCodeExist(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// PIN variant of the ignore check, with the same string-then-int layout as
		/// DoesCardNumberExistButIgnore.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.DoesPINCodeExistButIgnore")]
		public virtual bool DoesPINCodeExistButIgnore(string apiKey, string PINCode, int ignoreCredential)
		{
			return ((bool)(this.Invoke(this, "DoesPINCodeExistButIgnore", new object[] {
						apiKey,
						PINCode,
						ignoreCredential})));
		}
		
		public virtual System.IAsyncResult BeginDoesPINCodeExistButIgnore(string apiKey, string PINCode, int ignoreCredential, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("DoesPINCodeExistButIgnore", new object[] {
						apiKey,
						PINCode,
						ignoreCredential}, this, __Callback, __UserData);
		}
		
		public virtual bool EndDoesPINCodeExistButIgnore(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// After the criteria string come two bools, includePhoto then thumbnail. Both are bool, so
		/// swapping them compiles and changes what is requested.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.InstantSearch")]
		public virtual DNAPerson[] InstantSearch(string apiKey, string criteria, bool includePhoto, bool thumbnail)
		{
			return ((DNAPerson[])(this.Invoke(this, "InstantSearch", new object[] {
						apiKey,
						criteria,
						includePhoto,
						thumbnail})));
		}
		
		/// <summary>
		/// Begin form of InstantSearch with the two flags in the same order.
		/// </summary>
		public virtual System.IAsyncResult BeginInstantSearch(string apiKey, string criteria, bool includePhoto, bool thumbnail, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("InstantSearch", new object[] {
						apiKey,
						criteria,
						includePhoto,
						thumbnail}, this, __Callback, __UserData);
		}
		
		public virtual DNAPerson[] EndInstantSearch(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNAPerson[]>(asyncResult);
		}
		
		/// <summary>
		/// Sends only apiKey and criteria, with no photo flags, and casts the reply to string[].
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.InstantSearchAutoComplete")]
		public virtual string[] InstantSearchAutoComplete(string apiKey, string criteria)
		{
			return ((string[])(this.Invoke(this, "InstantSearchAutoComplete", new object[] {
						apiKey,
						criteria})));
		}
		
		public virtual System.IAsyncResult BeginInstantSearchAutoComplete(string apiKey, string criteria, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("InstantSearchAutoComplete", new object[] {
						apiKey,
						criteria}, this, __Callback, __UserData);
		}
		
		public virtual string[] EndInstantSearchAutoComplete(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<string[]>(asyncResult);
		}
		
		/// <summary>
		/// Sends a DNACompanyInfo like AddCompanyInfo, but unboxes a bool reply instead of an int.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ModifyCompanyInfo")]
		public virtual bool ModifyCompanyInfo(string apiKey, DNACompanyInfo companyInfo)
		{
			return ((bool)(this.Invoke(this, "ModifyCompanyInfo", new object[] {
						apiKey,
						companyInfo})));
		}
		
		public virtual System.IAsyncResult BeginModifyCompanyInfo(string apiKey, DNACompanyInfo companyInfo, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ModifyCompanyInfo", new object[] {
						apiKey,
						companyInfo}, this, __Callback, __UserData);
		}
		
		public virtual bool EndModifyCompanyInfo(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Sends a DNACredential like AddCredential, but has no default-access-levels flag and
		/// returns bool.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ModifyCredential")]
		public virtual bool ModifyCredential(string apiKey, DNACredential dnaCredential)
		{
			return ((bool)(this.Invoke(this, "ModifyCredential", new object[] {
						apiKey,
						dnaCredential})));
		}
		
		public virtual System.IAsyncResult BeginModifyCredential(string apiKey, DNACredential dnaCredential, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ModifyCredential", new object[] {
						apiKey,
						dnaCredential}, this, __Callback, __UserData);
		}
		
		public virtual bool EndModifyCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// After apiKey come accessLevel, temporaryUpgrade, upgradeDate and upgradeDuration, in
		/// that order. All four are sent whatever temporaryUpgrade holds. upgradeDate travels as
		/// dateTime.iso8601, and upgradeDuration is a bare int whose unit is not set here.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ModifyCredentialAccessLevel")]
		public virtual bool ModifyCredentialAccessLevel(string apiKey, int accessLevel, bool temporaryUpgrade, System.DateTime upgradeDate, int upgradeDuration)
		{
			return ((bool)(this.Invoke(this, "ModifyCredentialAccessLevel", new object[] {
						apiKey,
						accessLevel,
						temporaryUpgrade,
						upgradeDate,
						upgradeDuration})));
		}
		
		/// <summary>
		/// Begin form with all five parameters in the blocking order. Dropping or reordering one
		/// shifts every later value into the wrong slot.
		/// </summary>
		public virtual System.IAsyncResult BeginModifyCredentialAccessLevel(string apiKey, int accessLevel, bool temporaryUpgrade, System.DateTime upgradeDate, int upgradeDuration, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ModifyCredentialAccessLevel", new object[] {
						apiKey,
						accessLevel,
						temporaryUpgrade,
						upgradeDate,
						upgradeDuration}, this, __Callback, __UserData);
		}
		
		public virtual bool EndModifyCredentialAccessLevel(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Sends a DNAPerson, like AddPersonnelRecord, and unboxes a bool reply.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ModifyPersonnelRecord")]
		public virtual bool ModifyPersonnelRecord(string apiKey, DNAPerson dnaPerson)
		{
			return ((bool)(this.Invoke(this, "ModifyPersonnelRecord", new object[] {
						apiKey,
						dnaPerson})));
		}
		
		public virtual System.IAsyncResult BeginModifyPersonnelRecord(string apiKey, DNAPerson dnaPerson, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ModifyPersonnelRecord", new object[] {
						apiKey,
						dnaPerson}, this, __Callback, __UserData);
		}
		
		public virtual bool EndModifyPersonnelRecord(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Sends two ints after apiKey: accessLevel, then timeSchedule.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.ModifyPrecisionAccessLevel")]
		public virtual bool ModifyPrecisionAccessLevel(string apiKey, int accessLevel, int timeSchedule)
		{
			return ((bool)(this.Invoke(this, "ModifyPrecisionAccessLevel", new object[] {
						apiKey,
						accessLevel,
						timeSchedule})));
		}
		
		public virtual System.IAsyncResult BeginModifyPrecisionAccessLevel(string apiKey, int accessLevel, int timeSchedule, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("ModifyPrecisionAccessLevel", new object[] {
						apiKey,
						accessLevel,
						timeSchedule}, this, __Callback, __UserData);
		}
		
		public virtual bool EndModifyPrecisionAccessLevel(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Paged form of InstantSearch. PageIndex and PageSize are appended after the two flags and
		/// passed through unchanged, so for PageIndex 3 and PageSize 20 the server receives exactly
		/// 3 and 20. Whether the first page is 0 or 1 is decided by the server.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.PagedInstantSearch")]
		public virtual DNAPerson[] PagedInstantSearch(string apiKey, string criteria, bool includePhoto, bool thumbnail, int PageIndex, int PageSize)
		{
			return ((DNAPerson[])(this.Invoke(this, "PagedInstantSearch", new object[] {
						apiKey,
						criteria,
						includePhoto,
						thumbnail,
						PageIndex,
						PageSize})));
		}
		
		/// <summary>
		/// Six arguments in the blocking order; the two page values come last.
		/// </summary>
		public virtual System.IAsyncResult BeginPagedInstantSearch(string apiKey, string criteria, bool includePhoto, bool thumbnail, int PageIndex, int PageSize, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("PagedInstantSearch", new object[] {
						apiKey,
						criteria,
						includePhoto,
						thumbnail,
						PageIndex,
						PageSize}, this, __Callback, __UserData);
		}
		
		public virtual DNAPerson[] EndPagedInstantSearch(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNAPerson[]>(asyncResult);
		}
		
		/// <summary>
		/// The first flag is named excludePhoto, while the search calls put includePhoto in the
		/// matching position. The bool is passed as given, so going by the names, true here asks
		/// for the opposite of true there.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.PersonnelByID")]
		public virtual DNAPerson PersonnelByID(string apiKey, int userID, bool excludePhoto, bool thumbnail)
		{
			return ((DNAPerson)(this.Invoke(this, "PersonnelByID", new object[] {
						apiKey,
						userID,
						excludePhoto,
						thumbnail})));
		}
		
		public virtual System.IAsyncResult BeginPersonnelByID(string apiKey, int userID, bool excludePhoto, bool thumbnail, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("PersonnelByID", new object[] {
						apiKey,
						userID,
						excludePhoto,
						thumbnail}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// Recovers a single DNAPerson. A reference-type cast lets null through.
		/// </summary>
		public virtual DNAPerson EndPersonnelByID(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNAPerson>(asyncResult);
		}
		
		/// <summary>
		/// Combines a DateTime cutoff with the includePhoto and thumbnail flags and returns
		/// DNAPerson[]. The date is sent as dateTime.iso8601 with no time zone.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.PersonnelByLastModified")]
		public virtual DNAPerson[] PersonnelByLastModified(string apiKey, System.DateTime lastModified, bool includePhoto, bool thumbnail)
		{
			return ((DNAPerson[])(this.Invoke(this, "PersonnelByLastModified", new object[] {
						apiKey,
						lastModified,
						includePhoto,
						thumbnail})));
		}
		
		public virtual System.IAsyncResult BeginPersonnelByLastModified(string apiKey, System.DateTime lastModified, bool includePhoto, bool thumbnail, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("PersonnelByLastModified", new object[] {
						apiKey,
						lastModified,
						includePhoto,
						thumbnail}, this, __Callback, __UserData);
		}
		
		public virtual DNAPerson[] EndPersonnelByLastModified(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNAPerson[]>(asyncResult);
		}
		
		/// <summary>
		/// Returns the member count for groupId. With RetrievePersonnelByGroup's skip and take read
		/// as offsets, 60 members at take 25 would need skip values 0, 25 and 50, the last
		/// returning up to 10.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.PersonnelGroupMemberCount")]
		public virtual int PersonnelGroupMemberCount(string apiKey, int groupId)
		{
			return ((int)(this.Invoke(this, "PersonnelGroupMemberCount", new object[] {
						apiKey,
						groupId})));
		}
		
		public virtual System.IAsyncResult BeginPersonnelGroupMemberCount(string apiKey, int groupId, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("PersonnelGroupMemberCount", new object[] {
						apiKey,
						groupId}, this, __Callback, __UserData);
		}
		
		public virtual int EndPersonnelGroupMemberCount(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<int>(asyncResult);
		}
		
		/// <summary>
		/// Returns an int[] for a user id, cast from the reply array.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.PersonnelIsMemberOf")]
		public virtual int[] PersonnelIsMemberOf(string apiKey, int userID)
		{
			return ((int[])(this.Invoke(this, "PersonnelIsMemberOf", new object[] {
						apiKey,
						userID})));
		}
		
		public virtual System.IAsyncResult BeginPersonnelIsMemberOf(string apiKey, int userID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("PersonnelIsMemberOf", new object[] {
						apiKey,
						userID}, this, __Callback, __UserData);
		}
		
		public virtual int[] EndPersonnelIsMemberOf(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<int[]>(asyncResult);
		}
		
		/// <summary>
		/// The byte[] reply arrives as XML-RPC base64 and is decoded by the library before the
		/// cast. thumbnail is the only option sent.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.PersonnelPhoto")]
		public virtual byte[] PersonnelPhoto(string apiKey, int userID, bool thumbnail)
		{
			return ((byte[])(this.Invoke(this, "PersonnelPhoto", new object[] {
						apiKey,
						userID,
						thumbnail})));
		}
		
		public virtual System.IAsyncResult BeginPersonnelPhoto(string apiKey, int userID, bool thumbnail, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("PersonnelPhoto", new object[] {
						apiKey,
						userID,
						thumbnail}, this, __Callback, __UserData);
		}
		
		public virtual byte[] EndPersonnelPhoto(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<byte[]>(asyncResult);
		}
		
		/// <summary>
		/// The second parameter is named accessLevelID but sits where ApplyAccessLevelGroup puts
		/// accessLevelGroupID, and the credential id follows it. Only position is sent.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RemoveAccessLevelGroup")]
		public virtual bool RemoveAccessLevelGroup(string apiKey, int accessLevelID, int credentialID)
		{
			return ((bool)(this.Invoke(this, "RemoveAccessLevelGroup", new object[] {
						apiKey,
						accessLevelID,
						credentialID})));
		}
		
		public virtual System.IAsyncResult BeginRemoveAccessLevelGroup(string apiKey, int accessLevelID, int credentialID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RemoveAccessLevelGroup", new object[] {
						apiKey,
						accessLevelID,
						credentialID}, this, __Callback, __UserData);
		}
		
		public virtual bool EndRemoveAccessLevelGroup(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Mirrors ApplyAccessLevelGroupsToCredential, with the credential id first and an int[] of
		/// group ids second.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RemoveAccessLevelGroupsFromCredential")]
		public virtual bool RemoveAccessLevelGroupsFromCredential(string apiKey, int credentialId, int[] accessLevelGroups)
		{
			return ((bool)(this.Invoke(this, "RemoveAccessLevelGroupsFromCredential", new object[] {
						apiKey,
						credentialId,
						accessLevelGroups})));
		}
		
		public virtual System.IAsyncResult BeginRemoveAccessLevelGroupsFromCredential(string apiKey, int credentialId, int[] accessLevelGroups, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RemoveAccessLevelGroupsFromCredential", new object[] {
						apiKey,
						credentialId,
						accessLevelGroups}, this, __Callback, __UserData);
		}
		
		public virtual bool EndRemoveAccessLevelGroupsFromCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Takes only apiKey and a DNACardAccessLevel[], the same layout as
		/// ApplyCardAccessLevelsToCredential.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RemoveAccessLevelsFromCredential")]
		public virtual bool RemoveAccessLevelsFromCredential(string apiKey, DNACardAccessLevel[] accessLevels)
		{
			return ((bool)(this.Invoke(this, "RemoveAccessLevelsFromCredential", new object[] {
						apiKey,
						accessLevels})));
		}
		
		public virtual System.IAsyncResult BeginRemoveAccessLevelsFromCredential(string apiKey, DNACardAccessLevel[] accessLevels, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RemoveAccessLevelsFromCredential", new object[] {
						apiKey,
						accessLevels}, this, __Callback, __UserData);
		}
		
		public virtual bool EndRemoveAccessLevelsFromCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Takes only a credential id after apiKey, with no list of levels.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RemoveAllAccessLevelsFromCredential")]
		public virtual bool RemoveAllAccessLevelsFromCredential(string apiKey, int credentialID)
		{
			return ((bool)(this.Invoke(this, "RemoveAllAccessLevelsFromCredential", new object[] {
						apiKey,
						credentialID})));
		}
		
		public virtual System.IAsyncResult BeginRemoveAllAccessLevelsFromCredential(string apiKey, int credentialID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RemoveAllAccessLevelsFromCredential", new object[] {
						apiKey,
						credentialID}, this, __Callback, __UserData);
		}
		
		public virtual bool EndRemoveAllAccessLevelsFromCredential(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Personnel form, keyed by personnelID.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RemoveAllAccessLevelsFromPersonnel")]
		public virtual bool RemoveAllAccessLevelsFromPersonnel(string apiKey, int personnelID)
		{
			return ((bool)(this.Invoke(this, "RemoveAllAccessLevelsFromPersonnel", new object[] {
						apiKey,
						personnelID})));
		}
		
		public virtual System.IAsyncResult BeginRemoveAllAccessLevelsFromPersonnel(string apiKey, int personnelID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RemoveAllAccessLevelsFromPersonnel", new object[] {
						apiKey,
						personnelID}, this, __Callback, __UserData);
		}
		
		public virtual bool EndRemoveAllAccessLevelsFromPersonnel(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Personnel group form, keyed by groupID.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RemoveAllAccessLevelsFromPersonnelGroup")]
		public virtual bool RemoveAllAccessLevelsFromPersonnelGroup(string apiKey, int groupID)
		{
			return ((bool)(this.Invoke(this, "RemoveAllAccessLevelsFromPersonnelGroup", new object[] {
						apiKey,
						groupID})));
		}
		
		public virtual System.IAsyncResult BeginRemoveAllAccessLevelsFromPersonnelGroup(string apiKey, int groupID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RemoveAllAccessLevelsFromPersonnelGroup", new object[] {
						apiKey,
						groupID}, this, __Callback, __UserData);
		}
		
		public virtual bool EndRemoveAllAccessLevelsFromPersonnelGroup(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// personnelID comes before groupID, the same order as AddPersonnelToPersonnelGroup, but
		/// there is no default-access-levels flag.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RemovePersonnelFromPersonnelGroup")]
		public virtual bool RemovePersonnelFromPersonnelGroup(string apiKey, int personnelID, int groupID)
		{
			return ((bool)(this.Invoke(this, "RemovePersonnelFromPersonnelGroup", new object[] {
						apiKey,
						personnelID,
						groupID})));
		}
		
		public virtual System.IAsyncResult BeginRemovePersonnelFromPersonnelGroup(string apiKey, int personnelID, int groupID, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RemovePersonnelFromPersonnelGroup", new object[] {
						apiKey,
						personnelID,
						groupID}, this, __Callback, __UserData);
		}
		
		public virtual bool EndRemovePersonnelFromPersonnelGroup(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
		
		/// <summary>
		/// Takes only apiKey and casts the reply to TypeRecord[]. Several Retrieve calls below
		/// share this shape and differ only in the name string.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveAccessLevels")]
		public virtual TypeRecord[] RetrieveAccessLevels(string apiKey)
		{
			return ((TypeRecord[])(this.Invoke(this, "RetrieveAccessLevels", new object[] {
						apiKey})));
		}
		
		/// <summary>
		/// The name string is the only thing that tells this Begin call apart from the other
		/// TypeRecord lookups, so a copied method must have it changed.
		/// </summary>
		public virtual System.IAsyncResult BeginRetrieveAccessLevels(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveAccessLevels", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual TypeRecord[] EndRetrieveAccessLevels(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<TypeRecord[]>(asyncResult);
		}
		
		/// <summary>
		/// Another apiKey-only lookup returning TypeRecord[].
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveASSACredentialFormats")]
		public virtual TypeRecord[] RetrieveASSACredentialFormats(string apiKey)
		{
			return ((TypeRecord[])(this.Invoke(this, "RetrieveASSACredentialFormats", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveASSACredentialFormats(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveASSACredentialFormats", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual TypeRecord[] EndRetrieveASSACredentialFormats(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<TypeRecord[]>(asyncResult);
		}
		
		/// <summary>
		/// Returns DNACardMode[] rather than TypeRecord[].
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveCardModes")]
		public virtual DNACardMode[] RetrieveCardModes(string apiKey)
		{
			return ((DNACardMode[])(this.Invoke(this, "RetrieveCardModes", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveCardModes(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveCardModes", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual DNACardMode[] EndRetrieveCardModes(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNACardMode[]>(asyncResult);
		}
		
		/// <summary>
		/// apiKey-only lookup returning TypeRecord[].
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveCardTypes")]
		public virtual TypeRecord[] RetrieveCardTypes(string apiKey)
		{
			return ((TypeRecord[])(this.Invoke(this, "RetrieveCardTypes", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveCardTypes(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveCardTypes", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual TypeRecord[] EndRetrieveCardTypes(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<TypeRecord[]>(asyncResult);
		}
		
		/// <summary>
		/// Returns DNACompanyInfo[], the same record type that AddCompanyInfo and ModifyCompanyInfo
		/// send.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveCompanies")]
		public virtual DNACompanyInfo[] RetrieveCompanies(string apiKey)
		{
			return ((DNACompanyInfo[])(this.Invoke(this, "RetrieveCompanies", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveCompanies(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveCompanies", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual DNACompanyInfo[] EndRetrieveCompanies(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNACompanyInfo[]>(asyncResult);
		}
		
		/// <summary>
		/// Returns a plain string[] rather than records.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveDepartmentEntities")]
		public virtual string[] RetrieveDepartmentEntities(string apiKey)
		{
			return ((string[])(this.Invoke(this, "RetrieveDepartmentEntities", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveDepartmentEntities(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveDepartmentEntities", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual string[] EndRetrieveDepartmentEntities(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<string[]>(asyncResult);
		}
		
		/// <summary>
		/// apiKey-only lookup returning TypeRecord[].
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveDisabledReasons")]
		public virtual TypeRecord[] RetrieveDisabledReasons(string apiKey)
		{
			return ((TypeRecord[])(this.Invoke(this, "RetrieveDisabledReasons", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveDisabledReasons(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveDisabledReasons", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual TypeRecord[] EndRetrieveDisabledReasons(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<TypeRecord[]>(asyncResult);
		}
		
		/// <summary>
		/// The EnumMapping.String attribute makes the library send the macro enum as its member
		/// name rather than its numeric value. Renaming a DNAHostBasedMacroType member therefore
		/// changes the text the server receives.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveHostBasedMacros")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		public virtual TypeRecord[] RetrieveHostBasedMacros(string apiKey, DNAHostBasedMacroType macro)
		{
			return ((TypeRecord[])(this.Invoke(this, "RetrieveHostBasedMacros", new object[] {
						apiKey,
						macro})));
		}
		
		/// <summary>
		/// The macro enum value is boxed into the argument array like any other parameter.
		/// </summary>
		public virtual System.IAsyncResult BeginRetrieveHostBasedMacros(string apiKey, DNAHostBasedMacroType macro, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveHostBasedMacros", new object[] {
						apiKey,
						macro}, this, __Callback, __UserData);
		}
		
		public virtual TypeRecord[] EndRetrieveHostBasedMacros(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<TypeRecord[]>(asyncResult);
		}
		
		/// <summary>
		/// Returns a plain string[].
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveLocationEntities")]
		public virtual string[] RetrieveLocationEntities(string apiKey)
		{
			return ((string[])(this.Invoke(this, "RetrieveLocationEntities", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveLocationEntities(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveLocationEntities", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual string[] EndRetrieveLocationEntities(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<string[]>(asyncResult);
		}
		
		/// <summary>
		/// skip and take follow groupId and are passed through untouched. The client does no paging
		/// arithmetic, so a caller stepping skip by take (0, 25, 50 for take 25) sends exactly
		/// those values.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrievePersonnelByGroup")]
		public virtual DNAGroupMember[] RetrievePersonnelByGroup(string apiKey, int groupId, int skip, int take)
		{
			return ((DNAGroupMember[])(this.Invoke(this, "RetrievePersonnelByGroup", new object[] {
						apiKey,
						groupId,
						skip,
						take})));
		}
		
		public virtual System.IAsyncResult BeginRetrievePersonnelByGroup(string apiKey, int groupId, int skip, int take, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrievePersonnelByGroup", new object[] {
						apiKey,
						groupId,
						skip,
						take}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// Recovers DNAGroupMember[] for one skip/take window.
		/// </summary>
		public virtual DNAGroupMember[] EndRetrievePersonnelByGroup(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNAGroupMember[]>(asyncResult);
		}
		
		/// <summary>
		/// Returns DNAPersonnelGroup[]. The groupID values taken by the group calls above are plain
		/// ints.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrievePersonnelGroups")]
		public virtual DNAPersonnelGroup[] RetrievePersonnelGroups(string apiKey)
		{
			return ((DNAPersonnelGroup[])(this.Invoke(this, "RetrievePersonnelGroups", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrievePersonnelGroups(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrievePersonnelGroups", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual DNAPersonnelGroup[] EndRetrievePersonnelGroups(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<DNAPersonnelGroup[]>(asyncResult);
		}
		
		/// <summary>
		/// apiKey-only lookup returning TypeRecord[].
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrievePersonnelTypes")]
		public virtual TypeRecord[] RetrievePersonnelTypes(string apiKey)
		{
			return ((TypeRecord[])(this.Invoke(this, "RetrievePersonnelTypes", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrievePersonnelTypes(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrievePersonnelTypes", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual TypeRecord[] EndRetrievePersonnelTypes(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<TypeRecord[]>(asyncResult);
		}
		
		/// <summary>
		/// Returns a plain string[].
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveSiteEntities")]
		public virtual string[] RetrieveSiteEntities(string apiKey)
		{
			return ((string[])(this.Invoke(this, "RetrieveSiteEntities", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveSiteEntities(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveSiteEntities", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual string[] EndRetrieveSiteEntities(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<string[]>(asyncResult);
		}
		
		/// <summary>
		/// apiKey-only lookup returning TypeRecord[].
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveTenants")]
		public virtual TypeRecord[] RetrieveTenants(string apiKey)
		{
			return ((TypeRecord[])(this.Invoke(this, "RetrieveTenants", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveTenants(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveTenants", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual TypeRecord[] EndRetrieveTenants(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<TypeRecord[]>(asyncResult);
		}
		
		/// <summary>
		/// Returns a plain string[].
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveTitleEntities")]
		public virtual string[] RetrieveTitleEntities(string apiKey)
		{
			return ((string[])(this.Invoke(this, "RetrieveTitleEntities", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveTitleEntities(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveTitleEntities", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual string[] EndRetrieveTitleEntities(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<string[]>(asyncResult);
		}
		
		/// <summary>
		/// apiKey-only lookup returning TypeRecord[].
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.RetrieveTriggerCodes")]
		public virtual TypeRecord[] RetrieveTriggerCodes(string apiKey)
		{
			return ((TypeRecord[])(this.Invoke(this, "RetrieveTriggerCodes", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveTriggerCodes(string apiKey, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("RetrieveTriggerCodes", new object[] {
						apiKey}, this, __Callback, __UserData);
		}
		
		public virtual TypeRecord[] EndRetrieveTriggerCodes(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<TypeRecord[]>(asyncResult);
		}
		
		/// <summary>
		/// bioType is sent as its enum member name because of the String mapping attribute, and
		/// data is sent as XML-RPC base64. Renaming a BIOType member changes the text on the wire.
		/// The reply is unboxed to bool.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1.StoreBiometricData")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		public virtual bool StoreBiometricData(string apiKey, int credentialId, BIOType bioType, byte[] data)
		{
			return ((bool)(this.Invoke(this, "StoreBiometricData", new object[] {
						apiKey,
						credentialId,
						bioType,
						data})));
		}
		
		/// <summary>
		/// Four arguments in the blocking order: apiKey, credentialId, bioType, data. The byte
		/// array is placed in the argument array by reference.
		/// </summary>
		public virtual System.IAsyncResult BeginStoreBiometricData(string apiKey, int credentialId, BIOType bioType, byte[] data, System.AsyncCallback __Callback, object __UserData)
		{
			return this.BeginInvoke("StoreBiometricData", new object[] {
						apiKey,
						credentialId,
						bioType,
						data}, this, __Callback, __UserData);
		}
		
		/// <summary>
		/// Recovers the bool reply of StoreBiometricData.
		/// </summary>
		public virtual bool EndStoreBiometricData(System.IAsyncResult asyncResult)
		{
			return this.EndInvoke<bool>(asyncResult);
		}
	}
}
