/*
 * Dispatches incoming badging events: each static Invoke_ method reads that event's parameters
 * from the message by name, then calls the matching IBadgingEventSink method on every registered
 * handler in index order. OnFinished and OnInitialized carry no parameters, OnIssueCode carries
 * one integer, and the prox and smart card events carry a complex card record that is disposed
 * once dispatch ends.
 */
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace PrilaRio.dnaFusion.Flex.Companion {
    using System.Reflection;

  [System.Reflection.Obfuscation(Exclude=true)]
  public class BadgingEventSink_EventSinkInvoker : EventSinkInvoker
  {
    [System.Reflection.Obfuscation(Exclude=true)]
    public static void Invoke_OnFinished(RemObjects.SDK.IROEventSinkHandlers __Handlers, RemObjects.SDK.IMessage __Message)
    {
      // With no parameters the message is not read, and an empty handler list makes the call a
      // no-op.
      for (int i = 0; i < __Handlers.Count; i++) {
        ((PrilaRio.dnaFusion.Flex.Companion.IBadgingEventSink)(__Handlers[i])).OnFinished();
      }
    }
    
    [System.Reflection.Obfuscation(Exclude=true)]
    public static void Invoke_OnInitialized(RemObjects.SDK.IROEventSinkHandlers __Handlers, RemObjects.SDK.IMessage __Message)
    {
      for (int i = 0; i < __Handlers.Count; i++) {
        ((PrilaRio.dnaFusion.Flex.Companion.IBadgingEventSink)(__Handlers[i])).OnInitialized();
      }
    }
    
    [System.Reflection.Obfuscation(Exclude=true)]
    public static void Invoke_OnProxCard(RemObjects.SDK.IROEventSinkHandlers __Handlers, RemObjects.SDK.IMessage __Message)
    {
      // Holds the card record so the finally block disposes it even when a handler throws.
      RemObjects.SDK.ObjectDisposer __Objects = new RemObjects.SDK.ObjectDisposer(1);
      try {
        PrilaRio.dnaFusion.Flex.Companion.ProxCardData cardData = ((PrilaRio.dnaFusion.Flex.Companion.ProxCardData)(__Message.Read("cardData", typeof(PrilaRio.dnaFusion.Flex.Companion.ProxCardData), StreamingFormat.Default)));
        __Objects.Add(cardData);
        // Every handler gets the same cardData instance, so a change one handler makes is seen by
        // the handlers after it.
        for (int i = 0; i < __Handlers.Count; i++) {
          ((PrilaRio.dnaFusion.Flex.Companion.IBadgingEventSink)(__Handlers[i])).OnProxCard(cardData);
        }
      }
      finally {
        // Runs after the last handler or on an exception, so handlers should not keep cardData
        // beyond their own call.
        __Objects.Dispose();
      }
    }
    
    [System.Reflection.Obfuscation(Exclude=true)]
    public static void Invoke_OnSmartCard(RemObjects.SDK.IROEventSinkHandlers __Handlers, RemObjects.SDK.IMessage __Message)
    {
      RemObjects.SDK.ObjectDisposer __Objects = new RemObjects.SDK.ObjectDisposer(1);
      try {
        PrilaRio.dnaFusion.Flex.Companion.SmartCardData cardData = ((PrilaRio.dnaFusion.Flex.Companion.SmartCardData)(__Message.Read("cardData", typeof(PrilaRio.dnaFusion.Flex.Companion.SmartCardData), StreamingFormat.Default)));
        __Objects.Add(cardData);
        for (int i = 0; i < __Handlers.Count; i++) {
          ((PrilaRio.dnaFusion.Flex.Companion.IBadgingEventSink)(__Handlers[i])).OnSmartCard(cardData);
        }
      }
      finally {
        __Objects.Dispose();
      }
    }
    
    [System.Reflection.Obfuscation(Exclude=true)]
    public static void Invoke_OnIssueCode(RemObjects.SDK.IROEventSinkHandlers __Handlers, RemObjects.SDK.IMessage __Message)
    {
      int issueCode = __Message.ReadInt32("issueCode");
      for (int i = 0; i < __Handlers.Count; i++) {
        ((PrilaRio.dnaFusion.Flex.Companion.IBadgingEventSink)(__Handlers[i])).OnIssueCode(issueCode);
      }
    }
  }
  
}
