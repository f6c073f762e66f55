/*
 * Defines XML-RPC data classes for access-control records, each a set of properties over private
 * backing fields whose setters call the inherited TriggerPropertyChanged only when the new value
 * differs from the stored one. Two of the classes, the card access level and the access level
 * group, add a client-side edit workflow: an EditState property, lazily built Undo and Remove
 * commands whose can-execute predicates read EditState, and Remove/Undo methods that swap
 * EditState with a single saved previous state. The card access level also keeps copies of four
 * upgrade and schedule values, which StoreUndoValues captures and Undo writes back when the state
 * is Modified. Attributes tell the XML-RPC mapper to ignore missing members, send enums as names,
 * reject null arrays and skip the edit and command members.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    
    
    /// <summary>
    /// With MappingAction.Ignore, XML-RPC structs that lack some of these members still map instead
    /// of failing. This type extends DNAHardware and adds only the two arrays below.
    /// </summary>
    [CookComputing.XmlRpc.XmlRpcMissingMappingAttribute(CookComputing.XmlRpc.MappingAction.Ignore)]
    [ObfuscationAttribute(Exclude=true)]
    [Serializable()]
    public class DNAMonitorPointGroupPoints : PrilaRio.dnaFusion.Flex.V1.DNAHardware {
        
        /// <summary>
        /// The two constants repeat in every class of this file and tag each type with its library
        /// name and version string; being const, they are fixed at compile time in any assembly
        /// that reads them.
        /// </summary>
        [System.NonSerialized()]
        public const string FlexVersion = "1.27";
        
        [System.NonSerialized()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        
        /// <summary>
        /// The setters compare these fields by reference, so assigning a new array raises a
        /// notification, but changing an element inside the current array does not.
        /// </summary>
        private PrilaRio.dnaFusion.Flex.V1.DNADoor[] __Doors;
        
        private PrilaRio.dnaFusion.Flex.V1.DNAInputPoint[] __InputPoints;

        /// <summary>
        /// NullMappingAction.Error makes the XML-RPC mapper treat a null Doors as an error instead
        /// of leaving the member out, so assign an empty array when there are no doors.
        /// </summary>
        [CookComputing.XmlRpc.XmlRpcNullMappingAttribute(CookComputing.XmlRpc.NullMappingAction.Error)]
        public virtual PrilaRio.dnaFusion.Flex.V1.DNADoor[] Doors {
            get {
                return this.__Doors;
            }
            set {
                // For arrays, != is reference inequality. Assigning the same instance does
                // nothing, while a different array with identical elements still replaces the
                // field and raises Doors.
                if ((this.__Doors != value)) {
                    this.__Doors = value;
                    TriggerPropertyChanged("Doors", true, true);
                }
            }
        }

        /// <summary>
        /// The same null rule as Doors applies: a null InputPoints fails XML-RPC mapping.
        /// </summary>
        [CookComputing.XmlRpc.XmlRpcNullMappingAttribute(CookComputing.XmlRpc.NullMappingAction.Error)]
        public virtual PrilaRio.dnaFusion.Flex.V1.DNAInputPoint[] InputPoints {
            get {
                return this.__InputPoints;
            }
            set {
                // Assigning null over a non-null array still counts as a change and raises
                // InputPoints, even though that null cannot then be mapped.
                if ((this.__InputPoints != value)) {
                    this.__InputPoints = value;
                    TriggerPropertyChanged("InputPoints", true, true);
                }
            }
        }
    }
    
    /// <summary>
    /// A card access entry that extends ComplexType rather than DNAHardware and carries the edit
    /// workflow. EditState moves between states through the isNew constructor, Remove and Undo, and
    /// the four values saved by StoreUndoValues are the only data Undo can roll back.
    /// </summary>
    [CookComputing.XmlRpc.XmlRpcMissingMappingAttribute(CookComputing.XmlRpc.MappingAction.Ignore)]
    [ObfuscationAttribute(Exclude=true)]
    [Serializable()]
    public class DNACardAccessLevel : PrilaRio.dnaFusion.Flex.V1.ComplexType {
        
        [System.NonSerialized()]
        public const string FlexVersion = "1.27";
        
        [System.NonSerialized()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        
        private int __AccessLevel;
        
        private int __AccessLevelID;
        
        private int __Controller;
        
        private int __CredentialID;
        
        private string __Description;
        
        private int __Door;
        
        private bool __IsPrecisionAccess;
        
        private PrilaRio.dnaFusion.Flex.V1.DNAAccessLevelType __LevelType;
        
        private PrilaRio.dnaFusion.Flex.V1.DNASecurityLevel __SecurityLevel;
        
        private int __Site;
        
        private bool __TemporaryUpgrade;
        
        private int __TenantID;
        
        private int __TimeSchedule;
        
        private int __UniqueKey;
        
        private System.DateTime __UpgradeDate;
        
        private int __UpgradeDuration;
        
        /// <summary>
        /// Undo snapshot for UpgradeDate, UpgradeDuration, TimeSchedule and TemporaryUpgrade. Until
        /// StoreUndoValues runs they hold MinValue, -1, -1 and false, and an Undo in the Modified
        /// state writes exactly those values back.
        /// </summary>
        private System.DateTime previousUpgradeDate = System.DateTime.MinValue;

        private int previousUpgradeDuration = -1;

        private int previousTimeSchedule = -1;

        /// <summary>
        /// The single state Undo returns to. Remove and the isNew constructor set it, and Undo
        /// clears it to None, so only one step of undo is kept.
        /// </summary>
        private EditState previousEditState;

        private bool previousTemporaryUpgrade;

        /// <summary>
        /// Client-side edit state, kept apart from the XML-RPC data fields.
        /// </summary>
        private PrilaRio.dnaFusion.Flex.V1.EditState _EditState;

        /// <summary>
        /// Both commands are built on first access and then reused, so every binding to this object
        /// shares one instance of each.
        /// </summary>
        private DelegateCommand _UndoCommand;

        private DelegateCommand _RemoveCommand;
        
        public virtual int AccessLevel {
            get {
                return this.__AccessLevel;
            }
            set {
                // Ints compare by value, so assigning the same number again raises nothing. Every
                // data property below follows this compare-then-raise pattern.
                if ((this.__AccessLevel != value)) {
                    this.__AccessLevel = value;
                    TriggerPropertyChanged("AccessLevel", true, true);
                }
            }
        }

        public virtual int AccessLevelID {
            get {
                return this.__AccessLevelID;
            }
            set {
                if ((this.__AccessLevelID != value)) {
                    this.__AccessLevelID = value;
                    TriggerPropertyChanged("AccessLevelID", true, true);
                }
            }
        }

        public virtual int Controller {
            get {
                return this.__Controller;
            }
            set {
                if ((this.__Controller != value)) {
                    this.__Controller = value;
                    TriggerPropertyChanged("Controller", true, true);
                }
            }
        }

        public virtual int CredentialID {
            get {
                return this.__CredentialID;
            }
            set {
                if ((this.__CredentialID != value)) {
                    this.__CredentialID = value;
                    TriggerPropertyChanged("CredentialID", true, true);
                }
            }
        }

        public virtual string Description {
            get {
                return this.__Description;
            }
            set {
                // String != compares contents, so an equal string from another source raises
                // nothing, while changing null to an empty string counts as a change.
                if ((this.__Description != value)) {
                    this.__Description = value;
                    TriggerPropertyChanged("Description", true, true);
                }
            }
        }

        public virtual int Door {
            get {
                return this.__Door;
            }
            set {
                if ((this.__Door != value)) {
                    this.__Door = value;
                    TriggerPropertyChanged("Door", true, true);
                }
            }
        }

        public virtual bool IsPrecisionAccess {
            get {
                return this.__IsPrecisionAccess;
            }
            set {
                if ((this.__IsPrecisionAccess != value)) {
                    this.__IsPrecisionAccess = value;
                    TriggerPropertyChanged("IsPrecisionAccess", true, true);
                }
            }
        }

        /// <summary>
        /// EnumMapping.String makes the XML-RPC layer exchange LevelType as its member name rather
        /// than its number, so renaming a DNAAccessLevelType member changes the value on the wire.
        /// </summary>
        [CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
        public virtual PrilaRio.dnaFusion.Flex.V1.DNAAccessLevelType LevelType {
            get {
                return this.__LevelType;
            }
            set {
                if ((this.__LevelType != value)) {
                    this.__LevelType = value;
                    TriggerPropertyChanged("LevelType", true, true);
                }
            }
        }

        [CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
        public virtual PrilaRio.dnaFusion.Flex.V1.DNASecurityLevel SecurityLevel {
            get {
                return this.__SecurityLevel;
            }
            set {
                if ((this.__SecurityLevel != value)) {
                    this.__SecurityLevel = value;
                    TriggerPropertyChanged("SecurityLevel", true, true);
                }
            }
        }

        public virtual int Site {
            get {
                return this.__Site;
            }
            set {
                if ((this.__Site != value)) {
                    this.__Site = value;
                    TriggerPropertyChanged("Site", true, true);
                }
            }
        }

        /// <summary>
        /// One of the four values StoreUndoValues copies. Assigning it here does not refresh that
        /// snapshot.
        /// </summary>
        public virtual bool TemporaryUpgrade {
            get {
                return this.__TemporaryUpgrade;
            }
            set {
                if ((this.__TemporaryUpgrade != value)) {
                    this.__TemporaryUpgrade = value;
                    TriggerPropertyChanged("TemporaryUpgrade", true, true);
                }
            }
        }

        public virtual int TenantID {
            get {
                return this.__TenantID;
            }
            set {
                if ((this.__TenantID != value)) {
                    this.__TenantID = value;
                    TriggerPropertyChanged("TenantID", true, true);
                }
            }
        }

        public virtual int TimeSchedule {
            get {
                return this.__TimeSchedule;
            }
            set {
                if ((this.__TimeSchedule != value)) {
                    this.__TimeSchedule = value;
                    TriggerPropertyChanged("TimeSchedule", true, true);
                }
            }
        }

        /// <summary>
        /// The isNew constructor sets this to -1. Otherwise it holds whatever the caller or the
        /// mapped data assigns.
        /// </summary>
        public virtual int UniqueKey {
            get {
                return this.__UniqueKey;
            }
            set {
                if ((this.__UniqueKey != value)) {
                    this.__UniqueKey = value;
                    TriggerPropertyChanged("UniqueKey", true, true);
                }
            }
        }

        public virtual System.DateTime UpgradeDate {
            get {
                return this.__UpgradeDate;
            }
            set {
                // DateTime != compares ticks only, so two values with equal ticks but different
                // Kind count as equal and raise nothing.
                if ((this.__UpgradeDate != value)) {
                    this.__UpgradeDate = value;
                    TriggerPropertyChanged("UpgradeDate", true, true);
                }
            }
        }

        /// <summary>
        /// Also covered by the undo snapshot. Its snapshot starts at -1, and Undo writes that value
        /// if no snapshot was taken first.
        /// </summary>
        public virtual int UpgradeDuration {
            get {
                return this.__UpgradeDuration;
            }
            set {
                if ((this.__UpgradeDuration != value)) {
                    this.__UpgradeDuration = value;
                    TriggerPropertyChanged("UpgradeDuration", true, true);
                }
            }
        }

        /// <summary>
        /// Leaves EditState, UniqueKey and every data field at their type defaults and saves no
        /// previous state.
        /// </summary>
        public DNACardAccessLevel() : 
                base() {
        }
        
        /// <summary>
        /// Passing false behaves exactly like the parameterless constructor.
        /// </summary>
        public DNACardAccessLevel(bool isNew) : 
                base() {
            if (isNew) {
                // The chained assignment runs the EditState setter first, which raises its
                // notification, then copies Created into previousEditState. As a result, an Undo
                // right after creation keeps the state Created, and only a second Undo moves it to
                // None.
                this.previousEditState = (this.EditState = PrilaRio.dnaFusion.Flex.V1.EditState.Created);
                // Set through the property, so the change from 0 to -1 raises a UniqueKey
                // notification on the new object.
                this.UniqueKey = -1;
            }
        }

        /// <summary>
        /// The XML-RPC NonSerialized attribute keeps EditState out of the mapped struct. The setter
        /// always raises, even when the value is unchanged, and it uses RaisePropertyChanged rather
        /// than TriggerPropertyChanged.
        /// </summary>
        [CookComputing.XmlRpc.NonSerializedAttribute()]
        public PrilaRio.dnaFusion.Flex.V1.EditState EditState {
            get {
                return this._EditState;
            }
            set {
                this._EditState = value;
                this.RaisePropertyChanged("EditState");
            }
        }

        [CookComputing.XmlRpc.NonSerializedAttribute()]
        public DelegateCommand UndoCommand {
            get {
                if ((this._UndoCommand == null)) {
                    // Undo is enabled while EditState is anything but None. EditState is the
                    // property handed to ListenOn, which ties the command to that property's
                    // notifications.
                    this._UndoCommand = new DelegateCommand(new Action<object>(p => this.Undo()), new Predicate<object>(p => this.EditState != EditState.None)).ListenOn(this, p => p.EditState);
                }
                return this._UndoCommand;
            }
        }

        [CookComputing.XmlRpc.NonSerializedAttribute()]
        public DelegateCommand RemoveCommand {
            get {
                if ((this._RemoveCommand == null)) {
                    // Remove requires two things: a state other than Deleted, and the Remove right
                    // for this object from the cached operator profile. The profile is resolved
                    // from the service container each time the predicate runs, so ACachedData must
                    // be registered with a Profile before any binding queries the command.
                    this._RemoveCommand = new DelegateCommand(new Action<object>(p => this.Remove()), new Predicate<object>(p => this.EditState != PrilaRio.dnaFusion.Flex.V1.EditState.Deleted && PrilaRio.dnaFusion.Operators.UserRightsExtension.ToControlPermissions(PrilaRio.dnaFusion.Operators.UserRights.Remove, this, global::Common.ServiceContainer.Resolve<FlexAPI.ACachedData>().Profile.Rights).IsEnabled)).ListenOn(this, p => p.EditState);
                }
                return this._RemoveCommand;
            }
        }

        public void Remove() {
            // Saving the current state before marking the object Deleted is what lets Undo return
            // to it. A second Remove would save Deleted itself; RemoveCommand prevents this by
            // disabling itself once the state is Deleted.
            this.previousEditState = this.EditState;
            this.EditState = PrilaRio.dnaFusion.Flex.V1.EditState.Deleted;
        }

        public void Undo() {
            // Field values roll back only when the current state is Modified. For example,
            // Modified then Remove gives Deleted with Modified saved. The first Undo returns to
            // Modified and clears the saved state. A second Undo writes back the four stored
            // values and sets None.
            if ((this.EditState == EditState.Modified)) {
                this.TemporaryUpgrade = this.previousTemporaryUpgrade;
                this.UpgradeDuration = this.previousUpgradeDuration;
                this.UpgradeDate = this.previousUpgradeDate;
                this.TimeSchedule = this.previousTimeSchedule;
            }
            // Clearing previousEditState afterwards limits undo to one step.
            this.EditState = this.previousEditState;
            this.previousEditState = EditState.None;
        }

        /// <summary>
        /// Takes the snapshot that an Undo in the Modified state restores. Call it before editing
        /// these four values: nothing in this class calls it, and each call overwrites the previous
        /// snapshot.
        /// </summary>
        public void StoreUndoValues() {
            this.previousTemporaryUpgrade = this.TemporaryUpgrade;
            this.previousUpgradeDate = this.UpgradeDate;
            this.previousUpgradeDuration = this.UpgradeDuration;
            this.previousTimeSchedule = this.TimeSchedule;
        }
    }
    
    /// <summary>
    /// A person record extended with the time it was deleted; every other member comes from
    /// DNAPerson.
    /// </summary>
    [CookComputing.XmlRpc.XmlRpcMissingMappingAttribute(CookComputing.XmlRpc.MappingAction.Ignore)]
    [ObfuscationAttribute(Exclude=true)]
    [Serializable()]
    public class DNADeletedPerson : PrilaRio.dnaFusion.Flex.V1.DNAPerson {
        
        [System.NonSerialized()]
        public const string FlexVersion = "1.27";
        
        [System.NonSerialized()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        
        private System.DateTime __DateDeleted;
        
        public virtual System.DateTime DateDeleted {
            get {
                return this.__DateDeleted;
            }
            set {
                if ((this.__DateDeleted != value)) {
                    this.__DateDeleted = value;
                    TriggerPropertyChanged("DateDeleted", true, true);
                }
            }
        }
    }
    
    /// <summary>
    /// The same shape as the deleted person record, but built on DNACredential.
    /// </summary>
    [CookComputing.XmlRpc.XmlRpcMissingMappingAttribute(CookComputing.XmlRpc.MappingAction.Ignore)]
    [ObfuscationAttribute(Exclude=true)]
    [Serializable()]
    public class DNADeletedCredential : PrilaRio.dnaFusion.Flex.V1.DNACredential {
        
        [System.NonSerialized()]
        public const string FlexVersion = "1.27";
        
        [System.NonSerialized()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        
        private System.DateTime __DateDeleted;
        
        /// <summary>
        /// This date setter compares by ticks and ignores Kind, like the other date setters here.
        /// </summary>
        public virtual System.DateTime DateDeleted {
            get {
                return this.__DateDeleted;
            }
            set {
                if ((this.__DateDeleted != value)) {
                    this.__DateDeleted = value;
                    TriggerPropertyChanged("DateDeleted", true, true);
                }
            }
        }
    }
    
    /// <summary>
    /// A flat XML-RPC record extending DNAHardware with a description, controller, site, door id,
    /// elevator flag, floor group and time schedule id. It has no edit state and no commands.
    /// </summary>
    [CookComputing.XmlRpc.XmlRpcMissingMappingAttribute(CookComputing.XmlRpc.MappingAction.Ignore)]
    [ObfuscationAttribute(Exclude=true)]
    [Serializable()]
    public class DNAAccessLevelMember : PrilaRio.dnaFusion.Flex.V1.DNAHardware {
        
        [System.NonSerialized()]
        public const string FlexVersion = "1.27";
        
        [System.NonSerialized()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        
        private int __Controller;
        
        private string __Description;
        
        private int __DoorId;
        
        private bool __Elevator;
        
        private int __FloorGroup;
        
        private int __Site;
        
        private int __TimeScheduleId;
        
        public virtual int Controller {
            get {
                return this.__Controller;
            }
            set {
                if ((this.__Controller != value)) {
                    this.__Controller = value;
                    TriggerPropertyChanged("Controller", true, true);
                }
            }
        }

        public virtual string Description {
            get {
                return this.__Description;
            }
            set {
                if ((this.__Description != value)) {
                    this.__Description = value;
                    TriggerPropertyChanged("Description", true, true);
                }
            }
        }

        public virtual int DoorId {
            get {
                return this.__DoorId;
            }
            set {
                if ((this.__DoorId != value)) {
                    this.__DoorId = value;
                    TriggerPropertyChanged("DoorId", true, true);
                }
            }
        }

        /// <summary>
        /// Boolean setters raise only on a real flip, so setting false on a fresh object raises
        /// nothing.
        /// </summary>
        public virtual bool Elevator {
            get {
                return this.__Elevator;
            }
            set {
                if ((this.__Elevator != value)) {
                    this.__Elevator = value;
                    TriggerPropertyChanged("Elevator", true, true);
                }
            }
        }

        public virtual int FloorGroup {
            get {
                return this.__FloorGroup;
            }
            set {
                if ((this.__FloorGroup != value)) {
                    this.__FloorGroup = value;
                    TriggerPropertyChanged("FloorGroup", true, true);
                }
            }
        }

        public virtual int Site {
            get {
                return this.__Site;
            }
            set {
                if ((this.__Site != value)) {
                    this.__Site = value;
                    TriggerPropertyChanged("Site", true, true);
                }
            }
        }

        public virtual int TimeScheduleId {
            get {
                return this.__TimeScheduleId;
            }
            set {
                if ((this.__TimeScheduleId != value)) {
                    this.__TimeScheduleId = value;
                    TriggerPropertyChanged("TimeScheduleId", true, true);
                }
            }
        }
    }

    /// <summary>
    /// An access level group with the same edit workflow as the card access level, with two
    /// differences: Undo restores only EditState and no field values, and removal also requires
    /// Enabled.
    /// </summary>
    [CookComputing.XmlRpc.XmlRpcMissingMappingAttribute(CookComputing.XmlRpc.MappingAction.Ignore)]
    [ObfuscationAttribute(Exclude=true)]
    [Serializable()]
    public class DNAAccessLevelGroup : PrilaRio.dnaFusion.Flex.V1.DNAHardware {
        
        [System.NonSerialized()]
        public const string FlexVersion = "1.27";
        
        [System.NonSerialized()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        
        private string __Description;
        
        private bool __Enabled;
        
        private int __External;
        
        private PrilaRio.dnaFusion.Flex.V1.DNAAccessLevelType __GroupType;
        
        private string __Name;
        
        /// <summary>
        /// RightsMask is a 64-bit value, while the other numeric members of this class are int.
        /// </summary>
        private long __RightsMask;
        
        private PrilaRio.dnaFusion.Flex.V1.DNASecurityLevel __SecurityLevel;
        
        private int __UniqueKey;

        private EditState previousEditState;

        private PrilaRio.dnaFusion.Flex.V1.EditState _EditState;

        private DelegateCommand _UndoCommand;

        private DelegateCommand _RemoveCommand;
        
        public virtual string Description {
            get {
                return this.__Description;
            }
            set {
                if ((this.__Description != value)) {
                    this.__Description = value;
                    TriggerPropertyChanged("Description", true, true);
                }
            }
        }

        public virtual bool Enabled {
            get {
                return this.__Enabled;
            }
            set {
                if ((this.__Enabled != value)) {
                    this.__Enabled = value;
                    TriggerPropertyChanged("Enabled", true, true);
                }
            }
        }

        public virtual int External {
            get {
                return this.__External;
            }
            set {
                if ((this.__External != value)) {
                    this.__External = value;
                    TriggerPropertyChanged("External", true, true);
                }
            }
        }

        /// <summary>
        /// Sent as the enum member name, as SecurityLevel is.
        /// </summary>
        [CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
        public virtual PrilaRio.dnaFusion.Flex.V1.DNAAccessLevelType GroupType {
            get {
                return this.__GroupType;
            }
            set {
                if ((this.__GroupType != value)) {
                    this.__GroupType = value;
                    TriggerPropertyChanged("GroupType", true, true);
                }
            }
        }

        public virtual string Name {
            get {
                return this.__Name;
            }
            set {
                if ((this.__Name != value)) {
                    this.__Name = value;
                    TriggerPropertyChanged("Name", true, true);
                }
            }
        }

        public virtual long RightsMask {
            get {
                return this.__RightsMask;
            }
            set {
                if ((this.__RightsMask != value)) {
                    this.__RightsMask = value;
                    TriggerPropertyChanged("RightsMask", true, true);
                }
            }
        }

        [CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
        public virtual PrilaRio.dnaFusion.Flex.V1.DNASecurityLevel SecurityLevel {
            get {
                return this.__SecurityLevel;
            }
            set {
                if ((this.__SecurityLevel != value)) {
                    this.__SecurityLevel = value;
                    TriggerPropertyChanged("SecurityLevel", true, true);
                }
            }
        }

        public virtual int UniqueKey {
            get {
                return this.__UniqueKey;
            }
            set {
                if ((this.__UniqueKey != value)) {
                    this.__UniqueKey = value;
                    TriggerPropertyChanged("UniqueKey", true, true);
                }
            }
        }

        /// <summary>
        /// Leaves EditState at its default and previousEditState unset, so Undo on such an object
        /// restores that default.
        /// </summary>
        public DNAAccessLevelGroup() : 
                base() {
        }
        
        public DNAAccessLevelGroup(bool isNew) : 
                base() {
            if (isNew) {
                // As on the card access level, EditState is assigned first and then copied, so
                // both start as Created and UniqueKey becomes -1 with a notification.
                this.previousEditState = (this.EditState = PrilaRio.dnaFusion.Flex.V1.EditState.Created);
                this.UniqueKey = -1;
            }
        }

        /// <summary>
        /// Behaves as on the card access level: it is left out of XML-RPC mapping and raises on
        /// every assignment.
        /// </summary>
        [CookComputing.XmlRpc.NonSerializedAttribute()]
        public PrilaRio.dnaFusion.Flex.V1.EditState EditState {
            get {
                return this._EditState;
            }
            set {
                this._EditState = value;
                this.RaisePropertyChanged("EditState");
            }
        }

        /// <summary>
        /// Built once and cached; enabled while EditState is not None.
        /// </summary>
        [CookComputing.XmlRpc.NonSerializedAttribute()]
        public DelegateCommand UndoCommand {
            get {
                if ((this._UndoCommand == null)) {
                    this._UndoCommand = new DelegateCommand(new Action<object>(p => this.Undo()), new Predicate<object>(p => this.EditState != EditState.None)).ListenOn(this, p => p.EditState);
                }
                return this._UndoCommand;
            }
        }

        [CookComputing.XmlRpc.NonSerializedAttribute()]
        public DelegateCommand RemoveCommand {
            get {
                if ((this._RemoveCommand == null)) {
                    // Unlike the card access level, removal here also requires Enabled to be true.
                    // Only EditState is handed to ListenOn; Enabled and the rights are read
                    // whenever the predicate is evaluated.
                    this._RemoveCommand = new DelegateCommand(new Action<object>(p => this.Remove()), new Predicate<object>(p => this.EditState != PrilaRio.dnaFusion.Flex.V1.EditState.Deleted && Enabled && PrilaRio.dnaFusion.Operators.UserRightsExtension.ToControlPermissions(PrilaRio.dnaFusion.Operators.UserRights.Remove, this, global::Common.ServiceContainer.Resolve<FlexAPI.ACachedData>().Profile.Rights).IsEnabled)).ListenOn(this, p => p.EditState);
                }
                return this._RemoveCommand;
            }
        }

        /// <summary>
        /// Records the state before deletion so Undo can bring it back. The RemoveCommand predicate
        /// keeps this from running on a group that is already Deleted.
        /// </summary>
        public void Remove() {
            this.previousEditState = this.EditState;
            this.EditState = PrilaRio.dnaFusion.Flex.V1.EditState.Deleted;
        }

        public void Undo() {
            // Groups have no value snapshot, so Undo only swaps back the saved state. For example,
            // Created, then Remove, then Undo returns to Created, and one more Undo sets None.
            this.EditState = this.previousEditState;
            this.previousEditState = EditState.None;
        }
    }
    
    /// <summary>
    /// A flat XML-RPC record that combines credential, cardholder, door, controller, access level
    /// and schedule identifiers with their display strings. It has no edit state, and every setter
    /// follows the same compare-then-raise pattern.
    /// </summary>
    [CookComputing.XmlRpc.XmlRpcMissingMappingAttribute(CookComputing.XmlRpc.MappingAction.Ignore)]
    [ObfuscationAttribute(Exclude=true)]
    [Serializable()]
    public class DNAHasAccessTo : PrilaRio.dnaFusion.Flex.V1.ComplexType {
        
        [System.NonSerialized()]
        public const string FlexVersion = "1.27";
        
        [System.NonSerialized()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        
        /// <summary>
        /// AccessLevel is long here but int on DNACardAccessLevel, so copying a value from this
        /// class to that one needs an explicit narrowing cast.
        /// </summary>
        private long __AccessLevel;
        
        private string __Address;
        
        private string __ALAddress;
        
        private string __ALDescription;
        
        private string __CardHolder;
        
        private int __Controller;
        
        private int __ControllerAccessLevel;
        
        private int __Credential;
        
        private string __Description;
        
        private int __Door;
        
        private bool __Elevator;
        
        private int __IconType;
        
        private bool __IsPrecision;
        
        private string __LegacyCardNumber;
        
        /// <summary>
        /// PackedAddress is kept as a long next to the string Address and ALAddress. The setters do
        /// not keep these in step, so each one must be assigned separately.
        /// </summary>
        private long __PackedAddress;
        
        private int __Site;
        
        private int __Tenant;
        
        private int __TimeSchedule;
        
        private string __TSDescription;
        
        public virtual long AccessLevel {
            get {
                return this.__AccessLevel;
            }
            set {
                if ((this.__AccessLevel != value)) {
                    this.__AccessLevel = value;
                    TriggerPropertyChanged("AccessLevel", true, true);
                }
            }
        }

        public virtual string Address {
            get {
                return this.__Address;
            }
            set {
                if ((this.__Address != value)) {
                    this.__Address = value;
                    TriggerPropertyChanged("Address", true, true);
                }
            }
        }

        public virtual string ALAddress {
            get {
                return this.__ALAddress;
            }
            set {
                if ((this.__ALAddress != value)) {
                    this.__ALAddress = value;
                    TriggerPropertyChanged("ALAddress", true, true);
                }
            }
        }

        public virtual string ALDescription {
            get {
                return this.__ALDescription;
            }
            set {
                if ((this.__ALDescription != value)) {
                    this.__ALDescription = value;
                    TriggerPropertyChanged("ALDescription", true, true);
                }
            }
        }

        public virtual string CardHolder {
            get {
                return this.__CardHolder;
            }
            set {
                if ((this.__CardHolder != value)) {
                    this.__CardHolder = value;
                    TriggerPropertyChanged("CardHolder", true, true);
                }
            }
        }

        public virtual int Controller {
            get {
                return this.__Controller;
            }
            set {
                if ((this.__Controller != value)) {
                    this.__Controller = value;
                    TriggerPropertyChanged("Controller", true, true);
                }
            }
        }

        public virtual int ControllerAccessLevel {
            get {
                return this.__ControllerAccessLevel;
            }
            set {
                if ((this.__ControllerAccessLevel != value)) {
                    this.__ControllerAccessLevel = value;
                    TriggerPropertyChanged("ControllerAccessLevel", true, true);
                }
            }
        }

        public virtual int Credential {
            get {
                return this.__Credential;
            }
            set {
                if ((this.__Credential != value)) {
                    this.__Credential = value;
                    TriggerPropertyChanged("Credential", true, true);
                }
            }
        }

        public virtual string Description {
            get {
                return this.__Description;
            }
            set {
                if ((this.__Description != value)) {
                    this.__Description = value;
                    TriggerPropertyChanged("Description", true, true);
                }
            }
        }

        public virtual int Door {
            get {
                return this.__Door;
            }
            set {
                if ((this.__Door != value)) {
                    this.__Door = value;
                    TriggerPropertyChanged("Door", true, true);
                }
            }
        }

        public virtual bool Elevator {
            get {
                return this.__Elevator;
            }
            set {
                if ((this.__Elevator != value)) {
                    this.__Elevator = value;
                    TriggerPropertyChanged("Elevator", true, true);
                }
            }
        }

        public virtual int IconType {
            get {
                return this.__IconType;
            }
            set {
                if ((this.__IconType != value)) {
                    this.__IconType = value;
                    TriggerPropertyChanged("IconType", true, true);
                }
            }
        }

        public virtual bool IsPrecision {
            get {
                return this.__IsPrecision;
            }
            set {
                if ((this.__IsPrecision != value)) {
                    this.__IsPrecision = value;
                    TriggerPropertyChanged("IsPrecision", true, true);
                }
            }
        }

        /// <summary>
        /// Compared as a string, so a change only in letter case still counts as a change.
        /// </summary>
        public virtual string LegacyCardNumber {
            get {
                return this.__LegacyCardNumber;
            }
            set {
                if ((this.__LegacyCardNumber != value)) {
                    this.__LegacyCardNumber = value;
                    TriggerPropertyChanged("LegacyCardNumber", true, true);
                }
            }
        }

        public virtual long PackedAddress {
            get {
                return this.__PackedAddress;
            }
            set {
                if ((this.__PackedAddress != value)) {
                    this.__PackedAddress = value;
                    TriggerPropertyChanged("PackedAddress", true, true);
                }
            }
        }

        public virtual int Site {
            get {
                return this.__Site;
            }
            set {
                if ((this.__Site != value)) {
                    this.__Site = value;
                    TriggerPropertyChanged("Site", true, true);
                }
            }
        }

        public virtual int Tenant {
            get {
                return this.__Tenant;
            }
            set {
                if ((this.__Tenant != value)) {
                    this.__Tenant = value;
                    TriggerPropertyChanged("Tenant", true, true);
                }
            }
        }

        public virtual int TimeSchedule {
            get {
                return this.__TimeSchedule;
            }
            set {
                if ((this.__TimeSchedule != value)) {
                    this.__TimeSchedule = value;
                    TriggerPropertyChanged("TimeSchedule", true, true);
                }
            }
        }

        /// <summary>
        /// TSDescription and ALDescription are separate from Description. Nothing here updates them
        /// when TimeSchedule or AccessLevel changes.
        /// </summary>
        public virtual string TSDescription {
            get {
                return this.__TSDescription;
            }
            set {
                if ((this.__TSDescription != value)) {
                    this.__TSDescription = value;
                    TriggerPropertyChanged("TSDescription", true, true);
                }
            }
        }
    }
}
