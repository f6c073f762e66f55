/*
 * Asks the server over XML-RPC which Flex API methods the operator behind an API key may call, as
 * an array of method names. The call is offered blocking, as a Begin/End pair, and as a Task built
 * on that pair.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.V1;

namespace FlexAPI
{
    /// <summary>
    /// Client of the server's FlexPermissions service: which Flex API methods the operator may call.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class FlexPermissions : FlexV1_Base
    {
        /// <summary>
        /// The attribute names the remote method; the base class's Invoke carries the call and its
        /// untyped result is cast to string[].
        /// </summary>
        [XmlRpcMethod("FlexPermissions.CanInvoke")]
        public virtual string[] CanInvoke(string apiKey)
        {
            return (string[])base.Invoke(this, "CanInvoke", new object[] { apiKey });
        }

        public virtual IAsyncResult BeginCanInvoke(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken))
        {
            return base.BeginInvoke("CanInvoke", new object[] { apiKey }, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual string[] EndCanInvoke(IAsyncResult asyncResult)
        {
            return base.EndInvoke<string[]>(asyncResult);
        }

        /// <summary>
        /// APIKey.ToString supplies the base64 operator-and-session text. An aborted call cancels
        /// the task; otherwise the task gets EndCanInvoke's result, and any exception thrown while
        /// ending is stored on the task instead of escaping the callback.
        /// </summary>
        public virtual Task<string[]> CanInvoke(APIKey apiKey, object __UserData = null, CancellationToken __CancellationToken = default(CancellationToken))
        {
            var tcs = new TaskCompletionSource<string[]>();
            this.BeginCanInvoke(apiKey.ToString(), delegate(IAsyncResult lAsyncResult)
            {
                try
                {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                    {
                        tcs.SetCanceled();
                    }
                    else if (!tcs.Task.IsCompleted)
                    {
                        // SetResult runs only on an unfinished task, because completing it twice
                        // would throw.
                        tcs.SetResult(this.EndCanInvoke(lAsyncResult));
                    }
                }
                catch (Exception ex)
                {
                    tcs.SetException(ex);
                }
            }, __UserData, __CancellationToken);
            return tcs.Task;
        }
    }
}
