/*
 * Client-side proxy for a set of remote XML-RPC procedures that send door, elevator, point,
 * schedule, macro, alarm, event and download commands to a server, each call carrying an API key
 * first. Every remote procedure is offered three ways: a blocking method, a Begin method that
 * starts the call and returns an IAsyncResult, and an End method that completes it. All three hand
 * the work to the inherited Invoke, BeginInvoke and EndInvoke, passing the procedure name as a
 * string and the arguments packed into an object array in parameter order. A Begin call must be
 * finished by the End method of the same procedure with the IAsyncResult it returned. The class
 * declares no instance fields, so any per-call state lives in the base.
 */
using System;
using System.Threading;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Flex.V1
{
/// <summary>DNA Fusion</summary>
  [System.Reflection.ObfuscationAttribute(Exclude = true)]
  public class FlexV1_DNAFusion : FlexV1_Base
  {
    /// <summary>
    /// Compile-time constant holding the Flex version string; being const, its value is copied into
    /// any assembly that reads it, so a change only reaches callers after they are rebuilt.
    /// </summary>
    [NonSerialized]
    public const string FlexVersion = "1.27";
    /// <summary>
    /// Library name constant, equal to this class's namespace; also const, so it is compiled into
    /// every caller that uses it.
    /// </summary>
    [NonSerialized]
    public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    /// <summary>
    /// The wire name is the class name, a dot and the method name, and the same method name is
    /// repeated as the string given to Invoke, so a rename must update both. The enum mapping
    /// attribute sends enum arguments such as CommandCode as their member names rather than
    /// numbers, so renaming an enum member changes what the server receives.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.AddDNADownload")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual void AddDNADownload(string apiKey,int ASite,CommandCode ACommand,string AParameter,long AObjectID,int AController,int ASubController,int APoint,int ASpare,string AAuditText) { base.Invoke(this, "AddDNADownload", new object[] {apiKey,ASite,ACommand,AParameter,AObjectID,AController,ASubController,APoint,ASpare,AAuditText}); }
    /// <summary>
    /// Starts the same call without blocking; the ten arguments are packed in the same order as the
    /// blocking version, the instance is passed as the client object, and callback and user data go
    /// to the base unchanged. The cancellation token defaults to an empty token, which can never be
    /// cancelled.
    /// </summary>
    public virtual System.IAsyncResult BeginAddDNADownload(string apiKey,int ASite,CommandCode ACommand,string AParameter,long AObjectID,int AController,int ASubController,int APoint,int ASpare,string AAuditText, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("AddDNADownload", new object[] {apiKey,ASite,ACommand,AParameter,AObjectID,AController,ASubController,APoint,ASpare,AAuditText}, this, __Callback, __UserData, __CancellationToken); }
    /// <summary>
    /// Completes a call started by BeginAddDNADownload and returns nothing, since the remote
    /// procedure yields no value.
    /// </summary>
    public virtual void EndAddDNADownload(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// Only the DNADoorAlarm argument is affected by the string mapping; the bool mask is sent as
    /// an XML-RPC boolean.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ControlDoorMask")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual void ControlDoorMask(string apiKey,int ASite,int AController,int ADoor,DNADoorAlarm AAlarm,bool AMask) { base.Invoke(this, "ControlDoorMask", new object[] {apiKey,ASite,AController,ADoor,AAlarm,AMask}); }
    /// <summary>
    /// Packs key, site, controller, door, alarm and mask in the same order as ControlDoorMask.
    /// </summary>
    public virtual System.IAsyncResult BeginControlDoorMask(string apiKey,int ASite,int AController,int ADoor,DNADoorAlarm AAlarm,bool AMask, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ControlDoorMask", new object[] {apiKey,ASite,AController,ADoor,AAlarm,AMask}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndControlDoorMask(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// Sets a door's mode from the DNADoorMode enum; the temporary override calls that follow take
    /// the same first five arguments and differ only in what they append.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ControlDoorMode")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual void ControlDoorMode(string apiKey,int ASite,int AController,int ADoor,DNADoorMode ADoorMode) { base.Invoke(this, "ControlDoorMode", new object[] {apiKey,ASite,AController,ADoor,ADoorMode}); }
    public virtual System.IAsyncResult BeginControlDoorMode(string apiKey,int ASite,int AController,int ADoor,DNADoorMode ADoorMode, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ControlDoorMode", new object[] {apiKey,ASite,AController,ADoor,ADoorMode}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndControlDoorMode(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// Same five arguments as ControlDoorMode under a separate wire name, with no duration
    /// appended, unlike the ByMinutes and ByTimeOfDay calls.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideIndefinite")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual void ControlDoorModeTemporaryOverrideIndefinite(string apiKey,int ASite,int AController,int ADoor,DNADoorMode ADoorMode) { base.Invoke(this, "ControlDoorModeTemporaryOverrideIndefinite", new object[] {apiKey,ASite,AController,ADoor,ADoorMode}); }
    public virtual System.IAsyncResult BeginControlDoorModeTemporaryOverrideIndefinite(string apiKey,int ASite,int AController,int ADoor,DNADoorMode ADoorMode, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ControlDoorModeTemporaryOverrideIndefinite", new object[] {apiKey,ASite,AController,ADoor,ADoorMode}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndControlDoorModeTemporaryOverrideIndefinite(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// AMinutes is appended as a sixth positional argument after the mode; for example key, site 1,
    /// controller 2, door 3, a mode and 15 become a six-element array in that order. Nothing here
    /// checks the minutes value, so zero or negative numbers reach the server unchanged.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideByMinutes")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual void ControlDoorModeTemporaryOverrideByMinutes(string apiKey,int ASite,int AController,int ADoor,DNADoorMode ADoorMode,int AMinutes) { base.Invoke(this, "ControlDoorModeTemporaryOverrideByMinutes", new object[] {apiKey,ASite,AController,ADoor,ADoorMode,AMinutes}); }
    public virtual System.IAsyncResult BeginControlDoorModeTemporaryOverrideByMinutes(string apiKey,int ASite,int AController,int ADoor,DNADoorMode ADoorMode,int AMinutes, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ControlDoorModeTemporaryOverrideByMinutes", new object[] {apiKey,ASite,AController,ADoor,ADoorMode,AMinutes}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndControlDoorModeTemporaryOverrideByMinutes(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// ATimeOfDay is sent as a full DateTime; XML-RPC date values carry no time-zone offset, so
    /// whether the value was local or UTC is not conveyed.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideByTimeOfDay")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual void ControlDoorModeTemporaryOverrideByTimeOfDay(string apiKey,int ASite,int AController,int ADoor,DNADoorMode ADoorMode,DateTime ATimeOfDay) { base.Invoke(this, "ControlDoorModeTemporaryOverrideByTimeOfDay", new object[] {apiKey,ASite,AController,ADoor,ADoorMode,ATimeOfDay}); }
    public virtual System.IAsyncResult BeginControlDoorModeTemporaryOverrideByTimeOfDay(string apiKey,int ASite,int AController,int ADoor,DNADoorMode ADoorMode,DateTime ATimeOfDay, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ControlDoorModeTemporaryOverrideByTimeOfDay", new object[] {apiKey,ASite,AController,ADoor,ADoorMode,ATimeOfDay}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndControlDoorModeTemporaryOverrideByTimeOfDay(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// Carries no enum mapping attribute because every argument is a string or an int; the door is
    /// identified by site, controller and door number alone.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ControlDoorModeCancelTemporaryOverride")]
    public virtual void ControlDoorModeCancelTemporaryOverride(string apiKey,int ASite,int AController,int ADoor) { base.Invoke(this, "ControlDoorModeCancelTemporaryOverride", new object[] {apiKey,ASite,AController,ADoor}); }
    public virtual System.IAsyncResult BeginControlDoorModeCancelTemporaryOverride(string apiKey,int ASite,int AController,int ADoor, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ControlDoorModeCancelTemporaryOverride", new object[] {apiKey,ASite,AController,ADoor}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndControlDoorModeCancelTemporaryOverride(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// Reuses the DNADoorMode enum for the elevator's mode, with AElevator in the position the door
    /// number takes in ControlDoorMode.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ControlElevatorMode")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual void ControlElevatorMode(string apiKey,int ASite,int AController,int AElevator,DNADoorMode AMode) { base.Invoke(this, "ControlElevatorMode", new object[] {apiKey,ASite,AController,AElevator,AMode}); }
    public virtual System.IAsyncResult BeginControlElevatorMode(string apiKey,int ASite,int AController,int AElevator,DNADoorMode AMode, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ControlElevatorMode", new object[] {apiKey,ASite,AController,AElevator,AMode}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndControlElevatorMode(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// The lower-case parameter names matter only in C#; XML-RPC passes parameters by position, so
    /// only their order reaches the server.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ControlMPG")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual void ControlMPG(string apiKey,int site,int controller,int monitorPointGroupID,DNAControlMPG controlMode) { base.Invoke(this, "ControlMPG", new object[] {apiKey,site,controller,monitorPointGroupID,controlMode}); }
    public virtual System.IAsyncResult BeginControlMPG(string apiKey,int site,int controller,int monitorPointGroupID,DNAControlMPG controlMode, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ControlMPG", new object[] {apiKey,site,controller,monitorPointGroupID,controlMode}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndControlMPG(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// Addressed by subcontroller and point as well as controller, and with no enum argument, so no
    /// enum mapping attribute is needed.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ControlPointMask")]
    public virtual void ControlPointMask(string apiKey,int ASite,int AController,int ASubcontroller,int APoint,bool AMask) { base.Invoke(this, "ControlPointMask", new object[] {apiKey,ASite,AController,ASubcontroller,APoint,AMask}); }
    public virtual System.IAsyncResult BeginControlPointMask(string apiKey,int ASite,int AController,int ASubcontroller,int APoint,bool AMask, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ControlPointMask", new object[] {apiKey,ASite,AController,ASubcontroller,APoint,AMask}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndControlPointMask(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// DNAControlPointMode is sent as its member name through the enum mapping.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ControlPointMode")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual void ControlPointMode(string apiKey,int ASite,int AController,int ASubcontroller,int APoint,DNAControlPointMode AMode) { base.Invoke(this, "ControlPointMode", new object[] {apiKey,ASite,AController,ASubcontroller,APoint,AMode}); }
    public virtual System.IAsyncResult BeginControlPointMode(string apiKey,int ASite,int AController,int ASubcontroller,int APoint,DNAControlPointMode AMode, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ControlPointMode", new object[] {apiKey,ASite,AController,ASubcontroller,APoint,AMode}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndControlPointMode(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// ATimeSchedule is a plain int identifier, while the DNATimeScheduleControl argument is sent
    /// as its member name.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ControlTimeSchedule")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual void ControlTimeSchedule(string apiKey,int ASite,int AController,int ATimeSchedule,DNATimeScheduleControl AMode) { base.Invoke(this, "ControlTimeSchedule", new object[] {apiKey,ASite,AController,ATimeSchedule,AMode}); }
    public virtual System.IAsyncResult BeginControlTimeSchedule(string apiKey,int ASite,int AController,int ATimeSchedule,DNATimeScheduleControl AMode, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ControlTimeSchedule", new object[] {apiKey,ASite,AController,ATimeSchedule,AMode}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndControlTimeSchedule(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// The largest call: 24 values packed in a fixed order from apiKey through AKeyNumber. All nine
    /// variable slots are sent on every call whatever AVariableQty holds, so callers must still
    /// pass a value for unused slots. Both DirectControl and CommandCode are sent as member names.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.DirectCommand")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual void DirectCommand(string apiKey,DirectControl AControl,int AHardwareControlID,int ADNASite,int ADNASSP,int ACommandOrder,CommandCode ADNACommand,int ADNAStation,int AVariableQty,int ADNAVariable1,int ADNAVariable2,int ADNAVariable3,int ADNAVariable4,int ADNAVariable5,int ADNAVariable6,int ADNAVariable7,int ADNAVariable8,int ADNAVariable9,DateTime ADateSent,DateTime ADateRequested,string ADNAStringData,int ADNAStatus,string AAuditText,long AKeyNumber) { base.Invoke(this, "DirectCommand", new object[] {apiKey,AControl,AHardwareControlID,ADNASite,ADNASSP,ACommandOrder,ADNACommand,ADNAStation,AVariableQty,ADNAVariable1,ADNAVariable2,ADNAVariable3,ADNAVariable4,ADNAVariable5,ADNAVariable6,ADNAVariable7,ADNAVariable8,ADNAVariable9,ADateSent,ADateRequested,ADNAStringData,ADNAStatus,AAuditText,AKeyNumber}); }
    /// <summary>
    /// The argument array must mirror the blocking version exactly; inserting or reordering a
    /// parameter in one but not the other makes the server read values at the wrong positions.
    /// </summary>
    public virtual System.IAsyncResult BeginDirectCommand(string apiKey,DirectControl AControl,int AHardwareControlID,int ADNASite,int ADNASSP,int ACommandOrder,CommandCode ADNACommand,int ADNAStation,int AVariableQty,int ADNAVariable1,int ADNAVariable2,int ADNAVariable3,int ADNAVariable4,int ADNAVariable5,int ADNAVariable6,int ADNAVariable7,int ADNAVariable8,int ADNAVariable9,DateTime ADateSent,DateTime ADateRequested,string ADNAStringData,int ADNAStatus,string AAuditText,long AKeyNumber, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("DirectCommand", new object[] {apiKey,AControl,AHardwareControlID,ADNASite,ADNASSP,ACommandOrder,ADNACommand,ADNAStation,AVariableQty,ADNAVariable1,ADNAVariable2,ADNAVariable3,ADNAVariable4,ADNAVariable5,ADNAVariable6,ADNAVariable7,ADNAVariable8,ADNAVariable9,ADateSent,ADateRequested,ADNAStringData,ADNAStatus,AAuditText,AKeyNumber}, this, __Callback, __UserData, __CancellationToken); }
    /// <summary>
    /// Completes a DirectCommand started by BeginDirectCommand; no value comes back.
    /// </summary>
    public virtual void EndDirectCommand(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// Takes only the key and an int index, so no enum mapping is involved.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ExecuteDirectCommand")]
    public virtual void ExecuteDirectCommand(string apiKey,int commandIndex) { base.Invoke(this, "ExecuteDirectCommand", new object[] {apiKey,commandIndex}); }
    public virtual System.IAsyncResult BeginExecuteDirectCommand(string apiKey,int commandIndex, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ExecuteDirectCommand", new object[] {apiKey,commandIndex}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndExecuteDirectCommand(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// executeType is a plain int rather than an enum, so it is sent as a number and no mapping
    /// attribute is needed.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ExecuteMacro")]
    public virtual void ExecuteMacro(string apiKey,int site,int controller,int macroId,int executeType) { base.Invoke(this, "ExecuteMacro", new object[] {apiKey,site,controller,macroId,executeType}); }
    /// <summary>
    /// Packs key, site, controller, macro id and execute type in the same order as ExecuteMacro.
    /// </summary>
    public virtual System.IAsyncResult BeginExecuteMacro(string apiKey,int site,int controller,int macroId,int executeType, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ExecuteMacro", new object[] {apiKey,site,controller,macroId,executeType}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndExecuteMacro(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// Identifies the door by site, controller and door number, the same addressing as
    /// ControlDoorModeCancelTemporaryOverride.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.MomentaryUnlockDoor")]
    public virtual void MomentaryUnlockDoor(string apiKey,int ASite,int AController,int ADoor) { base.Invoke(this, "MomentaryUnlockDoor", new object[] {apiKey,ASite,AController,ADoor}); }
    public virtual System.IAsyncResult BeginMomentaryUnlockDoor(string apiKey,int ASite,int AController,int ADoor, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("MomentaryUnlockDoor", new object[] {apiKey,ASite,AController,ADoor}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndMomentaryUnlockDoor(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// Single-floor form; it sends one int floor where MomentaryUnlockElevatorFloors sends an
    /// array.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.MomentaryUnlockElevatorFloor")]
    public virtual void MomentaryUnlockElevatorFloor(string apiKey,int ASite,int AController,int AElevator,int AFloor) { base.Invoke(this, "MomentaryUnlockElevatorFloor", new object[] {apiKey,ASite,AController,AElevator,AFloor}); }
    public virtual System.IAsyncResult BeginMomentaryUnlockElevatorFloor(string apiKey,int ASite,int AController,int AElevator,int AFloor, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("MomentaryUnlockElevatorFloor", new object[] {apiKey,ASite,AController,AElevator,AFloor}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndMomentaryUnlockElevatorFloor(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// AFloors is stored as one element of the object array rather than spread out, so the server
    /// receives five parameters with the last being an XML-RPC array; floors {2, 5} give key, site,
    /// controller, elevator, then [2, 5].
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.MomentaryUnlockElevatorFloors")]
    public virtual void MomentaryUnlockElevatorFloors(string apiKey,int ASite,int AController,int AElevator,int[] AFloors) { base.Invoke(this, "MomentaryUnlockElevatorFloors", new object[] {apiKey,ASite,AController,AElevator,AFloors}); }
    /// <summary>
    /// Packs the floor array the same way as the blocking version, as a single trailing element.
    /// </summary>
    public virtual System.IAsyncResult BeginMomentaryUnlockElevatorFloors(string apiKey,int ASite,int AController,int AElevator,int[] AFloors, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("MomentaryUnlockElevatorFloors", new object[] {apiKey,ASite,AController,AElevator,AFloors}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndMomentaryUnlockElevatorFloors(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// The alarm is passed as a single DNAFusionAlarm object, and the alarmFlag enum is sent as its
    /// member name alongside the dispatch text.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.PendingAlarm")]
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual void PendingAlarm(string apiKey,DNAFusionAlarm alarm,PendingAlarm alarmFlag,string dispatchText) { base.Invoke(this, "PendingAlarm", new object[] {apiKey,alarm,alarmFlag,dispatchText}); }
    /// <summary>
    /// Same four arguments in the same order as PendingAlarm.
    /// </summary>
    public virtual System.IAsyncResult BeginPendingAlarm(string apiKey,DNAFusionAlarm alarm,PendingAlarm alarmFlag,string dispatchText, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("PendingAlarm", new object[] {apiKey,alarm,alarmFlag,dispatchText}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndPendingAlarm(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// Takes the same site, controller and door sequence as MomentaryUnlockDoor, only with
    /// lower-case names, which do not travel over the wire.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.ResumeDoorMode")]
    public virtual void ResumeDoorMode(string apiKey,int site,int controller,int door) { base.Invoke(this, "ResumeDoorMode", new object[] {apiKey,site,controller,door}); }
    public virtual System.IAsyncResult BeginResumeDoorMode(string apiKey,int site,int controller,int door, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("ResumeDoorMode", new object[] {apiKey,site,controller,door}, this, __Callback, __UserData, __CancellationToken); }
    public virtual void EndResumeDoorMode(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }

    /// <summary>
    /// The only call here that returns a value: the object from Invoke is cast to Boolean, so a
    /// reply that is not a boolean makes the cast throw instead of returning.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.SendEvent")]
    public virtual Boolean SendEvent(string apiKey,DNASendEvent eventData) { return (Boolean)base.Invoke(this, "SendEvent", new object[] {apiKey,eventData}); }
    public virtual System.IAsyncResult BeginSendEvent(string apiKey,DNASendEvent eventData, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("SendEvent", new object[] {apiKey,eventData}, this, __Callback, __UserData, __CancellationToken); }
    /// <summary>
    /// Uses the generic EndInvoke to obtain the Boolean directly, matching the cast in the blocking
    /// SendEvent.
    /// </summary>
    public virtual Boolean EndSendEvent(System.IAsyncResult asyncResult) { return base.EndInvoke<Boolean>(asyncResult); }

    /// <summary>
    /// ACardNumber is a long and AAllCards a bool; both are sent on every call whatever the other
    /// holds, along with the user id and the use limit.
    /// </summary>
    [XmlRpcMethod("FlexV1_DNAFusion.SetUseLimit")]
    public virtual void SetUseLimit(string apiKey,int AUserID,long ACardNumber,int AUseLimit,bool AAllCards) { base.Invoke(this, "SetUseLimit", new object[] {apiKey,AUserID,ACardNumber,AUseLimit,AAllCards}); }
    /// <summary>
    /// Packs user id, card number, limit and the all-cards flag in the same order as SetUseLimit.
    /// </summary>
    public virtual System.IAsyncResult BeginSetUseLimit(string apiKey,int AUserID,long ACardNumber,int AUseLimit,bool AAllCards, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken)) { return base.BeginInvoke("SetUseLimit", new object[] {apiKey,AUserID,ACardNumber,AUseLimit,AAllCards}, this, __Callback, __UserData, __CancellationToken); }
    /// <summary>
    /// Completes a SetUseLimit call started by BeginSetUseLimit; no value comes back.
    /// </summary>
    public virtual void EndSetUseLimit(System.IAsyncResult asyncResult) { base.EndInvoke(asyncResult); }
  }
}
