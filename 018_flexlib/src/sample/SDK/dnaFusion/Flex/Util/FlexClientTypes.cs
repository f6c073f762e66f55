/*
 * Declares the XML-RPC data structures exchanged with the API server: a person record, a
 * credential record, an ID/description pair, and the shared base that the person and credential
 * records inherit. Every public property wraps a private backing field. Its setter stores a new
 * value and calls TriggerPropertyChanged with the property's own name only when the value actually
 * differs, so listeners on the inherited ComplexType hear about real edits and not about repeated
 * assignments. The objects hold no other state and need no particular call order. A fresh instance
 * carries type defaults (null strings and arrays, 0, false, DateTime.MinValue) until each property
 * is set by code or by the XML-RPC deserializer. Each class maps missing members with the Ignore
 * action, so members absent from an incoming struct stay at those defaults.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
    /// <summary>
    /// Person record sent and received as an XML-RPC struct, with LastModified, UniqueKey and Token
    /// inherited from BaseDnaStruct. XML-RPC.NET matches struct members to public members by name,
    /// so renaming a property changes its name on the wire. Binary serialization under this
    /// attribute records the private __ fields by name, including the base class fields, so
    /// renaming or retyping a field breaks data serialized earlier. The FlexVersion and FlexLibrary
    /// constants are compile-time constants that get copied into calling assemblies, and each class
    /// declares its own pair, so they must be changed together and callers rebuilt.
    /// </summary>
    [System.Serializable]
    [CookComputing.XmlRpc.XmlRpcMissingMapping(CookComputing.XmlRpc.MappingAction.Ignore)]
    [System.Reflection.Obfuscation(Exclude=true)]
    public class DNAPerson : BaseDnaStruct {
        /// <summary>
        /// Indicates the minimum version of the Flex API server required to interpret this structure.
        /// </summary>
        [System.NonSerialized()]
        public const string FlexVersion = "1.26";
        /// <summary>
        /// Indicates the library namespace containing the Flex API server implementation.
        /// </summary>
        [System.NonSerialized()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        /// <summary>
        /// The backing fields follow ordinal string order, so CustomText10 through CustomText16 sit
        /// between CustomText1 and CustomText2. The order has no effect on the XML-RPC form,
        /// because struct members are matched by name rather than by position.
        /// </summary>
        private string __Address1;
        private string __Address2;
        private string __City;
        /// <summary>
        /// Company, the three CustomNumber fields, EmployeeID, PersonnelType, Sponsor and TenantID
        /// are plain ints, so 0 is both the unset default and a legal value. Nothing here can tell
        /// an omitted struct member from an explicit 0.
        /// </summary>
        private int __Company;
        private string __Country;
        private int __CustomNumber1;
        private int __CustomNumber2;
        private int __CustomNumber3;
        private string __CustomText1;
        private string __CustomText10;
        private string __CustomText11;
        private string __CustomText12;
        private string __CustomText13;
        private string __CustomText14;
        private string __CustomText15;
        private string __CustomText16;
        private string __CustomText2;
        private string __CustomText3;
        private string __CustomText4;
        private string __CustomText5;
        private string __CustomText6;
        private string __CustomText7;
        private string __CustomText8;
        private string __CustomText9;
        private string __Department;
        private string __DriversLicenseNumber;
        private string __Email;
        private int __EmployeeID;
        private string __EmployeeNumber;
        private string __FirstName;
        /// <summary>
        /// Not nullable: when an incoming struct omits HireDate, the field keeps DateTime.MinValue,
        /// the same value an explicitly sent minimum date would give.
        /// </summary>
        private System.DateTime __HireDate;
        private string __HomePhone;
        private string __LastName;
        private string __Location;
        private string __MiddleName;
        private string __Other;
        private int __PersonnelType;
        /// <summary>
        /// The setter assigns the caller's reference and makes no copy, so later writes into that
        /// same array change the stored photo without any notification.
        /// </summary>
        private byte[] __Photo;
        private string __ReasonForVisit;
        private string __Site;
        private int __Sponsor;
        private string __State;
        private int __TenantID;
        private string __Title;
        private string __WorkPhone;
        private string __Zip;

        /// <summary>
        /// Every property here is virtual. An override that does not call this base setter also
        /// skips the change check and the TriggerPropertyChanged call, so listeners would miss
        /// those edits.
        /// </summary>
        public virtual string Address1 {
            get {
                return this.__Address1;
            }
            set {
                // The static object.Equals handles null on either side and compares strings by
                // value. Assigning null over null, or "abc" over an equal "abc", does nothing.
                // Going from null to the empty string counts as a change and raises the event.
                if ((object.Equals(this.__Address1, value) != true)) {
                    this.__Address1 = value;
                    // The field is written before the notification, so a listener that reads
                    // Address1 while handling the event already sees the new value.
                    this.TriggerPropertyChanged("Address1");
                }
            }
        }

        public virtual string Address2 {
            get {
                return this.__Address2;
            }
            set {
                if ((object.Equals(this.__Address2, value) != true)) {
                    this.__Address2 = value;
                    this.TriggerPropertyChanged("Address2");
                }
            }
        }

        public virtual string City {
            get {
                return this.__City;
            }
            set {
                if ((object.Equals(this.__City, value) != true)) {
                    this.__City = value;
                    this.TriggerPropertyChanged("City");
                }
            }
        }

        public virtual int Company {
            get {
                return this.__Company;
            }
            set {
                // int.Equals(int) compares values directly. With Company at 0, setting 5 stores it
                // and raises "Company"; setting 5 again is a no-op.
                if ((this.__Company.Equals(value) != true)) {
                    this.__Company = value;
                    this.TriggerPropertyChanged("Company");
                }
            }
        }

        public virtual string Country {
            get {
                return this.__Country;
            }
            set {
                if ((object.Equals(this.__Country, value) != true)) {
                    this.__Country = value;
                    this.TriggerPropertyChanged("Country");
                }
            }
        }

        public virtual int CustomNumber1 {
            get {
                return this.__CustomNumber1;
            }
            set {
                if ((this.__CustomNumber1.Equals(value) != true)) {
                    this.__CustomNumber1 = value;
                    // The literal passed here must match the property name exactly, because
                    // listeners filter on it. Renaming the property without updating this string
                    // would report changes under a stale name.
                    this.TriggerPropertyChanged("CustomNumber1");
                }
            }
        }

        public virtual int CustomNumber2 {
            get {
                return this.__CustomNumber2;
            }
            set {
                if ((this.__CustomNumber2.Equals(value) != true)) {
                    this.__CustomNumber2 = value;
                    this.TriggerPropertyChanged("CustomNumber2");
                }
            }
        }

        public virtual int CustomNumber3 {
            get {
                return this.__CustomNumber3;
            }
            set {
                if ((this.__CustomNumber3.Equals(value) != true)) {
                    this.__CustomNumber3 = value;
                    this.TriggerPropertyChanged("CustomNumber3");
                }
            }
        }

        /// <summary>
        /// The sixteen CustomText properties are independent slots with identical behaviour. No
        /// length, content or trimming checks are made, so " abc" and "abc" are distinct values and
        /// switching between them raises the event.
        /// </summary>
        public virtual string CustomText1 {
            get {
                return this.__CustomText1;
            }
            set {
                if ((object.Equals(this.__CustomText1, value) != true)) {
                    this.__CustomText1 = value;
                    this.TriggerPropertyChanged("CustomText1");
                }
            }
        }

        public virtual string CustomText10 {
            get {
                return this.__CustomText10;
            }
            set {
                if ((object.Equals(this.__CustomText10, value) != true)) {
                    this.__CustomText10 = value;
                    this.TriggerPropertyChanged("CustomText10");
                }
            }
        }

        public virtual string CustomText11 {
            get {
                return this.__CustomText11;
            }
            set {
                if ((object.Equals(this.__CustomText11, value) != true)) {
                    this.__CustomText11 = value;
                    this.TriggerPropertyChanged("CustomText11");
                }
            }
        }

        public virtual string CustomText12 {
            get {
                return this.__CustomText12;
            }
            set {
                if ((object.Equals(this.__CustomText12, value) != true)) {
                    this.__CustomText12 = value;
                    this.TriggerPropertyChanged("CustomText12");
                }
            }
        }

        public virtual string CustomText13 {
            get {
                return this.__CustomText13;
            }
            set {
                if ((object.Equals(this.__CustomText13, value) != true)) {
                    this.__CustomText13 = value;
                    this.TriggerPropertyChanged("CustomText13");
                }
            }
        }

        public virtual string CustomText14 {
            get {
                return this.__CustomText14;
            }
            set {
                if ((object.Equals(this.__CustomText14, value) != true)) {
                    this.__CustomText14 = value;
                    this.TriggerPropertyChanged("CustomText14");
                }
            }
        }

        public virtual string CustomText15 {
            get {
                return this.__CustomText15;
            }
            set {
                if ((object.Equals(this.__CustomText15, value) != true)) {
                    this.__CustomText15 = value;
                    this.TriggerPropertyChanged("CustomText15");
                }
            }
        }

        public virtual string CustomText16 {
            get {
                return this.__CustomText16;
            }
            set {
                if ((object.Equals(this.__CustomText16, value) != true)) {
                    this.__CustomText16 = value;
                    this.TriggerPropertyChanged("CustomText16");
                }
            }
        }

        public virtual string CustomText2 {
            get {
                return this.__CustomText2;
            }
            set {
                if ((object.Equals(this.__CustomText2, value) != true)) {
                    this.__CustomText2 = value;
                    this.TriggerPropertyChanged("CustomText2");
                }
            }
        }

        public virtual string CustomText3 {
            get {
                return this.__CustomText3;
            }
            set {
                if ((object.Equals(this.__CustomText3, value) != true)) {
                    this.__CustomText3 = value;
                    this.TriggerPropertyChanged("CustomText3");
                }
            }
        }

        public virtual string CustomText4 {
            get {
                return this.__CustomText4;
            }
            set {
                if ((object.Equals(this.__CustomText4, value) != true)) {
                    this.__CustomText4 = value;
                    this.TriggerPropertyChanged("CustomText4");
                }
            }
        }

        public virtual string CustomText5 {
            get {
                return this.__CustomText5;
            }
            set {
                if ((object.Equals(this.__CustomText5, value) != true)) {
                    this.__CustomText5 = value;
                    this.TriggerPropertyChanged("CustomText5");
                }
            }
        }

        public virtual string CustomText6 {
            get {
                return this.__CustomText6;
            }
            set {
                if ((object.Equals(this.__CustomText6, value) != true)) {
                    this.__CustomText6 = value;
                    this.TriggerPropertyChanged("CustomText6");
                }
            }
        }

        public virtual string CustomText7 {
            get {
                return this.__CustomText7;
            }
            set {
                if ((object.Equals(this.__CustomText7, value) != true)) {
                    this.__CustomText7 = value;
                    this.TriggerPropertyChanged("CustomText7");
                }
            }
        }

        public virtual string CustomText8 {
            get {
                return this.__CustomText8;
            }
            set {
                if ((object.Equals(this.__CustomText8, value) != true)) {
                    this.__CustomText8 = value;
                    this.TriggerPropertyChanged("CustomText8");
                }
            }
        }

        public virtual string CustomText9 {
            get {
                return this.__CustomText9;
            }
            set {
                if ((object.Equals(this.__CustomText9, value) != true)) {
                    this.__CustomText9 = value;
                    this.TriggerPropertyChanged("CustomText9");
                }
            }
        }

        /// <summary>
        /// Like the other string members, Department keeps whatever was assigned, including null,
        /// which the class-level Ignore mapping leaves out of an outgoing struct.
        /// </summary>
        public virtual string Department {
            get {
                return this.__Department;
            }
            set {
                if ((object.Equals(this.__Department, value) != true)) {
                    this.__Department = value;
                    this.TriggerPropertyChanged("Department");
                }
            }
        }

        /// <summary>
        /// Stored as free text with no format check, so separators and letters in the number are
        /// kept exactly as given.
        /// </summary>
        public virtual string DriversLicenseNumber {
            get {
                return this.__DriversLicenseNumber;
            }
            set {
                if ((object.Equals(this.__DriversLicenseNumber, value) != true)) {
                    this.__DriversLicenseNumber = value;
                    this.TriggerPropertyChanged("DriversLicenseNumber");
                }
            }
        }

        public virtual string Email {
            get {
                return this.__Email;
            }
            set {
                if ((object.Equals(this.__Email, value) != true)) {
                    this.__Email = value;
                    this.TriggerPropertyChanged("Email");
                }
            }
        }

        /// <summary>
        /// EmployeeID is an int while EmployeeNumber below is a string. They are separate fields,
        /// and setting one never updates the other.
        /// </summary>
        public virtual int EmployeeID {
            get {
                return this.__EmployeeID;
            }
            set {
                if ((this.__EmployeeID.Equals(value) != true)) {
                    this.__EmployeeID = value;
                    this.TriggerPropertyChanged("EmployeeID");
                }
            }
        }

        public virtual string EmployeeNumber {
            get {
                return this.__EmployeeNumber;
            }
            set {
                if ((object.Equals(this.__EmployeeNumber, value) != true)) {
                    this.__EmployeeNumber = value;
                    this.TriggerPropertyChanged("EmployeeNumber");
                }
            }
        }

        public virtual string FirstName {
            get {
                return this.__FirstName;
            }
            set {
                if ((object.Equals(this.__FirstName, value) != true)) {
                    this.__FirstName = value;
                    this.TriggerPropertyChanged("FirstName");
                }
            }
        }

        public virtual System.DateTime HireDate {
            get {
                return this.__HireDate;
            }
            set {
                // DateTime.Equals compares Ticks and ignores Kind. If HireDate holds a Local value
                // and a Utc value with the same tick count is assigned, the check sees no change:
                // the stored Kind stays Local and no event is raised.
                if ((this.__HireDate.Equals(value) != true)) {
                    this.__HireDate = value;
                    this.TriggerPropertyChanged("HireDate");
                }
            }
        }

        public virtual string HomePhone {
            get {
                return this.__HomePhone;
            }
            set {
                if ((object.Equals(this.__HomePhone, value) != true)) {
                    this.__HomePhone = value;
                    this.TriggerPropertyChanged("HomePhone");
                }
            }
        }

        public virtual string LastName {
            get {
                return this.__LastName;
            }
            set {
                if ((object.Equals(this.__LastName, value) != true)) {
                    this.__LastName = value;
                    this.TriggerPropertyChanged("LastName");
                }
            }
        }

        public virtual string Location {
            get {
                return this.__Location;
            }
            set {
                if ((object.Equals(this.__Location, value) != true)) {
                    this.__Location = value;
                    this.TriggerPropertyChanged("Location");
                }
            }
        }

        public virtual string MiddleName {
            get {
                return this.__MiddleName;
            }
            set {
                if ((object.Equals(this.__MiddleName, value) != true)) {
                    this.__MiddleName = value;
                    this.TriggerPropertyChanged("MiddleName");
                }
            }
        }

        public virtual string Other {
            get {
                return this.__Other;
            }
            set {
                if ((object.Equals(this.__Other, value) != true)) {
                    this.__Other = value;
                    this.TriggerPropertyChanged("Other");
                }
            }
        }

        /// <summary>
        /// Accepts any int without a range check. A value of 0 is indistinguishable from an unset
        /// field on a new instance.
        /// </summary>
        public virtual int PersonnelType {
            get {
                return this.__PersonnelType;
            }
            set {
                if ((this.__PersonnelType.Equals(value) != true)) {
                    this.__PersonnelType = value;
                    this.TriggerPropertyChanged("PersonnelType");
                }
            }
        }

        /// <summary>
        /// With the Error null mapping, the XML-RPC serializer rejects a null Photo instead of
        /// omitting it the way the class-level Ignore rule does for other null members. Photo must
        /// therefore hold an array, possibly empty, before the object is sent. A byte array travels
        /// as an XML-RPC base64 value.
        /// </summary>
        [CookComputing.XmlRpc.XmlRpcNullMapping(CookComputing.XmlRpc.NullMappingAction.Error)]
        public virtual byte[] Photo {
            get {
                return this.__Photo;
            }
            set {
                // Uses reference identity, not content. Assigning a new array {1, 2} over a
                // different array {1, 2} raises "Photo" even though the bytes match, while
                // changing photo[0] in the stored array raises nothing.
                if ((object.ReferenceEquals(this.__Photo, value) != true)) {
                    this.__Photo = value;
                    this.TriggerPropertyChanged("Photo");
                }
            }
        }

        public virtual string ReasonForVisit {
            get {
                return this.__ReasonForVisit;
            }
            set {
                if ((object.Equals(this.__ReasonForVisit, value) != true)) {
                    this.__ReasonForVisit = value;
                    this.TriggerPropertyChanged("ReasonForVisit");
                }
            }
        }

        public virtual string Site {
            get {
                return this.__Site;
            }
            set {
                if ((object.Equals(this.__Site, value) != true)) {
                    this.__Site = value;
                    this.TriggerPropertyChanged("Site");
                }
            }
        }

        /// <summary>
        /// Held as an int with default 0, so a person whose struct omitted Sponsor reads back 0
        /// rather than an absent value.
        /// </summary>
        public virtual int Sponsor {
            get {
                return this.__Sponsor;
            }
            set {
                if ((this.__Sponsor.Equals(value) != true)) {
                    this.__Sponsor = value;
                    this.TriggerPropertyChanged("Sponsor");
                }
            }
        }

        public virtual string State {
            get {
                return this.__State;
            }
            set {
                if ((object.Equals(this.__State, value) != true)) {
                    this.__State = value;
                    this.TriggerPropertyChanged("State");
                }
            }
        }

        /// <summary>
        /// TenantID is not checked against any other field of this record; any int, including
        /// negatives, is stored as given.
        /// </summary>
        public virtual int TenantID {
            get {
                return this.__TenantID;
            }
            set {
                if ((this.__TenantID.Equals(value) != true)) {
                    this.__TenantID = value;
                    this.TriggerPropertyChanged("TenantID");
                }
            }
        }

        public virtual string Title {
            get {
                return this.__Title;
            }
            set {
                if ((object.Equals(this.__Title, value) != true)) {
                    this.__Title = value;
                    this.TriggerPropertyChanged("Title");
                }
            }
        }

        public virtual string WorkPhone {
            get {
                return this.__WorkPhone;
            }
            set {
                if ((object.Equals(this.__WorkPhone, value) != true)) {
                    this.__WorkPhone = value;
                    this.TriggerPropertyChanged("WorkPhone");
                }
            }
        }

        /// <summary>
        /// Held as a string rather than a number, so leading zeros and letters are kept exactly as
        /// assigned.
        /// </summary>
        public virtual string Zip {
            get {
                return this.__Zip;
            }
            set {
                if ((object.Equals(this.__Zip, value) != true)) {
                    this.__Zip = value;
                    // Zip is the last member declared here. The inherited LastModified, UniqueKey
                    // and Token setters follow the same compare-then-notify rule and are
                    // serialized alongside these fields.
                    this.TriggerPropertyChanged("Zip");
                }
            }
        }
    }
    
    /// <summary>
    /// Credential record exchanged as an XML-RPC struct, carrying LastModified, UniqueKey and Token
    /// from BaseDnaStruct. Its setters follow the same change-checked pattern as the person record:
    /// value-type Equals for bool, int and DateTime, and object.Equals for strings. The same
    /// name-based rules apply to renaming properties and to the private fields under binary
    /// serialization.
    /// </summary>
    [System.Serializable]
    [CookComputing.XmlRpc.XmlRpcMissingMapping(CookComputing.XmlRpc.MappingAction.Ignore)]
    [System.Reflection.Obfuscation(Exclude=true)]
    public class DNACredential : BaseDnaStruct {
        /// <summary>
        /// Indicates the minimum version of the Flex API server required to interpret this structure.
        /// </summary>
        [System.NonSerialized()]
        public const string FlexVersion = "1.26";
        /// <summary>
        /// Indicates the library namespace containing the Flex API server implementation.
        /// </summary>
        [System.NonSerialized()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        /// <summary>
        /// Seven DateTime fields (Activation, Created, Expiration, LastAccessDate, Printed,
        /// Updated, VacationDate) default to DateTime.MinValue. None is nullable, so an omitted
        /// date and a real MinValue look the same.
        /// </summary>
        private System.DateTime __Activation;
        /// <summary>
        /// Ten bool flags default to false, so a struct that omits one of them leaves that flag off
        /// after deserialization.
        /// </summary>
        private bool __ADAMode;
        private bool __AlwaysDownload;
        private int __APBLocation;
        private int __ASSACredentialFormat;
        private int __ASSAFacilityCode;
        private bool __AutoActivate;
        private bool __AutoDeactivate;
        /// <summary>
        /// CardNumber, LastAccessLocation, LegacyCardNumber, LegacyFacilityCode and PINCode are
        /// strings, so leading zeros and non-digit characters survive exactly as received.
        /// </summary>
        private string __CardNumber;
        private int __CardType;
        private System.DateTime __Created;
        private int __DisabledReason;
        private bool __DontChangeAPBLocation;
        private bool __DontChangeUseCount;
        private System.DateTime __Expiration;
        private int __HostBasedMacro;
        private int __HotStamp;
        private int __IssueCode;
        private bool __IsTimeAttendance;
        private System.DateTime __LastAccessDate;
        private int __LastAccessEvent;
        private string __LastAccessLocation;
        private string __LegacyCardNumber;
        private string __LegacyFacilityCode;
        private int __Mode;
        private bool __OneFreeAPBPass;
        private string __PINCode;
        private bool __PINExcept;
        private System.DateTime __Printed;
        /// <summary>
        /// TriggerCode1 through TriggerCode7 are seven separate ints. Nothing here ties them
        /// together or limits their range.
        /// </summary>
        private int __TriggerCode1;
        private int __TriggerCode2;
        private int __TriggerCode3;
        private int __TriggerCode4;
        private int __TriggerCode5;
        private int __TriggerCode6;
        private int __TriggerCode7;
        private System.DateTime __Updated;
        private int __UseLimit;
        private int __UserID;
        private System.DateTime __VacationDate;
        private int __VacationDuration;
        private bool __VIP;

        public virtual System.DateTime Activation {
            get {
                return this.__Activation;
            }
            set {
                // Value-type setters never see null. DateTime arrives by copy, so unlike the Photo
                // array, the stored value cannot change unless this setter runs.
                if ((this.__Activation.Equals(value) != true)) {
                    this.__Activation = value;
                    this.TriggerPropertyChanged("Activation");
                }
            }
        }

        public virtual bool ADAMode {
            get {
                return this.__ADAMode;
            }
            set {
                // bool.Equals(bool): toggling false to true raises "ADAMode" once, and assigning
                // true again raises nothing.
                if ((this.__ADAMode.Equals(value) != true)) {
                    this.__ADAMode = value;
                    this.TriggerPropertyChanged("ADAMode");
                }
            }
        }

        public virtual bool AlwaysDownload {
            get {
                return this.__AlwaysDownload;
            }
            set {
                if ((this.__AlwaysDownload.Equals(value) != true)) {
                    this.__AlwaysDownload = value;
                    this.TriggerPropertyChanged("AlwaysDownload");
                }
            }
        }

        public virtual int APBLocation {
            get {
                return this.__APBLocation;
            }
            set {
                if ((this.__APBLocation.Equals(value) != true)) {
                    this.__APBLocation = value;
                    this.TriggerPropertyChanged("APBLocation");
                }
            }
        }

        public virtual int ASSACredentialFormat {
            get {
                return this.__ASSACredentialFormat;
            }
            set {
                if ((this.__ASSACredentialFormat.Equals(value) != true)) {
                    this.__ASSACredentialFormat = value;
                    this.TriggerPropertyChanged("ASSACredentialFormat");
                }
            }
        }

        public virtual int ASSAFacilityCode {
            get {
                return this.__ASSAFacilityCode;
            }
            set {
                if ((this.__ASSAFacilityCode.Equals(value) != true)) {
                    this.__ASSAFacilityCode = value;
                    this.TriggerPropertyChanged("ASSAFacilityCode");
                }
            }
        }

        public virtual bool AutoActivate {
            get {
                return this.__AutoActivate;
            }
            set {
                if ((this.__AutoActivate.Equals(value) != true)) {
                    this.__AutoActivate = value;
                    this.TriggerPropertyChanged("AutoActivate");
                }
            }
        }

        public virtual bool AutoDeactivate {
            get {
                return this.__AutoDeactivate;
            }
            set {
                if ((this.__AutoDeactivate.Equals(value) != true)) {
                    this.__AutoDeactivate = value;
                    this.TriggerPropertyChanged("AutoDeactivate");
                }
            }
        }

        public virtual string CardNumber {
            get {
                return this.__CardNumber;
            }
            set {
                // String comparison here is ordinal and case-sensitive, so changing "a1" to "A1"
                // counts as a change and raises "CardNumber".
                if ((object.Equals(this.__CardNumber, value) != true)) {
                    this.__CardNumber = value;
                    this.TriggerPropertyChanged("CardNumber");
                }
            }
        }

        public virtual int CardType {
            get {
                return this.__CardType;
            }
            set {
                if ((this.__CardType.Equals(value) != true)) {
                    this.__CardType = value;
                    this.TriggerPropertyChanged("CardType");
                }
            }
        }

        public virtual System.DateTime Created {
            get {
                return this.__Created;
            }
            set {
                if ((this.__Created.Equals(value) != true)) {
                    this.__Created = value;
                    this.TriggerPropertyChanged("Created");
                }
            }
        }

        public virtual int DisabledReason {
            get {
                return this.__DisabledReason;
            }
            set {
                if ((this.__DisabledReason.Equals(value) != true)) {
                    this.__DisabledReason = value;
                    this.TriggerPropertyChanged("DisabledReason");
                }
            }
        }

        public virtual bool DontChangeAPBLocation {
            get {
                return this.__DontChangeAPBLocation;
            }
            set {
                if ((this.__DontChangeAPBLocation.Equals(value) != true)) {
                    this.__DontChangeAPBLocation = value;
                    this.TriggerPropertyChanged("DontChangeAPBLocation");
                }
            }
        }

        public virtual bool DontChangeUseCount {
            get {
                return this.__DontChangeUseCount;
            }
            set {
                if ((this.__DontChangeUseCount.Equals(value) != true)) {
                    this.__DontChangeUseCount = value;
                    this.TriggerPropertyChanged("DontChangeUseCount");
                }
            }
        }

        public virtual System.DateTime Expiration {
            get {
                return this.__Expiration;
            }
            set {
                // No ordering between Activation and Expiration is enforced. An Expiration earlier
                // than Activation is stored and reported as given.
                if ((this.__Expiration.Equals(value) != true)) {
                    this.__Expiration = value;
                    this.TriggerPropertyChanged("Expiration");
                }
            }
        }

        public virtual int HostBasedMacro {
            get {
                return this.__HostBasedMacro;
            }
            set {
                if ((this.__HostBasedMacro.Equals(value) != true)) {
                    this.__HostBasedMacro = value;
                    this.TriggerPropertyChanged("HostBasedMacro");
                }
            }
        }

        public virtual int HotStamp {
            get {
                return this.__HotStamp;
            }
            set {
                if ((this.__HotStamp.Equals(value) != true)) {
                    this.__HotStamp = value;
                    this.TriggerPropertyChanged("HotStamp");
                }
            }
        }

        public virtual int IssueCode {
            get {
                return this.__IssueCode;
            }
            set {
                if ((this.__IssueCode.Equals(value) != true)) {
                    this.__IssueCode = value;
                    this.TriggerPropertyChanged("IssueCode");
                }
            }
        }

        public virtual bool IsTimeAttendance {
            get {
                return this.__IsTimeAttendance;
            }
            set {
                if ((this.__IsTimeAttendance.Equals(value) != true)) {
                    this.__IsTimeAttendance = value;
                    this.TriggerPropertyChanged("IsTimeAttendance");
                }
            }
        }

        public virtual System.DateTime LastAccessDate {
            get {
                return this.__LastAccessDate;
            }
            set {
                if ((this.__LastAccessDate.Equals(value) != true)) {
                    this.__LastAccessDate = value;
                    this.TriggerPropertyChanged("LastAccessDate");
                }
            }
        }

        public virtual int LastAccessEvent {
            get {
                return this.__LastAccessEvent;
            }
            set {
                if ((this.__LastAccessEvent.Equals(value) != true)) {
                    this.__LastAccessEvent = value;
                    this.TriggerPropertyChanged("LastAccessEvent");
                }
            }
        }

        public virtual string LastAccessLocation {
            get {
                return this.__LastAccessLocation;
            }
            set {
                if ((object.Equals(this.__LastAccessLocation, value) != true)) {
                    this.__LastAccessLocation = value;
                    this.TriggerPropertyChanged("LastAccessLocation");
                }
            }
        }

        public virtual string LegacyCardNumber {
            get {
                return this.__LegacyCardNumber;
            }
            set {
                if ((object.Equals(this.__LegacyCardNumber, value) != true)) {
                    this.__LegacyCardNumber = value;
                    this.TriggerPropertyChanged("LegacyCardNumber");
                }
            }
        }

        public virtual string LegacyFacilityCode {
            get {
                return this.__LegacyFacilityCode;
            }
            set {
                if ((object.Equals(this.__LegacyFacilityCode, value) != true)) {
                    this.__LegacyFacilityCode = value;
                    this.TriggerPropertyChanged("LegacyFacilityCode");
                }
            }
        }

        public virtual int Mode {
            get {
                return this.__Mode;
            }
            set {
                // Mode is an unchecked int. An out-of-range value is stored like any other, and 0
                // is the default.
                if ((this.__Mode.Equals(value) != true)) {
                    this.__Mode = value;
                    this.TriggerPropertyChanged("Mode");
                }
            }
        }

        public virtual bool OneFreeAPBPass {
            get {
                return this.__OneFreeAPBPass;
            }
            set {
                if ((this.__OneFreeAPBPass.Equals(value) != true)) {
                    this.__OneFreeAPBPass = value;
                    this.TriggerPropertyChanged("OneFreeAPBPass");
                }
            }
        }

        public virtual string PINCode {
            get {
                return this.__PINCode;
            }
            set {
                // Stored and returned exactly as assigned, with no length or format check. Null
                // and the empty string are different values here, so switching between them raises
                // "PINCode".
                if ((object.Equals(this.__PINCode, value) != true)) {
                    this.__PINCode = value;
                    this.TriggerPropertyChanged("PINCode");
                }
            }
        }

        public virtual bool PINExcept {
            get {
                return this.__PINExcept;
            }
            set {
                if ((this.__PINExcept.Equals(value) != true)) {
                    this.__PINExcept = value;
                    this.TriggerPropertyChanged("PINExcept");
                }
            }
        }

        public virtual System.DateTime Printed {
            get {
                return this.__Printed;
            }
            set {
                if ((this.__Printed.Equals(value) != true)) {
                    this.__Printed = value;
                    this.TriggerPropertyChanged("Printed");
                }
            }
        }

        public virtual int TriggerCode1 {
            get {
                return this.__TriggerCode1;
            }
            set {
                if ((this.__TriggerCode1.Equals(value) != true)) {
                    this.__TriggerCode1 = value;
                    this.TriggerPropertyChanged("TriggerCode1");
                }
            }
        }

        public virtual int TriggerCode2 {
            get {
                return this.__TriggerCode2;
            }
            set {
                if ((this.__TriggerCode2.Equals(value) != true)) {
                    this.__TriggerCode2 = value;
                    this.TriggerPropertyChanged("TriggerCode2");
                }
            }
        }

        public virtual int TriggerCode3 {
            get {
                return this.__TriggerCode3;
            }
            set {
                if ((this.__TriggerCode3.Equals(value) != true)) {
                    this.__TriggerCode3 = value;
                    this.TriggerPropertyChanged("TriggerCode3");
                }
            }
        }

        public virtual int TriggerCode4 {
            get {
                return this.__TriggerCode4;
            }
            set {
                if ((this.__TriggerCode4.Equals(value) != true)) {
                    this.__TriggerCode4 = value;
                    this.TriggerPropertyChanged("TriggerCode4");
                }
            }
        }

        public virtual int TriggerCode5 {
            get {
                return this.__TriggerCode5;
            }
            set {
                if ((this.__TriggerCode5.Equals(value) != true)) {
                    this.__TriggerCode5 = value;
                    this.TriggerPropertyChanged("TriggerCode5");
                }
            }
        }

        public virtual int TriggerCode6 {
            get {
                return this.__TriggerCode6;
            }
            set {
                if ((this.__TriggerCode6.Equals(value) != true)) {
                    this.__TriggerCode6 = value;
                    this.TriggerPropertyChanged("TriggerCode6");
                }
            }
        }

        public virtual int TriggerCode7 {
            get {
                return this.__TriggerCode7;
            }
            set {
                if ((this.__TriggerCode7.Equals(value) != true)) {
                    this.__TriggerCode7 = value;
                    this.TriggerPropertyChanged("TriggerCode7");
                }
            }
        }

        public virtual System.DateTime Updated {
            get {
                return this.__Updated;
            }
            set {
                if ((this.__Updated.Equals(value) != true)) {
                    this.__Updated = value;
                    this.TriggerPropertyChanged("Updated");
                }
            }
        }

        public virtual int UseLimit {
            get {
                return this.__UseLimit;
            }
            set {
                // Accepts any int, including 0 and negatives, with no check. Setting 0 on a fresh
                // instance raises nothing, because 0 is already the stored default.
                if ((this.__UseLimit.Equals(value) != true)) {
                    this.__UseLimit = value;
                    this.TriggerPropertyChanged("UseLimit");
                }
            }
        }

        public virtual int UserID {
            get {
                return this.__UserID;
            }
            set {
                if ((this.__UserID.Equals(value) != true)) {
                    this.__UserID = value;
                    this.TriggerPropertyChanged("UserID");
                }
            }
        }

        public virtual System.DateTime VacationDate {
            get {
                return this.__VacationDate;
            }
            set {
                if ((this.__VacationDate.Equals(value) != true)) {
                    this.__VacationDate = value;
                    this.TriggerPropertyChanged("VacationDate");
                }
            }
        }

        public virtual int VacationDuration {
            get {
                return this.__VacationDuration;
            }
            set {
                // VacationDuration and VacationDate are independent. Either can be set alone, and
                // each raises only its own notification.
                if ((this.__VacationDuration.Equals(value) != true)) {
                    this.__VacationDuration = value;
                    this.TriggerPropertyChanged("VacationDuration");
                }
            }
        }

        public virtual bool VIP {
            get {
                return this.__VIP;
            }
            set {
                // The last credential member. Its bool follows the same rule: only a real
                // false/true flip raises "VIP".
                if ((this.__VIP.Equals(value) != true)) {
                    this.__VIP = value;
                    this.TriggerPropertyChanged("VIP");
                }
            }
        }
    }
    
    /// <summary>
    /// Minimal ID and description pair that derives directly from ComplexType. Unlike DNAPerson and
    /// DNACredential, it has no LastModified, UniqueKey or Token, so a struct carrying those
    /// members maps onto it with them dropped under the Ignore rule.
    /// </summary>
    [System.Serializable()]
    [CookComputing.XmlRpc.XmlRpcMissingMapping(CookComputing.XmlRpc.MappingAction.Ignore)]
    [System.Reflection.Obfuscation(Exclude=true)]
    public class TypeRecord : PrilaRio.dnaFusion.Flex.Common.ComplexType {
        /// <summary>
        /// Indicates the minimum version of the Flex API server required to interpret this structure.
        /// </summary>
        [System.NonSerialized()]
        public const string FlexVersion = "1.26";
        /// <summary>
        /// Indicates the library namespace containing the Flex API server implementation.
        /// </summary>
        [System.NonSerialized()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        private int __ID;
        private string __Description;

        public virtual int ID {
            get {
                return this.__ID;
            }
            set {
                // The ID starts at 0. Assigning 0 to a new instance changes nothing and raises no
                // event, while any other value raises "ID".
                if ((this.__ID.Equals(value) != true)) {
                    this.__ID = value;
                    this.TriggerPropertyChanged("ID");
                }
            }
        }

        public virtual string Description {
            get {
                return this.__Description;
            }
            set {
                // A null Description is allowed and, under the Ignore mapping, left out of an
                // outgoing struct rather than sent as an empty value.
                if ((object.Equals(this.__Description, value) != true)) {
                    this.__Description = value;
                    this.TriggerPropertyChanged("Description");
                }
            }
        }
    }
    
    /// <summary>
    /// Shared base for DNAPerson and DNACredential, so its three members appear in every serialized
    /// person or credential struct. It is a concrete, serializable class with an implicit public
    /// constructor, so it can also be created and sent on its own.
    /// </summary>
    [System.Serializable()]
    [CookComputing.XmlRpc.XmlRpcMissingMapping(CookComputing.XmlRpc.MappingAction.Ignore)]
    [System.Reflection.Obfuscation(Exclude=true)]
    public class BaseDnaStruct : PrilaRio.dnaFusion.Flex.Common.ComplexType {
        /// <summary>
        /// Indicates the minimum version of the Flex API server required to interpret this structure.
        /// </summary>
        [System.NonSerialized()]
        public const string FlexVersion = "1.26";
        /// <summary>
        /// Indicates the library namespace containing the Flex API server implementation.
        /// </summary>
        [System.NonSerialized()]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        /// <summary>
        /// The LastModified date is stored as given. This class never sets it automatically when
        /// another property changes; it changes only through its own setter or deserialization.
        /// </summary>
        private System.DateTime __LastModified;
        private int __UniqueKey;
        private string __Token;

        public virtual System.DateTime LastModified {
            get {
                return this.__LastModified;
            }
            set {
                // Compares by Ticks only, as DateTime.Equals does. A value that differs from the
                // stored one only in Kind is ignored and leaves the old Kind in place.
                if ((this.__LastModified.Equals(value) != true)) {
                    this.__LastModified = value;
                    this.TriggerPropertyChanged("LastModified");
                }
            }
        }

        public virtual int UniqueKey {
            get {
                return this.__UniqueKey;
            }
            set {
                // The default is 0, so a new person or credential reports UniqueKey 0 until one is
                // assigned or deserialized.
                if ((this.__UniqueKey.Equals(value) != true)) {
                    this.__UniqueKey = value;
                    this.TriggerPropertyChanged("UniqueKey");
                }
            }
        }

        public virtual string Token {
            get {
                return this.__Token;
            }
            set {
                // Token is a plain string compared by value. Replacing it with an equal string
                // raises nothing, and setting it to null raises "Token" when a value was present.
                if ((object.Equals(this.__Token, value) != true)) {
                    this.__Token = value;
                    this.TriggerPropertyChanged("Token");
                }
            }
        }
    }
}
