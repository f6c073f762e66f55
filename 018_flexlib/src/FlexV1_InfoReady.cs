/*
 * Exposes a remote reporting interface as an XML-RPC client proxy on FlexV1_Base, covering trace
 * history by credential, door, hardware and person, plus access listings and last-used and non-use
 * reports. Each remote operation appears three times: a blocking method tagged with its remote
 * name that hands its arguments to the base Invoke, a Begin method that starts the same call
 * through BeginInvoke with a callback and user data, and an End method that collects the typed
 * result through EndInvoke. Most list queries have a Count twin that takes the same filters
 * without the paging arguments. No instance state is kept here; arguments go straight into object
 * arrays whose order is the wire order.
 */
using System;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.V1.Common; using PrilaRio.dnaFusion.Flex.V1.Cameras;

namespace PrilaRio.dnaFusion.Flex.V1 {
    /// <summary>
    /// Every operation takes apiKey first and forwards it as the first array element; the proxy
    /// stores no key of its own, so each call must supply it.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public class FlexV1_InfoReady: PrilaRio.dnaFusion.Flex.Common.FlexV1_Base
    {
        /// <summary>
        /// This property indicates the version of Flex that we are referencing
        /// </summary>
        [NonSerialized]
        public const string FlexVersion = @"1.26";

        /// <summary>
        /// This property indicates the version of the library this interface was generated from
        /// </summary>
        [NonSerialized]
        public const string FlexLibrary = @"PrilaRio.dnaFusion.Flex.V1";

        #region Version 1.00
				/// <summary>
				/// The attribute carries the server's method name, while the literal handed to
				/// Invoke below repeats the C# method name, so a rename must keep the attribute and
				/// that literal in step.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.CredentialTraceHistory")]
		public virtual DNATraceHistory[] CredentialTraceHistory(string apiKey, int skip, int take, int credentialId, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents) {
            // XML-RPC parameters are positional, so this array must list the arguments in exactly
            // the server's order: key, skip, take, credentialId, the two dates, then the granted
            // and denied flags. The result is cast to DNATraceHistory[], so the reply has to be an
            // array of structs.
            return (DNATraceHistory[])this.Invoke(this, "CredentialTraceHistory", new object[] {apiKey, skip, take, credentialId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents});
        }

        /// <summary>
        /// Begin methods carry no XmlRpcMethod attribute of their own; they pass the synchronous
        /// method's name and the same argument array, then this proxy, the completion callback and
        /// the caller's user data unchanged to BeginInvoke.
        /// </summary>
        public virtual IAsyncResult BeginCredentialTraceHistory(string apiKey, int skip, int take, int credentialId, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("CredentialTraceHistory", new object[] {apiKey, skip, take, credentialId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents}, this, __Callback, __UserData);
        }

        /// <summary>
        /// Give this only the IAsyncResult from BeginCredentialTraceHistory; the type argument to
        /// EndInvoke names the array type this operation returns.
        /// </summary>
        public virtual DNATraceHistory[] EndCredentialTraceHistory(IAsyncResult asyncResult) {
            return (DNATraceHistory[])EndInvoke<DNATraceHistory[]>(asyncResult);
        }

				/// <summary>
				/// Takes the same credential, date range and filter flags as CredentialTraceHistory
				/// but no skip or take, so both can be called with identical filters when sizing
				/// pages.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.CredentialTraceHistoryCount")]
		public virtual int CredentialTraceHistoryCount(string apiKey, int credentialId, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents) {
            return (Int32)this.Invoke(this, "CredentialTraceHistoryCount", new object[] {apiKey, credentialId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents});
        }

        /// <summary>
        /// Starts the count without blocking; once the callback fires,
        /// EndCredentialTraceHistoryCount must be called with the returned IAsyncResult to get the
        /// number.
        /// </summary>
        public virtual IAsyncResult BeginCredentialTraceHistoryCount(string apiKey, int credentialId, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("CredentialTraceHistoryCount", new object[] {apiKey, credentialId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents}, this, __Callback, __UserData);
        }

        /// <summary>
        /// EndInvoke gets Int32 as its type argument, matching the int the synchronous twin
        /// returns.
        /// </summary>
        public virtual int EndCredentialTraceHistoryCount(IAsyncResult asyncResult) {
            return (Int32)EndInvoke<Int32>(asyncResult);
        }

		/// <summary>
		/// A door is addressed by three numbers, site, controller and door; accessOnly is an extra
		/// filter that the credential queries lack.
		/// </summary>
		[XmlRpcMethod("FlexV1_InfoReady.DoorTraceHistory")]
		public virtual DNATraceHistory[] DoorTraceHistory(string apiKey, int skip, int take, int site, int controller, int door, DateTime startDate, DateTime stopDate, bool accessOnly, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents) {
            // accessOnly sits between stopDate and the two filter flags. Because all three are
            // bools, swapping any two here would still send a valid call but apply a different
            // filter, since the wire carries only position and type.
            return (DNATraceHistory[])this.Invoke(this, "DoorTraceHistory", new object[] {apiKey, skip, take, site, controller, door, startDate, stopDate, accessOnly, filterInAccessGrantedEvents, filterInAccessDeniedEvents});
        }

        public virtual IAsyncResult BeginDoorTraceHistory(string apiKey, int skip, int take, int site, int controller, int door, DateTime startDate, DateTime stopDate, bool accessOnly, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("DoorTraceHistory", new object[] {apiKey, skip, take, site, controller, door, startDate, stopDate, accessOnly, filterInAccessGrantedEvents, filterInAccessDeniedEvents}, this, __Callback, __UserData);
        }

        /// <summary>
        /// Pair only with the IAsyncResult from BeginDoorTraceHistory; the expected result is
        /// DNATraceHistory[].
        /// </summary>
        public virtual DNATraceHistory[] EndDoorTraceHistory(IAsyncResult asyncResult) {
            return (DNATraceHistory[])EndInvoke<DNATraceHistory[]>(asyncResult);
        }

				/// <summary>
				/// Same filter set as DoorTraceHistory minus skip and take, in the same relative
				/// order.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.DoorTraceHistoryCount")]
		public virtual int DoorTraceHistoryCount(string apiKey, int site, int controller, int door, DateTime startDate, DateTime stopDate, bool accessOnly, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents) {
            return (Int32)this.Invoke(this, "DoorTraceHistoryCount", new object[] {apiKey, site, controller, door, startDate, stopDate, accessOnly, filterInAccessGrantedEvents, filterInAccessDeniedEvents});
        }

        public virtual IAsyncResult BeginDoorTraceHistoryCount(string apiKey, int site, int controller, int door, DateTime startDate, DateTime stopDate, bool accessOnly, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents, AsyncCallback  __Callback, Object __UserData) {
            // Uses the DoorTraceHistoryCount name and argument array of the blocking method, so
            // both must change together.
            return (IAsyncResult)this.BeginInvoke("DoorTraceHistoryCount", new object[] {apiKey, site, controller, door, startDate, stopDate, accessOnly, filterInAccessGrantedEvents, filterInAccessDeniedEvents}, this, __Callback, __UserData);
        }

        public virtual int EndDoorTraceHistoryCount(IAsyncResult asyncResult) {
            return (Int32)EndInvoke<Int32>(asyncResult);
        }

		/// <summary>
		/// String enum mapping sends hardwareType as the enum member's name rather than its number;
		/// renaming a DNAHardwareType member therefore changes what the server receives.
		/// </summary>
		[XmlRpcEnumMapping(EnumMapping.String)]
		[XmlRpcMethod("FlexV1_InfoReady.HardwareTraceHistory")]
		public virtual DNATraceHistory[] HardwareTraceHistory(string apiKey, int skip, int take, DNAHardwareType hardwareType, int site, int controller, int subController, int point, DateTime startDate, DateTime stopDate) {
            // A hardware point is addressed by site, controller, subController and point, one
            // level deeper than the door queries; the date range follows them, and no grant or
            // deny flags are sent.
            return (DNATraceHistory[])this.Invoke(this, "HardwareTraceHistory", new object[] {apiKey, skip, take, hardwareType, site, controller, subController, point, startDate, stopDate});
        }

        /// <summary>
        /// This Begin method carries neither XmlRpcMethod nor XmlRpcEnumMapping; it passes the name
        /// HardwareTraceHistory, the synchronous method that holds both attributes.
        /// </summary>
        public virtual IAsyncResult BeginHardwareTraceHistory(string apiKey, int skip, int take, DNAHardwareType hardwareType, int site, int controller, int subController, int point, DateTime startDate, DateTime stopDate, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("HardwareTraceHistory", new object[] {apiKey, skip, take, hardwareType, site, controller, subController, point, startDate, stopDate}, this, __Callback, __UserData);
        }

        public virtual DNATraceHistory[] EndHardwareTraceHistory(IAsyncResult asyncResult) {
            return (DNATraceHistory[])EndInvoke<DNATraceHistory[]>(asyncResult);
        }

		/// <summary>
		/// Carries the same string enum mapping as HardwareTraceHistory, with the same arguments
		/// minus skip and take.
		/// </summary>
		[XmlRpcEnumMapping(EnumMapping.String)]
		[XmlRpcMethod("FlexV1_InfoReady.HardwareTraceHistoryCount")]
		public virtual int HardwareTraceHistoryCount(string apiKey, DNAHardwareType hardwareType, int site, int controller, int subController, int point, DateTime startDate, DateTime stopDate) {
            return (Int32)this.Invoke(this, "HardwareTraceHistoryCount", new object[] {apiKey, hardwareType, site, controller, subController, point, startDate, stopDate});
        }

        public virtual IAsyncResult BeginHardwareTraceHistoryCount(string apiKey, DNAHardwareType hardwareType, int site, int controller, int subController, int point, DateTime startDate, DateTime stopDate, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("HardwareTraceHistoryCount", new object[] {apiKey, hardwareType, site, controller, subController, point, startDate, stopDate}, this, __Callback, __UserData);
        }

        public virtual int EndHardwareTraceHistoryCount(IAsyncResult asyncResult) {
            return (Int32)EndInvoke<Int32>(asyncResult);
        }

        #endregion // Version 1.00
        #region Version 1.11
				/// <summary>
				/// Filters by both userId and credentialId, with skip and take placed before them
				/// in the argument array.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.HasAccessToByCredential")]
		public virtual DNAHasAccessTo[] HasAccessToByCredential(string apiKey, int skip, int take, int userId, int credentialId) {
            return (DNAHasAccessTo[])this.Invoke(this, "HasAccessToByCredential", new object[] {apiKey, skip, take, userId, credentialId});
        }

        public virtual IAsyncResult BeginHasAccessToByCredential(string apiKey, int skip, int take, int userId, int credentialId, AsyncCallback  __Callback, Object __UserData) {
            // Same name and argument order as HasAccessToByCredential, followed by the callback
            // and user data.
            return (IAsyncResult)this.BeginInvoke("HasAccessToByCredential", new object[] {apiKey, skip, take, userId, credentialId}, this, __Callback, __UserData);
        }

        public virtual DNAHasAccessTo[] EndHasAccessToByCredential(IAsyncResult asyncResult) {
            return (DNAHasAccessTo[])EndInvoke<DNAHasAccessTo[]>(asyncResult);
        }

				/// <summary>
				/// Count twin of HasAccessToByCredential with the same userId and credentialId but
				/// no paging.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.HasAccessToByCredentialCount")]
		public virtual int HasAccessToByCredentialCount(string apiKey, int userId, int credentialId) {
            return (Int32)this.Invoke(this, "HasAccessToByCredentialCount", new object[] {apiKey, userId, credentialId});
        }

        public virtual IAsyncResult BeginHasAccessToByCredentialCount(string apiKey, int userId, int credentialId, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("HasAccessToByCredentialCount", new object[] {apiKey, userId, credentialId}, this, __Callback, __UserData);
        }

        public virtual int EndHasAccessToByCredentialCount(IAsyncResult asyncResult) {
            return (Int32)EndInvoke<Int32>(asyncResult);
        }

		/// <summary>
		/// Personnel variant: only userId selects the rows, with no credential filter.
		/// </summary>
		[XmlRpcMethod("FlexV1_InfoReady.HasAccessToByPersonnel")]
		public virtual DNAHasAccessTo[] HasAccessToByPersonnel(string apiKey, int skip, int take, int userId) {
            return (DNAHasAccessTo[])this.Invoke(this, "HasAccessToByPersonnel", new object[] {apiKey, skip, take, userId});
        }

        public virtual IAsyncResult BeginHasAccessToByPersonnel(string apiKey, int skip, int take, int userId, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("HasAccessToByPersonnel", new object[] {apiKey, skip, take, userId}, this, __Callback, __UserData);
        }

        public virtual DNAHasAccessTo[] EndHasAccessToByPersonnel(IAsyncResult asyncResult) {
            return (DNAHasAccessTo[])EndInvoke<DNAHasAccessTo[]>(asyncResult);
        }

				/// <summary>
				/// Count twin of HasAccessToByPersonnel, taking just the key and userId.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.HasAccessToByPersonnelCount")]
		public virtual int HasAccessToByPersonnelCount(string apiKey, int userId) {
            return (Int32)this.Invoke(this, "HasAccessToByPersonnelCount", new object[] {apiKey, userId});
        }

        public virtual IAsyncResult BeginHasAccessToByPersonnelCount(string apiKey, int userId, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("HasAccessToByPersonnelCount", new object[] {apiKey, userId}, this, __Callback, __UserData);
        }

        public virtual int EndHasAccessToByPersonnelCount(IAsyncResult asyncResult) {
            return (Int32)EndInvoke<Int32>(asyncResult);
        }

        #endregion // Version 1.11
        #region Version 1.13
				/// <summary>
				/// Returns DNALastUsed records for one personnel group, paged by skip and take.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.LastUsed")]
		public virtual DNALastUsed[] LastUsed(string apiKey, int skip, int take, int personnelGroup) {
            return (DNALastUsed[])this.Invoke(this, "LastUsed", new object[] {apiKey, skip, take, personnelGroup});
        }

        public virtual IAsyncResult BeginLastUsed(string apiKey, int skip, int take, int personnelGroup, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("LastUsed", new object[] {apiKey, skip, take, personnelGroup}, this, __Callback, __UserData);
        }

        public virtual DNALastUsed[] EndLastUsed(IAsyncResult asyncResult) {
            return (DNALastUsed[])EndInvoke<DNALastUsed[]>(asyncResult);
        }

				/// <summary>
				/// Same personnel group filter as LastUsed, without paging.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.LastUsedCount")]
		public virtual int LastUsedCount(string apiKey, int personnelGroup) {
            return (Int32)this.Invoke(this, "LastUsedCount", new object[] {apiKey, personnelGroup});
        }

        public virtual IAsyncResult BeginLastUsedCount(string apiKey, int personnelGroup, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("LastUsedCount", new object[] {apiKey, personnelGroup}, this, __Callback, __UserData);
        }

        public virtual int EndLastUsedCount(IAsyncResult asyncResult) {
            return (Int32)EndInvoke<Int32>(asyncResult);
        }

        #endregion // Version 1.13
        #region Version 1.16
				/// <summary>
				/// The legacy variant names the credential by a cardNumber string instead of the
				/// int credentialId, so values such as leading zeros or letters are sent as text
				/// without any numeric conversion.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.LegacyCredentialTraceHistory")]
		public virtual DNATraceHistory[] LegacyCredentialTraceHistory(string apiKey, int skip, int take, string cardNumber, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents) {
            return (DNATraceHistory[])this.Invoke(this, "LegacyCredentialTraceHistory", new object[] {apiKey, skip, take, cardNumber, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents});
        }

        public virtual IAsyncResult BeginLegacyCredentialTraceHistory(string apiKey, int skip, int take, string cardNumber, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("LegacyCredentialTraceHistory", new object[] {apiKey, skip, take, cardNumber, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents}, this, __Callback, __UserData);
        }

        public virtual DNATraceHistory[] EndLegacyCredentialTraceHistory(IAsyncResult asyncResult) {
            return (DNATraceHistory[])EndInvoke<DNATraceHistory[]>(asyncResult);
        }

				/// <summary>
				/// Count twin of LegacyCredentialTraceHistory with the same cardNumber, dates and
				/// flags.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.LegacyCredentialTraceHistoryCount")]
		public virtual int LegacyCredentialTraceHistoryCount(string apiKey, string cardNumber, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents) {
            return (Int32)this.Invoke(this, "LegacyCredentialTraceHistoryCount", new object[] {apiKey, cardNumber, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents});
        }

        public virtual IAsyncResult BeginLegacyCredentialTraceHistoryCount(string apiKey, string cardNumber, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("LegacyCredentialTraceHistoryCount", new object[] {apiKey, cardNumber, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents}, this, __Callback, __UserData);
        }

        public virtual int EndLegacyCredentialTraceHistoryCount(IAsyncResult asyncResult) {
            return (Int32)EndInvoke<Int32>(asyncResult);
        }

        #endregion // Version 1.16
        #region Version 1.23
				/// <summary>
				/// Has the widest filter set in the class: a personnel group, one eventDateTime
				/// instead of a start and stop range, three array filters and an active-cards flag.
				/// The arrays go out as XML-RPC arrays of int, int and long.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.NonUse")]
		public virtual DNANonUse[] NonUse(string apiKey, int skip, int take, int personnelGroup, DateTime eventDateTime, int[] personnelTypes, int[] cardTypes, long[] packedAddresses, bool onlyActiveCards) {
            // The three arrays travel in the order personnelTypes, cardTypes, packedAddresses. The
            // first two are both int[], so swapping them would not be caught by type and would
            // filter on the wrong field.
            return (DNANonUse[])this.Invoke(this, "NonUse", new object[] {apiKey, skip, take, personnelGroup, eventDateTime, personnelTypes, cardTypes, packedAddresses, onlyActiveCards});
        }

        public virtual IAsyncResult BeginNonUse(string apiKey, int skip, int take, int personnelGroup, DateTime eventDateTime, int[] personnelTypes, int[] cardTypes, long[] packedAddresses, bool onlyActiveCards, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("NonUse", new object[] {apiKey, skip, take, personnelGroup, eventDateTime, personnelTypes, cardTypes, packedAddresses, onlyActiveCards}, this, __Callback, __UserData);
        }

        public virtual DNANonUse[] EndNonUse(IAsyncResult asyncResult) {
            return (DNANonUse[])EndInvoke<DNANonUse[]>(asyncResult);
        }

				/// <summary>
				/// Count twin of NonUse with the same seven filters and no skip or take.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.NonUseCount")]
		public virtual int NonUseCount(string apiKey, int personnelGroup, DateTime eventDateTime, int[] personnelTypes, int[] cardTypes, long[] packedAddresses, bool onlyActiveCards) {
            return (Int32)this.Invoke(this, "NonUseCount", new object[] {apiKey, personnelGroup, eventDateTime, personnelTypes, cardTypes, packedAddresses, onlyActiveCards});
        }

        public virtual IAsyncResult BeginNonUseCount(string apiKey, int personnelGroup, DateTime eventDateTime, int[] personnelTypes, int[] cardTypes, long[] packedAddresses, bool onlyActiveCards, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("NonUseCount", new object[] {apiKey, personnelGroup, eventDateTime, personnelTypes, cardTypes, packedAddresses, onlyActiveCards}, this, __Callback, __UserData);
        }

        public virtual int EndNonUseCount(IAsyncResult asyncResult) {
            return (Int32)EndInvoke<Int32>(asyncResult);
        }

        #endregion // Version 1.23
        #region Version 1.25
				/// <summary>
				/// Person trace history by userId, with the same date range and grant or deny flags
				/// as the credential query.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.PersonnelTraceHistory")]
		public virtual DNATraceHistory[] PersonnelTraceHistory(string apiKey, int skip, int take, int userId, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents) {
            return (DNATraceHistory[])this.Invoke(this, "PersonnelTraceHistory", new object[] {apiKey, skip, take, userId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents});
        }

        public virtual IAsyncResult BeginPersonnelTraceHistory(string apiKey, int skip, int take, int userId, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("PersonnelTraceHistory", new object[] {apiKey, skip, take, userId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents}, this, __Callback, __UserData);
        }

        public virtual DNATraceHistory[] EndPersonnelTraceHistory(IAsyncResult asyncResult) {
            return (DNATraceHistory[])EndInvoke<DNATraceHistory[]>(asyncResult);
        }

				/// <summary>
				/// Count twin of PersonnelTraceHistory with the same userId, dates and flags.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.PersonnelTraceHistoryCount")]
		public virtual int PersonnelTraceHistoryCount(string apiKey, int userId, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents) {
            return (Int32)this.Invoke(this, "PersonnelTraceHistoryCount", new object[] {apiKey, userId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents});
        }

        public virtual IAsyncResult BeginPersonnelTraceHistoryCount(string apiKey, int userId, DateTime startDate, DateTime stopDate, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("PersonnelTraceHistoryCount", new object[] {apiKey, userId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents}, this, __Callback, __UserData);
        }

        public virtual int EndPersonnelTraceHistoryCount(IAsyncResult asyncResult) {
            return (Int32)EndInvoke<Int32>(asyncResult);
        }

				/// <summary>
				/// Pages with pageSize then pageIndex instead of skip and take; the first page's
				/// index is fixed by the server, not by this proxy. The filter flag parameters are
				/// capitalised here but travel by position like the others.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.TraceHistoryByDoor")]
		public virtual DNATraceHistory[] TraceHistoryByDoor(string apiKey, int pageSize, int pageIndex, int site, int controller, int door, DateTime startDate, DateTime stopDate, bool accessOnly, bool FilterInAccessGrantedEvents, bool FilterInAccessDeniedEvents) {
            // After the paging pair, the door address, dates and three flags follow the same order
            // as DoorTraceHistory.
            return (DNATraceHistory[])this.Invoke(this, "TraceHistoryByDoor", new object[] {apiKey, pageSize, pageIndex, site, controller, door, startDate, stopDate, accessOnly, FilterInAccessGrantedEvents, FilterInAccessDeniedEvents});
        }

        public virtual IAsyncResult BeginTraceHistoryByDoor(string apiKey, int pageSize, int pageIndex, int site, int controller, int door, DateTime startDate, DateTime stopDate, bool accessOnly, bool FilterInAccessGrantedEvents, bool FilterInAccessDeniedEvents, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("TraceHistoryByDoor", new object[] {apiKey, pageSize, pageIndex, site, controller, door, startDate, stopDate, accessOnly, FilterInAccessGrantedEvents, FilterInAccessDeniedEvents}, this, __Callback, __UserData);
        }

        public virtual DNATraceHistory[] EndTraceHistoryByDoor(IAsyncResult asyncResult) {
            return (DNATraceHistory[])EndInvoke<DNATraceHistory[]>(asyncResult);
        }

				/// <summary>
				/// Page-indexed counterpart of PersonnelTraceHistory: pageSize and pageIndex, then
				/// userID, dates and the two flags.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.TraceHistoryByUserID")]
		public virtual DNATraceHistory[] TraceHistoryByUserID(string apiKey, int pageSize, int pageIndex, int userID, DateTime startDate, DateTime stopDate, bool FilterInAccessGrantedEvents, bool FilterInAccessDeniedEvents) {
            return (DNATraceHistory[])this.Invoke(this, "TraceHistoryByUserID", new object[] {apiKey, pageSize, pageIndex, userID, startDate, stopDate, FilterInAccessGrantedEvents, FilterInAccessDeniedEvents});
        }

        public virtual IAsyncResult BeginTraceHistoryByUserID(string apiKey, int pageSize, int pageIndex, int userID, DateTime startDate, DateTime stopDate, bool FilterInAccessGrantedEvents, bool FilterInAccessDeniedEvents, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("TraceHistoryByUserID", new object[] {apiKey, pageSize, pageIndex, userID, startDate, stopDate, FilterInAccessGrantedEvents, FilterInAccessDeniedEvents}, this, __Callback, __UserData);
        }

        public virtual DNATraceHistory[] EndTraceHistoryByUserID(IAsyncResult asyncResult) {
            return (DNATraceHistory[])EndInvoke<DNATraceHistory[]>(asyncResult);
        }

				/// <summary>
				/// The return type shares this method's name. C# resolves it as the type because
				/// type positions consider only types, but adding a nested type of that name would
				/// take over the reference.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.WhoDoesNotHaveAccessToDoor")]
		public virtual WhoDoesNotHaveAccessToDoor[] WhoDoesNotHaveAccessToDoor(string apiKey, int skip, int take, int site, int controller, int door) {
            return (WhoDoesNotHaveAccessToDoor[])this.Invoke(this, "WhoDoesNotHaveAccessToDoor", new object[] {apiKey, skip, take, site, controller, door});
        }

        public virtual IAsyncResult BeginWhoDoesNotHaveAccessToDoor(string apiKey, int skip, int take, int site, int controller, int door, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("WhoDoesNotHaveAccessToDoor", new object[] {apiKey, skip, take, site, controller, door}, this, __Callback, __UserData);
        }

        public virtual WhoDoesNotHaveAccessToDoor[] EndWhoDoesNotHaveAccessToDoor(IAsyncResult asyncResult) {
            return (WhoDoesNotHaveAccessToDoor[])EndInvoke<WhoDoesNotHaveAccessToDoor[]>(asyncResult);
        }

				/// <summary>
				/// Count twin of WhoDoesNotHaveAccessToDoor for the same site, controller and door.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.WhoDoesNotHaveAccessToDoorCount")]
		public virtual int WhoDoesNotHaveAccessToDoorCount(string apiKey, int site, int controller, int door) {
            return (Int32)this.Invoke(this, "WhoDoesNotHaveAccessToDoorCount", new object[] {apiKey, site, controller, door});
        }

        public virtual IAsyncResult BeginWhoDoesNotHaveAccessToDoorCount(string apiKey, int site, int controller, int door, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("WhoDoesNotHaveAccessToDoorCount", new object[] {apiKey, site, controller, door}, this, __Callback, __UserData);
        }

        public virtual int EndWhoDoesNotHaveAccessToDoorCount(IAsyncResult asyncResult) {
            return (Int32)EndInvoke<Int32>(asyncResult);
        }

				/// <summary>
				/// Same door address and paging as WhoDoesNotHaveAccessToDoor, returning the
				/// matching WhoHasAccessToDoor records.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.WhoHasAccessToDoor")]
		public virtual WhoHasAccessToDoor[] WhoHasAccessToDoor(string apiKey, int skip, int take, int site, int controller, int door) {
            return (WhoHasAccessToDoor[])this.Invoke(this, "WhoHasAccessToDoor", new object[] {apiKey, skip, take, site, controller, door});
        }

        public virtual IAsyncResult BeginWhoHasAccessToDoor(string apiKey, int skip, int take, int site, int controller, int door, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("WhoHasAccessToDoor", new object[] {apiKey, skip, take, site, controller, door}, this, __Callback, __UserData);
        }

        public virtual WhoHasAccessToDoor[] EndWhoHasAccessToDoor(IAsyncResult asyncResult) {
            return (WhoHasAccessToDoor[])EndInvoke<WhoHasAccessToDoor[]>(asyncResult);
        }

				/// <summary>
				/// Count twin of WhoHasAccessToDoor, taking only the key and the door address.
				/// </summary>
				[XmlRpcMethod("FlexV1_InfoReady.WhoHasAccessToDoorCount")]
		public virtual int WhoHasAccessToDoorCount(string apiKey, int site, int controller, int door) {
            return (Int32)this.Invoke(this, "WhoHasAccessToDoorCount", new object[] {apiKey, site, controller, door});
        }

        public virtual IAsyncResult BeginWhoHasAccessToDoorCount(string apiKey, int site, int controller, int door, AsyncCallback  __Callback, Object __UserData) {
            return (IAsyncResult)this.BeginInvoke("WhoHasAccessToDoorCount", new object[] {apiKey, site, controller, door}, this, __Callback, __UserData);
        }

        /// <summary>
        /// Pass the IAsyncResult from BeginWhoHasAccessToDoorCount; the generic Int32 matches the
        /// int result of the blocking call.
        /// </summary>
        public virtual int EndWhoHasAccessToDoorCount(IAsyncResult asyncResult) {
            return (Int32)EndInvoke<Int32>(asyncResult);
        }

        #endregion // Version 1.25
    }

}
