/*
 * Defines a person record that moves between client and server through the RemObjects SDK
 * serializer, along with the activators that create it and its base type. Each property stores
 * into a private backing field and then raises a change notification under its own name. The same
 * notifications therefore fire whether code sets a value or ReadComplex fills it in. WriteComplex
 * and ReadComplex stream every member by name in one fixed sorted order, so the two methods must
 * stay exact mirrors of each other. In strict order mode the base type's members go first through
 * the base methods; otherwise this class streams the inherited LastModified, Token and UniqueKey
 * itself, interleaved at their sorted positions.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace PrilaRio.dnaFusion.Flex.Companion
{
  #region Structures (for nested objects)


  #region Structure DNAPerson

  /// <summary>
  /// Person record exchanged over the remoting layer. RemotableAttribute ties it to
  /// DNAPerson_Activator, so an instance can be created when one is streamed in.
  /// TriggerPropertyChanged, LastModified, Token, UniqueKey and the base ReadComplex and
  /// WriteComplex are not declared here and come from BaseDnaStruct or its ancestors.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude = true)]
  [RemotableAttribute(ActivatorClass = typeof(DNAPerson_Activator))]
  public class DNAPerson : BaseDnaStruct
  {
    #region Backing fields

    /// <summary>
    /// The backing fields hold the raw values: strings and Photo start as null, ints as 0, until
    /// they are set or read. Assigning a field directly skips the notification the property setter
    /// raises, so code that must notify should go through the property.
    /// </summary>
    private string __Address1;
    private string __Address2;
    private string __City;
    /// <summary>
    /// Company is an int, not a string, so both streaming methods use ReadInt32 and WriteInt32 for
    /// it; changing its type means changing both calls.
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
    /// An unset HireDate is default(DateTime), that is DateTime.MinValue, and WriteComplex writes
    /// that value as it is.
    /// </summary>
    private DateTime __HireDate;
    private string __HomePhone;
    private string __LastName;
    private string __Location;
    private string __MiddleName;
    private string __Other;
    private int __PersonnelType;
    /// <summary>
    /// Photo holds a Binary, which is streamed through the generic Read and Write with
    /// typeof(Binary) rather than through a typed helper.
    /// </summary>
    private Binary __Photo;
    private string __ReasonForVisit;
    private string __Site;
    private int __Sponsor;
    private string __State;
    private int __TenantID;
    private string __Title;
    private string __WorkPhone;
    private string __Zip;
    #endregion



    /// <summary>
    /// Every property below follows this pattern: store the value, then raise
    /// TriggerPropertyChanged with the property's own name as a string literal. The setter does not
    /// compare old and new values, so assigning the same value again still raises a notification.
    /// The literal is what listeners receive, so renaming a property means renaming that string
    /// too.
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Address1 {
      get {
        return __Address1;
      }
      set {
        __Address1 = value;
        TriggerPropertyChanged("Address1");
      }
    }

    /// <summary>
    /// StreamAs(AnsiString) marks the string for Ansi streaming, and ReadComplex and WriteComplex
    /// also call the AnsiString methods explicitly. A change of format therefore has to be made in
    /// the attribute and in both methods. Ansi strings use a single-byte code page, so characters
    /// outside it may not survive a round trip.
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Address2 {
      get {
        return __Address2;
      }
      set {
        __Address2 = value;
        TriggerPropertyChanged("Address2");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string City {
      get {
        return __City;
      }
      set {
        __City = value;
        TriggerPropertyChanged("City");
      }
    }

    /// <summary>
    /// This property has no StreamAs attribute, because ints go through ReadInt32 and WriteInt32
    /// and need no string format.
    /// </summary>
    public virtual int Company {
      get {
        return __Company;
      }
      set {
        __Company = value;
        TriggerPropertyChanged("Company");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Country {
      get {
        return __Country;
      }
      set {
        __Country = value;
        TriggerPropertyChanged("Country");
      }
    }

    /// <summary>
    /// CustomNumber1 to CustomNumber3 are plain ints with the same store-then-notify setter. They
    /// default to 0, so after a round trip an unset value looks the same as an explicitly written
    /// 0.
    /// </summary>
    public virtual int CustomNumber1 {
      get {
        return __CustomNumber1;
      }
      set {
        __CustomNumber1 = value;
        TriggerPropertyChanged("CustomNumber1");
      }
    }

    public virtual int CustomNumber2 {
      get {
        return __CustomNumber2;
      }
      set {
        __CustomNumber2 = value;
        TriggerPropertyChanged("CustomNumber2");
      }
    }

    public virtual int CustomNumber3 {
      get {
        return __CustomNumber3;
      }
      set {
        __CustomNumber3 = value;
        TriggerPropertyChanged("CustomNumber3");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText1 {
      get {
        return __CustomText1;
      }
      set {
        __CustomText1 = value;
        TriggerPropertyChanged("CustomText1");
      }
    }

    /// <summary>
    /// CustomText10 to CustomText16 sit between CustomText1 and CustomText2 because members follow
    /// string sort order. Comparing "CustomText10" with "CustomText2", the first differing
    /// character is '1' against '2', so 10 sorts first. Both streaming methods use this same order.
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText10 {
      get {
        return __CustomText10;
      }
      set {
        __CustomText10 = value;
        TriggerPropertyChanged("CustomText10");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText11 {
      get {
        return __CustomText11;
      }
      set {
        __CustomText11 = value;
        TriggerPropertyChanged("CustomText11");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText12 {
      get {
        return __CustomText12;
      }
      set {
        __CustomText12 = value;
        TriggerPropertyChanged("CustomText12");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText13 {
      get {
        return __CustomText13;
      }
      set {
        __CustomText13 = value;
        TriggerPropertyChanged("CustomText13");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText14 {
      get {
        return __CustomText14;
      }
      set {
        __CustomText14 = value;
        TriggerPropertyChanged("CustomText14");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText15 {
      get {
        return __CustomText15;
      }
      set {
        __CustomText15 = value;
        TriggerPropertyChanged("CustomText15");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText16 {
      get {
        return __CustomText16;
      }
      set {
        __CustomText16 = value;
        TriggerPropertyChanged("CustomText16");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText2 {
      get {
        return __CustomText2;
      }
      set {
        __CustomText2 = value;
        TriggerPropertyChanged("CustomText2");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText3 {
      get {
        return __CustomText3;
      }
      set {
        __CustomText3 = value;
        TriggerPropertyChanged("CustomText3");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText4 {
      get {
        return __CustomText4;
      }
      set {
        __CustomText4 = value;
        TriggerPropertyChanged("CustomText4");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText5 {
      get {
        return __CustomText5;
      }
      set {
        __CustomText5 = value;
        TriggerPropertyChanged("CustomText5");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText6 {
      get {
        return __CustomText6;
      }
      set {
        __CustomText6 = value;
        TriggerPropertyChanged("CustomText6");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText7 {
      get {
        return __CustomText7;
      }
      set {
        __CustomText7 = value;
        TriggerPropertyChanged("CustomText7");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText8 {
      get {
        return __CustomText8;
      }
      set {
        __CustomText8 = value;
        TriggerPropertyChanged("CustomText8");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string CustomText9 {
      get {
        return __CustomText9;
      }
      set {
        __CustomText9 = value;
        TriggerPropertyChanged("CustomText9");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Department {
      get {
        return __Department;
      }
      set {
        __Department = value;
        TriggerPropertyChanged("Department");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string DriversLicenseNumber {
      get {
        return __DriversLicenseNumber;
      }
      set {
        __DriversLicenseNumber = value;
        TriggerPropertyChanged("DriversLicenseNumber");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Email {
      get {
        return __Email;
      }
      set {
        __Email = value;
        TriggerPropertyChanged("Email");
      }
    }

    /// <summary>
    /// EmployeeID is an int, while EmployeeNumber below it is an Ansi string. They are separate
    /// values and are streamed with different calls.
    /// </summary>
    public virtual int EmployeeID {
      get {
        return __EmployeeID;
      }
      set {
        __EmployeeID = value;
        TriggerPropertyChanged("EmployeeID");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string EmployeeNumber {
      get {
        return __EmployeeNumber;
      }
      set {
        __EmployeeNumber = value;
        TriggerPropertyChanged("EmployeeNumber");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string FirstName {
      get {
        return __FirstName;
      }
      set {
        __FirstName = value;
        TriggerPropertyChanged("FirstName");
      }
    }

    /// <summary>
    /// DateTime is a value type, so get and set copy it and there is no shared instance to mutate.
    /// Only assigning through this setter raises the notification.
    /// </summary>
    public virtual DateTime HireDate {
      get {
        return __HireDate;
      }
      set {
        __HireDate = value;
        TriggerPropertyChanged("HireDate");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string HomePhone {
      get {
        return __HomePhone;
      }
      set {
        __HomePhone = value;
        TriggerPropertyChanged("HomePhone");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string LastName {
      get {
        return __LastName;
      }
      set {
        __LastName = value;
        TriggerPropertyChanged("LastName");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Location {
      get {
        return __Location;
      }
      set {
        __Location = value;
        TriggerPropertyChanged("Location");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string MiddleName {
      get {
        return __MiddleName;
      }
      set {
        __MiddleName = value;
        TriggerPropertyChanged("MiddleName");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Other {
      get {
        return __Other;
      }
      set {
        __Other = value;
        TriggerPropertyChanged("Other");
      }
    }

    public virtual int PersonnelType {
      get {
        return __PersonnelType;
      }
      set {
        __PersonnelType = value;
        TriggerPropertyChanged("PersonnelType");
      }
    }

    /// <summary>
    /// Photo has no StreamAs attribute; instead the Read and Write calls pass
    /// StreamingFormat.Default explicitly. Changing the contents of the Binary in place bypasses
    /// this setter, so no notification is raised for those changes.
    /// </summary>
    public virtual Binary Photo {
      get {
        return __Photo;
      }
      set {
        __Photo = value;
        TriggerPropertyChanged("Photo");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string ReasonForVisit {
      get {
        return __ReasonForVisit;
      }
      set {
        __ReasonForVisit = value;
        TriggerPropertyChanged("ReasonForVisit");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Site {
      get {
        return __Site;
      }
      set {
        __Site = value;
        TriggerPropertyChanged("Site");
      }
    }

    public virtual int Sponsor {
      get {
        return __Sponsor;
      }
      set {
        __Sponsor = value;
        TriggerPropertyChanged("Sponsor");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string State {
      get {
        return __State;
      }
      set {
        __State = value;
        TriggerPropertyChanged("State");
      }
    }

    public virtual int TenantID {
      get {
        return __TenantID;
      }
      set {
        __TenantID = value;
        TriggerPropertyChanged("TenantID");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Title {
      get {
        return __Title;
      }
      set {
        __Title = value;
        TriggerPropertyChanged("Title");
      }
    }

    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string WorkPhone {
      get {
        return __WorkPhone;
      }
      set {
        __WorkPhone = value;
        TriggerPropertyChanged("WorkPhone");
      }
    }

    /// <summary>
    /// Zip is last in sorted order, so it is the final value read and written in both branches of
    /// both streaming methods.
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Zip {
      get {
        return __Zip;
      }
      set {
        __Zip = value;
        TriggerPropertyChanged("Zip");
      }
    }


    /// <summary>
    /// Fills this instance from aSerializer, reading each member by name and assigning it through
    /// its property, so each read raises one TriggerPropertyChanged. The branch taken here must
    /// match the one WriteComplex took, because both depend on the same set of names in the same
    /// order.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer)
    {
      // In strict order mode the base members come first through base.ReadComplex, followed by
      // this class's own members in sorted order, exactly as WriteComplex writes them.
      if(aSerializer.RecordStrictOrder)
      {
        // This must run before the first own member is read; moving it would misalign every later
        // value in a strictly ordered record.
        base.ReadComplex(aSerializer);
        Address1 = aSerializer.ReadAnsiString("Address1");
        Address2 = aSerializer.ReadAnsiString("Address2");
        City = aSerializer.ReadAnsiString("City");
        Company = aSerializer.ReadInt32("Company");
        Country = aSerializer.ReadAnsiString("Country");
        CustomNumber1 = aSerializer.ReadInt32("CustomNumber1");
        CustomNumber2 = aSerializer.ReadInt32("CustomNumber2");
        CustomNumber3 = aSerializer.ReadInt32("CustomNumber3");
        CustomText1 = aSerializer.ReadAnsiString("CustomText1");
        CustomText10 = aSerializer.ReadAnsiString("CustomText10");
        CustomText11 = aSerializer.ReadAnsiString("CustomText11");
        CustomText12 = aSerializer.ReadAnsiString("CustomText12");
        CustomText13 = aSerializer.ReadAnsiString("CustomText13");
        CustomText14 = aSerializer.ReadAnsiString("CustomText14");
        CustomText15 = aSerializer.ReadAnsiString("CustomText15");
        CustomText16 = aSerializer.ReadAnsiString("CustomText16");
        CustomText2 = aSerializer.ReadAnsiString("CustomText2");
        CustomText3 = aSerializer.ReadAnsiString("CustomText3");
        CustomText4 = aSerializer.ReadAnsiString("CustomText4");
        CustomText5 = aSerializer.ReadAnsiString("CustomText5");
        CustomText6 = aSerializer.ReadAnsiString("CustomText6");
        CustomText7 = aSerializer.ReadAnsiString("CustomText7");
        CustomText8 = aSerializer.ReadAnsiString("CustomText8");
        CustomText9 = aSerializer.ReadAnsiString("CustomText9");
        Department = aSerializer.ReadAnsiString("Department");
        DriversLicenseNumber = aSerializer.ReadAnsiString("DriversLicenseNumber");
        Email = aSerializer.ReadAnsiString("Email");
        EmployeeID = aSerializer.ReadInt32("EmployeeID");
        EmployeeNumber = aSerializer.ReadAnsiString("EmployeeNumber");
        FirstName = aSerializer.ReadAnsiString("FirstName");
        HireDate = aSerializer.ReadDateTime("HireDate");
        HomePhone = aSerializer.ReadAnsiString("HomePhone");
        LastName = aSerializer.ReadAnsiString("LastName");
        Location = aSerializer.ReadAnsiString("Location");
        MiddleName = aSerializer.ReadAnsiString("MiddleName");
        Other = aSerializer.ReadAnsiString("Other");
        PersonnelType = aSerializer.ReadInt32("PersonnelType");
        // Read returns object, so the result is cast to Binary. If Read returns null, the cast
        // passes the null through and Photo becomes null.
        Photo = (Binary)aSerializer.Read("Photo", typeof(Binary), StreamingFormat.Default);
        ReasonForVisit = aSerializer.ReadAnsiString("ReasonForVisit");
        Site = aSerializer.ReadAnsiString("Site");
        Sponsor = aSerializer.ReadInt32("Sponsor");
        State = aSerializer.ReadAnsiString("State");
        TenantID = aSerializer.ReadInt32("TenantID");
        Title = aSerializer.ReadAnsiString("Title");
        WorkPhone = aSerializer.ReadAnsiString("WorkPhone");
        Zip = aSerializer.ReadAnsiString("Zip");
      }
      else
      {
        // Without strict order the base method is not called. Instead the inherited LastModified,
        // Token and UniqueKey are read here at their alphabetical positions among the own members,
        // so only the inherited members named in this branch are restored.
        Address1 = aSerializer.ReadAnsiString("Address1");
        Address2 = aSerializer.ReadAnsiString("Address2");
        City = aSerializer.ReadAnsiString("City");
        Company = aSerializer.ReadInt32("Company");
        Country = aSerializer.ReadAnsiString("Country");
        CustomNumber1 = aSerializer.ReadInt32("CustomNumber1");
        CustomNumber2 = aSerializer.ReadInt32("CustomNumber2");
        CustomNumber3 = aSerializer.ReadInt32("CustomNumber3");
        CustomText1 = aSerializer.ReadAnsiString("CustomText1");
        CustomText10 = aSerializer.ReadAnsiString("CustomText10");
        CustomText11 = aSerializer.ReadAnsiString("CustomText11");
        CustomText12 = aSerializer.ReadAnsiString("CustomText12");
        CustomText13 = aSerializer.ReadAnsiString("CustomText13");
        CustomText14 = aSerializer.ReadAnsiString("CustomText14");
        CustomText15 = aSerializer.ReadAnsiString("CustomText15");
        CustomText16 = aSerializer.ReadAnsiString("CustomText16");
        CustomText2 = aSerializer.ReadAnsiString("CustomText2");
        CustomText3 = aSerializer.ReadAnsiString("CustomText3");
        CustomText4 = aSerializer.ReadAnsiString("CustomText4");
        CustomText5 = aSerializer.ReadAnsiString("CustomText5");
        CustomText6 = aSerializer.ReadAnsiString("CustomText6");
        CustomText7 = aSerializer.ReadAnsiString("CustomText7");
        CustomText8 = aSerializer.ReadAnsiString("CustomText8");
        CustomText9 = aSerializer.ReadAnsiString("CustomText9");
        Department = aSerializer.ReadAnsiString("Department");
        DriversLicenseNumber = aSerializer.ReadAnsiString("DriversLicenseNumber");
        Email = aSerializer.ReadAnsiString("Email");
        EmployeeID = aSerializer.ReadInt32("EmployeeID");
        EmployeeNumber = aSerializer.ReadAnsiString("EmployeeNumber");
        FirstName = aSerializer.ReadAnsiString("FirstName");
        HireDate = aSerializer.ReadDateTime("HireDate");
        HomePhone = aSerializer.ReadAnsiString("HomePhone");
        // LastModified falls between HomePhone and LastName in sort order and is assigned through
        // the inherited property.
        LastModified = aSerializer.ReadDateTime("LastModified");
        LastName = aSerializer.ReadAnsiString("LastName");
        Location = aSerializer.ReadAnsiString("Location");
        MiddleName = aSerializer.ReadAnsiString("MiddleName");
        Other = aSerializer.ReadAnsiString("Other");
        PersonnelType = aSerializer.ReadInt32("PersonnelType");
        Photo = (Binary)aSerializer.Read("Photo", typeof(Binary), StreamingFormat.Default);
        ReasonForVisit = aSerializer.ReadAnsiString("ReasonForVisit");
        Site = aSerializer.ReadAnsiString("Site");
        Sponsor = aSerializer.ReadInt32("Sponsor");
        State = aSerializer.ReadAnsiString("State");
        TenantID = aSerializer.ReadInt32("TenantID");
        Title = aSerializer.ReadAnsiString("Title");
        // Token and UniqueKey follow Title here, matching the order the non-strict branch of
        // WriteComplex uses.
        Token = aSerializer.ReadAnsiString("Token");
        UniqueKey = aSerializer.ReadInt32("UniqueKey");
        WorkPhone = aSerializer.ReadAnsiString("WorkPhone");
        Zip = aSerializer.ReadAnsiString("Zip");
      }
    }

    /// <summary>
    /// Mirrors ReadComplex by writing every member by name in the same sorted order. It only calls
    /// getters, so it raises no change notifications and leaves the instance unchanged.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer)
    {
      // The flag comes from the serializer, not from this object, so the same instance can be
      // written in either layout.
      if(aSerializer.RecordStrictOrder)
      {
        // StrictOrder: write out zero or missing members inline
        base.WriteComplex(aSerializer);
        // The own members follow the base members written just above. Null strings are passed to
        // WriteAnsiString as they are, with no substitution here.
        aSerializer.WriteAnsiString("Address1", Address1);
        aSerializer.WriteAnsiString("Address2", Address2);
        aSerializer.WriteAnsiString("City", City);
        aSerializer.WriteInt32("Company", Company);
        aSerializer.WriteAnsiString("Country", Country);
        aSerializer.WriteInt32("CustomNumber1", CustomNumber1);
        aSerializer.WriteInt32("CustomNumber2", CustomNumber2);
        aSerializer.WriteInt32("CustomNumber3", CustomNumber3);
        aSerializer.WriteAnsiString("CustomText1", CustomText1);
        aSerializer.WriteAnsiString("CustomText10", CustomText10);
        aSerializer.WriteAnsiString("CustomText11", CustomText11);
        aSerializer.WriteAnsiString("CustomText12", CustomText12);
        aSerializer.WriteAnsiString("CustomText13", CustomText13);
        aSerializer.WriteAnsiString("CustomText14", CustomText14);
        aSerializer.WriteAnsiString("CustomText15", CustomText15);
        aSerializer.WriteAnsiString("CustomText16", CustomText16);
        aSerializer.WriteAnsiString("CustomText2", CustomText2);
        aSerializer.WriteAnsiString("CustomText3", CustomText3);
        aSerializer.WriteAnsiString("CustomText4", CustomText4);
        aSerializer.WriteAnsiString("CustomText5", CustomText5);
        aSerializer.WriteAnsiString("CustomText6", CustomText6);
        aSerializer.WriteAnsiString("CustomText7", CustomText7);
        aSerializer.WriteAnsiString("CustomText8", CustomText8);
        aSerializer.WriteAnsiString("CustomText9", CustomText9);
        aSerializer.WriteAnsiString("Department", Department);
        aSerializer.WriteAnsiString("DriversLicenseNumber", DriversLicenseNumber);
        aSerializer.WriteAnsiString("Email", Email);
        aSerializer.WriteInt32("EmployeeID", EmployeeID);
        aSerializer.WriteAnsiString("EmployeeNumber", EmployeeNumber);
        aSerializer.WriteAnsiString("FirstName", FirstName);
        aSerializer.WriteDateTime("HireDate", HireDate);
        aSerializer.WriteAnsiString("HomePhone", HomePhone);
        aSerializer.WriteAnsiString("LastName", LastName);
        aSerializer.WriteAnsiString("Location", Location);
        aSerializer.WriteAnsiString("MiddleName", MiddleName);
        aSerializer.WriteAnsiString("Other", Other);
        aSerializer.WriteInt32("PersonnelType", PersonnelType);
        // Photo goes through the generic Write with an explicit type and format so that
        // ReadComplex can request the same typeof(Binary) and StreamingFormat.Default when reading
        // it back.
        aSerializer.Write("Photo", Photo, typeof(Binary), StreamingFormat.Default);
        aSerializer.WriteAnsiString("ReasonForVisit", ReasonForVisit);
        aSerializer.WriteAnsiString("Site", Site);
        aSerializer.WriteInt32("Sponsor", Sponsor);
        aSerializer.WriteAnsiString("State", State);
        aSerializer.WriteInt32("TenantID", TenantID);
        aSerializer.WriteAnsiString("Title", Title);
        aSerializer.WriteAnsiString("WorkPhone", WorkPhone);
        aSerializer.WriteAnsiString("Zip", Zip);
      }
      else
      {
        // In the non-strict layout there is no base call, so the three inherited members are
        // written inline at their sorted positions. The result is one flat, alphabetically ordered
        // list of 49 names: the 46 own members plus LastModified, Token and UniqueKey.
        aSerializer.WriteAnsiString("Address1", Address1);
        aSerializer.WriteAnsiString("Address2", Address2);
        aSerializer.WriteAnsiString("City", City);
        aSerializer.WriteInt32("Company", Company);
        aSerializer.WriteAnsiString("Country", Country);
        aSerializer.WriteInt32("CustomNumber1", CustomNumber1);
        aSerializer.WriteInt32("CustomNumber2", CustomNumber2);
        aSerializer.WriteInt32("CustomNumber3", CustomNumber3);
        aSerializer.WriteAnsiString("CustomText1", CustomText1);
        aSerializer.WriteAnsiString("CustomText10", CustomText10);
        aSerializer.WriteAnsiString("CustomText11", CustomText11);
        aSerializer.WriteAnsiString("CustomText12", CustomText12);
        aSerializer.WriteAnsiString("CustomText13", CustomText13);
        aSerializer.WriteAnsiString("CustomText14", CustomText14);
        aSerializer.WriteAnsiString("CustomText15", CustomText15);
        aSerializer.WriteAnsiString("CustomText16", CustomText16);
        aSerializer.WriteAnsiString("CustomText2", CustomText2);
        aSerializer.WriteAnsiString("CustomText3", CustomText3);
        aSerializer.WriteAnsiString("CustomText4", CustomText4);
        aSerializer.WriteAnsiString("CustomText5", CustomText5);
        aSerializer.WriteAnsiString("CustomText6", CustomText6);
        aSerializer.WriteAnsiString("CustomText7", CustomText7);
        aSerializer.WriteAnsiString("CustomText8", CustomText8);
        aSerializer.WriteAnsiString("CustomText9", CustomText9);
        aSerializer.WriteAnsiString("Department", Department);
        aSerializer.WriteAnsiString("DriversLicenseNumber", DriversLicenseNumber);
        aSerializer.WriteAnsiString("Email", Email);
        aSerializer.WriteInt32("EmployeeID", EmployeeID);
        aSerializer.WriteAnsiString("EmployeeNumber", EmployeeNumber);
        aSerializer.WriteAnsiString("FirstName", FirstName);
        aSerializer.WriteDateTime("HireDate", HireDate);
        aSerializer.WriteAnsiString("HomePhone", HomePhone);
        // LastModified is written with WriteDateTime between HomePhone and LastName, matching the
        // read order in ReadComplex.
        aSerializer.WriteDateTime("LastModified", LastModified);
        aSerializer.WriteAnsiString("LastName", LastName);
        aSerializer.WriteAnsiString("Location", Location);
        aSerializer.WriteAnsiString("MiddleName", MiddleName);
        aSerializer.WriteAnsiString("Other", Other);
        aSerializer.WriteInt32("PersonnelType", PersonnelType);
        aSerializer.Write("Photo", Photo, typeof(Binary), StreamingFormat.Default);
        aSerializer.WriteAnsiString("ReasonForVisit", ReasonForVisit);
        aSerializer.WriteAnsiString("Site", Site);
        aSerializer.WriteInt32("Sponsor", Sponsor);
        aSerializer.WriteAnsiString("State", State);
        aSerializer.WriteInt32("TenantID", TenantID);
        aSerializer.WriteAnsiString("Title", Title);
        // Token and then UniqueKey, both inherited, are written after Title and before WorkPhone,
        // matching the read order in ReadComplex.
        aSerializer.WriteAnsiString("Token", Token);
        aSerializer.WriteInt32("UniqueKey", UniqueKey);
        aSerializer.WriteAnsiString("WorkPhone", WorkPhone);
        aSerializer.WriteAnsiString("Zip", Zip);
      }
    }
  }
  #endregion

  #endregion


  #region Activators (for structures)



  #region Activator for structure BaseDnaStruct

  /// <summary>
  /// Factory that returns a new BaseDnaStruct on each call; DNAPerson_Activator below derives from
  /// it.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
  [Activator]
  public class BaseDnaStruct_Activator : TypeActivator
  {
    /// <summary>
    /// Each call returns a fresh instance with all members at their default values.
    /// </summary>
    public override object CreateInstance()
    {
      return new BaseDnaStruct();
    }
  }

  #endregion




  #region Activator for structure DNAPerson

  /// <summary>
  /// Derives from the base activator and overrides CreateInstance, so code holding it as a
  /// BaseDnaStruct_Activator or TypeActivator still gets a DNAPerson. This is the class that
  /// ActivatorClass names on DNAPerson.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
  [Activator]
  public class DNAPerson_Activator : BaseDnaStruct_Activator
  {
    /// <summary>
    /// Returns a new DNAPerson whose members keep their defaults until ReadComplex or the setters
    /// fill them.
    /// </summary>
    public override object CreateInstance()
    {
      return new DNAPerson();
    }
  }

  #endregion




  #endregion

}
