/*
 * Defines two data types that are sent through the RemObjects SDK: a credential record with 42
 * typed properties and a company record with eight. It also defines the activators the SDK uses to
 * create empty instances of them. Each property setter stores its value and then raises a change
 * notification through the base class. ReadComplex and WriteComplex move the fields to or from a
 * Serializer in one shared order, sorted by name without regard to case. For serializers that
 * record strict order, the credential hands its inherited part to the base class first. For other
 * serializers it streams three inherited fields itself, in the same name order. Reader and writer
 * must agree on names, types and order, or values will not round-trip.
 */
using System;
using System.Reflection;
using RemObjects.SDK.Types;

namespace PrilaRio.dnaFusion.Flex.Companion {
  
  /// <summary>
  /// Credential record that extends BaseDnaStruct. LastModified, Token and UniqueKey are used below
  /// but not declared here, so they come from that base. The attribute names
  /// DNACredential_Activator as the factory for new instances.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude=true)]
  [RemObjects.SDK.Remotable(ActivatorClass=typeof(DNACredential_Activator))]
  public class DNACredential:BaseDnaStruct {
    
    /// <summary>
    /// Every property in this class has the same shape: a private double-underscore field and a
    /// virtual property over it. Until set, DateTime fields hold DateTime.MinValue, Int32 fields 0,
    /// Boolean fields false and String fields null.
    /// </summary>
    private DateTime __Activation;
    /// <summary>
    /// The getter returns the field as it is. The property is virtual, and WriteComplex reads
    /// through it, so an override of the getter also changes what gets streamed.
    /// </summary>
    public virtual DateTime Activation {
      get {
        return __Activation;
      }
      // The setter has no equality check, so assigning the same value twice raises two
      // notifications. The literal passed to TriggerPropertyChanged is the only link to the
      // property's name, so a renamed property needs its literal changed too.
      set {
        __Activation = value;
        base.TriggerPropertyChanged("Activation");
      }
    }
    
    private Boolean __ADAMode;
    public virtual Boolean ADAMode {
      get {
        return __ADAMode;
      }
      set {
        __ADAMode = value;
        base.TriggerPropertyChanged("ADAMode");
      }
    }
    
    private Boolean __AlwaysDownload;
    public virtual Boolean AlwaysDownload {
      get {
        return __AlwaysDownload;
      }
      set {
        __AlwaysDownload = value;
        base.TriggerPropertyChanged("AlwaysDownload");
      }
    }
    
    private Int32 __APBLocation;
    public virtual Int32 APBLocation {
      get {
        return __APBLocation;
      }
      set {
        __APBLocation = value;
        base.TriggerPropertyChanged("APBLocation");
      }
    }
    
    private Int32 __ASSACredentialFormat;
    public virtual Int32 ASSACredentialFormat {
      get {
        return __ASSACredentialFormat;
      }
      set {
        __ASSACredentialFormat = value;
        base.TriggerPropertyChanged("ASSACredentialFormat");
      }
    }
    
    private Int32 __ASSAFacilityCode;
    public virtual Int32 ASSAFacilityCode {
      get {
        return __ASSAFacilityCode;
      }
      set {
        __ASSAFacilityCode = value;
        base.TriggerPropertyChanged("ASSAFacilityCode");
      }
    }
    
    private Boolean __AutoActivate;
    public virtual Boolean AutoActivate {
      get {
        return __AutoActivate;
      }
      set {
        __AutoActivate = value;
        base.TriggerPropertyChanged("AutoActivate");
      }
    }
    
    private Boolean __AutoDeactivate;
    public virtual Boolean AutoDeactivate {
      get {
        return __AutoDeactivate;
      }
      set {
        __AutoDeactivate = value;
        base.TriggerPropertyChanged("AutoDeactivate");
      }
    }
    
    private String __CardNumber;
    /// <summary>
    /// StreamAs marks this string for ANSI streaming, which matches the ReadAnsiString and
    /// WriteAnsiString calls used for it below. Changing the format in one place requires the same
    /// change in the other.
    /// </summary>
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual String CardNumber {
      get {
        return __CardNumber;
      }
      set {
        __CardNumber = value;
        base.TriggerPropertyChanged("CardNumber");
      }
    }
    
    private Int32 __CardType;
    public virtual Int32 CardType {
      get {
        return __CardType;
      }
      set {
        __CardType = value;
        base.TriggerPropertyChanged("CardType");
      }
    }
    
    private DateTime __Created;
    public virtual DateTime Created {
      get {
        return __Created;
      }
      set {
        __Created = value;
        base.TriggerPropertyChanged("Created");
      }
    }
    
    private Int32 __DisabledReason;
    public virtual Int32 DisabledReason {
      get {
        return __DisabledReason;
      }
      set {
        __DisabledReason = value;
        base.TriggerPropertyChanged("DisabledReason");
      }
    }
    
    private Boolean __DontChangeAPBLocation;
    public virtual Boolean DontChangeAPBLocation {
      get {
        return __DontChangeAPBLocation;
      }
      set {
        __DontChangeAPBLocation = value;
        base.TriggerPropertyChanged("DontChangeAPBLocation");
      }
    }
    
    private Boolean __DontChangeUseCount;
    public virtual Boolean DontChangeUseCount {
      get {
        return __DontChangeUseCount;
      }
      set {
        __DontChangeUseCount = value;
        base.TriggerPropertyChanged("DontChangeUseCount");
      }
    }
    
    private DateTime __Expiration;
    public virtual DateTime Expiration {
      get {
        return __Expiration;
      }
      set {
        __Expiration = value;
        base.TriggerPropertyChanged("Expiration");
      }
    }
    
    private Int32 __HostBasedMacro;
    public virtual Int32 HostBasedMacro {
      get {
        return __HostBasedMacro;
      }
      set {
        __HostBasedMacro = value;
        base.TriggerPropertyChanged("HostBasedMacro");
      }
    }
    
    private Int32 __HotStamp;
    public virtual Int32 HotStamp {
      get {
        return __HotStamp;
      }
      set {
        __HotStamp = value;
        base.TriggerPropertyChanged("HotStamp");
      }
    }
    
    private Int32 __IssueCode;
    public virtual Int32 IssueCode {
      get {
        return __IssueCode;
      }
      set {
        __IssueCode = value;
        base.TriggerPropertyChanged("IssueCode");
      }
    }
    
    private Boolean __IsTimeAttendance;
    public virtual Boolean IsTimeAttendance {
      get {
        return __IsTimeAttendance;
      }
      set {
        __IsTimeAttendance = value;
        base.TriggerPropertyChanged("IsTimeAttendance");
      }
    }
    
    private DateTime __LastAccessDate;
    public virtual DateTime LastAccessDate {
      get {
        return __LastAccessDate;
      }
      set {
        __LastAccessDate = value;
        base.TriggerPropertyChanged("LastAccessDate");
      }
    }
    
    private Int32 __LastAccessEvent;
    public virtual Int32 LastAccessEvent {
      get {
        return __LastAccessEvent;
      }
      set {
        __LastAccessEvent = value;
        base.TriggerPropertyChanged("LastAccessEvent");
      }
    }
    
    private String __LastAccessLocation;
    /// <summary>
    /// Streamed as ANSI, like CardNumber, and read and written with the AnsiString calls.
    /// </summary>
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual String LastAccessLocation {
      get {
        return __LastAccessLocation;
      }
      set {
        __LastAccessLocation = value;
        base.TriggerPropertyChanged("LastAccessLocation");
      }
    }
    
    private String __LegacyCardNumber;
    /// <summary>
    /// Also ANSI-streamed. It is ordered before LegacyFacilityCode in both ReadComplex and
    /// WriteComplex.
    /// </summary>
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual String LegacyCardNumber {
      get {
        return __LegacyCardNumber;
      }
      set {
        __LegacyCardNumber = value;
        base.TriggerPropertyChanged("LegacyCardNumber");
      }
    }
    
    private String __LegacyFacilityCode;
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual String LegacyFacilityCode {
      get {
        return __LegacyFacilityCode;
      }
      set {
        __LegacyFacilityCode = value;
        base.TriggerPropertyChanged("LegacyFacilityCode");
      }
    }
    
    private Int32 __Mode;
    public virtual Int32 Mode {
      get {
        return __Mode;
      }
      set {
        __Mode = value;
        base.TriggerPropertyChanged("Mode");
      }
    }
    
    private Boolean __OneFreeAPBPass;
    public virtual Boolean OneFreeAPBPass {
      get {
        return __OneFreeAPBPass;
      }
      set {
        __OneFreeAPBPass = value;
        base.TriggerPropertyChanged("OneFreeAPBPass");
      }
    }
    
    private String __PINCode;
    /// <summary>
    /// ANSI-streamed string. It is read and written only by name, with no length or format check in
    /// this class.
    /// </summary>
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual String PINCode {
      get {
        return __PINCode;
      }
      set {
        __PINCode = value;
        base.TriggerPropertyChanged("PINCode");
      }
    }
    
    private Boolean __PINExcept;
    public virtual Boolean PINExcept {
      get {
        return __PINExcept;
      }
      set {
        __PINExcept = value;
        base.TriggerPropertyChanged("PINExcept");
      }
    }
    
    private DateTime __Printed;
    public virtual DateTime Printed {
      get {
        return __Printed;
      }
      set {
        __Printed = value;
        base.TriggerPropertyChanged("Printed");
      }
    }
    
    /// <summary>
    /// The seven TriggerCode properties are separate Int32 values. They are streamed one after
    /// another as 1 through 7, which is also their place in the name-sorted field list.
    /// </summary>
    private Int32 __TriggerCode1;
    public virtual Int32 TriggerCode1 {
      get {
        return __TriggerCode1;
      }
      set {
        __TriggerCode1 = value;
        base.TriggerPropertyChanged("TriggerCode1");
      }
    }
    
    private Int32 __TriggerCode2;
    public virtual Int32 TriggerCode2 {
      get {
        return __TriggerCode2;
      }
      set {
        __TriggerCode2 = value;
        base.TriggerPropertyChanged("TriggerCode2");
      }
    }
    
    private Int32 __TriggerCode3;
    public virtual Int32 TriggerCode3 {
      get {
        return __TriggerCode3;
      }
      set {
        __TriggerCode3 = value;
        base.TriggerPropertyChanged("TriggerCode3");
      }
    }
    
    private Int32 __TriggerCode4;
    public virtual Int32 TriggerCode4 {
      get {
        return __TriggerCode4;
      }
      set {
        __TriggerCode4 = value;
        base.TriggerPropertyChanged("TriggerCode4");
      }
    }
    
    private Int32 __TriggerCode5;
    public virtual Int32 TriggerCode5 {
      get {
        return __TriggerCode5;
      }
      set {
        __TriggerCode5 = value;
        base.TriggerPropertyChanged("TriggerCode5");
      }
    }
    
    private Int32 __TriggerCode6;
    public virtual Int32 TriggerCode6 {
      get {
        return __TriggerCode6;
      }
      set {
        __TriggerCode6 = value;
        base.TriggerPropertyChanged("TriggerCode6");
      }
    }
    
    private Int32 __TriggerCode7;
    public virtual Int32 TriggerCode7 {
      get {
        return __TriggerCode7;
      }
      set {
        __TriggerCode7 = value;
        base.TriggerPropertyChanged("TriggerCode7");
      }
    }
    
    private DateTime __Updated;
    public virtual DateTime Updated {
      get {
        return __Updated;
      }
      set {
        __Updated = value;
        base.TriggerPropertyChanged("Updated");
      }
    }
    
    private Int32 __UseLimit;
    public virtual Int32 UseLimit {
      get {
        return __UseLimit;
      }
      set {
        __UseLimit = value;
        base.TriggerPropertyChanged("UseLimit");
      }
    }
    
    private Int32 __UserID;
    public virtual Int32 UserID {
      get {
        return __UserID;
      }
      set {
        __UserID = value;
        base.TriggerPropertyChanged("UserID");
      }
    }
    
    private DateTime __VacationDate;
    public virtual DateTime VacationDate {
      get {
        return __VacationDate;
      }
      set {
        __VacationDate = value;
        base.TriggerPropertyChanged("VacationDate");
      }
    }
    
    private Int32 __VacationDuration;
    public virtual Int32 VacationDuration {
      get {
        return __VacationDuration;
      }
      set {
        __VacationDuration = value;
        base.TriggerPropertyChanged("VacationDuration");
      }
    }
    
    private Boolean __VIP;
    public virtual Boolean VIP {
      get {
        return __VIP;
      }
      set {
        __VIP = value;
        base.TriggerPropertyChanged("VIP");
      }
    }
    
    /// <summary>
    /// Fills this instance from aSerializer. Each value goes through its property setter, so one
    /// change notification is raised per field as it arrives: 42 in the strict branch and 45 in the
    /// other. RecordStrictOrder picks the branch, and each branch reads in the same order its
    /// counterpart in WriteComplex writes.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      // With RecordStrictOrder set, the fields follow a fixed sequence. This list must therefore
      // mirror the strict branch of WriteComplex line for line. Inserting, removing or moving one
      // read would shift every later value into the wrong property or the wrong type.
      if (aSerializer.RecordStrictOrder) {
        // The base class reads its own part before the 42 fields declared here. WriteComplex calls
        // base.WriteComplex at the same point, and that ordering keeps the two sides aligned.
        base.ReadComplex(aSerializer);
        this.Activation = aSerializer.ReadDateTime("Activation");
        this.ADAMode = aSerializer.ReadBoolean("ADAMode");
        this.AlwaysDownload = aSerializer.ReadBoolean("AlwaysDownload");
        this.APBLocation = aSerializer.ReadInt32("APBLocation");
        this.ASSACredentialFormat = aSerializer.ReadInt32("ASSACredentialFormat");
        this.ASSAFacilityCode = aSerializer.ReadInt32("ASSAFacilityCode");
        this.AutoActivate = aSerializer.ReadBoolean("AutoActivate");
        this.AutoDeactivate = aSerializer.ReadBoolean("AutoDeactivate");
        this.CardNumber = aSerializer.ReadAnsiString("CardNumber");
        this.CardType = aSerializer.ReadInt32("CardType");
        this.Created = aSerializer.ReadDateTime("Created");
        this.DisabledReason = aSerializer.ReadInt32("DisabledReason");
        this.DontChangeAPBLocation = aSerializer.ReadBoolean("DontChangeAPBLocation");
        this.DontChangeUseCount = aSerializer.ReadBoolean("DontChangeUseCount");
        this.Expiration = aSerializer.ReadDateTime("Expiration");
        this.HostBasedMacro = aSerializer.ReadInt32("HostBasedMacro");
        this.HotStamp = aSerializer.ReadInt32("HotStamp");
        this.IssueCode = aSerializer.ReadInt32("IssueCode");
        this.IsTimeAttendance = aSerializer.ReadBoolean("IsTimeAttendance");
        this.LastAccessDate = aSerializer.ReadDateTime("LastAccessDate");
        this.LastAccessEvent = aSerializer.ReadInt32("LastAccessEvent");
        this.LastAccessLocation = aSerializer.ReadAnsiString("LastAccessLocation");
        this.LegacyCardNumber = aSerializer.ReadAnsiString("LegacyCardNumber");
        this.LegacyFacilityCode = aSerializer.ReadAnsiString("LegacyFacilityCode");
        this.Mode = aSerializer.ReadInt32("Mode");
        this.OneFreeAPBPass = aSerializer.ReadBoolean("OneFreeAPBPass");
        this.PINCode = aSerializer.ReadAnsiString("PINCode");
        this.PINExcept = aSerializer.ReadBoolean("PINExcept");
        this.Printed = aSerializer.ReadDateTime("Printed");
        this.TriggerCode1 = aSerializer.ReadInt32("TriggerCode1");
        this.TriggerCode2 = aSerializer.ReadInt32("TriggerCode2");
        this.TriggerCode3 = aSerializer.ReadInt32("TriggerCode3");
        this.TriggerCode4 = aSerializer.ReadInt32("TriggerCode4");
        this.TriggerCode5 = aSerializer.ReadInt32("TriggerCode5");
        this.TriggerCode6 = aSerializer.ReadInt32("TriggerCode6");
        this.TriggerCode7 = aSerializer.ReadInt32("TriggerCode7");
        this.Updated = aSerializer.ReadDateTime("Updated");
        this.UseLimit = aSerializer.ReadInt32("UseLimit");
        this.UserID = aSerializer.ReadInt32("UserID");
        this.VacationDate = aSerializer.ReadDateTime("VacationDate");
        this.VacationDuration = aSerializer.ReadInt32("VacationDuration");
        this.VIP = aSerializer.ReadBoolean("VIP");
        return;
      }
      // On this path the base class is not called. Instead the inherited LastModified, Token and
      // UniqueKey are read here, slotted into name order among the others. For example,
      // LastModified falls between LastAccessLocation and LegacyCardNumber. That gives 45 reads
      // here against 42 in the strict branch.
      this.Activation = aSerializer.ReadDateTime("Activation");
      this.ADAMode = aSerializer.ReadBoolean("ADAMode");
      this.AlwaysDownload = aSerializer.ReadBoolean("AlwaysDownload");
      this.APBLocation = aSerializer.ReadInt32("APBLocation");
      this.ASSACredentialFormat = aSerializer.ReadInt32("ASSACredentialFormat");
      this.ASSAFacilityCode = aSerializer.ReadInt32("ASSAFacilityCode");
      this.AutoActivate = aSerializer.ReadBoolean("AutoActivate");
      this.AutoDeactivate = aSerializer.ReadBoolean("AutoDeactivate");
      this.CardNumber = aSerializer.ReadAnsiString("CardNumber");
      this.CardType = aSerializer.ReadInt32("CardType");
      this.Created = aSerializer.ReadDateTime("Created");
      this.DisabledReason = aSerializer.ReadInt32("DisabledReason");
      this.DontChangeAPBLocation = aSerializer.ReadBoolean("DontChangeAPBLocation");
      this.DontChangeUseCount = aSerializer.ReadBoolean("DontChangeUseCount");
      this.Expiration = aSerializer.ReadDateTime("Expiration");
      this.HostBasedMacro = aSerializer.ReadInt32("HostBasedMacro");
      this.HotStamp = aSerializer.ReadInt32("HotStamp");
      this.IssueCode = aSerializer.ReadInt32("IssueCode");
      this.IsTimeAttendance = aSerializer.ReadBoolean("IsTimeAttendance");
      this.LastAccessDate = aSerializer.ReadDateTime("LastAccessDate");
      this.LastAccessEvent = aSerializer.ReadInt32("LastAccessEvent");
      this.LastAccessLocation = aSerializer.ReadAnsiString("LastAccessLocation");
      // Inherited from BaseDnaStruct. It is read here by name because base.ReadComplex is skipped
      // on this path.
      this.LastModified = aSerializer.ReadDateTime("LastModified");
      this.LegacyCardNumber = aSerializer.ReadAnsiString("LegacyCardNumber");
      this.LegacyFacilityCode = aSerializer.ReadAnsiString("LegacyFacilityCode");
      this.Mode = aSerializer.ReadInt32("Mode");
      this.OneFreeAPBPass = aSerializer.ReadBoolean("OneFreeAPBPass");
      this.PINCode = aSerializer.ReadAnsiString("PINCode");
      this.PINExcept = aSerializer.ReadBoolean("PINExcept");
      this.Printed = aSerializer.ReadDateTime("Printed");
      // Inherited, ANSI-streamed string. It sits between Printed and TriggerCode1 to keep name
      // order.
      this.Token = aSerializer.ReadAnsiString("Token");
      this.TriggerCode1 = aSerializer.ReadInt32("TriggerCode1");
      this.TriggerCode2 = aSerializer.ReadInt32("TriggerCode2");
      this.TriggerCode3 = aSerializer.ReadInt32("TriggerCode3");
      this.TriggerCode4 = aSerializer.ReadInt32("TriggerCode4");
      this.TriggerCode5 = aSerializer.ReadInt32("TriggerCode5");
      this.TriggerCode6 = aSerializer.ReadInt32("TriggerCode6");
      this.TriggerCode7 = aSerializer.ReadInt32("TriggerCode7");
      // Inherited key. It is read between TriggerCode7 and Updated, matching the write at the same
      // position.
      this.UniqueKey = aSerializer.ReadInt32("UniqueKey");
      this.Updated = aSerializer.ReadDateTime("Updated");
      this.UseLimit = aSerializer.ReadInt32("UseLimit");
      this.UserID = aSerializer.ReadInt32("UserID");
      this.VacationDate = aSerializer.ReadDateTime("VacationDate");
      this.VacationDuration = aSerializer.ReadInt32("VacationDuration");
      this.VIP = aSerializer.ReadBoolean("VIP");
    }
    
    /// <summary>
    /// Mirror of ReadComplex. It streams current property values through the getters and leaves
    /// this instance unchanged. String values, including null ones, are handed to WriteAnsiString
    /// as they are.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      // The branch must match the one ReadComplex takes for the same serializer setting. Data
      // written on one path and read on the other would not line up: the strict path has 42 own
      // fields after the base part, the other has 45 fields inline.
      if (aSerializer.RecordStrictOrder) {
        // Base fields go first, matching base.ReadComplex at the top of the strict read branch.
        base.WriteComplex(aSerializer);
        aSerializer.WriteDateTime("Activation", this.Activation);
        aSerializer.WriteBoolean("ADAMode", this.ADAMode);
        aSerializer.WriteBoolean("AlwaysDownload", this.AlwaysDownload);
        aSerializer.WriteInt32("APBLocation", this.APBLocation);
        aSerializer.WriteInt32("ASSACredentialFormat", this.ASSACredentialFormat);
        aSerializer.WriteInt32("ASSAFacilityCode", this.ASSAFacilityCode);
        aSerializer.WriteBoolean("AutoActivate", this.AutoActivate);
        aSerializer.WriteBoolean("AutoDeactivate", this.AutoDeactivate);
        aSerializer.WriteAnsiString("CardNumber", this.CardNumber);
        aSerializer.WriteInt32("CardType", this.CardType);
        aSerializer.WriteDateTime("Created", this.Created);
        aSerializer.WriteInt32("DisabledReason", this.DisabledReason);
        aSerializer.WriteBoolean("DontChangeAPBLocation", this.DontChangeAPBLocation);
        aSerializer.WriteBoolean("DontChangeUseCount", this.DontChangeUseCount);
        aSerializer.WriteDateTime("Expiration", this.Expiration);
        aSerializer.WriteInt32("HostBasedMacro", this.HostBasedMacro);
        aSerializer.WriteInt32("HotStamp", this.HotStamp);
        aSerializer.WriteInt32("IssueCode", this.IssueCode);
        aSerializer.WriteBoolean("IsTimeAttendance", this.IsTimeAttendance);
        aSerializer.WriteDateTime("LastAccessDate", this.LastAccessDate);
        aSerializer.WriteInt32("LastAccessEvent", this.LastAccessEvent);
        aSerializer.WriteAnsiString("LastAccessLocation", this.LastAccessLocation);
        aSerializer.WriteAnsiString("LegacyCardNumber", this.LegacyCardNumber);
        aSerializer.WriteAnsiString("LegacyFacilityCode", this.LegacyFacilityCode);
        aSerializer.WriteInt32("Mode", this.Mode);
        aSerializer.WriteBoolean("OneFreeAPBPass", this.OneFreeAPBPass);
        aSerializer.WriteAnsiString("PINCode", this.PINCode);
        aSerializer.WriteBoolean("PINExcept", this.PINExcept);
        aSerializer.WriteDateTime("Printed", this.Printed);
        aSerializer.WriteInt32("TriggerCode1", this.TriggerCode1);
        aSerializer.WriteInt32("TriggerCode2", this.TriggerCode2);
        aSerializer.WriteInt32("TriggerCode3", this.TriggerCode3);
        aSerializer.WriteInt32("TriggerCode4", this.TriggerCode4);
        aSerializer.WriteInt32("TriggerCode5", this.TriggerCode5);
        aSerializer.WriteInt32("TriggerCode6", this.TriggerCode6);
        aSerializer.WriteInt32("TriggerCode7", this.TriggerCode7);
        aSerializer.WriteDateTime("Updated", this.Updated);
        aSerializer.WriteInt32("UseLimit", this.UseLimit);
        aSerializer.WriteInt32("UserID", this.UserID);
        aSerializer.WriteDateTime("VacationDate", this.VacationDate);
        aSerializer.WriteInt32("VacationDuration", this.VacationDuration);
        aSerializer.WriteBoolean("VIP", this.VIP);
        return;
      }
            // Writes the 42 own fields plus LastModified, Token and UniqueKey, each at the
            // position where the non-strict branch of ReadComplex reads it.
            aSerializer.WriteDateTime("Activation", this.Activation);
            aSerializer.WriteBoolean("ADAMode", this.ADAMode);
            aSerializer.WriteBoolean("AlwaysDownload", this.AlwaysDownload);
            aSerializer.WriteInt32("APBLocation", this.APBLocation);
            aSerializer.WriteInt32("ASSACredentialFormat", this.ASSACredentialFormat);
            aSerializer.WriteInt32("ASSAFacilityCode", this.ASSAFacilityCode);
            aSerializer.WriteBoolean("AutoActivate", this.AutoActivate);
            aSerializer.WriteBoolean("AutoDeactivate", this.AutoDeactivate);
            aSerializer.WriteAnsiString("CardNumber", this.CardNumber);
            aSerializer.WriteInt32("CardType", this.CardType);
            aSerializer.WriteDateTime("Created", this.Created);
            aSerializer.WriteInt32("DisabledReason", this.DisabledReason);
            aSerializer.WriteBoolean("DontChangeAPBLocation", this.DontChangeAPBLocation);
            aSerializer.WriteBoolean("DontChangeUseCount", this.DontChangeUseCount);
            aSerializer.WriteDateTime("Expiration", this.Expiration);
            aSerializer.WriteInt32("HostBasedMacro", this.HostBasedMacro);
            aSerializer.WriteInt32("HotStamp", this.HotStamp);
            aSerializer.WriteInt32("IssueCode", this.IssueCode);
            aSerializer.WriteBoolean("IsTimeAttendance", this.IsTimeAttendance);
            aSerializer.WriteDateTime("LastAccessDate", this.LastAccessDate);
            aSerializer.WriteInt32("LastAccessEvent", this.LastAccessEvent);
            aSerializer.WriteAnsiString("LastAccessLocation", this.LastAccessLocation);
            // Inherited field, written here because base.WriteComplex is not called on this path.
            aSerializer.WriteDateTime("LastModified", this.LastModified);
            aSerializer.WriteAnsiString("LegacyCardNumber", this.LegacyCardNumber);
            aSerializer.WriteAnsiString("LegacyFacilityCode", this.LegacyFacilityCode);
            aSerializer.WriteInt32("Mode", this.Mode);
            aSerializer.WriteBoolean("OneFreeAPBPass", this.OneFreeAPBPass);
            aSerializer.WriteAnsiString("PINCode", this.PINCode);
            aSerializer.WriteBoolean("PINExcept", this.PINExcept);
            aSerializer.WriteDateTime("Printed", this.Printed);
            // Inherited ANSI string, written between Printed and TriggerCode1.
            aSerializer.WriteAnsiString("Token", this.Token);
            aSerializer.WriteInt32("TriggerCode1", this.TriggerCode1);
            aSerializer.WriteInt32("TriggerCode2", this.TriggerCode2);
            aSerializer.WriteInt32("TriggerCode3", this.TriggerCode3);
            aSerializer.WriteInt32("TriggerCode4", this.TriggerCode4);
            aSerializer.WriteInt32("TriggerCode5", this.TriggerCode5);
            aSerializer.WriteInt32("TriggerCode6", this.TriggerCode6);
            aSerializer.WriteInt32("TriggerCode7", this.TriggerCode7);
            // Inherited key, written between TriggerCode7 and Updated.
            aSerializer.WriteInt32("UniqueKey", this.UniqueKey);
            aSerializer.WriteDateTime("Updated", this.Updated);
            aSerializer.WriteInt32("UseLimit", this.UseLimit);
            aSerializer.WriteInt32("UserID", this.UserID);
            aSerializer.WriteDateTime("VacationDate", this.VacationDate);
            aSerializer.WriteInt32("VacationDuration", this.VacationDuration);
            aSerializer.WriteBoolean("VIP", this.VIP);
    }
  }
  
  /// <summary>
  /// Factory named by the ActivatorClass attribute on DNACredential. The SDK gets a new instance
  /// from it, which ReadComplex then fills. It derives from BaseDnaStruct_Activator, mirroring the
  /// credential's own base type.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  [RemObjects.SDK.Activator]
  public class DNACredential_Activator:BaseDnaStruct_Activator {
    
    /// <summary>
    /// Returns an empty credential. Every field holds its default and no notification is raised,
    /// because no setter runs.
    /// </summary>
    public override Object CreateInstance() {
      return new DNACredential();
    }
  }
  
  /// <summary>
  /// Company address record with eight properties. It derives directly from ComplexType, so it has
  /// no inherited fields to stream. Neither ReadComplex nor WriteComplex calls a base
  /// implementation.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude=true)]
  [RemObjects.SDK.Remotable(ActivatorClass=typeof(DNACompanyInfo_Activator))]
  public class DNACompanyInfo:RemObjects.SDK.Types.ComplexType {
    
    /// <summary>
    /// Seven of the eight properties are strings streamed as ANSI. UniqueKey is the only Int32.
    /// </summary>
    private String __Address1;
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual String Address1 {
      get {
        return __Address1;
      }
      set {
        __Address1 = value;
        base.TriggerPropertyChanged("Address1");
      }
    }
    
    private String __Address2;
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual String Address2 {
      get {
        return __Address2;
      }
      set {
        __Address2 = value;
        base.TriggerPropertyChanged("Address2");
      }
    }
    
    private String __City;
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual String City {
      get {
        return __City;
      }
      set {
        __City = value;
        base.TriggerPropertyChanged("City");
      }
    }
    
    private String __Country;
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual String Country {
      get {
        return __Country;
      }
      set {
        __Country = value;
        base.TriggerPropertyChanged("Country");
      }
    }
    
    private String __Name;
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual String Name {
      get {
        return __Name;
      }
      set {
        __Name = value;
        base.TriggerPropertyChanged("Name");
      }
    }
    
    private String __State;
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual String State {
      get {
        return __State;
      }
      set {
        __State = value;
        base.TriggerPropertyChanged("State");
      }
    }
    
    /// <summary>
    /// Unlike in DNACredential, UniqueKey is declared on this class itself. It is streamed between
    /// State and Zipcode to keep name order.
    /// </summary>
    private Int32 __UniqueKey;
    public virtual Int32 UniqueKey {
      get {
        return __UniqueKey;
      }
      set {
        __UniqueKey = value;
        base.TriggerPropertyChanged("UniqueKey");
      }
    }
    
    private String __Zipcode;
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual String Zipcode {
      get {
        return __Zipcode;
      }
      set {
        __Zipcode = value;
        base.TriggerPropertyChanged("Zipcode");
      }
    }
    
    /// <summary>
    /// Both branches read the same eight fields in the same order, because no inherited data needs
    /// separate handling. The strict-order check only decides which copy runs. Each assignment goes
    /// through a setter, so one read raises eight change notifications.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.Address1 = aSerializer.ReadAnsiString("Address1");
        this.Address2 = aSerializer.ReadAnsiString("Address2");
        this.City = aSerializer.ReadAnsiString("City");
        this.Country = aSerializer.ReadAnsiString("Country");
        this.Name = aSerializer.ReadAnsiString("Name");
        this.State = aSerializer.ReadAnsiString("State");
        this.UniqueKey = aSerializer.ReadInt32("UniqueKey");
        this.Zipcode = aSerializer.ReadAnsiString("Zipcode");
        return;
      }
      // Non-strict path, identical to the strict one above. A field added to either branch must
      // also be added to the other and to both branches of WriteComplex.
      this.Address1 = aSerializer.ReadAnsiString("Address1");
      this.Address2 = aSerializer.ReadAnsiString("Address2");
      this.City = aSerializer.ReadAnsiString("City");
      this.Country = aSerializer.ReadAnsiString("Country");
      this.Name = aSerializer.ReadAnsiString("Name");
      this.State = aSerializer.ReadAnsiString("State");
      this.UniqueKey = aSerializer.ReadInt32("UniqueKey");
      this.Zipcode = aSerializer.ReadAnsiString("Zipcode");
    }
    
    /// <summary>
    /// Writes the eight fields in the order ReadComplex reads them. As in the reader, both branches
    /// do the same thing.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("Address1", this.Address1);
        aSerializer.WriteAnsiString("Address2", this.Address2);
        aSerializer.WriteAnsiString("City", this.City);
        aSerializer.WriteAnsiString("Country", this.Country);
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteAnsiString("State", this.State);
        aSerializer.WriteInt32("UniqueKey", this.UniqueKey);
        aSerializer.WriteAnsiString("Zipcode", this.Zipcode);
        return;
      }
            // Same sequence as the strict branch: six strings, then UniqueKey, then Zipcode.
            aSerializer.WriteAnsiString("Address1", this.Address1);
            aSerializer.WriteAnsiString("Address2", this.Address2);
            aSerializer.WriteAnsiString("City", this.City);
            aSerializer.WriteAnsiString("Country", this.Country);
            aSerializer.WriteAnsiString("Name", this.Name);
            aSerializer.WriteAnsiString("State", this.State);
            aSerializer.WriteInt32("UniqueKey", this.UniqueKey);
            aSerializer.WriteAnsiString("Zipcode", this.Zipcode);
    }
  }
  
  /// <summary>
  /// Factory named by the ActivatorClass attribute on DNACompanyInfo. It derives from TypeActivator
  /// directly.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  [RemObjects.SDK.Activator]
  public class DNACompanyInfo_Activator:RemObjects.SDK.TypeActivator {
    
    /// <summary>
    /// Returns a new record with every string null and UniqueKey at 0, ready for ReadComplex to
    /// fill.
    /// </summary>
    public override Object CreateInstance() {
      return new DNACompanyInfo();
    }
  }
}
