/*
 * Dispatches the OnBadging event: reads the IsBadgingLicenseAvailable flag from the message and
 * passes that one value to each registered ICompanionEventSink handler in index order.
 */
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace PrilaRio.dnaFusion.Flex.Companion {
    using System.Reflection;

  [System.Reflection.Obfuscation(Exclude=true)]
  public class CompanionEventSink_EventSinkInvoker : EventSinkInvoker
  {
    [System.Reflection.Obfuscation(Exclude=true)]
    public static void Invoke_OnBadging(RemObjects.SDK.IROEventSinkHandlers __Handlers, RemObjects.SDK.IMessage __Message)
    {
      // The lookup key must match the sender's parameter name exactly.
      bool isBadgingLicenseAvailable = __Message.ReadBoolean("IsBadgingLicenseAvailable");
      for (int i = 0; i < __Handlers.Count; i++) {
        ((PrilaRio.dnaFusion.Flex.Companion.ICompanionEventSink)(__Handlers[i])).OnBadging(isBadgingLicenseAvailable);
      }
    }
  }
  
}
