/*
 * Dispatches Handkey2 events to every registered IHandkey2EventSink handler: OnLedStatus with four
 * LED flags, and OnStatus with connected, busy and failed flags plus an ANSI status text.
 */
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace PrilaRio.dnaFusion.Flex.Companion {
    using System.Reflection;

  [System.Reflection.Obfuscation(Exclude=true)]
  public class Handkey2EventSink_EventSinkInvoker : EventSinkInvoker
  {
    [System.Reflection.Obfuscation(Exclude=true)]
    public static void Invoke_OnLedStatus(RemObjects.SDK.IROEventSinkHandlers __Handlers, RemObjects.SDK.IMessage __Message)
    {
      // All four flags are read before any handler runs, so each handler sees the same values,
      // passed in led1 to led4 order.
      bool led1 = __Message.ReadBoolean("led1");
      bool led2 = __Message.ReadBoolean("led2");
      bool led3 = __Message.ReadBoolean("led3");
      bool led4 = __Message.ReadBoolean("led4");
      for (int i = 0; i < __Handlers.Count; i++) {
        ((PrilaRio.dnaFusion.Flex.Companion.IHandkey2EventSink)(__Handlers[i])).OnLedStatus(led1, led2, led3, led4);
      }
    }
    
    [System.Reflection.Obfuscation(Exclude=true)]
    public static void Invoke_OnStatus(RemObjects.SDK.IROEventSinkHandlers __Handlers, RemObjects.SDK.IMessage __Message)
    {
      bool connected = __Message.ReadBoolean("connected");
      bool busy = __Message.ReadBoolean("busy");
      bool failed = __Message.ReadBoolean("failed");
      // The status text is read as an ANSI string, after the three flags it accompanies.
      string status = __Message.ReadAnsiString("status");
      for (int i = 0; i < __Handlers.Count; i++) {
        ((PrilaRio.dnaFusion.Flex.Companion.IHandkey2EventSink)(__Handlers[i])).OnStatus(connected, busy, failed, status);
      }
    }
  }
  
}
