/*
 * Describes one controller as an XML-RPC data object. Its many virtual properties each keep a
 * private backing field and call the inherited TriggerPropertyChanged only when an assigned value
 * differs, while Status holds a separate DNAStatus that notifies on every assignment. Seven
 * Retrieve methods use the controller's Site and Controller numbers as a key and send an
 * asynchronous find request through a fresh FlexV1_Hardware proxy at the given URL. Each hands the
 * returned array to a callback. Cancellation, errors and results each take their own path inside
 * the completion delegate, and Site and Controller are read at the moment a Retrieve call is made.
 */
using System;
using System.Reflection;
using CookComputing.XmlRpc;
using Common.Silverlight;
using System.Threading;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.Flex.V1
{
  /// <summary>
  /// With MappingAction.Ignore, any property missing from a received XML-RPC struct is left at its
  /// default instead of causing a mapping error.
  /// </summary>
  [Serializable, Obfuscation(Exclude=true), XmlRpcMissingMapping(MappingAction.Ignore)]
  public class DNAController : DNAHardware, IDNAStatus, ISelectionText
  {
    [NonSerialized]
    public const string FlexVersion = "1.27";
    [NonSerialized]
    public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    public virtual string AlarmText
    {
      get { return this.__AlarmText; }
      set
      {
        // String != compares contents, so assigning an equal but separate string instance raises
        // no notification, while changing null to an empty string does count as a change.
        if (this.__AlarmText != value)
        {
          this.__AlarmText = value;
          this.TriggerPropertyChanged("AlarmText", true, true);
        }
      }
    }
    private string __AlarmText;

    /// <summary>
    /// EnumMapping.String sends and reads this enum by member name rather than by number, so
    /// renaming a DNAChannelTypes member changes what goes over the wire.
    /// </summary>
    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual DNAChannelTypes AltConnectionType
    {
      get { return this.__AltConnectionType; }
      set
      {
        if (this.__AltConnectionType != value)
        {
          this.__AltConnectionType = value;
          this.TriggerPropertyChanged("AltConnectionType", true, true);
        }
      }
    }
    private DNAChannelTypes __AltConnectionType;

    /// <summary>
    /// None of the AltPort values depends on AltPortsEnabled in this class; each can be set and
    /// notified whether or not that flag is true.
    /// </summary>
    public virtual string AltPortCommString
    {
      get { return this.__AltPortCommString; }
      set
      {
        if (this.__AltPortCommString != value)
        {
          this.__AltPortCommString = value;
          this.TriggerPropertyChanged("AltPortCommString", true, true);
        }
      }
    }
    private string __AltPortCommString;

    /// <summary>
    /// Stored as given with no range check, so zero or negative delays are accepted and announced
    /// like any other change.
    /// </summary>
    public virtual int AltPortPollDelay
    {
      get { return this.__AltPortPollDelay; }
      set
      {
        if (this.__AltPortPollDelay != value)
        {
          this.__AltPortPollDelay = value;
          this.TriggerPropertyChanged("AltPortPollDelay", true, true);
        }
      }
    }
    private int __AltPortPollDelay;

    public virtual int AltPortRetryCount
    {
      get { return this.__AltPortRetryCount; }
      set
      {
        if (this.__AltPortRetryCount != value)
        {
          this.__AltPortRetryCount = value;
          this.TriggerPropertyChanged("AltPortRetryCount", true, true);
        }
      }
    }
    private int __AltPortRetryCount;

    public virtual bool AltPortsEnabled
    {
      get { return this.__AltPortsEnabled; }
      set
      {
        if (this.__AltPortsEnabled != value)
        {
          this.__AltPortsEnabled = value;
          this.TriggerPropertyChanged("AltPortsEnabled", true, true);
        }
      }
    }
    private bool __AltPortsEnabled;

    public virtual int BaudRate
    {
      get { return this.__BaudRate; }
      set
      {
        if (this.__BaudRate != value)
        {
          this.__BaudRate = value;
          this.TriggerPropertyChanged("BaudRate", true, true);
        }
      }
    }
    private int __BaudRate;

    /// <summary>
    /// NullMappingAction.Error makes XML-RPC serialization fail when this array is null instead of
    /// dropping the member, so assign at least an empty array before the object is sent.
    /// </summary>
    [XmlRpcNullMapping(NullMappingAction.Error)]
    public virtual int[] CardFormats
    {
      get { return this.__CardFormats; }
      set
      {
        // Arrays compare by reference here. Replacing the array with a new one of identical
        // contents still notifies, but changing an element inside the current array does not.
        if (this.__CardFormats != value)
        {
          this.__CardFormats = value;
          this.TriggerPropertyChanged("CardFormats", true, true);
        }
      }
    }
    private int[] __CardFormats;

    public virtual int ChannelID
    {
      get { return this.__ChannelID; }
      set
      {
        if (this.__ChannelID != value)
        {
          this.__ChannelID = value;
          this.TriggerPropertyChanged("ChannelID", true, true);
        }
      }
    }
    private int __ChannelID;

    /// <summary>
    /// The connection string is stored as text with no parsing or validation; an empty or null
    /// value is accepted.
    /// </summary>
    public virtual string CommString
    {
      get { return this.__CommString; }
      set
      {
        if (this.__CommString != value)
        {
          this.__CommString = value;
          this.TriggerPropertyChanged("CommString", true, true);
        }
      }
    }
    private string __CommString;

    /// <summary>
    /// Raw status number. This class neither interprets it nor keeps it consistent with
    /// NotCommunicating or CurrentState.
    /// </summary>
    public virtual int ConnectionStatus
    {
      get { return this.__ConnectionStatus; }
      set
      {
        if (this.__ConnectionStatus != value)
        {
          this.__ConnectionStatus = value;
          this.TriggerPropertyChanged("ConnectionStatus", true, true);
        }
      }
    }
    private int __ConnectionStatus;

    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual DNAChannelTypes ConnectionType
    {
      get { return this.__ConnectionType; }
      set
      {
        if (this.__ConnectionType != value)
        {
          this.__ConnectionType = value;
          this.TriggerPropertyChanged("ConnectionType", true, true);
        }
      }
    }
    private DNAChannelTypes __ConnectionType;

    /// <summary>
    /// Controller and Site together form the key that every Retrieve method sends and that
    /// SelectionText prints. Changing either after a request has started does not affect that
    /// request, because the values are read when Begin is called.
    /// </summary>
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

    /// <summary>
    /// Same Error null mapping as CardFormats: a null flags object cannot be serialized.
    /// </summary>
    [XmlRpcNullMapping(NullMappingAction.Error)]
    public virtual DNAControllerFlags ControllerFlags
    {
      get { return this.__ControllerFlags; }
      set
      {
        // The casts to object force a reference comparison. A different DNAControllerFlags
        // instance always notifies even if its flags match, and editing the current instance in
        // place raises nothing at this level.
        if ((object)this.__ControllerFlags != (object)value)
        {
          this.__ControllerFlags = value;
          this.TriggerPropertyChanged("ControllerFlags", true, true);
        }
      }
    }
    private DNAControllerFlags __ControllerFlags;

    [XmlRpcEnumMapping(EnumMapping.String)]
    public virtual DNAControllerTypes ControllerType
    {
      get { return this.__ControllerType; }
      set
      {
        if (this.__ControllerType != value)
        {
          this.__ControllerType = value;
          this.TriggerPropertyChanged("ControllerType", true, true);
        }
      }
    }
    private DNAControllerTypes __ControllerType;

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

    public virtual int DaylightSavings
    {
      get { return this.__DaylightSavings; }
      set
      {
        if (this.__DaylightSavings != value)
        {
          this.__DaylightSavings = value;
          this.TriggerPropertyChanged("DaylightSavings", true, true);
        }
      }
    }
    private int __DaylightSavings;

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
    /// The offset and the daylight setting are plain ints with no validation or conversion in this
    /// class.
    /// </summary>
    public virtual int GMTOffset
    {
      get { return this.__GMTOffset; }
      set
      {
        if (this.__GMTOffset != value)
        {
          this.__GMTOffset = value;
          this.TriggerPropertyChanged("GMTOffset", true, true);
        }
      }
    }
    private int __GMTOffset;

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

    /// <summary>
    /// Set by whoever fills the object; this class does not derive it from ConnectionStatus or
    /// OfflineTime.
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

    public virtual int OfflineTime
    {
      get { return this.__OfflineTime; }
      set
      {
        if (this.__OfflineTime != value)
        {
          this.__OfflineTime = value;
          this.TriggerPropertyChanged("OfflineTime", true, true);
        }
      }
    }
    private int __OfflineTime;

    /// <summary>
    /// PackedAddress and PhysicalAddress are stored independently, and setting one does not update
    /// the other.
    /// </summary>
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

    public virtual string Password
    {
      get { return this.__Password; }
      set
      {
        if (this.__Password != value)
        {
          this.__Password = value;
          this.TriggerPropertyChanged("Password", true, true);
        }
      }
    }
    private string __Password;

    public virtual int PhysicalAddress
    {
      get { return this.__PhysicalAddress; }
      set
      {
        if (this.__PhysicalAddress != value)
        {
          this.__PhysicalAddress = value;
          this.TriggerPropertyChanged("PhysicalAddress", true, true);
        }
      }
    }
    private int __PhysicalAddress;

    public virtual int PinDigits
    {
      get { return this.__PinDigits; }
      set
      {
        if (this.__PinDigits != value)
        {
          this.__PinDigits = value;
          this.TriggerPropertyChanged("PinDigits", true, true);
        }
      }
    }
    private int __PinDigits;

    public virtual int PollDelay
    {
      get { return this.__PollDelay; }
      set
      {
        if (this.__PollDelay != value)
        {
          this.__PollDelay = value;
          this.TriggerPropertyChanged("PollDelay", true, true);
        }
      }
    }
    private int __PollDelay;

    public virtual int Port1Baud
    {
      get { return this.__Port1Baud; }
      set
      {
        if (this.__Port1Baud != value)
        {
          this.__Port1Baud = value;
          this.TriggerPropertyChanged("Port1Baud", true, true);
        }
      }
    }
    private int __Port1Baud;

    public virtual int Port2Baud
    {
      get { return this.__Port2Baud; }
      set
      {
        if (this.__Port2Baud != value)
        {
          this.__Port2Baud = value;
          this.TriggerPropertyChanged("Port2Baud", true, true);
        }
      }
    }
    private int __Port2Baud;

    public virtual int PrecisionQty
    {
      get { return this.__PrecisionQty; }
      set
      {
        if (this.__PrecisionQty != value)
        {
          this.__PrecisionQty = value;
          this.TriggerPropertyChanged("PrecisionQty", true, true);
        }
      }
    }
    private int __PrecisionQty;

    /// <summary>
    /// The Qty counts take any int, including zero or negative, and each notifies independently;
    /// the class does not check them against one another.
    /// </summary>
    public virtual int QtyACLevels
    {
      get { return this.__QtyACLevels; }
      set
      {
        if (this.__QtyACLevels != value)
        {
          this.__QtyACLevels = value;
          this.TriggerPropertyChanged("QtyACLevels", true, true);
        }
      }
    }
    private int __QtyACLevels;

    public virtual int QtyAcr
    {
      get { return this.__QtyAcr; }
      set
      {
        if (this.__QtyAcr != value)
        {
          this.__QtyAcr = value;
          this.TriggerPropertyChanged("QtyAcr", true, true);
        }
      }
    }
    private int __QtyAcr;

    public virtual int QtyALPerCard
    {
      get { return this.__QtyALPerCard; }
      set
      {
        if (this.__QtyALPerCard != value)
        {
          this.__QtyALPerCard = value;
          this.TriggerPropertyChanged("QtyALPerCard", true, true);
        }
      }
    }
    private int __QtyALPerCard;

    public virtual int QtyCards
    {
      get { return this.__QtyCards; }
      set
      {
        if (this.__QtyCards != value)
        {
          this.__QtyCards = value;
          this.TriggerPropertyChanged("QtyCards", true, true);
        }
      }
    }
    private int __QtyCards;

    public virtual int QtyCP
    {
      get { return this.__QtyCP; }
      set
      {
        if (this.__QtyCP != value)
        {
          this.__QtyCP = value;
          this.TriggerPropertyChanged("QtyCP", true, true);
        }
      }
    }
    private int __QtyCP;

    public virtual int QtyElevatorAccessLevels
    {
      get { return this.__QtyElevatorAccessLevels; }
      set
      {
        if (this.__QtyElevatorAccessLevels != value)
        {
          this.__QtyElevatorAccessLevels = value;
          this.TriggerPropertyChanged("QtyElevatorAccessLevels", true, true);
        }
      }
    }
    private int __QtyElevatorAccessLevels;

    public virtual int QtyElevatorFloors
    {
      get { return this.__QtyElevatorFloors; }
      set
      {
        if (this.__QtyElevatorFloors != value)
        {
          this.__QtyElevatorFloors = value;
          this.TriggerPropertyChanged("QtyElevatorFloors", true, true);
        }
      }
    }
    private int __QtyElevatorFloors;

    public virtual int QtyHolidays
    {
      get { return this.__QtyHolidays; }
      set
      {
        if (this.__QtyHolidays != value)
        {
          this.__QtyHolidays = value;
          this.TriggerPropertyChanged("QtyHolidays", true, true);
        }
      }
    }
    private int __QtyHolidays;

    public virtual int QtyMonitorPointGroups
    {
      get { return this.__QtyMonitorPointGroups; }
      set
      {
        if (this.__QtyMonitorPointGroups != value)
        {
          this.__QtyMonitorPointGroups = value;
          this.TriggerPropertyChanged("QtyMonitorPointGroups", true, true);
        }
      }
    }
    private int __QtyMonitorPointGroups;

    public virtual int QtyMP
    {
      get { return this.__QtyMP; }
      set
      {
        if (this.__QtyMP != value)
        {
          this.__QtyMP = value;
          this.TriggerPropertyChanged("QtyMP", true, true);
        }
      }
    }
    private int __QtyMP;

    public virtual int QtyMSP1
    {
      get { return this.__QtyMSP1; }
      set
      {
        if (this.__QtyMSP1 != value)
        {
          this.__QtyMSP1 = value;
          this.TriggerPropertyChanged("QtyMSP1", true, true);
        }
      }
    }
    private int __QtyMSP1;

    public virtual int QtyProcedures
    {
      get { return this.__QtyProcedures; }
      set
      {
        if (this.__QtyProcedures != value)
        {
          this.__QtyProcedures = value;
          this.TriggerPropertyChanged("QtyProcedures", true, true);
        }
      }
    }
    private int __QtyProcedures;

    public virtual int QtySIOs
    {
      get { return this.__QtySIOs; }
      set
      {
        if (this.__QtySIOs != value)
        {
          this.__QtySIOs = value;
          this.TriggerPropertyChanged("QtySIOs", true, true);
        }
      }
    }
    private int __QtySIOs;

    public virtual int QtyTransactions
    {
      get { return this.__QtyTransactions; }
      set
      {
        if (this.__QtyTransactions != value)
        {
          this.__QtyTransactions = value;
          this.TriggerPropertyChanged("QtyTransactions", true, true);
        }
      }
    }
    private int __QtyTransactions;

    public virtual int QtyTriggers
    {
      get { return this.__QtyTriggers; }
      set
      {
        if (this.__QtyTriggers != value)
        {
          this.__QtyTriggers = value;
          this.TriggerPropertyChanged("QtyTriggers", true, true);
        }
      }
    }
    private int __QtyTriggers;

    /// <summary>
    /// The retry and poll settings are not used by the Retrieve methods below, which rely only on
    /// Site, Controller, the key and the URL.
    /// </summary>
    public virtual int RetryCount
    {
      get { return this.__RetryCount; }
      set
      {
        if (this.__RetryCount != value)
        {
          this.__RetryCount = value;
          this.TriggerPropertyChanged("RetryCount", true, true);
        }
      }
    }
    private int __RetryCount;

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
    /// Tamper status is an uninterpreted int here; no value is treated specially.
    /// </summary>
    public virtual int TamperStatus
    {
      get { return this.__TamperStatus; }
      set
      {
        if (this.__TamperStatus != value)
        {
          this.__TamperStatus = value;
          this.TriggerPropertyChanged("TamperStatus", true, true);
        }
      }
    }
    private int __TamperStatus;

    /// <summary>
    /// Macro and schedule identifiers are stored as numbers only, and no lookup of the matching
    /// objects happens here.
    /// </summary>
    public virtual int TimeScheduleMacroID
    {
      get { return this.__TimeScheduleMacroID; }
      set
      {
        if (this.__TimeScheduleMacroID != value)
        {
          this.__TimeScheduleMacroID = value;
          this.TriggerPropertyChanged("TimeScheduleMacroID", true, true);
        }
      }
    }
    private int __TimeScheduleMacroID;

    public virtual int TimeScheduleSet
    {
      get { return this.__TimeScheduleSet; }
      set
      {
        if (this.__TimeScheduleSet != value)
        {
          this.__TimeScheduleSet = value;
          this.TriggerPropertyChanged("TimeScheduleSet", true, true);
        }
      }
    }
    private int __TimeScheduleSet;

    /// <summary>
    /// The unreported count is stored as received; nothing in this class increments or resets it.
    /// </summary>
    public virtual int UnreportedTransactions
    {
      get { return this.__UnreportedTransactions; }
      set
      {
        if (this.__UnreportedTransactions != value)
        {
          this.__UnreportedTransactions = value;
          this.TriggerPropertyChanged("UnreportedTransactions", true, true);
        }
      }
    }
    private int __UnreportedTransactions;

    /// <summary>
    /// Starts as a new DNAStatus, so Status is not null on a fresh object; only an explicit null
    /// assignment makes it null.
    /// </summary>
    private DNAStatus _Status = new DNAStatus();
    /// <summary>
    /// Not virtual, unlike the other properties, so subclasses cannot override it.
    /// </summary>
    [XML.XmlSkip]
    public DNAStatus Status
    {
      get { return this._Status; }
      set
      {
        // No equality guard: every assignment, even of the same instance, stores the value and
        // raises a Status notification.
        this._Status = value;
        this.TriggerPropertyChanged("Status", true, true);
      }
    }

    #region Methods
    /// <summary>
    /// Asks the server for this controller's doors and returns immediately; the result arrives
    /// later through callback. apiKey.ToString() runs before any request, so a null apiKey throws
    /// NullReferenceException straight to the caller rather than to onException.
    /// </summary>
    public void RetrieveDoors(FlexAPI.APIKey apiKey, string url, Action<DNADoor[]> callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken))
    {
      // Each call builds its own proxy pointed at url. The completion delegate captures this same
      // instance, since EndFindDoors is paired with the BeginFindDoors call made on it.
      FlexV1_Hardware service = new FlexV1_Hardware() { Url = url };
      // Site and Controller are read now, at call time. The trailing null is the async state
      // object, and cancellationToken is passed through to the proxy.
      service.BeginFindDoors(apiKey.ToString(), this.Site, this.Controller, delegate(IAsyncResult lAsyncResult)
      {
        try
        {
          // A cancelled request is reported only through onCanceled and never reaches
          // EndFindDoors, so callback is not invoked. With no onCanceled, the cancellation is
          // silent.
          if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
          {
            if (onCanceled != null)
              onCanceled();
          }
          else
          {
            // EndFindDoors yields the array or throws the request's failure. If callback is null,
            // the fetched array is simply dropped.
            DNADoor[] d = service.EndFindDoors(lAsyncResult);
            if (callback != null)
              callback(d);
          }
        }
        catch (Exception e)
        {
          // The catch also covers exceptions thrown by callback or onCanceled. Without
          // onException, the exception is rethrown with its stack intact on the thread running the
          // completion delegate; with it, the exception is handed over and swallowed.
          if (onException == null) throw;
          onException(e);
        }
      }, null, cancellationToken);
    }

    /// <summary>
    /// Same pattern as RetrieveDoors, but calls FindElevators and delivers DNAElevator[].
    /// Cancellation, errors and a null callback are handled identically.
    /// </summary>
    public void RetrieveElevators(FlexAPI.APIKey apiKey, string url, Action<DNAElevator[]> callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken))
    {
      FlexV1_Hardware service = new FlexV1_Hardware() { Url = url };
      service.BeginFindElevators(apiKey.ToString(), this.Site, this.Controller, delegate(IAsyncResult lAsyncResult)
      {
        try
        {
          // The cast assumes the async result from the proxy is an XmlRpcAsyncResult; its
          // IsAborted flag decides between onCanceled and EndFindElevators.
          if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
          {
            if (onCanceled != null)
              onCanceled();
          }
          else
          {
            DNAElevator[] d = service.EndFindElevators(lAsyncResult);
            if (callback != null)
              callback(d);
          }
        }
        catch (Exception e)
        {
          if (onException == null) throw;
          onException(e);
        }
      }, null, cancellationToken);
    }

    /// <summary>
    /// Same pattern as RetrieveDoors, for this controller's time schedules, delivered as
    /// DNATimeSchedule[].
    /// </summary>
    public void RetrieveTimeSchedules(FlexAPI.APIKey apiKey, string url, Action<DNATimeSchedule[]> callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken))
    {
      FlexV1_Hardware service = new FlexV1_Hardware() { Url = url };
      service.BeginFindTimeSchedules(apiKey.ToString(), this.Site, this.Controller, delegate(IAsyncResult lAsyncResult)
      {
        try
        {
          if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
          {
            if (onCanceled != null)
              onCanceled();
          }
          else
          {
            DNATimeSchedule[] d = service.EndFindTimeSchedules(lAsyncResult);
            if (callback != null)
              callback(d);
          }
        }
        catch (Exception e)
        {
          if (onException == null) throw;
          onException(e);
        }
      }, null, cancellationToken);
    }

    /// <summary>
    /// Same pattern as RetrieveDoors, for the sub-controllers keyed by this Site and Controller,
    /// delivered as DNASubController[].
    /// </summary>
    public void RetrieveSubControllers(FlexAPI.APIKey apiKey, string url, Action<DNASubController[]> callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken))
    {
      FlexV1_Hardware service = new FlexV1_Hardware() { Url = url };
      service.BeginFindSubControllers(apiKey.ToString(), this.Site, this.Controller, delegate(IAsyncResult lAsyncResult)
      {
        try
        {
          if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
          {
            if (onCanceled != null)
              onCanceled();
          }
          else
          {
            DNASubController[] d = service.EndFindSubControllers(lAsyncResult);
            if (callback != null)
              callback(d);
          }
        }
        catch (Exception e)
        {
          if (onException == null) throw;
          // When onException is supplied, failures, including a failing request, are not rethrown
          // from the completion delegate.
          onException(e);
        }
      }, null, cancellationToken);
    }

    /// <summary>
    /// Same pattern as RetrieveDoors, for this controller's access levels, delivered as
    /// DNAAccessLevel[].
    /// </summary>
    public void RetrieveAccessLevels(FlexAPI.APIKey apiKey, string url, Action<DNAAccessLevel[]> callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken))
    {
      FlexV1_Hardware service = new FlexV1_Hardware() { Url = url };
      service.BeginFindAccessLevels(apiKey.ToString(), this.Site, this.Controller, delegate(IAsyncResult lAsyncResult)
      {
        try
        {
          if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
          {
            if (onCanceled != null)
              onCanceled();
          }
          else
          {
            DNAAccessLevel[] d = service.EndFindAccessLevels(lAsyncResult);
            if (callback != null)
              callback(d);
          }
        }
        catch (Exception e)
        {
          if (onException == null) throw;
          onException(e);
        }
      }, null, cancellationToken);
    }

    /// <summary>
    /// Same pattern as RetrieveDoors, for this controller's monitor point groups, delivered as
    /// DNAMonitorPointGroup[].
    /// </summary>
    public void RetrieveMonitorPointGroups(FlexAPI.APIKey apiKey, string url, Action<DNAMonitorPointGroup[]> callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken))
    {
      FlexV1_Hardware service = new FlexV1_Hardware() { Url = url };
      service.BeginFindMonitorPointGroups(apiKey.ToString(), this.Site, this.Controller, delegate(IAsyncResult lAsyncResult)
      {
        try
        {
          if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
          {
            if (onCanceled != null)
              onCanceled();
          }
          else
          {
            DNAMonitorPointGroup[] d = service.EndFindMonitorPointGroups(lAsyncResult);
            if (callback != null)
              callback(d);
          }
        }
        catch (Exception e)
        {
          if (onException == null) throw;
          onException(e);
        }
      }, null, cancellationToken);
    }

    /// <summary>
    /// Same pattern as RetrieveDoors, for this controller's floors, delivered as DNAFloor[].
    /// </summary>
    public void RetrieveFloors(FlexAPI.APIKey apiKey, string url, Action<DNAFloor[]> callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken))
    {
      FlexV1_Hardware service = new FlexV1_Hardware() { Url = url };
      service.BeginFindFloors(apiKey.ToString(), this.Site, this.Controller, delegate(IAsyncResult lAsyncResult)
      {
        try
        {
          if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
          {
            if (onCanceled != null)
              onCanceled();
          }
          else
          {
            // As in the other Retrieve methods, the fetched array goes straight to callback with
            // no filtering.
            DNAFloor[] d = service.EndFindFloors(lAsyncResult);
            if (callback != null)
              callback(d);
          }
        }
        catch (Exception e)
        {
          if (onException == null) throw;
          onException(e);
        }
      }, null, cancellationToken);
    }
    #endregion Methods

    /// <summary>
    /// Label built from the two key numbers with a dot between them; for example, Site 3 and
    /// Controller 12 give "3.12". It has no setter and raises no change notification of its own.
    /// </summary>
    public string SelectionText { get { return this.Site + "." + this.Controller; } }
  }
}
