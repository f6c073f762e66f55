/*
 * Declares two text callbacks, status and alert, that the companion can push to this client
 * through the invoker class named in the attribute.
 */
using System.Runtime;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.IO;
using RemObjects.SDK.Client;
using RemObjects.SDK.Server;
namespace PrilaRio.dnaFusion.Flex.Companion {
  [RemObjects.SDK.EventSinkAttribute(Name="BioscryptEventSink", InvokerClass=typeof(PrilaRio.dnaFusion.Flex.Companion.BioscryptEventSink_EventSinkInvoker))]
  public interface IBioscryptEventSink : RemObjects.SDK.IROEventSink {
    void OnStatus(string message);
    void OnAlert(string message);
  }
}
