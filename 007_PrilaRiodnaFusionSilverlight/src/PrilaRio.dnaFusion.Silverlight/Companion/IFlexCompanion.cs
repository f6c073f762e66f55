/*
 * Describes the main remote companion service. Its calls initialize with a server URL, API key,
 * user and badging flag, query the version, show the companion window, switch badging on or off,
 * ping, and unsubscribe from events. The async interface mirrors each call as a Begin/End pair,
 * whose End method takes the IAsyncResult from Begin, and as a Task method.
 */
using System;
using System.Runtime;
using System.Threading.Tasks;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.IO;
using RemObjects.SDK.Client;
using RemObjects.SDK.Server;
namespace PrilaRio.dnaFusion.Flex.Companion {
  public interface IFlexCompanion : RemObjects.SDK.IROService {
    /// <summary>
    /// Returns a bool reported by the remote side; nothing in this contract says what a false
    /// result means.
    /// </summary>
    bool Init(string url, string apiKey, string user, bool badging);
    string Version();
    void ShowWindow();
    void BadgingStation(bool badging);
    /// <summary>
    /// Takes no arguments and returns nothing, so it only shows whether a call reaches the service,
    /// by completing or by failing.
    /// </summary>
    void Ping();
    void UnsubscribeEventSink();
  }
  public interface IFlexCompanion_Async : RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService {
    System.IAsyncResult BeginInit(string url, string apiKey, string user, bool badging, System.AsyncCallback __Callback, object __UserData);
    bool EndInit(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<bool> InitAsync(string url, string apiKey, string user, bool badging);
    System.IAsyncResult BeginVersion(System.AsyncCallback __Callback, object __UserData);
    string EndVersion(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> VersionAsync();
    System.IAsyncResult BeginShowWindow(System.AsyncCallback __Callback, object __UserData);
    void EndShowWindow(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task ShowWindowAsync();
    System.IAsyncResult BeginBadgingStation(bool badging, System.AsyncCallback __Callback, object __UserData);
    void EndBadgingStation(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task BadgingStationAsync(bool badging);
    System.IAsyncResult BeginPing(System.AsyncCallback __Callback, object __UserData);
    void EndPing(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task PingAsync();
    System.IAsyncResult BeginUnsubscribeEventSink(System.AsyncCallback __Callback, object __UserData);
    void EndUnsubscribeEventSink(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task UnsubscribeEventSinkAsync();
  }
}
