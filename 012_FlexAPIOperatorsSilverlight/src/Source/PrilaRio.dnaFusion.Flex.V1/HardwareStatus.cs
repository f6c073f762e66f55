/*
 * Client-side proxy for the remote FlexV1_HardwareStatus methods, built like the events proxy.
 * Each of the four remote methods has a blocking form through base.Invoke, a Begin/End pair, and a
 * Task form that takes an APIKey. The Task forms start the Begin call and finish a
 * TaskCompletionSource from its callback. It ends canceled, with the End result, or with the
 * exception that was thrown. Site and hardware id arrays are sent as given, and replies are cast
 * to arrays of the declared types.
 */
#pragma warning disable 1591

namespace PrilaRio.dnaFusion.Flex.V1
{
	using System;
	using System.Reflection;
	using FlexAPI;
	using CookComputing.XmlRpc;
	using System.Threading.Tasks;
	
	[System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class FlexV1_HardwareStatus : FlexV1_Base {
		[NonSerialized]
		public const string FlexVersion = "1.27";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		/// <summary>
		/// The bool[] reply is cast as it comes and is not paired with any site here. A caller
		/// reading it by index relies on the server keeping the order of ASites.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_HardwareStatus.ConnectedToSites")]
		public virtual bool[] ConnectedToSites(string apiKey, int[] ASites) {
			return ((bool[])(base.Invoke(this, "ConnectedToSites", new object[] {
						apiKey,
						ASites})));
		}
		
		public virtual System.IAsyncResult BeginConnectedToSites(string apiKey, int[] ASites, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("ConnectedToSites", new object[] {
						apiKey,
						ASites}, this, __Callback, __UserData, __CancellationToken);
		}
		
		public virtual bool[] EndConnectedToSites(System.IAsyncResult asyncResult) {
			return base.EndInvoke<bool[]>(asyncResult);
		}
		
		/// <summary>
		/// Only the key is sent. The reply is cast to DNAFusionAlarm[], and a null reply stays
		/// null.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_HardwareStatus.CurrentAlarms")]
		public virtual DNAFusionAlarm[] CurrentAlarms(string apiKey) {
			return ((DNAFusionAlarm[])(base.Invoke(this, "CurrentAlarms", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginCurrentAlarms(string apiKey, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("CurrentAlarms", new object[] {
						apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
		
		public virtual DNAFusionAlarm[] EndCurrentAlarms(System.IAsyncResult asyncResult) {
			return base.EndInvoke<DNAFusionAlarm[]>(asyncResult);
		}
		
		/// <summary>
		/// AHardware travels as a single array argument, and the DNAStatus[] reply is cast with no
		/// further checks.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_HardwareStatus.RetrieveStatus")]
		public virtual DNAStatus[] RetrieveStatus(string apiKey, long[] AHardware) {
			return ((DNAStatus[])(base.Invoke(this, "RetrieveStatus", new object[] {
						apiKey,
						AHardware})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveStatus(string apiKey, long[] AHardware, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("RetrieveStatus", new object[] {
						apiKey,
						AHardware}, this, __Callback, __UserData, __CancellationToken);
		}
		
		public virtual DNAStatus[] EndRetrieveStatus(System.IAsyncResult asyncResult) {
			return base.EndInvoke<DNAStatus[]>(asyncResult);
		}
		
		/// <summary>
		/// Like RetrieveStatus with ALastUpdate added as a third argument. XML-RPC dateTime values
		/// carry no time zone, so caller and server must agree on which clock ALastUpdate uses.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_HardwareStatus.RetrieveUpdatedStatus")]
		public virtual DNAStatus[] RetrieveUpdatedStatus(string apiKey, long[] AHardware, System.DateTime ALastUpdate) {
			return ((DNAStatus[])(base.Invoke(this, "RetrieveUpdatedStatus", new object[] {
						apiKey,
						AHardware,
						ALastUpdate})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveUpdatedStatus(string apiKey, long[] AHardware, System.DateTime ALastUpdate, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("RetrieveUpdatedStatus", new object[] {
						apiKey,
						AHardware,
						ALastUpdate}, this, __Callback, __UserData, __CancellationToken);
		}
		
		public virtual DNAStatus[] EndRetrieveUpdatedStatus(System.IAsyncResult asyncResult) {
			return base.EndInvoke<DNAStatus[]>(asyncResult);
		}


		/// <summary>
		/// apiKey.ToString() runs first, so a null apiKey throws here rather than faulting the
		/// task. __UserData becomes the user data of the Begin call.
		/// </summary>
		public virtual Task<bool[]> ConnectedToSites(APIKey apiKey, int[] ASites, object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
		{
			TaskCompletionSource<bool[]> tcs = new TaskCompletionSource<bool[]>();
			this.BeginConnectedToSites(apiKey.ToString(), ASites, delegate(IAsyncResult lAsyncResult)
			{
				try
				{
					// An aborted request marks the task canceled and skips End. The token given to
					// BeginConnectedToSites has no other effect in this method.
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
					{
						tcs.SetCanceled();
					}
					else if (!tcs.Task.IsCompleted)
					{
						// The IsCompleted guard means the result is set at most once. An exception
						// from End goes to the catch.
						tcs.SetResult(this.EndConnectedToSites(lAsyncResult));
					}
				}
				catch (System.Exception ex)
				{
					// This also catches the InvalidCastException from the XmlRpcAsyncResult cast.
					tcs.SetException(ex);
				}
			}, __UserData, __CancellationToken);
			return tcs.Task;
		}

		public virtual Task<DNAFusionAlarm[]> CurrentAlarms(APIKey apiKey, object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
		{
			TaskCompletionSource<DNAFusionAlarm[]> tcs = new TaskCompletionSource<DNAFusionAlarm[]>();
			this.BeginCurrentAlarms(apiKey.ToString(), delegate(IAsyncResult lAsyncResult)
			{
				try
				{
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
					{
						tcs.SetCanceled();
					}
					else if (!tcs.Task.IsCompleted)
					{
						tcs.SetResult(this.EndCurrentAlarms(lAsyncResult));
					}
				}
				catch (System.Exception ex)
				{
					tcs.SetException(ex);
				}
			}, __UserData, __CancellationToken);
			return tcs.Task;
		}

		public virtual Task<DNAStatus[]> RetrieveStatus(APIKey apiKey, long[] AHardware, object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
		{
			TaskCompletionSource<DNAStatus[]> tcs = new TaskCompletionSource<DNAStatus[]>();
			this.BeginRetrieveStatus(apiKey.ToString(), AHardware, delegate(IAsyncResult lAsyncResult)
			{
				try
				{
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
					{
						tcs.SetCanceled();
					}
					else if (!tcs.Task.IsCompleted)
					{
						tcs.SetResult(this.EndRetrieveStatus(lAsyncResult));
					}
				}
				catch (System.Exception ex)
				{
					tcs.SetException(ex);
				}
			}, __UserData, __CancellationToken);
			return tcs.Task;
		}

		/// <summary>
		/// Same callback steps as ConnectedToSites, with AHardware and ALastUpdate forwarded
		/// unchanged.
		/// </summary>
		public virtual Task<DNAStatus[]> RetrieveUpdatedStatus(APIKey apiKey, long[] AHardware, System.DateTime ALastUpdate, object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
		{
			TaskCompletionSource<DNAStatus[]> tcs = new TaskCompletionSource<DNAStatus[]>();
			this.BeginRetrieveUpdatedStatus(apiKey.ToString(), AHardware, ALastUpdate, delegate(IAsyncResult lAsyncResult)
			{
				try
				{
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
					{
						tcs.SetCanceled();
					}
					else if (!tcs.Task.IsCompleted)
					{
						tcs.SetResult(this.EndRetrieveUpdatedStatus(lAsyncResult));
					}
				}
				catch (System.Exception ex)
				{
					tcs.SetException(ex);
				}
			}, __UserData, __CancellationToken);
			return tcs.Task;
		}

	}
}

#pragma warning restore 1591
