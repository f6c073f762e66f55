/*
 * Fetches the names of the badge templates available on the server through the XML-RPC method
 * FlexV1_Badging.AvailableTemplates. The call is offered blocking, as a Begin/End pair, and as a
 * Task that completes from the pair's callback.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CookComputing.XmlRpc;
using FlexAPI;

namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
    /// <summary>
    /// Client of the server's FlexV1_Badging service (badge templates).
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class FlexV1_Badging : FlexV1_Base
    {
        /// <summary>
        /// Version and library name are constants, so their values are copied at compile time into
        /// any assembly that uses them.
        /// </summary>
        [NonSerialized]
        public const string FlexVersion = "1.27";
        [NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1.Badging";

        [XmlRpcMethod("FlexV1_Badging.AvailableTemplates")]
        public virtual string[] AvailableTemplates(string apiKey)
        {
            return (string[])base.Invoke(this, "AvailableTemplates", new object[] { apiKey });
        }

        public virtual IAsyncResult BeginAvailableTemplates(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken))
        {
            return base.BeginInvoke("AvailableTemplates", new object[] { apiKey }, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual string[] EndAvailableTemplates(IAsyncResult asyncResult)
        {
            return base.EndInvoke<string[]>(asyncResult);
        }

        /// <summary>
        /// The Task form turns the APIKey into its base64 text. On completion it cancels the task
        /// for an aborted call and otherwise sets End's array. Any exception thrown while ending is
        /// moved onto the task.
        /// </summary>
        public virtual Task<string[]> AvailableTemplates(APIKey apiKey, object __UserData = null, CancellationToken __CancellationToken = default(CancellationToken))
        {
            var tcs = new TaskCompletionSource<string[]>();
            this.BeginAvailableTemplates(apiKey.ToString(), delegate(IAsyncResult lAsyncResult)
            {
                try
                {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                    {
                        tcs.SetCanceled();
                    }
                    else if (!tcs.Task.IsCompleted)
                    {
                        tcs.SetResult(this.EndAvailableTemplates(lAsyncResult));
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
