/*
 * Lists the server's cameras and DVR servers and sends pan-tilt-zoom moves to a camera over
 * XML-RPC. Each remote method appears three times. There is a blocking call through the base
 * class's Invoke and a Begin/End pair. There is also a Task built on the pair: its callback
 * cancels on an aborted call, completes with End's result otherwise, and stores any thrown
 * exception on the task.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CookComputing.XmlRpc;
using FlexAPI;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    /// <summary>
    /// Client of the server's FlexV1_Camera service (cameras and DVR servers).
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class FlexV1_Camera : FlexV1_Base
    {
        /// <summary>
        /// Callers compile these constant values in, so a change here reaches them only when they
        /// are rebuilt.
        /// </summary>
        [NonSerialized]
        public const string FlexVersion = "1.27";
        [NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1.Cameras";

        /// <summary>
        /// Returns the server's DNACamera structures; the untyped result of Invoke is cast, so a
        /// reply of another shape throws InvalidCastException here.
        /// </summary>
        [XmlRpcMethod("FlexV1_Camera.FindCameras")]
        public virtual DNACamera[] FindCameras(string apiKey)
        {
            return (DNACamera[])base.Invoke(this, "FindCameras", new object[] { apiKey });
        }

        public virtual IAsyncResult BeginFindCameras(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken))
        {
            return base.BeginInvoke("FindCameras", new object[] { apiKey }, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNACamera[] EndFindCameras(IAsyncResult asyncResult)
        {
            return base.EndInvoke<DNACamera[]>(asyncResult);
        }

        /// <summary>
        /// Awaiting this yields the cameras. A cancelled task means the call was aborted, and a
        /// faulted one holds the exception thrown by EndFindCameras or SetResult.
        /// </summary>
        public virtual Task<DNACamera[]> FindCameras(APIKey apiKey, object __UserData = null, CancellationToken __CancellationToken = default(CancellationToken))
        {
            var tcs = new TaskCompletionSource<DNACamera[]>();
            this.BeginFindCameras(apiKey.ToString(), delegate(IAsyncResult lAsyncResult)
            {
                try
                {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                    {
                        tcs.SetCanceled();
                    }
                    else if (!tcs.Task.IsCompleted)
                    {
                        tcs.SetResult(this.EndFindCameras(lAsyncResult));
                    }
                }
                catch (Exception ex)
                {
                    tcs.SetException(ex);
                }
            }, __UserData, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// Same pattern as FindCameras, returning DNADVRServer structures.
        /// </summary>
        [XmlRpcMethod("FlexV1_Camera.FindServers")]
        public virtual DNADVRServer[] FindServers(string apiKey)
        {
            return (DNADVRServer[])base.Invoke(this, "FindServers", new object[] { apiKey });
        }

        public virtual IAsyncResult BeginFindServers(string apiKey, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken))
        {
            return base.BeginInvoke("FindServers", new object[] { apiKey }, this, __Callback, __UserData, __CancellationToken);
        }

        public virtual DNADVRServer[] EndFindServers(IAsyncResult asyncResult)
        {
            return base.EndInvoke<DNADVRServer[]>(asyncResult);
        }

        /// <summary>
        /// Task form of FindServers, with the same completion rules as FindCameras.
        /// </summary>
        public virtual Task<DNADVRServer[]> FindServers(APIKey apiKey, object __UserData = null, CancellationToken __CancellationToken = default(CancellationToken))
        {
            var tcs = new TaskCompletionSource<DNADVRServer[]>();
            this.BeginFindServers(apiKey.ToString(), delegate(IAsyncResult lAsyncResult)
            {
                try
                {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                    {
                        tcs.SetCanceled();
                    }
                    else if (!tcs.Task.IsCompleted)
                    {
                        tcs.SetResult(this.EndFindServers(lAsyncResult));
                    }
                }
                catch (Exception ex)
                {
                    tcs.SetException(ex);
                }
            }, __UserData, __CancellationToken);
            return tcs.Task;
        }

        /// <summary>
        /// The enum mapping attribute makes the library send movement as its member name rather
        /// than its numeric value, so both sides must share the same names.
        /// </summary>
        [XmlRpcMethod("FlexV1_Camera.MoveCamera")]
        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual void MoveCamera(string apiKey, int camera, PTZMovement movement)
        {
            base.Invoke(this, "MoveCamera", new object[] { apiKey, camera, movement });
        }

        public virtual IAsyncResult BeginMoveCamera(string apiKey, int camera, PTZMovement movement, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken))
        {
            return base.BeginInvoke("MoveCamera", new object[] { apiKey, camera, movement }, this, __Callback, __UserData, __CancellationToken);
        }

        /// <summary>
        /// The call returns nothing, but End is still called so that an exception it throws reaches
        /// the caller.
        /// </summary>
        public virtual void EndMoveCamera(IAsyncResult asyncResult)
        {
            base.EndInvoke(asyncResult);
        }

        public virtual Task MoveCamera(APIKey apiKey, int camera, PTZMovement movement, object __UserData = null, CancellationToken __CancellationToken = default(CancellationToken))
        {
            // A TaskCompletionSource<object> drives the untyped Task; its null result only marks
            // completion.
            var tcs = new TaskCompletionSource<object>();
            this.BeginMoveCamera(apiKey.ToString(), camera, movement, delegate(IAsyncResult lAsyncResult)
            {
                try
                {
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                    {
                        tcs.SetCanceled();
                    }
                    else if (!tcs.Task.IsCompleted)
                    {
                        // End runs before SetResult, so a failure in it faults the task instead of
                        // completing it.
                        this.EndMoveCamera(lAsyncResult);
                        tcs.SetResult(null);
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
