/*
 * Declares the client contract for the server's FlexV1_DNAFusion XML-RPC methods in two forms: a
 * blocking interface and a Begin/End interface that names the same remote methods. Neither
 * interface has a body. An implementing object comes from XML-RPC.NET proxy generation, which
 * turns each call into a request: the method name is the attribute string, and the params are the
 * arguments in declared order. Every method takes apiKey first. Where an enum-mapping attribute is
 * present, enum arguments go by member name. IXmlRpcProxy supplies the URL, timeout and other
 * transport settings the proxy uses.
 */
using PrilaRio.dnaFusion.Flex.Common;
using System;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>
	/// Blocking contract: each call waits for the server's reply, and a server fault comes back as
	/// an exception from the proxy rather than as a return value. Only SendEvent returns anything.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude=true)]
	public interface IFlexV1_DNAFusion : IFlexV1_Base, IAFlexService, CookComputing.XmlRpc.IXmlRpcProxy
	{

		/// <summary>
		/// The attribute string is the remote name, service prefix included, and the server matches
		/// on it; the C# name can change freely, but editing this string breaks the call.
		/// EnumMapping.String sends CommandCode by its member name instead of its integer, so
		/// renaming an enum member changes what goes on the wire. AObjectID is Int64, beyond
		/// standard XML-RPC's 32-bit int, so the server must accept a 64-bit integer type.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.AddDNADownload")]
		[CookComputing.XmlRpc.XmlRpcEnumMapping(CookComputing.XmlRpc.EnumMapping.String)]
		void AddDNADownload(string apiKey, Int32 ASite, CommandCode ACommand, string AParameter, Int64 AObjectID, Int32 AController, Int32 ASubController, Int32 APoint, Int32 ASpare, string AAuditText);

		/// <summary>
		/// DNADoorAlarm travels as a member name, and AMask goes as an XML-RPC boolean, 1 or 0.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ControlDoorMask")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		void ControlDoorMask(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorAlarm AAlarm, Boolean AMask);

		/// <summary>
		/// Takes no duration argument. The three TemporaryOverride variants below add an
		/// indefinite, a minute-count or a time-of-day bound.
		/// ControlDoorModeCancelTemporaryOverride takes no mode at all.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ControlDoorMode")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		void ControlDoorMode(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode);

		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideIndefinite")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		void ControlDoorModeTemporaryOverrideIndefinite(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode);

		/// <summary>
		/// AMinutes is sent exactly as given; nothing in this contract rejects zero or negative
		/// counts.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideByMinutes")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		void ControlDoorModeTemporaryOverrideByMinutes(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode, Int32 AMinutes);

		/// <summary>
		/// ATimeOfDay goes as dateTime.iso8601, which has no time-zone field, so the DateTime's
		/// Kind is not transmitted. For example, 14:30 local and 14:30 UTC produce the same text,
		/// and the date part is sent along with the time.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideByTimeOfDay")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		void ControlDoorModeTemporaryOverrideByTimeOfDay(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode, DateTime ATimeOfDay);

		/// <summary>
		/// Has no enum parameter, so no enum-mapping attribute; an enum argument added here without
		/// one would go as its integer.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ControlDoorModeCancelTemporaryOverride")]
		void ControlDoorModeCancelTemporaryOverride(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor);

		/// <summary>
		/// Elevator modes reuse the DNADoorMode enum, so its member names are also what the server
		/// receives for elevators.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ControlElevatorMode")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		void ControlElevatorMode(string apiKey, Int32 ASite, Int32 AController, Int32 AElevator, PrilaRio.dnaFusion.Flex.V1.DNADoorMode AMode);

		/// <summary>
		/// Lower-case parameter names differ from most methods here. XML-RPC params are positional,
		/// so only order and type matter on the wire, not these names.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ControlMPG")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		void ControlMPG(string apiKey, Int32 site, Int32 controller, Int32 monitorPointGroupID, PrilaRio.dnaFusion.Flex.V1.DNAControlMPG controlMode);

		/// <summary>
		/// Uses the same site, controller, subcontroller and point addressing as ControlPointMode
		/// below, with a boolean in place of a mode enum.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ControlPointMask")]
		void ControlPointMask(string apiKey, Int32 ASite, Int32 AController, Int32 ASubcontroller, Int32 APoint, Boolean AMask);

		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ControlPointMode")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		void ControlPointMode(string apiKey, Int32 ASite, Int32 AController, Int32 ASubcontroller, Int32 APoint, DNAControlPointMode AMode);

		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ControlTimeSchedule")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		void ControlTimeSchedule(string apiKey, Int32 ASite, Int32 AController, Int32 ATimeSchedule, DNATimeScheduleControl AMode);

		/// <summary>
		/// Sends twenty-four positional params in exactly this order. Swapping two Int32s, such as
		/// ADNAVariable1 and ADNAVariable2, still compiles and still sends, but the server receives
		/// them reversed. AVariableQty travels separately, and all nine variable slots are sent
		/// whatever its value. DirectControl and CommandCode go by name, both DateTimes lose their
		/// Kind as ATimeOfDay does, and AKeyNumber is another Int64.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.DirectCommand")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		void DirectCommand(string apiKey,
			PrilaRio.dnaFusion.Flex.V1.DirectControl AControl,
			Int32 AHardwareControlID,
			Int32 ADNASite,
			Int32 ADNASSP,
			Int32 ACommandOrder,
			PrilaRio.dnaFusion.Flex.V1.CommandCode ADNACommand,
			Int32 ADNAStation,
			Int32 AVariableQty,
			Int32 ADNAVariable1,
			Int32 ADNAVariable2,
			Int32 ADNAVariable3,
			Int32 ADNAVariable4,
			Int32 ADNAVariable5,
			Int32 ADNAVariable6,
			Int32 ADNAVariable7,
			Int32 ADNAVariable8,
			Int32 ADNAVariable9,
			DateTime ADateSent,
			DateTime ADateRequested,
			string ADNAStringData,
			Int32 ADNAStatus,
			string AAuditText,
			Int64 AKeyNumber);

		/// <summary>
		/// Carries only the key and an Int32 index; no method declared in this interface returns
		/// such an index.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ExecuteDirectCommand")]
		void ExecuteDirectCommand(string apiKey, Int32 commandIndex);

		/// <summary>
		/// executeType is a plain Int32 rather than an enum, so its number is sent as is.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ExecuteMacro")]
		void ExecuteMacro(string apiKey, Int32 site, Int32 controller, Int32 macroId, Int32 executeType);

		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.MomentaryUnlockDoor")]
		void MomentaryUnlockDoor(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor);

		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.MomentaryUnlockElevatorFloor")]
		void MomentaryUnlockElevatorFloor(string apiKey, Int32 ASite, Int32 AController, Int32 AElevator, Int32 AFloor);

		/// <summary>
		/// Sends AFloors as one XML-RPC array of ints in a single request, instead of one
		/// MomentaryUnlockElevatorFloor call per floor. An empty array still produces a request.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.MomentaryUnlockElevatorFloors")]
		void MomentaryUnlockElevatorFloors(string apiKey, Int32 ASite, Int32 AController, Int32 AElevator, Int32 [] AFloors);

		/// <summary>
		/// Any enum-typed arguments here go by name under the mapping attribute, and dispatchText
		/// is passed through as a free string.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.PendingAlarm")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		void PendingAlarm(string apiKey, PrilaRio.dnaFusion.Flex.V1.DNAFusionAlarm alarm, PrilaRio.dnaFusion.Flex.V1.PendingAlarm alarmFlag, string dispatchText);

		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.ResumeDoorMode")]
		void ResumeDoorMode(string apiKey, Int32 site, Int32 controller, Int32 door);

		/// <summary>
		/// The Boolean is read from the server's response; this is the only method in the service
		/// with a result.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.SendEvent")]
		Boolean SendEvent(string apiKey, PrilaRio.dnaFusion.Flex.V1.DNASendEvent eventData);

		/// <summary>
		/// Both AUserID and the Int64 ACardNumber are always sent together, alongside the AAllCards
		/// boolean.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_DNAFusion.SetUseLimit")]
		void SetUseLimit(string apiKey, Int32 AUserID, Int64 ACardNumber, Int32 AUseLimit, Boolean AAllCards);

	}

	/// <summary>
	/// Begin/End twin of the blocking interface. Each Begin sends the remote method named in its
	/// attribute and returns an IAsyncResult at once. The matching End must then be called with
	/// that result to get the return value; any fault or transport error surfaces there as an
	/// exception. __Callback runs when the reply arrives, and __UserData comes back as AsyncState.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude=true)]
	public interface IFlexV1_DNAFusion_Async : IFlexV1_Base_Async, IAFlexService_Async, CookComputing.XmlRpc.IXmlRpcProxy
	{

		/// <summary>
		/// Names the same remote method as the sync AddDNADownload. The callback and state always
		/// trail the remote arguments and are not sent to the server.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.AddDNADownload")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginAddDNADownload(string apiKey, Int32 ASite, CommandCode ACommand, string AParameter, Int64 AObjectID, Int32 AController, Int32 ASubController, Int32 APoint, Int32 ASpare, string AAuditText, AsyncCallback __Callback, object __UserData);

		/// <summary>
		/// Takes its reply from the IAsyncResult passed in, which must come from
		/// BeginAddDNADownload, and returns void like the sync method.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndAddDNADownload(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ControlDoorMask")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginControlDoorMask(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorAlarm AAlarm, Boolean AMask, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndControlDoorMask(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ControlDoorMode")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginControlDoorMode(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndControlDoorMode(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideIndefinite")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginControlDoorModeTemporaryOverrideIndefinite(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndControlDoorModeTemporaryOverrideIndefinite(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideByMinutes")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginControlDoorModeTemporaryOverrideByMinutes(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode, Int32 AMinutes, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndControlDoorModeTemporaryOverrideByMinutes(IAsyncResult __AsyncResult);

		/// <summary>
		/// Same DateTime caveat as the sync ControlDoorModeTemporaryOverrideByTimeOfDay: no time
		/// zone goes out with ATimeOfDay.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideByTimeOfDay")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginControlDoorModeTemporaryOverrideByTimeOfDay(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode, DateTime ATimeOfDay, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndControlDoorModeTemporaryOverrideByTimeOfDay(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ControlDoorModeCancelTemporaryOverride")]
		IAsyncResult BeginControlDoorModeCancelTemporaryOverride(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndControlDoorModeCancelTemporaryOverride(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ControlElevatorMode")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginControlElevatorMode(string apiKey, Int32 ASite, Int32 AController, Int32 AElevator, PrilaRio.dnaFusion.Flex.V1.DNADoorMode AMode, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndControlElevatorMode(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ControlMPG")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginControlMPG(string apiKey, Int32 site, Int32 controller, Int32 monitorPointGroupID, PrilaRio.dnaFusion.Flex.V1.DNAControlMPG controlMode, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndControlMPG(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ControlPointMask")]
		IAsyncResult BeginControlPointMask(string apiKey, Int32 ASite, Int32 AController, Int32 ASubcontroller, Int32 APoint, Boolean AMask, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndControlPointMask(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ControlPointMode")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginControlPointMode(string apiKey, Int32 ASite, Int32 AController, Int32 ASubcontroller, Int32 APoint, DNAControlPointMode AMode, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndControlPointMode(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ControlTimeSchedule")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginControlTimeSchedule(string apiKey, Int32 ASite, Int32 AController, Int32 ATimeSchedule, DNATimeScheduleControl AMode, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndControlTimeSchedule(IAsyncResult __AsyncResult);

		/// <summary>
		/// Takes the same 24 arguments in the same order as the sync DirectCommand, followed by the
		/// callback and state. The two parameter lists must stay identical, or the two paths send
		/// different params.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.DirectCommand")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginDirectCommand(
			string apiKey,
			DirectControl AControl,
			Int32 AHardwareControlID,
			Int32 ADNASite,
			Int32 ADNASSP,
			Int32 ACommandOrder,
			CommandCode ADNACommand,
			Int32 ADNAStation,
			Int32 AVariableQty,
			Int32 ADNAVariable1,
			Int32 ADNAVariable2,
			Int32 ADNAVariable3,
			Int32 ADNAVariable4,
			Int32 ADNAVariable5,
			Int32 ADNAVariable6,
			Int32 ADNAVariable7,
			Int32 ADNAVariable8,
			Int32 ADNAVariable9,
			DateTime ADateSent,
			DateTime ADateRequested,
			string ADNAStringData,
			Int32 ADNAStatus,
			string AAuditText,
			Int64 AKeyNumber,
			AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndDirectCommand(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ExecuteDirectCommand")]
		IAsyncResult BeginExecuteDirectCommand(string apiKey, Int32 commandIndex, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndExecuteDirectCommand(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ExecuteMacro")]
		IAsyncResult BeginExecuteMacro(string apiKey, Int32 site, Int32 controller, Int32 macroId, Int32 executeType, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndExecuteMacro(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.MomentaryUnlockDoor")]
		IAsyncResult BeginMomentaryUnlockDoor(string apiKey, Int32 ASite, Int32 AController, Int32 ADoor, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndMomentaryUnlockDoor(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.MomentaryUnlockElevatorFloor")]
		IAsyncResult BeginMomentaryUnlockElevatorFloor(string apiKey, Int32 ASite, Int32 AController, Int32 AElevator, Int32 AFloor, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndMomentaryUnlockElevatorFloor(IAsyncResult __AsyncResult);

		/// <summary>
		/// Like the sync form, sends AFloors as a single array in one request.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.MomentaryUnlockElevatorFloors")]
		IAsyncResult BeginMomentaryUnlockElevatorFloors(string apiKey, Int32 ASite, Int32 AController, Int32 AElevator, Int32 [] AFloors, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndMomentaryUnlockElevatorFloors(IAsyncResult __AsyncResult);

		/// <summary>
		/// The unqualified DNAFusionAlarm and PendingAlarm resolve to the same types as the fully
		/// qualified ones in the sync PendingAlarm, so the wire format matches.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.PendingAlarm")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginPendingAlarm(string apiKey, DNAFusionAlarm alarm, PendingAlarm alarmFlag, string dispatchText, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndPendingAlarm(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.ResumeDoorMode")]
		IAsyncResult BeginResumeDoorMode(string apiKey, Int32 site, Int32 controller, Int32 door, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndResumeDoorMode(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.SendEvent")]
		IAsyncResult BeginSendEvent(string apiKey, DNASendEvent eventData, AsyncCallback __Callback, object __UserData);

		/// <summary>
		/// The only End in this interface that returns a value: SendEvent's Boolean is available
		/// only through this call, once the reply has arrived.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcEnd]
		Boolean EndSendEvent(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_DNAFusion.SetUseLimit")]
		IAsyncResult BeginSetUseLimit(string apiKey, Int32 AUserID, Int64 ACardNumber, Int32 AUseLimit, Boolean AAllCards, AsyncCallback __Callback, object __UserData);

		/// <summary>
		/// Completes BeginSetUseLimit and rethrows any fault it met.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndSetUseLimit(IAsyncResult __AsyncResult);

	}

}
