/*
 * Describes a remote service whose enroll call takes no arguments and returns raw Binary data,
 * plus event unsubscription; the async interface mirrors both calls as Begin/End pairs and Task
 * methods.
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
  public interface IFlexHandkey2 : RemObjects.SDK.IROService {
    /// <summary>
    /// The result is untyped bytes; any meaning is decided by callers.
    /// </summary>
    RemObjects.SDK.Types.Binary Enroll();
    void UnsubscribeEventSink();
  }
  public interface IFlexHandkey2_Async : RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService {
    System.IAsyncResult BeginEnroll(System.AsyncCallback __Callback, object __UserData);
    RemObjects.SDK.Types.Binary EndEnroll(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<RemObjects.SDK.Types.Binary> EnrollAsync();
    System.IAsyncResult BeginUnsubscribeEventSink(System.AsyncCallback __Callback, object __UserData);
    void EndUnsubscribeEventSink(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task UnsubscribeEventSinkAsync();
  }
}
