/*
 * Declares the badging callbacks that the remote companion can raise on this client, with the
 * invoker class named in the attribute dispatching incoming calls to them.
 */
using System.Runtime;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.IO;
using RemObjects.SDK.Client;
using RemObjects.SDK.Server;
namespace PrilaRio.dnaFusion.Flex.Companion {
  [RemObjects.SDK.EventSinkAttribute(Name="BadgingEventSink", InvokerClass=typeof(PrilaRio.dnaFusion.Flex.Companion.BadgingEventSink_EventSinkInvoker))]
  public interface IBadgingEventSink : RemObjects.SDK.IROEventSink {
    void OnFinished();
    void OnInitialized();
    void OnProxCard(PrilaRio.dnaFusion.Flex.Companion.ProxCardData cardData);
    void OnSmartCard(PrilaRio.dnaFusion.Flex.Companion.SmartCardData cardData);
    void OnIssueCode(int issueCode);
  }
}
