/*
 * Defines the server-side proxy for Handkey2 reader events. Each method writes its arguments into
 * an event message named for the interface and the event, finalizes it, and dispatches it to the
 * current targets. OnLedStatus sends four LED flags, and OnStatus sends the connected, busy and
 * failed flags with a status text.
 */
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace PrilaRio.dnaFusion.Flex.Companion
{	
  [EventSinkProxy(Name = "Handkey2EventSink", EventSink = typeof(IHandkey2EventSink))]
  public class Handkey2EventSink_EventSinkProxy : EventSinkProxy, IHandkey2EventSink
  {
    public Handkey2EventSink_EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets) : 
      base(aMessage, aServerEventChannel, aEventTargets)
    {
    }

    protected override string __GetInterfaceName()
    {
      return "Handkey2EventSink";
    }

    protected override System.Type __GetEventSinkType()
    {
      return typeof(IHandkey2EventSink);
    }

    /// <summary>
    /// The flags are written in order led1 to led4 under matching names, which the client reads
    /// back by those names.
    /// </summary>
    public virtual void OnLedStatus(bool led1, bool led2, bool led3, bool led4)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "OnLedStatus");
      __Message.WriteBoolean("led1", led1);
      __Message.WriteBoolean("led2", led2);
      __Message.WriteBoolean("led3", led3);
      __Message.WriteBoolean("led4", led4);
      __Message.FinalizeMessage();

      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }

    public virtual void OnStatus(bool connected, bool busy, bool failed, string status)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "OnStatus");
      __Message.WriteBoolean("connected", connected);
      __Message.WriteBoolean("busy", busy);
      __Message.WriteBoolean("failed", failed);
      __Message.WriteAnsiString("status", status);
      __Message.FinalizeMessage();

      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }
  }
}
