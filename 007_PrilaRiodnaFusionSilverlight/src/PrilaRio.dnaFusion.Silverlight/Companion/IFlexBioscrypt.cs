/*
 * Describes the remote enrollment service. It has a blocking interface whose enroll call takes a
 * finger number and returns a BioscryptResult, and an async twin that offers Begin/End pairs and
 * Task methods for the same two operations.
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
  public interface IFlexBioscrypt : RemObjects.SDK.IROService {
    /// <summary>
    /// The finger number is sent as is; this contract sets no range for it.
    /// </summary>
    PrilaRio.dnaFusion.Flex.Companion.BioscryptResult Enroll(int finger);
    void UnsubscribeEventSink();
  }
  public interface IFlexBioscrypt_Async : RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService {
    System.IAsyncResult BeginEnroll(int finger, System.AsyncCallback __Callback, object __UserData);
    PrilaRio.dnaFusion.Flex.Companion.BioscryptResult EndEnroll(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<PrilaRio.dnaFusion.Flex.Companion.BioscryptResult> EnrollAsync(int finger);
    System.IAsyncResult BeginUnsubscribeEventSink(System.AsyncCallback __Callback, object __UserData);
    void EndUnsubscribeEventSink(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task UnsubscribeEventSinkAsync();
  }
}
