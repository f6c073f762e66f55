/*
 * Client-side proxy for the remote FlexV1_Events methods, reached over XML-RPC through
 * FlexV1_Base. Each remote method comes in three forms. One is a blocking call through
 * base.Invoke, another is a Begin/End pair through base.BeginInvoke and base.EndInvoke, and four
 * of the methods also have a Task overload. The Task overload starts the Begin call and completes
 * a TaskCompletionSource from its callback. The Task overloads take an APIKey and turn it into the
 * string key the other forms use.
 */
#pragma warning disable 1591

namespace PrilaRio.dnaFusion.Flex.V1
{
	using System;
	using System.Reflection;
	using FlexAPI;
	using CookComputing.XmlRpc;
	using System.Threading.Tasks;
	
	/// <summary>
	/// Each base call gets `this` and the name of the synchronous method, which is the one carrying
	/// the XmlRpcMethod attribute with the remote "FlexV1_Events.*" name.
	/// </summary>
	[System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class FlexV1_Events : FlexV1_Base {
		/// <summary>
		/// Const values are copied into every assembly that reads them. The same two values are
		/// declared in each Flex V1 proxy class here, so changing one means changing all of them.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.27";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		/// <summary>
		/// The attribute holds the name sent on the wire. Arguments go in parameter order, which is
		/// the order the server receives them. The object Invoke returns is unboxed to int, so a
		/// reply of another type throws InvalidCastException.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_Events.AddEventDescription")]
		public virtual int AddEventDescription(string apiKey, string description, int groupIndex, bool log, bool display, bool returnToNormal, bool isAlarm, int priority) {
			return ((int)(base.Invoke(this, "AddEventDescription", new object[] {
						apiKey,
						description,
						groupIndex,
						log,
						display,
						returnToNormal,
						isAlarm,
						priority})));
		}
		
		/// <summary>
		/// The argument array must keep the same order as in AddEventDescription. The returned
		/// IAsyncResult is what EndAddEventDescription expects.
		/// </summary>
		public virtual System.IAsyncResult BeginAddEventDescription(string apiKey, string description, int groupIndex, bool log, bool display, bool returnToNormal, bool isAlarm, int priority, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("AddEventDescription", new object[] {
						apiKey,
						description,
						groupIndex,
						log,
						display,
						returnToNormal,
						isAlarm,
						priority}, this, __Callback, __UserData, __CancellationToken);
		}
		
		/// <summary>
		/// Takes the IAsyncResult from BeginAddEventDescription, and EndInvoke&lt;int&gt; converts
		/// the reply.
		/// </summary>
		public virtual int EndAddEventDescription(System.IAsyncResult asyncResult) {
			return base.EndInvoke<int>(asyncResult);
		}

		/// <summary>
		/// Same three forms as AddEventDescription, with only name and icon sent after the key.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_Events.AddEventGroup")]
		public virtual int AddEventGroup(string apiKey, string name, int icon) {
			return ((int)(base.Invoke(this, "AddEventGroup", new object[] {
						apiKey,
						name,
						icon})));
		}
		
		public virtual System.IAsyncResult BeginAddEventGroup(string apiKey, string name, int icon, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("AddEventGroup", new object[] {
						apiKey,
						name,
						icon}, this, __Callback, __UserData, __CancellationToken);
		}
		
		public virtual int EndAddEventGroup(System.IAsyncResult asyncResult) {
			return base.EndInvoke<int>(asyncResult);
		}

		/// <summary>
		/// The two long ids, the count and the filter array are forwarded unchanged. The reply is
		/// cast to DNAFusionEvent[], and a null reply casts to null without throwing.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_Events.Get")]
		public virtual DNAFusionEvent[] Get(string apiKey, long sinceId, long maxId, int count, DNAEventFilter[] filter) {
			return ((DNAFusionEvent[])(base.Invoke(this, "Get", new object[] {
						apiKey,
						sinceId,
						maxId,
						count,
						filter})));
		}
		
		public virtual System.IAsyncResult BeginGet(string apiKey, long sinceId, long maxId, int count, DNAEventFilter[] filter, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("Get", new object[] {
						apiKey,
						sinceId,
						maxId,
						count,
						filter}, this, __Callback, __UserData, __CancellationToken);
		}
		
		public virtual DNAFusionEvent[] EndGet(System.IAsyncResult asyncResult) {
			return base.EndInvoke<DNAFusionEvent[]>(asyncResult);
		}

		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_Events.PredefinedDispatches")]
		public virtual TypeRecord[] PredefinedDispatches(string apiKey) {
			return ((TypeRecord[])(base.Invoke(this, "PredefinedDispatches", new object[] {
						apiKey})));
		}

		public virtual System.IAsyncResult BeginPredefinedDispatches(string apiKey, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("PredefinedDispatches", new object[] {
						apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
		
		public virtual TypeRecord[] EndPredefinedDispatches(System.IAsyncResult asyncResult) {
			return base.EndInvoke<TypeRecord[]>(asyncResult);
		}
		
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_Events.RetrieveEventDescriptions")]
		public virtual DNAEventDescription[] RetrieveEventDescriptions(string apiKey) {
			return ((DNAEventDescription[])(base.Invoke(this, "RetrieveEventDescriptions", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveEventDescriptions(string apiKey, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("RetrieveEventDescriptions", new object[] {
						apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
		
		public virtual DNAEventDescription[] EndRetrieveEventDescriptions(System.IAsyncResult asyncResult) {
			return base.EndInvoke<DNAEventDescription[]>(asyncResult);
		}
		
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_Events.RetrieveEventGroups")]
		public virtual TypeRecord[] RetrieveEventGroups(string apiKey) {
			return ((TypeRecord[])(base.Invoke(this, "RetrieveEventGroups", new object[] {
						apiKey})));
		}
		
		public virtual System.IAsyncResult BeginRetrieveEventGroups(string apiKey, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("RetrieveEventGroups", new object[] {
						apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
		
		public virtual TypeRecord[] EndRetrieveEventGroups(System.IAsyncResult asyncResult) {
			return base.EndInvoke<TypeRecord[]>(asyncResult);
		}
		
		/// <summary>
		/// EnumMapping.AlwaysInt has the XML-RPC library send the SubscribeTo value as its integer
		/// rather than its name. The object Invoke returns is discarded, since the call has no
		/// result.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_Events.Subscribe")]
		[XmlRpcEnumMapping(EnumMapping.AlwaysInt)]
		public virtual void Subscribe(string apiKey, string serviceUrl, SubscribeTo subscribeTo) {
			base.Invoke(this, "Subscribe", new object[] {
						apiKey,
						serviceUrl,
						subscribeTo});
		}
		
		public virtual System.IAsyncResult BeginSubscribe(string apiKey, string serviceUrl, SubscribeTo subscribeTo, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("Subscribe", new object[] {
						apiKey,
						serviceUrl,
						subscribeTo}, this, __Callback, __UserData, __CancellationToken);
		}
		
		/// <summary>
		/// Uses the non-generic EndInvoke because there is no reply value to convert.
		/// </summary>
		public virtual void EndSubscribe(System.IAsyncResult asyncResult) {
			base.EndInvoke(asyncResult);
		}
		
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_Events.Unsubscribe")]
		public virtual void Unsubscribe(string apiKey) {
			base.Invoke(this, "Unsubscribe", new object[] {
						apiKey});
		}
		
		public virtual System.IAsyncResult BeginUnsubscribe(string apiKey, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("Unsubscribe", new object[] {
						apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
		
		public virtual void EndUnsubscribe(System.IAsyncResult asyncResult) {
			base.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Task form of RetrieveEventDescriptions. apiKey.ToString() runs before the request
		/// starts, so a null apiKey throws NullReferenceException at once instead of faulting the
		/// Task. The state argument becomes the user data of the Begin call.
		/// </summary>
		public virtual Task<DNAEventDescription[]> RetrieveEventDescriptions(APIKey apiKey, object state = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
		{
			// Finished only from the callback below: canceled, with a result, or with an
			// exception.
			TaskCompletionSource<DNAEventDescription[]> tcs = new TaskCompletionSource<DNAEventDescription[]>();
			this.BeginRetrieveEventDescriptions(apiKey.ToString(), delegate(IAsyncResult lAsyncResult)
			{
				try
				{
					// If the base hands over something other than an XmlRpcAsyncResult, the cast's
					// InvalidCastException faults the task through the catch. An aborted request
					// ends the task as canceled without calling End.
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
					{
						tcs.SetCanceled();
					}
					else if (!tcs.Task.IsCompleted)
					{
						// The IsCompleted check keeps SetResult from running on an already
						// finished source, where it would throw InvalidOperationException. End
						// runs inside the try, so a failed remote call reaches the catch.
						tcs.SetResult(this.EndRetrieveEventDescriptions(lAsyncResult));
					}
				}
				catch (System.Exception ex)
				{
					// Any exception from End or from the cast becomes the task's fault and is
					// rethrown to whoever awaits it.
					tcs.SetException(ex);
				}
			}, state, __CancellationToken);
			// Returned before the reply arrives. The token only goes to BeginInvoke, and this task
			// turns canceled solely through the IsAborted flag.
			return tcs.Task;
		}

		public virtual Task<TypeRecord[]> RetrieveEventGroups(APIKey apiKey, object state = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
		{
			TaskCompletionSource<TypeRecord[]> tcs = new TaskCompletionSource<TypeRecord[]>();
			this.BeginRetrieveEventGroups(apiKey.ToString(), delegate(IAsyncResult lAsyncResult)
			{
				try
				{
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
					{
						tcs.SetCanceled();
					}
					else if (!tcs.Task.IsCompleted)
					{
						tcs.SetResult(this.EndRetrieveEventGroups(lAsyncResult));
					}
				}
				catch (System.Exception ex)
				{
					tcs.SetException(ex);
				}
			}, state, __CancellationToken);
			return tcs.Task;
		}

		public virtual Task<TypeRecord[]> PredefinedDispatches(APIKey apiKey, object state = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
		{
			TaskCompletionSource<TypeRecord[]> tcs = new TaskCompletionSource<TypeRecord[]>();
			this.BeginPredefinedDispatches(apiKey.ToString(), delegate(IAsyncResult lAsyncResult)
			{
				try
				{
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
					{
						tcs.SetCanceled();
					}
					else if (!tcs.Task.IsCompleted)
					{
						tcs.SetResult(this.EndPredefinedDispatches(lAsyncResult));
					}
				}
				catch (System.Exception ex)
				{
					tcs.SetException(ex);
				}
			}, state, __CancellationToken);
			return tcs.Task;
		}

		/// <summary>
		/// Same callback steps as RetrieveEventDescriptions, with sinceId, maxId, count and filter
		/// forwarded unchanged to BeginGet.
		/// </summary>
		public virtual Task<DNAFusionEvent[]> Get(APIKey apiKey, long sinceId, long maxId, int count, DNAEventFilter[] filter, object state = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
		{
			TaskCompletionSource<DNAFusionEvent[]> tcs = new TaskCompletionSource<DNAFusionEvent[]>();
			this.BeginGet(apiKey.ToString(), sinceId, maxId, count, filter, delegate(IAsyncResult lAsyncResult)
			{
				try
				{
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
					{
						tcs.SetCanceled();
					}
					else if (!tcs.Task.IsCompleted)
					{
						tcs.SetResult(this.EndGet(lAsyncResult));
					}
				}
				catch (System.Exception ex)
				{
					tcs.SetException(ex);
				}
			}, state, __CancellationToken);
			return tcs.Task;
		}

	}
}

#pragma warning restore 1591
