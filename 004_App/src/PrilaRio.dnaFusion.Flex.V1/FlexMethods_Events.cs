using System.Reflection;
using PrilaRio.dnaFusion.Flex;
using PrilaRio.dnaFusion.Flex.V1;
using System;
using System.Threading.Tasks;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>
	/// Methods for adding and retrieving events
	/// </summary>
	[Obfuscation(Exclude=true)]	
	public class FlexV1_Events : PrilaRio.dnaFusion.Flex.V1.FlexV1_Base
	{
		/// <summary>
		/// Both constants are compile-time values, so code built against this library keeps the
		/// copy it was compiled with until it is rebuilt. The same pair appears in each class of
		/// this namespace.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.23";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		/// <summary>
		/// Adds a new event descriptions to the system.
		/// </summary>
		/// <param name="apiKey">The session's API key.</param>
		/// <param name="description">A description to be added as a new event description.</param>
		/// <param name="groupIndex">The group to which this event description belongs.</param>
		[XmlRpcMethod("FlexV1_Events.AddEventDescription")]
		public virtual Int32 AddEventDescription(String apiKey, String description, Int32 groupIndex, Boolean log, Boolean display, Boolean returnToNormal, Boolean isAlarm, Int32 priority)
		{
			// The name string must equal this method's name so the XmlRpcMethod attribute above
			// supplies the remote name. XML-RPC arguments are positional, so the array order has
			// to match the server's parameter order. Reordering the C# parameters without also
			// reordering the array changes what the server receives. The cast unboxes, so the
			// reply must be an Int32.
			return (Int32) Invoke(this, "AddEventDescription", new object[]{apiKey, description, groupIndex, log, display, returnToNormal, isAlarm, priority});
		}

		/// <summary>
		/// Adds a new event descriptions to the system.
		/// </summary>
		public virtual IAsyncResult BeginAddEventDescription(String apiKey, String description, Int32 groupIndex, Boolean log, Boolean display, Boolean returnToNormal, Boolean isAlarm, Int32 priority, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			// Begin methods carry no XmlRpcMethod attribute, so they pass the synchronous method's
			// name to reuse its remote name and argument order.
			return BeginInvoke("AddEventDescription", new object[]{apiKey, description, groupIndex, log, display, returnToNormal, isAlarm, priority}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual Int32 EndAddEventDescription(IAsyncResult asyncResult)
		{
			return (Int32) EndInvoke<Int32>(asyncResult);
		}
		/// <summary>
		/// Adds a new event group into the system
		/// </summary>
		/// <returns>Returns the new groups index</returns>
		[XmlRpcMethod("FlexV1_Events.AddEventGroup")]
		public virtual Int32 AddEventGroup(String apiKey, String name, Int32 icon)
		{
			return (Int32) Invoke(this, "AddEventGroup", new object[]{apiKey, name, icon});
		}

		/// <summary>
		/// Adds a new event group into the system
		/// </summary>
		public virtual IAsyncResult BeginAddEventGroup(String apiKey, String name, Int32 icon, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("AddEventGroup", new object[]{apiKey, name, icon}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual Int32 EndAddEventGroup(IAsyncResult asyncResult)
		{
			return (Int32) EndInvoke<Int32>(asyncResult);
		}
		/// <summary>
		/// Gets the events
		/// </summary>
		/// <param name="count">The maximum number of events to retrieve</param>
		/// <param name="sinceId">The minimum event id to retrieve</param>
		/// <remarks>
		/// <para>Events are recorded individually and identified by a sequential number system. The first record in the system
		/// will always be Id's zero, then one, and so on. The time represented by a given ID is not necessarily monotonically increasing
		/// over a large access because the system will tolerate shifting clocks. <see cref="Subscribe"/> is preferred for lossless
		/// event storage.</para>
		/// </remarks>
		/// <returns>The list of events found with the given criteria</returns>
		[XmlRpcMethod("FlexV1_Events.Get")]
		public virtual DNAFusionEvent[] Get(String apiKey, Int64 sinceId, Int64 maxId, Int32 count, DNAEventFilter[] filter)
		{
			// sinceId is the lowest id returned, and ids run 0, 1, 2 and so on. After receiving
			// events 0 through 99, the next call should pass sinceId 100 so that no event is read
			// twice. Event times may go backwards, so page by id rather than by time.
			return (DNAFusionEvent[]) Invoke(this, "Get", new object[]{apiKey, sinceId, maxId, count, filter});
		}

		/// <summary>
		/// Gets the events
		/// </summary>
		public virtual IAsyncResult BeginGet(String apiKey, Int64 sinceId, Int64 maxId, Int32 count, DNAEventFilter[] filter, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("Get", new object[]{apiKey, sinceId, maxId, count, filter}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual DNAFusionEvent[] EndGet(IAsyncResult asyncResult)
		{

			return (DNAFusionEvent[]) EndInvoke<DNAFusionEvent[]>(asyncResult);
		}
		/// <summary>
		/// Retrieves a list of the predefined event dispatch records.
		/// </summary>
		[XmlRpcMethod("FlexV1_Events.PredefinedDispatches")]
		public virtual TypeRecord[] PredefinedDispatches(String apiKey)
		{
			return (TypeRecord[]) Invoke(this, "PredefinedDispatches", new object[]{apiKey});
		}

		/// <summary>
		/// Retrieves a list of the predefined event dispatch records.
		/// </summary>
		public virtual IAsyncResult BeginPredefinedDispatches(String apiKey, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("PredefinedDispatches", new object[]{apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual TypeRecord[] EndPredefinedDispatches(IAsyncResult asyncResult)
		{

			return (TypeRecord[]) EndInvoke<TypeRecord[]>(asyncResult);
		}
		/// <summary>
		/// Retrieves all event descriptions
		/// </summary>
		/// <param name="apiKey">The session's API key</param>
		/// <returns>A list of DNAEventDescription records</returns>
		[XmlRpcMethod("FlexV1_Events.RetrieveEventDescriptions")]
		public virtual DNAEventDescription[] RetrieveEventDescriptions(String apiKey)
		{
			return (DNAEventDescription[]) Invoke(this, "RetrieveEventDescriptions", new object[]{apiKey});
		}

		/// <summary>
		/// Retrieves all event descriptions
		/// </summary>
		public virtual IAsyncResult BeginRetrieveEventDescriptions(String apiKey, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("RetrieveEventDescriptions", new object[]{apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual DNAEventDescription[] EndRetrieveEventDescriptions(IAsyncResult asyncResult)
		{
			return (DNAEventDescription[]) EndInvoke<DNAEventDescription[]>(asyncResult);
		}
		/// <summary>
		/// Returns a list of event group names with their index into the primary event group list.
		/// </summary>
		[XmlRpcMethod("FlexV1_Events.RetrieveEventGroups")]
		public virtual TypeRecord[] RetrieveEventGroups(String apiKey)
		{
			return (TypeRecord[]) Invoke(this, "RetrieveEventGroups", new object[]{apiKey});
		}

		/// <summary>
		/// Returns a list of event group names with their index into the primary event group list.
		/// </summary>
		public virtual IAsyncResult BeginRetrieveEventGroups(String apiKey, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("RetrieveEventGroups", new object[]{apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual TypeRecord[] EndRetrieveEventGroups(IAsyncResult asyncResult)
		{
			return (TypeRecord[]) EndInvoke<TypeRecord[]>(asyncResult);
		}
		/// <summary>
		/// Subscribes to the events service start processing immediately.
		/// </summary>
		/// <remarks>
		/// <para>The url specified must be accessible by any client that wishes to handle events, <b>do not</b> use localhost. Note
		/// that the url must be the FULL url. If the events should be sent to http://myhost:8080/service then the ServiceURL
		/// should be http://myhost:8080/service - and not http://myhost:8080</para>
		/// </remarks>
		[XmlRpcMethod("FlexV1_Events.Subscribe")]
		[XmlRpcEnumMapping(EnumMapping.String)]
		public virtual void Subscribe(String apiKey, String serviceUrl, SubscribeTo subscribeTo)
		{
			// With the string enum mapping, subscribeTo is sent as the member name rather than its
			// number. Renaming a SubscribeTo member therefore changes what the server receives.
			Invoke(this, "Subscribe", new object[]{apiKey, serviceUrl, subscribeTo});
		}

		/// <summary>
		/// Subscribes to the events service start processing immediately.
		/// </summary>
		public virtual IAsyncResult BeginSubscribe(String apiKey, String serviceUrl, SubscribeTo subscribeTo, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("Subscribe", new object[]{apiKey, serviceUrl, subscribeTo}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual void EndSubscribe(IAsyncResult asyncResult)
		{
			EndInvoke(asyncResult);

		}
		/// <summary>
		/// Unsubscribes from the events service
		/// </summary>
		[XmlRpcMethod("FlexV1_Events.Unsubscribe")]
		public virtual void Unsubscribe(String apiKey)
		{
			Invoke(this, "Unsubscribe", new object[]{apiKey});
		}

		/// <summary>
		/// Unsubscribes from the events service
		/// </summary>
		public virtual IAsyncResult BeginUnsubscribe(String apiKey, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("Unsubscribe", new object[]{apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual void EndUnsubscribe(IAsyncResult asyncResult)
		{
			EndInvoke(asyncResult);

		}
	
		/// <summary>
		/// Retrieves all event descriptions
		/// </summary>
		public virtual Task<DNAEventDescription[]> RetrieveEventDescriptions(String apiKey, System.Object state = null, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			// A call with only apiKey binds to the synchronous RetrieveEventDescriptions, because
			// C# prefers the overload that needs no defaulted parameters. Pass state or a token to
			// reach this Task version.
			TaskCompletionSource<DNAEventDescription[]> tcs = new TaskCompletionSource<DNAEventDescription[]>();
			// The callback runs when the call finishes. Any exception thrown by
			// EndRetrieveEventDescriptions is caught here, so the task is completed exactly once
			// on every path.
			BeginRetrieveEventDescriptions(apiKey, delegate(IAsyncResult asyncResult)
				{
						try 
						{ 
							tcs.SetResult(EndRetrieveEventDescriptions(asyncResult)); 
						} 
						catch (OperationCanceledException) 
						{ 
							// OperationCanceledException is caught before Exception so that the
							// task ends canceled rather than faulted. Putting the general catch
							// first would not compile.
							tcs.SetCanceled(); 
						} 
						catch (Exception exc) 
						{ 
							tcs.SetException(exc); 
						} 

				}, state, __CancellationToken);
			return tcs.Task;
		}
	
		/// <summary>
		/// Returns a list of event group names with their index into the primary event group list.
		/// </summary>
		public virtual Task<TypeRecord[]> RetrieveEventGroups(String apiKey, System.Object state = null, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			TaskCompletionSource<TypeRecord[]> tcs = new TaskCompletionSource<TypeRecord[]>();
			// Uses the same overload rule and completion mapping as the RetrieveEventDescriptions
			// Task version above.
			BeginRetrieveEventGroups(apiKey, delegate(IAsyncResult asyncResult)
				{
						try 
						{ 
							tcs.SetResult(EndRetrieveEventGroups(asyncResult)); 
						} 
						catch (OperationCanceledException) 
						{ 
							tcs.SetCanceled(); 
						} 
						catch (Exception exc) 
						{ 
							tcs.SetException(exc); 
						} 

				}, state, __CancellationToken);
			return tcs.Task;
		}
	
		/// <summary>
		/// Retrieves a list of the predefined event dispatch records.
		/// </summary>
		public virtual Task<TypeRecord[]> PredefinedDispatches(String apiKey, System.Object state = null, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			TaskCompletionSource<TypeRecord[]> tcs = new TaskCompletionSource<TypeRecord[]>();
			// Uses the same overload rule and completion mapping as the RetrieveEventDescriptions
			// Task version above.
			BeginPredefinedDispatches(apiKey, delegate(IAsyncResult asyncResult)
				{
						try 
						{ 
							tcs.SetResult(EndPredefinedDispatches(asyncResult)); 
						} 
						catch (OperationCanceledException) 
						{ 
							tcs.SetCanceled(); 
						} 
						catch (Exception exc) 
						{ 
							tcs.SetException(exc); 
						} 

				}, state, __CancellationToken);
			return tcs.Task;
		}
	
		/// <summary>
		/// Gets the events
		/// </summary>
		public virtual Task<DNAFusionEvent[]> Get(String apiKey, Int64 sinceId, Int64 maxId, Int32 count, DNAEventFilter[] filter, System.Object state = null, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			TaskCompletionSource<DNAFusionEvent[]> tcs = new TaskCompletionSource<DNAFusionEvent[]>();
			// A call with exactly the five request arguments binds to the synchronous Get. Pass
			// state or a token to get this Task version.
			BeginGet(apiKey, sinceId, maxId, count, filter, delegate(IAsyncResult asyncResult)
				{
						try 
						{ 
							tcs.SetResult(EndGet(asyncResult)); 
						} 
						catch (OperationCanceledException) 
						{ 
							tcs.SetCanceled(); 
						} 
						catch (Exception exc) 
						{ 
							tcs.SetException(exc); 
						} 

				}, state, __CancellationToken);
			return tcs.Task;
		}
	}
}
