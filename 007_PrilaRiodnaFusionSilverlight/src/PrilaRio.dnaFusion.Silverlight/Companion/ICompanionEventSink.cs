/*
 * Declares the single companion callback, which reports whether a badging license is available,
 * delivered through the invoker class named in the attribute.
 */
using System.Runtime;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.IO;
using RemObjects.SDK.Client;
using RemObjects.SDK.Server;
namespace PrilaRio.dnaFusion.Flex.Companion {
  [RemObjects.SDK.EventSinkAttribute(Name="CompanionEventSink", InvokerClass=typeof(PrilaRio.dnaFusion.Flex.Companion.CompanionEventSink_EventSinkInvoker))]
  public interface ICompanionEventSink : RemObjects.SDK.IROEventSink {
    void OnBadging(bool IsBadgingLicenseAvailable);
  }
}
