/*
 * Exposes a fingerprint enrollment service. Enroll subscribes the caller to IBioscryptEventSink,
 * reads the "bioscrypt" section from the mapped configuration, and builds a Bioscrypt engine that
 * connects either over the network or over a serial port. After a successful connect it sets the
 * finger, runs enrollment and copies the engine's results into a BioscryptResult for the client.
 * While enrollment runs, status and alert messages reach the client through the event sink proxy
 * defined here.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Server.ClassFactories;
using RemObjects.SDK.Types;
using PrilaRio.dnaFusion.Flex.Companion.Configuration;
using Gurock.SmartInspect;

namespace PrilaRio.dnaFusion.Flex.Companion
{
  [StandardClassFactory]
  [Service(Name = "FlexBioscrypt", InvokerClass = typeof(FlexBioscrypt_Invoker), ActivatorClass = typeof(FlexBioscrypt_Activator))]
  public class FlexBioscrypt : Service, IFlexBioscrypt
  {
    private System.ComponentModel.Container components = null;
    
    public FlexBioscrypt() : this(null, null)
    {
    }
        
    public FlexBioscrypt(ISessionManager sessionManager, IEventSinkManager eventManager) : base(sessionManager, eventManager)
    {
      InitializeComponent();
    }

    #region Component Designer generated code

    /// <summary> 
    ///		Required method for Designer support - do not modify 
    ///		the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// <param name="disposing">False if called from destructor</param>
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if (disposing && components != null)
        {
            components.Dispose();
        }
      base.Dispose(disposing);
    }
		
	#endregion

    /// <summary>
    /// Returns null when the section is missing or the device fails to connect, and the event
    /// subscription made first is kept in both cases. The finger number is narrowed to a byte, so
    /// only its low 8 bits survive, e.g. 257 becomes 1.
    /// </summary>
    public virtual PrilaRio.dnaFusion.Flex.Companion.BioscryptResult Enroll(int finger)
    {
        SubscribeClientEventSink(typeof(IBioscryptEventSink));
        IBioscryptEventSink sink = GetEventSink(typeof(IBioscryptEventSink)) as IBioscryptEventSink;
            
        var config = Config.MappedConfig();
        var section = config.GetSection("bioscrypt") as BioscryptSection;
        if (section == null) {
            return null;
        }

        Bioscrypt.Bioscrypt engine;
        // ConnectByNetwork selects the IP-address constructor. Otherwise the serial constructor
        // takes COM port, device ID and baud rate, each cast from int to uint, so a negative
        // setting turns into a large unsigned value.
        if (section.ConnectByNetwork)
        {
            engine = new Bioscrypt.Bioscrypt(1, sink, section.IpAddress);
        }
        else
        {
            engine = new Bioscrypt.Bioscrypt(1, sink, (uint)section.ComPort, (uint)section.DeviceId, (uint)section.BaudRate);
        }

        if (!engine.Connect())
        {
            return null;
        }

        // Finger is assigned before Enroll is called, and the result's Finger field is read back
        // from the engine afterward.
        engine.Finger = (byte)finger;
        engine.Enroll();

        // Byte arrays are wrapped in RemObjects Binary so they can travel over the remoting
        // channel alongside the quality, content and failure flags.
        return new BioscryptResult
        {
            Connected = engine.Connected,
            Failed = engine.Failed,
            Quality = engine.Quality,
            Content = engine.Content,
            Minutiae = engine.Minutiae,
            Template = new Binary(engine.Template),
            Finger = engine.Finger,
            FingerImage = new Binary(engine.FingerImage),
            TemplateImage = new Binary(engine.TemplateImage),
            LowQualityOrContent = engine.LowQualityOrContent
        };
    }
    
    /// <summary>
    /// Ends the subscription Enroll made; every Enroll call subscribes again.
    /// </summary>
    public void UnsubscribeEventSink()
    {
      UnsubscribeClientEventSink(typeof(IBioscryptEventSink));
    }
  }

  /// <summary>
  /// Both events send a single ANSI string named "message" and differ only in event name, so the
  /// client tells a status update from an alert by the method it receives.
  /// </summary>
  [EventSinkProxy(Name = "BioscryptEventSink", EventSink = typeof(IBioscryptEventSink))]
  public class BioscryptEventSink_EventSinkProxy : EventSinkProxy, IBioscryptEventSink
  {
    public BioscryptEventSink_EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets) : base(aMessage, aServerEventChannel, aEventTargets)
    {
    }

    protected override String __GetInterfaceName()
    {
      return "BioscryptEventSink";
    }

    protected override System.Type __GetEventSinkType()
    {
      return typeof(IBioscryptEventSink);
    }

    public virtual void OnStatus(string message)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "OnStatus");
      __Message.WriteAnsiString("message", message);
      __Message.FinalizeMessage();

      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }
    
    public virtual void OnAlert(string message)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "OnAlert");
      __Message.WriteAnsiString("message", message);
      __Message.FinalizeMessage();

      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }    
  }
}
