/*
 * Dispatches the two Bioscrypt event kinds, status and alert, each carrying one ANSI string read
 * under the name message, to every registered IBioscryptEventSink handler in index order.
 */
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace PrilaRio.dnaFusion.Flex.Companion {
    using System.Reflection;

  [System.Reflection.Obfuscation(Exclude=true)]
  public class BioscryptEventSink_EventSinkInvoker : EventSinkInvoker
  {
    [System.Reflection.Obfuscation(Exclude=true)]
    public static void Invoke_OnStatus(RemObjects.SDK.IROEventSinkHandlers __Handlers, RemObjects.SDK.IMessage __Message)
    {
      // Read once before the loop; an exception from one handler stops delivery to the handlers
      // after it.
      string message = __Message.ReadAnsiString("message");
      for (int i = 0; i < __Handlers.Count; i++) {
        ((PrilaRio.dnaFusion.Flex.Companion.IBioscryptEventSink)(__Handlers[i])).OnStatus(message);
      }
    }
    
    [System.Reflection.Obfuscation(Exclude=true)]
    public static void Invoke_OnAlert(RemObjects.SDK.IROEventSinkHandlers __Handlers, RemObjects.SDK.IMessage __Message)
    {
      string message = __Message.ReadAnsiString("message");
      for (int i = 0; i < __Handlers.Count; i++) {
        ((PrilaRio.dnaFusion.Flex.Companion.IBioscryptEventSink)(__Handlers[i])).OnAlert(message);
      }
    }
  }
  
}
