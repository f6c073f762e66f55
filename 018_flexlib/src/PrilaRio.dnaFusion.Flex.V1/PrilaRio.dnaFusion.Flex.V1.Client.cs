/*
 * Declares a set of plain record classes that carry trigger, floor, elevator relay, monitor point
 * group, floor group, holiday, schedule, macro and daylight-saving data through the CookComputing
 * XML-RPC library. Each class pairs private backing fields with virtual properties. A setter
 * stores a new value and then passes the property's name to TriggerPropertyChanged, inherited from
 * the base class, but only when the value differs from the stored one. Class attributes tell the
 * XML-RPC mapper to tolerate struct members that are absent. Member attributes tighten that rule
 * for a few arrays or send an enum by name. DNAFloorGroup and DNAMonitorPointGroup hold arrays of
 * other record types by reference.
 */
using System;
using System.Reflection;
using System.ComponentModel;

using CookComputing.XmlRpc;


namespace PrilaRio.dnaFusion.Flex.V1
{
  // types

  #region Struct DNATrigger

  [Serializable]
  [XmlRpcMissingMapping((MappingAction.Ignore))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class DNATrigger : BaseDnaStruct
  {
    /// <summary>
    /// Constants belong to the type, not to an instance, so they add no per-object state and never
    /// travel with an object's data. Their values are compiled into any assembly that reads them,
    /// so editing them here leaves already-built callers with the old text. Every class in this
    /// file repeats the same pair.
    /// </summary>
    [NonSerialized] public const string FlexVersion = "1.26";
    /// <summary>
    /// FlexLibrary holds the namespace name as a literal string, so renaming the namespace does not
    /// change it.
    /// </summary>
    [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    /// <summary>
    /// Backing fields start at the runtime defaults: 0 for each int, null for __Description and the
    /// zero value of DNAAutoType for __AutoType. A new object reports these values until a setter
    /// assigns something else.
    /// </summary>
    private int                __Trigger;
    private int                __Site;
    private int                __Controller;
    private string             __Description;
    private int                __Command;
    private int                __Method;
    private int                __SourceType;
    private int                __SourceNumber;
    private int                __TransactionType;
    private int                __CodeMap;
    private int                __TimeZone;
    private int                __TriggerVariable1;
    private int                __Argument1;
    private int                __TriggerVariable2;
    private int                __Argument2;
    private int                __TriggerVariable3;
    private int                __Argument3;
    private int                __TriggerVariable4;
    private int                __Argument4;
    private int                __PackedAddress;
    private int                __HostMacro;
    private int                __DistributionMask;
    private int                __PackedAddress1;
    private DNAAutoType        __AutoType;

    /// <summary>
    /// Each setter compares before it stores. On a fresh object, Trigger = 0 matches the default
    /// and does nothing. Trigger = 7 stores 7 and calls TriggerPropertyChanged("Trigger"). A second
    /// Trigger = 7 is skipped. The name passed is a hard-coded literal, so renaming a property
    /// without editing its literal makes the call report the old name.
    /// </summary>
    public virtual int         Trigger              { get { return __Trigger;          } set { if (__Trigger          != value) { __Trigger          =  value; TriggerPropertyChanged("Trigger"); } } }
    public virtual int         Site                 { get { return __Site;             } set { if (__Site             != value) { __Site             =  value; TriggerPropertyChanged("Site"); } } }
    public virtual int         Controller           { get { return __Controller;       } set { if (__Controller       != value) { __Controller       =  value; TriggerPropertyChanged("Controller"); } } }
    /// <summary>
    /// For strings, != compares text rather than references, so assigning an equal string from
    /// elsewhere makes no call. Going from null to "" or back does count as a change, because null
    /// and the empty string are not equal.
    /// </summary>
    public virtual string      Description          { get { return __Description;      } set { if (__Description      != value) { __Description      =  value; TriggerPropertyChanged("Description"); } } }
    /// <summary>
    /// Command, Method, SourceType, SourceNumber and TransactionType are stored as plain ints.
    /// Nothing here limits their range, so negative numbers and unknown codes are accepted
    /// unchanged.
    /// </summary>
    public virtual int         Command              { get { return __Command;          } set { if (__Command          != value) { __Command          =  value; TriggerPropertyChanged("Command"); } } }
    public virtual int         Method               { get { return __Method;           } set { if (__Method           != value) { __Method           =  value; TriggerPropertyChanged("Method"); } } }
    public virtual int         SourceType           { get { return __SourceType;       } set { if (__SourceType       != value) { __SourceType       =  value; TriggerPropertyChanged("SourceType"); } } }
    public virtual int         SourceNumber         { get { return __SourceNumber;     } set { if (__SourceNumber     != value) { __SourceNumber     =  value; TriggerPropertyChanged("SourceNumber"); } } }
    public virtual int         TransactionType      { get { return __TransactionType;  } set { if (__TransactionType  != value) { __TransactionType  =  value; TriggerPropertyChanged("TransactionType"); } } }
    public virtual int         CodeMap              { get { return __CodeMap;          } set { if (__CodeMap          != value) { __CodeMap          =  value; TriggerPropertyChanged("CodeMap"); } } }
    public virtual int         TimeZone             { get { return __TimeZone;         } set { if (__TimeZone         != value) { __TimeZone         =  value; TriggerPropertyChanged("TimeZone"); } } }                       
    /// <summary>
    /// The four TriggerVariableN and ArgumentN pairs are independent properties. Setting one member
    /// of a pair neither checks nor changes the other, so callers must keep the pairs consistent
    /// themselves.
    /// </summary>
    public virtual int         TriggerVariable1     { get { return __TriggerVariable1; } set { if (__TriggerVariable1 != value) { __TriggerVariable1 =  value; TriggerPropertyChanged("TriggerVariable1"); } } }
    public virtual int         Argument1            { get { return __Argument1;        } set { if (__Argument1        != value) { __Argument1        =  value; TriggerPropertyChanged("Argument1"); } } }
    public virtual int         TriggerVariable2     { get { return __TriggerVariable2; } set { if (__TriggerVariable2 != value) { __TriggerVariable2 =  value; TriggerPropertyChanged("TriggerVariable2"); } } }
    public virtual int         Argument2            { get { return __Argument2;        } set { if (__Argument2        != value) { __Argument2        =  value; TriggerPropertyChanged("Argument2"); } } }
    public virtual int         TriggerVariable3     { get { return __TriggerVariable3; } set { if (__TriggerVariable3 != value) { __TriggerVariable3 =  value; TriggerPropertyChanged("TriggerVariable3"); } } }
    public virtual int         Argument3            { get { return __Argument3;        } set { if (__Argument3        != value) { __Argument3        =  value; TriggerPropertyChanged("Argument3"); } } }
    public virtual int         TriggerVariable4     { get { return __TriggerVariable4; } set { if (__TriggerVariable4 != value) { __TriggerVariable4 =  value; TriggerPropertyChanged("TriggerVariable4"); } } }
    public virtual int         Argument4            { get { return __Argument4;        } set { if (__Argument4        != value) { __Argument4        =  value; TriggerPropertyChanged("Argument4"); } } }
    /// <summary>
    /// Held and compared as an ordinary int; the class does no packing or unpacking, so any
    /// encoding is the setter's responsibility. PackedAddress1 further down is a separate field
    /// with the same treatment.
    /// </summary>
    public virtual int         PackedAddress        { get { return __PackedAddress;    } set { if (__PackedAddress    != value) { __PackedAddress    =  value; TriggerPropertyChanged("PackedAddress"); } } }
    public virtual int         HostMacro            { get { return __HostMacro;        } set { if (__HostMacro        != value) { __HostMacro        =  value; TriggerPropertyChanged("HostMacro"); } } }
    public virtual int         DistributionMask     { get { return __DistributionMask; } set { if (__DistributionMask != value) { __DistributionMask =  value; TriggerPropertyChanged("DistributionMask"); } } }
    public virtual int         PackedAddress1       { get { return __PackedAddress1;   } set { if (__PackedAddress1   != value) { __PackedAddress1   =  value; TriggerPropertyChanged("PackedAddress1"); } } }
    /// <summary>
    /// EnumMapping.String makes the XML-RPC library send and read this enum as its member name
    /// instead of its integer value. Renaming a DNAAutoType member therefore changes the text on
    /// the wire, and incoming text must match an existing member name to be mapped.
    /// </summary>
    [XmlRpcEnumMapping((EnumMapping.String))]
    public virtual DNAAutoType AutoType             { get { return __AutoType;         } set { if (__AutoType         != value) { __AutoType         =  value; TriggerPropertyChanged("AutoType"); } } }

  }

  #endregion

  #region Struct DNAFloor

  /// <summary>
  /// MappingAction.Ignore lets the XML-RPC mapper accept an incoming struct that lacks some of
  /// these members, leaving those fields at their defaults. It also leaves null members out of an
  /// outgoing struct. Like every class here, DNAFloor has no constructor logic or validation.
  /// </summary>
  [Serializable]
  [XmlRpcMissingMapping((MappingAction.Ignore))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class DNAFloor : BaseDnaStruct
  {
    [NonSerialized] public const string FlexVersion = "1.26";
    [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    /// <summary>
    /// __Floor starts at 0, and the others start at 0 or null. Nothing ties __Floor to the Floor
    /// values held in DNAElevatorRelay or DNAFloorGroupFloor.
    /// </summary>
    private int                __Floor;
    private string             __Name;
    private string             __Description;
    private int                __Site;
    private int                __Controller;
    private int                __RightsMask;
      
    public virtual int         Floor                { get { return __Floor;        } set { if (__Floor        != value) { __Floor        =  value; TriggerPropertyChanged("Floor"); } } }
    /// <summary>
    /// Name and Description are independent strings with no length or content check. Both start
    /// null, so with the class-wide Ignore rule they are left out of an outgoing struct until they
    /// are set.
    /// </summary>
    public virtual string      Name                 { get { return __Name;         } set { if (__Name         != value) { __Name         =  value; TriggerPropertyChanged("Name"); } } }
    public virtual string      Description          { get { return __Description;  } set { if (__Description  != value) { __Description  =  value; TriggerPropertyChanged("Description"); } } }
    public virtual int         Site                 { get { return __Site;         } set { if (__Site         != value) { __Site         =  value; TriggerPropertyChanged("Site"); } } }
    public virtual int         Controller           { get { return __Controller;   } set { if (__Controller   != value) { __Controller   =  value; TriggerPropertyChanged("Controller"); } } }
    /// <summary>
    /// RightsMask is stored as a single int with no bit handling here. Callers that combine or test
    /// flags do so outside this class.
    /// </summary>
    public virtual int         RightsMask           { get { return __RightsMask;   } set { if (__RightsMask   != value) { __RightsMask   =  value; TriggerPropertyChanged("RightsMask"); } } }

  }

  #endregion

  #region Struct DNAElevatorRelay

  /// <summary>
  /// DNAElevatorRelay holds only ints, so no member can ever be null and each one always has a
  /// value to send, 0 if never set.
  /// </summary>
  [Serializable]
  [XmlRpcMissingMapping((MappingAction.Ignore))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class DNAElevatorRelay : BaseDnaStruct
  {
    [NonSerialized] public const string FlexVersion = "1.26";
    [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    /// <summary>
    /// Site, Controller, SubController, ReaderNumber and Floor are kept as unrelated ints. Nothing
    /// checks that the combination is unique or that Floor matches any DNAFloor.Floor.
    /// </summary>
    private int                __Site;
    private int                __Controller;
    private int                __SubController;
    private int                __ReaderNumber;
    private int                __Floor;

    public virtual int         Site                 { get { return __Site;            } set { if (__Site            != value) { __Site            =  value; TriggerPropertyChanged("Site"); } } }
    public virtual int         Controller           { get { return __Controller;      } set { if (__Controller      != value) { __Controller      =  value; TriggerPropertyChanged("Controller"); } } }
    public virtual int         SubController        { get { return __SubController;   } set { if (__SubController   != value) { __SubController   =  value; TriggerPropertyChanged("SubController"); } } }
    public virtual int         ReaderNumber         { get { return __ReaderNumber;    } set { if (__ReaderNumber    != value) { __ReaderNumber    =  value; TriggerPropertyChanged("ReaderNumber"); } } }
    public virtual int         Floor                { get { return __Floor;           } set { if (__Floor           != value) { __Floor           =  value; TriggerPropertyChanged("Floor"); } } }

  }

  #endregion

  #region Struct DNAMonitorPointGroup

  /// <summary>
  /// Unlike its neighbours, this class derives from DNAHardwareSecurity, so it also carries
  /// whatever members that type declares. The same missing-member Ignore rule applies at the class
  /// level.
  /// </summary>
  [Serializable]
  [XmlRpcMissingMapping((MappingAction.Ignore))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class DNAMonitorPointGroup : DNAHardwareSecurity
  {
    /// <summary>
    /// The new modifier hides same-named inherited members. Which constant a read gets depends on
    /// the type named in the expression, not on the runtime object, so
    /// DNAMonitorPointGroup.FlexVersion always yields this value.
    /// </summary>
    [NonSerialized] public new const string FlexVersion = "1.26";
    [NonSerialized] public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    /// <summary>
    /// Fields and properties are listed alphabetically. XML-RPC struct members are matched by name,
    /// not position, so reordering them does not change the mapping.
    /// </summary>
    private int                __ArmedReaderMode;
    private int                __Camera;
    private int                __Controller;
    private int                __CurrentState;
    private string             __Description;
    private int                __DisarmedReaderMode;
    private int                __DistributionMask;
    /// <summary>
    /// __Doors and __InputPoints start null. The getters hand out the stored array itself, so a
    /// caller that edits elements changes this object without any TriggerPropertyChanged call.
    /// </summary>
    private DNADoor[]          __Doors;
    private int                __HostMacro;
    private DNAInputPoint[]    __InputPoints;
    private int                __MacroID;
    private int                __MPGID;
    private int                __PackedAddress;
    private int                __RightsMask;
    private int                __Site;
    private int                __ThreatManager;
    private int                __TimeSchedule;
    private int                __TimeScheduleMacroID;

    public virtual int         ArmedReaderMode      { get { return __ArmedReaderMode;     } set { if (__ArmedReaderMode     != value) { __ArmedReaderMode     =  value; TriggerPropertyChanged("ArmedReaderMode"); } } }                        
    public virtual int         Camera               { get { return __Camera;              } set { if (__Camera              != value) { __Camera              =  value; TriggerPropertyChanged("Camera"); } } }
    public virtual int         Controller           { get { return __Controller;          } set { if (__Controller          != value) { __Controller          =  value; TriggerPropertyChanged("Controller"); } } }
    /// <summary>
    /// CurrentState has a public setter like the other members, so a caller can overwrite it
    /// locally. Nothing here refreshes it from elsewhere.
    /// </summary>
    public virtual int         CurrentState         { get { return __CurrentState;        } set { if (__CurrentState        != value) { __CurrentState        =  value; TriggerPropertyChanged("CurrentState"); } } }
    public virtual string      Description          { get { return __Description;         } set { if (__Description         != value) { __Description         =  value; TriggerPropertyChanged("Description"); } } }
    public virtual int         DisarmedReaderMode   { get { return __DisarmedReaderMode;  } set { if (__DisarmedReaderMode  != value) { __DisarmedReaderMode  =  value; TriggerPropertyChanged("DisarmedReaderMode"); } } }
    public virtual int         DistributionMask     { get { return __DistributionMask;    } set { if (__DistributionMask    != value) { __DistributionMask    =  value; TriggerPropertyChanged("DistributionMask"); } } }
    /// <summary>
    /// NullMappingAction.Error tells the XML-RPC library to treat a null here as an error instead
    /// of omitting it, unlike the class-wide Ignore rule. Assign an array, empty if there are no
    /// doors, before sending. Array != compares references: a different array with identical
    /// contents still triggers the call, while reassigning the same instance does not.
    /// </summary>
    [XmlRpcNullMapping((NullMappingAction.Error))]
    public virtual DNADoor[]   Doors                { get { return __Doors;               } set { if (__Doors               != value) { __Doors               =  value; TriggerPropertyChanged("Doors"); } } }
    public virtual int         HostMacro            { get { return __HostMacro;           } set { if (__HostMacro           != value) { __HostMacro           =  value; TriggerPropertyChanged("HostMacro"); } } }
    /// <summary>
    /// InputPoints follows the same rules as Doors: null is an error when mapped, and the change
    /// check compares array references, not contents.
    /// </summary>
    [XmlRpcNullMapping((NullMappingAction.Error))]
    public virtual DNAInputPoint[] InputPoints      { get { return __InputPoints;         } set { if (__InputPoints         != value) { __InputPoints         =  value; TriggerPropertyChanged("InputPoints"); } } }
    /// <summary>
    /// MacroID, MPGID and TimeScheduleMacroID are three separate ints. Setting one never updates
    /// another, even where the names suggest a link.
    /// </summary>
    public virtual int         MacroID              { get { return __MacroID;             } set { if (__MacroID             != value) { __MacroID             =  value; TriggerPropertyChanged("MacroID"); } } }
    public virtual int         MPGID                { get { return __MPGID;               } set { if (__MPGID               != value) { __MPGID               =  value; TriggerPropertyChanged("MPGID"); } } }
    public virtual int         PackedAddress        { get { return __PackedAddress;       } set { if (__PackedAddress       != value) { __PackedAddress       =  value; TriggerPropertyChanged("PackedAddress"); } } }
    public virtual int         RightsMask           { get { return __RightsMask;          } set { if (__RightsMask          != value) { __RightsMask          =  value; TriggerPropertyChanged("RightsMask"); } } }
    public virtual int         Site                 { get { return __Site;                } set { if (__Site                != value) { __Site                =  value; TriggerPropertyChanged("Site"); } } }
    public virtual int         ThreatManager        { get { return __ThreatManager;       } set { if (__ThreatManager       != value) { __ThreatManager       =  value; TriggerPropertyChanged("ThreatManager"); } } }                         
    public virtual int         TimeSchedule         { get { return __TimeSchedule;        } set { if (__TimeSchedule        != value) { __TimeSchedule        =  value; TriggerPropertyChanged("TimeSchedule"); } } }
    public virtual int         TimeScheduleMacroID  { get { return __TimeScheduleMacroID; } set { if (__TimeScheduleMacroID != value) { __TimeScheduleMacroID =  value; TriggerPropertyChanged("TimeScheduleMacroID"); } } }

  }

  #endregion

  #region Struct DNAFloorGroup

  /// <summary>
  /// Floors holds DNAFloorGroupFloor items, each with its own FloorGroupID, while this object
  /// carries ID. Nothing here keeps those numbers in step when either one changes.
  /// </summary>
  [Serializable]
  [XmlRpcMissingMapping((MappingAction.Ignore))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class DNAFloorGroup : BaseDnaStruct
  {
    [NonSerialized] public const string FlexVersion = "1.26";
    [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    private int                __Site;
    private int                __Controller;
    /// <summary>
    /// ControllerFloorGroup and ID are two distinct numbers. Assigning one leaves the other
    /// untouched, so callers set both as needed.
    /// </summary>
    private int                __ControllerFloorGroup;
    private string             __Description;
    private int                __ID;
    private DNAFloorGroupFloor[] __Floors;
    private int                __RightsMask;

    public virtual int         Site                   { get { return __Site;                   } set { if (__Site                   != value) { __Site                   =  value; TriggerPropertyChanged("Site"); } } }
    public virtual int         Controller             { get { return __Controller;             } set { if (__Controller             != value) { __Controller             =  value; TriggerPropertyChanged("Controller"); } } }
    public virtual int         ControllerFloorGroup   { get { return __ControllerFloorGroup;   } set { if (__ControllerFloorGroup   != value) { __ControllerFloorGroup   =  value; TriggerPropertyChanged("ControllerFloorGroup"); } } }
    public virtual string      Description            { get { return __Description;            } set { if (__Description            != value) { __Description            =  value; TriggerPropertyChanged("Description"); } } }
    public virtual int         ID                     { get { return __ID;                     } set { if (__ID                     != value) { __ID                     =  value; TriggerPropertyChanged("ID"); } } }
    /// <summary>
    /// The Error null mapping means a group with no floors must carry an empty array, not null.
    /// Replacing the array with a new instance triggers the call even if its items are the same,
    /// while editing items in place triggers nothing.
    /// </summary>
    [XmlRpcNullMapping((NullMappingAction.Error))]
    public virtual DNAFloorGroupFloor[] Floors                 { get { return __Floors;                 } set { if (__Floors                 != value) { __Floors                 =  value; TriggerPropertyChanged("Floors"); } } }
    public virtual int         RightsMask             { get { return __RightsMask;             } set { if (__RightsMask             != value) { __RightsMask             =  value; TriggerPropertyChanged("RightsMask"); } } }

  }

  #endregion

  #region Struct DNAFloorGroupFloor

  /// <summary>
  /// Pairs a floor number with a time schedule number and that schedule's text.
  /// TimeScheduleDescription is held as its own string, so a change to the schedule's text
  /// elsewhere is not reflected here until the property is set again.
  /// </summary>
  [Serializable]
  [XmlRpcMissingMapping((MappingAction.Ignore))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class DNAFloorGroupFloor : BaseDnaStruct
  {
    [NonSerialized] public const string FlexVersion = "1.26";
    [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    private int                __FloorGroupID;
    private int                __Floor;
    private int                __TimeSchedule;
    private string             __TimeScheduleDescription;

    /// <summary>
    /// FloorGroupID starts at 0 and is not filled in when the item is placed in a
    /// DNAFloorGroup.Floors array, because neither class links the two.
    /// </summary>
    public virtual int         FloorGroupID           { get { return __FloorGroupID;           } set { if (__FloorGroupID           != value) { __FloorGroupID           =  value; TriggerPropertyChanged("FloorGroupID"); } } }
    public virtual int         Floor                  { get { return __Floor;                  } set { if (__Floor                  != value) { __Floor                  =  value; TriggerPropertyChanged("Floor"); } } }
    public virtual int         TimeSchedule           { get { return __TimeSchedule;           } set { if (__TimeSchedule           != value) { __TimeSchedule           =  value; TriggerPropertyChanged("TimeSchedule"); } } }
    public virtual string      TimeScheduleDescription { get { return __TimeScheduleDescription; } set { if (__TimeScheduleDescription != value) { __TimeScheduleDescription =  value; TriggerPropertyChanged("TimeScheduleDescription"); } } }

  }

  #endregion

  #region Struct DNATriggerCode

  /// <summary>
  /// The member here is named TriggerID, while DNATrigger uses Trigger. Because XML-RPC struct
  /// members match by name and missing members are ignored, reading one class's data as the other
  /// leaves that member at 0.
  /// </summary>
  [Serializable]
  [XmlRpcMissingMapping((MappingAction.Ignore))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class DNATriggerCode : BaseDnaStruct
  {
    [NonSerialized] public const string FlexVersion = "1.26";
    [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    private int                __TriggerID;
    private int                __Site;
    private int                __Controller;
    private string             __Description;

    public virtual int         TriggerID              { get { return __TriggerID;            } set { if (__TriggerID            != value) { __TriggerID            =  value; TriggerPropertyChanged("TriggerID"); } } }
    public virtual int         Site                   { get { return __Site;                 } set { if (__Site                 != value) { __Site                 =  value; TriggerPropertyChanged("Site"); } } }
    public virtual int         Controller             { get { return __Controller;           } set { if (__Controller           != value) { __Controller           =  value; TriggerPropertyChanged("Controller"); } } }
    /// <summary>
    /// Description starts null and is omitted from an outgoing struct while null, under the
    /// class-level Ignore rule.
    /// </summary>
    public virtual string      Description            { get { return __Description;          } set { if (__Description          != value) { __Description          =  value; TriggerPropertyChanged("Description"); } } }

  }

  #endregion

  #region Struct DNAHolidaySet

  /// <summary>
  /// Holds only a set number and its description, starting at 0 and null. It has no link to any
  /// schedule or trigger record in this file.
  /// </summary>
  [Serializable]
  [XmlRpcMissingMapping((MappingAction.Ignore))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class DNAHolidaySet : BaseDnaStruct
  {
    [NonSerialized] public const string FlexVersion = "1.26";
    [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    private string __Description;
    private int    __HolidaySet;

    public virtual string Description { get { return __Description; } set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description"); } } }
    /// <summary>
    /// The setter's change check works the same as elsewhere: assigning the current number makes no
    /// TriggerPropertyChanged call.
    /// </summary>
    public virtual int    HolidaySet  { get { return __HolidaySet;  } set { if (__HolidaySet  != value) { __HolidaySet  = value; TriggerPropertyChanged("HolidaySet");  } } }

  }

  #endregion

  #region Struct DNATimeScheduleSet

  /// <summary>
  /// Same shape as DNAHolidaySet with the members declared in the opposite order. Order is
  /// irrelevant to the name-based XML-RPC mapping.
  /// </summary>
  [Serializable]
  [XmlRpcMissingMapping((MappingAction.Ignore))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class DNATimeScheduleSet : BaseDnaStruct
  {
    [NonSerialized] public const string FlexVersion = "1.26";
    [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    private int    __TimeScheduleSet;
    private string __Description;

    public virtual int    TimeScheduleSet { get { return __TimeScheduleSet; } set { if (__TimeScheduleSet != value) { __TimeScheduleSet = value; TriggerPropertyChanged("TimeScheduleSet"); } } }
    public virtual string Description     { get { return __Description;     } set { if (__Description     != value) { __Description     = value; TriggerPropertyChanged("Description"); } } }

  }

  #endregion

  #region Struct DNAHostBasedMacro

  /// <summary>
  /// Stores one macro as flat members rather than arrays: four EventTrigger ints, four ActionParam
  /// ints and four ParameterData strings. Each slot is its own struct member, and slots never set
  /// stay at 0 or null.
  /// </summary>
  [Serializable]
  [XmlRpcMissingMapping((MappingAction.Ignore))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class DNAHostBasedMacro : BaseDnaStruct
  {
    [NonSerialized] public const string FlexVersion = "1.26";
    [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    private int                __HostMacroID;
    private int                __PackedAddress;
    private int                __ObjectType;
    private int                __ObjectNumber;
    private int                __ActionType;
    /// <summary>
    /// ParameterData and ParameterData2 to 4 start null. Under the class-level Ignore rule, any
    /// still null are left out of an outgoing struct instead of being sent empty.
    /// </summary>
    private string             __ParameterData;
    private int                __EventTrigger1;
    private int                __EventTrigger2;
    private int                __EventTrigger3;
    private int                __EventTrigger4;
    private int                __ActionParam1;
    private int                __ActionParam2;
    private int                __ActionParam3;
    private int                __ActionParam4;
    private string             __Description;
    private int                __ObjectParameter;
    private string             __ParameterData2;
    private string             __ParameterData3;
    private string             __ParameterData4;

    public virtual int         HostMacroID          { get { return __HostMacroID;     } set { if (__HostMacroID    != value) { __HostMacroID    = value; TriggerPropertyChanged("HostMacroID"); } } }
    public virtual int         PackedAddress        { get { return __PackedAddress;   } set { if (__PackedAddress  != value) { __PackedAddress  = value; TriggerPropertyChanged("PackedAddress"); } } }
    public virtual int         ObjectType           { get { return __ObjectType;      } set { if (__ObjectType     != value) { __ObjectType     = value; TriggerPropertyChanged("ObjectType"); } } }
    public virtual int         ObjectNumber         { get { return __ObjectNumber;    } set { if (__ObjectNumber   != value) { __ObjectNumber   = value; TriggerPropertyChanged("ObjectNumber"); } } }
    public virtual int         ActionType           { get { return __ActionType;      } set { if (__ActionType     != value) { __ActionType     = value; TriggerPropertyChanged("ActionType"); } } }
    public virtual string      ParameterData        { get { return __ParameterData;   } set { if (__ParameterData  != value) { __ParameterData  = value; TriggerPropertyChanged("ParameterData"); } } }
    /// <summary>
    /// The EventTrigger and ActionParam slots are independent. Changing one slot fires a call
    /// naming only that slot, so code watching for a full change must track all four itself.
    /// </summary>
    public virtual int         EventTrigger1        { get { return __EventTrigger1;   } set { if (__EventTrigger1  != value) { __EventTrigger1  = value; TriggerPropertyChanged("EventTrigger1"); } } }
    public virtual int         EventTrigger2        { get { return __EventTrigger2;   } set { if (__EventTrigger2  != value) { __EventTrigger2  = value; TriggerPropertyChanged("EventTrigger2"); } } }
    public virtual int         EventTrigger3        { get { return __EventTrigger3;   } set { if (__EventTrigger3  != value) { __EventTrigger3  = value; TriggerPropertyChanged("EventTrigger3"); } } }
    public virtual int         EventTrigger4        { get { return __EventTrigger4;   } set { if (__EventTrigger4  != value) { __EventTrigger4  = value; TriggerPropertyChanged("EventTrigger4"); } } }
    public virtual int         ActionParam1         { get { return __ActionParam1;    } set { if (__ActionParam1   != value) { __ActionParam1   = value; TriggerPropertyChanged("ActionParam1"); } } }
    public virtual int         ActionParam2         { get { return __ActionParam2;    } set { if (__ActionParam2   != value) { __ActionParam2   = value; TriggerPropertyChanged("ActionParam2"); } } }
    public virtual int         ActionParam3         { get { return __ActionParam3;    } set { if (__ActionParam3   != value) { __ActionParam3   = value; TriggerPropertyChanged("ActionParam3"); } } }
    public virtual int         ActionParam4         { get { return __ActionParam4;    } set { if (__ActionParam4   != value) { __ActionParam4   = value; TriggerPropertyChanged("ActionParam4"); } } }
    public virtual string      Description          { get { return __Description;     } set { if (__Description    != value) { __Description    = value; TriggerPropertyChanged("Description"); } } }
    /// <summary>
    /// ObjectParameter is an int while ParameterData2 to 4 are strings. They are separate members
    /// that share no storage despite sitting together.
    /// </summary>
    public virtual int         ObjectParameter      { get { return __ObjectParameter; } set { if (__ObjectParameter!= value) { __ObjectParameter= value; TriggerPropertyChanged("ObjectParameter"); } } }
    public virtual string      ParameterData2       { get { return __ParameterData2;  } set { if (__ParameterData2 != value) { __ParameterData2 = value; TriggerPropertyChanged("ParameterData2"); } } }
    public virtual string      ParameterData3       { get { return __ParameterData3;  } set { if (__ParameterData3 != value) { __ParameterData3 = value; TriggerPropertyChanged("ParameterData3"); } } }
    public virtual string      ParameterData4       { get { return __ParameterData4;  } set { if (__ParameterData4 != value) { __ParameterData4 = value; TriggerPropertyChanged("ParameterData4"); } } }

  }

  #endregion

  #region Struct DNADaylightSaving

  /// <summary>
  /// Holds a dated range tagged by ID, Site and Controller. StartDate and EndDate default to
  /// DateTime.MinValue, and nothing checks that StartDate comes before EndDate.
  /// </summary>
  [Serializable]
  [XmlRpcMissingMapping((MappingAction.Ignore))]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class DNADaylightSaving : BaseDnaStruct
  {
    [NonSerialized] public const string FlexVersion = "1.26";
    [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    private int                __ID;
    private int                __Site;
    private int                __Controller;
    /// <summary>
    /// DateTime is a value type, so these fields are never null. An unset date shows as
    /// DateTime.MinValue rather than being absent.
    /// </summary>
    private DateTime           __StartDate;
    private DateTime           __EndDate;

    public virtual int         ID                   { get { return __ID;         } set { if (__ID         != value) { __ID         =  value; TriggerPropertyChanged("ID"); } } }
    public virtual int         Site                 { get { return __Site;       } set { if (__Site       != value) { __Site       =  value; TriggerPropertyChanged("Site"); } } }
    public virtual int         Controller           { get { return __Controller; } set { if (__Controller != value) { __Controller =  value; TriggerPropertyChanged("Controller"); } } }
    /// <summary>
    /// DateTime != compares ticks only and ignores Kind, so setting a UTC value with the same ticks
    /// as a stored local value makes no call. XML-RPC's dateTime.iso8601 form carries no zone
    /// offset, so Kind is not preserved by that format.
    /// </summary>
    public virtual DateTime    StartDate            { get { return __StartDate;  } set { if (__StartDate  != value) { __StartDate  =  value; TriggerPropertyChanged("StartDate"); } } }
    public virtual DateTime    EndDate              { get { return __EndDate;    } set { if (__EndDate    != value) { __EndDate    =  value; TriggerPropertyChanged("EndDate"); } } }

  }

  #endregion


}
