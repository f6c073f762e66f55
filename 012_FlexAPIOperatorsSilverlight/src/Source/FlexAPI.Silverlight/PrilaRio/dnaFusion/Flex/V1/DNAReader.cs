/*
 * Describes one reader as an XML-RPC data object. Each virtual property keeps a private backing
 * field and calls the inherited TriggerPropertyChanged only when an assigned value differs, while
 * Status holds a DNAStatus that notifies on every assignment. Unlike DNAController, it carries no
 * request methods. Its Site, Controller, SubController and ReaderNumber are plain numbers set by
 * whoever fills it, and its card-format options live in a nested DNACardFormatFlags object.
 */
using System;
using System.Reflection;
using PrilaRio.XML;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
  /// <summary>
  /// Fields absent from a received XML-RPC struct are ignored and keep their defaults rather than
  /// causing an error.
  /// </summary>
  [Serializable, Obfuscation(Exclude=true), XmlRpcMissingMapping(MappingAction.Ignore)]
  public class DNAReader : DNAHardware, IDNAStatus
  {
    /// <summary>
    /// Type-level constants shared by every instance and not part of any serialized object.
    /// </summary>
    [NonSerialized]
    public const string FlexVersion = "1.27";
    [NonSerialized]
    public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    public virtual string AlarmText
    {
      get { return this.__AlarmText; }
      set
      {
        // String contents decide: an equal string raises nothing, while changing null to an empty
        // string counts as a change.
        if (this.__AlarmText != value)
        {
          this.__AlarmText = value;
          this.TriggerPropertyChanged("AlarmText", true, true);
        }
      }
    }
    private string __AlarmText;

    public virtual int Camera
    {
      get { return this.__Camera; }
      set
      {
        if (this.__Camera != value)
        {
          this.__Camera = value;
          this.TriggerPropertyChanged("Camera", true, true);
        }
      }
    }
    private int __Camera;

    /// <summary>
    /// A null CardFormat makes XML-RPC serialization fail under NullMappingAction.Error, so give
    /// the reader a DNACardFormatFlags instance before it is sent.
    /// </summary>
    [XmlRpcNullMapping(NullMappingAction.Error)]
    public virtual DNACardFormatFlags CardFormat
    {
      get { return this.__CardFormat; }
      set
      {
        // Reference comparison through object: swapping in another DNACardFormatFlags always
        // notifies here, while toggling a flag on the current instance notifies only from inside
        // that instance.
        if ((object)this.__CardFormat != (object)value)
        {
          this.__CardFormat = value;
          this.TriggerPropertyChanged("CardFormat", true, true);
        }
      }
    }
    private DNACardFormatFlags __CardFormat;

    public virtual int Controller
    {
      get { return this.__Controller; }
      set
      {
        if (this.__Controller != value)
        {
          this.__Controller = value;
          this.TriggerPropertyChanged("Controller", true, true);
        }
      }
    }
    private int __Controller;

    public virtual int CurrentState
    {
      get { return this.__CurrentState; }
      set
      {
        if (this.__CurrentState != value)
        {
          this.__CurrentState = value;
          this.TriggerPropertyChanged("CurrentState", true, true);
        }
      }
    }
    private int __CurrentState;

    public virtual string Description
    {
      get { return this.__Description; }
      set
      {
        if (this.__Description != value)
        {
          this.__Description = value;
          this.TriggerPropertyChanged("Description", true, true);
        }
      }
    }
    private string __Description;

    /// <summary>
    /// DistributionMask, RightsMask and Flags are raw ints; no bit is named or tested in this
    /// class.
    /// </summary>
    public virtual int DistributionMask
    {
      get { return this.__DistributionMask; }
      set
      {
        if (this.__DistributionMask != value)
        {
          this.__DistributionMask = value;
          this.TriggerPropertyChanged("DistributionMask", true, true);
        }
      }
    }
    private int __DistributionMask;

    public virtual int DoorID
    {
      get { return this.__DoorID; }
      set
      {
        if (this.__DoorID != value)
        {
          this.__DoorID = value;
          this.TriggerPropertyChanged("DoorID", true, true);
        }
      }
    }
    private int __DoorID;

    /// <summary>
    /// Flags here is a plain int, separate from the boolean options in CardFormat, and neither is
    /// derived from the other.
    /// </summary>
    public virtual int Flags
    {
      get { return this.__Flags; }
      set
      {
        if (this.__Flags != value)
        {
          this.__Flags = value;
          this.TriggerPropertyChanged("Flags", true, true);
        }
      }
    }
    private int __Flags;

    public virtual string HomePage
    {
      get { return this.__HomePage; }
      set
      {
        if (this.__HomePage != value)
        {
          this.__HomePage = value;
          this.TriggerPropertyChanged("HomePage", true, true);
        }
      }
    }
    private string __HomePage;

    public virtual int HostMacro
    {
      get { return this.__HostMacro; }
      set
      {
        if (this.__HostMacro != value)
        {
          this.__HostMacro = value;
          this.TriggerPropertyChanged("HostMacro", true, true);
        }
      }
    }
    private int __HostMacro;

    public virtual int KeypadData
    {
      get { return this.__KeypadData; }
      set
      {
        if (this.__KeypadData != value)
        {
          this.__KeypadData = value;
          this.TriggerPropertyChanged("KeypadData", true, true);
        }
      }
    }
    private int __KeypadData;

    public virtual int LEDDriveMode
    {
      get { return this.__LEDDriveMode; }
      set
      {
        if (this.__LEDDriveMode != value)
        {
          this.__LEDDriveMode = value;
          this.TriggerPropertyChanged("LEDDriveMode", true, true);
        }
      }
    }
    private int __LEDDriveMode;

    /// <summary>
    /// Stored as assigned; not derived from CurrentState or Status.
    /// </summary>
    public virtual bool NotCommunicating
    {
      get { return this.__NotCommunicating; }
      set
      {
        if (this.__NotCommunicating != value)
        {
          this.__NotCommunicating = value;
          this.TriggerPropertyChanged("NotCommunicating", true, true);
        }
      }
    }
    private bool __NotCommunicating;

    public virtual int PackedAddress
    {
      get { return this.__PackedAddress; }
      set
      {
        if (this.__PackedAddress != value)
        {
          this.__PackedAddress = value;
          this.TriggerPropertyChanged("PackedAddress", true, true);
        }
      }
    }
    private int __PackedAddress;

    /// <summary>
    /// Point and reader types are plain ints rather than enums, so they travel over XML-RPC as
    /// numbers, unlike the string-mapped enums in DNAController.
    /// </summary>
    public virtual int PointType
    {
      get { return this.__PointType; }
      set
      {
        if (this.__PointType != value)
        {
          this.__PointType = value;
          this.TriggerPropertyChanged("PointType", true, true);
        }
      }
    }
    private int __PointType;

    /// <summary>
    /// Priority takes any int; no ordering or range is enforced here.
    /// </summary>
    public virtual int Priority
    {
      get { return this.__Priority; }
      set
      {
        if (this.__Priority != value)
        {
          this.__Priority = value;
          this.TriggerPropertyChanged("Priority", true, true);
        }
      }
    }
    private int __Priority;

    /// <summary>
    /// Reader position numbers are kept as given, with no check that they fall in any range or
    /// match the parent controller.
    /// </summary>
    public virtual int ReaderNumber
    {
      get { return this.__ReaderNumber; }
      set
      {
        if (this.__ReaderNumber != value)
        {
          this.__ReaderNumber = value;
          this.TriggerPropertyChanged("ReaderNumber", true, true);
        }
      }
    }
    private int __ReaderNumber;

    public virtual int ReaderType
    {
      get { return this.__ReaderType; }
      set
      {
        if (this.__ReaderType != value)
        {
          this.__ReaderType = value;
          this.TriggerPropertyChanged("ReaderType", true, true);
        }
      }
    }
    private int __ReaderType;

    public virtual int RightsMask
    {
      get { return this.__RightsMask; }
      set
      {
        if (this.__RightsMask != value)
        {
          this.__RightsMask = value;
          this.TriggerPropertyChanged("RightsMask", true, true);
        }
      }
    }
    private int __RightsMask;

    public virtual int Site
    {
      get { return this.__Site; }
      set
      {
        if (this.__Site != value)
        {
          this.__Site = value;
          this.TriggerPropertyChanged("Site", true, true);
        }
      }
    }
    private int __Site;

    /// <summary>
    /// SubController, like Site and Controller, is stored only; nothing here looks up the owning
    /// hardware.
    /// </summary>
    public virtual int SubController
    {
      get { return this.__SubController; }
      set
      {
        if (this.__SubController != value)
        {
          this.__SubController = value;
          this.TriggerPropertyChanged("SubController", true, true);
        }
      }
    }
    private int __SubController;

    /// <summary>
    /// Starts as a fresh DNAStatus, so Status is non-null until null is assigned explicitly.
    /// </summary>
    private DNAStatus _Status = new DNAStatus();
    [XmlSkip]
    public DNAStatus Status
    {
      get { return this._Status; }
      set
      {
        // No change check, so every assignment, including of the same instance, raises a Status
        // notification.
        this._Status = value;
        this.TriggerPropertyChanged("Status", true, true);
      }
    }
  }
}
