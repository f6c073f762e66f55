using System;
using System.Threading;
using CookComputing.XmlRpc;
using FlexAPI;
using System.Windows.Threading;
using FlexAPI.Utils;
using Telerik.Windows.Controls;
using System.Threading.Tasks;
using System.Reflection;
using FlexAPI.Single_Connection_Mode;
using System.Runtime.CompilerServices;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// These methods apply to structured setup data
    /// </summary>
	[Obfuscation(Exclude = true, ApplyToMembers = true, Feature = "all")]
    public class FlexV1_Hardware : FlexV1_Base
    {
		/// <summary>
		/// Flex library version. Changed when elements like methods, structures etc changes.
		/// </summary>
        [NonSerialized]
        public new const string FlexVersion = "1.27";
		/// <summary>
		/// Flex library name
		/// </summary>
        [NonSerialized]
        public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        #region Methods


        /// <summary>
        /// Find an access area
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="AAccessAreaID">Access Area ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAccessArea")]
		public virtual DNAAccessArea FindAccessArea(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 AAccessAreaID) 
        {
			// Invoke returns object. The cast passes a null result through as null and throws
			// InvalidCastException for any other type. The name string and the array order (key,
			// site, controller, area ID) mirror this method's own name and parameters, so renaming
			// or reordering one side without the other makes them disagree.
			return (DNAAccessArea)Invoke(this, "FindAccessArea", new System.Object[] {apiKey, ASite, AController, AAccessAreaID});
		}
        /// <summary>
        /// Begin asynchronous call to FindAccessArea
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="AAccessAreaID">Access Area ID</param>
		public virtual IAsyncResult BeginFindAccessArea(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 AAccessAreaID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			// __CancellationToken defaults to CancellationToken.None, which never signals. The
			// argument array must keep the order FindAccessArea uses, because each method builds
			// its own copy.
			return BeginInvoke("FindAccessArea", new System.Object[] {apiKey, ASite, AController, AAccessAreaID}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAccessArea
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAccessArea</param>
		public virtual DNAAccessArea EndFindAccessArea(IAsyncResult asyncResult) {
			// The type argument must equal FindAccessArea's return type so that the synchronous
			// and the Begin/End paths give callers the same type. EndInvoke is generic, so no cast
			// is needed here.
			return EndInvoke<DNAAccessArea>(asyncResult);
		}
        /// <summary>
        /// Find all access areas for a controller
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAccessAreas")]
		public virtual DNAAccessArea[] FindAccessAreas(System.String apiKey, System.Int32 ASite, System.Int32 AController) 
        {
			// Casting object to DNAAccessArea[] succeeds only when the runtime array is a
			// DNAAccessArea[] or has a derived element type. An object[] whose items are all
			// DNAAccessArea still throws InvalidCastException. A null result comes back as null,
			// not as an empty array.
			return (DNAAccessArea[])Invoke(this, "FindAccessAreas", new System.Object[] {apiKey, ASite, AController});
		}
        /// <summary>
        /// Begin asynchronous call to FindAccessAreas
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
		public virtual IAsyncResult BeginFindAccessAreas(System.String apiKey, System.Int32 ASite, System.Int32 AController, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			// Three arguments, in the order key, site, controller, as in FindAccessAreas.
			return BeginInvoke("FindAccessAreas", new System.Object[] {apiKey, ASite, AController}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAccessAreas
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAccessAreas</param>
		public virtual DNAAccessArea[] EndFindAccessAreas(IAsyncResult asyncResult) {
			// The type argument matches the DNAAccessArea[] cast in FindAccessAreas.
			return EndInvoke<DNAAccessArea[]>(asyncResult);
		}
        /// <summary>
        /// Get all members of an access level group
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="groupId">Access Level Group ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAccessLevelGroupMemberMembers")]
		public virtual DNAAccessLevelGroupMember[] FindAccessLevelGroupMemberMembers(System.String apiKey, System.Int32 groupId) 
        {
			// Easy to confuse with FindAccessLevelGroupMembers below. Both take only a group ID
			// and share a summary, but this one invokes "FindAccessLevelGroupMemberMembers" and
			// casts to DNAAccessLevelGroupMember[], while the other casts to DNAAccessLevel[].
			return (DNAAccessLevelGroupMember[])Invoke(this, "FindAccessLevelGroupMemberMembers", new System.Object[] {apiKey, groupId});
		}
        /// <summary>
        /// Begin asynchronous call to FindAccessLevelGroupMemberMembers
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="groupId">Access Level Group ID</param>
		public virtual IAsyncResult BeginFindAccessLevelGroupMemberMembers(System.String apiKey, System.Int32 groupId, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			// The array holds the key and the group ID only, the same layout as the synchronous
			// call.
			return BeginInvoke("FindAccessLevelGroupMemberMembers", new System.Object[] {apiKey, groupId}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAccessLevelGroupMemberMembers
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAccessLevelGroupMemberMembers</param>
		public virtual DNAAccessLevelGroupMember[] EndFindAccessLevelGroupMemberMembers(IAsyncResult asyncResult) {
			// DNAAccessLevelGroupMember[] here must stay in step with the cast in
			// FindAccessLevelGroupMemberMembers and with the Task overload's TaskCompletionSource
			// type.
			return EndInvoke<DNAAccessLevelGroupMember[]>(asyncResult);
		}
        /// <summary>
        /// Get all members of an access level group
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="groupId">Access Level Group ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAccessLevelGroupMembers")]
		public virtual DNAAccessLevel[] FindAccessLevelGroupMembers(System.String apiKey, System.Int32 groupId) 
        {
			// Returns DNAAccessLevel[], the same element type as FindAccessLevels, though this one
			// is keyed by group ID rather than by site and controller.
			return (DNAAccessLevel[])Invoke(this, "FindAccessLevelGroupMembers", new System.Object[] {apiKey, groupId});
		}
        /// <summary>
        /// Begin asynchronous call to FindAccessLevelGroupMembers
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="groupId">Access Level Group ID</param>
		public virtual IAsyncResult BeginFindAccessLevelGroupMembers(System.String apiKey, System.Int32 groupId, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			// Same two-element layout as BeginFindAccessLevelGroupMemberMembers; only the method
			// name string differs.
			return BeginInvoke("FindAccessLevelGroupMembers", new System.Object[] {apiKey, groupId}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAccessLevelGroupMembers
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAccessLevelGroupMembers</param>
		public virtual DNAAccessLevel[] EndFindAccessLevelGroupMembers(IAsyncResult asyncResult) {
			// DNAAccessLevel[] here, not DNAAccessLevelGroupMember[]; this is the one place the
			// two Begin/End pairs differ in type.
			return EndInvoke<DNAAccessLevel[]>(asyncResult);
		}
        /// <summary>
        /// Find all access level groups in the database
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAccessLevelGroups")]
		public virtual DNAAccessLevelGroup[] FindAccessLevelGroups(System.String apiKey) 
        {
			// A one-element array: the key is the only argument.
			return (DNAAccessLevelGroup[])Invoke(this, "FindAccessLevelGroups", new System.Object[] {apiKey});
		}
        /// <summary>
        /// Begin asynchronous call to FindAccessLevelGroups
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
		public virtual IAsyncResult BeginFindAccessLevelGroups(System.String apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			// The Task overload FindAccessLevelGroups calls this method with its state as
			// __UserData.
			return BeginInvoke("FindAccessLevelGroups", new System.Object[] {apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAccessLevelGroups
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAccessLevelGroups</param>
		public virtual DNAAccessLevelGroup[] EndFindAccessLevelGroups(IAsyncResult asyncResult) {
			// The Task overload's TaskCompletionSource is typed DNAAccessLevelGroup[] to match
			// this return type.
			return EndInvoke<DNAAccessLevelGroup[]>(asyncResult);
		}
        /// <summary>
        /// Get all members of an access level
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="site">Site</param>
        /// <param name="controller">Controller</param>
        /// <param name="accessLevel">Access Level</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAccessLevelMembers")]
		public virtual DNAAccessLevelMember[] FindAccessLevelMembers(System.String apiKey, System.Int32 site, System.Int32 controller, System.Int32 accessLevel) 
        {
			// Four arguments: key, site, controller, access level. The access level comes last.
			return (DNAAccessLevelMember[])Invoke(this, "FindAccessLevelMembers", new System.Object[] {apiKey, site, controller, accessLevel});
		}
        /// <summary>
        /// Begin asynchronous call to FindAccessLevelMembers
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="site">Site</param>
        /// <param name="controller">Controller</param>
        /// <param name="accessLevel">Access Level</param>
		public virtual IAsyncResult BeginFindAccessLevelMembers(System.String apiKey, System.Int32 site, System.Int32 controller, System.Int32 accessLevel, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			// Must keep the site, controller, access level order of FindAccessLevelMembers.
			return BeginInvoke("FindAccessLevelMembers", new System.Object[] {apiKey, site, controller, accessLevel}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAccessLevelMembers
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAccessLevelMembers</param>
		public virtual DNAAccessLevelMember[] EndFindAccessLevelMembers(IAsyncResult asyncResult) {
			return EndInvoke<DNAAccessLevelMember[]>(asyncResult);
		}
        /// <summary>
        /// Find all access levels for a controller
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="site">Site</param>
        /// <param name="controller">Controller</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAccessLevels")]
		public virtual DNAAccessLevel[] FindAccessLevels(System.String apiKey, System.Int32 site, System.Int32 controller) 
        {
			// Casts to DNAAccessLevel[], the same element type as FindAccessLevelGroupMembers.
			return (DNAAccessLevel[])Invoke(this, "FindAccessLevels", new System.Object[] {apiKey, site, controller});
		}
        /// <summary>
        /// Begin asynchronous call to FindAccessLevels
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="site">Site</param>
        /// <param name="controller">Controller</param>
		public virtual IAsyncResult BeginFindAccessLevels(System.String apiKey, System.Int32 site, System.Int32 controller, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindAccessLevels", new System.Object[] {apiKey, site, controller}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAccessLevels
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAccessLevels</param>
		public virtual DNAAccessLevel[] EndFindAccessLevels(IAsyncResult asyncResult) {
			return EndInvoke<DNAAccessLevel[]>(asyncResult);
		}
        /// <summary>
        /// Find all controllers
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAllControllers")]
		public virtual DNAController[] FindAllControllers(System.String apiKey) 
        {
			// Takes no site, unlike FindControllers, which takes ASite. Both cast to
			// DNAController[].
			return (DNAController[])Invoke(this, "FindAllControllers", new System.Object[] {apiKey});
		}
        /// <summary>
        /// Begin asynchronous call to FindAllControllers
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
		public virtual IAsyncResult BeginFindAllControllers(System.String apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			// The Task overload FindAllControllers calls this method and passes its optional state
			// and token straight through.
			return BeginInvoke("FindAllControllers", new System.Object[] {apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAllControllers
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAllControllers</param>
		public virtual DNAController[] EndFindAllControllers(IAsyncResult asyncResult) {
			// The Task overload FindAllControllers calls this only when the result is not aborted
			// and its task is not yet complete.
			return EndInvoke<DNAController[]>(asyncResult);
		}
        /// <summary>
        /// Find all doors
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAllDoors")]
		public virtual DNADoor[] FindAllDoors(System.String apiKey, System.Int32 ASite) 
        {
			// Filters by site alone. FindDoors adds a controller, and FindDoor adds a door ID on
			// top of that.
			return (DNADoor[])Invoke(this, "FindAllDoors", new System.Object[] {apiKey, ASite});
		}
        /// <summary>
        /// Begin asynchronous call to FindAllDoors
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
		public virtual IAsyncResult BeginFindAllDoors(System.String apiKey, System.Int32 ASite, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindAllDoors", new System.Object[] {apiKey, ASite}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAllDoors
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAllDoors</param>
		public virtual DNADoor[] EndFindAllDoors(IAsyncResult asyncResult) {
			return EndInvoke<DNADoor[]>(asyncResult);
		}
        /// <summary>
        /// Find all macros
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAllMacros")]
		public virtual DNAMacro[] FindAllMacros(System.String apiKey) 
        {
			// Takes no site or controller, unlike FindMacros, which takes both.
			return (DNAMacro[])Invoke(this, "FindAllMacros", new System.Object[] {apiKey});
		}
        /// <summary>
        /// Begin asynchronous call to FindAllMacros
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
		public virtual IAsyncResult BeginFindAllMacros(System.String apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindAllMacros", new System.Object[] {apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAllMacros
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAllMacros</param>
		public virtual DNAMacro[] EndFindAllMacros(IAsyncResult asyncResult) {
			// The type argument matches the DNAMacro[] cast in FindAllMacros.
			return EndInvoke<DNAMacro[]>(asyncResult);
		}
        /// <summary>
        /// Find all time schedules
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAllTimeSchedules")]
		public virtual DNATimeSchedule[] FindAllTimeSchedules(System.String apiKey) 
        {
			// No site or controller arguments, unlike FindTimeSchedules.
			return (DNATimeSchedule[])Invoke(this, "FindAllTimeSchedules", new System.Object[] {apiKey});
		}
        /// <summary>
        /// Begin asynchronous call to FindAllTimeSchedules
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
		public virtual IAsyncResult BeginFindAllTimeSchedules(System.String apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindAllTimeSchedules", new System.Object[] {apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAllTimeSchedules
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAllTimeSchedules</param>
		public virtual DNATimeSchedule[] EndFindAllTimeSchedules(IAsyncResult asyncResult) {
			return EndInvoke<DNATimeSchedule[]>(asyncResult);
		}
        /// <summary>
        /// Find all the ASSA Abloy doors
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAssaDoors")]
		public virtual DNAAssaDsr[] FindAssaDoors(System.String apiKey) 
        {
			// Casts to DNAAssaDsr[], not DNADoor[], so these results are a different type from the
			// FindAllDoors and FindDoors lists.
			return (DNAAssaDsr[])Invoke(this, "FindAssaDoors", new System.Object[] {apiKey});
		}
        /// <summary>
        /// Begin asynchronous call to FindAssaDoors
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
		public virtual IAsyncResult BeginFindAssaDoors(System.String apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindAssaDoors", new System.Object[] {apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAssaDoors
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAssaDoors</param>
		public virtual DNAAssaDsr[] EndFindAssaDoors(IAsyncResult asyncResult) {
			return EndInvoke<DNAAssaDsr[]>(asyncResult);
		}
        /// <summary>
        /// Find a controller
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AControllerID">Controller ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindController")]
		public virtual DNAController FindController(System.String apiKey, System.Int32 ASite, System.Int32 AControllerID) 
        {
			// Takes site and controller ID, but no parent controller argument, unlike
			// FindSubController.
			return (DNAController)Invoke(this, "FindController", new System.Object[] {apiKey, ASite, AControllerID});
		}
        /// <summary>
        /// Begin asynchronous call to FindController
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AControllerID">Controller ID</param>
		public virtual IAsyncResult BeginFindController(System.String apiKey, System.Int32 ASite, System.Int32 AControllerID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindController", new System.Object[] {apiKey, ASite, AControllerID}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindController
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindController</param>
		public virtual DNAController EndFindController(IAsyncResult asyncResult) {
			return EndInvoke<DNAController>(asyncResult);
		}
        /// <summary>
        /// Find all controllers controlled by a site driver
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindControllers")]
		public virtual DNAController[] FindControllers(System.String apiKey, System.Int32 ASite) 
        {
			// Takes ASite only, while FindController also needs a controller ID. All three
			// controller queries share the DNAController element type.
			return (DNAController[])Invoke(this, "FindControllers", new System.Object[] {apiKey, ASite});
		}
        /// <summary>
        /// Begin asynchronous call to FindControllers
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
		public virtual IAsyncResult BeginFindControllers(System.String apiKey, System.Int32 ASite, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindControllers", new System.Object[] {apiKey, ASite}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindControllers
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindControllers</param>
		public virtual DNAController[] EndFindControllers(IAsyncResult asyncResult) {
			return EndInvoke<DNAController[]>(asyncResult);
		}
        /// <summary>
        /// Find all Direct Commands
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindDirectCommands")]
		public virtual TypeRecord[] FindDirectCommands(System.String apiKey) 
        {
			// Casts to TypeRecord[], the type FindTimeScheduleSets also returns.
			return (TypeRecord[])Invoke(this, "FindDirectCommands", new System.Object[] {apiKey});
		}
        /// <summary>
        /// Begin asynchronous call to FindDirectCommands
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
		public virtual IAsyncResult BeginFindDirectCommands(System.String apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindDirectCommands", new System.Object[] {apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindDirectCommands
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindDirectCommands</param>
		public virtual TypeRecord[] EndFindDirectCommands(IAsyncResult asyncResult) {
			// The Task overload FindDirectCommands relies on this type argument matching its
			// TaskCompletionSource<TypeRecord[]>.
			return EndInvoke<TypeRecord[]>(asyncResult);
		}
        /// <summary>
        /// Find a door
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="ADoorID">Door ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindDoor")]
		public virtual DNADoor FindDoor(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 ADoorID) 
        {
			// Four arguments in the order key, site, controller, door ID; FindDoorPoints uses the
			// same layout.
			return (DNADoor)Invoke(this, "FindDoor", new System.Object[] {apiKey, ASite, AController, ADoorID});
		}
        /// <summary>
        /// Begin asynchronous call to FindDoor
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="ADoorID">Door ID</param>
		public virtual IAsyncResult BeginFindDoor(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 ADoorID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindDoor", new System.Object[] {apiKey, ASite, AController, ADoorID}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindDoor
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindDoor</param>
		public virtual DNADoor EndFindDoor(IAsyncResult asyncResult) {
			return EndInvoke<DNADoor>(asyncResult);
		}
        /// <summary>
        /// Find the points attached to a door
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="ADoorID">Door ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindDoorPoints")]
		public virtual DNAPoints FindDoorPoints(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 ADoorID) 
        {
			// FindDoorPoints, FindElevatorPoints and FindSubControllerPoints all cast to DNAPoints
			// and pass the same key, site, controller and ID layout. Only the method name string
			// differs between the three calls.
			return (DNAPoints)Invoke(this, "FindDoorPoints", new System.Object[] {apiKey, ASite, AController, ADoorID});
		}
        /// <summary>
        /// Begin asynchronous call to FindDoorPoints
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="ADoorID">Door ID</param>
		public virtual IAsyncResult BeginFindDoorPoints(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 ADoorID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindDoorPoints", new System.Object[] {apiKey, ASite, AController, ADoorID}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindDoorPoints
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindDoorPoints</param>
		public virtual DNAPoints EndFindDoorPoints(IAsyncResult asyncResult) {
			return EndInvoke<DNAPoints>(asyncResult);
		}
        /// <summary>
        /// Find all doors for a controller
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindDoors")]
		public virtual DNADoor[] FindDoors(System.String apiKey, System.Int32 ASite, System.Int32 AController) 
        {
			// Site and controller, with no door ID; the cast is to the DNADoor[] array that
			// FindAllDoors also returns.
			return (DNADoor[])Invoke(this, "FindDoors", new System.Object[] {apiKey, ASite, AController});
		}
        /// <summary>
        /// Begin asynchronous call to FindDoors
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
		public virtual IAsyncResult BeginFindDoors(System.String apiKey, System.Int32 ASite, System.Int32 AController, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindDoors", new System.Object[] {apiKey, ASite, AController}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindDoors
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindDoors</param>
		public virtual DNADoor[] EndFindDoors(IAsyncResult asyncResult) {
			return EndInvoke<DNADoor[]>(asyncResult);
		}
        /// <summary>
        /// Find an elevator
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="AElevatorID">Elevator ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindElevator")]
		public virtual DNAElevator FindElevator(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 AElevatorID) 
        {
			// Four arguments in the order key, site, controller, elevator ID, the same layout as
			// FindElevatorPoints.
			return (DNAElevator)Invoke(this, "FindElevator", new System.Object[] {apiKey, ASite, AController, AElevatorID});
		}
        /// <summary>
        /// Begin asynchronous call to FindElevator
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="AElevatorID">Elevator ID</param>
		public virtual IAsyncResult BeginFindElevator(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 AElevatorID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindElevator", new System.Object[] {apiKey, ASite, AController, AElevatorID}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindElevator
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindElevator</param>
		public virtual DNAElevator EndFindElevator(IAsyncResult asyncResult) {
			return EndInvoke<DNAElevator>(asyncResult);
		}
        /// <summary>
        /// Find the points attached to an elevator
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="AElevatorID">Elevator ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindElevatorPoints")]
		public virtual DNAPoints FindElevatorPoints(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 AElevatorID) 
        {
			// Same argument layout as FindElevator, but casts to DNAPoints.
			return (DNAPoints)Invoke(this, "FindElevatorPoints", new System.Object[] {apiKey, ASite, AController, AElevatorID});
		}
        /// <summary>
        /// Begin asynchronous call to FindElevatorPoints
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="AElevatorID">Elevator ID</param>
		public virtual IAsyncResult BeginFindElevatorPoints(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 AElevatorID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindElevatorPoints", new System.Object[] {apiKey, ASite, AController, AElevatorID}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindElevatorPoints
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindElevatorPoints</param>
		public virtual DNAPoints EndFindElevatorPoints(IAsyncResult asyncResult) {
			return EndInvoke<DNAPoints>(asyncResult);
		}
        /// <summary>
        /// Find all elevators for a controller
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindElevators")]
		public virtual DNAElevator[] FindElevators(System.String apiKey, System.Int32 ASite, System.Int32 AController) 
        {
			// Site and controller, cast to DNAElevator[].
			return (DNAElevator[])Invoke(this, "FindElevators", new System.Object[] {apiKey, ASite, AController});
		}
        /// <summary>
        /// Begin asynchronous call to FindElevators
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
		public virtual IAsyncResult BeginFindElevators(System.String apiKey, System.Int32 ASite, System.Int32 AController, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindElevators", new System.Object[] {apiKey, ASite, AController}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindElevators
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindElevators</param>
		public virtual DNAElevator[] EndFindElevators(IAsyncResult asyncResult) {
			return EndInvoke<DNAElevator[]>(asyncResult);
		}
        /// <summary>
        /// Find all the extended card formats
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindExtendedCardFormats")]
		public virtual DNAExtendedCardFormat[] FindExtendedCardFormats(System.String apiKey) 
        {
			// Key only; the Task overload FindExtendedCardFormats wraps this call.
			return (DNAExtendedCardFormat[])Invoke(this, "FindExtendedCardFormats", new System.Object[] {apiKey});
		}
        /// <summary>
        /// Begin asynchronous call to FindExtendedCardFormats
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
		public virtual IAsyncResult BeginFindExtendedCardFormats(System.String apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindExtendedCardFormats", new System.Object[] {apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindExtendedCardFormats
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindExtendedCardFormats</param>
		public virtual DNAExtendedCardFormat[] EndFindExtendedCardFormats(IAsyncResult asyncResult) {
			return EndInvoke<DNAExtendedCardFormat[]>(asyncResult);
		}
        /// <summary>
        /// Find all floors for a controller
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindFloors")]
		public virtual DNAFloor[] FindFloors(System.String apiKey, System.Int32 ASite, System.Int32 AController) 
        {
			// Site and controller, cast to DNAFloor[]. There is no single-floor lookup in this
			// class.
			return (DNAFloor[])Invoke(this, "FindFloors", new System.Object[] {apiKey, ASite, AController});
		}
        /// <summary>
        /// Begin asynchronous call to FindFloors
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
		public virtual IAsyncResult BeginFindFloors(System.String apiKey, System.Int32 ASite, System.Int32 AController, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindFloors", new System.Object[] {apiKey, ASite, AController}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindFloors
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindFloors</param>
		public virtual DNAFloor[] EndFindFloors(IAsyncResult asyncResult) {
			return EndInvoke<DNAFloor[]>(asyncResult);
		}
        /// <summary>
        /// Get all members of an access level group
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="groupId">Access Level Group ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindGlobalAccessLevelMembers")]
		public virtual DNAGlobalAccessLevelMembers FindGlobalAccessLevelMembers(System.String apiKey, System.Int32 groupId) 
        {
			// Takes the same group ID as the two group member queries above, but casts to a single
			// DNAGlobalAccessLevelMembers object rather than an array.
			return (DNAGlobalAccessLevelMembers)Invoke(this, "FindGlobalAccessLevelMembers", new System.Object[] {apiKey, groupId});
		}
        /// <summary>
        /// Begin asynchronous call to FindGlobalAccessLevelMembers
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="groupId">Access Level Group ID</param>
		public virtual IAsyncResult BeginFindGlobalAccessLevelMembers(System.String apiKey, System.Int32 groupId, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindGlobalAccessLevelMembers", new System.Object[] {apiKey, groupId}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindGlobalAccessLevelMembers
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindGlobalAccessLevelMembers</param>
		public virtual DNAGlobalAccessLevelMembers EndFindGlobalAccessLevelMembers(IAsyncResult asyncResult) {
			return EndInvoke<DNAGlobalAccessLevelMembers>(asyncResult);
		}
        /// <summary>
        /// Find all macros for a controller
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="site">Site</param>
        /// <param name="controller">Controller</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindMacros")]
		public virtual DNAMacro[] FindMacros(System.String apiKey, System.Int32 site, System.Int32 controller) 
        {
			// Parameter names here are lowercase site and controller, but the array order is the
			// same as in the ASite/AController methods.
			return (DNAMacro[])Invoke(this, "FindMacros", new System.Object[] {apiKey, site, controller});
		}
        /// <summary>
        /// Begin asynchronous call to FindMacros
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="site">Site</param>
        /// <param name="controller">Controller</param>
		public virtual IAsyncResult BeginFindMacros(System.String apiKey, System.Int32 site, System.Int32 controller, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindMacros", new System.Object[] {apiKey, site, controller}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindMacros
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindMacros</param>
		public virtual DNAMacro[] EndFindMacros(IAsyncResult asyncResult) {
			return EndInvoke<DNAMacro[]>(asyncResult);
		}
        /// <summary>
        /// Find a Monitor Point Group
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="AMonitorPointGroupID">Monitor Point Group ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindMonitorPointGroup")]
		public virtual DNAMonitorPointGroup FindMonitorPointGroup(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 AMonitorPointGroupID) 
        {
			// Four arguments in the order key, site, controller, group ID, cast to a single
			// DNAMonitorPointGroup.
			return (DNAMonitorPointGroup)Invoke(this, "FindMonitorPointGroup", new System.Object[] {apiKey, ASite, AController, AMonitorPointGroupID});
		}
        /// <summary>
        /// Begin asynchronous call to FindMonitorPointGroup
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="AMonitorPointGroupID">Monitor Point Group ID</param>
		public virtual IAsyncResult BeginFindMonitorPointGroup(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 AMonitorPointGroupID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindMonitorPointGroup", new System.Object[] {apiKey, ASite, AController, AMonitorPointGroupID}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindMonitorPointGroup
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindMonitorPointGroup</param>
		public virtual DNAMonitorPointGroup EndFindMonitorPointGroup(IAsyncResult asyncResult) {
			return EndInvoke<DNAMonitorPointGroup>(asyncResult);
		}
        /// <summary>
        /// Find the Points attached to a Monitor Point Group
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="site">Site</param>
        /// <param name="controller">Controller</param>
        /// <param name="monitorPointGroupID">Monitor Point Group ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindMonitorPointGroupPoints")]
		public virtual DNAMonitorPointGroupPoints FindMonitorPointGroupPoints(System.String apiKey, System.Int32 site, System.Int32 controller, System.Int32 monitorPointGroupID) 
        {
			// Unlike the door, elevator and subcontroller point queries, this one casts to
			// DNAMonitorPointGroupPoints, not DNAPoints.
			return (DNAMonitorPointGroupPoints)Invoke(this, "FindMonitorPointGroupPoints", new System.Object[] {apiKey, site, controller, monitorPointGroupID});
		}
        /// <summary>
        /// Begin asynchronous call to FindMonitorPointGroupPoints
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="site">Site</param>
        /// <param name="controller">Controller</param>
        /// <param name="monitorPointGroupID">Monitor Point Group ID</param>
		public virtual IAsyncResult BeginFindMonitorPointGroupPoints(System.String apiKey, System.Int32 site, System.Int32 controller, System.Int32 monitorPointGroupID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindMonitorPointGroupPoints", new System.Object[] {apiKey, site, controller, monitorPointGroupID}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindMonitorPointGroupPoints
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindMonitorPointGroupPoints</param>
		public virtual DNAMonitorPointGroupPoints EndFindMonitorPointGroupPoints(IAsyncResult asyncResult) {
			return EndInvoke<DNAMonitorPointGroupPoints>(asyncResult);
		}
        /// <summary>
        /// Find all Monitor Point Groups for a controller
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindMonitorPointGroups")]
		public virtual DNAMonitorPointGroup[] FindMonitorPointGroups(System.String apiKey, System.Int32 ASite, System.Int32 AController) 
        {
			// Site and controller, cast to DNAMonitorPointGroup[].
			return (DNAMonitorPointGroup[])Invoke(this, "FindMonitorPointGroups", new System.Object[] {apiKey, ASite, AController});
		}
        /// <summary>
        /// Begin asynchronous call to FindMonitorPointGroups
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
		public virtual IAsyncResult BeginFindMonitorPointGroups(System.String apiKey, System.Int32 ASite, System.Int32 AController, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindMonitorPointGroups", new System.Object[] {apiKey, ASite, AController}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindMonitorPointGroups
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindMonitorPointGroups</param>
		public virtual DNAMonitorPointGroup[] EndFindMonitorPointGroups(IAsyncResult asyncResult) {
			return EndInvoke<DNAMonitorPointGroup[]>(asyncResult);
		}
        /// <summary>
        /// Find a site driver
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindSiteDriver")]
		public virtual DNASiteDriver FindSiteDriver(System.String apiKey, System.Int32 ASite) 
        {
			// Casts to a single DNASiteDriver, keyed by site alone.
			return (DNASiteDriver)Invoke(this, "FindSiteDriver", new System.Object[] {apiKey, ASite});
		}
        /// <summary>
        /// Begin asynchronous call to FindSiteDriver
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
		public virtual IAsyncResult BeginFindSiteDriver(System.String apiKey, System.Int32 ASite, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindSiteDriver", new System.Object[] {apiKey, ASite}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindSiteDriver
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindSiteDriver</param>
		public virtual DNASiteDriver EndFindSiteDriver(IAsyncResult asyncResult) {
			return EndInvoke<DNASiteDriver>(asyncResult);
		}
        /// <summary>
        /// Find all site drivers
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindSiteDrivers")]
		public virtual DNASiteDriver[] FindSiteDrivers(System.String apiKey) 
        {
			// Key only, cast to DNASiteDriver[].
			return (DNASiteDriver[])Invoke(this, "FindSiteDrivers", new System.Object[] {apiKey});
		}
        /// <summary>
        /// Begin asynchronous call to FindSiteDrivers
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
		public virtual IAsyncResult BeginFindSiteDrivers(System.String apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindSiteDrivers", new System.Object[] {apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindSiteDrivers
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindSiteDrivers</param>
		public virtual DNASiteDriver[] EndFindSiteDrivers(IAsyncResult asyncResult) {
			return EndInvoke<DNASiteDriver[]>(asyncResult);
		}
        /// <summary>
        /// Find a subcontroller
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="ASubControllerID">Subcontroller ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindSubController")]
		public virtual DNASubController FindSubController(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 ASubControllerID) 
        {
			// Takes a parent controller as well as the subcontroller ID, in the order key, site,
			// controller, subcontroller ID.
			return (DNASubController)Invoke(this, "FindSubController", new System.Object[] {apiKey, ASite, AController, ASubControllerID});
		}
        /// <summary>
        /// Begin asynchronous call to FindSubController
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="ASubControllerID">Subcontroller ID</param>
		public virtual IAsyncResult BeginFindSubController(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 ASubControllerID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindSubController", new System.Object[] {apiKey, ASite, AController, ASubControllerID}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindSubController
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindSubController</param>
		public virtual DNASubController EndFindSubController(IAsyncResult asyncResult) {
			return EndInvoke<DNASubController>(asyncResult);
		}
        /// <summary>
        /// Find the points attached to a subcontroller
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="ASubControllerID">Subcontroller ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindSubControllerPoints")]
		public virtual DNAPoints FindSubControllerPoints(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 ASubControllerID) 
        {
			// Same layout as FindSubController, but casts to DNAPoints.
			return (DNAPoints)Invoke(this, "FindSubControllerPoints", new System.Object[] {apiKey, ASite, AController, ASubControllerID});
		}
        /// <summary>
        /// Begin asynchronous call to FindSubControllerPoints
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <param name="ASubControllerID">Subcontroller ID</param>
		public virtual IAsyncResult BeginFindSubControllerPoints(System.String apiKey, System.Int32 ASite, System.Int32 AController, System.Int32 ASubControllerID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindSubControllerPoints", new System.Object[] {apiKey, ASite, AController, ASubControllerID}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindSubControllerPoints
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindSubControllerPoints</param>
		public virtual DNAPoints EndFindSubControllerPoints(IAsyncResult asyncResult) {
			return EndInvoke<DNAPoints>(asyncResult);
		}
        /// <summary>
        /// Find all subcontrollers for a controller
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindSubControllers")]
		public virtual DNASubController[] FindSubControllers(System.String apiKey, System.Int32 ASite, System.Int32 AController) 
        {
			// Site and controller, cast to DNASubController[].
			return (DNASubController[])Invoke(this, "FindSubControllers", new System.Object[] {apiKey, ASite, AController});
		}
        /// <summary>
        /// Begin asynchronous call to FindSubControllers
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
		public virtual IAsyncResult BeginFindSubControllers(System.String apiKey, System.Int32 ASite, System.Int32 AController, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindSubControllers", new System.Object[] {apiKey, ASite, AController}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindSubControllers
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindSubControllers</param>
		public virtual DNASubController[] EndFindSubControllers(IAsyncResult asyncResult) {
			return EndInvoke<DNASubController[]>(asyncResult);
		}
        /// <summary>
        /// Find a time schedule
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ATimeScheduleID">Time schedule ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindTimeSchedule")]
		public virtual DNATimeSchedule FindTimeSchedule(System.String apiKey, System.Int32 ATimeScheduleID) 
        {
			// Takes only a schedule ID, with no site or controller, unlike FindTimeSchedules.
			return (DNATimeSchedule)Invoke(this, "FindTimeSchedule", new System.Object[] {apiKey, ATimeScheduleID});
		}
        /// <summary>
        /// Begin asynchronous call to FindTimeSchedule
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ATimeScheduleID">Time schedule ID</param>
		public virtual IAsyncResult BeginFindTimeSchedule(System.String apiKey, System.Int32 ATimeScheduleID, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindTimeSchedule", new System.Object[] {apiKey, ATimeScheduleID}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindTimeSchedule
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindTimeSchedule</param>
		public virtual DNATimeSchedule EndFindTimeSchedule(IAsyncResult asyncResult) {
			return EndInvoke<DNATimeSchedule>(asyncResult);
		}
        /// <summary>
        /// Find all time schedules for a controller
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindTimeSchedules")]
		public virtual DNATimeSchedule[] FindTimeSchedules(System.String apiKey, System.Int32 ASite, System.Int32 AController) 
        {
			// Site and controller, cast to the same DNATimeSchedule[] as FindAllTimeSchedules and
			// FindTimeSchedulesForSet.
			return (DNATimeSchedule[])Invoke(this, "FindTimeSchedules", new System.Object[] {apiKey, ASite, AController});
		}
        /// <summary>
        /// Begin asynchronous call to FindTimeSchedules
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="ASite">Site</param>
        /// <param name="AController">Controller</param>
		public virtual IAsyncResult BeginFindTimeSchedules(System.String apiKey, System.Int32 ASite, System.Int32 AController, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindTimeSchedules", new System.Object[] {apiKey, ASite, AController}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindTimeSchedules
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindTimeSchedules</param>
		public virtual DNATimeSchedule[] EndFindTimeSchedules(IAsyncResult asyncResult) {
			return EndInvoke<DNATimeSchedule[]>(asyncResult);
		}
        /// <summary>
        /// Find Time Schedule Set tuples
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindTimeScheduleSets")]
		public virtual TypeRecord[] FindTimeScheduleSets(System.String apiKey) 
        {
			// Key only, cast to TypeRecord[], the same type as FindDirectCommands.
			return (TypeRecord[])Invoke(this, "FindTimeScheduleSets", new System.Object[] {apiKey});
		}
        /// <summary>
        /// Begin asynchronous call to FindTimeScheduleSets
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
		public virtual IAsyncResult BeginFindTimeScheduleSets(System.String apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindTimeScheduleSets", new System.Object[] {apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindTimeScheduleSets
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindTimeScheduleSets</param>
		public virtual TypeRecord[] EndFindTimeScheduleSets(IAsyncResult asyncResult) {
			return EndInvoke<TypeRecord[]>(asyncResult);
		}
        /// <summary>
        /// Find Time Schedules for Set
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="setId">Set ID</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindTimeSchedulesForSet")]
		public virtual DNATimeSchedule[] FindTimeSchedulesForSet(System.String apiKey, System.Int32 setId) 
        {
			// Keyed by a set ID rather than by site and controller. Returns the same
			// DNATimeSchedule[] as FindTimeSchedules.
			return (DNATimeSchedule[])Invoke(this, "FindTimeSchedulesForSet", new System.Object[] {apiKey, setId});
		}
        /// <summary>
        /// Begin asynchronous call to FindTimeSchedulesForSet
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="setId">Set ID</param>
		public virtual IAsyncResult BeginFindTimeSchedulesForSet(System.String apiKey, System.Int32 setId, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindTimeSchedulesForSet", new System.Object[] {apiKey, setId}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindTimeSchedulesForSet
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindTimeSchedulesForSet</param>
		public virtual DNATimeSchedule[] EndFindTimeSchedulesForSet(IAsyncResult asyncResult) {
			return EndInvoke<DNATimeSchedule[]>(asyncResult);
		}
        /// <summary>
        /// Find stored Assa Abloy card formats
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindAssaCardFormats")]
		public virtual DNAAssaCardFormat[] FindAssaCardFormats(System.String apiKey) 
        {
			// Casts to DNAAssaCardFormat[], a separate type from the DNAExtendedCardFormat[] of
			// FindExtendedCardFormats.
			return (DNAAssaCardFormat[])Invoke(this, "FindAssaCardFormats", new System.Object[] {apiKey});
		}
        /// <summary>
        /// Begin asynchronous call to FindAssaCardFormats
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
		public virtual IAsyncResult BeginFindAssaCardFormats(System.String apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindAssaCardFormats", new System.Object[] {apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindAssaCardFormats
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindAssaCardFormats</param>
		public virtual DNAAssaCardFormat[] EndFindAssaCardFormats(IAsyncResult asyncResult) {
			return EndInvoke<DNAAssaCardFormat[]>(asyncResult);
		}
        /// <summary>
        /// Find Schindler master groups
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <returns></returns>
		[XmlRpcMethod("FlexV1_Hardware.FindSchindlerMasterGroups")]
		public virtual TypeStringRecord[] FindSchindlerMasterGroups(System.String apiKey) 
        {
			// Casts to TypeStringRecord[], unlike the TypeRecord[] lists.
			return (TypeStringRecord[])Invoke(this, "FindSchindlerMasterGroups", new System.Object[] {apiKey});
		}
        /// <summary>
        /// Begin asynchronous call to FindSchindlerMasterGroups
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
		public virtual IAsyncResult BeginFindSchindlerMasterGroups(System.String apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) {
			return BeginInvoke("FindSchindlerMasterGroups", new System.Object[] {apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
        /// <summary>
        /// End asynchronous call to FindSchindlerMasterGroups
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="asyncResult">Return value from call to BeginFindSchindlerMasterGroups</param>
		public virtual TypeStringRecord[] EndFindSchindlerMasterGroups(IAsyncResult asyncResult) {
			// The Task overload FindSchindlerMasterGroups depends on this returning
			// TypeStringRecord[].
			return EndInvoke<TypeStringRecord[]>(asyncResult);
		}

        #endregion


        #region Asynchronous Methods

        /// <summary>
        /// Find all controllers
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="state">optional user data</param>
        /// <param name="__CancellationToken">optional CancellationToken to cancel method execution</param>
        /// <returns></returns>
        public virtual Task<DNAController[]> FindAllControllers(APIKey apiKey, object state = null, CancellationToken  __CancellationToken = default(CancellationToken))
        {
            // This overload differs from the string-based FindAllControllers only in taking an
            // APIKey plus the optional state and token, so a plain string argument binds to the
            // synchronous method. A TaskCompletionSource created with default options may run
            // awaiting continuations inline on whichever thread completes it.
            var tcs = new TaskCompletionSource<DNAController[]>();
            // apiKey.ToString() is evaluated before the request starts, so a null apiKey throws
            // NullReferenceException straight to the caller instead of faulting the returned task.
            // The lambda is the only place this task is completed, so if the callback never runs,
            // the task never finishes.
            BeginFindAllControllers(apiKey.ToString(),
                asyncResult =>
                {
					// The try also covers the cast, so neither it nor the End call lets an
					// exception escape the callback.
					try
					{
						// Casting asyncResult to XmlRpcAsyncResult assumes BeginFindAllControllers
						// hands back that type. Any other IAsyncResult throws InvalidCastException
						// here, and the catch below turns it into a faulted task. An aborted call
						// ends the task as canceled, and EndFindAllControllers is never called for
						// it. TaskCompletionSource throws InvalidOperationException on a second
						// completion, and of the three completion calls only SetResult checks
						// IsCompleted first.
						if (((XmlRpcAsyncResult)asyncResult).IsAborted)
							tcs.SetCanceled();
						else if (!tcs.Task.IsCompleted)
							tcs.SetResult(EndFindAllControllers(asyncResult));
					}
					catch (Exception e)
					{
						// Any exception from the cast or from EndFindAllControllers faults the
						// task, and awaiting the task rethrows it. SetResult's argument is
						// evaluated before SetResult runs, so an End call that throws never
						// produces a result.
						tcs.SetException(e);
					}
                },state,__CancellationToken);
            // The task is returned without waiting, and whether it is already complete depends
            // only on when the callback has run. This method never inspects the cancellation token
            // itself; the task ends as canceled only through the IsAborted branch.
            return tcs.Task;
        }
        /// <summary>
        /// Find stored Assa Abloy card formats
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="state">optional user data</param>
        /// <param name="__CancellationToken">optional CancellationToken to cancel method execution</param>
        /// <returns></returns>
        public virtual Task<DNAAssaCardFormat[]> FindAssaCardFormats(APIKey apiKey, object state = null, CancellationToken  __CancellationToken = default(CancellationToken))
        {
            var tcs = new TaskCompletionSource<DNAAssaCardFormat[]>();
            // Same completion rules as the Task-returning FindAllControllers. A null apiKey throws
            // before the request starts, an aborted call cancels the task, and any exception from
            // the cast or from EndFindAssaCardFormats faults it.
            BeginFindAssaCardFormats(apiKey.ToString(),
                asyncResult =>
                {
					try
					{
						// Only the SetResult path checks whether the task has already completed;
						// the canceled path does not.
						if (((XmlRpcAsyncResult)asyncResult).IsAborted)
							tcs.SetCanceled();
						else if (!tcs.Task.IsCompleted)
							tcs.SetResult(EndFindAssaCardFormats(asyncResult));
					}
					catch (Exception e)
					{
						tcs.SetException(e);
					}
                },state,__CancellationToken);
            // Returned without waiting for the reply.
            return tcs.Task;
        }
        /// <summary>
        /// Find all Direct Commands
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="state">optional user data</param>
        /// <param name="__CancellationToken">optional CancellationToken to cancel method execution</param>
        /// <returns></returns>
        public virtual Task<TypeRecord[]> FindDirectCommands(APIKey apiKey, object state = null, CancellationToken  __CancellationToken = default(CancellationToken))
        {
            var tcs = new TaskCompletionSource<TypeRecord[]>();
            // Follows the FindAllControllers pattern. The result type is TypeRecord[], the same
            // type FindTimeScheduleSets returns, so the element type alone does not tell the two
            // lists apart.
            BeginFindDirectCommands(apiKey.ToString(),
                asyncResult =>
                {
					try
					{
						// An aborted call cancels the task without calling EndFindDirectCommands.
						if (((XmlRpcAsyncResult)asyncResult).IsAborted)
							tcs.SetCanceled();
						else if (!tcs.Task.IsCompleted)
							tcs.SetResult(EndFindDirectCommands(asyncResult));
					}
					catch (Exception e)
					{
						tcs.SetException(e);
					}
                },state,__CancellationToken);
            // Returned without waiting for the reply; the callback completes it later.
            return tcs.Task;
        }
        /// <summary>
        /// Find all access level groups in the database
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="state">optional user data</param>
        /// <param name="__CancellationToken">optional CancellationToken to cancel method execution</param>
        /// <returns></returns>
        public virtual Task<DNAAccessLevelGroup[]> FindAccessLevelGroups(APIKey apiKey, object state = null, CancellationToken  __CancellationToken = default(CancellationToken))
        {
            var tcs = new TaskCompletionSource<DNAAccessLevelGroup[]>();
            // A string key binds to the synchronous FindAccessLevelGroups; only an APIKey reaches
            // this Task overload.
            BeginFindAccessLevelGroups(apiKey.ToString(),
                asyncResult =>
                {
					try
					{
						// Unlike the other Task overloads in this region, this one falls under the
						// Read Access Levels permission set, but completion follows the same three
						// branches.
						if (((XmlRpcAsyncResult)asyncResult).IsAborted)
							tcs.SetCanceled();
						else if (!tcs.Task.IsCompleted)
							tcs.SetResult(EndFindAccessLevelGroups(asyncResult));
					}
					catch (Exception e)
					{
						tcs.SetException(e);
					}
                },state,__CancellationToken);
            // Returned without waiting; the callback alone completes it.
            return tcs.Task;
        }
        /// <summary>
        /// Get all members of an access level group
        /// Permission set: Read Access Levels
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="groupId">Access Level Group ID</param>
        /// <param name="state">optional user data</param>
        /// <param name="__CancellationToken">optional CancellationToken to cancel method execution</param>
        /// <returns></returns>
        public virtual Task<DNAAccessLevelGroupMember[]> FindAccessLevelGroupMemberMembers(APIKey apiKey, System.Int32 groupId,object state = null, CancellationToken  __CancellationToken = default(CancellationToken))
        {
            var tcs = new TaskCompletionSource<DNAAccessLevelGroupMember[]>();
            // groupId sits between the key and the callback to match the parameter order of
            // BeginFindAccessLevelGroupMemberMembers. This wraps the MemberMembers call, which
            // yields DNAAccessLevelGroupMember[]. FindAccessLevelGroupMembers, given the same
            // group ID, yields DNAAccessLevel[] and has no Task overload in this class.
            BeginFindAccessLevelGroupMemberMembers(apiKey.ToString(), groupId,
                asyncResult =>
                {
					try
					{
						// The group ID plays no part in completion; the same three outcomes apply:
						// canceled when aborted, a result when not yet complete, or a fault.
						if (((XmlRpcAsyncResult)asyncResult).IsAborted)
							tcs.SetCanceled();
						else if (!tcs.Task.IsCompleted)
							tcs.SetResult(EndFindAccessLevelGroupMemberMembers(asyncResult));
					}
					catch (Exception e)
					{
						// An InvalidCastException from the XmlRpcAsyncResult cast also ends up
						// here and becomes the task's fault, just like an exception from
						// EndFindAccessLevelGroupMemberMembers.
						tcs.SetException(e);
					}
                },state,__CancellationToken);
            // Returned before the request completes; the callback sets the outcome.
            return tcs.Task;
        }
        /// <summary>
        /// Find Schindler master groups
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="state">optional user data</param>
        /// <param name="__CancellationToken">optional CancellationToken to cancel method execution</param>
        /// <returns></returns>
        public virtual Task<TypeStringRecord[]> FindSchindlerMasterGroups(APIKey apiKey, object state = null, CancellationToken  __CancellationToken = default(CancellationToken))
        {
            var tcs = new TaskCompletionSource<TypeStringRecord[]>();
            // Same pattern as the other Task overloads. The result is TypeStringRecord[], unlike
            // the TypeRecord[] of FindDirectCommands and FindTimeScheduleSets.
            BeginFindSchindlerMasterGroups(apiKey.ToString(),
                asyncResult =>
                {
					try
					{
						// An aborted call cancels the task; otherwise EndFindSchindlerMasterGroups
						// supplies the result or an exception.
						if (((XmlRpcAsyncResult)asyncResult).IsAborted)
							tcs.SetCanceled();
						else if (!tcs.Task.IsCompleted)
							tcs.SetResult(EndFindSchindlerMasterGroups(asyncResult));
					}
					catch (Exception e)
					{
						tcs.SetException(e);
					}
                },state,__CancellationToken);
            // Returned without waiting for the reply.
            return tcs.Task;
        }
        /// <summary>
        /// Find all the extended card formats
        /// Permission set: Read Panel
        /// </summary>
        /// <param name="apiKey">API Key, i.e. Authentication and authorization result</param>
        /// <param name="state">optional user data</param>
        /// <param name="__CancellationToken">optional CancellationToken to cancel method execution</param>
        /// <returns></returns>
        public virtual Task<DNAExtendedCardFormat[]> FindExtendedCardFormats(APIKey apiKey, object state = null, CancellationToken  __CancellationToken = default(CancellationToken))
        {
            var tcs = new TaskCompletionSource<DNAExtendedCardFormat[]>();
            // Same completion rules as the other Task overloads here. state is passed unchanged as
            // the user data of BeginFindExtendedCardFormats, and the token is passed on without
            // being checked here.
            BeginFindExtendedCardFormats(apiKey.ToString(),
                asyncResult =>
                {
					try
					{
						// An aborted call cancels the task; any exception from the cast or the End
						// call faults it.
						if (((XmlRpcAsyncResult)asyncResult).IsAborted)
							tcs.SetCanceled();
						else if (!tcs.Task.IsCompleted)
							tcs.SetResult(EndFindExtendedCardFormats(asyncResult));
					}
					catch (Exception e)
					{
						tcs.SetException(e);
					}
                },state,__CancellationToken);
            // Returned without waiting for the reply.
            return tcs.Task;
        }

        #endregion

    }
}
