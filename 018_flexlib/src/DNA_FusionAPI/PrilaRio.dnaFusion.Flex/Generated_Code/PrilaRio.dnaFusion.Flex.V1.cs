namespace PrilaRio.dnaFusion.Flex.V1 {
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Diagnostics;
    using System.Reflection;
    using CookComputing.XmlRpc;
    using PrilaRio.dnaFusion.Flex.Common;
    
    
    /// <summary>
    /// <para>This version of the dnaFusion Flex API is backwards-compatible with the original
    /// release of the API from DNA Fusion v1.02-2005.</para>
    /// <para>None of the methods demonstrated on this web site allow you to obtain information
    /// from the dnaFusion database or supply information to the dnaFusion software through
    /// the Flex API without having to directly log on to the dnaFusion software.</para>
    /// <para>The dnaFusion Flex API is provided as a convenient means of allowing third-
    /// party applications or dnaFusion functions to be actioned from third-party applications. The Flex
    /// API is based on Extensible Markup Language to remotely call methods with any number
    /// of arguments and return object values.</para>
    /// <para>The Flex API works with a Web server (Microsoft® IIS works very well) running the Active
    /// Server Pages isapi (asp.dll) so that the API can lie dormant until requested by another
    /// application. A computer found on the same network as the dnaFusion software hosts the API.
    /// Once the host has been identified and configured (also on the same network), the Flexapi.asp
    /// channel is installed.</para>
    /// <para><b>Note:</b> This web site provides examples of functions for informational purposes. We
    /// recommend that you obtain fully functional examples on site from the vendor.</para>
    /// </summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public class FlexV1_DNAFusion : PrilaRio.dnaFusion.Flex.V1.FlexV1_Base {
        
        /// <summary>
        /// Flex API Version embedded in Class
        /// </summary>
        [NonSerializedAttribute()]
        public const string FlexVersion = "1.26";
        
        /// <summary>
        /// Flex API Library embedded in Class
        /// </summary>
        [NonSerializedAttribute()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        
        /// <summary>
        /// <para>Adds a download queue record to the dnaDownload table to be processed when Action
        /// Manager or dnaGlobal is running.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the site requested.</param>
        /// <param name="ACommand">DNADownloadCommandCode.DNA_CMD_* - such as unlock door.</param>
        /// <param name="AParameter">A string to help find the command when using Cancel and other
        /// methods below.</param>
        /// <param name="AObjectID">ID of the object requested depending on command in question.
        /// For example, if the command is to unlock a door, the ObjectID would be the
        /// dnaMcDoor.dnaDoorID.</param>
        /// <param name="AController">For dnaFusion use.</param>
        /// <param name="ASubController">For dnaFusion use.</param>
        /// <param name="APoint">For dnaFusion use.</param>
        /// <param name="ASpare">For dnaFusion use.</param>
        /// <param name="AAuditText">For dnaFusion use.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.AddDNADownload")]
        [XmlRpcEnumMappingAttribute(EnumMapping.Number)]
        public virtual void AddDNADownload(string apiKey, int ASite, PrilaRio.dnaFusion.Flex.V1.CommandCode ACommand, 
                string AParameter, long AObjectID, int AController, int ASubController, 
                int APoint, int ASpare, string AAuditText) {
            // The string is the C# method name, not the remote name. XML-RPC.NET finds this method
            // by that name on this object and takes the remote name
            // "FlexV1_DNAFusion.AddDNADownload" and the numeric enum mapping from its attributes,
            // so renaming the method means changing this string as well.
            this.Invoke(this, "AddDNADownload", new object[] {
                        apiKey,
                        ASite,
                        ACommand,
                        AParameter,
                        AObjectID,
                        AController,
                        ASubController,
                        APoint,
                        ASpare,
                        AAuditText});
        }
        
        /// <summary>
        /// Asynchronous form of AddDNADownload. It has no XmlRpcMethod attribute of its own and
        /// relies on the name string below to reach the attributed synchronous method.
        /// </summary>
        public virtual System.IAsyncResult BeginAddDNADownload(string apiKey, int ASite, PrilaRio.dnaFusion.Flex.V1.CommandCode ACommand, 
                string AParameter, long AObjectID, int AController, int ASubController, 
                int APoint, int ASpare, string AAuditText, System.AsyncCallback __Callback, 
                object __UserData) {
            // Arguments go out by position, so this array must keep the same order as the
            // synchronous call and the server's parameter list. ACommand goes out as its
            // underlying integer. AObjectID is a long, which the core XML-RPC spec does not define
            // because it only has 32-bit integers. __UserData comes back as the result's
            // AsyncState.
            return this.BeginInvoke("AddDNADownload", new object[] {
                        apiKey,
                        ASite,
                        ACommand,
                        AParameter,
                        AObjectID,
                        AController,
                        ASubController,
                        APoint,
                        ASpare,
                        AAuditText}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Call this exactly once with the IAsyncResult from BeginAddDNADownload. A transport error
        /// or server fault from the request is rethrown here, and the call has no return value.
        /// </summary>
        public virtual void EndAddDNADownload(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Controls alternative door alarms such as age, duress or second door forced or held.
        /// If the parameter is False then the alarm is reset when the door or door contact is
        /// secure.</para>
        /// <para>If the Access Request button is activated, but the door is not unlocked by a card swipe,
        /// on Elevator or Fire System unlock commands, nothing will occur. To open a masked door it
        /// requires to be unmasked explicitly to let people through.</para>
        /// <para>You do not affect any timeout in Lock states that may occur due to unsecure door or
        /// insufficient time to open and reclose a door, held door or if door contacts are masked or
        /// doors are forced open when secure.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the relevant dnaFusion site.</param>
        /// <param name="AController">The controller number of the door.</param>
        /// <param name="ADoor">The programming ID of the dnaMcDoor database table.</param>
        /// <param name="AAlarm">Which alarm to perform this command on.</param>
        /// <param name="AMask">True to mask out the alarm, False to make it live.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ControlDoorMask")]
        [XmlRpcEnumMappingAttribute(EnumMapping.Number)]
        public virtual void ControlDoorMask(string apiKey, int ASite, int AController, 
                int ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorAlarm AAlarm, bool AMask) {
            // AAlarm is sent as a number because of the enum mapping attribute above, so
            // reordering or renumbering DNADoorAlarm members changes which alarm the server acts
            // on. AMask is sent as an XML-RPC boolean.
            this.Invoke(this, "ControlDoorMask", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor,
                        AAlarm,
                        AMask});
        }
        
        /// <summary>
        /// Asynchronous form of ControlDoorMask. It takes its remote name and enum mapping from the
        /// synchronous method through the name string passed below.
        /// </summary>
        public virtual System.IAsyncResult BeginControlDoorMask(string apiKey, int ASite, int AController, 
                int ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorAlarm AAlarm, bool AMask, System.AsyncCallback __Callback, 
                object __UserData) {
            // Same argument order as ControlDoorMask. Passing this as the client object lets the
            // library reflect over this type to find the attributed method.
            return this.BeginInvoke("ControlDoorMask", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor,
                        AAlarm,
                        AMask}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Rethrows any failure of the request started by BeginControlDoorMask. Without this call,
        /// that failure is never observed.
        /// </summary>
        public virtual void EndControlDoorMask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Controls the state of the door mode using DNAGlobal or ActionManager, so
        /// dnaFusion should be running to work.</para>
        /// <para>If the door mode is not available, look for Door Masks.</para>
        /// <para>If the door doesn’t have a door mode, use the monitor point methods to progress Fire
        /// Lockdown and other similar applications.</para>
        /// <para>If the Access Request button is activated, but the door is not unlocked by a card swipe,
        /// on Elevator or Fire System unlock commands, nothing will occur. To open a masked door it
        /// requires to be unmasked explicitly to let people through.</para>
        /// <para>You do not affect any timeout in Lock states that may occur due to unsecure door or
        /// insufficient time to open and reclose a door, held door or if door contacts are masked or
        /// doors are forced open when secure.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the relevant dnaFusion site.</param>
        /// <param name="AController">The controller number of the point</param>
        /// <param name="ADoor">The programming ID to the dnaMcDoor database table.</param>
        /// <param name="ADoorMode">The door mode you wish to switch to</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ControlDoorMode")]
        [XmlRpcEnumMappingAttribute(EnumMapping.Number)]
        public virtual void ControlDoorMode(string apiKey, int ASite, int AController, 
                int ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode) {
            // ADoorMode is sent as its integer value, so DNADoorMode member values must stay in
            // step with what the server expects. The four ints are sent as XML-RPC i4 values in
            // the order shown.
            this.Invoke(this, "ControlDoorMode", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor,
                        ADoorMode});
        }
        
        /// <summary>
        /// Asynchronous form of ControlDoorMode. It has no attribute of its own and depends on the
        /// "ControlDoorMode" string matching the synchronous method's name.
        /// </summary>
        public virtual System.IAsyncResult BeginControlDoorMode(string apiKey, int ASite, int AController, 
                int ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode, System.AsyncCallback __Callback, 
                object __UserData) {
            // Argument order must match ControlDoorMode. The callback receives the IAsyncResult
            // that EndControlDoorMode needs.
            return this.BeginInvoke("ControlDoorMode", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor,
                        ADoorMode}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes BeginControlDoorMode and rethrows any fault or transport error from the
        /// request.
        /// </summary>
        public virtual void EndControlDoorMode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Controls the state of the door mode using DNAGlobal or ActionManager, so
        /// dnaFusion should be running to work.</para>
        /// <para>If the door mode is not available, look for Door Masks.</para>
        /// <para>If the door doesn’t have a door mode, use the monitor point methods to progress Fire
        /// Lockdown and other similar applications.</para>
        /// <para>If the Access Request button is activated, but the door is not unlocked by a card swipe,
        /// on Elevator or Fire System unlock commands, nothing will occur. To open a masked door it
        /// requires to be unmasked explicitly to let people through.</para>
        /// <para>You do not affect any timeout in Lock states that may occur due to unsecure door or
        /// insufficient time to open and reclose a door, held door or if door contacts are masked or
        /// doors are forced open when secure.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the relevant dnaFusion site.</param>
        /// <param name="AController">The controller number of the point</param>
        /// <param name="ADoor">The programming ID to the dnaMcDoor database table.</param>
        /// <param name="ADoorMode">The door mode you wish to switch to</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideIndefinite")]
        [XmlRpcEnumMappingAttribute(EnumMapping.Number)]
        public virtual void ControlDoorModeTemporaryOverrideIndefinite(string apiKey, int ASite, int AController, 
                int ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode) {
            // Takes the same arguments as ControlDoorMode and differs only in the remote method it
            // names. If this string is copied from the neighbouring method, the call would go to
            // the wrong remote method.
            this.Invoke(this, "ControlDoorModeTemporaryOverrideIndefinite", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor,
                        ADoorMode});
        }
        
        /// <summary>
        /// Asynchronous form of ControlDoorModeTemporaryOverrideIndefinite. Its remote name comes
        /// from the attribute on the synchronous method.
        /// </summary>
        public virtual System.IAsyncResult BeginControlDoorModeTemporaryOverrideIndefinite(string apiKey, int ASite, int AController, 
                int ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode, System.AsyncCallback __Callback, 
                object __UserData) {
            // The method name string must be the full C# name. A shorter name such as
            // "ControlDoorMode" would resolve to a different attributed method and send a
            // different command.
            return this.BeginInvoke("ControlDoorModeTemporaryOverrideIndefinite", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor,
                        ADoorMode}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the indefinite override request and rethrows any error it raised.
        /// </summary>
        public virtual void EndControlDoorModeTemporaryOverrideIndefinite(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Controls the state of the door mode using DNAGlobal or ActionManager, so
        /// dnaFusion should be running to work.</para>
        /// <para>If the door mode is not available, look for Door Masks.</para>
        /// <para>If the door doesn’t have a door mode, use the monitor point methods to progress Fire
        /// Lockdown and other similar applications.</para>
        /// <para>If the Access Request button is activated, but the door is not unlocked by a card swipe,
        /// on Elevator or Fire System unlock commands, nothing will occur. To open a masked door it
        /// requires to be unmasked explicitly to let people through.</para>
        /// <para>You do not affect any timeout in Lock states that may occur due to unsecure door or
        /// insufficient time to open and reclose a door, held door or if door contacts are masked or
        /// doors are forced open when secure.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the relevant dnaFusion site.</param>
        /// <param name="AController">The controller number of the point</param>
        /// <param name="ADoor">The programming ID to the dnaMcDoor database table.</param>
        /// <param name="ADoorMode">The door mode you wish to switch to</param>
        /// <param name="AMinutes">The number of minutes this temporary door mode is to take priority.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideByMinutes")]
        [XmlRpcEnumMappingAttribute(EnumMapping.Number)]
        public virtual void ControlDoorModeTemporaryOverrideByMinutes(string apiKey, int ASite, int AController, 
                int ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode, int AMinutes) {
            // AMinutes is the only argument beyond those of ControlDoorMode and must stay last. It
            // is sent as a 32-bit integer with no range check on this side, so zero or negative
            // values reach the server unchanged.
            this.Invoke(this, "ControlDoorModeTemporaryOverrideByMinutes", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor,
                        ADoorMode,
                        AMinutes});
        }
        
        /// <summary>
        /// Asynchronous form of ControlDoorModeTemporaryOverrideByMinutes. Its remote name and enum
        /// mapping come from the synchronous method's attributes.
        /// </summary>
        public virtual System.IAsyncResult BeginControlDoorModeTemporaryOverrideByMinutes(string apiKey, int ASite, int AController, 
                int ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode, int AMinutes, System.AsyncCallback __Callback, 
                object __UserData) {
            // Same six arguments in the same order as the synchronous call.
            return this.BeginInvoke("ControlDoorModeTemporaryOverrideByMinutes", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor,
                        ADoorMode,
                        AMinutes}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the by-minutes override request and rethrows any error it raised.
        /// </summary>
        public virtual void EndControlDoorModeTemporaryOverrideByMinutes(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Controls the state of the door mode using DNAGlobal or ActionManager, so
        /// dnaFusion should be running to work.</para>
        /// <para>If the door mode is not available, look for Door Masks.</para>
        /// <para>In this version, you specify the CURRENT time and the application works out the
        /// difference from there. When overriding the door mode this way, the time calculates up to the
        /// next day — if the TimeOfDay is midnight, the override will last 24 hours.</para>
        /// <para>If the door doesn’t have a door mode, use the monitor point methods to progress Fire
        /// Lockdown and other similar applications.</para>
        /// <para>If the Access Request button is activated, but the door is not unlocked by a card swipe,
        /// on Elevator or Fire System unlock commands, nothing will occur. To open a masked door it
        /// requires to be unmasked explicitly to let people through.</para>
        /// <para>You do not affect any timeout in Lock states that may occur due to unsecure door or
        /// insufficient time to open and reclose a door, held door or if door contacts are masked or
        /// doors are forced open when secure.</para>
        /// <para>The time can also run along multiple days such as overnight stakeout. If the 24hr clock
        /// discrepancy occurs, the time difference will be 1 day less the specified period.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the relevant dnaFusion site.</param>
        /// <param name="AController">The controller number of the point</param>
        /// <param name="ADoor">The programming ID to the dnaMcDoor database table.</param>
        /// <param name="ADoorMode">The door mode you wish to switch to.</param>
        /// <param name="ATimeOfDay">The time to expire - format is eg. “11:00:00 PM”</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ControlDoorModeTemporaryOverrideByTimeOfDay")]
        [XmlRpcEnumMappingAttribute(EnumMapping.Number)]
        public virtual void ControlDoorModeTemporaryOverrideByTimeOfDay(string apiKey, int ASite, int AController, 
                int ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode, System.DateTime ATimeOfDay) {
            // ATimeOfDay is a DateTime, so it is sent as an XML-RPC dateTime.iso8601 value
            // carrying both date and time but no time zone or DateTimeKind. The server reads it in
            // its own local clock. Because DateTime is a value type, a value is always sent; it is
            // never null.
            this.Invoke(this, "ControlDoorModeTemporaryOverrideByTimeOfDay", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor,
                        ADoorMode,
                        ATimeOfDay});
        }
        
        /// <summary>
        /// Asynchronous form of ControlDoorModeTemporaryOverrideByTimeOfDay. It passes the same
        /// DateTime argument, sent without time zone information.
        /// </summary>
        public virtual System.IAsyncResult BeginControlDoorModeTemporaryOverrideByTimeOfDay(string apiKey, int ASite, int AController, 
                int ADoor, PrilaRio.dnaFusion.Flex.V1.DNADoorMode ADoorMode, System.DateTime ATimeOfDay, System.AsyncCallback __Callback, 
                object __UserData) {
            // Argument order must match the synchronous call, with ATimeOfDay last.
            return this.BeginInvoke("ControlDoorModeTemporaryOverrideByTimeOfDay", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor,
                        ADoorMode,
                        ATimeOfDay}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the time-of-day override request and rethrows any error it raised.
        /// </summary>
        public virtual void EndControlDoorModeTemporaryOverrideByTimeOfDay(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Cancels a temporary door mode override placed on the door.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the relevant dnaFusion site.</param>
        /// <param name="AController">The controller number of the point</param>
        /// <param name="ADoor">The programming ID to the dnaMcDoor database table.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ControlDoorModeCancelTemporaryOverride")]
        public virtual void ControlDoorModeCancelTemporaryOverride(string apiKey, int ASite, int AController, 
                int ADoor) {
            // This method has no enum mapping attribute because it takes only ints and a string.
            // If an enum parameter is added later, the attribute must be added too, or the enum
            // will not be sent as a number.
            this.Invoke(this, "ControlDoorModeCancelTemporaryOverride", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor});
        }
        
        /// <summary>
        /// Asynchronous form of ControlDoorModeCancelTemporaryOverride.
        /// </summary>
        public virtual System.IAsyncResult BeginControlDoorModeCancelTemporaryOverride(string apiKey, int ASite, int AController, 
                int ADoor, System.AsyncCallback __Callback, object __UserData) {
            // Same four arguments as the synchronous call, in the same order.
            return this.BeginInvoke("ControlDoorModeCancelTemporaryOverride", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the cancel request and rethrows any error it raised.
        /// </summary>
        public virtual void EndControlDoorModeCancelTemporaryOverride(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Switches the elevator into a given lock mode.</para>
        /// <para>In elevator locking terms, the elevator mode switches between:</para>
        /// <para><b>1. Card / Card:</b>
        /// Card followed by card to specific floor.</para>
        /// <para><b>2. Card / Free access:</b>
        /// Card followed by open buttons to specific floor.</para>
        /// <para><b>3. Free access / Card:</b>
        /// Open buttons on certain floors and then card for others.</para>
        /// <para><b>4. Free access / Free access:</b>
        /// Open buttons.</para>
        /// <para><b>5. Unrestricted / Unrestricted access:</b>
        /// Any floor can be used but some floors require a card.</para>
        /// <para>Note: If the elevator mode is not available, look for floor masks.</para>
        /// <para>If the Access Request button is activated, but the door is not unlocked by a card swipe,
        /// on Elevator or Fire System unlock commands, nothing will occur. To open a masked door it
        /// requires to be unmasked explicitly to let people through.</para>
        /// <para>You do not affect any timeout in Lock states that may occur due to insufficient time to
        /// to take a door from Unlocked to Secure state.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">The ID of the site requested.</param>
        /// <param name="AController">The ID of the controller group requested.</param>
        /// <param name="AElevator">The dnaMcDoor -> dnaDoorID code in Find Tag for the elevator
        /// door. Note, there is no device assocatiated with this. It is all calculated in dnaFusion
        /// between dnaMcDoor rows and dnaMcMonitorGroup and dnaMcMonitorGroupContent.
        /// Note also, it is only the monitor points in the elevator group that uses this mode. The
        /// relay commands can be submitted anytime and will be ignored as commands if in the
        /// incorrect mode at the time.</param>
        /// <param name="AMode">The dnaDoorMode to change the door to.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ControlElevatorMode")]
        [XmlRpcEnumMappingAttribute(EnumMapping.Number)]
        public virtual void ControlElevatorMode(string apiKey, int ASite, int AController, 
                int AElevator, PrilaRio.dnaFusion.Flex.V1.DNADoorMode AMode) {
            // AElevator travels in the same position that ADoor uses in the door-mode calls, and
            // AMode uses the same DNADoorMode numbering. Sending a door ID here is not rejected on
            // this side.
            this.Invoke(this, "ControlElevatorMode", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        AElevator,
                        AMode});
        }
        
        /// <summary>
        /// Asynchronous form of ControlElevatorMode. It relies on the synchronous method's
        /// attributes for its remote name and numeric enum mapping.
        /// </summary>
        public virtual System.IAsyncResult BeginControlElevatorMode(string apiKey, int ASite, int AController, 
                int AElevator, PrilaRio.dnaFusion.Flex.V1.DNADoorMode AMode, System.AsyncCallback __Callback, 
                object __UserData) {
            // Argument order must match ControlElevatorMode.
            return this.BeginInvoke("ControlElevatorMode", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        AElevator,
                        AMode}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the elevator mode request and rethrows any error it raised.
        /// </summary>
        public virtual void EndControlElevatorMode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Switch mode of the monitor point group. Only use Momentary UnlockMode, Restore or
        /// ToggledGroup with this command.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="site">The site ID requested.</param>
        /// <param name="controller">The controller ID requested.</param>
        /// <param name="monitorPointGroupID">The dnaMcMonitorGroup -> dnaMonitorGroupID of the group.</param>
        /// <param name="controlMode">The selected DNAControlMPG.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ControlMPG")]
        [XmlRpcEnumMappingAttribute(EnumMapping.Number)]
        public virtual void ControlMPG(string apiKey, int site, int controller, 
                int monitorPointGroupID, PrilaRio.dnaFusion.Flex.V1.DNAControlMPG controlMode) {
            // controlMode is sent as its DNAControlMPG integer value. Nothing here limits it to
            // the modes the summary names, so any member of the enum is passed through to the
            // server.
            this.Invoke(this, "ControlMPG", new object[] {
                        apiKey,
                        site,
                        controller,
                        monitorPointGroupID,
                        controlMode});
        }
        
        /// <summary>
        /// Asynchronous form of ControlMPG. Its remote name and enum mapping come from the
        /// synchronous method.
        /// </summary>
        public virtual System.IAsyncResult BeginControlMPG(string apiKey, int site, int controller, 
                int monitorPointGroupID, PrilaRio.dnaFusion.Flex.V1.DNAControlMPG controlMode, System.AsyncCallback __Callback, 
                object __UserData) {
            // Same five arguments in the same order as ControlMPG.
            return this.BeginInvoke("ControlMPG", new object[] {
                        apiKey,
                        site,
                        controller,
                        monitorPointGroupID,
                        controlMode}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the monitor point group request and rethrows any error it raised.
        /// </summary>
        public virtual void EndControlMPG(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>This method masks or unmasks a monitor point. You can specify the Field Hardware</para>
        /// <para>Controller and Sub Controller.</para>
        /// <para>Note: These functions are performed with Action Manager or dnaGlobal running (as
        /// download), so dnaFusion should be running to work.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the relevant dnaFusion site.</param>
        /// <param name="AController">The controller number of the point.</param>
        /// <param name="ASubcontroller">The subcontroller number to be used.</param>
        /// <param name="APoint">The programming ID to be used for this command. You obtain this
        /// value from the dnaFusion software in the Description area of the
        /// dnaMcDeviceLogical table.</param>
        /// <param name="AMask">Whether to mask it.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ControlPointMask")]
        public virtual void ControlPointMask(string apiKey, int ASite, int AController, 
                int ASubcontroller, int APoint, bool AMask) {
            // This method has no enum mapping attribute because AMask is a bool and the rest are
            // ints. ASubcontroller comes before APoint, which is the reverse of what a quick
            // reading of the parameter names might suggest.
            this.Invoke(this, "ControlPointMask", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ASubcontroller,
                        APoint,
                        AMask});
        }
        
        /// <summary>
        /// Asynchronous form of ControlPointMask.
        /// </summary>
        public virtual System.IAsyncResult BeginControlPointMask(string apiKey, int ASite, int AController, 
                int ASubcontroller, int APoint, bool AMask, System.AsyncCallback __Callback, 
                object __UserData) {
            // Argument order must match ControlPointMask, with ASubcontroller before APoint.
            return this.BeginInvoke("ControlPointMask", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ASubcontroller,
                        APoint,
                        AMask}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the point mask request and rethrows any error it raised.
        /// </summary>
        public virtual void EndControlPointMask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Controls the state of various inputs, outputs, readers, inputs and masked programs.</para>
        /// <para>The dnaFusion software uses this method for a variety of scenarios. Not all modes are
        /// relevant to all dnaFusion inputs. So you may call this method in a situation where it is
        /// impossible for it to succeed.</para>
        /// <para>Note: These functions are performed with Action Manager or dnaGlobal running (as
        /// download), so dnaFusion should be running to work.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the relevant dnaFusion site.</param>
        /// <param name="AController">The controller number of the point.</param>
        /// <param name="ASubcontroller">The subcontroller number to be used.</param>
        /// <param name="APoint">The programming ID to be used for this command. You obtain this
        /// value from the dnaFusion software in the Description area of the
        /// dnaMcDeviceLogical table.</param>
        /// <param name="AMode">The mode to switch the point to.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ControlPointMode")]
        [XmlRpcEnumMappingAttribute(EnumMapping.Number)]
        public virtual void ControlPointMode(string apiKey, int ASite, int AController, 
                int ASubcontroller, int APoint, PrilaRio.dnaFusion.Flex.V1.DNAControlPointMode AMode) {
            // The argument order matches ControlPointMask except that the last value is a
            // DNAControlPointMode sent as a number instead of a boolean.
            this.Invoke(this, "ControlPointMode", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ASubcontroller,
                        APoint,
                        AMode});
        }
        
        /// <summary>
        /// Asynchronous form of ControlPointMode. Its remote name and numeric enum mapping come
        /// from the synchronous method.
        /// </summary>
        public virtual System.IAsyncResult BeginControlPointMode(string apiKey, int ASite, int AController, 
                int ASubcontroller, int APoint, PrilaRio.dnaFusion.Flex.V1.DNAControlPointMode AMode, System.AsyncCallback __Callback, 
                object __UserData) {
            // Same six arguments in the same order as ControlPointMode.
            return this.BeginInvoke("ControlPointMode", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ASubcontroller,
                        APoint,
                        AMode}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the point mode request and rethrows any error it raised.
        /// </summary>
        public virtual void EndControlPointMode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Increments and decrements a time schedule inside the dnaTimeSchedule table.</para>
        /// <para>Note: These functions are performed with Action Manager or dnaGlobal running (as
        /// download), so dnaFusion should be running to work.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the requested site</param>
        /// <param name="AController">ID of the Hardware Controller.</param>
        /// <param name="ATimeSchedule">The dnaTimeScheduleId to increment or decrement.</param>
        /// <param name="AMode">The DNATimeScheduleControl mode to do .</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ControlTimeSchedule")]
        [XmlRpcEnumMappingAttribute(EnumMapping.Number)]
        public virtual void ControlTimeSchedule(string apiKey, int ASite, int AController, 
                int ATimeSchedule, PrilaRio.dnaFusion.Flex.V1.DNATimeScheduleControl AMode) {
            // AMode is a DNATimeScheduleControl sent as its integer value, and ATimeSchedule is
            // sent as a 32-bit integer.
            this.Invoke(this, "ControlTimeSchedule", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ATimeSchedule,
                        AMode});
        }
        
        /// <summary>
        /// Asynchronous form of ControlTimeSchedule.
        /// </summary>
        public virtual System.IAsyncResult BeginControlTimeSchedule(string apiKey, int ASite, int AController, 
                int ATimeSchedule, PrilaRio.dnaFusion.Flex.V1.DNATimeScheduleControl AMode, System.AsyncCallback __Callback, 
                object __UserData) {
            // Argument order must match ControlTimeSchedule.
            return this.BeginInvoke("ControlTimeSchedule", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ATimeSchedule,
                        AMode}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the time schedule request and rethrows any error it raised.
        /// </summary>
        public virtual void EndControlTimeSchedule(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Reads or stores a text string in the dnaDirectControl table which can then trigger
        /// actions in other dnaFusion programs.</para>
        /// <para>A string of 128-Chr size that will be sent to the dnaFusion software.</para>
        /// <para>This method is typically used to forward information between dnaFusion integrated
        /// applications and components, for instance to turn lights on and off.</para>
        /// <para>Note: These functions are performed with Action Manager or dnaGlobal running (as
        /// download), so dnaFusion should be running to work.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="AControl">The DirectControl structure. To store the information in the
        /// database for dnaFusion later, you would set this field to the value
        /// imcSendOnly:2. To retrieve information stored in the dnaFusion
        /// database, set this field to the values imcSendOnly:0 or imcSendOnly:1.</param>
        /// <param name="AHardwareControlID">dnaMcDeviceControl ID</param>
        /// <param name="ADNASite">dnaSite ID</param>
        /// <param name="ADNASSP">dnaDirectControl ID</param>
        /// <param name="ACommandOrder">Order of execution</param>
        /// <param name="ADNACommand">Execution type</param>
        /// <param name="ADNAStation">Station ID</param>
        /// <param name="AVariableQty">Number of variables to store</param>
        /// <param name="ADNAVariable1">Variable 1</param>
        /// <param name="ADNAVariable2">Variable 2</param>
        /// <param name="ADNAVariable3">Variable 3</param>
        /// <param name="ADNAVariable4">Variable 4</param>
        /// <param name="ADNAVariable5">Variable 5</param>
        /// <param name="ADNAVariable6">Variable 6</param>
        /// <param name="ADNAVariable7">Variable 7</param>
        /// <param name="ADNAVariable8">Variable 8</param>
        /// <param name="ADNAVariable9">Variable 9</param>
        /// <param name="ADateSent">Date sent or obtained from hardware</param>
        /// <param name="ADateRequested">Date requested by hardware</param>
        /// <param name="ADNAStringData">String data</param>
        /// <param name="ADNAStatus">dnaDirectControlCommandStatus</param>
        /// <param name="AAuditText">Audit Text</param>
        /// <param name="AKeyNumber">Key Number</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.DirectCommand")]
        [XmlRpcEnumMappingAttribute(EnumMapping.Number)]
        public virtual void DirectCommand(string apiKey, PrilaRio.dnaFusion.Flex.V1.DirectControl AControl, int AHardwareControlID, 
                int ADNASite, int ADNASSP, int ACommandOrder, PrilaRio.dnaFusion.Flex.V1.CommandCode ADNACommand, 
                int ADNAStation, int AVariableQty, int ADNAVariable1, int ADNAVariable2, 
                int ADNAVariable3, int ADNAVariable4, int ADNAVariable5, int ADNAVariable6, 
                int ADNAVariable7, int ADNAVariable8, int ADNAVariable9, System.DateTime ADateSent, 
                System.DateTime ADateRequested, string ADNAStringData, int ADNAStatus, string AAuditText, 
                long AKeyNumber) {
            // This sends 24 values by position, so a swap between two adjacent ints of the same
            // type compiles without error but lands in the wrong server field. All nine variable
            // slots are always sent, whatever AVariableQty says. Both dates are always sent, as
            // zoneless dateTime.iso8601 values. AKeyNumber is a long, outside the core XML-RPC
            // integer range. ADNACommand is numeric through the enum mapping attribute.
            this.Invoke(this, "DirectCommand", new object[] {
                        apiKey,
                        AControl,
                        AHardwareControlID,
                        ADNASite,
                        ADNASSP,
                        ACommandOrder,
                        ADNACommand,
                        ADNAStation,
                        AVariableQty,
                        ADNAVariable1,
                        ADNAVariable2,
                        ADNAVariable3,
                        ADNAVariable4,
                        ADNAVariable5,
                        ADNAVariable6,
                        ADNAVariable7,
                        ADNAVariable8,
                        ADNAVariable9,
                        ADateSent,
                        ADateRequested,
                        ADNAStringData,
                        ADNAStatus,
                        AAuditText,
                        AKeyNumber});
        }
        
        /// <summary>
        /// Asynchronous form of DirectCommand. Its parameter list must stay identical to the
        /// synchronous one apart from the trailing callback and user data.
        /// </summary>
        public virtual System.IAsyncResult BeginDirectCommand(string apiKey, PrilaRio.dnaFusion.Flex.V1.DirectControl AControl, int AHardwareControlID, 
                int ADNASite, int ADNASSP, int ACommandOrder, PrilaRio.dnaFusion.Flex.V1.CommandCode ADNACommand, 
                int ADNAStation, int AVariableQty, int ADNAVariable1, int ADNAVariable2, 
                int ADNAVariable3, int ADNAVariable4, int ADNAVariable5, int ADNAVariable6, 
                int ADNAVariable7, int ADNAVariable8, int ADNAVariable9, System.DateTime ADateSent, 
                System.DateTime ADateRequested, string ADNAStringData, int ADNAStatus, string AAuditText, 
                long AKeyNumber, System.AsyncCallback __Callback, object __UserData) {
            // Same 24 values in the same order as DirectCommand. The name string leads to the
            // attributed synchronous method, which supplies the remote name and enum mapping.
            return this.BeginInvoke("DirectCommand", new object[] {
                        apiKey,
                        AControl,
                        AHardwareControlID,
                        ADNASite,
                        ADNASSP,
                        ACommandOrder,
                        ADNACommand,
                        ADNAStation,
                        AVariableQty,
                        ADNAVariable1,
                        ADNAVariable2,
                        ADNAVariable3,
                        ADNAVariable4,
                        ADNAVariable5,
                        ADNAVariable6,
                        ADNAVariable7,
                        ADNAVariable8,
                        ADNAVariable9,
                        ADateSent,
                        ADateRequested,
                        ADNAStringData,
                        ADNAStatus,
                        AAuditText,
                        AKeyNumber}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the direct command request and rethrows any error it raised.
        /// </summary>
        public virtual void EndDirectCommand(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Executes a direct command.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="commandIndex">Index of dnaDirectControl row. A 0 index means the first
        /// row in that resultset.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ExecuteDirectCommand")]
        public virtual void ExecuteDirectCommand(string apiKey, int commandIndex) {
            // This is the only call here besides the API key that takes a single value.
            // commandIndex is sent as a 32-bit integer, and nothing on this side checks that it is
            // zero or greater.
            this.Invoke(this, "ExecuteDirectCommand", new object[] {
                        apiKey,
                        commandIndex});
        }
        
        /// <summary>
        /// Asynchronous form of ExecuteDirectCommand.
        /// </summary>
        public virtual System.IAsyncResult BeginExecuteDirectCommand(string apiKey, int commandIndex, System.AsyncCallback __Callback, 
                object __UserData) {
            // Argument order must match ExecuteDirectCommand.
            return this.BeginInvoke("ExecuteDirectCommand", new object[] {
                        apiKey,
                        commandIndex}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the execute request and rethrows any error it raised.
        /// </summary>
        public virtual void EndExecuteDirectCommand(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Executes a macro</para>
        /// </summary>
        /// <param name="apiKey">The API link key generated.</param>
        /// <param name="site">The dnaMcMacroRow -> dnaHardwareSiteId Id.</param>
        /// <param name="controller">The dnaMcMacroRow -> dnaHardwareControllerId Id..</param>
        /// <param name="macroId">The dnaMcMacroRow -> dnaHardwareControllerId indexed Id.</param>
        /// <param name="executeType">The type of macro command to execute..</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ExecuteMacro")]
        public virtual void ExecuteMacro(string apiKey, int site, int controller, 
                int macroId, int executeType) {
            // executeType is a plain int, not an enum, so there is no enum mapping attribute. The
            // caller has to supply the number the server expects.
            this.Invoke(this, "ExecuteMacro", new object[] {
                        apiKey,
                        site,
                        controller,
                        macroId,
                        executeType});
        }
        
        /// <summary>
        /// Asynchronous form of ExecuteMacro.
        /// </summary>
        public virtual System.IAsyncResult BeginExecuteMacro(string apiKey, int site, int controller, 
                int macroId, int executeType, System.AsyncCallback __Callback, object __UserData) {
            // Same five arguments in the same order as ExecuteMacro.
            return this.BeginInvoke("ExecuteMacro", new object[] {
                        apiKey,
                        site,
                        controller,
                        macroId,
                        executeType}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the macro request and rethrows any error it raised.
        /// </summary>
        public virtual void EndExecuteMacro(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>This method performs a momentary unlock on a Door via the Remote Unlock function,
        /// switching it between the settings in dnaBaseRelayTime and dnaDoorUnlockTime,
        /// and any duress unlock modifications.</para>
        /// <para>Note: These functions are performed with Action Manager or dnaGlobal running (as
        /// download), so dnaFusion should be running to work.</para>
        /// <para>If the Access Request button is activated, but the door is not unlocked by a card swipe,
        /// on Elevator or Fire System unlock commands, nothing will occur. To open a masked door it
        /// requires to be unmasked explicitly to let people through.</para>
        /// <para>You do not affect any timeout in Lock states that may occur due to an unsecure door or
        /// insufficient time to open and reclose a door, held door or if door contacts are masked or
        /// doors are forced open when secure.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the relevant dnaFusion site.</param>
        /// <param name="AController">The controller number of the point</param>
        /// <param name="ADoor">The programming ID to the dnaMcDoor database table.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.MomentaryUnlockDoor")]
        public virtual void MomentaryUnlockDoor(string apiKey, int ASite, int AController, 
                int ADoor) {
            // Only identifiers are sent. The unlock timing comes from data held by the server, not
            // from anything passed in this call.
            this.Invoke(this, "MomentaryUnlockDoor", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor});
        }
        
        /// <summary>
        /// Asynchronous form of MomentaryUnlockDoor.
        /// </summary>
        public virtual System.IAsyncResult BeginMomentaryUnlockDoor(string apiKey, int ASite, int AController, 
                int ADoor, System.AsyncCallback __Callback, object __UserData) {
            // Argument order must match MomentaryUnlockDoor.
            return this.BeginInvoke("MomentaryUnlockDoor", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        ADoor}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the unlock request and rethrows any error it raised.
        /// </summary>
        public virtual void EndMomentaryUnlockDoor(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Provides a reversed output pulse for the monitor point group assigned to the DNA
        /// parameters supplied. Note that this method must operate within the current elevator mode
        /// set.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the relevant dnaFusion site.</param>
        /// <param name="AController">The controller number of the point</param>
        /// <param name="AElevator">An index to the key number in the dnaMcDevice table</param>
        /// <param name="AFloor">An index to the key number in the dnaMcDevice table</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.MomentaryUnlockElevatorFloor")]
        public virtual void MomentaryUnlockElevatorFloor(string apiKey, int ASite, int AController, 
                int AElevator, int AFloor) {
            // AElevator and AFloor are both plain ints in adjacent positions, so swapping them
            // compiles but targets a different device.
            this.Invoke(this, "MomentaryUnlockElevatorFloor", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        AElevator,
                        AFloor});
        }
        
        /// <summary>
        /// Asynchronous form of MomentaryUnlockElevatorFloor.
        /// </summary>
        public virtual System.IAsyncResult BeginMomentaryUnlockElevatorFloor(string apiKey, int ASite, int AController, 
                int AElevator, int AFloor, System.AsyncCallback __Callback, object __UserData) {
            // Same five arguments in the same order as MomentaryUnlockElevatorFloor.
            return this.BeginInvoke("MomentaryUnlockElevatorFloor", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        AElevator,
                        AFloor}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the floor unlock request and rethrows any error it raised.
        /// </summary>
        public virtual void EndMomentaryUnlockElevatorFloor(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Provides a reversed output pulse for each monitor point group assigned to the DNA
        /// parameters supplied (cannot mix and match controllers at this stage). Note that this method
        /// must operate within the current elevator mode set.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="ASite">ID of the relevant dnaFusion site.</param>
        /// <param name="AController">The controller number of the point(s)</param>
        /// <param name="AElevator">An index to the key number in the dnaMcDevice table</param>
        /// <param name="AFloors">Indexes to the key numbers in the dnaMcDevice table</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.MomentaryUnlockElevatorFloors")]
        public virtual void MomentaryUnlockElevatorFloors(string apiKey, int ASite, int AController, 
                int AElevator, int[] AFloors) {
            // AFloors is sent as an XML-RPC array of i4 values in element order, and an empty
            // array is sent as an empty array. The core XML-RPC spec has no null value, so a null
            // array is not encodable here.
            this.Invoke(this, "MomentaryUnlockElevatorFloors", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        AElevator,
                        AFloors});
        }
        
        /// <summary>
        /// Asynchronous form of MomentaryUnlockElevatorFloors.
        /// </summary>
        public virtual System.IAsyncResult BeginMomentaryUnlockElevatorFloors(string apiKey, int ASite, int AController, 
                int AElevator, int[] AFloors, System.AsyncCallback __Callback, object __UserData) {
            // Argument order must match MomentaryUnlockElevatorFloors, with the floor array last.
            return this.BeginInvoke("MomentaryUnlockElevatorFloors", new object[] {
                        apiKey,
                        ASite,
                        AController,
                        AElevator,
                        AFloors}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the multi-floor unlock request and rethrows any error it raised.
        /// </summary>
        public virtual void EndMomentaryUnlockElevatorFloors(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Allows for the creation, clearing or inhibiting of active alarms to the dnaFusion
        /// software.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="alarm">Specify the alarm to be toggled.</param>
        /// <param name="alarmFlag">Specify what sort of PendingAlarm to be set.</param>
        /// <param name="dispatchText">The text to be sent to the dnaFusion SMS dispatch system.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.PendingAlarm")]
        [XmlRpcEnumMappingAttribute(EnumMapping.Number)]
        public virtual void PendingAlarm(string apiKey, PrilaRio.dnaFusion.Flex.V1.DNAFusionAlarm alarm, PrilaRio.dnaFusion.Flex.V1.PendingAlarm alarmFlag, 
                string dispatchText) {
            // alarm and alarmFlag are both enums sent as numbers. Because the enum types differ,
            // the compiler catches a swap between them. dispatchText cannot be null, since the
            // core XML-RPC spec has no null value.
            this.Invoke(this, "PendingAlarm", new object[] {
                        apiKey,
                        alarm,
                        alarmFlag,
                        dispatchText});
        }
        
        /// <summary>
        /// Asynchronous form of PendingAlarm. Its numeric enum mapping comes from the synchronous
        /// method's attribute.
        /// </summary>
        public virtual System.IAsyncResult BeginPendingAlarm(string apiKey, PrilaRio.dnaFusion.Flex.V1.DNAFusionAlarm alarm, PrilaRio.dnaFusion.Flex.V1.PendingAlarm alarmFlag, 
                string dispatchText, System.AsyncCallback __Callback, object __UserData) {
            // Same four arguments in the same order as PendingAlarm.
            return this.BeginInvoke("PendingAlarm", new object[] {
                        apiKey,
                        alarm,
                        alarmFlag,
                        dispatchText}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the pending alarm request and rethrows any error it raised.
        /// </summary>
        public virtual void EndPendingAlarm(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>This method returns the door to its original mode BEFORE the temporary override was
        /// placed on the door.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="site">The site ID being requested.</param>
        /// <param name="controller">The Hardware controller ID being requested.</param>
        /// <param name="door">DOOR THIS METHOD IS FOR</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.ResumeDoorMode")]
        public virtual void ResumeDoorMode(string apiKey, int site, int controller, 
                int door) {
            // Takes the same identifiers as ControlDoorModeCancelTemporaryOverride, under
            // lower-case names, but names a different remote method.
            this.Invoke(this, "ResumeDoorMode", new object[] {
                        apiKey,
                        site,
                        controller,
                        door});
        }
        
        /// <summary>
        /// Asynchronous form of ResumeDoorMode.
        /// </summary>
        public virtual System.IAsyncResult BeginResumeDoorMode(string apiKey, int site, int controller, 
                int door, System.AsyncCallback __Callback, object __UserData) {
            // Argument order must match ResumeDoorMode.
            return this.BeginInvoke("ResumeDoorMode", new object[] {
                        apiKey,
                        site,
                        controller,
                        door}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the resume request and rethrows any error it raised.
        /// </summary>
        public virtual void EndResumeDoorMode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// <para>Sends an event to dnaFusion.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="eventData">dnaSendEvent - details of the event.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.SendEvent")]
        public virtual bool SendEvent(string apiKey, PrilaRio.dnaFusion.Flex.V1.DNASendEvent eventData) {
            // This is the only call here that returns a value. The boxed result is unboxed
            // straight to bool, so a non-boolean reply throws InvalidCastException and a null
            // reply throws NullReferenceException. eventData is sent as an XML-RPC struct built
            // from its members.
            return ((bool)(this.Invoke(this, "SendEvent", new object[] {
                        apiKey,
                        eventData})));
        }
        
        /// <summary>
        /// Asynchronous form of SendEvent. The boolean result is collected in EndSendEvent, not
        /// through the callback arguments.
        /// </summary>
        public virtual System.IAsyncResult BeginSendEvent(string apiKey, PrilaRio.dnaFusion.Flex.V1.DNASendEvent eventData, System.AsyncCallback __Callback, 
                object __UserData) {
            // Argument order must match SendEvent.
            return this.BeginInvoke("SendEvent", new object[] {
                        apiKey,
                        eventData}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Uses the generic EndInvoke so the result comes back typed as bool. Like the other End
        /// methods, it rethrows any error from the request.
        /// </summary>
        public virtual bool EndSendEvent(System.IAsyncResult asyncResult) {
            return this.EndInvoke<bool>(asyncResult);
        }
        
        /// <summary>
        /// <para>This method sets a reset incremental use counter for ALL cards or ONE card found in
        /// the database. This Use Limit Counter is found in the dnaMcCard table with the
        /// column name of dnaCardUses.</para>
        /// </summary>
        /// <param name="apiKey">The API key passed when logging onto Flex interface.</param>
        /// <param name="AUserID">The user found in the dnaMcCardContent - OR - Find Tag box
        /// when using dnaMcUser table.</param>
        /// <param name="ACardNumber">The Card ACTIVE card number to use.</param>
        /// <param name="AUseLimit">The integer value to send to the dnaMcCard → dnaUseLimit
        /// counter.</param>
        /// <param name="AAllCards">True if this enables ALL cards in the database to be
        /// modified.</param>
        [XmlRpcMethodAttribute("FlexV1_DNAFusion.SetUseLimit")]
        public virtual void SetUseLimit(string apiKey, int AUserID, long ACardNumber, 
                int AUseLimit, bool AAllCards) {
            // All five values are always sent, so ACardNumber must still hold a value when
            // AAllCards is true. ACardNumber is a long, outside the core XML-RPC 32-bit integer
            // range.
            this.Invoke(this, "SetUseLimit", new object[] {
                        apiKey,
                        AUserID,
                        ACardNumber,
                        AUseLimit,
                        AAllCards});
        }
        
        /// <summary>
        /// Asynchronous form of SetUseLimit.
        /// </summary>
        public virtual System.IAsyncResult BeginSetUseLimit(string apiKey, int AUserID, long ACardNumber, 
                int AUseLimit, bool AAllCards, System.AsyncCallback __Callback, object __UserData) {
            // Same five arguments in the same order as SetUseLimit.
            return this.BeginInvoke("SetUseLimit", new object[] {
                        apiKey,
                        AUserID,
                        ACardNumber,
                        AUseLimit,
                        AAllCards}, this, __Callback, __UserData);
        }
        
        /// <summary>
        /// Completes the use limit request and rethrows any error it raised.
        /// </summary>
        public virtual void EndSetUseLimit(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <summary>
    /// Base class for version 1 Flex services.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude=true)]
    public class FlexV1_Base : PrilaRio.dnaFusion.Flex.Common.AFlexService {
        
        /// <summary>
        /// Flex API Version embedded in Class
        /// </summary>
        [NonSerializedAttribute()]
        public const string FlexVersion = "1.26";
        
        /// <summary>
        /// Flex API Library embedded in Class
        /// </summary>
        [NonSerializedAttribute()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
    }
}
