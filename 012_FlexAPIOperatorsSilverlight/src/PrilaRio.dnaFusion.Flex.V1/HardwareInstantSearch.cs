using System;
using CookComputing.XmlRpc;

using System.Threading;
using System.Threading.Tasks;
using FlexAPI;
using Microsoft.Threading.Tasks;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>This class handles all XML-RPC for the current FlexAPI version.</summary>
	[System.Reflection.ObfuscationAttribute(Exclude = true)]
	public class FlexV1_HardwareInstantSearch : FlexV1_Base
	{
	#region Fields (FlexVersion, FlexLibrary, Doors, DoorsAutoComplete, TimeSchedules, TimeSchedulesAutoComplete)

		///<summary>The version of the FlexLibrary</summary>
		[NonSerialized]
		public new const string FlexVersion = "1.27";

		///<summary>The name of the FlexLibrary, used for logging</summary>
		[NonSerialized]
		public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		/// <summary>The underlying XML-RPC function for Doors.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="criteria">Door name or other criteria filtering results.</param>
		/// <param name="pageIndex">Result set pagination index.</param>
		/// <param name="pageSize">Result set pagination page size.</param>
		/// <returns>An array of dNA Doors.</returns>
		[XmlRpcMethod("FlexV1_HardwareInstantSearch.Doors")]
		public virtual DNADoor[] Doors(string apiKey, string criteria, int pageIndex, int pageSize)
		{
			// The name passed to Invoke must match this method's C# name, which carries the
			// XmlRpcMethod mapping. Renaming one without the other breaks the call. The array
			// order is the wire order: key, criteria, page index, page size.
			return (DNADoor[])Invoke(this, "Doors", new object[] {apiKey, criteria, pageIndex, pageSize });
		}

		/// <summary>Begins an async call to the underlying XML-RPC function Doors.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="criteria">Door name or other criteria filtering results.</param>
		/// <param name="pageIndex">Result set pagination index.</param>
		/// <param name="pageSize">Result set pagination page size.</param>
		/// <param name="__Callback">Pass to the AsyncCallback, or null.</param>
		/// <param name="__UserData">Pass to the AsyncCallback.AsyncState, or null.</param>
		/// <returns>The IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
		public virtual IAsyncResult BeginDoors(string apiKey, string criteria, int pageIndex, int pageSize, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken))
		{
			// The argument array must list the values in the same order as the synchronous Doors
			// overload, or the server gets them mismatched.
			return BeginInvoke("Doors", new object[] { apiKey, criteria, pageIndex, pageSize }, this, __Callback, __UserData, __CancellationToken);
		}

		/// <summary> The Task wrapper for Doors.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="criteria">Door name or other criteria filtering results.</param>
		/// <param name="pageIndex">Result set pagination index.</param>
		/// <param name="pageSize">Result set pagination page size.</param>
		/// <param name="__UserData">Pass to the AsyncCallback.AsyncState, or null.</param>
		/// <returns> A Task of DNADoor[].</returns>
		public virtual Task<DNADoor[]> Doors(APIKey apiKey, string criteria, int pageIndex, int pageSize, object __UserData = null, CancellationToken __CancellationToken = default(CancellationToken))
		{
			// The source is completed exactly once, from the callback: canceled, with a result, or
			// with an exception.
			var tcs = new TaskCompletionSource<DNADoor[]>();
			// The APIKey is turned into its string form here because the Begin/Invoke overloads
			// only send strings. The callback runs when the request finishes, possibly on another
			// thread.
			BeginDoors(apiKey.ToString(), criteria, pageIndex, pageSize, lAsyncResult =>
			{
				// Any failure in the callback lands on the task instead of being lost on the
				// callback thread. This includes a bad cast of the result or an exception rethrown
				// by EndDoors.
				try
				{
					// Aborted calls are checked first so a cancelled request ends the task as
					// canceled instead of calling EndDoors on it. The IsCompleted guard keeps a
					// second SetResult from throwing on a task that has already finished.
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
						tcs.SetCanceled();
					else if (!tcs.Task.IsCompleted)
						tcs.SetResult(EndDoors(lAsyncResult));
				}
				catch (Exception exc) { tcs.SetException(exc); }
			}, __UserData, __CancellationToken);
			// This returns at once, before the request finishes. The task completes only when the
			// callback above runs.
			return tcs.Task;
		}

		/// <summary>The implementation of the XML-RPC function Doors.</summary>
		/// <param name="asyncResult">The IAsyncResult that represents the asynchronous operation, which could still be pending.</param>
		/// <returns>An array of dNA Doors.</returns>
		public virtual DNADoor[] EndDoors(IAsyncResult asyncResult)
		{
			// This must receive the IAsyncResult returned by the matching BeginDoors call. The
			// result is typed to the same array type the synchronous call casts to.
			return EndInvoke<DNADoor[]>(asyncResult);
		}


		/// <summary>The underlying XML-RPC function for DoorsAutoComplete.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="criteria">The typed filter used to return a smaller list.</param>
		/// <returns>An array of matching strings.</returns>
		[XmlRpcMethod("FlexV1_HardwareInstantSearch.DoorsAutoComplete")]
		public virtual string[] DoorsAutoComplete(string apiKey, string criteria)
		{
			// The method name string must stay in step with the XmlRpcMethod attribute above. The
			// argument order is key, then criteria.
			return (string[])Invoke(this, "DoorsAutoComplete", new object[] {apiKey, criteria });
		}

		/// <summary>Begins an async call to the underlying XML-RPC function DoorsAutoComplete.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="criteria">The typed filter used to return a smaller list.</param>
		/// <param name="__Callback">Pass to the AsyncCallback, or null.</param>
		/// <param name="__UserData">Pass to the AsyncCallback.AsyncState, or null.</param>
		/// <returns>The IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
		public virtual IAsyncResult BeginDoorsAutoComplete(string apiKey, string criteria, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken))
		{
			return BeginInvoke("DoorsAutoComplete", new object[] { apiKey, criteria }, this, __Callback, __UserData, __CancellationToken);
		}

		/// <summary> The Task wrapper for DoorsAutoComplete.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="criteria">The typed filter used to return a smaller list.</param>
		/// <param name="__UserData">Pass to the AsyncCallback.AsyncState, or null.</param>
		/// <returns> A Task of string[].</returns>
		public virtual Task<string[]> DoorsAutoComplete(APIKey apiKey, string criteria, object __UserData = null, CancellationToken __CancellationToken = default(CancellationToken))
		{
			var tcs = new TaskCompletionSource<string[]>();
			// As with Doors, the key is sent as a string, and the task is completed from the
			// callback.
			BeginDoorsAutoComplete(apiKey.ToString(), criteria, lAsyncResult =>
			{
				try
				{
					// Cancellation is checked before EndDoorsAutoComplete so an aborted request is
					// not ended as a result.
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
						tcs.SetCanceled();
					else if (!tcs.Task.IsCompleted)
						tcs.SetResult(EndDoorsAutoComplete(lAsyncResult));
				}
				catch (Exception exc) { tcs.SetException(exc); }
			}, __UserData, __CancellationToken);
			return tcs.Task;
		}

		/// <summary>The implementation of the XML-RPC function DoorsAutoComplete.</summary>
		/// <param name="asyncResult">The IAsyncResult that represents the asynchronous operation, which could still be pending.</param>
		/// <returns>An array of matching strings.</returns>
		public virtual string[] EndDoorsAutoComplete(IAsyncResult asyncResult)
		{
			return EndInvoke<string[]>(asyncResult);
		}


		/// <summary>The underlying XML-RPC function for TimeSchedules.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="criteria">Time schedule name or other criteria filtering results.</param>
		/// <param name="pageIndex">Result set pagination index.</param>
		/// <param name="pageSize">Result set pagination page size.</param>
		/// <returns>An array of dNA time schedules.</returns>
		[XmlRpcMethod("FlexV1_HardwareInstantSearch.TimeSchedules")]
		public virtual DNATimeSchedule[] TimeSchedules(string apiKey, string criteria, int pageIndex, int pageSize)
		{
			// The name string and the four-argument order must match the synchronous overload and
			// its XmlRpcMethod mapping.
			return (DNATimeSchedule[])Invoke(this, "TimeSchedules", new object[] {apiKey, criteria, pageIndex, pageSize });
		}

		/// <summary>Begins an async call to the underlying XML-RPC function TimeSchedules.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="criteria">Time schedule name or other criteria filtering results.</param>
		/// <param name="pageIndex">Result set pagination index.</param>
		/// <param name="pageSize">Result set pagination page size.</param>
		/// <param name="__Callback">Pass to the AsyncCallback, or null.</param>
		/// <param name="__UserData">Pass to the AsyncCallback.AsyncState, or null.</param>
		/// <returns>The IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
		public virtual IAsyncResult BeginTimeSchedules(string apiKey, string criteria, int pageIndex, int pageSize, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken))
		{
			return BeginInvoke("TimeSchedules", new object[] { apiKey, criteria, pageIndex, pageSize }, this, __Callback, __UserData, __CancellationToken);
		}

		/// <summary> The Task wrapper for TimeSchedules.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="criteria">Time schedule name or other criteria filtering results.</param>
		/// <param name="pageIndex">Result set pagination index.</param>
		/// <param name="pageSize">Result set pagination page size.</param>
		/// <param name="__UserData">Pass to the AsyncCallback.AsyncState, or null.</param>
		/// <returns> A Task of DNATimeSchedule[].</returns>
		public virtual Task<DNATimeSchedule[]> TimeSchedules(APIKey apiKey, string criteria, int pageIndex, int pageSize, object __UserData = null, CancellationToken __CancellationToken = default(CancellationToken))
		{
			var tcs = new TaskCompletionSource<DNATimeSchedule[]>();
			// The key is sent in string form, and the returned task completes when this callback
			// runs.
			BeginTimeSchedules(apiKey.ToString(), criteria, pageIndex, pageSize, lAsyncResult =>
			{
				try
				{
					// Cancellation takes priority over the result. The IsCompleted guard avoids a
					// second completion throwing.
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
						tcs.SetCanceled();
					else if (!tcs.Task.IsCompleted)
						tcs.SetResult(EndTimeSchedules(lAsyncResult));
				}
				catch (Exception exc) { tcs.SetException(exc); }
			}, __UserData, __CancellationToken);
			return tcs.Task;
		}

		/// <summary>The implementation of the XML-RPC function TimeSchedules.</summary>
		/// <param name="asyncResult">The IAsyncResult that represents the asynchronous operation, which could still be pending.</param>
		/// <returns>An array of dNA time schedules.</returns>
		public virtual DNATimeSchedule[] EndTimeSchedules(IAsyncResult asyncResult)
		{
			return EndInvoke<DNATimeSchedule[]>(asyncResult);
		}


		/// <summary>The underlying XML-RPC function for TimeSchedulesAutoComplete.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="criteria">The typed filter used to return a smaller list.</param>
		/// <returns>An array of matching strings.</returns>
		[XmlRpcMethod("FlexV1_HardwareInstantSearch.TimeSchedulesAutoComplete")]
		public virtual string[] TimeSchedulesAutoComplete(string apiKey, string criteria)
		{
			// The name string must match this method's name, with the arguments ordered key then
			// criteria.
			return (string[])Invoke(this, "TimeSchedulesAutoComplete", new object[] {apiKey, criteria });
		}

		/// <summary>Begins an async call to the underlying XML-RPC function TimeSchedulesAutoComplete.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="criteria">The typed filter used to return a smaller list.</param>
		/// <param name="__Callback">Pass to the AsyncCallback, or null.</param>
		/// <param name="__UserData">Pass to the AsyncCallback.AsyncState, or null.</param>
		/// <returns>The IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
		public virtual IAsyncResult BeginTimeSchedulesAutoComplete(string apiKey, string criteria, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken))
		{
			return BeginInvoke("TimeSchedulesAutoComplete", new object[] { apiKey, criteria }, this, __Callback, __UserData, __CancellationToken);
		}

		/// <summary> The Task wrapper for TimeSchedulesAutoComplete.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="criteria">The typed filter used to return a smaller list.</param>
		/// <param name="__UserData">Pass to the AsyncCallback.AsyncState, or null.</param>
		/// <returns> A Task of string[].</returns>
		public virtual Task<string[]> TimeSchedulesAutoComplete(APIKey apiKey, string criteria, object __UserData = null, CancellationToken __CancellationToken = default(CancellationToken))
		{
			var tcs = new TaskCompletionSource<string[]>();
			// The key is sent as a string, and the task is completed from the callback.
			BeginTimeSchedulesAutoComplete(apiKey.ToString(), criteria, lAsyncResult =>
			{
				try
				{
					// An aborted request ends the task as canceled before
					// EndTimeSchedulesAutoComplete is reached.
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
						tcs.SetCanceled();
					else if (!tcs.Task.IsCompleted)
						tcs.SetResult(EndTimeSchedulesAutoComplete(lAsyncResult));
				}
				catch (Exception exc) { tcs.SetException(exc); }
			}, __UserData, __CancellationToken);
			return tcs.Task;
		}

		/// <summary>The implementation of the XML-RPC function TimeSchedulesAutoComplete.</summary>
		/// <param name="asyncResult">The IAsyncResult that represents the asynchronous operation, which could still be pending.</param>
		/// <returns>An array of matching strings.</returns>
		public virtual string[] EndTimeSchedulesAutoComplete(IAsyncResult asyncResult)
		{
			return EndInvoke<string[]>(asyncResult);
		}
		#endregion
	}
}
