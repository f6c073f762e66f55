/*
 * Declares two callbacks, one that pushes four LED on/off flags and one that pushes connected,
 * busy and failed flags with status text, dispatched by the named invoker class.
 */
using System.Runtime;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.IO;
using RemObjects.SDK.Client;
using RemObjects.SDK.Server;
namespace PrilaRio.dnaFusion.Flex.Companion {
  [RemObjects.SDK.EventSinkAttribute(Name="Handkey2EventSink", InvokerClass=typeof(PrilaRio.dnaFusion.Flex.Companion.Handkey2EventSink_EventSinkInvoker))]
  public interface IHandkey2EventSink : RemObjects.SDK.IROEventSink {
    void OnLedStatus(bool led1, bool led2, bool led3, bool led4);
    void OnStatus(bool connected, bool busy, bool failed, string status);
  }
}
